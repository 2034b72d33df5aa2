/*
 * Splits a free-text person name into first and last name by looking up each word in two name
 * lists read from text files, and separately checks by keyword whether a name belongs to an
 * organization. One shared instance is built by the static constructor, which loads both lists
 * once, lowercased and accent-free. Parse compares accent-free lowercase words against those lists
 * but copies the caller's original spelling into the result. IsCeg does not use the lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using IktatMigralo.CSVMigrator.Model;

namespace IktatMigralo.CSVMigrator
{
    public class NameParser
    {
        private IList<string> _mNameList;
        private IList<string> _fNameList;

        public static readonly NameParser instance;

        private NameParser() { }

        /// <summary>
        /// Runs once, before the class is first used. instance must be assigned before LoadNameList
        /// runs, because LoadNameList calls removeAccents through instance.
        /// </summary>
        static NameParser()
        {
            instance = new NameParser();
            instance._mNameList = LoadNameList("osszesffi.txt", new List<string>());
            instance._fNameList = LoadNameList("osszesnoi.txt", new List<string>());
        }

        public static NameParser Instance
        {
            get
            {
                return instance;
            }
        }

        #region File I/O

        /// <summary>
        /// Resolves the file against the current working directory rather than the program's
        /// folder, and reads it with Encoding.Default. Each line is stored lowercased and
        /// accent-free, so "Péter" becomes "peter". A missing file leaves the list empty; Parse
        /// then finds no first name.
        /// </summary>
        static IList<string> LoadNameList(string path, IList<string> res)
        {
            path = Path.Combine(Directory.GetCurrentDirectory(), path);

            if (File.Exists(path))
            {
                foreach (var item in File.ReadAllLines(path, Encoding.Default))
                {
                    res.Add(instance.removeAccents(item.ToLower()));
                }
            }
            return res;
        }

        #endregion

        /// <summary>
        /// The methods try parse the given source as a person name. Return the 
        /// parsed name in a NameParseResult object
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public NameParseResult Parse(string source)
        {
            // Eleinte mindent megprobalunk felismerni nevként
            NameParseResult res = new NameParseResult();

            if (!string.IsNullOrEmpty(source))
            {
                // Keeps two copies: sentence, accent-free and lowercase, for lookups, and source,
                // the original, for the output. Both must split into the same words so their
                // indexes line up.
                source = source.Trim();
                var sentence = removeAccents(source).ToLower().Trim();

                // " ".PadLeft(i) is i spaces. Going from 9 down to 2 also shrinks longer runs: 10
                // spaces become 2 after the first pass and 1 after the last.
                for (int i = 9; i >= 2; i--)
                {
                    sentence = sentence.Replace(" ".PadLeft(i, ' '), " ");
                    source = source.Replace(" ".PadLeft(i, ' '), " ");
                }

                string[] words = sentence.Split(new char[] { ' ' });
                string[] words2 = source.Split(new char[] { ' ' });
                // A single token is split on dots instead, so "kiss.peter" gives two words.
                if (words.Length < 2)
                {
                    words = sentence.Split(new char[] { '.' });
                    words2 = source.Split(new char[] { '.' });
                }

                // Walks from the last word back. The first word found in a list becomes FirstName,
                // and every other word is prepended to LastName with a trailing space. For
                // example, "Kovács Péter" with "peter" listed gives FirstName "Péter" and LastName
                // "Kovács ".
                for (int i = (words.Length - 1); i >= 0; i--)
                {
                    if (!res.IsSucces)
                    {
                        if (_fNameList.Contains(removeAccents(words[i]).ToLower()))
                        {
                            res.IsSucces = true;
                            res.FirstName = words2[i];
                        }
                        else if (_mNameList.Contains(removeAccents(words[i]).ToLower()))
                        {
                            res.IsSucces = true;
                            res.FirstName = words2[i];
                        }
                        else if (words[i].EndsWith("ne") && _mNameList.Contains(removeAccents(words[i].Substring(0, words[i].Length - 2)).ToLower()))
                        {
                            res.IsSucces = true;
                            res.FirstName = words2[i];
                        }
                        else
                        {
                            res.LastName = words2[i] + " " + res.LastName;
                        }
                    }
                    else
                    {
                        res.LastName = words2[i] + " " + res.LastName;
                    }

                }
            }

            // If no word remained for LastName, the recognised word moves there, so "Péter" alone
            // yields LastName "Péter" and an empty FirstName.
            if (string.IsNullOrWhiteSpace(res.LastName) && !string.IsNullOrWhiteSpace(res.FirstName))
            {
                res.LastName = res.FirstName;
                res.FirstName = string.Empty;
            }

            return res;
        }


        /// <summary>
        /// FormD splits each accented letter into a base letter plus a combining mark. Dropping
        /// NonSpacingMark characters keeps only the base, so "ő" becomes "o".
        /// </summary>
        private string removeAccents(string inputString)
        {
            var normalizedString = inputString.Normalize(NormalizationForm.FormD);

            var stringBuilder = new StringBuilder();
            for (int i = 0; i < normalizedString.Length; i++)
            {
                Char c = normalizedString[i];
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }
            return (stringBuilder.ToString());
        }

        /// <summary>
        /// Returns true when the lowercased name contains any keyword; name must not be null.
        /// Matching uses plain substrings without accent removal, so accented keywords match only
        /// accented input, and short keywords such as "alap" also match inside longer words. For
        /// example, "Kovács Kft." is true via " kft".
        /// </summary>
        public bool IsCeg(string name)
        {
            name = name.ToLower();
            // Ha tartalmazza akkor biztos hogy ceg.
            if (name.Contains(".kft") ||
                name.Contains(" kft") ||
                name.EndsWith("kft") ||
                name.Contains(".kft") ||
                name.Contains("bt.") ||
                name.Contains(" bt") ||
                name.Contains(".bt") ||
                name.Contains("bank") ||
                name.Contains("zrt.") ||
                name.Contains(" zrt") ||
                name.Contains(".zrt") ||
                name.Contains("nyrt.") ||
                name.Contains(" nyrt") ||
                name.Contains(".nyrt") ||
                name.Contains(" ev.") ||
                name.Trim().EndsWith(" ev") ||
                name.Contains(" ev)") ||
                name.Contains(" ev ") ||
                name.Contains(" e.v") ||
                name.Contains(" e.v.") ||
                name.Contains("iroda") ||
                name.Contains("alapitvány") ||
                name.Contains("egyesület") ||
                name.Contains("bolt") ||
                name.Contains("takarék") ||
                name.Contains("kereskedőház") ||
                name.Contains("vállalat") ||
                name.Contains("üzlet") ||
                name.Contains("biztosító") ||
                name.Contains("gyülekezet") ||
                name.Contains("központ") ||
                name.Contains("megyei") ||
                name.Contains("városi") ||
                name.Contains("vállalkozó") ||
                name.Contains("kkt") ||
                name.Contains("takarmány") ||
                name.Contains("alapítvány") ||
                name.Contains("szövetség") ||
                name.Contains("posta") ||
                name.Contains("intézet") ||
                name.Contains("optika") ||
                name.Contains("auchan") ||
                name.Contains("diego") ||
                name.Contains(" cba ") ||
                name.Contains(" upc ") ||
                name.Contains("jysk") ||
                name.Contains(" mol ") ||
                name.Contains("menedzser") ||
                name.Contains("coop") ||
                name.Contains(" perfekt ") ||
                name.Contains("penny") ||
                name.Contains("praktiker") ||
                name.Contains("metro") ||
                name.Contains(" mol ") ||
                name.Contains("tesco") ||
                name.Contains("áruház") ||
                name.Contains("önkormányzat") ||
                name.Contains("társulás") ||
                name.Contains("ovoda") ||
                name.Contains("óvoda") ||
                name.Contains("iskola") ||
                name.Contains("egyetem") ||
                name.Contains("óvodája") ||
                name.Contains("polgármester") ||
                name.Contains("kórház") ||
                name.Contains("rendelő") ||
                name.Contains("múzeum") ||
                name.Contains("minisztérium") ||
                name.Contains("önk.") ||
                name.Contains("hatóság") ||
                name.Contains("könyvtár") ||
                name.Contains(" mák ") ||
                name.StartsWith("mák ") ||
                name == "mák" ||
                name.Contains("államkincstár") ||
                name.Contains("hivatal") ||
                name.Contains("alap") ||
                name.Contains("nemzeti"))
                return true;
            return false;
        }
    }
}
