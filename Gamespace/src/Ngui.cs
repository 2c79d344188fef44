using UnityEngine;

/// <summary>
/// The UI's root object: the input blocker with the advisor's arrow and the hero's new level
/// popup. Made on first use.
/// </summary>
public class Ngui : MonoBehaviour
{
	private static Ngui _gui;

	public static Ngui gui
	{
		get
		{
			if (_gui == null)
			{
				_gui = new GameObject("Ngui").AddComponent<Ngui>();
				_gui.InputBlockerPanel = new InputBlockerPanel(_gui.transform);
				_gui.NewHeroLevel = new NewHeroLevel();
			}
			return _gui;
		}
	}

	public InputBlockerPanel InputBlockerPanel { get; private set; }

	public NewHeroLevel NewHeroLevel { get; private set; }
}
