using System;
using System.Collections;
using System.IO;
using BundleCaching;
using SimpleJson;
using UnityEngine;

/// <summary>
/// The scene's root object, the one the player starts: it loads the texts, shows the preloader
/// while it signs in to the game server, then starts the game.
/// </summary>
public class Core : CoreBase
{
	private const float TipSeconds = 2f;

	private GameObject _spinner;

	protected override void Awake()
	{
		base.Awake();
		AddChild<PanelManager>();
		AddChild<SoundManager>();
		AddChild<ViewSwitcher>();
		AddChild<CityView_v2>();
		AddChild<KingdomView_v2>();
		BundleCache.RootUrlPath = BundlesUrl;
	}

	private void AddChild<T>() where T : MonoBehaviour, new()
	{
		new GameObject(typeof(T).Name).AddComponent<T>().transform.SetParent(transform);
	}

	private IEnumerator Start()
	{
		Language.initialize(Resources.Load<TextAsset>("Language").text);
		_spinner = new GameObject("PreloaderSpinner");
		_spinner.transform.SetParent(transform);
		_spinner.AddComponent<PreloaderSinRotate>().Distance_XYZ = new Vector3(0, 0, 30);
		Log(Language.Preloader.WarningDownloadingGameFirstStartCanSlow);
		Server = new Server();
		Game = new Game();
		Game.CreateManagers();
		Server.User.LoggedIn += LoggedInHandler;
		Server.User.Login();
		foreach (JSONNode tip in Language.Preloader.PhrasesAnDTips)
		{
			if (_spinner == null)
			{
				yield break;
			}
			Log(tip);
			yield return new WaitForSeconds(TipSeconds);
		}
	}

	private void LoggedInHandler(JSONNode data)
	{
		Server.User.LoggedIn -= LoggedInHandler;
		Destroy(_spinner);
		Game.Start(data);
		CityView_v2.Instance.Build();
		Log("Signed in as {0}", Game.User.Name);
		Game.DailyBonusManager.ShowDailyLoginBonus();
	}

	/// <summary>
	/// Where the bundle cache downloads from (a setting): by default the "bundles" folder beside the
	/// program.
	/// </summary>
	public static string BundlesUrl = new Uri(Path.Combine(AppContext.BaseDirectory, "bundles") + Path.DirectorySeparatorChar).AbsoluteUri;
}
