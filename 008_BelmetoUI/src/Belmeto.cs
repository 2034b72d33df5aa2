using System;
using System.Reflection;
using System.Runtime.InteropServices;
using log4net;

namespace Belmeto.UI
{
    /// <summary>
    /// The library's process-wide switches.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Logs the detailed state changes of the controls.
        /// </summary>
        public static bool VerboseLog { get; set; }
    }

    public static class EntryAssembly
    {
        /// <summary>
        /// The simple name of the program's assembly, or null where there is none.
        /// </summary>
        public static string WeakName => Assembly.GetEntryAssembly()?.GetName().Name;
    }

    /// <summary>
    /// An object that has its own logger.
    /// </summary>
    public interface ILogSupport
    {
        ILog Log { get; set; }
    }

    public enum InvokeModes
    {
        None,
        Invoke,
        BeginInvoke,
        Custom
    }

    internal static class User32
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int MessageBox(IntPtr hWnd, string text, string caption, uint type);
    }
}
