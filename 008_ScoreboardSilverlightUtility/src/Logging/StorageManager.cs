using System.IO.IsolatedStorage;

namespace Scoreboard.Silverlight.Utility.Logging
{
    /// <summary>
    /// Sizes of the logs and of the isolated storage quota, in the application's or the site's
    /// user store.
    /// </summary>
    public static class StorageManager
    {
        public enum UserStore
        { Application, Site }

        private static IsolatedStorageFile GetStore(UserStore store)
        {
            return (store == UserStore.Site)
                ? IsolatedStorageFile.GetUserStoreForSite()
                : IsolatedStorageFile.GetUserStoreForApplication();
        }

        /// <summary>
        /// Length in bytes of the log "&lt;name&gt;.log" in the store, as FileLogger names it; 0 when
        /// there is no such log.
        /// </summary>
        public static long GetCurrentSize(UserStore store, string name)
        {
            string fileName = string.Format("{0}.log", name);
            using (IsolatedStorageFile storage = GetStore(store))
            {
                if (!storage.FileExists(fileName))
                    return 0;

                using (IsolatedStorageFileStream stream = storage.OpenFile(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    return stream.Length;
                }
            }
        }

        public static long GetSizeQuota(UserStore store)
        {
            using (IsolatedStorageFile storage = GetStore(store))
            {
                return storage.Quota;
            }
        }

        /// <summary>
        /// Asks the user to raise the quota to size bytes; Silverlight allows this only from a
        /// user action such as a click, and only upwards. Returns whether it was granted.
        /// </summary>
        public static bool SetSizeQuota(UserStore store, long size)
        {
            using (IsolatedStorageFile storage = GetStore(store))
            {
                return storage.IncreaseQuotaTo(size);
            }
        }
    }
}
