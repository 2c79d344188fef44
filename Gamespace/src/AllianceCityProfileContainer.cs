/*
 * Abstract profile container that adds the info block, the alliance block and the destroy block in
 * that fixed order. The three abstract hooks let subclasses insert spacing before and between
 * these blocks.
 */
using UnityEngine;

public abstract class AllianceCityProfileContainer : DynamicControl
{
    protected AllianceCityProfileContainer() : base("BuildingsPanel/Castle/ProfileContainer")
    {
    }


    protected override void CreateControls()
    {
        base.CreateControls();

        TopSpacing();
        
        // Each block is resolved through the IoC container, so the concrete instance comes from
        // its registration.
        AddChild(IoCSetup.Resolve<AllianceCityProfileInfoBlock>());
        
        ProfileInfoBlockSpacing();
                
        AddChild(IoCSetup.Resolve<AllianceCityProfileAllianceBlock>());

        ProfileAllianceBlockSpacing();

        AddChild(IoCSetup.Resolve<AllianceCityProfileDestroyBlock>());
    }

    protected abstract void TopSpacing();

    protected abstract void ProfileInfoBlockSpacing();

    protected abstract void ProfileAllianceBlockSpacing();
}
