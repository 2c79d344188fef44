/*
 * Builds the client's model of the user from one JSON node in a single constructor pass: top-level
 * fields and collections are read first, then eight Fill helpers each read their own group of
 * keys. Most collections are dictionaries keyed by a value read from each child, so lookups such
 * as GetCity and CurrentCity go by key and yield null when it is absent. FillCore must run after
 * Alliance is set, because it takes the member list from it. Several properties have public
 * setters, so their values can change after parsing.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using SimpleJson;

namespace Data
{
    /// <summary>
    /// The signed-in user: cities, researches, marches, boosts and the players it has blacklisted.
    /// </summary>
    public class UserData : BaseData
    {
        public readonly Dictionary<int, CityData> Cities = new Dictionary<int, CityData>();
        public readonly Dictionary<int, string> BlacklistUsers = new Dictionary<int, string>();
        public readonly Dictionary<BoostType, BoostData> Boosts = new Dictionary<BoostType, BoostData>();
        public readonly List<MarchData> Marches = new List<MarchData>();
        public readonly Dictionary<string, ResearchData> ResearchQueue = new Dictionary<string, ResearchData>();

        public UserData(JSONNode data) : base(data)
        {
            Id = data["id"].AsInt;
            Name = data["name"];
            CurrentCityId = data["currentCityId"].AsInt;
            // Without an alliance node, Alliance stays null; FillCore uses that to pick a
            // stand-alone member event.
            if (data["alliance"] != null)
            {
                Alliance = new AllianceData(data["alliance"]);
            }
            foreach (JSONNode child in data["cities"].Children)
            {
                var city = new CityData(child);
                // Keyed by the parsed city id; two cities with one id leave only the last.
                Cities[city.Id] = city;
            }
            foreach (JSONNode child in data["blacklist"].Children)
            {
                BlacklistUsers[child["id"].AsInt] = child["name"];
            }
            foreach (JSONNode child in data["researchQueue"].Children)
            {
                var research = new ResearchData(child);
                // Entries are keyed by QueueKey; a repeated key keeps only the last entry.
                ResearchQueue[research.QueueKey] = research;
            }
            foreach (JSONNode child in data["marches"].Children)
            {
                // A plain list, so every entry is kept, garrisons and marches under way alike;
                // DataHelper tells them apart by CityId and IsGarrison.
                Marches.Add(new MarchData(child));
            }
            foreach (JSONNode child in data["boosts"].Children)
            {
                var boost = new BoostData(child);
                Boosts[boost.Type] = boost;
            }
            // FillCore reads Alliance, so Alliance must be set above it; the other helpers read
            // only the node.
            FillCore(data);
            FillChat(data);
            FillHeroes(data);
            FillTutorial(data);
            FillWorld(data);
            FillItemsAndRewards(data);
            FillAllianceCity(data);
            FillAllianceMarket(data);
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public int CurrentCityId { get; set; }
        public AllianceData Alliance { get; set; }

        public CityData CurrentCity
        {
            get { return GetCity(CurrentCityId); }
        }

        public CityData GetCity(int id)
        {
            CityData city;
            // TryGetValue spares callers the KeyNotFoundException an indexer would throw for an
            // unknown id.
            return Cities.TryGetValue(id, out city) ? city : null;
        }

        /// <summary>
        /// Though declared after the constructor, these initializers run before any constructor
        /// body, so the Fill helpers find the collections already created.
        /// </summary>
        public readonly Dictionary<int, ItemData> Items = new Dictionary<int, ItemData>();
        public readonly Dictionary<int, ItemData> AllianceMarketItems = new Dictionary<int, ItemData>();
        public readonly Dictionary<ResearchType, int> Researches = new Dictionary<ResearchType, int>();
        public readonly List<KeyValuePair<HelpType, string>> HelpRequests = new List<KeyValuePair<HelpType, string>>();
        public AllianceMemberEventData AllianceMembers { get; set; }
        public AllianceMemberRoleType AllianceRole { get; set; }
        public int AllianceMarketHistoryCount { get; set; }
        public long Money { get; set; }
        public int BookmarkQuantity { get; set; }
        public bool ForceTutorialFinished { get; private set; }

        /// <summary>
        /// Whether the user has already asked the alliance to help with this queue entry.
        /// </summary>
        public bool ContainsUserHelpRequest(HelpType type, string queueKey)
        {
            // KeyValuePair compares key and value, so both the help type and the queue key must
            // match; the same queue key under another type does not count.
            return HelpRequests.Contains(new KeyValuePair<HelpType, string>(type, queueKey));
        }

        private void FillCore(JSONNode data)
        {
            // The double is truncated toward zero into a long, e.g. 1234.9 becomes 1234.
            Money = (long)data["money"].AsDouble;
            BookmarkQuantity = data["bookmarkQuantity"].AsInt;
            ForceTutorialFinished = data["forceTutorialFinished"].AsBool;
            AllianceRole = (AllianceMemberRoleType)data["allianceRole"].AsInt;
            // Without an alliance, a member event built from a null node is used, so
            // AllianceMembers is not null and GetUserName can search its List directly.
            AllianceMembers = Alliance != null ? Alliance.Members : new AllianceMemberEventData(null);
            // Read straight from the alliance node, with 0 when there is none.
            AllianceMarketHistoryCount = data["alliance"] == null ? 0 : data["alliance"]["marketHistoryCount"].AsInt;
            foreach (JSONNode child in data["items"].Children)
            {
                var item = new ItemData(child);
                Items[item.Id] = item;
            }
            foreach (JSONNode child in data["allianceMarketItems"].Children)
            {
                var item = new ItemData(child);
                AllianceMarketItems[item.Id] = item;
            }
            foreach (JSONNode child in data["researches"].Children)
            {
                // Learnt levels by research type; GetUserResearchLevel returns 0 for a type
                // missing here.
                Researches[(ResearchType)child["type"].AsInt] = child["level"].AsInt;
            }
            foreach (JSONNode child in data["helpRequests"].Children)
            {
                // A list, so duplicate requests are all kept; ContainsUserHelpRequest finds any of
                // them.
                HelpRequests.Add(new KeyValuePair<HelpType, string>((HelpType)child["type"].AsInt, child["queueKey"]));
            }
        }

        public readonly Dictionary<int, ProtectionType> Armors = new Dictionary<int, ProtectionType>();
        public int Fraction { get; set; }

        /// <summary>
        /// The user's fraction and the equipment the user holds for the heroes.
        /// </summary>
        private void FillHeroes(JSONNode data)
        {
            // DataHelper picks the second set of hero names and descriptions for 2 and the first
            // for any other value, and indexes hero skins by it.
            Fraction = data["fraction"].AsInt;
            foreach (JSONNode child in data["armors"].Children)
            {
                // Armour id mapped to its slot; CountUserArmors counts the entries per slot.
                Armors[child["id"].AsInt] = (ProtectionType)child["protectionType"].AsInt;
            }
        }

        /// <summary>
        /// The quest of the forced tutorial the user is at, and how far it has got.
        /// </summary>
        public int TutorialQuestId { get; set; }
        public QuestStatus TutorialQuestStatus { get; set; }

        private void FillTutorial(JSONNode data)
        {
            // Without a tutorialQuest node both properties keep their defaults: 0 and the enum's
            // zero value.
            JSONNode quest = data["tutorialQuest"];
            if (quest != null)
            {
                TutorialQuestId = quest["id"].AsInt;
                TutorialQuestStatus = (QuestStatus)quest["status"].AsInt;
            }
        }

        public readonly Dictionary<int, CompetitionData> Competitions = new Dictionary<int, CompetitionData>();
        public readonly Dictionary<int, BookmarkData> Bookmarks = new Dictionary<int, BookmarkData>();

        private void FillChat(JSONNode data)
        {
            foreach (JSONNode child in data["competitions"].Children)
            {
                var competition = new CompetitionData(child);
                // Competitions are keyed by TimerId, not by an id of their own.
                Competitions[competition.TimerId] = competition;
            }
            foreach (JSONNode child in data["bookmarks"].Children)
            {
                var bookmark = new BookmarkData(child);
                Bookmarks[bookmark.Id] = bookmark;
            }
        }

        /// <summary>
        /// Keys are compared with PointComparer rather than Point's own equality.
        /// </summary>
        public readonly Dictionary<Point, WorldLocationData> WorldLocations = new Dictionary<Point, WorldLocationData>(new PointComparer());
        public CityPhantomData CityPhantom { get; set; }

        /// <summary>
        /// The kingdom of the user's castle, the home the user fights for even from a city elsewhere.
        /// </summary>
        public int GetUserBaseKingdomId()
        {
            // The first castle in enumeration order wins, and its Point.Z is taken as the kingdom
            // id; e.g. a castle at Z 3 gives 3 even while the current city stands at Z 5.
            foreach (CityData city in Cities.Values)
            {
                if (city.Type == CityType.Castle)
                {
                    return city.Point.Z;
                }
            }
            // With no castle, the current city's kingdom is used, and 0 when CurrentCityId names
            // no city.
            return CurrentCity == null ? 0 : CurrentCity.Point.Z;
        }

        private void FillWorld(JSONNode data)
        {
            foreach (JSONNode child in data["worldLocations"].Children)
            {
                var location = new WorldLocationData(child);
                // A later cell at the same point replaces the earlier one.
                WorldLocations[location.Point] = location;
            }
            if (data["cityPhantom"] != null)
            {
                CityPhantom = new CityPhantomData(data["cityPhantom"]);
            }
        }

        public readonly Dictionary<int, MaterialData> Materials = new Dictionary<int, MaterialData>();
        public VipStatusData VipStatusData { get; set; }

        /// <summary>
        /// The day of the login bonus waiting to be taken, -1 when there is none.
        /// </summary>
        public int DailyLoginBonusId { get; set; }

        private void FillItemsAndRewards(JSONNode data)
        {
            foreach (JSONNode child in data["materials"].Children)
            {
                var material = new MaterialData(child);
                Materials[material.Id] = material;
            }
            // Always created: the VipStatusData constructor turns a null node into the Undefind
            // status, so this property is not left null here.
            VipStatusData = new VipStatusData(data["vip"]);
            // -1 marks no bonus waiting.
            DailyLoginBonusId = data["dailyLoginBonus"] != null ? data["dailyLoginBonus"].AsInt : -1;
        }
    
        public AllianceCity AllianceCity { get; set; }

        private void FillAllianceCity(JSONNode data)
        {
            // Without the node AllianceCity stays null, and DataHelper's alliance-city lookups
            // then give 0 or null.
            if (data["allianceCity"] != null)
            {
                AllianceCity = new AllianceCity(data["allianceCity"]);
            }
        }

        /// <summary>
        /// The points the user spends in the clan store: prowess (valour) points buy its items, loyalty
        /// points procure them from the catalogue.
        /// </summary>
        public int ValourPoints { get; private set; }
        public int LoyaltyPoints { get; private set; }

        private void FillAllianceMarket(JSONNode data)
        {
            // Both counts are read from the user node's top level, not from the alliance node.
            ValourPoints = data["valourPoints"].AsInt;
            LoyaltyPoints = data["loyaltyPoints"].AsInt;
        }
    }
}
