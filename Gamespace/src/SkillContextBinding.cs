using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

/// <summary>
/// A node of the hero's skill tree: the skill it stands for, kept in step with the hero's level in it.
/// The node is set up on Start, or when CreateBlockViewIfBecomeVisible on the first frame it is shown,
/// and looked at again each frame; a tap opens the skill's details.
/// </summary>
public class SkillContextBinding : MonoBehaviour
{
	public int SkillId;

	public SkillContentContainer Container;

	public UILabelBase Level;

	protected Transform _arrowBlock;
	protected DictionaryInfo.HeroSkill _dictionarySkill;
	protected int _humanSkillLevel;
	protected int _researchBlockTop;
	protected string _skillIconPath;
	private bool _initialized;
	private Data.HeroData _hero;

	protected virtual bool CreateBlockViewIfBecomeVisible
	{
		get { return false; }
	}

	private void Start()
	{
		if (!CreateBlockViewIfBecomeVisible || gameObject.activeInHierarchy)
		{
			InitOnStart();
		}
	}

	private void Update()
	{
		if (!_initialized)
		{
			InitOnStart();
			return;
		}
		InitOnUpdate();
	}

	protected virtual void InitOnStart()
	{
		_initialized = true;
		_dictionarySkill = CoreBase.Game.Dictionary.HeroSkills[SkillId];
		_arrowBlock = transform.Find("Arrows");
		InitParameters();
		if (Container)
		{
			UpdateProperties(Container);
		}
		Refresh();
	}

	/// <summary>
	/// The node's block starts at the top of its widget.
	/// </summary>
	protected virtual void InitParameters()
	{
		var widget = GetComponent<UIWidget>();
		_researchBlockTop = widget == null ? 0 : widget.height;
	}

	protected virtual void UpdateProperties(SkillContentContainer container)
	{
		Level = container.Level;
	}

	/// <summary>
	/// Shows the node anew once the server has told of a change to the hero, since the skills this
	/// one needs count as much as its own level.
	/// </summary>
	protected virtual void InitOnUpdate()
	{
		if (CoreBase.Game.User.CurrentCity.Hero != _hero)
		{
			Refresh();
		}
	}

	private void Refresh()
	{
		var hero = _hero = CoreBase.Game.User.CurrentCity.Hero;
		int level;
		hero.Skills.TryGetValue((HeroSkillsType)SkillId, out level);
		_humanSkillLevel = level;
		var learned = _humanSkillLevel > 0;
		UpdateSkinAndArrows(new Gamespace.HumanDataProvider(hero, _humanSkillLevel));
		UpdateArrows(learned);
		UpdatePrerequisiteArrows(!DataHelper.GetHeroSkillRequirementProblems(SkillId, _humanSkillLevel + 1, hero));
		UpdateLabels(learned);
		UpdateLevel();
		UpdateIcon();
	}

	protected virtual void UpdateSkinAndArrows(Gamespace.HumanDataProvider humanData)
	{
	}

	/// <summary>
	/// The arrows to the next skills show once this one is learned.
	/// </summary>
	protected virtual void UpdateArrows(bool learned)
	{
		if (_arrowBlock)
		{
			_arrowBlock.gameObject.SetActive(learned);
		}
	}

	/// <summary>
	/// The node is dimmed while the skills it needs are missing.
	/// </summary>
	protected virtual void UpdatePrerequisiteArrows(bool available)
	{
		var widget = GetComponent<UIWidget>();
		if (widget != null)
		{
			widget.alpha = available ? 1f : 0.5f;
		}
	}

	protected virtual void UpdateLabels(bool learned)
	{
		if (Level != null)
		{
			Level.gameObject.SetActive(learned);
		}
	}

	protected virtual void UpdateLevel()
	{
		if (Level != null)
		{
			Level.text = _humanSkillLevel.ToString();
		}
	}

	protected virtual void UpdateIcon()
	{
		_skillIconPath = _dictionarySkill.Icon;
	}

	/// <summary>
	/// The tap on the node, as NGUI delivers it.
	/// </summary>
	protected virtual void OnClick()
	{
		PanelManager.ShowHeroSkillDetails(SkillId);
	}
}
