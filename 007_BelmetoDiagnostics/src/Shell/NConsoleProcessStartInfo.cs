/*
 * Supplies a start template for console programs: both output streams are redirected and decoded
 * as UTF-8, shell execution and error dialogs are off, and the window is hidden.
 */
namespace Belmeto.Diagnostics.Shell
{
    using System.Diagnostics;
    using System.Text;

    internal class NConsoleProcessStartInfo : NProcessStartInfo
    {
        public NConsoleProcessStartInfo(NProcessArgs command) : base(command)
        {
        }

        /// <summary>
        /// As an instance property initializer, this is set before the base constructor runs, and
        /// each instance gets its own ProcessStartInfo.
        /// </summary>
        protected override ProcessStartInfo InternalStartInfo { get; } =
            new ProcessStartInfo
            {
                RedirectStandardInput = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                StandardErrorEncoding = Encoding.UTF8,
                StandardOutputEncoding = Encoding.UTF8,
                ErrorDialog = false,
                UseShellExecute = false,
                CreateNoWindow = false,
                WindowStyle = ProcessWindowStyle.Hidden
            };
    }
}
