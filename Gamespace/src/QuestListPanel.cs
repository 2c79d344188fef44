/// <summary>
/// The user's quests, opened by the quest button: a quest opens its own panel, a finished one
/// gives its reward.
/// </summary>
public class QuestListPanel : CaptionPanel
{
	public void QuestClick(int questId)
	{
		var data = new PanelData();
		data.Set("questId", questId);
		PanelManager.Instance.OpenPanel(typeof(QuestPanel), data);
	}

	/// <summary>
	/// No quest plug-in exists in this build, so taking the reward only closes the list.
	/// </summary>
	public void TakeRewardClick(int questId)
	{
		PanelManager.Close(this);
	}
}
