using System;
using System.Collections;
using System.Collections.Generic;
using BundleCaching;
using UnityEngine;

/// <summary>
/// Loads assets of one kind from bundles through the bundle cache and keeps each until it is
/// unloaded. An asset is known by its path with or without the bundle extension. A bundle that
/// fails, or holds no asset of this kind, gives the placeholder made from the path (or null).
/// </summary>
public class AssetsLoader<T> where T : class
{
	private const string BUNDLE_EXTENSION = ".unity3d";

	private readonly Func<string, T> _placeholder;
	private readonly Dictionary<string, T> _assets = new Dictionary<string, T>();
	private readonly Dictionary<string, string> _bundleUrls = new Dictionary<string, string>();

	public AssetsLoader(Func<string, T> placeholder)
	{
		_placeholder = placeholder;
	}

	/// <summary>
	/// Hands the asset to the waiter once it is loaded. A foreground load waits while the core holds
	/// such loads back; attemptCount is how many times a download is tried.
	/// </summary>
	public void Load(LoadWaiter<T> waiter, string url, bool background = false, int attemptCount = 3)
	{
		T asset;
		if (_assets.TryGetValue(GetPath(url), out asset))
		{
			waiter.Done(asset);
			return;
		}
		CoreBase.PersistentCoroutines.StartCoroutine(LoadCoroutine(waiter, url, background, attemptCount));
	}

	/// <summary>
	/// Forgets the asset. Normal unloads its bundle with everything loaded from it, Immediately
	/// unloads the bundle at once but leaves the asset to whoever holds it, NormalSkipUnload keeps
	/// the bundle.
	/// </summary>
	public void UnloadAsset(string url, UnloadType type = UnloadType.Normal)
	{
		if (url == null)
		{
			return;
		}
		string path = GetPath(url);
		string bundleUrl;
		_assets.Remove(path);
		if (type == UnloadType.NormalSkipUnload || !_bundleUrls.TryGetValue(path, out bundleUrl))
		{
			return;
		}
		_bundleUrls.Remove(path);
		Bundle bundle = BundleCache.Instance.Get(bundleUrl);
		if (bundle != null)
		{
			bundle.Unload(type == UnloadType.Normal);
		}
	}

	private IEnumerator LoadCoroutine(LoadWaiter<T> waiter, string url, bool background, int attemptCount)
	{
		while (!BundleCache.Instance.IsReady || (!background && !CoreBase.Instance.AllowForegroundLoad))
		{
			yield return null;
		}
		string path = GetPath(url);
		Bundle bundle = BundleCache.Instance.Get(url);
		bundle.LoadAttemptCount = attemptCount;
		bool answered = false;
		bundle.Load(false, b => answered = true);
		// A bundle already loading for another caller answers only that caller.
		while (!answered && !bundle.IsCreated && !bundle.IsError)
		{
			yield return null;
		}
		_bundleUrls[path] = url;
		T asset = bundle.Asset == null ? null : bundle.Asset.mainAsset as T;
		if (bundle.IsError)
		{
			CoreBase.LogWarning("AssetsLoader: {0} not loaded: {1}", url, bundle.Error);
		}
		if (asset == null && _placeholder != null)
		{
			asset = _placeholder(path);
		}
		if (asset != null)
		{
			_assets[path] = asset;
		}
		waiter.Done(asset);
	}

	private static string GetPath(string url)
	{
		return url.EndsWith(BUNDLE_EXTENSION) ? url.Substring(0, url.Length - BUNDLE_EXTENSION.Length) : url;
	}
}
