/*
 * Carries one record as 111 scalar properties and no navigation properties. Every related row
 * therefore appears only as a Guid key, often next to copied text or numbers. id, city_id and
 * keletkezes_datuma are the only non-nullable value-type properties. All other value types are
 * Nullable, and the string fields may also hold null, so readers must check nearly every field
 * before use.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vIratok
    {
        public System.Guid id { get; set; }
        public System.Guid city_id { get; set; }
        public Nullable<System.Guid> iktatokonyv_id { get; set; }
        /// <summary>
        /// foszam and alszam are separate nullable integers, and the text iktatoszam comes further
        /// down; this class does not keep the two forms in step.
        /// </summary>
        public Nullable<int> foszam { get; set; }
        public Nullable<int> alszam { get; set; }
        public Nullable<System.Guid> irat_tipusa_id { get; set; }
        public Nullable<System.DateTime> beerkezes_idopontja { get; set; }
        public Nullable<System.Guid> beerkezes_modja_id { get; set; }
        public Nullable<bool> kezbesites_prioritasa { get; set; }
        public Nullable<System.Guid> erkezteto_user_id { get; set; }
        public string erkeztetesi_azonosito { get; set; }
        /// <summary>
        /// The kuldo_adatai_* fields keep a cimjegyzek key together with copied nev, telepules key,
        /// iranyitoszam and utca_hsz values, so the copies can differ from the linked row.
        /// </summary>
        public Nullable<System.Guid> kuldo_adatai_cimjegyzek_id { get; set; }
        public string kuldo_adatai_nev { get; set; }
        public Nullable<System.Guid> kuldo_adatai_telepules_id { get; set; }
        /// <summary>
        /// Stored as int, so the value keeps no leading zeros and must parse as a number;
        /// ugyfel_irsz below works the same way.
        /// </summary>
        public Nullable<int> kuldo_adatai_iranyitoszam { get; set; }
        public string kuldo_adatai_utca_hsz { get; set; }
        public Nullable<System.DateTime> bontas_idopontja { get; set; }
        public Nullable<bool> hianyos_kuldemeny { get; set; }
        public string bontassal_kapcsolatos_megjegyzes { get; set; }
        public Nullable<System.DateTime> iktatas_idopontja { get; set; }
        /// <summary>
        /// iktato holds a Guid key like the *_user_id fields but lacks their suffix.
        /// </summary>
        public Nullable<System.Guid> iktato { get; set; }
        /// <summary>
        /// iktatas_statusza is a bare nullable int; this class does not define what its values
        /// mean.
        /// </summary>
        public Nullable<int> iktatas_statusza { get; set; }
        public string kuldo_iktatoszama { get; set; }
        public string irat_targya { get; set; }
        public Nullable<System.Guid> irattari_tetel_id { get; set; }
        public Nullable<System.Guid> ugykezelo_rendszer_id { get; set; }
        public string ugyazonosito { get; set; }
        public Nullable<int> mellekletek_szama { get; set; }
        public Nullable<System.Guid> eloirat_id { get; set; }
        public string eloirat_iktatoszam { get; set; }
        public string kezelesi_feljegyzesek { get; set; }
        /// <summary>
        /// Each *_user_id property is an independent nullable Guid; nothing here loads the matching
        /// users row, so names must be resolved by a separate lookup.
        /// </summary>
        public Nullable<System.Guid> felelos_user_id { get; set; }
        public Nullable<System.Guid> ugyintezo_user_id { get; set; }
        public Nullable<System.DateTime> szignalas_idopontja { get; set; }
        public Nullable<System.Guid> szignalo_user_id { get; set; }
        public Nullable<System.Guid> osztaly_id { get; set; }
        public Nullable<System.DateTime> osztalyra_szignalas_idopontja { get; set; }
        public Nullable<System.Guid> osztalyra_szignalo_user_id { get; set; }
        public Nullable<System.Guid> postabonto_user_id { get; set; }
        public Nullable<System.Guid> elintezes_modja_id { get; set; }
        public Nullable<System.DateTime> elintezes_idopontja { get; set; }
        public Nullable<System.Guid> kiadmanyozo_user_id { get; set; }
        public Nullable<System.DateTime> kiadmanyozas_datuma { get; set; }
        public Nullable<System.DateTime> expedialas_idopontja { get; set; }
        public Nullable<System.Guid> expedialas_modja_id { get; set; }
        public Nullable<System.Guid> expedialo_user_id { get; set; }
        public Nullable<System.DateTime> irattarba_vetel_idopontja { get; set; }
        public Nullable<System.Guid> irattarba_vevo_user_id { get; set; }
        public Nullable<System.DateTime> selejtezhetoseg_idopontja { get; set; }
        public Nullable<System.DateTime> leveltarba_adhatas_idopontja { get; set; }
        public Nullable<System.DateTime> selejtezes_idopontja { get; set; }
        public Nullable<System.Guid> selejtezo_user_id { get; set; }
        public Nullable<System.Guid> ellenor_user_id { get; set; }
        public Nullable<System.DateTime> leveltarba_adas_idopontja { get; set; }
        public Nullable<System.Guid> leveltarba_ado_user_id { get; set; }
        public string leveltari_atvevo { get; set; }
        /// <summary>
        /// irat_helye_id is an int although most other *_id properties are Guids; win_irat_helye_id
        /// is also an int, and irat_helye further down holds a text form.
        /// </summary>
        public Nullable<int> irat_helye_id { get; set; }
        public string vonalkod { get; set; }
        public Nullable<bool> nem_kell_iktatni { get; set; }
        public Nullable<int> oldalszam { get; set; }
        /// <summary>
        /// irat_iranya is a nullable int and irat_jellege further down a nullable bool; their
        /// values are not spelled out here.
        /// </summary>
        public Nullable<int> irat_iranya { get; set; }
        public string ugyfel_nev { get; set; }
        public Nullable<System.Guid> ugyfel_cimjegyzek_id { get; set; }
        public Nullable<int> ugyfel_irsz { get; set; }
        public string ugyfel_utca_hsz { get; set; }
        public Nullable<bool> storno { get; set; }
        public Nullable<System.Guid> ugyfel_telepules_id { get; set; }
        public Nullable<bool> lezarva { get; set; }
        public string hivatalon_beluli_cimzett { get; set; }
        public Nullable<System.Guid> kolcsonzo_user_id { get; set; }
        public Nullable<System.DateTime> kolcsonzesi_hatarido { get; set; }
        public string kolcsonzes_oka { get; set; }
        public string ugyirat_targya { get; set; }
        /// <summary>
        /// The ugyiratdarab_* fields describe a sub-item inline, with an int azonosito rather than
        /// a Guid key.
        /// </summary>
        public Nullable<int> ugyiratdarab_azonosito { get; set; }
        public string ugyiratdarab_nev { get; set; }
        public Nullable<System.DateTime> ugyiratdarab_lezaras_ideje { get; set; }
        public string ugyiratdarab_megjegyzes { get; set; }
        public Nullable<bool> irat_jellege { get; set; }
        public Nullable<System.Guid> birtoklo_user_id { get; set; }
        public Nullable<System.Guid> atvetelre_varo_user_id { get; set; }
        /// <summary>
        /// atadasi_utasitas and korabbi_atadasi_utasitas hold Guid keys although their names carry
        /// no _id suffix.
        /// </summary>
        public Nullable<System.Guid> atadasi_utasitas { get; set; }
        public string atadasi_megjegyzes { get; set; }
        public Nullable<System.DateTime> ugyintezesi_hatarido { get; set; }
        public Nullable<System.Guid> korabbi_atadasi_utasitas { get; set; }
        public Nullable<System.Guid> allapot_id { get; set; }
        public string allapotvaltozasi_megjegyzes { get; set; }
        public Nullable<bool> megnyithato_ertelmezheto_email { get; set; }
        public Nullable<bool> kockazatos_email { get; set; }
        /// <summary>
        /// kuldo_adatai is a single text kept alongside the separate kuldo_adatai_* fields above,
        /// and nothing here keeps them consistent.
        /// </summary>
        public string kuldo_adatai { get; set; }
        public Nullable<bool> valasz_kert_modja { get; set; }
        public string import_adatok { get; set; }
        public Nullable<bool> is_gyujto_stilus { get; set; }
        public string utoirat { get; set; }
        public Nullable<System.Guid> agazati_besorolas_id { get; set; }
        /// <summary>
        /// hatarido_napok and hatarido are stored separately, so this class does not derive one
        /// from the other.
        /// </summary>
        public Nullable<int> hatarido_napok { get; set; }
        public Nullable<int> win_irat_helye_id { get; set; }
        public Nullable<System.DateTime> hatarido { get; set; }
        public Nullable<System.DateTime> ugyirat_atadva_datum { get; set; }
        public Nullable<System.Guid> targyszavak_id { get; set; }
        public string megjegyzes { get; set; }
        public string kikeres_oka { get; set; }
        public Nullable<System.DateTime> kikeresi_hatarido { get; set; }
        public Nullable<System.Guid> kikero_user_id { get; set; }
        public Nullable<System.Guid> leendo_expedialo_user_id { get; set; }
        public Nullable<bool> lezarhato { get; set; }
        public string irat_helye { get; set; }
        /// <summary>
        /// iktatoszam is stored as text next to foszam and alszam.
        /// </summary>
        public string iktatoszam { get; set; }
        public string email_targya { get; set; }
        public string email_szovege { get; set; }
        public string kimeno_email_cim { get; set; }
        /// <summary>
        /// keletkezes_datuma is not nullable, so an instance that never had it set holds
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime keletkezes_datuma { get; set; }
    }
}
