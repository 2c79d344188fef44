/*
 * Builds the title-assignment panel with a caption, a flexible width and height, and a background
 * control. Inside the background it adds an optional top border hook, a 17-unit spacer and the
 * resolved title list, in that order.
 */
using EZData;
using UnityEngine;

// Панель выбора титула
public class DignitySelectPanel : CaptionPanel
{
    protected BackgroundControl BgControl;

    public DignitySelectPanel()
    {
    }

    protected override void CreateControls()
    {
        // Set before base.CreateControls() runs, so this panel is cleaned when it is returned to.
        DontCleanPanel = false;
        base.CreateControls();

        Caption = Language.PlaceOfPower_Title_Dialog.Connected_Win_Name_AssignTitle;
        IsFlexibleWidth = IsFlexibleHeight = true;
        AddChild<BackgroundControl>(BgControl = new BackgroundControl());

        TopBorder();
        AddTopSpacing();

        BgControl.AddChild<DignityListContent>(IoCSetup.Resolve<DignityListContent>(false));
    }

    protected virtual void TopBorder()
    {
    }

    protected virtual void AddTopSpacing()
    {
        BgControl.AddChild<VBorderSpacingControl>(new VBorderSpacingControl(17));
    }
}
