/// <summary>
/// VIP status: undefined by default, inactive or active.
/// </summary>
public enum VipStatusType
{
    Undefind,
    InActive,
    Active
}
