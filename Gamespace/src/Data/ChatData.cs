/*
 * Reads one chat message from JSON: the sender's id and name, the phantom flag, the room type and
 * id, and the text. Afterwards only the name and the phantom flag can change, through UpdateName
 * and UpdatePhantom.
 */
using Braredex.Vikings.Server.API;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// A chat message: who wrote it, into which room, and what.
    /// </summary>
    public class ChatData : BaseData
    {
        public ChatData(JSONNode data) : base(data)
        {
            UserId = data["userId"].AsInt;
            UserName = data["userName"];
            HasPhantom = data["hasPhantom"].AsBool;
            RoomType = (ChatRoomType)data["roomType"].AsInt;
            RoomId = data["roomId"].AsInt;
            Text = data["text"];
        }

        public int UserId { get; private set; }
        public string UserName { get; private set; }
        public bool HasPhantom { get; private set; }
        public ChatRoomType RoomType { get; private set; }
        public int RoomId { get; private set; }
        public string Text { get; private set; }

        /// <summary>
        /// Lets a stored message show a sender's new name without rebuilding it from JSON.
        /// </summary>
        public void UpdateName(string name)
        {
            UserName = name;
        }

        public void UpdatePhantom(bool hasPhantom)
        {
            HasPhantom = hasPhantom;
        }
    }
}
