/*
 * Exercises the panel framework: opening and stacking panels through PanelManager, back
 * navigation, dialogs, counted update locks, the static current-panel tracking of PanelControl,
 * and a HUD control that slides on fullscreen changes. The constructor creates Core and runs one
 * frame before each test so PanelManager.Instance and the IoC registrations exist. The nested
 * classes are minimal subclasses, each used to probe one behavior.
 */
using UnityEngine;
using Xunit;

public class UiFrameworkTests : PlayerLoopFixture
{
    public class TestPanel : DynamicPanel
    {
        public TestPanel() : base(null)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // This 10-unit spacer is why the lock test expects a later child at y -10.
            AddChild(new VBorderSpacingControl(10));
        }
    }

    public class TestDialog : DynamicDialog
    {
    }

    public class BlockingPanel : PanelControl
    {
        public BlockingPanel()
        {
            // Showing this panel sets the static input block that the current-panel test checks.
            BlockInputController = true;
        }
    }

    public class SlidingControl : OutdoorMapControl
    {
        protected override Vector3 GetHidePosition()
        {
            // Hide position the slide test expects the movable object to reach.
            return new Vector3(0, -100, 0);
        }
    }

    public UiFrameworkTests()
    {
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrame();
    }

    [Fact]
    public void IoCResolvesInterfacesByTheirRegistrationOrWarns()
    {
        Assert.IsType<AllianceListBox>(IoCSetup.Resolve<IAllianceListBox>());
        // An unregistered interface resolves to null and logs a warning instead of throwing.
        Assert.Null(IoCSetup.Resolve<IRequireBack>());
        Assert.Contains("Warning: Type 'IRequireBack' doesn't have implementation", Logs);
        Assert.IsType<NoBlock>(IoCSetup.Resolve<NoBlock>("none"));
    }

    [Fact]
    public void PanelOpensOverThePreviousOneAndBackClosesIt()
    {
        var manager = PanelManager.Instance;
        var first = manager.OpenPanel(typeof(TestPanel));
        PlayerLoop.RunFrames(20);
        Assert.True(first.Visible);
        Assert.Equal(0, first.Instance.transform.localPosition.x);
        Assert.Same(manager.PanelsRoot, first.Instance.transform.parent);
        Assert.Equal(UIDrawCall.Clipping.ConstrainButDontClip, first.UIPanel.clipping);
        // Clip regions are center plus size, so this centers the clip on x 0 and half a panel
        // height below the origin.
        Assert.Equal(new Vector4(0, -manager.PanelRect.height / 2, manager.PanelRect.width, manager.PanelRect.height), first.UIPanel.baseClipRegion);

        var second = manager.OpenPanel(typeof(TestPanel));
        PlayerLoop.RunFrames(20);
        Assert.False(first.Visible);
        // A covered panel is hidden and parked at x -5000, not destroyed.
        Assert.Equal(-5000, first.Instance.transform.localPosition.x);
        Assert.Same(second, manager.ActivePanel);
        Assert.Same(first, manager.GetPrevPanel());

        DynamicControl closed = null;
        manager.PanelClosed += c => closed = c;
        PanelManager.Back();
        PlayerLoop.RunFrames(20);
        Assert.Same(second, closed);
        // Back destroys the top panel's instance, raises PanelClosed with it and shows the
        // previous panel again.
        Assert.Null(second.Instance);
        Assert.True(first.Visible);
        Assert.Same(first, manager.ActivePanel);
    }

    [Fact]
    public void DialogLeavesThePanelUnderItOnScreen()
    {
        var panel = PanelManager.Instance.OpenPanel(typeof(TestPanel));
        PanelManager.Instance.OpenPanel(typeof(TestDialog));
        PlayerLoop.RunFrames(20);
        // Unlike a second panel, a dialog leaves the panel under it visible.
        Assert.True(panel.Visible);
        // No frames run before the asserts, so CloseAll(true) closes the panels at once.
        PanelManager.CloseAll(true);
        Assert.Null(PanelManager.Instance.ActivePanel);
        Assert.Null(panel.Instance);
    }

    [Fact]
    public void LockedPanelLaysOutOnlyWhenUnlocked()
    {
        var panel = PanelManager.Instance.OpenPanel(typeof(TestPanel));
        PlayerLoop.RunFrames(20);
        panel.LockUpdate(true);
        // Locks are counted: two locks need two unlocks before layout runs again.
        panel.LockUpdate(true);
        var spacing = panel.AddChild(new VBorderSpacingControl(30));
        panel.LockUpdate(false);
        Assert.True(panel.IsUpdateLocked);
        // After one unlock the new child still sits at 0, unlaid out.
        Assert.Equal(0, spacing.Instance.transform.localPosition.y);
        panel.LockUpdate(false);
        Assert.False(panel.IsUpdateLocked);
        // After the last unlock it is placed below the 10-unit spacer.
        Assert.Equal(-10, spacing.Instance.transform.localPosition.y);
    }

    [Fact]
    public void ShowingAPanelControlHidesTheCurrentOne()
    {
        var first = new GameObject("first").AddComponent<PanelControl>();
        var second = new GameObject("second").AddComponent<BlockingPanel>();
        PanelControlEventArgs hidden = null;
        System.EventHandler<PanelControlEventArgs> onHided = (s, e) => hidden = e;
        PanelControl.PanelHided += onHided;
        first.Visible = false;
        // Turning Visible off then on makes the panel current.
        first.Visible = true;
        Assert.Same(first, PanelControl.CurrentPanel);
        Assert.False(PanelControl.IsInputControllerBlocked);
        second.Visible = false;
        // Showing the blocking panel hides the first, raises PanelHided with it and sets the input
        // block.
        second.Visible = true;
        // The event is static, so the handler is removed to keep it from firing in other tests.
        PanelControl.PanelHided -= onHided;
        Assert.Same(second, PanelControl.CurrentPanel);
        Assert.False(first.Visible);
        Assert.Same(first, hidden.Panel);
        Assert.True(PanelControl.IsInputControllerBlocked);
        PanelControl.CloseAllPanels();
        Assert.Null(PanelControl.CurrentPanel);
        Assert.False(PanelControl.IsInputControllerBlocked);
    }

    [Fact]
    public void OutdoorMapControlSlidesOnFullscreenChange()
    {
        var control = new GameObject("hud").AddComponent<SlidingControl>();
        var movable = new GameObject("movable");
        control.PanelMovable = movable;
        PlayerLoop.RunFrame();
        PanelManager.Instance.SetOutdoorFullscreen(true, false);
        PlayerLoop.RunFrames(3);
        // Entering fullscreen moves toward the hide position over several frames, so after three
        // frames y is partway.
        Assert.InRange(movable.transform.localPosition.y, -99, -1);
        PlayerLoop.RunFrames(20);
        Assert.Equal(-100, movable.transform.localPosition.y, 3);
        PanelManager.Instance.SetOutdoorFullscreen(false, true);
        PlayerLoop.RunFrame();
        // Leaving with these arguments puts it back at 0 within one frame.
        Assert.Equal(0, movable.transform.localPosition.y, 3);
    }
}
