/*
 * Keeps one hidden MonoBehaviour that owns the bundle cache directory, the registry of Bundle
 * objects keyed by tag and by URL, and a set of file names read from a cacheList TextAsset. Create
 * picks the directory, then reads info.json to rebuild the registry and sets IsReady; Get and
 * Flush do nothing useful before that. Bundle and BundleLoader run their coroutines on this object
 * and build file paths from CacheDir.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SimpleJson;
using UnityEngine;

namespace BundleCaching
{
	public class BundleCache : MonoBehaviour
	{
		public const uint MegaByte = 1048576u;

		public static string RootUrlPath;

		private static BundleCache _instance;

		/// <summary>
		/// Set by the delegates passed to ThreadHelper.WaitJob, either when no info file exists or
		/// after the loaded bundles are registered.
		/// </summary>
		private volatile bool _isReady;

		private readonly Dictionary<string, Bundle> _bundleTags = new Dictionary<string, Bundle>();

		private readonly Dictionary<string, Bundle> _bundleUrls = new Dictionary<string, Bundle>();

		private volatile Dictionary<string, bool> _nativeCache = new Dictionary<string, bool>();

		public static string CacheDir { get; private set; }

		public static bool HasInstance
		{
			get
			{
				return _instance != null;
			}
		}

		/// <summary>
		/// Creating on first access means any Bundle path or coroutine call sets up CacheDir and
		/// the registry before use.
		/// </summary>
		public static BundleCache Instance
		{
			get
			{
				if (_instance == null)
				{
					Create();
				}
				return _instance;
			}
		}

		public static bool Create()
		{
			if (_instance != null)
			{
				return true;
			}
			GameObject gameObject = new GameObject("BundleCache");
			_instance = gameObject.AddComponent<BundleCache>();
			return _instance.InitInternal();
		}

		public bool IsReady
		{
			get
			{
				return this._isReady;
			}
		}

		public string InfoFile
		{
			get
			{
				return Path.Combine(CacheDir, "info.json");
			}
		}

		public IDictionary<string, Bundle> Bundles
		{
			get
			{
				return this._bundleUrls;
			}
		}

		/// <summary>
		/// Returns null before IsReady. Known URLs reuse their Bundle; a new one is registered
		/// under both keys, and in the editor info.json is written at once.
		/// </summary>
		public Bundle Get(string url)
		{
			if (!IsReady)
			{
				return null;
			}
			Bundle bundle;
			if (_bundleUrls.TryGetValue(url, out bundle))
			{
				return bundle;
			}
			bundle = Bundle.FromUrl(url);
			Instance._bundleTags[bundle.Tag] = bundle;
			Instance._bundleUrls[bundle.Url] = bundle;
			if (Application.isEditor)
			{
				Flush();
			}
			return bundle;
		}

		public void Remove(Bundle bundle)
		{
			if (_bundleTags.ContainsKey(bundle.Tag))
			{
				_bundleTags.Remove(bundle.Tag);
			}
			if (_bundleUrls.ContainsKey(bundle.Url))
			{
				_bundleUrls.Remove(bundle.Url);
			}
			bundle.Remove();
		}

		/// <summary>
		/// Skipping while not ready keeps info.json from being overwritten before it was read. For
		/// one bundle the text is {'bundles':[{'tag':'t', 'url':'u'},\n]}, with single quotes and a
		/// comma after every entry.
		/// </summary>
		public bool Flush()
		{
			if (!IsReady)
			{
				return true;
			}
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{'bundles':[");
			foreach (KeyValuePair<string, Bundle> tagBundle in _bundleTags)
			{
				stringBuilder.Append("{'tag':'");
				stringBuilder.Append(tagBundle.Key);
				stringBuilder.Append("', 'url':'");
				stringBuilder.Append(tagBundle.Value.Url);
				stringBuilder.Append("'},\n");
			}
			stringBuilder.Append("]}");
			try
			{
				if (!Directory.Exists(CacheDir))
				{
					Directory.CreateDirectory(CacheDir);
				}
				File.WriteAllText(this.InfoFile, stringBuilder.ToString());
			}
			catch (Exception ex)
			{
				Debug.LogWarning(ex);
				return false;
			}
			return true;
		}

		public bool IsNativeCached(string url)
		{
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(url);
			if (fileNameWithoutExtension != null)
			{
				url = fileNameWithoutExtension.ToLowerInvariant();
			}
			return _nativeCache.ContainsKey(url);
		}

		public bool IsCached(string url)
		{
			Bundle bundle;
			return _bundleUrls.TryGetValue(url, out bundle) && bundle.IsFileCached;
		}

		/// <summary>
		/// Uses Android's StatFs on the persistent data path; each int is widened to ulong before
		/// multiplying so the product cannot overflow 32 bits.
		/// </summary>
		public static ulong GetDiskFreeSpace()
		{
			AndroidJavaObject androidJavaObject = new AndroidJavaObject("android.os.StatFs", new object[]
			{
				CoreBase.PersistentDataPath
			});
			ulong freeSpace = (ulong)androidJavaObject.Call<int>("getBlockSize", new object[0]) * (ulong)androidJavaObject.Call<int>("getAvailableBlocks", new object[0]);
			androidJavaObject.Dispose();
			return freeSpace;
		}

		/// <summary>
		/// Deletes the cache folder. 
		/// </summary>
		public void ClearCacheFolder()
		{
			Debug.LogWarning("Deleting old resources and cache cleaning!");
			if (!string.IsNullOrEmpty(CacheDir))
			{
				try
				{
					if (Directory.Exists(CacheDir))
					{
						Directory.Delete(CacheDir, true);
					}
				}
				catch (Exception exception)
				{
					Debug.LogWarning("Exception in BundleCache.ClearCacheFolder (folder deletion): " + exception);
				}
				try
				{
					if (!Directory.Exists(CacheDir))
					{
						Directory.CreateDirectory(CacheDir);
					}
				}
				catch (Exception exception)
				{
					Debug.LogWarning("Exception in BundleCache.ClearCacheFolder (folder creation) : " + exception);
				}
			}
			// Also clears Unity's own cache used by LoadFromCacheOrDownload, then saves an empty
			// registry.
			Caching.CleanCache();
			_bundleTags.Clear();
			_bundleUrls.Clear();
			Flush();
		}

		/// <summary>
		/// The persistent data path is tried first and the temporary cache path second; false is
		/// returned only if neither directory can be made.
		/// </summary>
		private bool InitInternal()
		{
			if (!string.IsNullOrEmpty(CoreBase.PersistentDataPath))
			{
				CacheDir = Path.Combine(CoreBase.PersistentDataPath, "bundleCache");
				try
				{
					if (!Directory.Exists(CacheDir))
					{
						Directory.CreateDirectory(CacheDir);
					}
				}
				catch
				{
					CacheDir = null;
				}
			}
			if (string.IsNullOrEmpty(CacheDir))
			{
				CacheDir = Path.Combine(Application.temporaryCachePath, "bundleCache");
				try
				{
					if (!Directory.Exists(CacheDir))
					{
						Directory.CreateDirectory(CacheDir);
					}
				}
				catch
				{
					CacheDir = null;
				}
			}
			if (string.IsNullOrEmpty(CacheDir))
			{
				return false;
			}
			List<Bundle> loaded = new List<Bundle>();
			// The first delegate parses info.json into Bundle objects, whose FromJson needs
			// CacheDir already set; the second adds them to both maps and marks the cache ready.
			ThreadHelper.WaitJob(delegate
			{
				if (!File.Exists(InfoFile))
				{
					_isReady = true;
					return;
				}
				JSONNode jsonnode = JSON.Parse(File.ReadAllBytes(InfoFile));
				JSONArray arr = jsonnode["bundles"].AsArray;
				foreach (JSONNode node in arr)
				{
					loaded.Add(Bundle.FromJson(node));
				}
			}, delegate
			{
				if (File.Exists(InfoFile))
				{
					foreach (Bundle bundle in loaded)
					{
						_bundleTags[bundle.Tag] = bundle;
						_bundleUrls[bundle.Url] = bundle;
					}
				}
				_isReady = true;
			});
			// The native list comes from 'android/cacheList' or 'ios/cacheList' in Resources; a
			// missing list still counts as success.
			string text = (Application.platform != RuntimePlatform.IPhonePlayer) ? "android" : "ios";
			text += "/cacheList";
			TextAsset textAsset = Resources.Load<TextAsset>(text);
			if (!textAsset)
			{
				return true;
			}
			JSONNode cacheList = JSON.Parse(textAsset.bytes);
			foreach (JSONNode name in cacheList["list"].AsArray)
			{
				_nativeCache[name.Value] = true;
			}
			return true;
		}
	}
}
