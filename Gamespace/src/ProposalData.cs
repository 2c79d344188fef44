/// <summary>
/// An offer of the bank, as its helper formats it.
/// </summary>
public class ProposalData
{
}
