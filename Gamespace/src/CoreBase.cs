using UnityEngine;

/// <summary>
/// What the whole game reaches through static members: the running core, the object that keeps
/// coroutines alive across scenes, the data folder, the game, the server link and the log.
/// </summary>
public abstract class CoreBase : MonoBehaviour
{
	public static CoreBase Instance { get; private set; }

	public static MonoBehaviour PersistentCoroutines { get; private set; }

	public static string PersistentDataPath { get; private set; }

	public static Game Game { get; protected set; }

	public static Server Server { get; protected set; }

	/// <summary>
	/// Whether assets may load in the foreground now; switched off for a while after the city changes.
	/// </summary>
	public bool AllowForegroundLoad { get; set; }

	protected virtual void Awake()
	{
		Instance = this;
		AllowForegroundLoad = true;
		PersistentCoroutines = this;
		PersistentDataPath = Application.persistentDataPath;
	}

	public static void Log(string format, params object[] args)
	{
		Debug.Log(Format(format, args));
	}

	public static void LogWarning(string format, params object[] args)
	{
		Debug.LogWarning(Format(format, args));
	}

	public static void LogError(string format, params object[] args)
	{
		Debug.LogError(Format(format, args));
	}

	private static string Format(string format, object[] args)
	{
		return args == null || args.Length == 0 ? format : string.Format(format, args);
	}
}
