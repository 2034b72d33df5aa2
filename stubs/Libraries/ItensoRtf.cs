// Stand-in for Itenso.Rtf (RtfTextConverter, RtfTextConvertSettings, RtfInterpreterTool), written
// from the callers in 001_eiktat (ctrInterfaceWinIktatRtfMigrator18/24): it reads RTF and gives its
// plain text. Paragraphs and rows end a line, table cells and tabs end with a tab, so a table row
// comes out as one line of its cells in order; \'hh is read in the code page that \ansicpg names,
// \uN as Unicode (skipping the \ucN fallback characters); fonts, colours, styles, pictures and the
// other non-text destinations are skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Itenso.Rtf.Converter.Text;

namespace Itenso.Rtf.Converter.Text
{
    public class RtfTextConvertSettings
    {
        /// <summary>The text written for a list bullet.</summary>
        public string BulletText { get; set; } = "\u2022";
    }

    public class RtfTextConverter
    {
        private readonly RtfTextConvertSettings settings;
        private readonly StringBuilder text = new StringBuilder();

        public RtfTextConverter(RtfTextConvertSettings settings)
        {
            this.settings = settings;
        }

        internal RtfTextConvertSettings Settings
        {
            get { return settings; }
        }

        public string PlainText
        {
            get { return text.ToString(); }
        }

        internal void Append(string s)
        {
            text.Append(s);
        }
    }
}

namespace Itenso.Rtf.Support
{
    public static class RtfInterpreterTool
    {
        /// <summary>Destinations whose content is not text.</summary>
        private static readonly HashSet<string> skipped = new HashSet<string> {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "objdata", "header", "headerl", "headerr",
            "headerf", "footer", "footerl", "footerr", "footerf", "listtable", "listoverridetable", "revtbl",
            "rsidtbl", "filetbl", "fldinst", "themedata", "colorschememapping", "latentstyles", "datastore",
            "xmlnstbl", "generator", "pn", "pntxta", "pntxtb", "footnote", "bkmkstart", "bkmkend", "nonshppict" };

        private class Group
        {
            public bool Skip;
            public bool Bullet;
            public int Uc = 1;
            public Group Copy() { return (Group)MemberwiseClone(); }
        }

        public static void Interpret(TextReader reader, RtfTextConverter converter)
        {
            string rtf = reader.ReadToEnd();
            Encoding encoding = Encoding.GetEncoding(1252);
            Stack<Group> groups = new Stack<Group>();
            Group g = new Group();
            List<byte> bytes = new List<byte>();
            int fallback = 0;
            int i = 0;

            Action flush = () =>
            {
                if (bytes.Count == 0) return;
                string s = encoding.GetString(bytes.ToArray());
                bytes.Clear();
                Emit(converter, g, s);
            };

            while (i < rtf.Length)
            {
                char ch = rtf[i];
                if (ch == '{' || ch == '}')
                {
                    flush();
                    fallback = 0;
                    if (ch == '{') { groups.Push(g); g = g.Copy(); }
                    else if (groups.Count > 0) g = groups.Pop();
                    i++;
                    continue;
                }
                if (ch == '\r' || ch == '\n') { i++; continue; }
                if (ch != '\\')
                {
                    flush();
                    if (fallback > 0) fallback--;
                    else Emit(converter, g, ch.ToString());
                    i++;
                    continue;
                }

                // a control symbol or control word
                i++;
                if (i >= rtf.Length) break;
                ch = rtf[i];
                if (ch == '\'')
                {
                    int b = Convert.ToInt32(rtf.Substring(i + 1, 2), 16);
                    i += 3;
                    if (fallback > 0) { fallback--; continue; }
                    if (!g.Skip) bytes.Add((byte)b);
                    continue;
                }
                flush();
                if (!char.IsLetter(ch))
                {
                    i++;
                    if (fallback > 0) { fallback--; continue; }
                    if (ch == '*') g.Skip = true;
                    else if (ch == '\\' || ch == '{' || ch == '}') Emit(converter, g, ch.ToString());
                    else if (ch == '~') Emit(converter, g, "\u00A0");
                    else if (ch == '_') Emit(converter, g, "-");
                    else if (ch == '\r' || ch == '\n') Emit(converter, g, Environment.NewLine);
                    continue;
                }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int? param = null;
                int numStart = i;
                if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                if (i > numStart) param = int.Parse(rtf.Substring(numStart, i - numStart));
                if (i < rtf.Length && rtf[i] == ' ') i++;

                if (fallback > 0) { fallback--; continue; }
                switch (word)
                {
                    case "ansicpg": encoding = Encoding.GetEncoding(param.Value); break;
                    case "uc": g.Uc = param ?? 1; break;
                    case "bin": i += param ?? 0; break;
                    case "u":
                        Emit(converter, g, ((char)(param.Value < 0 ? param.Value + 65536 : param.Value)).ToString());
                        fallback = g.Uc;
                        break;
                    case "par": case "line": case "row": case "nestrow": case "page": case "sect":
                        Emit(converter, g, Environment.NewLine); break;
                    case "tab": case "cell": case "nestcell": Emit(converter, g, "\t"); break;
                    case "bullet": Emit(converter, g, converter.Settings.BulletText); break;
                    case "emdash": Emit(converter, g, "\u2014"); break;
                    case "endash": Emit(converter, g, "\u2013"); break;
                    case "lquote": Emit(converter, g, "\u2018"); break;
                    case "rquote": Emit(converter, g, "\u2019"); break;
                    case "ldblquote": Emit(converter, g, "\u201C"); break;
                    case "rdblquote": Emit(converter, g, "\u201D"); break;
                    case "pntext": case "listtext": g.Bullet = true; break;
                    default:
                        if (skipped.Contains(word)) g.Skip = true;
                        break;
                }
            }
            flush();
        }

        /// <summary>Writes text unless the group is skipped; in a list label the bullet sign becomes BulletText.</summary>
        private static void Emit(RtfTextConverter converter, Group g, string s)
        {
            if (g.Skip) return;
            if (g.Bullet && (s == "\u00B7" || s == "\u2022" || s == "\uF0B7"))
                s = converter.Settings.BulletText;
            converter.Append(s);
        }
    }
}
