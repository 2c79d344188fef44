/*
 * Placement kinds; All is member 0 and therefore the default of an uninitialized value.
 */
namespace DictionaryInfo
{
    public enum PlacementType
    {
        All,
        Fixed,
        Residential,
        Resource
    }
}
