using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace e_iktat
{
    /// <summary>
    /// Reads a dBase (III) table into a DataTable named after the file: the 32-byte header (record
    /// count, header and record length), the 32-byte field descriptors up to 0x0D, then the
    /// records. Deleted records ('*' flag) are left out. Types: C text, N/F number (long without
    /// decimals, else decimal), D date (yyyyMMdd), L logical, M memo (text from the .dbt beside the
    /// file, else the block number); an empty value gives DBNull. Text is code page 852 when the
    /// language byte says so, else 1250.
    /// </summary>
    public static class ParseDBF
    {
        public static DataTable ReadDBF(string fileName)
        {
            byte[] b = File.ReadAllBytes(fileName);
            int rekordSzam = BitConverter.ToInt32(b, 4);
            int fejHossz = BitConverter.ToUInt16(b, 8);
            int rekordHossz = BitConverter.ToUInt16(b, 10);
            Encoding enc = Encoding.GetEncoding(b[29] == 0x64 ? 852 : 1250);
            string dbt = Path.ChangeExtension(fileName, ".dbt");
            byte[] memo = File.Exists(dbt) ? File.ReadAllBytes(dbt) : null;

            DataTable tab = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            var tipusok = new System.Collections.Generic.List<char>();
            var hosszak = new System.Collections.Generic.List<int>();
            for (int p = 32; p + 32 <= fejHossz && b[p] != 0x0D; p += 32)
            {
                string nev = Encoding.ASCII.GetString(b, p, 11).Split('\0')[0].Trim();
                char tipus = (char)b[p + 11];
                int tizedes = b[p + 17];
                Type t = typeof(string);
                if (tipus == 'N' || tipus == 'F') t = tizedes == 0 ? typeof(long) : typeof(decimal);
                if (tipus == 'D') t = typeof(DateTime);
                if (tipus == 'L') t = typeof(bool);
                tab.Columns.Add(nev, t);
                tipusok.Add(tipus);
                hosszak.Add(b[p + 16]);
            }

            for (int r = 0; r < rekordSzam; r++)
            {
                int p = fejHossz + r * rekordHossz;
                if (p + rekordHossz > b.Length) break;
                if (b[p] == (byte)'*') continue;
                DataRow row = tab.NewRow();
                p++;
                for (int i = 0; i < tipusok.Count; i++)
                {
                    string s = enc.GetString(b, p, hosszak[i]).Trim('\0', ' ');
                    p += hosszak[i];
                    if (s == "" || s == "?") continue;
                    switch (tipusok[i])
                    {
                        case 'N':
                        case 'F':
                            if (tab.Columns[i].DataType == typeof(long)) row[i] = long.Parse(s, CultureInfo.InvariantCulture);
                            else row[i] = decimal.Parse(s, CultureInfo.InvariantCulture);
                            break;
                        case 'D':
                            row[i] = DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
                            break;
                        case 'L':
                            row[i] = "TtYy".IndexOf(s[0]) >= 0;
                            break;
                        case 'M':
                            row[i] = memo == null ? s : MemoSzoveg(memo, int.Parse(s), enc);
                            break;
                        default:
                            row[i] = s;
                            break;
                    }
                }
                tab.Rows.Add(row);
            }
            return tab;
        }

        /// <summary>
        /// dBase III memo: 512-byte blocks, the text runs from its block up to 0x1A.
        /// </summary>
        private static string MemoSzoveg(byte[] memo, int blokk, Encoding enc)
        {
            int kezd = blokk * 512;
            if (blokk <= 0 || kezd >= memo.Length) return "";
            int veg = Array.IndexOf(memo, (byte)0x1A, kezd);
            return enc.GetString(memo, kezd, (veg < 0 ? memo.Length : veg) - kezd);
        }
    }
}
