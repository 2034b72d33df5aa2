/*
 * Builds arguments for the git executable configured in Global.Options, escaping each argument
 * with EscapeForGit; the shorter constructor passes no working directory.
 */
namespace Belmeto.Diagnostics.Shell
{
    using System.IO;

    public class NGitProcessArgs : NProcessArgs
    {
        public NGitProcessArgs(DirectoryInfo workingDirectory, params string[] arguments)
            : base(ArgumentEscaping.EscapeForGit, workingDirectory, Global.Options.Git.Exe.FullName, arguments)
        {
        }

        public NGitProcessArgs(params string[] arguments) : this(null, arguments)
        {
        }
    }
}
