using Data;
using SimpleJson;

/// <summary>
/// The running game: the signed-in user, the game dictionary and the managers that keep both in
/// step with the server.
/// </summary>
public class Game
{
	public UserData User { get; private set; }

	public GameDictionary Dictionary { get; private set; }

	public AllianceManager AllianceManager { get; private set; }

	public CityManager CityManager { get; private set; }

	public BuildingManager BuildingManager { get; private set; }

	public ChatManager ChatManager { get; private set; }

	public UnitsManager UnitsManager { get; private set; }

	public ResearchManager ResearchManager { get; private set; }

	public event EmptyHandler GameStarted;
	public event EmptyHandler GameStopped;

	/// <summary>
	/// Creates the managers; they find the game and the server through CoreBase, so both must be
	/// set first.
	/// </summary>
	public void CreateManagers()
	{
		AllianceManager = new AllianceManager();
		CityManager = new CityManager();
		BuildingManager = new BuildingManager();
		ChatManager = new ChatManager();
		UnitsManager = new UnitsManager();
		ResearchManager = new ResearchManager();
		CreateCoreManagers();
		DailyBonusManager = new DailyBonusManager();
		AllianceResearchManager = new AllianceResearchManager();
		CityManager.Init();
	}

	/// <summary>
	/// Fills the user and the dictionary from the login answer and tells the game has started.
	/// </summary>
	public void Start(JSONNode login)
	{
		Dictionary = new GameDictionary(login["dictionary"]);
		User = new UserData(login["user"]);
		if (GameStarted != null)
		{
			GameStarted();
		}
	}

	public void Stop()
	{
		if (GameStopped != null)
		{
			GameStopped();
		}
	}

	public ItemManager ItemManager { get; private set; }

	public AllianceCityManager AllianceCityManager { get; private set; }

	public UserManager UserManager { get; private set; }

	public MailManager MailManager { get; private set; }

	public TutorialManager TutorialManager { get; private set; }

	private void CreateCoreManagers()
	{
		ItemManager = new ItemManager();
		AllianceCityManager = new AllianceCityManager();
		UserManager = new UserManager();
		MailManager = new MailManager();
		TutorialManager = new TutorialManager();
		CompetitionsManager = new CompetitionsManager();
		KingdomManager = new KingdomManager();
	}

	public CompetitionsManager CompetitionsManager { get; private set; }

	public KingdomManager KingdomManager { get; private set; }
	public DailyBonusManager DailyBonusManager { get; private set; }
	public AllianceResearchManager AllianceResearchManager { get; private set; }
}
