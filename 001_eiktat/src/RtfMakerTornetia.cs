using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace e_iktat
{
    /// <summary>
    /// Fills one template (as RtfMakerIratGeneral does) for many documents and opens them as one
    /// multi-page RTF: the filled copies follow each other, each on a new page. An empty template
    /// name lets the user pick one from Nyomtatas\Sablonok.
    /// </summary>
    class RtfMakerTornetia : RtfMakerIratGeneral, IDisposable
    {
        private List<Guid> iratIds = new List<Guid>();

        public RtfMakerTornetia() : base(".rtf")
        {
        }

        /// <summary>
        /// One page for each row (its id column) of iratok.
        /// </summary>
        public void IRATOK_MakeMultiPageRtfFromIratIds(DataTable iratok, string sablon)
        {
            iratIds.Clear();
            foreach (DataRow r in iratok.Rows)
                iratIds.Add((Guid)r["id"]);
            Nyomtat(sablon);
        }

        /// <summary>
        /// One page for each document a mass filing made, in the order of its rows (sorszam).
        /// </summary>
        public void IRATOK_MakeMultiPageRtfFromTomegesIktatas(Guid tomeges_iktatas_id)
        {
            iratIds.Clear();
            foreach (DataRow r in ParamSQL.Refill(new DataSet(), "select kepzett_irat_id from tomeges_iktatas_adatok where tomeges_iktatas_id=@p0 and kepzett_irat_id is not null and kepzett_irat_id<>@p1 order by sorszam", "iratok", tomeges_iktatas_id, Guid.Empty).Rows)
                iratIds.Add((Guid)r[0]);
            Nyomtat("");
        }

        private void Nyomtat(string sablon)
        {
            if (iratIds.Count == 0) { C.warningMsg("Nincs nyomtatandó irat!"); return; }
            if (sablon == "")
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = Application.StartupPath + "\\Nyomtatas\\Sablonok";
                dlg.Filter = "(Rtf fájlok)|*.rtf";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                sablon = dlg.FileName;
            }
            m_strRtfOrTxtName = GetNameOnly(sablon);
            docExtension = Path.GetExtension(sablon);
            m_strInputRtfOrTxtPath = sablon;
            m_strRtfTxt = "";
            CreateOutputPath();
            Program.DlgVarjonStart("Nyomtatás: " + iratIds.Count + " irat...");
            Make();
            Program.DlgVarjonStop();
        }

        /// <summary>
        /// The loaded template is filled once per document. From the second copy on only the body
        /// (from its first \pard, else after {\rtf1) is kept, after a \page; a text template gets a
        /// form feed instead.
        /// </summary>
        protected override bool ReplaceData()
        {
            string sablon = m_strRtfTxt;
            string osszes = "";
            bool rtf = docExtension.ToLower() == ".rtf";
            foreach (Guid id in iratIds)
            {
                m_strRtfTxt = sablon;
                m_guidIratID = id;
                base.ReplaceData();
                string egy = m_strRtfTxt;
                if (osszes == "") { osszes = egy; continue; }
                if (!rtf) { osszes += "\f" + egy; continue; }
                int torzs = egy.IndexOf("\\pard");
                if (torzs < 0) torzs = egy.IndexOf("{\\rtf1") + 6;
                osszes = osszes.Substring(0, osszes.LastIndexOf('}')) + "\\page " + egy.Substring(torzs);
            }
            m_strRtfTxt = osszes;
            return true;
        }

        public void Dispose()
        {
            iratIds.Clear();
        }
    }
}
