using System;
using System.IO;
using OtpNet;

namespace Belmeto.Sys.Security
{
    public enum TOTPUIMode
    {
        /// <summary>Never asks: only an active day cache allows.</summary>
        None,
        /// <summary>Asks unless an active day cache allows.</summary>
        Auto,
        /// <summary>Always asks.</summary>
        Interactive
    }

    /// <summary>
    /// What the security code dialog asks for and how.
    /// </summary>
    public class TOTPWindowInfo
    {
        public TOTPWindowInfo(string key, string id, string appName, string title)
        {
            Key = key;
            Id = id;
            AppName = appName;
            Title = title;
        }

        /// <summary>The shared secret, in Base32.</summary>
        public string Key { get; }
        public string Id { get; }
        public string AppName { get; }
        public string Title { get; set; }
        public string Description { get; set; }
        public TOTPUIMode UIMode { get; set; } = TOTPUIMode.Auto;
        /// <summary>Wrong codes allowed before rejecting; below 0, unlimited.</summary>
        public int RetryCount { get; set; } = 3;
        public bool AllowDayCache { get; set; }
        public bool IsActive { get; set; }
        public bool Deactivate { get; set; }
    }

    /// <summary>
    /// Time-based one-time codes (RFC 6238: 30-second steps, 6 digits) of a Base32 secret.
    /// </summary>
    public class TOTP
    {
        private readonly Totp _totp;

        public TOTP(string key)
        {
            _totp = new Totp(Base32Encoding.ToBytes(key));
        }

        public bool IsValid(string code)
        {
            long step;
            return _totp.VerifyTotp(code, out step, new VerificationWindow(0, 0));
        }

        public string GetTOTPCode(DateTime time)
        {
            return _totp.ComputeTotp(time.ToUniversalTime());
        }
    }

    /// <summary>
    /// Remembers for the rest of the day that the code of a secret was given.
    /// </summary>
    public class TOTPCache
    {
        private readonly FileInfo _file;

        public TOTPCache(string key)
        {
            _file = new FileInfo(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Belmeto", "TOTP",
                Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(key ?? ""))).Replace('/', '_')));
        }

        public bool IsActive(bool allowDayCache)
        {
            _file.Refresh();
            return allowDayCache && _file.Exists && _file.LastWriteTime.Date == DateTime.Today;
        }

        public void Write()
        {
            _file.Directory.Create();
            File.WriteAllText(_file.FullName, DateTime.Now.ToString("o"));
        }

        public void Discard()
        {
            _file.Refresh();
            if (_file.Exists) _file.Delete();
        }
    }

    /// <summary>
    /// Holds the check that asks for the security code by default.
    /// </summary>
    public static class TOTPHelper
    {
        public static object Info { get; private set; }

        public static Func<object, bool> Check { get; private set; }

        public static void Assign(object info, Func<object, bool> check)
        {
            Info = info;
            Check = check;
        }
    }
}
