using System.Collections;
using System.Collections.Generic;
using Data;

/// <summary>
/// The base of the game's managers: the game and its user, and the countdowns of queued work,
/// which are marked fired when their time is up.
/// </summary>
public abstract class BaseManager
{
	private static readonly List<ITimerData> _timers = new List<ITimerData>();

	protected static Game Game
	{
		get { return CoreBase.Game; }
	}

	public static UserData User
	{
		get { return CoreBase.Game.User; }
	}

	protected CityData GetCity(int id)
	{
		return User.GetCity(id);
	}

	protected void AddTimer(ITimerData timer)
	{
		if (_timers.Count == 0)
		{
			CoreBase.PersistentCoroutines.StartCoroutine(TimersCoroutine());
		}
		_timers.Add(timer);
	}

	protected void RemoveTimer(ITimerData timer)
	{
		_timers.Remove(timer);
	}

	private static IEnumerator TimersCoroutine()
	{
		while (_timers.Count > 0)
		{
			foreach (ITimerData timer in _timers)
			{
				if (!timer.Fired && timer.RemainingTime <= 0)
				{
					timer.Fired = true;
				}
			}
			yield return null;
		}
	}
}
