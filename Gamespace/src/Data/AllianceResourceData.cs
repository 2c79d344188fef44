/*
 * Reads one alliance resource from JSON: its type, cast from an integer, and its amount as a
 * double. Both stay fixed after construction.
 */
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// An alliance resource the alliance city holds.
    /// </summary>
    public class AllianceResourceData : BaseData
    {
        public AllianceResourceData(JSONNode data) : base(data)
        {
            Type = (AllianceResourceType)data["type"].AsInt;
            Value = data["value"].AsDouble;
        }

        public AllianceResourceType Type { get; private set; }
        public double Value { get; private set; }
    }
}
