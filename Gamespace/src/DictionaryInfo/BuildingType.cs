namespace DictionaryInfo
{
    /// <summary>
    /// What a building of the dictionary is, as the screens and tutorials tell buildings apart.
    /// </summary>
    public enum BuildingType
    {
        Barracks,
        Food,
        Academy,
        Forge,
        AllianceCityCenter
    }
}
