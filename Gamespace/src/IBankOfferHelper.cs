/// <summary>
/// Bank offer layout hooks: child offset, spacing before, between and after, and proposal bonus
/// texts.
/// </summary>
public interface IBankOfferHelper
{
    int ChildPositionOffset { get; }

    void AddPreSpacing(DynamicControl layout);
    void AddMidSpacing(DynamicControl layout);
    void AddPostSpacing(DynamicControl layout);
    string GetAdditionalPercentageValue(ProposalData data);
    string GetAdditionalGoldValue(ProposalData data);
}
