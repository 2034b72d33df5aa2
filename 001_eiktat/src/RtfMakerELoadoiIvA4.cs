/*
 * Fills the form template from one iratok row. The constructor takes the city from settings,
 * derives the template name and extension from the given file name, points the input at the
 * EloadoiIv folder and prepares a unique output path. ReplaceData reads the row for m_guidIratID,
 * which starts as Guid.Empty and must be set by the caller before Make. It turns every column into
 * text and substitutes each into its placeholder; missing or failed values become empty strings.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace e_iktat
{
    class RtfMakerELoadoiIvA4 : RtfMaker 
    {
        /// <summary>
        /// Limits the query to the current city; copied from settings in the constructor.
        /// </summary>
        public Guid m_guidWinCityID = new Guid();//aktuális városház
        /// <summary>
        /// The caller sets this after construction; the query compares it with i.id.
        /// </summary>
        public Guid m_guidIratID = new Guid();//A munkapéldánnyal hivatkozott UgyiratDarab (és nem az iratpéldány id-je!)

        public RtfMakerELoadoiIvA4(string strName)
        {
            this.m_guidWinCityID = Program.g_Settings.actCityID;
            m_guidIratID = Guid.Empty;

            m_strRtfOrTxtName = GetNameOnly(strName);
            // Takes the last four characters, which assumes a dot and three letters: iv.rtf gives
            // .rtf, and a name shorter than four characters throws.
            docExtension = strName.Substring(strName.Length - 4, 4);

            m_strInputRtfOrTxtPath = Application.StartupPath + @"\Nyomtatas\EloadoiIv" + @"\" + m_strRtfOrTxtName + docExtension;

            // Called last, because it needs the name and extension set above.
            CreateOutputPath();
        }

        /// <summary>
        /// Every column lands in a local that starts as an empty string, so each placeholder is
        /// still replaced when no row is found.
        /// </summary>
        protected override bool ReplaceData()
        {
            bool bRet = true;
            string iktatoszam = "";
            string iktatas_idopontja = "";
            string eloirat_iktatoszam = "";
            string kuldo_adatai_nev = "";
            string ugyfel_nev = "";
            string ugyfel_cimadat = "";
            string ugyirat_targya = "";
            string itnev = "";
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
            string c_nev = "";
            string iranyitoszam = "";
            string utca_hsz = "";
            string titulus = "";
            string adoszam = "";
            string szemelyi_szam = "";
            string egyeb_azonosito = "";
            string szuletesi_nev = "";
            string anyja_neve = "";
            string cimj_nev = "";
            string erkeztetesi_azonosito = "";
            // Today's date, in the same yyyy.MM.dd. pattern as the date columns.
            string napi_datum = DateTime.Now.ToString("yyyy.MM.dd.");
            string melleklet_cimzett = "";
            string melleklet_rendbesz_dat = "";
            string melleklet_felterj_dat = "";
            string melleklet_allapotfelm_dat = "";
            string melleklet_kozv_hely = "";
            string melleklet_kozv_dat = "";
            string melleklet_kozgy_tart_dat = "";
            string szervezet_nev = "";
            string iktatokonyv_nev = "";
            string targyszo = "";
            string kuldo_adatai_cim = "";
            string agazati_nev = "";
            string irattari_nev = "";
            string kuldo_irat_szama = "";
            string beerkezes_modja = "";

            // Left outer joins keep the irat row even when a lookup is missing; those columns then
            // come back null. The column order is the reader's contract: values are read by
            // ordinals 0 to 38, so adding or moving a column shifts every index after it. In the
            // name column a null title makes the concatenation null and isnull turns it into
            // nothing, so title dr. with name X gives dr. X, and X alone without a title. The
            // address columns join postcode, settlement and street the same way.
            string selectStr = @"SELECT iktatoszam, iktatas_idopontja, eloirat_iktatoszam, 
  cimj_kuldo.nev AS kuldo_adatai_nev,
  isnull(cimj.titulus+' ','')+ugyfel_nev, 
  isnull(convert(varchar(5),ugyfel_irsz) + ' ','') + isnull(convert(varchar(40),c.nev) + ' ','') + isnull(ugyfel_utca_hsz,'') as ugyfel_cimadat, 
  ugyirat_targya, 
  it.irattari_jel as itnev, 
  irattarba_vetel_idopontja, 
  em.nev as elintezes_modja_id, 
  elintezes_idopontja, hatarido, 
  u.teljes_nev as ugyintezo_user_id, 
  ugyintezesi_hatarido, i.megjegyzes, 
  kezelesi_feljegyzesek, alszam, beerkezes_idopontja, irat_iranya, irat_targya,
  c.nev AS uf_telepules,
  cimj.iranyitoszam AS uf_iranyitoszam,
  cimj.utca_hsz AS uf_utca_hsz,
  cimj.titulus AS uf_titulus,
  cimj.adoszam AS uf_adoszam,
  cimj.szemelyi_szam AS uf_szemelyi_szam,
  cimj.egyeb_azonosito AS uf_egyeb_azonosito,
  cimj.szuletesi_nev AS uf_szuletesi_nev,
  cimj.anyja_neve AS uf_anyja_neve,
  cimj.nev AS uf_nev,
  erkeztetesi_azonosito,
  osztalyok.name AS szervezet_nev,
  iktatokonyvek.nev AS iktatokonyv_nev,
  ta2.nev AS targyszo,
  isnull(convert(varchar(5),cimj_kuldo.iranyitoszam) + ' ','') + isnull(convert(varchar(40),ta_kuldo_varos.nev) + ' ','') + isnull(cimj_kuldo.utca_hsz,'') as kuldo_adatai_cim,
  ta.nev AS agazati_nev, 
  it.nev AS irattari_nev,
  i.kuldo_iktatoszama,
  ta_beerkezes.nev AS beerkezes_modja FROM iratok i
  left outer join (select * from torzsadatok where tipus_id = '050894D0-80F4-460F-A645-B25408DFB21B') c on i.ugyfel_telepules_id = c.id
  left outer join (select * from torzsadatok where tipus_id = '0AA6AE43-00B2-48AC-866D-E97E3C07CB52') em on i.elintezes_modja_id = em.id
  left outer join irattari_tetelek it on i.irattari_tetel_id = it.id
  left outer join torzsadatok ta on ta.id=i.agazati_besorolas_id
	left outer join torzsadatok ta2 on i.targyszavak_id = ta2.id
  left outer join users u on i.ugyintezo_user_id = u.id
  left outer join cimjegyzek cimj on i.ugyfel_cimjegyzek_id= cimj.id
  left outer join osztalyok  on i.osztaly_id = osztalyok.id    
  left outer join iktatokonyvek on i.iktatokonyv_id = iktatokonyvek.id    
  left outer join cimjegyzek cimj_kuldo on i.kuldo_adatai_cimjegyzek_id= cimj_kuldo.id
  left outer join torzsadatok ta_kuldo_varos on cimj_kuldo.telepules_id= ta_kuldo_varos.id 
  left outer join torzsadatok ta_beerkezes on i.beerkezes_modja_id= ta_beerkezes.id 
  WHERE i.city_id = @cityId   AND i.id = @iratId";

            // The city and irat ids go in as parameters, not as part of the SQL text.
            try
            {
                using (SqlConnection con = new SqlConnection(Program.g_ConnectionString))
                {
                    SqlCommand cmd = new SqlCommand(selectStr, con);
                    cmd.Parameters.AddWithValue("@cityId", m_guidWinCityID);
                    cmd.Parameters.AddWithValue("@iratId", m_guidIratID);
                    con.Open();

                    SqlDataReader dr = cmd.ExecuteReader();
                    // Only the first row is read. With no matching row, every value stays empty.
                    if (dr.Read())
                    {
                        if (!dr.IsDBNull(0)) iktatoszam= dr[0].ToString();
                        // Date columns are reduced to the yyyy.MM.dd. text form.
                        if (!dr.IsDBNull(1)) iktatas_idopontja = Convert.ToDateTime(dr[1]).ToString("yyyy.MM.dd.");
                        if (!dr.IsDBNull(2)) eloirat_iktatoszam= dr[2].ToString();
                        if (!dr.IsDBNull(3)) kuldo_adatai_nev= dr[3].ToString();
                        if (!dr.IsDBNull(4)) ugyfel_nev = dr[4].ToString();
                        if (!dr.IsDBNull(5)) ugyfel_cimadat = dr[5].ToString();
                        if (!dr.IsDBNull(6)) ugyirat_targya= dr[6].ToString();
                        if (!dr.IsDBNull(7)) itnev= dr[7].ToString();
                        if (!dr.IsDBNull(8)) irattarba_vetel_idopontja = Convert.ToDateTime(dr[8]).ToString("yyyy.MM.dd.");
                        if (!dr.IsDBNull(9)) elintezes_modja_id= dr[9].ToString();
                        if (!dr.IsDBNull(10)) elintezes_idopontja = Convert.ToDateTime(dr[10]).ToString("yyyy.MM.dd.");
                        if (!dr.IsDBNull(11)) hatarido = Convert.ToDateTime(dr[11]).ToString("yyyy.MM.dd.");
                        // Read without a null check: DBNull.ToString gives an empty string, so the
                        // result matches the guarded reads.
                        ugyintezo_user_id= dr[12].ToString();
                        if (!dr.IsDBNull(13)) ugyintezesi_hatarido = Convert.ToDateTime(dr[13]).ToString("yyyy.MM.dd.");
                        megjegyzes= dr[14].ToString();
                        kezelesi_feljegyzesek= dr[15].ToString();
                        alszam= dr[16].ToString();
                        if (!dr.IsDBNull(17)) beerkezes_idopontja = Convert.ToDateTime(dr[17]).ToString("yyyy.MM.dd.");
                        irat_iranya= dr[18].ToString();
                        irat_targya= dr[19].ToString();
                        if (!dr.IsDBNull(20)) c_nev= dr[20].ToString();
                        if (!dr.IsDBNull(21)) iranyitoszam = dr[21].ToString();                        
                        if (!dr.IsDBNull(22)) utca_hsz = dr[22].ToString();
                        if (!dr.IsDBNull(23)) titulus = dr[23].ToString();
                        if (!dr.IsDBNull(24)) adoszam= dr[24].ToString();
                        if (!dr.IsDBNull(25)) szemelyi_szam = dr[25].ToString();
                        if (!dr.IsDBNull(26)) egyeb_azonosito = dr[26].ToString();
                        if (!dr.IsDBNull(27)) szuletesi_nev = dr[27].ToString();
                        if (!dr.IsDBNull(28)) anyja_neve = dr[28].ToString();
                        if (!dr.IsDBNull(29)) cimj_nev = dr[29].ToString();
                        if (!dr.IsDBNull(30)) erkeztetesi_azonosito = dr[30].ToString();
                        if (!dr.IsDBNull(31)) szervezet_nev = dr[31].ToString();
                        if (!dr.IsDBNull(32)) iktatokonyv_nev = dr[32].ToString();
                        if (!dr.IsDBNull(33)) targyszo = dr[33].ToString();
                        if (!dr.IsDBNull(34)) kuldo_adatai_cim = dr[34].ToString();
                        if (!dr.IsDBNull(35)) agazati_nev = dr[35].ToString();
                        if (!dr.IsDBNull(36)) irattari_nev = dr[36].ToString();
                        if (!dr.IsDBNull(37)) kuldo_irat_szama = dr[37].ToString();
                        if (!dr.IsDBNull(38)) beerkezes_modja = dr[38].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure shows the message together with the query. Substitution then goes on
                // with whatever was read, so fields not reached stay empty.
                MessageBox.Show(ex.Message+ "\n" + selectStr);
            }

            // Direction codes 1 and 2 become BE and KI; any other value is printed as stored.
            if (irat_iranya == "1") irat_iranya = "BE";
            if (irat_iranya == "2") irat_iranya = "KI";

            // ReplaceField always returns true, so bRet, and with it ReplaceData, stays true.
            // Placeholder names do not always match the variables: irattari_tetel_id takes itnev
            // and kuldo_iktatoszama takes kuldo_irat_szama, so templates must use the placeholder
            // names.
            bRet &= ReplaceField("iktatoszam", iktatoszam);
            bRet &= ReplaceField("iktatas_idopontja", iktatas_idopontja);
            bRet &= ReplaceField("eloirat_iktatoszam", eloirat_iktatoszam);
            bRet &= ReplaceField("kuldo_adatai_nev", kuldo_adatai_nev);
            bRet &= ReplaceField("ugyfel_nev", ugyfel_nev);
            bRet &= ReplaceField("ugyfel_cimadat", ugyfel_cimadat);
            bRet &= ReplaceField("ugyirat_targya", ugyirat_targya);
            bRet &= ReplaceField("irattari_tetel_id", itnev);
            bRet &= ReplaceField("irattarba_vetel_idopontja", irattarba_vetel_idopontja);
            bRet &= ReplaceField("elintezes_modja_id", elintezes_modja_id);
            bRet &= ReplaceField("elintezes_idopontja", elintezes_idopontja);
            bRet &= ReplaceField("hatarido", hatarido);
            bRet &= ReplaceField("ugyintezo_user_id", ugyintezo_user_id);
            bRet &= ReplaceField("ugyintezesi_hatarido", ugyintezesi_hatarido);
            bRet &= ReplaceField("megjegyzes", megjegyzes);
            bRet &= ReplaceField("kezelesi_feljegyzesek", kezelesi_feljegyzesek);
            bRet &= ReplaceField("alszam", alszam);
            bRet &= ReplaceField("beerkezes_idopontja", beerkezes_idopontja);
            bRet &= ReplaceField("irat_iranya", irat_iranya);
            bRet &= ReplaceField("irat_targya", irat_targya);
            bRet &= ReplaceField("elintezes_idopontja", elintezes_idopontja);
            bRet &= ReplaceField("uf_telepules", c_nev);
            bRet &= ReplaceField("uf_iranyitoszam", iranyitoszam);
            bRet &= ReplaceField("uf_utca_hsz", utca_hsz);
            bRet &= ReplaceField("uf_titulus", titulus);
            bRet &= ReplaceField("uf_adoszam", adoszam);
            bRet &= ReplaceField("uf_szemelyi_szam", szemelyi_szam);
            bRet &= ReplaceField("uf_egyeb_azonosito", egyeb_azonosito);
            bRet &= ReplaceField("uf_szuletesi_nev", szuletesi_nev);
            bRet &= ReplaceField("uf_anyja_neve", anyja_neve);
            bRet &= ReplaceField("uf_nev", cimj_nev);
            bRet &= ReplaceField("erkeztetesi_azonosito", erkeztetesi_azonosito);
            bRet &= ReplaceField("napi_datum", napi_datum);
            bRet &= ReplaceField("szervezet_nev", szervezet_nev);
            bRet &= ReplaceField("iktatokonyv_nev", iktatokonyv_nev);
            bRet &= ReplaceField("targyszo", targyszo);
            bRet &= ReplaceField("kuldo_adatai_cim", kuldo_adatai_cim);
            bRet &= ReplaceField("agazati_nev", agazati_nev);
            bRet &= ReplaceField("irattari_nev", irattari_nev);
            bRet &= ReplaceField("kuldo_iktatoszama", kuldo_irat_szama);
            bRet &= ReplaceField("beerkezes_modja", beerkezes_modja);


            return bRet;
        }

    /// <summary>
    /// Replaces every occurrence of the name in both marker forms. RTF stores the guillemets « and
    /// » from code page 1250 as the hex escapes \'ab and \'bb, and plain text uses
    /// &lt;&lt;name&gt;&gt;. The delimiters stop one name from matching part of a longer one, and
    /// the match is case-sensitive.
    /// </summary>
    protected bool ReplaceField(string strOld, string strNew)
    {
        m_strRtfTxt = m_strRtfTxt.Replace(@"\'ab" + strOld + @"\'bb", strNew);
        m_strRtfTxt = m_strRtfTxt.Replace("<<" + strOld + ">>", strNew);
        return true;
    }
    }
}
