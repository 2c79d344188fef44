/*
 * Building categories; Undefined is member 0 and so the default value.
 */
namespace DictionaryInfo
{
    public enum BuildingCategory
    {
        Undefined,
        Castle,
        Administrative,
        Wall,
        Residential,
        Resource
    }
}
