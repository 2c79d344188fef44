using System.Collections.Generic;

/// <summary>
/// What the tutorial stages follow: panels opening and closing and the build queue changing,
/// and whether the user has finished the forced tutorial.
/// </summary>
public class TutorialManager : BaseManager
{
	public static TutorialManager Instance { get; private set; }

	public bool ForceTutorialFinished { get; private set; }

	public event Parameter3Handler<UpdateTypes, int, List<string>> BuildQueueChanged;
	public event ParameterHandler<DynamicControl> PanelOpened;
	public event ParameterHandler<DynamicControl> PanelClosed;

	public TutorialManager()
	{
		Instance = this;
		Game.GameStarted += () => ForceTutorialFinished = User.ForceTutorialFinished;
		Game.BuildingManager.QueueChanged += (type, cityId, keys) =>
		{
			if (BuildQueueChanged != null) BuildQueueChanged(type, cityId, keys);
		};
		PanelManager.Instance.PanelOpened += panel =>
		{
			if (PanelOpened != null) PanelOpened(panel);
		};
		PanelManager.Instance.PanelClosed += panel =>
		{
			if (PanelClosed != null) PanelClosed(panel);
		};
	}
}
