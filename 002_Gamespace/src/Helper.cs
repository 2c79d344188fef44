using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Small shared tools: delayed calls and text formatting.
/// </summary>
public static class Helper
{
	public static void Wait(float seconds, Action action, string name = null)
	{
		CoreBase.PersistentCoroutines.StartCoroutine(WaitCoroutine(new WaitForSeconds(seconds), action));
	}

	public static void Wait1Frame(Action action)
	{
		CoreBase.PersistentCoroutines.StartCoroutine(WaitCoroutine(null, action));
	}

	private static IEnumerator WaitCoroutine(YieldInstruction wait, Action action)
	{
		yield return wait;
		action();
	}
}
