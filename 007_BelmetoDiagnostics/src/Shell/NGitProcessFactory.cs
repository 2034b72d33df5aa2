/*
 * A process factory for git whose default escaper is EscapeForGit; the string overload of Run
 * wraps the arguments using the factory's DefaultWorkingDirectory.
 */
namespace Belmeto.Diagnostics.Shell
{
    public class NGitProcessFactory : NProcessFactory
    {
        public override ArgumentEscapeHandler DefaultEscapeHandler => ArgumentEscaping.EscapeForGit;

        public NCommandLineProcessRunner Run(NGitProcessArgs args)
        {
            return base.Run(args);
        }

        public NCommandLineProcessRunner Run(params string[] args)
        {
            return Run(new NGitProcessArgs(DefaultWorkingDirectory, args));
        }
    }
}
