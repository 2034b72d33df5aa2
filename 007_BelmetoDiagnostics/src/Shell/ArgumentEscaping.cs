namespace Belmeto.Diagnostics.Shell
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    // http://blogs.msdn.com/b/twistylittlepassagesallalike/archive/2011/04/23/everyone-quotes-command-line-arguments-the-wrong-way.aspx
    public class ArgumentEscaping
    {
        /// <summary>
        /// Translate the arguments in <paramref name="args"/> to C style command line string.
        /// </summary>
        /// <param name="args">The arguments to execute.</param>
        /// <param name="escaper">The strings escape method.</param>
        /// <returns>
        /// The command line.
        /// </returns>
        public static string ArgvToCommandLine(IEnumerable<string> args, ArgumentEscapeHandler escaper = null)
        {
            // A null list gives null; null elements are skipped, and an empty list gives an empty
            // string.
            if (args == null)
            {
                return null;
            }

            if (escaper == null)
            {
                escaper = EscapeForBatch;
            }

            var sb = new StringBuilder();

            foreach (var s in args.ToArray())
            {
                if (s == null)
                {
                    continue;
                }

                sb.Append(escaper(s));
                sb.Append(' ');
            }

            // Drops the trailing separator space.
            return sb.ToString(0, sb.Length > 0 ? sb.Length - 1 : 0);
        }

        public static string EscapeForBatch(string arg)
        {
            /* Algorithm description: (as best I could tell)
             With T = backslash, Q=doublequote, S=whitespace

             "Arguments are delimited by white space, which is either a space or a tab."
             As a result, DOS needs to escape whitespace with a Q.
             However, DOS does not allow Q characters.  Therefore any DOS process must
             not pass Q characters on its command line.

             However, DOS also has no other special reserved characters.  This makes
             handling DOS command-lines really easy

             As for the processes, they receive their arguments via CommandLineToArgvW().
             Parsing rule:
             2N T followed by Q = N T + start argument mode
             2N+1 T followed by Q = N T + literal "
             N T (N>0) followed by (whitespace or end)    = N/2 T
             Q = Toggle argument mode
             
            */
            var b = new StringBuilder(arg.Length * 2);

            // surround the whole string with quotes if it has whitespace
            var surround = arg.Any(c => c == ' ' || c == ',' || c == '|' || c == '<' || c == '>' || c == '"' || c == '^' || c == '&');
            // Quoting is triggered by a space or one of , | < > " ^ &, not by tabs.
            if (surround)
            {
                b.Append('"');
            }

            char prev = '\0';
            int nt = 0;

            foreach (var c in arg)
            {
                // A quote gets any preceding backslashes doubled and is written twice, e.g. a"b
                // becomes "a""b" and x\" becomes "x\\""".
                if (c == '"') // handle Q
                {
                    // Escape any T before
                    if (nt > 0)
                    {
                        while (nt-- > 0)
                        {
                            b.Append('\\');
                        }
                    }

                    b.Append('"');
                }

                b.Append(c);

                // Store the previous T status or reset
                if (c == '\\')
                {
                    // Counts only the current run of backslashes; any other character resets it.
                    if (prev != '\\')
                    {
                        nt = 0;
                    }

                    nt++;
                }
                else
                {
                    nt = 0;
                }

                prev = c;
            }

            if (surround)
            {
                // Double any trailing T so the closing Q ends the argument
                while (nt-- > 0)
                {
                    b.Append('\\');
                }

                b.Append('"');
            }

            return b.ToString();
        }

        /// <summary>
        /// Only quotes are backslash-escaped, e.g. it's a becomes "it\'s a".
        /// </summary>
        public static string EscapeForGit(string arg)
        {
            /* Escaping rules: (as best I could tell)
             Only Double-Quote and Single-Quote must be escaped, by prefixing them with a backslash.
             The underlying program is responsible for removing the backslash.
             */

            var b = new StringBuilder(arg.Length * 2);

            // surround the whole string with quotes if it has whitespace
            var surround = arg.Any(c => c == ' ' || c == ',' || c == '|' || c == '<' || c == '>' || c == '"' || c == '^' || c == '&');
            if (surround)
            {
                b.Append('"');
            }

            foreach (var c in arg)
            {
                // Esacape only Quote and SingleQuote
                if (c == '"' || c == '\'')
                {
                    b.Append('\\');
                }

                b.Append(c);
            }

            if (surround)
            {
                b.Append('"');
            }

            return b.ToString();
        }

        public static string NoEscape(string arg)
        {
            return arg;
        }
    }
}
