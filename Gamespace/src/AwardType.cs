/// <summary>
/// Kinds of award: experience, money, items, resources, units, materials or VIP points.
/// </summary>
public enum AwardType
{
    Undefined,
    Xp,
    Money,
    Item,
    Resource,
    Unit,
    Material,
    VipPoint
}
