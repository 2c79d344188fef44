/*
 * Forwards Unity's Awake, Start and Update to an IResearchScrollControlHelper resolved in Awake,
 * passing itself so the helper can use the Origin and Target scroll views.
 */
using UnityEngine;

public class ResearchScrollControl : MonoBehaviour
{
    #region Private Fields

	private IResearchScrollControlHelper _helper;

    #endregion

	#region Public Fields

	public UIScrollView Origin;

	public UIScrollView Target;

	#endregion

	#region Mono Methods

	void Awake()
	{
		_helper = IoCSetup.Resolve<IResearchScrollControlHelper>();
		_helper.Awake(this);
	}

	void Start()
	{
		_helper.Start(this);
	}

	void Update()
	{
		_helper.Update(this);
	}

    #endregion
}
