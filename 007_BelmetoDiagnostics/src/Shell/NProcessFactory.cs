namespace Belmeto.Diagnostics.Shell
{
    using System.IO;

    /// <summary>
    /// Runs console commands with the factory's escaping and working folder.
    /// </summary>
    public class NProcessFactory
    {
        public virtual ArgumentEscapeHandler DefaultEscapeHandler => ArgumentEscaping.EscapeForBatch;

        public DirectoryInfo DefaultWorkingDirectory { get; set; }

        public NCommandLineProcessRunner Run(NProcessArgs args)
        {
            return NCommandLineProcessRunner.Run(new NProcess(new NConsoleProcessStartInfo(args)));
        }
    }
}
