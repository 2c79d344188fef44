/*
 * Shaded empty dialog that shows an optional caption and then one daily login bonus block resolved
 * from the IoC container.
 */
using UnityEngine;
public class DailyLoginBonusPanel : DynamicDialog
{
    public DailyLoginBonusPanel() : base("EmptyDialogWithShading")
    {
    }

    protected virtual void AddCaption()
    {
    }

    // Create the actual controls
    protected override void CreateControls()
    {
        base.CreateControls();

        AddCaption();
        AddChild<DailyLoginBonusBlock>(IoCSetup.Resolve<DailyLoginBonusBlock>());
    }
}
