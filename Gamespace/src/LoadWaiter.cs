using System;

/// <summary>
/// A request for an asset: who asked and what to do with it once loaded. Preload marks a load made
/// ahead of use.
/// </summary>
public class LoadWaiter<T>
{
	public bool Preload;

	public object sender;

	public Action<T> Callback;

	/// <summary>
	/// The sender is gone once it is a destroyed object or a cleaned control.
	/// </summary>
	public bool IsSenderAlive
	{
		get
		{
			if (sender is UnityEngine.Object)
			{
				return (UnityEngine.Object)sender;
			}
			var control = sender as DynamicControl;
			return control == null || control.Instance != null;
		}
	}

	/// <summary>
	/// Hands the loaded asset to Callback, unless the sender is gone.
	/// </summary>
	public void Done(T asset)
	{
		if (Callback != null && IsSenderAlive)
		{
			Callback(asset);
		}
	}
}
