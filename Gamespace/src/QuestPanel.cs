/// <summary>
/// One quest, opened from the quest list with its id in the data; starting it closes the panel.
/// </summary>
public class QuestPanel : CaptionPanel
{
	public int QuestId
	{
		get { return Data.Get<int>("questId"); }
	}

	public void StartClick()
	{
		PanelManager.Close(this);
	}
}
