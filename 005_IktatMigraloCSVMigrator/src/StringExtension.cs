/*
 * Capitalizes text, making the first letter upper case and the rest lower case, either for the
 * whole string or, with allWords, for each space-separated word. The result is then trimmed.
 */
using System;
using System.Linq;

namespace IktatMigralo.CSVMigrator
{
    public static class StringExtension
    {
        

        public static string UpperFirstLetter(this string text, bool allWords = false)
        {
            string res = string.Empty;
            // Null input is returned as null and one-character input comes back only trimmed, so
            // "a" stays "a".
            if ((text ?? "").Length > 1)
            {
                if (allWords)
                {
                    foreach(var word in text.Split(' '))
                    {
                        // With allWords, words of zero or one letter are kept as they are, so
                        // "kOVÁCS a" gives "Kovács a".
                        if ((word ?? "").Length > 1)
                        {
                            res += word.First().ToString().ToUpper() + string.Join("", word.Skip(1)).ToLower() + " ";
                        }
                        else
                        {
                            res += word + " ";
                        }
                    }
                }
                else
                {
                    res = text.First().ToString().ToUpper() + string.Join("", text.Skip(1)).ToLower();
                }
            }
            else
            {
                res = text; // Csak egy karakteres eredeti visszaadása
            }

            return res != null ? res.Trim() : res;
        }
    }
}
