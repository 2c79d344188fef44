using System;
using System.IO;

// Stand-in for the Unity engine (not rebuilt): a Java object on Android. Only android.os.StatFs is known
// here; it answers from the drive that holds the path it is made with.
namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        private const long BlockSize = 4096;

        private readonly object[] _args;

        public AndroidJavaObject(string className, params object[] args)
        {
            _args = args;
        }

        public T Call<T>(string methodName, params object[] args)
        {
            long result = methodName == "getBlockSize"
                ? BlockSize
                : new DriveInfo(Path.GetFullPath((string)_args[0])).AvailableFreeSpace / BlockSize;
            return (T)Convert.ChangeType(result, typeof(T));
        }

        public void Dispose()
        {
        }
    }
}
