namespace Belmeto.Diagnostics.Shell
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;

    using Belmeto.Json;

    using Newtonsoft.Json;

    using Belmeto.IO;

    using Formatting = Newtonsoft.Json.Formatting;

    /// <summary>
    /// Represents the application process saved cache.
    /// </summary>
    public class NCommandCache
    {
        /// <summary>
        /// The folder manager used to load/save cache files.
        /// </summary>
        public static readonly FolderManager FolderManager;

        /// <summary>
        /// Serializes file reads and writes within this process only; path computation runs outside
        /// the lock.
        /// </summary>
        private static readonly object CacheLock = new object();

        private static readonly string CacheDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "ZaldaTor",
            "NCommandCache",
            EntryAssembly.Name);

        static NCommandCache()
        {
            FolderManager = new FolderManager(new DirectoryInfo(CacheDir));
        }

        /// <summary>
        /// Loads cache file for specified process arguments.
        /// </summary>
        /// <param name="key">
        /// The application process arguments.
        /// </param>
        /// <typeparam name="TRunner">The cache item type.</typeparam>
        /// <returns>
        /// The cache item on success, null on fail.
        /// If is file not found returns null.
        /// </returns>
        public static TRunner Load<TRunner>(NProcessArgs key) where TRunner : NProcessRunner
        {
            var filename = GetFileName(key, false);
            lock (CacheLock)
            {
                // A missing file yields null; unreadable or malformed JSON throws to the caller.
                if (!File.Exists(filename))
                {
                    return default(TRunner);
                }

                return JsonConvert.DeserializeObject<Item<TRunner>>(File.ReadAllText(filename)).Runner;
            }
        }

        /// <summary>
        /// Saves cache file for specified process arguments.
        /// </summary>
        /// <param name="key">The application process arguments.</param>
        /// <param name="runner">The cache item.</param>
        /// <typeparam name="TRunner">The cache item type</typeparam>
        public static void Save<TRunner>(NProcessArgs key, TRunner runner) where TRunner : NProcessRunner
        {
            var filename = GetFileName(key, true);
            lock (CacheLock)
            {
                var text = JsonConvert.SerializeObject(new Item<TRunner>(key, runner), Formatting.Indented);
                File.WriteAllText(filename, text);
            }
        }

        /// <summary>
        /// Gets the cache Item file name (full path)
        /// </summary>
        /// <param name="key">The application process arguments.</param>
        /// <param name="createFolder">
        /// If true and the cache folder does not exist, creates the cache folder.
        /// </param>
        /// <returns>
        /// The cache Item file name (full path).
        /// </returns>
        private static string GetFileName(NProcessArgs key, bool createFolder)
        {
            // The full path is lowercased before hashing, so paths differing only in case share
            // one folder.
            var wd = key.WorkingDirectory?.FullName.ToLower(CultureInfo.CurrentCulture) ?? string.Empty;
            // Folder name is "<dir name>.<first 7 chars of hash>", e.g. "App.xxxxxxx"; with no
            // working directory it is ".0000000".
            var hashWd = wd.Length == 0 ? "0000000" : Utilities.ComputeSHA256(wd).Substring(0, 7);
            var nameWd = key.WorkingDirectory?.Name ?? string.Empty;
            var dir = $"{nameWd}.{hashWd}";
            return FolderManager.GetFilePath(createFolder, dir, key.CacheKey).FullName;
        }


        /// <summary>
        /// Generic Cache Item type.
        /// </summary>
        /// <typeparam name="TRunner">
        /// The <see cref="NProcessRunner"/> type.
        /// </typeparam>
        [JsonObject(MemberSerialization.OptIn)]
        public class Item<TRunner> where TRunner : NProcessRunner
        {
            /// <summary>
            /// Constructor parameter names match the property names so the JSON can be rebuilt on
            /// load.
            /// </summary>
            [JsonConstructor]
            public Item(NProcessArgs key, TRunner runner)
            {
                Key = key;
                Runner = runner;
            }

            /// <summary>
            /// The process starter key.
            /// </summary>
            [JsonProperty]
            public NProcessArgs Key { get; set; }

            /// <summary>
            /// The process run result cache.
            /// </summary>
            [JsonProperty]
            public TRunner Runner { get; set; }
        }
    }

    /// <summary>
    /// Can remove cache files from disk.
    /// </summary>
    public class NCommandCacheCleanManager
    {
        /// <summary>
        /// Represents an <see cref="NCommandCache"/> files manager to remove cache files from disk.
        /// </summary>
        public class FileManager
        {
            /// <summary>
            /// Removes all cache files.
            /// </summary>
            public static void CleanAll()
            {
                // Deletes every file under the cache root, including subfolders.
                Delete(FileInfoList());
            }

            /// <summary>
            /// Remove files with <see cref="FileSystemInfo.LastWriteTimeUtc"/> smaller to
            /// <code>DateTime.UtcNow - age</code>
            /// </summary>
            /// <param name="age">
            /// The used to select old files to remove.
            /// </param>
            public static void CleanExpired(TimeSpan age)
            {
                // Captured once so every file is judged against the same instant; with one hour, a
                // file last written 90 minutes ago is removed.
                var now = DateTime.UtcNow;
                Delete(FileInfoList().Where(fi => now - fi.LastWriteTimeUtc > age));
            }

            /// <summary>
            /// Removes cache files by looking at key.WorkingDirectory
            /// </summary>
            /// <param name="workingDirectory">
            /// The directory used to select cache files.
            /// </param>
            public static void CleanForWorkingDirectory(DirectoryInfo workingDirectory)
            {
                if (workingDirectory == null)
                {
                    throw new ArgumentNullException(nameof(workingDirectory));
                }

                // Reads the WorkingDirectory value from each cache file; files that cannot be
                // parsed give null.
                Delete(FileInfoList().Where(fi => workingDirectory.AreEquals(GetWorkingDirectory(fi))));
            }

            public static void Delete(IEnumerable<FileInfo> files)
            {
                foreach (var f in files)
                {
                    // The deletion goes through FolderManager.DeleteWithFolder, not File.Delete.
                    NCommandCache.FolderManager.DeleteWithFolder(f);
                }
            }

            public static List<FileInfo> FileInfoList()
            {
                // Directory.GetFiles throws if the cache root does not exist yet.
                return Directory.GetFiles(NCommandCache.FolderManager.Root.FullName, "*", SearchOption.AllDirectories)
                    .Select(s => new FileInfo(s)).ToList();
            }

            private static string GetWorkingDirectory(FileInfo cacheFile)
            {
                if (!cacheFile.Exists)
                {
                    return null;
                }

                return GetWorkingDirectory(File.ReadAllText(cacheFile.FullName));
            }

            private static string GetWorkingDirectory(string json)
            {
                // Any parse failure maps to null so one bad file does not stop the scan.
                try
                {
                    return JsonExtensions.DeserializeProp<string>("WorkingDirectory", json);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        private static NCommandCacheCleanManager _instance;

        private Action _cleanAction;

        private Action _temporaryCleanAction;

        private Thread _thread;

        public readonly ManualResetEvent StartEvent = new ManualResetEvent(false);

        private NCommandCacheCleanManager()
        {
            // Defaults: files older than one hour are removed, with a pass every ten minutes.
            DefaultAge = TimeSpan.FromHours(1);
            CleanInterval = TimeSpan.FromMinutes(10);
            _cleanAction = () => FileManager.CleanExpired(DefaultAge);
        }

        public static NCommandCacheCleanManager Insance => _instance ?? (_instance = new NCommandCacheCleanManager());

        /// <summary>
        /// To remove cache files cleaning manager used as default action.
        /// </summary>
        public Action CleanAction
        {
            get
            {
                return _cleanAction;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(CleanAction));
                }

                _cleanAction = value;
            }
        }

        public TimeSpan CleanInterval { get; set; }

        public TimeSpan DefaultAge { get; set; }

        /// <summary>
        /// Removes cache files by invoking the specified action once.
        /// </summary>
        /// <param name="cleanAction">
        /// The clean cache action to execute once.
        /// </param>
        public void CleanNow(Action cleanAction)
        {
            if (cleanAction == null)
            {
                throw new ArgumentNullException(nameof(cleanAction));
            }

            // The one-off action replaces CleanAction for a single pass only, then the default
            // applies again.
            _temporaryCleanAction = cleanAction;
            StartEvent.Set();
        }

        /// <summary>
        /// Activates the clean manager to clean files immediately.
        /// </summary>
        public void CleanNow()
        {
            StartEvent.Set();
        }

        /// <summary>
        /// Starts the background thread.
        /// </summary>
        public void Start()
        {
            // Calling Start again is a no-op; only one cleaning thread is ever created.
            if (_thread != null)
            {
                return;
            }

            // Background thread, so it never keeps the process alive.
            _thread = new Thread(CleanManagerThreadProc) {IsBackground = true, Name = "CleanManager"};
            _thread.Priority = ThreadPriority.Lowest;
            _thread.Start();
        }

        /// <summary>
        /// Background thread for watching on <see cref="StartEvent"/>
        /// </summary>
        private void CleanManagerThreadProc()
        {
            var log = log4net.LogManager.GetLogger("NCommandCache");

            // The first pass runs after five seconds, or sooner if CleanNow is called.
            StartEvent.WaitOne(5000);

            while (true)
            {
                try
                {
                    Action action;
                    if (_temporaryCleanAction != null)
                    {
                        action = _temporaryCleanAction;
                        _temporaryCleanAction = null;
                    }
                    else
                    {
                        action = CleanAction;
                    }

                    action();
                }
                catch (ThreadAbortException)
                {
                    // Abort ends the loop; every other exception is only logged and the loop
                    // continues.
                    break;
                }
                catch (Exception e)
                {
                    log.Error(e.Message);
                }
                finally
                {
                    // Cleared so the next wait lasts the full CleanInterval unless CleanNow
                    // signals again.
                    StartEvent.Reset();
                }

                StartEvent.WaitOne(CleanInterval);
            }
        }
    }
}
