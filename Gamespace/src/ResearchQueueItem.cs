/*
 * One row in the research queue list, bound to a single queue entry given at construction. Each
 * bindable property pairs an EZData property for the prefab with a plain accessor. CreateControls
 * sets the fixed title, icon and button texts once, and FrameUpdate recomputes remaining time, the
 * progress fraction and which buttons are enabled every frame. The click methods send the entry's
 * queue key to the matching speedup panel or server call.
 */
using UnityEngine;

public class ResearchQueueItem : DynamicControl
{
	#region Fields

	/// <summary>
	/// Progress bar fraction, elapsed time over total time.
	/// </summary>
	private readonly EZData.Property<double> _privateScrollValueProperty = new EZData.Property<double>();
	/// <summary>
	/// Remaining time as text.
	/// </summary>
	private readonly EZData.Property<string> _privateProgressValueProperty = new EZData.Property<string>();
	private readonly EZData.Property<string> _privateSpeedUpBtnTextProperty = new EZData.Property<string>();
	private readonly EZData.Property<string> _privateResearchTitleProperty = new EZData.Property<string>();
	private readonly EZData.Property<Texture2D> _privateCurrentResearchImageProperty = new EZData.Property<Texture2D>();
	/// <summary>
	/// Whether alliance help can be requested for this entry.
	/// </summary>
	private readonly EZData.Property<bool> _privateHelpEnabledProperty = new EZData.Property<bool>();
	private readonly EZData.Property<string> _privateFreeSpeedUpBtnTextProperty = new EZData.Property<string>();
	/// <summary>
	/// Whether free completion is offered, when little enough time remains.
	/// </summary>
	private readonly EZData.Property<bool> _privateFreeSpeedupEnabledProperty = new EZData.Property<bool>();
	/// <summary>
	/// Queue entry shown by this row; every click and frame update reads its queue key and times.
	/// </summary>
	private readonly Data.ResearchData _rqdata;

	#endregion

	#region Constructor

	public ResearchQueueItem(Data.ResearchData rqdata) : base("Research/ResearchQueueItem")
	{
		_rqdata = rqdata;
	}
	#endregion

	#region Properties

	public EZData.Property<double> ScrollValueProperty
	{
		get
		{
			return _privateScrollValueProperty;
		}
	}
	public double ScrollValue
	{
		get
		{
			return ScrollValueProperty.GetValue();
		}
		set
		{
			ScrollValueProperty.SetValue(value);
		}
	}
	public EZData.Property<string> ProgressValueProperty
	{
		get
		{
			return _privateProgressValueProperty;
		}
	}
	public string ProgressValue
	{
		get
		{
			return ProgressValueProperty.GetValue();
		}
		set
		{
			ProgressValueProperty.SetValue(value);
		}
	}
	public EZData.Property<string> SpeedUpBtnTextProperty
	{
		get
		{
			return _privateSpeedUpBtnTextProperty;
		}
	}
	public string SpeedUpBtnText
	{
		get
		{
			return SpeedUpBtnTextProperty.GetValue();
		}
		set
		{
			SpeedUpBtnTextProperty.SetValue(value);
		}
	}
	public EZData.Property<string> ResearchTitleProperty
	{
		get
		{
			return _privateResearchTitleProperty;
		}
	}
	public string ResearchTitle
	{
		get
		{
			return ResearchTitleProperty.GetValue();
		}
		set
		{
			ResearchTitleProperty.SetValue(value);
		}
	}
	public EZData.Property<Texture2D> CurrentResearchImageProperty
	{
		get
		{
			return _privateCurrentResearchImageProperty;
		}
	}
	public Texture2D CurrentResearchImage
	{
		get
		{
			return CurrentResearchImageProperty.GetValue();
		}
		set
		{
			CurrentResearchImageProperty.SetValue(value);
		}
	}
	public EZData.Property<bool> HelpEnabledProperty
	{
		get
		{
			return _privateHelpEnabledProperty;
		}
	}
	public bool HelpEnabled
	{
		get
		{
			return HelpEnabledProperty.GetValue();
		}
		set
		{
			HelpEnabledProperty.SetValue(value);
		}
	}
	public EZData.Property<string> FreeSpeedUpBtnTextProperty
	{
		get
		{
			return _privateFreeSpeedUpBtnTextProperty;
		}
	}
	public string FreeSpeedUpBtnText
	{
		get
		{
			return FreeSpeedUpBtnTextProperty.GetValue();
		}
		set
		{
			FreeSpeedUpBtnTextProperty.SetValue(value);
		}
	}
	public EZData.Property<bool> FreeSpeedupEnabledProperty
	{
		get
		{
			return _privateFreeSpeedupEnabledProperty;
		}
	}
	public bool FreeSpeedupEnabled
	{
		get
		{
			return FreeSpeedupEnabledProperty.GetValue();
		}
		set
		{
			FreeSpeedupEnabledProperty.SetValue(value);
		}
	}

	#endregion
	/// <summary>
	/// Alliance and user entries open different speedup panels with the same queue key.
	/// </summary>
	public void SpeedUpBtnClick()
	{
		if (_rqdata == null)
		{
			return;
		}

		if (_rqdata.IsAllianceResearch)
		{
			PanelManager.ShowAllianceResearchSpeedup(_rqdata.QueueKey);
		}
		else
		{
			PanelManager.ShowResearchSpeedup(_rqdata.QueueKey);
		}
	}

	/// <summary>
	/// Free completion does nothing when the entry reports it disabled.
	/// </summary>
	public void FreeSpeedUpBtnClick()
	{
		if (_rqdata == null || _rqdata.FreeAccelerateDisabled())
		{
			return;
		}

		CoreBase.Server.Research.Complete(_rqdata.QueueKey);
	}

	public void HelpClick()
	{
		CoreBase.Server.Alliance.RequestResearchHelp(_rqdata.QueueKey);
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		SpeedUpBtnText = Language.Common.SpeedUp;
		FreeSpeedUpBtnText = Language.Common.FreeOfCharge;

		// Alliance entries take their name and icon from the alliance tables, user entries from
		// the research tables.
		ResearchTitle = _rqdata.IsAllianceResearch
			? Language.ClanCity.Research_Name[(int)_rqdata.Research.AllianceResearchType]
			: Language.Researches.Name[(int)_rqdata.Research.Type];

		SetImage(CurrentResearchImageProperty, _rqdata.IsAllianceResearch
				? DataHelper.GetResearchIcon(CoreBase.Game.Dictionary.AllianceResearches[_rqdata.Research.AllianceResearchType])
				: DataHelper.GetResearchIcon(CoreBase.Game.Dictionary.Research[_rqdata.Research.Type]));
	}

	/// <summary>
	/// Returns early without the entry, game or user, so the row keeps its last values.
	/// </summary>
	protected override void FrameUpdate()
	{
		base.FrameUpdate();

		if (_rqdata == null || CoreBase.Game == null || CoreBase.Game.User == null)
		{
			return;
		}

		// Free completion is for user research only, below the free speedup threshold.
		FreeSpeedupEnabled = !_rqdata.IsAllianceResearch && _rqdata.RemainingTime < DataHelper.GetFreeSpeedupSeconds();

		// Help needs a user research that is not yet free, an alliance with a positive id, and no
		// help request already made for this entry.
		HelpEnabled =
			!_rqdata.IsAllianceResearch
			&& !FreeSpeedupEnabled
			&& CoreBase.Game.User.Alliance != null
			&& CoreBase.Game.User.Alliance.Id > 0
			&& !CoreBase.Game.User.ContainsUserHelpRequest(Braredex.Vikings.Server.API.Dictionary.HelpType.ResearchHelp, _rqdata.QueueKey);

		ProgressValue = Helper.SecondsToString(_rqdata.RemainingTime);

		// Same fraction as the progress block: total 600 with 150 left gives 0.75.
		ScrollValue = (_rqdata.TotalTime - _rqdata.RemainingTime) / _rqdata.TotalTime;
	}
}
