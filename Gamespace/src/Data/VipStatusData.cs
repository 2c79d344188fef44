using SimpleJson;

namespace Data
{
    /// <summary>
    /// Whether the user's VIP status is running.
    /// </summary>
    public class VipStatusData : BaseData
    {
        public VipStatusData(JSONNode data) : base(data)
        {
            Status = data == null ? VipStatusType.Undefind : (VipStatusType)data["status"].AsInt;
        }

        public VipStatusType Status { get; set; }
    }
}
