/*
 * The version passed to LoadFromCacheOrDownload is ignored and nothing is cached; every call
 * starts a new download, where Unity keeps downloaded bundles in a cache by version.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

// Stand-in for the Unity engine (not rebuilt): a download of one URL on a background task. It fetches
// file:// URLs and http:// URLs of a server on this machine only. A coroutine that yields it waits
// until it is done.
namespace UnityEngine
{
    public class WWW : IEnumerator, IDisposable
    {
        private static readonly HttpClient _client = new HttpClient(new HttpClientHandler { UseProxy = false });

        private readonly CancellationTokenSource _cancel = new CancellationTokenSource();
        private volatile bool _isDone;
        private volatile float _progress;
        private byte[] _bytes;
        private string _error;
        private AssetBundle _assetBundle;

        public WWW(string url)
        {
            Task.Run(() => Fetch(url));
        }

        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public bool isDone
        {
            get { return _isDone; }
        }

        public float progress
        {
            get { return _progress; }
        }

        public string error
        {
            get { return _error; }
        }

        public byte[] bytes
        {
            get { return _bytes ?? new byte[0]; }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (_assetBundle == null && _isDone && _error == null)
                    _assetBundle = new AssetBundle(_bytes);
                return _assetBundle;
            }
        }

        private async Task Fetch(string url)
        {
            try
            {
                var uri = new Uri(url);
                if (uri.IsFile)
                    _bytes = await File.ReadAllBytesAsync(uri.LocalPath, _cancel.Token);
                else if (!uri.IsLoopback)
                    _error = "Only file:// and this machine's URLs are fetched here: " + url;
                else
                    await Download(uri);
            }
            catch (Exception e)
            {
                _error = e.Message;
            }
            _progress = 1f;
            _isDone = true;
        }

        private async Task Download(Uri uri)
        {
            using (var response = await _client.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, _cancel.Token))
            {
                if (!response.IsSuccessStatusCode)
                {
                    _error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    return;
                }
                long length = response.Content.Headers.ContentLength ?? 0;
                var data = new MemoryStream();
                var buffer = new byte[65536];
                using (var stream = await response.Content.ReadAsStreamAsync(_cancel.Token))
                {
                    int read;
                    while ((read = await stream.ReadAsync(buffer, _cancel.Token)) > 0)
                    {
                        data.Write(buffer, 0, read);
                        if (length > 0)
                            _progress = (float)data.Length / length;
                    }
                }
                _bytes = data.ToArray();
            }
        }

        public void Dispose()
        {
            _cancel.Cancel();
        }

        object IEnumerator.Current
        {
            get { return null; }
        }

        bool IEnumerator.MoveNext()
        {
            return !_isDone;
        }

        void IEnumerator.Reset()
        {
        }
    }
}
