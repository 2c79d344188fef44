/*
 * Drives a three-level research browser inside a building panel: a list of research classes, the
 * tree of one class, and the page of one research. Clicks move down a level through SelectClass
 * and SelectResearch, Back moves up one level, and UpdateCaption keeps the panel title in step
 * with the current level. The control also mirrors whether the user's research queue is non-empty
 * into IsProgressActive and the ProgressStarted and ProgressFinished events. It subscribes to
 * ResearchManager.QueueChanged in the constructor and unsubscribes in Clean.
 */
using System;
using System.Collections.Generic;
using Data;
using Braredex.Vikings.Server.API.Dictionary;

public class ResearchContent : CaptionBuildingContentControl, ITabProgressContent
{
	public event EmptyHandler ProgressStarted;

	public event EmptyHandler ProgressFinished;

	public bool IsProgressActive
	{
		get;
		private set;
	}

	public event ParameterHandler<ResearchTreeContent> ClassSelected;

	public event ParameterHandler<ResearchItemContent> ResearchSelected;

	public event EmptyHandler BackClicked;

	private readonly TabControl _tabControl;
	/// <summary>
	/// _researchClass is None while the class list is shown. _treeResearch and _researchContent
	/// exist from their creation until Back cleans them, so a hidden tree can sit under an open
	/// research page.
	/// </summary>
	private ResearchClassListContent _listClass;
	private ResearchClass _researchClass;
	protected ResearchTreeContent _treeResearch;
	protected ResearchItemContent _researchContent;

	public ResearchContent(TabControl tabControl) : base("EmptyControlWithBackground")
	{
		_tabControl = tabControl;

		if (IsResearchInProgress())
		{
			StartProgress();
		}

		CoreBase.Game.ResearchManager.QueueChanged += ResearchManagerOnQueueChanged;
	}

	private void ResearchManagerOnQueueChanged(UpdateTypes v1, List<string> v2)
	{
		if (IsResearchInProgress())
		{
			StartProgress();
		}
		else
		{
			StopProgress();
		}
	}

	public override void Clean()
	{
		base.Clean();

		CoreBase.Game.ResearchManager.QueueChanged -= ResearchManagerOnQueueChanged;
	}

	public override bool Back()
	{
		if (Data.IsClose)
		{
			return false;
		}

		// At the class list there is nothing to step back to, so the tabs are restored and the
		// back action is reported as unhandled.
		if (_researchContent == null && _researchClass == ResearchClass.None)
		{
			SetTabsVisibility(true);

			return false;
		}

		var prevPanel = PanelManager.Instance.GetPrevPanel();

		// When a panel other than the main menu or a competitions panel lies behind this one, the
		// back action is left unhandled here.
		if (prevPanel != null && !(prevPanel is MainMenuPanel) && !(prevPanel is ICompetitionsPanel))
		{
			return false;
		}

		if (BackClicked != null)
		{
			BackClicked();
		}

		if (_researchContent != null)
		{
			_researchContent.Clean();
			_researchContent = null;

			if (_treeResearch != null)
			{
				_treeResearch.Visible = true;
			} 
			else if (_researchClass != ResearchClass.None)
			{
				// A research opened directly from Data (see CreateControls) has a class but no
				// tree yet, so the tree is built now and shown at once.
				if (Data != null)
				{
					Data.Set("showNow", true);
				}

				CreateResearchTree();
				ShowResearchTree();
			} 
			else
			{
				return false;
			}
		} 
		else if (_treeResearch != null)
		{
			_treeResearch.Clean();
			_treeResearch = null;
			_researchClass = ResearchClass.None;

			SetTabsVisibility(true);

			if (_listClass != null)
			{
				_listClass.Visible = true;
			} 
			else
			{
				CreateResearchList();
			}
		}

		UpdateCaption();

		return true;
	}

	public void SelectClass(ResearchClass researchClass, bool showNow = false, bool weak = false)
	{
		// This call is ignored once a class is selected; Back must reset the class to None first.
		if (_researchClass != ResearchClass.None)
		{
			return;
		}

		_researchClass = researchClass;

		// The weak form only records the class and hides the list; Back builds the tree later.
		if (weak)
		{
			if (_listClass != null)
			{
				_listClass.Visible = false;
			}
			return;
		}

		if (Data != null)
		{
			Data.Set("showNow", showNow);
		}

		CreateResearchTree();

		if (showNow)
		{
			OpenSelectedClass();
			return;
		}

		// The tree is created hidden now and revealed after the panel's standard frame delay.
		Helper.WaitFrame(PanelManager.DefaultControlShowFrameDelay, OpenSelectedClass);
	}

	private void OpenSelectedClass()
	{
		// This check is repeated because the method may run frames later, after Back has cleared
		// the class or the panel has begun cleaning.
		if (_researchClass == ResearchClass.None)
		{
			return;
		}

		if (IsPanelCleaning || ParentPanel == null)
		{
			return;
		}

		ParentPanel.LockUpdate(true);

		ShowResearchTree();

		ParentPanel.LockUpdate(false);

		if (ClassSelected != null)
		{
			ClassSelected(_treeResearch);
		}
	}

	public void SelectResearch(ResearchType researchType, bool showNow = false)
	{
		SetTabsVisibility(false);

		_researchContent = IoCSetup.Resolve<ResearchItemContent>(researchType);
		AddChild(_researchContent);

		if (_treeResearch != null)
		{
			_treeResearch.Visible = false;
		}

		UpdateCaption();

		Data.ResearchType = researchType;

		if (showNow)
		{
			ResearchSelectedInvoke();
		}
		else
		{
			Helper.WaitFrame(PanelManager.DefaultControlShowFrameDelay, ResearchSelectedInvoke);
		}		
	}

	private void ResearchSelectedInvoke()
	{
		if (ResearchSelected != null)
		{
			ResearchSelected(_researchContent);
		}
	}

	public override void UpdateCaption()
	{
		var panel = BuildingPanel;

		if (panel == null)
		{
			return;
		}

		if (_researchClass != ResearchClass.None)
		{
			panel.Caption = Language.Researches_Dialog.ResearchClassName[((int)_researchClass)];
			return;
		}

		var buildingData = Data.Get<BuildingData>("buildingData");
		var building = Data.Get<DictionaryInfo.Building>("building");

		// A BuildingData entry's building takes precedence over the plain building entry.
		if (buildingData != null)
		{
			building = buildingData.Building;
		}

		if (building == null)
		{
			panel.Caption = Language.Researches_Dialog.Window_Name;
			return;
		}

		panel.SetToDefaultCaption();
	}

	protected override void CreateControls()
	{
		base.CreateControls();

		var researchType = Data.ResearchType;
		var research = researchType != ResearchType.None ? DataHelper.GetResearch(Data.ResearchType) : null;

		if (research == null)
		{
			CreateResearchList();
			return;
		}

		// A preset ResearchType opens straight to that research: its class is recorded weakly and
		// its page is shown without delay.
		SelectClass(research.Class, true, true);
		SelectResearch(research.Type, true);
	}

	private bool IsResearchInProgress()
	{
		return CoreBase.Game.User.ResearchQueue.Count > 0;
	}

	private void ClassClickedHandler(ResearchClass researchClass)
	{
		SoundManager.Instance.PlaySoundByName("click_base");

		SelectClass(researchClass);
	}

	private void ResearchClickedHandler(ResearchType researchType)
	{
		SelectResearch(researchType);
	}

	private void StartProgress()
	{
		IsProgressActive = true;

		if (ProgressStarted != null)
		{
			ProgressStarted();
		}
	}

	private void StopProgress()
	{
		IsProgressActive = false;

		if (ProgressFinished != null)
		{
			ProgressFinished();
		}
	}

	private void SetTabsVisibility(bool value)
	{
		if (_tabControl != null)
		{
			_tabControl.SetTabsVisibility(value);
		}
	}

	private void CreateResearchList()
	{
		_listClass = IoCSetup.Resolve<ResearchClassListContent>();
		_listClass.Clicked += ClassClickedHandler;
		AddChild(_listClass);

		Update();
	}

	private void CreateResearchTree()
	{
		_treeResearch = IoCSetup.Resolve<ResearchTreeContent>(_researchClass);
		_treeResearch.Clicked += ResearchClickedHandler;
		_treeResearch.Visible = false;
		AddChild(_treeResearch);
	}

	private void ShowResearchTree()
	{
		SetTabsVisibility(false);

		if (_listClass != null)
		{
			_listClass.Visible = false;
		}

		if (_treeResearch != null)
		{
			_treeResearch.Visible = true;
		}

		UpdateCaption();
	}
}
