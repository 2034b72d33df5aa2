/*
 * Fills a document template with one record's data. The constructor builds the template path under
 * the program's startup folder. ReplaceData reads the record for the current city and record id
 * with one joined SQL query and turns each column into text. ReplaceField then swaps each named
 * placeholder in the loaded text for that text. Every field starts as an empty string, so a
 * missing row, a NULL column or a failed query still replaces its placeholder, with nothing. Dates
 * are written as four-digit year, two-digit month and two-digit day, each followed by a dot.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Drawing.Design;
using Itenso.Rtf;
using Itenso.Rtf.Converter.Text;
using Itenso.Rtf.Support;


namespace e_iktat
{
    class RtfMakerIratGeneral : RtfMaker
    {
        /// <summary>
        /// City whose records are searched; it is taken from the program settings when the object
        /// is built.
        /// </summary>
        public System.Guid m_guidWinCityID;
        /// <summary>
        /// Record to print; it starts as Guid.Empty and has to be set by the caller before
        /// ReplaceData runs, because the query's WHERE clause filters on it.
        /// </summary>
        public System.Guid m_guidIratID;
      
        /// <summary>
        /// Sets the city and the template paths; the record id is left for the caller to fill.
        /// </summary>
        public RtfMakerIratGeneral(string strName)
        {
            m_guidWinCityID = Program.g_Settings.actCityID;
            m_guidIratID = System.Guid.Empty;
            m_strRtfOrTxtName = RtfMaker.GetNameOnly(strName);
            // The extension is the last four characters including the dot, so a name ending in
            // .rtf gives .rtf; a name shorter than four characters makes Substring throw.
            docExtension = strName.Substring(strName.Length - 4, 4);
            // The template path is the startup folder, then Nyomtatas\Sablonok, then the name part
            // and the extension.
            m_strInputRtfOrTxtPath = System.Windows.Forms.Application.StartupPath + "\\Nyomtatas\\Sablonok\\" + m_strRtfOrTxtName + docExtension;
            CreateOutputPath();
        }

        #region RtfReplaceData
        /// <summary>
        /// Runs the query, turns each column into display text and replaces every placeholder. The
        /// flag is combined from ReplaceField results, which are always true, so this method
        /// returns true.
        /// </summary>
        protected override bool ReplaceData()
        {
            bool result = true;
            string iktatoszam = "";
            string iktatas_idopontja = "";
            string eloirat_iktatoszam = "";
            string kuldo_adatai_nev = "";
            string ugyfel_nev = "";
            string ugyfel_cimadat = "";
            string ugyirat_targya = "";
           
            string irattari_tetel_id = "";
            string irattarba_vetel_idopontja = "";
            string elintezes_modja_id = "";
            string elintezes_idopontja = "";
           

            string hatarido = "";
            string ugyintezo_user_id = "";
            string ugyintezesi_hatarido = "";
            string megjegyzes = "";
            string kezelesi_feljegyzesek = "";

            string alszam = "";
            string beerkezes_idopontja = "";
            string irat_iranya = "";
            string irat_targya = "";

            string uf_telepules = "";
            string uf_iranyitoszam = "";
            string uf_utca_hsz = "";
            string uf_titulus = "";
            string uf_adoszam = "";
            string uf_szemelyi_szam = "";
            string uf_egyeb_azonosito = "";
            string uf_szuletesi_nev = "";
            string uf_anyja_neve = "";
                        string uf_nev = "";
            string erkeztetesi_azonosito = "";
            // Today's date is filled in even when no row is found.
            string napi_datum = System.DateTime.Now.ToString("yyyy.MM.dd.");
            
            string szervezet_nev = "";
            string iktatokonyv_nev = "";
            string targyszo = "";
            string kuldo_adatai_cim = "";
            string agazati_nev = "";
            string irattari_nev = "";
            string kuldo_iktatoszama = "";
            string beerkezes_modja = "";

            // Every column is read back by position, 0 to 38, so adding, removing or reordering a
            // selected column means shifting every later index in the reading block. Some
            // positions hold display text although the variables they land in are named like ids:
            // 7 is it.irattari_jel, 9 is em.nev and 12 is u.teljes_nev. All joins are left outer
            // joins, so a missing lookup row yields NULL columns instead of dropping the record.
            string strSQL = "SELECT iktatoszam, iktatas_idopontja, eloirat_iktatoszam, " +
                            "  cimj_kuldo.nev AS kuldo_adatai_nev, " +
                             "  isnull(cimj.titulus+' ','')+ugyfel_nev,  "+
                             "  isnull(convert(varchar(5),ugyfel_irsz) + ' ','') + isnull(convert(varchar(40),c.nev) + ' ','') + isnull(ugyfel_utca_hsz,'') as ugyfel_cimadat,  "+
                            
                            "  ugyirat_targya,  " +
                            "  it.irattari_jel AS itnev,  " +

                            "  irattarba_vetel_idopontja,  " +
                            "  em.nev as elintezes_modja_id,  " +
                            "  elintezes_idopontja, " +
                            
                            "  hatarido,  " +
                           
                            "  u.teljes_nev as ugyintezo_user_id,  " +
                            
                            "  ugyintezesi_hatarido, i.megjegyzes, " +
                             "  kezelesi_feljegyzesek, alszam, beerkezes_idopontja, irat_iranya, irat_targya,  " +
                             "  c.nev AS uf_telepules,  " +
                             "  cimj.iranyitoszam AS uf_iranyitoszam,  " +
                             "  cimj.utca_hsz AS uf_utca_hsz,  " +
                             "  cimj.titulus AS uf_titulus,  " +
                             "  cimj.adoszam AS uf_adoszam,  " +
                             "  cimj.szemelyi_szam AS uf_szemelyi_szam,  " +
                             "  cimj.egyeb_azonosito AS uf_egyeb_azonosito,  " +
                             "  cimj.szuletesi_nev AS uf_szuletesi_nev,  " +
                             "  cimj.anyja_neve AS uf_anyja_neve,  " +
                             "  cimj.nev AS uf_nev,  " +
                             "  erkeztetesi_azonosito,  "+

                             "  osztalyok.name AS szervezet_nev,  " +
                             "  iktatokonyvek.nev AS iktatokonyv_nev,  " +
                             
                             "  ta2.nev AS targyszo,  " +

                             "  isnull(convert(varchar(5),cimj_kuldo.iranyitoszam) + ' ','') + " +
                             "  isnull(convert(varchar(40),ta_kuldo_varos.nev) + ' ','') + " +
                             "  isnull(cimj_kuldo.utca_hsz,'') as kuldo_adatai_cim,  " +
                             "  ta.nev AS agazati_nev,  "+
                             "  it.nev AS irattari_nev,  " +
                             "  i.kuldo_iktatoszama,  " +
                             "  ta_beerkezes.nev AS beerkezes_modja " +
                 "  FROM iratok i  " +
                "  left outer join (select * from torzsadatok where tipus_id = '050894D0-80F4-460F-A645-B25408DFB21B') c on i.ugyfel_telepules_id = c.id  " +
                "  left outer join (select * from torzsadatok where tipus_id = '0AA6AE43-00B2-48AC-866D-E97E3C07CB52') em on i.elintezes_modja_id = em.id  " +
                 "  left outer join irattari_tetelek it on i.irattari_tetel_id = it.id  " +
                 "  left outer join torzsadatok ta on ta.id=i.agazati_besorolas_id " +             
            
                 "  left outer join torzsadatok ta2 on i.targyszavak_id = ta2.id  " +
                 "  left outer join users u on i.ugyintezo_user_id = u.id  " +
                 "  left outer join cimjegyzek cimj on i.ugyfel_cimjegyzek_id= cimj.id  " +
                 "  left outer join osztalyok  on u.szervezet_id= osztalyok.id  " +
                 "  left outer join iktatokonyvek on i.iktatokonyv_id = iktatokonyvek.id  " +
                 "  left outer join cimjegyzek cimj_kuldo on i.kuldo_adatai_cimjegyzek_id= cimj_kuldo.id  " +

                              "  left outer join torzsadatok ta_kuldo_varos on cimj_kuldo.telepules_id= ta_kuldo_varos.id  " +
                              "  left outer join torzsadatok ta_beerkezes on i.beerkezes_modja_id= ta_beerkezes.id " +
                            "  WHERE i.city_id = '" + m_guidWinCityID.ToString() + "'   AND i.id = '" + m_guidIratID.ToString() + "'";

            // Any failure, from opening the connection to reading a column, is shown to the user
            // along with the query text and then passed over. The placeholders are still replaced
            // with whatever was read before the error, mostly empty strings.
            try
            {
                // The using block closes the connection on every exit path, including an
                // exception.
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Program.g_ConnectionString))
                {
                    System.Data.SqlClient.SqlCommand sqlComm = new System.Data.SqlClient.SqlCommand(strSQL, conn);
                    conn.Open();
                    System.Data.SqlClient.SqlDataReader dr_torzsek = sqlComm.ExecuteReader();

                    // Only the first row is read and any further rows are ignored; with no row,
                    // every field except napi_datum stays empty.
                    if (dr_torzsek.Read())
                    {

                        // A nullable column is checked with IsDBNull first, so a NULL keeps the
                        // empty default. Date columns go through Convert.ToDateTime and are
                        // formatted as yyyy.MM.dd.
                        if (!dr_torzsek.IsDBNull(0)) { iktatoszam = dr_torzsek[0].ToString(); }
                        if (!dr_torzsek.IsDBNull(1)) { iktatas_idopontja = System.Convert.ToDateTime(dr_torzsek[1]).ToString("yyyy.MM.dd."); }
                        if (!dr_torzsek.IsDBNull(2)) { eloirat_iktatoszam = dr_torzsek[2].ToString(); }
                        if (!dr_torzsek.IsDBNull(3)) { kuldo_adatai_nev = dr_torzsek[3].ToString(); }

                        // Column 4 is the title plus a space, followed by the client name. A
                        // missing title drops out together with its space, while a NULL client
                        // name makes the whole expression NULL and leaves this field empty.
                        if (!dr_torzsek.IsDBNull(4)) { ugyfel_nev = dr_torzsek[4].ToString(); }
                        // The address joins postcode, settlement name and street, the first two
                        // each followed by a space. A NULL postcode or settlement vanishes with
                        // its space, and a NULL street becomes empty text.
                        if (!dr_torzsek.IsDBNull(5)) { ugyfel_cimadat = dr_torzsek[5].ToString(); }
                        if (!dr_torzsek.IsDBNull(6)) { ugyirat_targya = dr_torzsek[6].ToString(); }

                        // irattari_tetel_id receives the irattari_jel text, not an id.
                        if (!dr_torzsek.IsDBNull(7)) { irattari_tetel_id = dr_torzsek[7].ToString(); }
                        if (!dr_torzsek.IsDBNull(8)) { irattarba_vetel_idopontja = System.Convert.ToDateTime(dr_torzsek[8]).ToString("yyyy.MM.dd."); }
                        // elintezes_modja_id and, below, ugyintezo_user_id likewise receive the
                        // em.nev and u.teljes_nev names.
                        if (!dr_torzsek.IsDBNull(9)) { elintezes_modja_id = dr_torzsek[9].ToString(); }

                        if (!dr_torzsek.IsDBNull(10)) { elintezes_idopontja = System.Convert.ToDateTime(dr_torzsek[10]).ToString("yyyy.MM.dd."); }
                        if (!dr_torzsek.IsDBNull(11)) { hatarido = System.Convert.ToDateTime(dr_torzsek[11]).ToString("yyyy.MM.dd."); }

                        if (!dr_torzsek.IsDBNull(12)) { ugyintezo_user_id = dr_torzsek[12].ToString(); }
                        if (!dr_torzsek.IsDBNull(13)) { ugyintezesi_hatarido = System.Convert.ToDateTime(dr_torzsek[13]).ToString("yyyy.MM.dd."); }
                        // These columns are read without an IsDBNull check. DBNull.ToString()
                        // returns an empty string, so a NULL still ends up as empty text.
                        megjegyzes = dr_torzsek[14].ToString();
                        kezelesi_feljegyzesek = dr_torzsek[15].ToString();
                        alszam = dr_torzsek[16].ToString();
                        if (!dr_torzsek.IsDBNull(17)) { beerkezes_idopontja = System.Convert.ToDateTime(dr_torzsek[17]).ToString("yyyy.MM.dd."); }
                        irat_iranya = dr_torzsek[18].ToString();
                        irat_targya = dr_torzsek[19].ToString();
                        if (!dr_torzsek.IsDBNull(20)) { uf_telepules = dr_torzsek[20].ToString(); }
                        if (!dr_torzsek.IsDBNull(21)) { uf_iranyitoszam = dr_torzsek[21].ToString(); }
                        if (!dr_torzsek.IsDBNull(22)) { uf_utca_hsz = dr_torzsek[22].ToString(); }
                        
                        if (!dr_torzsek.IsDBNull(23)) { uf_titulus = dr_torzsek[23].ToString(); }
                        if (!dr_torzsek.IsDBNull(24)) { uf_adoszam = dr_torzsek[24].ToString(); }
                        if (!dr_torzsek.IsDBNull(25)) { uf_szemelyi_szam = dr_torzsek[25].ToString(); }
                        if (!dr_torzsek.IsDBNull(26)) { uf_egyeb_azonosito = dr_torzsek[26].ToString(); }
                        if (!dr_torzsek.IsDBNull(27)) { uf_szuletesi_nev = dr_torzsek[27].ToString(); }
                        if (!dr_torzsek.IsDBNull(28)) { uf_anyja_neve = dr_torzsek[28].ToString(); }
                        if (!dr_torzsek.IsDBNull(29)) { uf_nev = dr_torzsek[29].ToString(); }
                        if (!dr_torzsek.IsDBNull(30)) { erkeztetesi_azonosito = dr_torzsek[30].ToString(); }

                        if (!dr_torzsek.IsDBNull(31)) { szervezet_nev = dr_torzsek[31].ToString(); }
                        if (!dr_torzsek.IsDBNull(32)) { iktatokonyv_nev = dr_torzsek[32].ToString(); }
                        
                        if (!dr_torzsek.IsDBNull(33)) { targyszo = dr_torzsek[33].ToString(); }
                        if (!dr_torzsek.IsDBNull(34)) { kuldo_adatai_cim = dr_torzsek[34].ToString(); }
                        if (!dr_torzsek.IsDBNull(35)) { agazati_nev = dr_torzsek[35].ToString(); }
                        if (!dr_torzsek.IsDBNull(36)) { irattari_nev = dr_torzsek[36].ToString(); }
                        if (!dr_torzsek.IsDBNull(37)) { kuldo_iktatoszama = dr_torzsek[37].ToString(); }
                        if (!dr_torzsek.IsDBNull(38)) { beerkezes_modja = dr_torzsek[38].ToString(); }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n" + strSQL);
            }

            // The direction code is turned into text: 1 becomes BE and 2 becomes KI. Any other
            // value, including empty, is printed as read.
            if (irat_iranya == "1")
            { irat_iranya = "BE"; }
            if (irat_iranya == "2")
            { irat_iranya = "KI"; }
                        // Each call rewrites the whole of m_strRtfTxt. The names must match the
                        // template's placeholders exactly, since string.Replace compares ordinally
                        // and is case-sensitive.
                        result &= this.ReplaceField("iktatoszam", iktatoszam);
            result &= this.ReplaceField("iktatas_idopontja", iktatas_idopontja);
            result &= this.ReplaceField("eloirat_iktatoszam", eloirat_iktatoszam);
            result &= this.ReplaceField("kuldo_adatai_nev", kuldo_adatai_nev);
            result &= this.ReplaceField("ugyfel_nev", ugyfel_nev);
            result &= this.ReplaceField("ugyfel_cimadat", ugyfel_cimadat);

            result &= this.ReplaceField("ugyirat_targya", ugyirat_targya);
            result &= this.ReplaceField("irattari_tetel_id", irattari_tetel_id);
            result &= this.ReplaceField("irattarba_vetel_idopontja", irattarba_vetel_idopontja);
            result &= this.ReplaceField("elintezes_modja_id", elintezes_modja_id);
            result &= this.ReplaceField("elintezes_idopontja", elintezes_idopontja);

            result &= this.ReplaceField("hatarido", hatarido);
            result &= this.ReplaceField("ugyintezo_user_id", ugyintezo_user_id);
            result &= this.ReplaceField("ugyintezesi_hatarido", ugyintezesi_hatarido);
            result &= this.ReplaceField("megjegyzes", megjegyzes);
            result &= this.ReplaceField("kezelesi_feljegyzesek", kezelesi_feljegyzesek);

            result &= this.ReplaceField("alszam", alszam);
            result &= this.ReplaceField("beerkezes_idopontja", beerkezes_idopontja);
            result &= this.ReplaceField("irat_iranya", irat_iranya);
            result &= this.ReplaceField("irat_targya", irat_targya);
            result &= this.ReplaceField("elintezes_idopontja", elintezes_idopontja);

            result &= this.ReplaceField("uf_telepules", uf_telepules);
            result &= this.ReplaceField("uf_iranyitoszam", uf_iranyitoszam);
            result &= this.ReplaceField("uf_utca_hsz", uf_utca_hsz);
            result &= this.ReplaceField("uf_titulus", uf_titulus);
            result &= this.ReplaceField("uf_adoszam", uf_adoszam);
            result &= this.ReplaceField("uf_szemelyi_szam", uf_szemelyi_szam);
            result &= this.ReplaceField("uf_egyeb_azonosito", uf_egyeb_azonosito);
            result &= this.ReplaceField("uf_szuletesi_nev", uf_szuletesi_nev);
            result &= this.ReplaceField("uf_anyja_neve", uf_anyja_neve);
            result &= this.ReplaceField("uf_nev", uf_nev);
            result &= this.ReplaceField("erkeztetesi_azonosito", erkeztetesi_azonosito);
            // napi_datum holds the local date taken when ReplaceData started.
            result &= this.ReplaceField("napi_datum", napi_datum);

            result &= this.ReplaceField("szervezet_nev", szervezet_nev);
            result &= this.ReplaceField("iktatokonyv_nev", iktatokonyv_nev);
            result &= this.ReplaceField("targyszo", targyszo);
            result &= this.ReplaceField("kuldo_adatai_cim", kuldo_adatai_cim);
            result &= this.ReplaceField("agazati_nev", agazati_nev);
            result &= this.ReplaceField("irattari_nev", irattari_nev);
            result &= this.ReplaceField("kuldo_iktatoszama", kuldo_iktatoszama);
            result &= this.ReplaceField("beerkezes_modja", beerkezes_modja);

            return result;
        }



        #endregion

        /// <summary>
        /// Replaces every occurrence of strOld in two marker styles: the RTF form, where \'ab and
        /// \'bb are the hex escapes for « and », and the plain &lt;&lt;name&gt;&gt; form. For
        /// example, \'abhatarido\'bb and &lt;&lt;hatarido&gt;&gt; both become the formatted
        /// deadline. The value is inserted as given, and the method returns true whether or not a
        /// marker was found.
        /// </summary>
        protected bool ReplaceField(string strOld, string strNew)
        {
            this.m_strRtfTxt = this.m_strRtfTxt.Replace("\\'ab" + strOld + "\\'bb", strNew);
            this.m_strRtfTxt = this.m_strRtfTxt.Replace("<<" + strOld + ">>", strNew);

            return true;
        }

    }
}
