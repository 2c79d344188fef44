/*
 * Tracks one cached bundle, named by a tag and a URL, and loads it from the first source that has
 * it: a TextAsset in Resources named after the URL, then the file in the cache directory, then a
 * BundleLoader download that writes that file and loads it locally. Load queues callbacks while
 * State is Loading. Each path ends in FireLoadCallbacks once State reaches Created or Error.
 * Coroutines run on the BundleCache object, and their handles are kept so Unload can stop them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using SimpleJson;
using UnityEngine;

namespace BundleCaching
{
	public class Bundle
	{
		private IEnumerator _loadWebNoCacheCoroutine;

		private IEnumerator _loadLocalCoroutine;

		/// <summary>
		/// Non-null only while a web download runs; both loader handlers reset it to null.
		/// </summary>
		private BundleLoader _loader;

		private readonly List<LoadCallback> _loadCallbacks = new List<LoadCallback>();

		public int LoadAttemptCount;

		string LocalUrl
		{
			get
			{
				string text = "file://" + FilePath;
				if (Application.isEditor)
				{
					text = "file:///" + FilePath;
				}
				return text;
			}
		}

		public bool IsUnityBundle { get; private set; }

		public string Tag { get; private set; }

		public string ShortTag
		{
			get
			{
				return Bundle.GetShortTag(Tag);
			}
		}

		public string Url { get; private set; }

		public BundleState State { get; private set; }

		public String Error { get; private set; }

		public bool IsLoaded
		{
			get
			{
				return State >= BundleState.Loaded;
			}
		}

		public bool IsCreated
		{
			get
			{
				return State >= BundleState.Created;
			}
		}

		public bool IsError
		{
			get
			{
				return State == BundleState.Error;
			}
		}

		/// <summary>
		/// True only after a load stored the marker 'diskSpace' in Error, which LoadLocalCoroutine
		/// and BundleLoader use to report low free space.
		/// </summary>
		public bool IsFreeSpaceError
		{
			get
			{
				return State == BundleState.Error && string.Compare(Error, "diskSpace", StringComparison.InvariantCultureIgnoreCase) == 0;
			}
		}

		public AssetBundle Asset { get; private set; }

		public bool IsNativeResource
		{
			get
			{
				return BundleCache.Instance.IsNativeCached(Url);
			}
		}

		/// <summary>
		/// Derived on each read from Tag and IsUnityBundle under BundleCache.CacheDir, so
		/// BundleCache must be initialised before any path is asked for.
		/// </summary>
		public string FilePath
		{
			get
			{
				return GetLocalFilePath(Tag, IsUnityBundle, Url);
			}
		}

		public bool IsFileCached
		{
			get
			{
				return File.Exists(FilePath);
			}
		}

		/// <summary>
		/// Uses version 1, the same version LoadLocalCoroutine passes to LoadFromCacheOrDownload.
		/// </summary>
		public bool IsUnityCached
		{
			get
			{
				return Caching.IsVersionCached(LocalUrl, 1);
			}
		}

		/// <summary>
		/// Reports web download progress only; it is 0 whenever no loader exists, including after
		/// the download finished or failed.
		/// </summary>
		public float LoadingProgress
		{
			get
			{
				return (_loader != null) ? _loader.Progress : 0f;
			}
		}

		public bool IsInResources
		{
			get
			{
				string internalResourcePath = GetInternalResourcePath();
				TextAsset textAsset = (Resources.Load(internalResourcePath) as TextAsset);
				return textAsset != null;
			}
		}

		protected Bundle()
		{
			this.LoadAttemptCount = 3;
		}

		/// <summary>
		/// Rebuilds a bundle from one entry of the cache's info file; a bundle whose file is
		/// already on disk starts as Loaded, so a preload Load answers it at once.
		/// </summary>
		internal static Bundle FromJson(JSONNode node)
		{
			Bundle bundle = new Bundle();
			bundle.Tag = node["tag"];
			bundle.Url = node["url"];
			// The .unity3d suffix decides both the file name and whether local loading goes
			// through WWW and Caching or only marks the bundle Created.
			bundle.IsUnityBundle = bundle.Url.EndsWith(".unity3d");
			if (bundle.IsFileCached)
			{
				bundle.State = BundleState.Loaded;
			}
			return bundle;
		}

		internal static Bundle FromUrl(string url)
		{
			Bundle bundle = new Bundle();
			bundle.Tag = GetValidTag();
			bundle.Url = url;
			bundle.IsUnityBundle = bundle.Url.EndsWith(".unity3d");
			if (bundle.IsFileCached)
			{
				bundle.State = BundleState.Loaded;
			}
			return bundle;
		}

		private static string GetShortTag(string tag)
		{
			return (tag != null && tag.Length > 2) ? tag.Substring(0, 2) : "__";
		}

		/// <summary>
		/// Example: tag 'ab12' for a Unity bundle maps to CacheDir/ab/ab12.unity3d, with
		/// backslashes turned into '/'; tags of two characters or fewer use the '__' folder.
		/// </summary>
		private static string GetLocalFilePath(string tag, bool isUnityBundle, string url = null)
		{
			string shortTag = GetShortTag(tag);
			string path = Path.Combine(Path.Combine(BundleCache.CacheDir, shortTag), tag).Replace('\\', '/');
			if (isUnityBundle)
			{
				path += ".unity3d";
			}
			return path;
		}

		private static string GetValidTag()
		{
			string tag;
			do
			{
				tag = Guid.NewGuid().ToString();
			}
			while (File.Exists(GetLocalFilePath(tag, true, null)) || File.Exists(GetLocalFilePath(tag, false, null)));
			return tag;
		}

		/// <summary>
		/// Error is reset to Empty so a failed bundle can be retried, and a call made while Loading
		/// returns without queuing its callback. Created answers at once, and Loaded does so only
		/// for a preload, because other callers need Asset.
		/// </summary>
		public void Load(bool preload = false, Action<Bundle> callback = null)
		{
			if (State == BundleState.Error)
			{
				State = BundleState.Empty;
			}
			if (State == BundleState.Loading)
			{
				return;
			}
			if (State == BundleState.Created || (State == BundleState.Loaded && preload))
			{
				if (callback != null)
				{
					callback(this);
				}
			}
			else
			{
				Error = string.Empty;
				State = BundleState.Loading;
				this._loadCallbacks.Add(new LoadCallback
				{
					Callback = callback,
					IsPreload = preload
				});
				// Sources are tried as Resources, cache file, then web; the first two return true
				// once they have either finished synchronously or started a coroutine.
				if (this.TryLoadFromResources())
				{
					return;
				}
				if (this.TryLoadLocal())
				{
					return;
				}
				this.TryLoadWeb();
			}
		}

		/// <summary>
		/// Should unload from memory the asset and resources.
		/// </summary>
		/// <param name="unloadResources"><c>True</c> unload images, clips, and all subasset loaded from <see cref="AssetBundle"/>;
		/// <c>False</c> - unload only <see cref="AssetBundle"/>.</param>
		public void Unload(bool unloadResources = false)
		{
			if (Asset != null && !CanUnload(Asset))
			{
				return;
			}
			// A bundle that had an Asset drops back to Loaded because its file stays on disk;
			// otherwise it becomes Empty.
			State = (Asset != null ? BundleState.Loaded : BundleState.Empty);
			if (Asset != null)
			{
				Asset.Unload(unloadResources);
			}
			Asset = null;

			if (_loadWebNoCacheCoroutine != null)
				BundleCache.Instance.StopCoroutine(_loadWebNoCacheCoroutine);
			_loadWebNoCacheCoroutine = null;
			if (_loadLocalCoroutine != null)
				BundleCache.Instance.StopCoroutine(_loadLocalCoroutine);
			_loadLocalCoroutine = null;

			// Stopping an active loader also deletes the bundle's file at FilePath.
			if (_loader != null)
				_loader.Stop();
			_loader = null;
		}

		/// <summary>
		/// Determines if the current bundle can be unloaded from memory.
		/// </summary>
		private bool CanUnload(AssetBundle asset)
		{
			var audioClip = asset.mainAsset as AudioClip;
			var res = audioClip == null || audioClip.loadType != AudioClipLoadType.Streaming;
			return res;
		}

		/// <summary>
		/// Resets State and deletes the cached file but leaves Asset and the cache registries as
		/// they are; BundleCache.Remove drops the registry entries first.
		/// </summary>
		public void Remove()
		{
			State = BundleState.Empty;
			if (File.Exists(FilePath))
			{
				File.Delete(FilePath);
			}
		}

		public override string ToString()
		{
			return (string.Format("Url:'{0}', Tag:'{1}', State:'{2}'", Url, Tag, State));
		}

		private void FireLoadCallbacks()
		{
			var callbacks = new List<LoadCallback>(_loadCallbacks);
			// Clearing before firing answers each queued Load once, and keeps Loads queued by a callback.
			_loadCallbacks.Clear();
			for (int i = 0; i < callbacks.Count; i++)
			{
				var callback = callbacks[i].Callback;
				if (callback != null)
				{
					callback(this);
				}
			}
		}

		/// <summary>
		/// Also returns true for an empty queue; when true, the file on disk is enough and no
		/// bundle is read into memory.
		/// </summary>
		private bool IsOnlyPrealod()
		{
			for (int i = 0; i < _loadCallbacks.Count; i++)
			{
				var callback = _loadCallbacks[i];
				if (!callback.IsPreload)
				{
					return false;
				}
			}
			return true;
		}

		private bool TryLoadLocal()
		{
			if (!IsFileCached)
			{
				return false;
			}
			if (IsOnlyPrealod())
			{
				State = BundleState.Loaded;
				FireLoadCallbacks();
				return true;
			}
			if (_loadLocalCoroutine == null)
				BundleCache.Instance.StartCoroutine(_loadLocalCoroutine = LoadLocalCoroutine());
			return true;
		}

		private void TryLoadWeb()
		{
			if (_loader != null)
			{
				return;
			}
			// The loader's coroutine yields before doing anything, so handlers attached after
			// construction still receive every event.
			_loader = new BundleLoader(this, LoadAttemptCount);
			_loader.Error += LoadErrorHandler;
			_loader.Done += LoadDoneHandler;
		}

		private bool TryLoadWebNoCache()
		{
			if (IsOnlyPrealod())
			{
				State = BundleState.Loaded;
				FireLoadCallbacks();
				return true;
			}
			if (_loadWebNoCacheCoroutine == null)
			{
				_loadWebNoCacheCoroutine = LoadWebNoCacheCoroutine();
				BundleCache.Instance.StartCoroutine(_loadWebNoCacheCoroutine);
			}
			return true;
		}

		private IEnumerator LoadWebNoCacheCoroutine()
		{
			yield return null;
			if (!IsUnityBundle)
			{
				State = BundleState.Created;
				_loadWebNoCacheCoroutine = null;
				FireLoadCallbacks();
			}
			else
			{
				Uri uri;
				try
				{
					uri = new Uri(BundleCache.RootUrlPath + Url);
				}
				catch (Exception e)
				{
					State = BundleState.Error;
					Error = e.ToString();
					Debug.LogException(e);
					yield break;
				}
				using (WWW www = new WWW(uri.AbsoluteUri))
				{
					yield return www;
					if (www.error != null)
					{
						Error = www.error;
					}
					else
					{
						Asset = www.assetBundle;
					}
					State = (!string.IsNullOrEmpty(www.error) || Asset == null) ? BundleState.Error : BundleState.Created;
				}
				yield return null;
				_loadWebNoCacheCoroutine = null;
				FireLoadCallbacks();
			}
			yield break;
		}

		private IEnumerator LoadLocalCoroutine()
		{
			yield return null;
			// Non-Unity files are not read here; Created only means the file is ready at FilePath,
			// with Asset left null.
			if (!IsUnityBundle)
			{
				State = BundleState.Created;
				_loadLocalCoroutine = null;
				FireLoadCallbacks();
			}
			else
			{
				bool wasCached = Caching.IsVersionCached(LocalUrl, 1);
				using (WWW www = WWW.LoadFromCacheOrDownload(LocalUrl, 1))
				{
					yield return www;
					if (www.error != null)
					{
						// This prioritizes diskSpace error over actual loading error in case of it not being
						// cached. This is necessary in case when original loading process is failed with
						// diskSpace error.
						if (!wasCached && BundleCache.GetDiskFreeSpace() < 512000ul)
						{
							Error = "diskSpace";
						}
						else
						{
							Error = www.error;
						}
					}
					else
					{
						Asset = www.assetBundle;
					}
					State = ((www.error != null) ? BundleState.Error : BundleState.Created);
				}
				// One more frame passes before callbacks fire, and the handle is cleared first so
				// a callback can start a new load.
				yield return null;
				_loadLocalCoroutine = null;
				FireLoadCallbacks();
			}
			yield break;
		}

		/// <summary>
		/// Stop disposes the loader and deletes any partly written file; then every queued callback
		/// is answered with State set to Error.
		/// </summary>
		private void LoadErrorHandler(string e)
		{
			Debug.LogError(string.Format("Failed to load resource:{0}\n{1}", Url, e));
			_loader.Stop();
			_loader = null;
			Error = e;

			State = BundleState.Error;
			FireLoadCallbacks();
		}

		/// <summary>
		/// Dispose, unlike Stop, keeps the downloaded file; State becomes Loaded and TryLoadLocal
		/// then serves the queued callbacks from that file.
		/// </summary>
		private void LoadDoneHandler()
		{
			_loader.Dispose();
			_loader = null;
			State = BundleState.Loaded;
			TryLoadLocal();
		}

		/// <summary>
		/// Looks for a TextAsset at the URL minus its extension; when found, its bytes are loaded
		/// as an AssetBundle in memory and the cache file is not consulted.
		/// </summary>
		private bool TryLoadFromResources()
		{
			string internalResourcePath = GetInternalResourcePath();
			TextAsset textAsset = (Resources.Load(internalResourcePath) as TextAsset);
			if (textAsset == null)
			{
				return false;
			}
			CoreBase.Log("Bundle.TryLoadFromResources: url={0}, loadCoroutine={1}", new object[]
			{
				Url,
				_loadLocalCoroutine != null
			});
			if (_loadLocalCoroutine == null)
				BundleCache.Instance.StartCoroutine(_loadLocalCoroutine = LoadFromResourcesCoroutine(textAsset));
			return true;
		}

		private IEnumerator LoadFromResourcesCoroutine(TextAsset internalInstance)
		{
			AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(internalInstance.bytes);
			yield return request;
			Asset = request.assetBundle;
			State = ((Asset == null) ? BundleState.Error : BundleState.Created);
			_loadLocalCoroutine = null;
			FireLoadCallbacks();
			yield break;
		}

		public string GetNaticeResourcePath()
		{
			string path = (Application.platform != RuntimePlatform.IPhonePlayer) ? "android" : "ios";
			int index = this.Url.IndexOf("/resources/");
			if (index == -1)
			{
				return null;
			}
			path += this.Url.Substring(index + "/resources".Length);
			index = path.LastIndexOf('.');
			if (index != -1)
			{
				path = path.Substring(0, index);
			}
			return path;
		}

		/// <summary>
		/// Example: 'bundles/ui.unity3d' gives 'bundles/ui'; the cut is made at the last dot
		/// anywhere in the URL.
		/// </summary>
		public string GetInternalResourcePath()
		{
			string url = this.Url;
			int dot = url.LastIndexOf('.');
			if (dot != -1)
			{
				url = url.Substring(0, dot);
			}
			return url;
		}

		private class LoadCallback
		{
			public Action<Bundle> Callback;

			public bool IsPreload;
		}
	}
}
