/*
 * Buffers incoming chat messages per room, keeping at most MAX_MESSAGES_PER_ROOM in each. Global,
 * alliance, alliance-leadership and enemy-kingdom rooms each have their own list, and private
 * rooms are looked up by room id. Server chat events feed the buffers, and the MessagesAdded event
 * fires after each stored message. The four shared lists are emptied when the game stops or the
 * server sends a chat clean event. The alliance list is also emptied when the player's alliance is
 * removed. Player name and phantom updates are written back into buffered messages.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;

//---------------------------------------
/// <summary>
/// Manage message chat
/// </summary>
public class ChatManager : BaseManager
{
    /// <summary>
    /// The cap applies to each room separately. When a message pushes a room past it, the oldest
    /// messages are dropped from the front.
    /// </summary>
    public const int MAX_MESSAGES_PER_ROOM = 50;

    //---------------------------------------
    public event ParameterHandler<Data.ChatData> MessagesAdded;
    public event EmptyHandler UpdateAllianceMessages;
    public event ParameterHandler<ChatRoomType> ChatSelected;

    //---------------------------------------
    private readonly List<Data.ChatData> publicMessages = new List<Data.ChatData>();
    private readonly List<Data.ChatData> allianceMessages = new List<Data.ChatData>();
    private readonly List<Data.ChatData> allianceLeadersMessages = new List<Data.ChatData>();
    private readonly List<Data.ChatData> enemyKingdomMessages = new List<Data.ChatData>();
    private ChatRoomType _selectedChat = ChatRoomType.Global;
    /// <summary>
    /// Holds private-room buffers, keyed by room id. Entries are created on the first message and
    /// are never cleared by ClearMessages or ClearRoom.
    /// </summary>
    private readonly Dictionary<int, List<Data.ChatData>> roomsMessages = new Dictionary<int, List<Data.ChatData>>();

    //---------------------------------------
    public ChatRoomType SelectedChat
    {
        get { return _selectedChat; }
        set
        {
            // Setting the same room again does nothing, so ChatSelected fires only on a real
            // change.
            if (_selectedChat == value) return;
            _selectedChat = value;
            if (ChatSelected != null) ChatSelected(_selectedChat);
        }
    }

    //---------------------------------------
    public ChatManager()
    {
        CoreBase.Server.Chat.ChatMessageReceivedEvent += ChatMessageReceivedHandler;
        // The clean event uses the parameterless overload, so it empties the four shared rooms
        // rather than adding a message.
        CoreBase.Server.Chat.ChatCleanEvent += ChatMessageReceivedHandler;
        CoreBase.Server.Chat.ChatMessageUserNameUdateEvent += ChatOnChatMessageUserNameUdateEvent;
        CoreBase.Game.AllianceManager.AllianceChanged += AllianceChanged;
        CoreBase.Game.GameStopped += GameStoppedHandler;
    }

    //---------------------------------------
    private void GameStoppedHandler()
    {
        ClearMessages();
    }

    //---------------------------------------
    private void ChatMessageReceivedHandler()
    {
        ClearMessages();
    }

    //---------------------------------------
    private void ChatOnChatMessageUserNameUdateEvent(int userId, string name, bool hasPhantom)
    {
        for (int i = 0; i < publicMessages.Count; i++)
        {
            var message = publicMessages[i];
            if (message.UserId == userId)
            {
                message.UpdateName(name);
                message.UpdatePhantom(hasPhantom);
            }
        }

        for (int i = 0; i < allianceMessages.Count; i++)
        {
            var message = allianceMessages[i];
            if (message.UserId == userId)
            {
                message.UpdateName(name);
                message.UpdatePhantom(hasPhantom);
            }
        }

        for (int i = 0; i < allianceLeadersMessages.Count; i++)
        {
            var message = allianceLeadersMessages[i];
            if (message.UserId == userId)
            {
                message.UpdateName(name);
                message.UpdatePhantom(hasPhantom);
            }
        }

        for (int i = 0; i < enemyKingdomMessages.Count; i++)
        {
            var message = enemyKingdomMessages[i];
            if (message.UserId == userId)
            {
                message.UpdateName(name);
                message.UpdatePhantom(hasPhantom);
            }
        }
    }

    //---------------------------------------
    void AllianceChanged(UpdateTypes type)
    {
        // Joining or updating an alliance keeps the buffer. Only removal empties it, so messages
        // from a former alliance don't linger.
        if (type != UpdateTypes.Remove) return; // Ignore all but delete

        allianceMessages.Clear();

        if (UpdateAllianceMessages != null) UpdateAllianceMessages();
    }

    //---------------------------------------
    public void ClearRoom(ChatRoomType type)
    {
        switch (type)
        {
            case ChatRoomType.Alliance:
                allianceMessages.Clear();
                break;
            case ChatRoomType.Global:
                publicMessages.Clear();
                break;
            case ChatRoomType.EnemyKingdom:
                enemyKingdomMessages.Clear();
                break;
            case ChatRoomType.AllianceLeadership:
                allianceLeadersMessages.Clear();
                break;
        }
    }

    public void ClearMessages()
    {
        publicMessages.Clear();
        allianceMessages.Clear();
        allianceLeadersMessages.Clear();
        enemyKingdomMessages.Clear();
    }

    //---------------------------------------
    private void ChatMessageReceivedHandler(Data.ChatData messageData)
    {
        // Messages from blacklisted users are dropped before storage, and MessagesAdded is not
        // raised for them.
        if (CoreBase.Game.User.BlacklistUsers.ContainsKey(messageData.UserId))
            return;
        switch (messageData.RoomType)
        {
            case ChatRoomType.Alliance:
                allianceMessages.Add(messageData);
                // With the cap at 50, a 51st message gives RemoveRange(0, 1), which removes the
                // oldest and leaves the newest 50.
                if (allianceMessages.Count > MAX_MESSAGES_PER_ROOM)
                    allianceMessages.RemoveRange(0, allianceMessages.Count - MAX_MESSAGES_PER_ROOM);
                break;
            case ChatRoomType.Global:
                publicMessages.Add(messageData);
                if (publicMessages.Count > MAX_MESSAGES_PER_ROOM)
                    publicMessages.RemoveRange(0, publicMessages.Count - MAX_MESSAGES_PER_ROOM);
                break;
            case ChatRoomType.AllianceLeadership:
                allianceLeadersMessages.Add(messageData);
                if (allianceLeadersMessages.Count > MAX_MESSAGES_PER_ROOM)
                    allianceLeadersMessages.RemoveRange(0, allianceLeadersMessages.Count - MAX_MESSAGES_PER_ROOM);
                break;
            case ChatRoomType.EnemyKingdom:
                enemyKingdomMessages.Add(messageData);
                if (enemyKingdomMessages.Count > MAX_MESSAGES_PER_ROOM)
                    enemyKingdomMessages.RemoveRange(0, enemyKingdomMessages.Count - MAX_MESSAGES_PER_ROOM);
                break;
            case ChatRoomType.Private:
                if (!roomsMessages.ContainsKey(messageData.RoomId))
                    roomsMessages[messageData.RoomId] = new List<Data.ChatData>();
                roomsMessages[messageData.RoomId].Add(messageData);
                if (roomsMessages[messageData.RoomId].Count > MAX_MESSAGES_PER_ROOM)
                    roomsMessages[messageData.RoomId].RemoveRange(0, roomsMessages[messageData.RoomId].Count - MAX_MESSAGES_PER_ROOM);
                break;
        }

        if (MessagesAdded != null) MessagesAdded(messageData);
    }

    //---------------------------------------
    public List<Data.ChatData> GetMessages(ChatRoomType room, int roomId = 0)
    {
        // Shared rooms return a new copy, so callers can't change the buffers. A known private
        // room returns its stored list itself. An unknown room id returns a new empty list.
        switch (room)
        {
            case ChatRoomType.Alliance:
                return new List<Data.ChatData>(allianceMessages);
            case ChatRoomType.Global:
                return new List<Data.ChatData>(publicMessages);
            case ChatRoomType.EnemyKingdom:
                return new List<Data.ChatData>(enemyKingdomMessages);
            case ChatRoomType.AllianceLeadership:
                return new List<Data.ChatData>(allianceLeadersMessages);
            default:
                if (!roomsMessages.ContainsKey(roomId))
                    return new List<Data.ChatData>();
                return roomsMessages[roomId];
        }
    }
}
