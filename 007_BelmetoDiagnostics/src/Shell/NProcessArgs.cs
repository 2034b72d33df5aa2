namespace Belmeto.Diagnostics.Shell
{
    using System.IO;

    using Newtonsoft.Json;

    public delegate string ArgumentEscapeHandler(string arg);

    /// <summary>
    /// A command: the program, its arguments as one escaped command line, and the working folder.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NProcessArgs
    {
        public NProcessArgs(ArgumentEscapeHandler escaper, DirectoryInfo workingDirectory, string exe, string[] arguments)
        {
            WorkingDirectory = workingDirectory;
            Exe = exe;
            Arguments = ArgumentEscaping.ArgvToCommandLine(arguments, escaper);
        }

        [JsonConstructor]
        private NProcessArgs()
        {
        }

        [JsonProperty]
        public string Exe { get; private set; }

        [JsonProperty]
        public string Arguments { get; private set; }

        public DirectoryInfo WorkingDirectory { get; private set; }

        [JsonProperty("WorkingDirectory")]
        private string WorkingDirectoryPath
        {
            get { return WorkingDirectory?.FullName; }
            set { WorkingDirectory = value == null ? null : new DirectoryInfo(value); }
        }

        /// <summary>
        /// The cache file name of the command.
        /// </summary>
        public string CacheKey => Utilities.ComputeSHA256(ToString());

        public override string ToString()
        {
            return string.IsNullOrEmpty(Arguments) ? Exe : Exe + " " + Arguments;
        }
    }
}
