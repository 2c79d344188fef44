/*
 * Drives the alliance city research tab through three levels: the class list, the research tree
 * for one class, and a single research item. The fields hold whichever levels have been built.
 * SelectClass and SelectResearch go one level deeper, and Back steps up one level and hides or
 * cleans the deeper content. The control also tracks whether any alliance research is queued,
 * raising ProgressStarted or ProgressFinished from the constructor, the queue event and the
 * research event. CreateControls reopens the research stored in Data.AllianceResearchType, if
 * there is one.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Research.Data;

public class AllianceCityResearchContent : CaptionBuildingContentControl, ITabProgressContent
{
    /// <summary>
    /// Its tabs are shown only at the class-list level and hidden while a tree or an item is open.
    /// </summary>
    private readonly TabControl _tabControl;

    private ResearchClassListContent _listClass;
    /// <summary>
    /// NONE means no class is chosen. SelectClass ignores calls while another class is set, so Back
    /// must reset this value before a new class can be picked.
    /// </summary>
    private ResearchClass _researchClass;
    private AllianceResearchTreeContent _treeResearch;
    private ResearchItemContent _researchContent;

    public AllianceCityResearchContent(TabControl tabControl)
        : base("EmptyControlWithBackground")
    {
        _tabControl = tabControl;
        // This runs in the constructor, so handlers attached to ProgressStarted afterwards miss
        // this raise and must read IsProgressActive instead.
        if (IsResearchInProgress())
        {
            StartProgress();
        }

        CoreBase.Game.AllianceResearchManager.ResearchChanged += ResearchManagerOnChanged;
        CoreBase.Game.AllianceResearchManager.ExplorationChanged += ResearchManagerOnQueueChanged;
    }

    /// <summary>
    /// Вызывается при изменении очереди исследований альянса
    /// </summary>
    private void ResearchManagerOnQueueChanged(AllianceResearchData data, UpdateTypes updateType)
    {
        // The state is re-derived from the queue length rather than from the event arguments.
        if (IsResearchInProgress())
            StartProgress();
        else
            StopProgress();
    }
    public override void Clean()
    {
        base.Clean();
        CoreBase.Game.AllianceResearchManager.ResearchChanged -= ResearchManagerOnChanged;
        CoreBase.Game.AllianceResearchManager.ExplorationChanged -= ResearchManagerOnQueueChanged;
    }

    /// <summary>
    /// Кнопка "Назад" Возвращает true если разрешено вернуться
    /// </summary>
    public override bool Back()
    {
        // Returning false here leaves the back action to the caller.
        if (Data == null || Data.IsClose)
        {
            return false;
        }
        // At the class-list level with nothing open, the tabs are restored and the caller handles
        // back.
        if (_researchContent == null && _researchClass == ResearchClass.NONE)
        {
            SetTabsVisibility(true);
            return false;
        }

        var prevPanel = PanelManager.Instance.GetPrevPanel();
        // If the previous panel is anything other than the main menu or a competitions panel, the
        // caller handles back and this control's state is left unchanged.
        if (prevPanel != null && !(prevPanel is MainMenuPanel) && !(prevPanel is ICompetitionsPanel))
            return false;

        if (BackClicked != null)
            BackClicked();
        // Item level. The item is cleaned, then the tree is shown again if it exists; otherwise it
        // is built from _researchClass. That happens when CreateControls opened an item directly
        // through a weak class selection, which created no tree.
        if (_researchContent != null)
        {
            _researchContent.Clean();
            _researchContent = null;

            if (_treeResearch != null)
            {
                _treeResearch.Visible = true;
            }
            else if (_researchClass != ResearchClass.NONE)
            {
                if (Data != null)
                    Data.Set("showNow", true);
                CreateResearchTree();
                ShowResearchTree();
            }
            else
            {
                return false;
            }
        }
        else
        {
            // Tree level back to the list. The class is reset to NONE so a new selection is
            // accepted, and the list is built here if the control was opened straight into an
            // item.
            if (_treeResearch != null)
            {
                _treeResearch.Clean();
                _treeResearch = null;
                _researchClass = ResearchClass.NONE;
                SetTabsVisibility(true);

                if (_listClass != null)
                    _listClass.Visible = true;
                else
                    CreateResearchList();
            }
        }

        UpdateCaption();

        return true;
    }

    /// <summary>
    /// Выбрать класс для исследований
    /// </summary>
    public void SelectClass(ResearchClass researchClass, bool showNow = false, bool weak = false)
    {
        if (_researchClass != ResearchClass.NONE)
            return;

        _researchClass = researchClass;
        // A weak selection only records the class and hides the list, with no tree created;
        // CreateControls uses it before jumping straight to an item.
        if (weak)
        {
            if (_listClass != null)
                _listClass.Visible = false;
        }
        else
        {
            if (Data != null)
                Data.Set("showNow", showNow);
            CreateResearchTree();
            // With showNow the tree is shown at once; otherwise showing waits
            // DefaultControlShowFrameDelay frames after the hidden tree is added.
            if (showNow)
                OpenSelectedClass();
            else
            {
                Helper.WaitFrame(PanelManager.DefaultControlShowFrameDelay, OpenSelectedClass);
            }
        }
    }

    private void OpenSelectedClass()
    {
        if (_researchClass == ResearchClass.NONE)
            return;
        // The delayed call can fire after the panel has started cleaning or lost its parent, so it
        // returns without doing anything then.
        if (IsPanelCleaning || ParentPanel == null)
            return;
        // The parent's updates are locked while the list is hidden, the tree is shown and the
        // caption changes, and unlocked afterwards.
        ParentPanel.LockUpdate(true);
        ShowResearchTree();
        ParentPanel.LockUpdate(false);
        if (ClassSelected != null)
            ClassSelected(_treeResearch);
    }

    /// <summary>
    /// Выбрать исследование
    /// </summary>
    public void SelectResearch(AllianceResearchType researchType)
    {
        // The item is added next to the tree, which is only hidden, so Back can show the tree
        // again without rebuilding it.
        SetTabsVisibility(false);

        _researchContent = IoCSetup.Resolve<ResearchItemContent>(researchType);
        AddChild(_researchContent);

        if (_treeResearch != null)
        {
            _treeResearch.Visible = false;
        }

        UpdateCaption();
        // Storing the type lets CreateControls reopen this item if the control is created again.
        Data.AllianceResearchType = researchType;
        // ResearchSelected fires after the frame delay and passes whatever _researchContent holds
        // at that moment.
        Helper.WaitFrame(PanelManager.DefaultControlShowFrameDelay, () =>
        {
            if (ResearchSelected != null)
                ResearchSelected(_researchContent);
        });
    }

    /// <summary>
    /// Обновить заголовок
    /// </summary>
    public override void UpdateCaption()
    {
        BuildingPanel buildingPanel = BuildingPanel;
        if (buildingPanel == null) return;

        if (_treeResearch != null)
        {
            // The caption comes from the class names, indexed by the tree's class cast to int.
            buildingPanel.Caption = Language.Researches_Dialog.ResearchClassName[(int)_treeResearch.ResearchClass];
        }
        else
        {
            // Without a tree, the building comes from "buildingData" when present, otherwise from
            // the "building" entry. No building gives the generic research window title; a
            // building gives the panel's default caption.
            var buildingData = Data.Get<Data.BuildingData>("buildingData");
            var building = Data.Get<DictionaryInfo.Building>("building");
            if (buildingData != null)
                building = buildingData.Building;
            if (building == null)
            {
                buildingPanel.Caption = Language.Researches_Dialog.Window_Name;
            }
            else
            {
                buildingPanel.SetToDefaultCaption();
            }
        }
    }

    /// <summary>
    /// Событие вызывается при выборе класса для исследований
    /// </summary>
    public event ParameterHandler<AllianceResearchTreeContent> ClassSelected;

    /// <summary>
    /// Событие вызывается при выборе исследования
    /// </summary>
    public event ParameterHandler<ResearchItemContent> ResearchSelected;

    /// <summary>
    /// Событие возникает когда пользователь нажал кнопку "Назад", если это первый уровень, то ничего не происходит совсем, если второй, то возвращается к списку классов
    /// </summary>
    public event EmptyHandler BackClicked;

    #region Overrides of CaptionBuildingContentControl

    protected override void CreateControls()
    {
        base.CreateControls();
        AllianceResearchType buildingType = Data.AllianceResearchType;
        // NONE skips the dictionary lookup; either a NONE type or a failed lookup leads to the
        // class list.
        var research = buildingType != AllianceResearchType.NONE ? DataHelper.GetResearch(buildingType) : null;
        if (research == null)
        {
            CreateResearchList();
        }
        else
        {
            SelectClass(research.Class, true, true);
            SelectResearch(research.AllianceResearchType);
        }
    }

    #endregion

    private bool IsResearchInProgress()
    {
        // Progress means at least one entry in the alliance city's exploration queue.
        return CoreBase.Game.User.AllianceCity.ExplorationsQueue.Count > 0;
    }

    #region Обработчики нажатий

    private void ClassClickedHandler(ResearchClass researchClass)
    {
        SoundManager.Instance.PlaySoundByName("click_base");
        SelectClass(researchClass);
    }

    private void ResearchClickedHandler(AllianceResearchType researchType)
    {
        SelectResearch(researchType);
    }

    #endregion

    #region ProgressProperty

    public bool IsProgressActive { get; private set; }

    public event EmptyHandler ProgressStarted;

    public event EmptyHandler ProgressFinished;

    private void StartProgress()
    {
        IsProgressActive = true;
        if (ProgressStarted != null)
            ProgressStarted();
    }

    private void StopProgress()
    {
        IsProgressActive = false;
        if (ProgressFinished != null)
            ProgressFinished();
    }

    #endregion

    private void SetTabsVisibility(bool value)
    {
        if (_tabControl != null)
            _tabControl.SetTabsVisibility(value);
    }

    /// <summary>
    /// Создать список классов исследований
    /// </summary>
    private void CreateResearchList()
    {
        // The list is flagged for alliance research, its clicks go to SelectClass through
        // ClassClickedHandler, and Update runs after it is added.
        _listClass = IoCSetup.Resolve<ResearchClassListContent>();
        _listClass.IsAllianceResearches = true;
        _listClass.Clicked += ClassClickedHandler;
        AddChild(_listClass);
        Update();
    }

    /// <summary>
    /// Создать дерево исследований
    /// </summary>
    private void CreateResearchTree()
    {
        _treeResearch = IoCSetup.Resolve<AllianceResearchTreeContent>(_researchClass);
        _treeResearch.Clicked += ResearchClickedHandler;
        // The tree is added hidden; ShowResearchTree makes it visible, either at once or after the
        // frame delay.
        _treeResearch.Visible = false;
        AddChild(_treeResearch);
    }

    /// <summary>
    /// Отобразить дерево исследований
    /// </summary>
    private void ShowResearchTree()
    {
        SetTabsVisibility(false);
        if (_listClass != null)
            _listClass.Visible = false;
        if (_treeResearch != null)
            _treeResearch.Visible = true;
        UpdateCaption();
    }

    #region Обработчики событий

    private void ResearchManagerOnChanged(AllianceResearchType type, UpdateTypes updateType)
    {
        // Only an Add update starts progress; any other update type stops it, even if the queue
        // still has entries.
        if (updateType == UpdateTypes.Add)
            StartProgress();
        else
            StopProgress();
    }

    #endregion
}
