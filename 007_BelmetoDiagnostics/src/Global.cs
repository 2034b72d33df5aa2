namespace Belmeto
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// The library's process-wide options.
    /// </summary>
    public static class Global
    {
        public static readonly GlobalOptions Options = new GlobalOptions();
    }

    public class GlobalOptions
    {
        public DebugLogOptions DebugLog { get; } = new DebugLogOptions();

        public GitOptions Git { get; } = new GitOptions();

        public class DebugLogOptions
        {
            /// <summary>
            /// Logs every started command and its result.
            /// </summary>
            public bool ExecuteProcess { get; set; }
        }

        public class GitOptions
        {
            /// <summary>
            /// The git executable; by default the first one on the PATH.
            /// </summary>
            public FileInfo Exe { get; set; } = new FileInfo(
                (Environment.GetEnvironmentVariable("PATH") ?? string.Empty).Split(Path.PathSeparator)
                .SelectMany(d => new[] { Path.Combine(d, "git.exe"), Path.Combine(d, "git") })
                .FirstOrDefault(File.Exists) ?? "git");
        }
    }

    public static class EntryAssembly
    {
        public static string Name => (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Name;
    }

    public static class Utilities
    {
        /// <summary>
        /// The SHA-256 hash of the UTF-8 text as lower-case hex.
        /// </summary>
        public static string ComputeSHA256(string text)
        {
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
