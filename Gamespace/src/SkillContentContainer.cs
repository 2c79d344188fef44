using UnityEngine;

/// <summary>
/// Holds the scene references of a skill tree node that its binding takes over: the level label.
/// </summary>
public class SkillContentContainer : MonoBehaviour
{
	public UILabelBase Level;
}
