namespace Gamespace
{
    /// <summary>
    /// The profile tab of the clan city centre, on the default prefab.
    /// </summary>
    public class AllianceCityProfileContent : global::AllianceCityProfileContent
    {
        public AllianceCityProfileContent()
        {
        }
    }
}
