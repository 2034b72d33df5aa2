namespace Belmeto.Diagnostics.Shell
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// The <see cref="ProcessStartInfo"/> of a command; derived classes give their own settings.
    /// </summary>
    public class NProcessStartInfo
    {
        public NProcessStartInfo(NProcessArgs command)
        {
            Command = command ?? throw new ArgumentNullException(nameof(command));
            StartInfo = InternalStartInfo;
            StartInfo.FileName = command.Exe;
            StartInfo.Arguments = command.Arguments ?? string.Empty;
            StartInfo.WorkingDirectory = command.WorkingDirectory?.FullName ?? string.Empty;
        }

        public NProcessArgs Command { get; }

        public ProcessStartInfo StartInfo { get; }

        protected virtual ProcessStartInfo InternalStartInfo { get; } = new ProcessStartInfo { UseShellExecute = false };
    }
}
