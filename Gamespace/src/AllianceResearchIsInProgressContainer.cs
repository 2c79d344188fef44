/*
 * Fixed-size 566 by 476 modal backdrop whose only added child is the resolved in-progress research
 * content.
 */
using UnityEngine;

public class AllianceResearchIsInProgressContainer : FixedSizeDynamicContent
{
    public AllianceResearchIsInProgressContainer()
        : base("EnemyPlayerPanel/Modal/DialogBack", new Point(566, 476, 0))
    {
    }

    #region Overrides of DynamicControl

    protected override void CreateControls()
    {
        base.CreateControls();
        AddChild(IoCSetup.Resolve<AllianceResearchIsInProgressContent>());
    }
    #endregion
}
