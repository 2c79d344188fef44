/// <summary>
/// Purchase outcome: success, fail, cancel, or undefined by default.
/// </summary>
public enum PurchaseState
{
    Undefined,
    Success,
    Fail,
    Cancel
}
