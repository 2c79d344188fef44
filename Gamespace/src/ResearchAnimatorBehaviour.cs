using UnityEngine;

/// <summary>
/// The look of a node of a research or skill tree: locked, open to learn or learned.
/// </summary>
public class ResearchAnimatorBehaviour : MonoBehaviour
{
	public enum StateType
	{
		Blocked,
		CanBeLearned,
		Learned
	}

	public StateType State { get; set; }
}
