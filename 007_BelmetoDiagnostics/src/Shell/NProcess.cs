/*
 * A Process whose StartInfo and Command come from an NProcessStartInfo, and which logs the command
 * before starting when process debug logging is on.
 */
namespace Belmeto.Diagnostics.Shell
{
    using System;
    using System.Diagnostics;

    using log4net;

    /// <summary>
    /// Represents a process and sets the <see cref="System.Diagnostics.Process.StartInfo"/> from
    /// the specified <see cref="NProcessStartInfo"/>.
    /// </summary>
    public class NProcess : Process
    {
        internal static readonly ILog Log = LogManager.GetLogger("NProcess");

        /// <summary>
        /// Uses the base NProcessStartInfo for the command.
        /// </summary>
        public NProcess(NProcessArgs command) : this(new NProcessStartInfo(command))
        {
        }

        public NProcess(NProcessStartInfo nStartInfo)
        {
            if (nStartInfo == null)
            {
                throw new ArgumentNullException(nameof(nStartInfo));
            }

            NStartInfo = nStartInfo;
            StartInfo = NStartInfo.StartInfo;
            Command = NStartInfo.Command;
        }

        public NProcessArgs Command { get; set; }

        public NProcessStartInfo NStartInfo { get; set; }

        /// <summary>
        /// Starts the process.
        /// </summary>
        public new void Start()
        {
            // Start hides Process.Start instead of overriding it, so this logging runs only when
            // the call is made through an NProcess reference.
            if (Global.Options.DebugLog.ExecuteProcess)
            {
                Log.Debug(NStartInfo.Command.ToString());
            }

            base.Start();
        }
    }
}
