using System;
using System.Collections;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// Runs a job on a worker thread; once it has ended, its continuation runs on the main thread, in a
/// frame of the player loop.
/// </summary>
public static class ThreadHelper
{
	public static void WaitJob(Action job, Action done)
	{
		Task task = Task.Run(job);
		CoreBase.PersistentCoroutines.StartCoroutine(Wait(task, done));
	}

	private static IEnumerator Wait(Task task, Action done)
	{
		while (!task.IsCompleted)
		{
			yield return null;
		}
		if (task.Exception != null)
		{
			Debug.LogException(task.Exception.InnerException);
		}
		done();
	}
}
