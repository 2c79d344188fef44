using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Opens, stacks and closes the game's panels. The top of the stack is the active panel; a panel
/// hides the one under it once it has opened, a dialog leaves it on screen.
/// </summary>
public class PanelManager : MonoBehaviour
{
	private const int ScreenWidth = 640;
	private const int ScreenHeight = 960;
	private const int TopBarHeight = 100;

	private readonly List<DynamicPanel> _panels = new List<DynamicPanel>();

	public static PanelManager Instance { get; private set; }

	public Transform PanelsRoot { get; private set; }

	public Rect FullRect { get; private set; }

	public Rect PanelRect { get; private set; }

	public bool IsPanelOpening { get; set; }

	public DynamicPanel ActivePanel
	{
		get { return _panels.Count > 0 ? _panels[_panels.Count - 1] : null; }
	}

	public event ParameterHandler<DynamicControl> PanelOpened;
	public event ParameterHandler<DynamicControl> PanelClosed;
	public event Parameter2Handler<bool, bool> OutdoorFullscreenChanged;

	private void Awake()
	{
		Instance = this;
		PanelsRoot = new GameObject("Panels").transform;
		PanelsRoot.SetParent(transform);
		FullRect = new Rect(-ScreenWidth / 2, -ScreenHeight / 2, ScreenWidth, ScreenHeight);
		PanelRect = new Rect(-ScreenWidth / 2, -ScreenHeight / 2, ScreenWidth, ScreenHeight - TopBarHeight);
	}

	/// <summary>
	/// Builds the panel of the given type with data, shows it on top after delay seconds (none when
	/// negative) and plays its open tween.
	/// </summary>
	public DynamicPanel OpenPanel(Type type, PanelData data = null, float delay = -1f)
	{
		return Open((DynamicPanel)SimpleIoC.Container.CreateInstance(type, new object[0]), data, delay);
	}

	private DynamicPanel Open(DynamicPanel panel, PanelData data = null, float delay = -1f)
	{
		DynamicPanel previous = ActivePanel;
		_panels.Add(panel);
		panel.Create(data ?? new PanelData());
		IsPanelOpening = true;
		if (delay > 0)
		{
			Helper.Wait(delay, () => ShowOpened(panel, previous));
		}
		else
		{
			ShowOpened(panel, previous);
		}
		return panel;
	}

	private void ShowOpened(DynamicPanel panel, DynamicPanel previous)
	{
		panel.Visible = true;
		panel.OpenTween(opened =>
		{
			IsPanelOpening = false;
			if (previous != null && !(panel is DynamicDialog) && _panels.Contains(previous))
			{
				previous.Visible = false;
			}
		});
		panel.FireOpened();
		if (PanelOpened != null)
		{
			PanelOpened(panel);
		}
	}

	public DynamicPanel GetPrevPanel()
	{
		return _panels.Count > 1 ? _panels[_panels.Count - 2] : null;
	}

	/// <summary>
	/// Lets the active panel take a step back; when it has none left, closes it.
	/// </summary>
	public static void Back()
	{
		DynamicPanel panel = Instance.ActivePanel;
		if (panel != null && !panel.Back())
		{
			Close(panel);
		}
	}

	public static void Close(DynamicPanel panel)
	{
		Instance.ClosePanel(panel, false);
	}

	/// <summary>
	/// Closes every panel, at once when immediately is set, else each with its close tween.
	/// </summary>
	public static void CloseAll(bool immediately = false)
	{
		for (int i = Instance._panels.Count - 1; i >= 0; i--)
		{
			Instance.ClosePanel(Instance._panels[i], immediately);
		}
	}

	private void ClosePanel(DynamicPanel panel, bool immediately)
	{
		if (!_panels.Remove(panel))
		{
			return;
		}
		DynamicPanel top = ActivePanel;
		if (top != null)
		{
			top.Visible = true;
		}
		Action<DynamicControl> closed = control =>
		{
			panel.IsCleaning = true;
			panel.Clean();
			if (PanelClosed != null)
			{
				PanelClosed(panel);
			}
		};
		if (immediately)
		{
			closed(panel);
		}
		else
		{
			panel.CloseTween(closed);
		}
	}

	public static void OpenAlertDialog(string caption, string text, Action ok = null, string buttonText = null)
	{
		Instance.Open(IoCSetup.Resolve<AlertDialog>(caption, text, ok, buttonText));
	}

	public static void OpenBuildingIsInProcessDialog()
	{
		OpenAlertDialog(Language.Message.Attention, Language.Message.HireSecondConstructor, Back, Language.Common.Close);
	}

	public static void OpenPlacementPanel(int cityId, int placementId, bool allianceCity = false)
	{
		Instance.Open(IoCSetup.Resolve<PlacementPanel>(cityId, placementId, allianceCity));
	}

	public static void OpenBuildingPanel(int cityId, int placementId, DictionaryInfo.Building building)
	{
		Instance.Open(IoCSetup.Resolve<BuildingPanel>(building, null, cityId, placementId));
	}

	public static void OpenBuildingPanel(Data.BuildingData building)
	{
		Instance.Open(IoCSetup.Resolve<BuildingPanel>(building.Building, building));
	}

	public void SetOutdoorFullscreen(bool isFullscreen, bool forced)
	{
		if (OutdoorFullscreenChanged != null)
		{
			OutdoorFullscreenChanged(isFullscreen, forced);
		}
	}

	/// <summary>
	/// Frames that a content waits before it shows a control it opens on its own, so the panel
	/// around it is laid out first.
	/// </summary>
	public const int DefaultControlShowFrameDelay = 2;

	/// <summary>
	/// The root object of the UI, that the panels sit under.
	/// </summary>
	public GameObject BaseNguiObject
	{
		get { return gameObject; }
	}

	/// <summary>
	/// Screen pixels per UI unit: the UI is laid out for a screen ScreenHeight high.
	/// </summary>
	public float Scale
	{
		get { return Screen.height > 0 ? (float)Screen.height / ScreenHeight : 1f; }
	}

	public bool IsAnyPanelVisible
	{
		get { return _panels.Exists(panel => panel.Visible); }
	}

	/// <summary>
	/// Opens a panel built by the caller.
	/// </summary>
	public DynamicPanel OpenPanel(DynamicPanel panel, PanelData data = null, float delay = -1f)
	{
		return Open(panel, data, delay);
	}

	/// <summary>
	/// Gives the open panels' controls their FrameUpdate, then their FrameLateUpdate.
	/// </summary>
	private void Update()
	{
		DynamicPanel[] panels = _panels.ToArray();
		foreach (DynamicPanel panel in panels)
		{
			panel.RunFrameUpdate(false);
		}
		foreach (DynamicPanel panel in panels)
		{
			panel.RunFrameUpdate(true);
		}
	}

	public static void OpenBookmarksPanel()
	{
		Instance.Open(IoCSetup.Resolve<BookmarksPanel>());
	}

	public static void OpenAlertDialog(string caption, string text, Action ok, string buttonText, Action cancel, string cancelText)
	{
		Instance.Open(IoCSetup.Resolve<AlertDialog>(caption, text, ok, buttonText, cancel, cancelText));
	}

	/// <summary>
	/// Tells which of the current city's relocation conditions are not met; Continue goes on with
	/// ok, which checks them again before the city moves.
	/// </summary>
	public static void OpenCityRelocationConditionsDialog(Point point, Action<Point> ok)
	{
		int cityId = CoreBase.Game.User.CurrentCityId;
		Data.CityData city = CoreBase.Game.User.GetCity(cityId);
		var text = new System.Text.StringBuilder(Language.Message.CityRelocateText);
		if (DataHelper.CountMarchBlockedCityRelocation(cityId) > 0)
		{
			text.Append("\n").Append(Language.Message.CityRelocateConditionNoMarches);
		}
		if (DataHelper.CountGarissons(cityId) > 0)
		{
			text.Append("\n").Append(Language.Message.CityRelocateConditionNoGarrisons);
		}
		if (city != null && city.DefenceMarch.Count > 0)
		{
			text.Append("\n").Append(Language.Message.CityRelocateConditionNoOnslaughts);
		}
		OpenAlertDialog(Language.Message.Attention, text.ToString(), () => ok(point), Language.Common.Continue, Back, Language.Common.Close);
	}

	public static void ShowHeroChangeView(int cityId)
	{
		ShowHeroContent(Language.PalaceWarrior_Dialog.ChangeHeroAppearance, IoCSetup.Resolve<ChangeSkinContent>(), "cityId", cityId);
	}

	public static void ShowHeroChangeName(int cityId)
	{
		ShowHeroContent(Language.PalaceWarrior_Dialog.ChangeHeroName, IoCSetup.Resolve<RenameHeroContent>(), "cityId", cityId);
	}

	public static void ShowHeroSkillDetails(int skillId)
	{
		ShowHeroContent((string)Language.Hero_Skills.Name[skillId], IoCSetup.Resolve<HeroSkillDetailsContent>(), "skillId", skillId);
	}

	public static void ShowHeroInventory()
	{
		ShowHeroContent(Language.PalaceWarrior_Dialog.Slot_Armor, IoCSetup.Resolve<HeroInventoryPanelContent>(), "cityId", CoreBase.Game.User.CurrentCityId);
	}

	public static void ShowHeroInventoryWarning(Braredex.Vikings.Server.API.Dictionary.ProtectionType type)
	{
		Instance.Open(IoCSetup.Resolve<HeroInventoryWarning>(type));
	}

	private static void ShowHeroContent(string caption, DynamicControl content, string key, int value)
	{
		var data = new PanelData();
		data.Set(key, value);
		Instance.Open(new HeroContentPanel(caption, content), data);
	}

	/// <summary>
	/// The fraction choice: the first one is free, a later change takes the item for it.
	/// </summary>
	public static void ChangeFractionDialog(bool firstChoice)
	{
		Instance.Open(IoCSetup.Resolve<FractionSelectDialog>(firstChoice));
	}

	public static void ShowDestroyAllianceCityDialog(bool closeAllOnDestroy)
	{
		Instance.Open(IoCSetup.Resolve<DestroyAllianceCityDialog>(closeAllOnDestroy));
	}

	public static void OpenScrollInfoDialog()
	{
		OpenAlertDialog(Language.ClanCity.Scrolls, Language.ClanCity.YouCanGetMoreScrollsFollowingWays);
	}

	/// <summary>
	/// The academy of the city, on the page of the research (the class list for None).
	/// </summary>
	public static void OpenResearches(int cityId, Braredex.Vikings.Server.API.Dictionary.ResearchType researchType)
	{
		var city = CoreBase.Game.User.GetCity(cityId);
		Data.BuildingData academy = null;
		if (city != null)
		{
			foreach (Data.BuildingData building in city.Buildings.Values)
			{
				if (building.Building.Type == DictionaryInfo.BuildingType.Academy)
				{
					academy = building;
				}
			}
		}
		if (academy == null)
		{
			OpenAlertDialog(Language.Researches_Dialog.Window_Name, Language.Researches_Dialog.Window_Name, Back, Language.Common.Close);
			return;
		}
		var data = new PanelData();
		data.Set("buildingData", academy);
		data.ResearchType = researchType;
		Instance.Open(IoCSetup.Resolve<BuildingPanel>(academy.Building, academy), data);
	}

	public static void ShowResearchSpeedup(string queueKey)
	{
		Instance.Open(IoCSetup.Resolve<SpeedupPanel>(queueKey, false));
	}

	public static void ShowAllianceResearchSpeedup(string queueKey)
	{
		Instance.Open(IoCSetup.Resolve<SpeedupPanel>(queueKey, true));
	}

	/// <summary>
	/// Asks before the research under way is given up; yes sends the cancel.
	/// </summary>
	public static void ShowCancelResearch(string queueKey)
	{
		OpenAlertDialog(Language.Message.Attention, Language.Researches_Dialog.ResearchCancel, () =>
		{
			Back();
			CoreBase.Server.Research.Cancel(queueKey);
		}, Language.Common.Yes, Back, Language.Common.Close);
	}

	public static void OpenResearchIsInProcessDialog()
	{
		Instance.Open(IoCSetup.Resolve<ResearchIsInProcessPanel>());
	}

	public static void OpenAllianceResearchIsInProgressDialog()
	{
		Instance.Open(new AllianceResearchIsInProgressDialog());
	}

	/// <summary>
	/// Tells that the gold falls short; it only shows the message, the purchase check stays.
	/// </summary>
	public static void OpenNotEnoughtMoneyDialog(string text, System.Action closed, long price)
	{
		OpenAlertDialog(Language.Message.Attention, text ?? Language.Message.CantResearchByDonateNotEnoughMoney, () =>
		{
			Back();
			if (closed != null)
			{
				closed();
			}
		}, Language.Common.Close);
	}

	public static void OpenResourceBuyPanel(int cityId, DictionaryInfo.Obtains obtains, int count, float bonus)
	{
		var city = CoreBase.Game.User.GetCity(cityId);
		OpenResourceBuyPanel(city != null ? city.Resources : null, obtains, count, bonus);
	}

	/// <summary>
	/// Lists what a stock (a city's resources) lacks of the resources the obtains ask (count times,
	/// scaled by the bonus).
	/// </summary>
	public static void OpenResourceBuyPanel(Dictionary<Braredex.Vikings.Server.API.Dictionary.ResourceType, Data.CityResourceData> resources, DictionaryInfo.Obtains obtains, int count, float bonus)
	{
		var missing = new System.Text.StringBuilder();
		if (obtains != null && resources != null)
		{
			foreach (DictionaryInfo.Price price in obtains.Virtual.Prices)
			{
				var resourcePrice = price as DictionaryInfo.ResourcePrice;
				if (resourcePrice == null)
				{
					continue;
				}
				Data.CityResourceData resource;
				double have = resources.TryGetValue(resourcePrice.ResourceType, out resource) ? resource.Value : 0;
				long need = (long)(resourcePrice.Value * count * bonus);
				if (need > have)
				{
					missing.AppendFormat("{0}{1} {2}", missing.Length > 0 ? ", " : "", resourcePrice.ResourceType, Helper.FormatNumberWithSeparator(need - have));
				}
			}
		}
		OpenAlertDialog(Language.Message.Attention, missing.ToString(), Back, Language.Common.Close);
	}

	public static void OpenItemProblemInfoDialog(Braredex.Vikings.Server.API.Dictionary.ItemType itemType)
	{
		OpenAlertDialog(Language.Message.Attention, itemType.ToString(), Back, Language.Common.Close);
	}

	public static void OpenRequirementItemShop(DictionaryInfo.ItemPrice itemPrice)
	{
		OpenAlertDialog(Language.Message.Attention, "#" + itemPrice.ItemId + " x" + itemPrice.Value, Back, Language.Common.Close);
	}

	/// <summary>
	/// A question with two answers; ok closes the dialog first when closeOnOk.
	/// </summary>
	public static void OpenAlertDialog(string caption, string text, System.Action ok, string okText, System.Action cancel, string cancelText, bool closeOnOk)
	{
		OpenAlertDialog(caption, text, () =>
		{
			if (closeOnOk)
			{
				Back();
			}
			if (ok != null)
			{
				ok();
			}
		}, okText, cancel, cancelText);
	}
}
