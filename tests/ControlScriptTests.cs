/*
 * Builds small UI objects by hand and checks how the NGUI controls and their data bindings behave.
 * The cases are a toggle bound to a context property and command, click bindings that pass a
 * parameter or the link tapped in a label, a scroll bar thumb sized from a scroll view, and the
 * rule that only one chat input is current. SwitchContext records each command call so tests can
 * check what reached the context and in what order. UICamera.Notify delivers the touch messages
 * directly, and PlayerLoop.RunFrame lets the components run a frame before checks.
 */
using System.Collections.Generic;
using System.Reflection;
using EZData;
using UnityEngine;
using Xunit;

public class ControlScriptTests : PlayerLoopFixture
{
    public class SwitchContext : Context
    {
        /// <summary>
        /// Switches and Picks record, in call order, the arguments each bound command received.
        /// </summary>
        public readonly List<bool> Switches = new List<bool>();
        public readonly List<object> Picks = new List<object>();

        public Property<bool> OnProperty { get; } = new Property<bool>();

        public void Switched(bool on)
        {
            Switches.Add(on);
        }

        public void Pick(int parameter)
        {
            Picks.Add(parameter);
        }

        public void Follow(object target)
        {
            Picks.Add(target);
        }
    }

    /// <summary>
    /// Sets a field by name on the first type up the base-type chain that declares it, private
    /// fields included; a name found nowhere is ignored.
    /// </summary>
    private static void SetField(object target, string name, object value)
    {
        for (var t = target.GetType(); t != null; t = t.BaseType)
        {
            var field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                field.SetValue(target, value);
                return;
            }
        }
    }

    /// <summary>
    /// Places a sprite child at x on the parent's local axis. The toggle's on and off sprites sit
    /// at -20 and 20, the two positions the knob moves between.
    /// </summary>
    private static UISprite Sprite(GameObject parent, float x)
    {
        var sprite = new GameObject("sprite").AddComponent<UISprite>();
        sprite.transform.SetParent(parent.transform);
        sprite.transform.localPosition = new Vector3(x, 0, 0);
        return sprite;
    }

    [Fact]
    public void ToggleFollowsItsBoundStateAndReportsTapsAndDragsToTheCommand()
    {
        new GameObject("ui").AddComponent<PanelManager>();
        var go = new GameObject("toggle");
        // The object stays inactive until the context, sprites and binding paths are set. Only
        // then is it activated and one frame run.
        go.SetActive(false);
        var context = new SwitchContext();
        go.AddComponent<NguiDataContext>().Context = context;
        var toggle = go.AddComponent<ToggleButton>();
        toggle.OnSprite = Sprite(go, -20);
        toggle.OffSprite = Sprite(go, 20);
        toggle.OnBackground = Sprite(go, 0);
        toggle.OffBackground = Sprite(go, 0);
        toggle.Button = Sprite(go, 0);
        var binding = go.AddComponent<ToggleButtonBinding>();
        binding.StatePath = "On";
        binding.StateChangedPath = "Switched";
        go.SetActive(true);
        PlayerLoop.RunFrame();

        context.OnProperty.SetValue(true);
        Assert.True(toggle.IsOn);
        Assert.True(toggle.OnSprite.gameObject.activeSelf && !toggle.OffSprite.gameObject.activeSelf);
        Assert.Equal(new Vector3(-20, 0, 0), toggle.Button.transform.localPosition);
        // A change coming from the bound property moves the toggle and its knob but is not
        // reported to the command.
        Assert.Empty(context.Switches);

        // A tap flips the state and reports the new value, false.
        UICamera.Notify(go, "OnClick", null);
        Assert.False(toggle.IsOn);
        Assert.Equal(new[] { false }, context.Switches);

        // A drag from off toward on, past 0.59 of the 40 units of travel (Scale 0.8: 32 pixels).
        UICamera.Notify(go, "OnPress", true);
        // The 28-pixel drag becomes 35 units at scale 0.8, moving the knob from 20 to -15. 35 is
        // beyond 0.59 of 40 (23.6), so the release switches the toggle on.
        UICamera.Notify(go, "OnDrag", new Vector2(-28, 0));
        Assert.Equal(new Vector3(-15, 0, 0), toggle.Button.transform.localPosition);
        UICamera.Notify(go, "OnPress", false);
        Assert.True(toggle.IsOn);
        // A short drag back snaps to where it was.
        UICamera.Notify(go, "OnPress", true);
        // 8 pixels make 10 units, short of 23.6, yet the release still reports the state, so
        // Switches gets a second true.
        UICamera.Notify(go, "OnDrag", new Vector2(8, 0));
        UICamera.Notify(go, "OnPress", false);
        Assert.True(toggle.IsOn);
        Assert.Equal(new[] { false, true, true }, context.Switches);
    }

    [Fact]
    public void ClickBindingsPassTheirParameterOrTheLinkUnderTheTouch()
    {
        var context = new SwitchContext();
        var button = new GameObject("button");
        button.AddComponent<NguiDataContext>().Context = context;
        var click = button.AddComponent<CustomClickBinding>();
        click.Path = "Pick";
        click.Parameter = 3;

        var camera = new GameObject("camera").AddComponent<Camera>();
        // An orthographic size of half the screen height gives one world unit per pixel, with the
        // screen centre at x = 0. A touch at the centre plus x therefore lands on label x.
        camera.orthographicSize = Screen.height / 2f;
        UICamera.currentCamera = camera;
        UICamera.currentTouchID = 0;
        var label = new GameObject("label").AddComponent<UILabelBase>();
        label.gameObject.AddComponent<NguiDataContext>().Context = context;
        label.width = 60;
        label.height = 10;
        label.text = "ab[mp=1:2:3]cd[/mp][url=http://x]ef[/url]";
        label.gameObject.AddComponent<UILabelElementClick>().Path = "Follow";
        PlayerLoop.RunFrame();

        // The button's binding passes its fixed Parameter, 3.
        UICamera.Notify(button, "OnClick", null);
        // Each letter takes a cell 10 wide from x = -30: "c" is at -5, "f" at 25, "a" at -25.
        foreach (float x in new[] { -5f, 25f, -25f })
        {
            UICamera.GetTouch(0).pos = new Vector2(Screen.width / 2f + x, Screen.height / 2f);
            UICamera.Notify(label.gameObject, "OnClick", null);
        }

        // The "a" tap lies outside any tag and adds nothing. The "c" tap gives the map tag's Point
        // and the "f" tap gives the url text.
        Assert.Equal(3, context.Picks.Count);
        Assert.Equal(3, context.Picks[0]);
        var point = Assert.IsType<Point>(context.Picks[1]);
        Assert.Equal((1, 2, 3), (point.X, point.Y, point.Z));
        Assert.Equal("http://x", context.Picks[2]);
    }

    [Fact]
    public void ScrollBarThumbTakesTheVisibleShareAndAlphaReachesItsWidget()
    {
        var view = new GameObject("view").AddComponent<UIScrollView>();
        view.gameObject.AddComponent<UIPanel>().baseClipRegion = new Vector4(0, 0, 300, 400);
        var content = new GameObject("content").AddComponent<UIWidget>();
        content.transform.SetParent(view.transform);
        // The view clips 400 of 1600 units of content, a visible share of 0.25.
        content.height = 1600;

        var bar = new GameObject("bar");
        var widget = bar.AddComponent<UIWidget>();
        var collider = bar.AddComponent<Collider>();
        var progress = bar.AddComponent<UIProcessBlockProgressBar>();
        progress.fillDirection = UIProgressBar.FillDirection.TopToBottom;
        var track = new GameObject("track").AddComponent<UISprite>();
        track.transform.SetParent(bar.transform);
        track.height = 500;
        var thumb = new GameObject("thumb").AddComponent<UISprite>();
        thumb.transform.SetParent(bar.transform);
        thumb.pivot = UIWidget.Pivot.Top;
        progress.thumb = thumb.transform;
        // The private mFG and mScrollView fields are set by reflection to the track and the view.
        SetField(progress, "mFG", track);
        SetField(progress, "mScrollView", view);
        PlayerLoop.RunFrame();

        // The thumb takes that share of the 500-unit track: 500 × 0.25 = 100.
        Assert.Equal(100, thumb.height);
        // A top-anchored thumb runs from the track's top down to its height above the bottom.
        progress.value = 0;
        // At value 0 the thumb's top sits at the track's top, 500 / 2 = 250. At value 1 it sits at
        // -250 + 100 = -150.
        Assert.Equal(250, thumb.transform.localPosition.y);
        progress.value = 1;
        Assert.Equal(-150, thumb.transform.localPosition.y);

        // Alpha set on the bar reaches the widget on the same object and disables the collider at
        // 0; setting it back to 1 enables the collider again.
        progress.alpha = 0;
        Assert.Equal(0, widget.alpha);
        Assert.False(collider.enabled);
        progress.alpha = 1;
        Assert.True(collider.enabled);
    }

    [Fact]
    public void OnlyOneChatInputIsCurrent()
    {
        var first = new GameObject("first").AddComponent<UIChatInput>();
        var second = new GameObject("second").AddComponent<UIChatInput>();

        UICamera.Notify(first.gameObject, "OnSelect", true);
        Assert.Same(first, UIChatInput.Current);
        // Selecting another input replaces the current one, and it also becomes UIInput.selection.
        UICamera.Notify(second.gameObject, "OnSelect", true);
        Assert.Same(second, UIChatInput.Current);
        Assert.Same(second, UIInput.selection);

        // Destroying the current input clears both after one frame.
        Object.Destroy(second.gameObject);
        PlayerLoop.RunFrame();
        Assert.Null(UIChatInput.Current);
        Assert.Null(UIInput.selection);
    }
}
