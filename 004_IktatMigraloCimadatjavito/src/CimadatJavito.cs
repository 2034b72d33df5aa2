/*
 * Normalises a Cimadat record against a code-to-town table read from irsz.csv. Invalid codes are
 * blanked and three text fields are trimmed. A missing code or town is then filled from the table
 * using the other. Finally, blank fields get placeholders, or every field is emptied when no key
 * field holds data. The constructor loads the table, and Javitas changes and returns the same
 * instance it was given.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace IktatMigralo.Cimadatjavito
{
    public class CimadatJavito
    {
        /// <summary>
        /// Pairs of the file's first and second columns in file order; lookups scan it linearly and
        /// take the first match.
        /// </summary>
        public List<KeyValuePair<string, string>> irszTorzs;

        public CimadatJavito()
        {
            // Each line must hold at least two ';'-separated fields; extra fields are ignored.
            irszTorzs = File.ReadAllLines("irsz.csv", Encoding.UTF8).Select(x =>
            {
                var ADAT = x.Split(';');
                return new KeyValuePair<string, string>(ADAT[0], ADAT[1]);
            }).ToList();
        }

        public Cimadat Javitas(Cimadat cimadat)
        {
            int i;
            // Kept only if it parses as an int and is exactly four characters long: "1052" stays,
            // while "105" and "12a4" become empty. Null fails TryParse.
            if (!int.TryParse(cimadat.Iranyitoszam, out i) || cimadat.Iranyitoszam?.Length != 4)
            {
                cimadat.Iranyitoszam = string.Empty;
            }
            cimadat.KozteruletNev = cimadat.KozteruletNev?.Trim();
            cimadat.KozteruletJelleg = cimadat.KozteruletJelleg?.Trim();
            cimadat.KozteruletHazszam = cimadat.KozteruletHazszam?.Trim();

            if (!VanAdat(cimadat.Iranyitoszam) && VanAdat(cimadat.Telepules))
            {
                string KERES = cimadat.Telepules.ToLower();
                // Exact search finds the first town whose name equals the text, so "Pécsvárad"
                // is not taken when "Pécs" was asked.
                var ADAT = irszTorzs.FirstOrDefault(x => x.Value.ToLower() == KERES);
                // On no match FirstOrDefault yields a pair with a null Value, so the code stays
                // empty.
                if (ADAT.Value?.ToLower() == KERES)
                {
                    cimadat.Iranyitoszam = ADAT.Key;
                }
            }

            if (VanAdat(cimadat.Iranyitoszam) && !VanAdat(cimadat.Telepules))
            {
                string KERES = cimadat.Iranyitoszam.ToLower();
                var ADAT = irszTorzs.FirstOrDefault(x => x.Key.ToLower().StartsWith(KERES));
                // Only an exact key fills the town; if the first prefix match is a longer key,
                // nothing is set.
                if (ADAT.Key?.ToLower() == KERES)
                {
                    cimadat.Telepules = ADAT.Value;
                }
            }

            // Street type alone does not count as data, and fields holding only the placeholder
            // count as empty.
            if (VanAdat(cimadat.Iranyitoszam) || VanAdat(cimadat.Telepules) || VanAdat(cimadat.KozteruletNev) || VanAdat(cimadat.KozteruletHazszam))
            {
                // IsNullOrEmpty, unlike VanAdat, leaves existing placeholders untouched.
                if (string.IsNullOrEmpty(cimadat.Iranyitoszam))                { cimadat.Iranyitoszam = "Nincs megadva"; }
                if (string.IsNullOrEmpty(cimadat.Telepules))                   { cimadat.Telepules = "Nincs megadva"; }
                if (string.IsNullOrEmpty(cimadat.KozteruletNev))               { cimadat.KozteruletNev = "Nincs megadva"; }
                if (string.IsNullOrEmpty(cimadat.KozteruletJelleg))            { cimadat.KozteruletJelleg = "Utca"; }
                if (string.IsNullOrEmpty(cimadat.KozteruletHazszam))           { cimadat.KozteruletHazszam = "Nincs megadva"; }
            }
            else
            {
                cimadat.Iranyitoszam = string.Empty;
                cimadat.Telepules = string.Empty;
                cimadat.KozteruletNev = string.Empty;
                cimadat.KozteruletHazszam = string.Empty;
                cimadat.KozteruletJelleg = string.Empty;
            }

            return cimadat;
        }

        /// <summary>
        /// Case-insensitive placeholder check; whitespace-only text counts as data, since the town
        /// is never trimmed.
        /// </summary>
        private bool VanAdat(string mezo)
        {
            if (!string.IsNullOrEmpty(mezo))
            {
                if (mezo.ToLower() == "nincs megadva")
                {
                    return false;
                }
                return true;
            }
            return false;
        }
    }
}
