// Stand-in for Microsoft.Xna.Framework.Storage, the Xbox 360's storage device (hard drive or memory unit),
// which MonoGame does not have. The one device is the folder SavedGames under the user's home folder;
// each container is a folder in it. The device is connected while its folder exists, so removing the
// folder is the memory unit being pulled out. Asynchronous calls complete at once.
using System;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        private readonly string folder;

        private StorageDevice(string folder)
        {
            this.folder = folder;
        }

        public bool IsConnected { get { return Directory.Exists(folder); } }

        // Picks the one device, making its folder; where that can't be made, there is no usable device
        // and EndShowSelector throws, as an asynchronous call's failure surfaces at its end.
        public static IAsyncResult BeginShowSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "SavedGames");
            try
            {
                Directory.CreateDirectory(folder);
                return CompletedResult.Complete(new StorageDevice(folder), callback, state);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return CompletedResult.Complete(e, callback, state);
            }
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            object value = ((CompletedResult)result).Value;
            if (value is Exception)
            {
                throw new InvalidOperationException("No storage device is available.", (Exception)value);
            }
            return (StorageDevice)value;
        }

        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("The storage device is not connected.");
            }
            DirectoryInfo container = Directory.CreateDirectory(Path.Combine(folder, displayName));
            return CompletedResult.Complete(new StorageContainer(container.FullName), callback, state);
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            return (StorageContainer)((CompletedResult)result).Value;
        }
    }

    public class StorageContainer : IDisposable
    {
        private readonly string folder;

        internal StorageContainer(string folder)
        {
            this.folder = folder;
        }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(folder, file));
        }

        public Stream OpenFile(string file, FileMode mode)
        {
            return File.Open(Path.Combine(folder, file), mode);
        }

        public Stream CreateFile(string file)
        {
            return File.Create(Path.Combine(folder, file));
        }

        public void DeleteFile(string file)
        {
            File.Delete(Path.Combine(folder, file));
        }

        public void Dispose()
        {
        }
    }
}
