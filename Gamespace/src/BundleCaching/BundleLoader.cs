/*
 * Downloads one bundle URL into the bundle's file and starts its coroutine on BundleCache as soon
 * as it is constructed. A try is dropped when progress stalls and is retried up to the attempt
 * count. The outcome is raised once: Done after the file is written, or Error with a message or
 * the marker 'diskSpace'. Dispose detaches the events and stops the work, and Stop also deletes
 * the file.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

namespace BundleCaching
{
	internal class BundleLoader
	{
		/// <summary>
		/// Seconds without progress before a try counts as failed.
		/// </summary>
		private const int PROGRESS_CHANGE_TIMEOUT = 15;

		public static string rootPath;

		private readonly string _filePath;

		private IEnumerator _updateCoroutine;

		private readonly int _attemptCount;

		private WWW _www;

		public event EmptyHandler Done;

		public event ParameterHandler<string> Error;

		public float Progress { get; private set; }

		public BundleLoader(Bundle bundle, int attemptCount)
		{
			Debug.LogWarningFormat("BundleLoader: url={0}, file={1}, attempt={2}", bundle.Url, bundle.FilePath, attemptCount);
			
			this._filePath = bundle.FilePath;
			this._attemptCount = attemptCount;
			this._updateCoroutine = this.UpdateCoroutine(BundleCache.RootUrlPath + bundle.Url);
			BundleCache.Instance.StartCoroutine(this._updateCoroutine);
		}

		public void Dispose()
		{
			Done = null;
			Error = null;
			if (_updateCoroutine != null)
				BundleCache.Instance.StopCoroutine(_updateCoroutine);
			_updateCoroutine = null;
			if (_www != null)
				_www.Dispose();
			_www = null;
		}

		public void Stop()
		{
			Dispose();
			if (System.IO.File.Exists(_filePath))
			{
				System.IO.File.Delete(_filePath);
			}
		}

		private IEnumerator UpdateCoroutine(string url)
		{
			yield return null;
			Uri uri;
			try
			{
				// Computed once, so every retry reuses the same ticks query string.
				uri = new Uri(url + "?hash=" + DateTime.UtcNow.Ticks);
			}
			catch (Exception ex)
			{
				Debug.LogException(ex);
				if (Error != null)
				{
					Error(ex.ToString());
				}
				yield break;
			}
			yield return null;
			int attempt = this._attemptCount;
			while (true)
			{
				yield return new WaitForEndOfFrame();
				using (_www = new WWW(uri.AbsoluteUri))
				{
					DateTime time = DateTime.Now;
					Progress = 0f;
					bool isTimeout = false;
					while (!_www.isDone)
					{
						yield return new WaitForEndOfFrame();
						// Compared with the last recorded value, so steps smaller than 0.001 still
						// add up: 0.4 to 0.4005 does not reset the timer, but a later 0.4011 does.
						if (_www.progress - Progress > 0.001)
						{
							Progress = _www.progress;
							time = DateTime.Now;
							continue;
						}
						double totalSeconds = (DateTime.Now - time).TotalSeconds;
						if (totalSeconds >= PROGRESS_CHANGE_TIMEOUT)
						{
							isTimeout = true;
							break;
						}
					}
					if (isTimeout || _www.error != null)
					{
						// With an attempt count of 3 the download is tried three times, a second
						// apart, before Error fires.
						attempt--;
						if (attempt > 0)
						{
							yield return new WaitForSeconds(1f);
							continue;
						}
						if (Error != null)
						{
							Error(isTimeout ? "progressTimeout" : _www.error);
						}
						break;
					}
					ulong diskFreeSpace = BundleCache.GetDiskFreeSpace();
					if (diskFreeSpace <= (ulong)_www.bytes.Length)
					{
						if (Error != null)
						{
							Error("diskSpace");
						}
						break;
					}
					try
					{
						string directoryName = Path.GetDirectoryName(_filePath);
						if (!Directory.Exists(directoryName))
						{
							Directory.CreateDirectory(directoryName);
						}

						if(System.IO.File.Exists(_filePath))
							Bugsnag.Notify(new Exception("BundleLoader: Same file already exists: " + url));
						
						System.IO.File.WriteAllBytes(_filePath, _www.bytes);
					}
					catch (Exception ex2)
					{
						if (ex2 is IOException)
						{
							// The low 16 bits of the HRESULT are compared with two codes that are
							// reported as 'diskSpace' instead of the exception text.
							int errorCode = Marshal.GetHRForException(ex2) & 65535;
							if (errorCode == 39 || errorCode == 112)
							{
								if (Error != null)
								{
									Error("diskSpace");
								}
								break;
							}
						}
						if (Error != null)
						{
							Error(ex2.ToString());
						}
						break;
					}
					yield return null;
					// Bundle's Done handler disposes this loader, which stops this coroutine.
					if (Done != null)
					{
						Done();
					}
				}
			}

			yield break;
		}
	}
}
