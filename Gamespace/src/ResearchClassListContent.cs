using System.Collections.Generic;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The research classes of the dictionary, personal or the alliance's, in a scroll; a tap on one
/// raises Clicked with its class. The personal list starts with a row for each research under way.
/// </summary>
public class ResearchClassListContent : DynamicControl
{
	public event ParameterHandler<ResearchClass> Clicked;

	public ResearchClassListContent() : base("EmptyControl")
	{
	}

	public bool IsAllianceResearches { get; set; }

	private readonly Dictionary<string, ResearchQueueItem> _queueItems = new Dictionary<string, ResearchQueueItem>();
	private readonly List<ResearchClassListItem> _classItems = new List<ResearchClassListItem>();
	private Scroll _scroll;

	protected override void CreateControls()
	{
		base.CreateControls();

		IsFlexibleHeight = IsFlexibleWidth = true;

		var scroll = _scroll = AddChild<Scroll>();
		if (!IsAllianceResearches)
		{
			UpdateQueueItems();
			CoreBase.Game.ResearchManager.QueueChanged += QueueChangedHandler;
			CoreBase.Game.ResearchManager.ResearchChanged += ResearchChangedHandler;
		}
		foreach (var researchClass in Researches().Select(r => r.Class).Distinct().OrderBy(c => c))
		{
			var item = new ResearchClassListItem(researchClass);
			item.Clicked += ItemClickedHandler;
			_classItems.Add(scroll.AddChild(item));
		}
		UpdateProgress();
	}

	private List<DictionaryInfo.Research> Researches()
	{
		return IsAllianceResearches ? CoreBase.Game.Dictionary.AllianceResearches.Values.ToList() : CoreBase.Game.Dictionary.Research.Values.ToList();
	}

	/// <summary>
	/// Each class row counts the levels learned of its researches against their maximum levels.
	/// </summary>
	private void UpdateProgress()
	{
		var researches = Researches();
		foreach (var item in _classItems)
		{
			var group = researches.Where(r => r.Class == item.Class).ToList();
			int learned = group.Sum(r => IsAllianceResearches ? DataHelper.GetAllianceCityResearchLevel(r.AllianceResearchType) : DataHelper.GetUserResearchLevel(r.Type));
			item.Progress = learned + "/" + group.Sum(r => r.MaxLevel);
		}
	}

	private void ItemClickedHandler(ResearchClass researchClass)
	{
		if (Clicked != null)
		{
			Clicked(researchClass);
		}
	}

	public override void Clean()
	{
		CoreBase.Game.ResearchManager.QueueChanged -= QueueChangedHandler;
		CoreBase.Game.ResearchManager.ResearchChanged -= ResearchChangedHandler;
		_queueItems.Clear();
		_classItems.Clear();

		base.Clean();
	}

	private void QueueChangedHandler(UpdateTypes type, List<string> keys)
	{
		UpdateQueueItems();
	}

	private void ResearchChangedHandler(UpdateTypes type, List<ResearchType> list)
	{
		UpdateProgress();
	}

	/// <summary>
	/// Rows of researches that left the queue go; a new one gets its row on top.
	/// </summary>
	private void UpdateQueueItems()
	{
		var queue = CoreBase.Game.User.ResearchQueue;
		foreach (var key in _queueItems.Keys.Where(k => !queue.ContainsKey(k)).ToList())
		{
			_scroll.RemoveChild(_queueItems[key]);
			_queueItems.Remove(key);
		}
		foreach (var research in queue.Values.Where(r => !_queueItems.ContainsKey(r.QueueKey)).ToList())
		{
			_queueItems[research.QueueKey] = _scroll.AddChild(new ResearchQueueItem(research), 0);
		}
	}
}
