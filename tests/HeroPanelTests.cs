/*
 * Exercises the hero's panels, the fraction dialog and the achievement toast against a state of
 * its own. In it, city 10 has a hero at level 2 with 150 xp, skin 1, 40 spell power and 5 set
 * points, plus one or two of each item the panels spend. It signs in like GameFixture but does not
 * wait for GameStarted, opens panels through PanelManager, and reads controls with Shown after the
 * frames a tap needs. Hero events are fed straight to the Hero plugin to move the hero to states
 * such as full energy or the last level.
 */
using System.IO;
using System.Linq;
using Braredex.Vikings.Server.API.Dictionary;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>
/// The hero's screens and the achievement toast, run from the start on a state with a hero.
/// </summary>
public class HeroPanelTests : PlayerLoopFixture
{
    /// <summary>
    /// SPEND and MAXPOWER are replaced by the int values of the CommonConstants keys, so the
    /// commons follow the enum. 1000 is the amount shown in the energy bar and 100 is the spell
    /// power maximum.
    /// </summary>
    private static readonly string State = @"{
      'user': {'id': 1, 'name': 'Tester', 'currentCityId': 10, 'fraction': 1,
        'cities': [{'id': 10, 'name': 'Home', 'type': 1, 'x': 5, 'y': 6, 'kingdomId': 2, 'skinId': 0,
          'resources': [], 'buildings': [], 'buildingsQueue': [], 'destroyQueue': [], 'defenceMarches': [],
          'hero': {'cityId': 10, 'name': 'Bjorn', 'level': 2, 'xp': 150, 'skinId': 1, 'spellPower': 40, 'setPoints': 5,
            'skillPoints': 0, 'skills': [{'type': 1, 'level': 2}]}}],
        'blacklist': [], 'boosts': [], 'marches': [], 'money': 0, 'armors': [{'id': 1, 'protectionType': 1}],
        'items': [{'id': 8, 'count': 2}, {'id': 9, 'count': 1}, {'id': 10, 'count': 2}, {'id': 14, 'count': 1}, {'id': 11, 'count': 1}, {'id': 12, 'count': 1}, {'id': 13, 'count': 1}]},
      'dictionary': {
        'buildings': [{'id': 4, 'type': 3, 'cityType': 2, 'placementType': 2, 'singleton': true, 'buildTime': 5}],
        'items': [{'id': 8, 'type': 18, 'value': 100}, {'id': 9, 'type': 18, 'value': 500}, {'id': 10, 'type': 19, 'value': 50},
                  {'id': 14, 'type': 20, 'value': 10}, {'id': 11, 'type': 13, 'value': 1}, {'id': 12, 'type': 3, 'value': 1}, {'id': 13, 'type': 5, 'value': 1}],
        'heroLevels': [{'level': 1, 'xp': 0}, {'level': 2, 'xp': 100}, {'level': 3, 'xp': 300}],
        'heroSkins': [{'id': 1, 'fraction': 1, 'model': 'heroes/model1', 'icon': 'heroes/icon1'},
                      {'id': 2, 'fraction': 1, 'model': 'heroes/model2', 'icon': 'heroes/icon2'},
                      {'id': 3, 'fraction': 1, 'model': 'heroes/model3', 'icon': 'heroes/icon3'}],
        'heroSkinBonuses': [{'skinId': 1, 'type': 1, 'value': 5}, {'skinId': 2, 'type': 1, 'value': 1500}, {'skinId': 3, 'type': 1, 'value': 7}],
        'heroSkills': [{'id': 1, 'maxLevel': 5, 'icon': 'skills/one.png'},
                       {'id': 2, 'maxLevel': 3, 'icon': 'skills/two.png', 'requirements': [{'level': 1, 'skillId': 1, 'skillLevel': 3}]}],
        'commons': [{'key': SPEND, 'value': 1000}, {'key': MAXPOWER, 'value': 100}]},
      'chat': []
    }".Replace("SPEND", ((int)CommonConstants.SpendArteSceneHero).ToString())
      .Replace("MAXPOWER", ((int)CommonConstants.HeroSpellPower).ToString());

    public HeroPanelTests()
    {
        GameServer.StatePath = Path.GetTempFileName();
        File.WriteAllText(GameServer.StatePath, State.Replace('\'', '"'));
        new GameObject("Core").AddComponent<Core>();
        // Three frames, the same total GameFixture runs, with no Started flag kept.
        PlayerLoop.RunFrames(3);
    }

    private static Data.HeroData Hero
    {
        // Read anew on each access, so it reflects later hero events.
        get { return CoreBase.Game.User.CurrentCity.Hero; }
    }

    // The control of type T on the screen now on top, after the frames a tap is followed by.
    private static T Shown<T>() where T : DynamicControl
    {
        PlayerLoop.RunFrames(5);
        var panel = PanelManager.Instance.ActivePanel;
        // With no panel open, FindChild is called on null and throws; an open panel that is not T
        // and has no T child yields null.
        return panel as T ?? panel.FindChild<T>();
    }

    private static HeroPanel OpenHeroPanel()
    {
        PanelManager.Instance.OpenPanel(typeof(HeroPanel));
        return Shown<HeroPanel>();
    }

    private static void HeroEvent(string hero)
    {
        // Same wrapping as GameFixture.ServerEvent, with the event name fixed to hero and the
        // quote swap applied to the whole text.
        CoreBase.Server.Hero.Receive(SimpleJson.JSON.Parse(("{'event': 'hero', 'data': " + hero + "}").Replace('\'', '"')));
    }

    [Fact]
    public void SkinChooserStepsThroughTheFractionsSkinsKeepingOnlyNeighboursLoaded()
    {
        OpenHeroPanel().ChangeViewClick();
        var content = Shown<Gamespace.ChangeSkinContent>();
        Assert.Equal("Bjorn", content.SkinName);
        // Skin 1's type-1 bonus in heroSkinBonuses is 5, and the first skin has nothing to its
        // left.
        Assert.Equal("5", content.BonusValue);
        Assert.False(content.LeftBtnEnable);

        // Two steps reach skin 3, the last of fraction 1's three skins. Skins other than the
        // current one are named through GetHeroName, while the current one showed the hero's own
        // name.
        content.SkinScrollRightClick();
        content.SkinScrollRightClick();
        Assert.Equal(DataHelper.GetHeroName(3), content.SkinName);
        Assert.False(content.RightBtnEnable);
        var swipe = content.FindChild<SwipeListBox>().GetChilds<SkinContentBlockSwipeItem>();
        // Only the shown skin and its neighbour have models loaded, so at skin 3 the item for skin
        // 1 holds none.
        Assert.Equal(new[] { null, "heroes/model2", "heroes/model3" }, swipe.Select(s => s.HeroModel == null ? null : s.HeroModel.name));

        // A step past the last skin stays on skin 3.
        content.SkinScrollRightClick();
        Assert.Equal(DataHelper.GetHeroName(3), content.SkinName);

        // Applying spends item 13, held once, and sets the hero's skin.
        content.ApplyClick();
        PlayerLoop.RunFrames(3);
        Assert.Equal(3, Hero.SkinId);
        Assert.False(CoreBase.Game.User.Items.ContainsKey(13));
    }

    [Fact]
    public void HeroHistoryShowsTheLeaderAndItsIconArrivesAfterTheLoad()
    {
        PanelManager.Instance.OpenPanel(IoCSetup.ResolveType<Gamespace.HeroHistoryPanel>());
        var content = PanelManager.Instance.ActivePanel.FindChild<Gamespace.HeroHistoryPanelContent>();
        Assert.Null(content.Icon);
        // The bundle loader gives up on a stalled download after real seconds, not frames.
        var until = System.DateTime.Now.AddSeconds(40);
        while (content.Icon == null && System.DateTime.Now < until)
            PlayerLoop.RunFrame();
        // The bonus line joins skin 1's value 5 with the name of bonus type 1.
        Assert.Equal("Bjorn", content.HeroName);
        Assert.Equal(string.Format(Language.PalaceWarrior_Dialog.BonusParam, "5 " + Language.Liders.Bonuses[1].Value), content.HeroBonus);
        Assert.Equal("heroes/icon1", content.Icon.name);
        // Thirty frames let the close finish, so no panel remains.
        content.CloseClick();
        PlayerLoop.RunFrames(30);
        Assert.Null(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void XpItemsAreListedLargestFirstAndUsingOneRaisesTheHerosXp()
    {
        OpenHeroPanel().XpClick();
        var panel = Shown<HeroXpItemsPanel>();
        var rows = panel.FindChild<Scroll>().GetChilds<Gamespace.ResourceItem>();
        // Items 9 and 8 give 500 and 100 xp; the larger comes first, so rows[1] is item 8.
        Assert.Equal(new[] { "+500", "+100" }, rows.Select(r => r.ValueText));

        rows[1].UseItemClick();
        PlayerLoop.RunFrames(3);
        // 150 xp plus item 8's 100 gives 250, its count drops from 2 to 1, and the bar reads
        // against level 3's 300.
        Assert.Equal(250, Hero.Xp);
        Assert.Equal(1, rows[1].Count);
        Assert.Equal("250/300", panel.FindChild<HeroExpBarControl>().XpText);
    }

    [Fact]
    public void EnergyItemsRefillTheHeroAndAFullHeroOnlyGetsTheAlert()
    {
        OpenHeroPanel().EnergyClick();
        var panel = Shown<HeroSpellPowerItemsPanel>();
        var bar = panel.FindChild<HeroSpellPowerBarControl>();
        // 1,000 is the SPEND common with a group separator inside the color markup.
        Assert.Contains("[de920f]1,000[-]", bar.InfoText);
        var row = panel.FindChild<Gamespace.ResourceItem>();
        row.UseItemClick();
        PlayerLoop.RunFrames(3);
        // 40 spell power plus item 10's 50 gives 90, shown against the maximum of 100.
        Assert.Equal(90, Hero.SpellPower);
        Assert.Equal("90/100", bar.ValueText);

        // Fills the hero to the maximum of 100, so the next use is refused.
        HeroEvent("{'cityId': 10, 'level': 2, 'skinId': 1, 'spellPower': 100}");
        row.UseItemClick();
        var alert = Shown<HeroFillEnergyAlertDialog>();
        Assert.Equal(Language.PalaceWarrior_Dialog.HeroHaveMaxEnergy, alert.Text);
        // The refusal spends nothing; item 10 stays at the 1 left after the first use.
        Assert.Equal(1, CoreBase.Game.User.Items[10].Count);
    }

    [Fact]
    public void SetPointItemsAddToTheHerosSavedPoints()
    {
        OpenHeroPanel().SetPointsClick();
        var panel = Shown<HeroSetsAddPointsPanel>();
        var bar = panel.FindChild<HeroPointsForSetBarControl>();
        // setPoints starts at 5, and item 14 adds its value of 10 to make 15.
        Assert.Equal("[ae9f86]Points added: [de920f]5[-][-]", bar.Title);
        panel.FindChild<Gamespace.ResourceItem>().UseItemClick();
        PlayerLoop.RunFrames(3);
        Assert.Equal("[ae9f86]Points added: [de920f]15[-][-]", bar.Title);
    }

    [Fact]
    public void XpAtTheLastLevelOpensTheMaxLevelAlertAndSpendsNothing()
    {
        // Level 3 at 300 xp is the last row of heroLevels.
        HeroEvent("{'cityId': 10, 'level': 3, 'xp': 300, 'skinId': 1}");
        OpenHeroPanel().XpClick();
        var panel = Shown<HeroXpItemsPanel>();
        var bar = (Gamespace.HeroExpBarControl)panel.FindChild<HeroExpBarControl>();
        Assert.True(bar.IsMaxLevel);
        Assert.Equal(Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak, bar.Text);

        panel.FindChild<Gamespace.ResourceItem>().UseItemClick();
        var alert = Shown<Gamespace.HeroAddExpAlertContent>();
        Assert.Equal(Language.PalaceWarrior_Dialog.HeroReachMaxLevelWithWosklZnak, alert.Text);
        Assert.Equal(Language.Common.Close, alert.NoCaption);
        // Nothing is spent, so item 8 stays at 2; closing the alert returns to the xp items panel.
        Assert.Equal(2, CoreBase.Game.User.Items[8].Count);
        alert.NoClick();
        PlayerLoop.RunFrames(30);
        Assert.IsAssignableFrom<HeroXpItemsPanel>(PanelManager.Instance.ActivePanel);
    }

    [Fact]
    public void SkillDetailsShowTheSkillsNameAndTheHerosLevelInIt()
    {
        OpenHeroPanel().SkillClick(1);
        var block = Shown<Gamespace.HeroSkillDescriptionBlock>();
        Assert.Equal(Language.Hero_Skills.Name[1].Value, block.SkillName);
        // Skill 1 is at level 2 of its maxLevel of 5.
        Assert.Equal("[de920f]Level 2[-][ae9f86] of 5[-]", block.AdditionalInfo);
        Assert.Equal("skills/one.png", block.IconProperty.GetValue().name);
    }

    [Fact]
    public void SkillTreeNodesShowLearntAndBlockedSkillsAndATapOpensTheDetails()
    {
        OpenHeroPanel().SkillsClick();
        PlayerLoop.RunFrames(3);
        var tree = (Gamespace.HeroSkillTreePanel)PanelManager.Instance.ActivePanel;
        var nodes = tree.ContentTransform.GetComponentsInChildren<Gamespace.SkillContextBinding>();
        // Skill 1 is learnt at level 2. Skill 2 needs skill 1 at level 3, so it is blocked and its
        // arrows use the disabled material.
        Assert.Equal(new[] { ResearchAnimatorBehaviour.StateType.Learned, ResearchAnimatorBehaviour.StateType.Blocked },
            nodes.Select(n => n.ResearchAnimatorBehaviour.State));
        Assert.Equal(new[] { "2/5", "0/3" }, nodes.Select(n => n.Level.text));
        Assert.Equal("ArrowsDisabled", nodes[1].transform.Find("Arrows").GetComponent<MeshRenderer>().material.name);

        // Raising skill 1 to 3 meets skill 2's requirement, and one frame is enough for the
        // existing nodes to update.
        HeroEvent("{'cityId': 10, 'level': 2, 'skinId': 1, 'skills': [{'type': 1, 'level': 3}]}");
        PlayerLoop.RunFrames(1);
        Assert.Equal(ResearchAnimatorBehaviour.StateType.CanBeLearned, nodes[1].ResearchAnimatorBehaviour.State);
        Assert.Equal("3/5", nodes[0].Level.text);

        // A tap on a node opens the same description block, here for skill 2.
        tree.SkillClick(2);
        Assert.Equal(2, Shown<Gamespace.HeroSkillDescriptionBlock>().SkillId);
    }

    [Fact]
    public void HeroCharacteristicsInventoryWarningAndRename()
    {
        var hero = OpenHeroPanel();
        var rows = hero.FindChild<Scroll>().GetChilds<HeroCharacteristicItem>();
        // One row per learnt skill, showing the skill name and its level against maxLevel.
        Assert.Equal(new[] { Language.Hero_Skills.Name[1].Value + " 2/5" }, rows.Select(r => r.Name + " " + r.Value));

        hero.InventoryClick();
        var slots = Shown<Gamespace.HeroInventoryPanelContent>().GetChilds<HeroInventorySlot>();
        slots[0].OpenClick();
        Assert.IsAssignableFrom<HeroContentPanel>(PanelManager.Instance.ActivePanel);
        slots[1].OpenClick();
        // Slot 1 has no equipment in its category, so it opens a warning instead of content.
        var warning = Shown<Gamespace.HeroInventoryWarning>();
        Assert.Equal(string.Format(Language.Message.YouHaventNoOneEquipmentInThisCategory, "Forge"), warning.Text);
        PanelManager.CloseAll(true);

        OpenHeroPanel().ChangeNameClick();
        var rename = Shown<Gamespace.RenameHeroContent>();
        // Item 12 is held once, so the count reads x1 and renaming spends it.
        Assert.Equal("x1", rename.CountText);
        rename.HeroName = "Sigurd";
        rename.RenameClick();
        PlayerLoop.RunFrames(3);
        Assert.Equal("Sigurd", Hero.Name);
        Assert.False(CoreBase.Game.User.Items.ContainsKey(12));
    }

    [Fact]
    public void FractionChangeSpendsTheItemAndIsRefusedWithoutIt()
    {
        PanelManager.ChangeFractionDialog(false);
        var dialog = Shown<FractionSelectDialog>();
        var selector = dialog.FindChild<Gamespace.FractionSelectorControl>();
        Assert.Equal("Vikings", dialog.FractionText);
        dialog.ApplyClick();
        // The user's fraction 1 shows as Vikings; applying it unchanged only sets a message.
        Assert.Equal(Language.Message.YouAreInThisFraction, dialog.Message);

        selector.Clicked2();
        Assert.Equal("Saxons", dialog.FractionText);
        // Switching to Saxons spends item 11, the only one held, and sets fraction 2.
        dialog.ApplyClick();
        PlayerLoop.RunFrames(30);
        Assert.Equal(2, CoreBase.Game.User.Fraction);
        Assert.False(CoreBase.Game.User.Items.ContainsKey(11));

        PanelManager.ChangeFractionDialog(false);
        dialog = Shown<FractionSelectDialog>();
        // With item 11 gone, switching back is refused and the fraction stays 2.
        dialog.FindChild<Gamespace.FractionSelectorControl>().Clicked1();
        dialog.ApplyClick();
        Assert.Equal(Language.Message.NoItemChangeFraction, dialog.Message);
        Assert.Equal(2, CoreBase.Game.User.Fraction);
    }

    [Fact]
    public void AnUnlockedAchievementIsToastedByNameForAFewSeconds()
    {
        // A GPGSIds achievement is shown by name, and the toast closes itself within 120 frames.
        PanelManager.Instance.OpenPanel(new AchievementUnlockedDialog(GPGSIds.achievement_mentor_lvl_2, 1), new PanelData());
        var toast = Shown<AchievementUnlockedContent>();
        Assert.Equal("[ae9f86]You got the achievement \n[de920f]Mentor II[-][-]", toast.Title);
        PlayerLoop.RunFrames(120);
        Assert.Null(PanelManager.Instance.ActivePanel);

        // Opened by type with no achievement, the title falls back to a placeholder between @
        // marks.
        PanelManager.Instance.OpenPanel(typeof(AchievementUnlockedDialog));
        Assert.Equal("[ae9f86]@Achievement unlocked[-]\n[de920f]Unknown achievement@[-]", Shown<AchievementUnlockedContent>().Title);
    }
}
