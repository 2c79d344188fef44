/*
 * Builds small test panels with a fixed-size scroll or list of 200 by 100 rows. They check offset
 * clamping, which rows are in view, visibility events, centring, saved positions and row pooling.
 * Each panel creates its controls in CreateControls. The tests open a panel through PanelManager
 * and run a few frames for layout before calling ScrollToPosition.
 */
using System.Collections.Generic;
using InjectionSystem;
using UnityEngine;
using Xunit;

public class ScrollAndPlayerTests : GameFixture
{
    public class Row : SpacingControl
    {
        public Row() : base(200, 100)
        {
        }
    }

    public class ViewScroll : Scroll
    {
        public override Point PreferableSize
        {
            get { return new Point(200, 300, 0); }
        }
    }

    /// <summary>
    /// 400 wide, so a centred row 200 wide sits at x 100.
    /// </summary>
    public class ViewList : ListBox
    {
        public override Point PreferableSize
        {
            get { return new Point(400, 300, 0); }
        }
    }

    public class ScrollPanel : DynamicPanel
    {
        public Scroll Scroll;

        public ScrollPanel() : base(null)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            Scroll = AddChild(new ViewScroll());
            for (int i = 0; i < 10; i++)
                Scroll.AddChild(new Row());
        }
    }

    public class ListPanel : DynamicPanel
    {
        public ViewList List;
        public readonly List<string> Changes = new List<string>();

        public ListPanel() : base(null)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            List = AddChild(new ViewList());
            // DisableInvisibleItems deactivates rows outside the view. ItemVisibleChanged logs
            // each change as the type name plus + or -.
            List.DisableInvisibleItems = true;
            List.Anchor = HorizontalAnchor.Center;
            List.ItemVisibleChanged += (item, visible) => Changes.Add(item.GetType().Name + (visible ? "+" : "-"));
            List.AddChild(new VBorderSpacingControl(10));
            for (int i = 0; i < 6; i++)
                List.AddChild(PoolManager.Instance.GetControl<Row>() ?? new Row());
        }
    }

    [Fact]
    public void ScrollKeepsItsOffsetInsideTheContentAndKnowsWhichRowsAreInView()
    {
        var panel = (ScrollPanel)PanelManager.Instance.OpenPanel(typeof(ScrollPanel));
        PlayerLoop.RunFrames(5);
        Scroll scroll = panel.Scroll;
        Assert.Equal(1000, scroll.ContentHeight);

        // The view spans 250 to 550, so row 2 (200 to 300) through row 5 (500 to 600) overlap it.
        // Row 1 ends at 200 and row 6 starts at 600.
        scroll.ScrollToPosition(250);
        Assert.Equal(250, scroll.AbsoluteYOffset);
        var inView = new List<int>();
        for (int i = 0; i < scroll.ChildCount; i++)
            if (scroll.IsInView(scroll.GetChild(i)))
                inView.Add(i);
        Assert.Equal(new[] { 2, 3, 4, 5 }, inView);

        scroll.ScrollToPosition(5000);
        // Clamped to 1000 - 300 = 700.
        Assert.Equal(700, scroll.AbsoluteYOffset);
        // Fewer rows: the offset comes back inside the content.
        scroll.CleanChilds();
        scroll.AddChild(new Row());
        Assert.Equal(0, scroll.AbsoluteYOffset);
        Assert.Single(scroll.GetChilds<Row>());
    }

    [Fact]
    public void ListReportsRowsLeavingTheViewKeepsPositionsAndPoolsItsRows()
    {
        var panel = (ListPanel)PanelManager.Instance.OpenPanel(typeof(ListPanel));
        PlayerLoop.RunFrames(5);
        ViewList list = panel.List;
        // 10 of spacing and 6 rows of 100 in a view 300 high: each is reported as first seen.
        Assert.Equal(new[] { "VBorderSpacingControl+", "Row+", "Row+", "Row+", "Row-", "Row-", "Row-" }, panel.Changes);
        // (400 - 200) / 2 = 100, from the centre anchor.
        Assert.Equal(100, list.GetChild(1).Instance.transform.localPosition.x);
        // Child 6 is the last row, at 510 to 610, below the 300-high view, so it is inactive.
        Assert.False(list.GetChild(6).Instance.activeSelf);

        panel.Changes.Clear();
        // The view becomes 310 to 610: the spacing and rows 1 to 3 leave, and rows 4 to 6 come in.
        list.ScrollToPosition(310);
        Assert.Equal(new[] { "VBorderSpacingControl-", "Row-", "Row-", "Row-", "Row+", "Row+", "Row+" }, panel.Changes);
        list.SavePosition("shop");
        list.ScrollToPosition(0);
        list.RestorePosition("shop");
        Assert.Equal(310, list.AbsoluteYOffset);
        list.AllowScroll = false;
        list.RestorePosition("shop");
        // With scrolling off, restoring gives 0 instead of the saved 310.
        Assert.Equal(0, list.AbsoluteYOffset);

        List<Row> rows = list.GetChilds<Row>();
        // Rows go to the pool before CleanChilds removes them from the list.
        list.AddChildsToPool<Row>();
        list.CleanChilds();
        Assert.Equal(0, list.ChildCount);
        PanelManager.Close(panel);
        PlayerLoop.RunFrames(30);

        var next = (ListPanel)PanelManager.Instance.OpenPanel(typeof(ListPanel));
        PlayerLoop.RunFrames(5);
        // The next panel gets the same row objects, still with their instances, and takes every
        // one of them out of the pool.
        Assert.Equal(rows, next.List.GetChilds<Row>());
        Assert.All(rows, row => Assert.NotNull(row.Instance));
        Assert.Equal(0, PoolManager.Instance.Count);
    }
}
