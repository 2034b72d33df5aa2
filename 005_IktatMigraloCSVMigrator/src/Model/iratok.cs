/*
 * Models one iratok row as mutable auto-properties: scalar columns first, then references to
 * related objects and collections of them. The constructor fills every collection with an empty
 * HashSet, while each single reference starts null until a caller sets it. No member validates or
 * derives anything, so the scalar *_id fields and the matching reference properties are
 * independent and must be kept in step by whoever fills them.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class iratok
    {
        /// <summary>
        /// Creating the ten collections here lets callers Add to them on a fresh instance without a
        /// null check; a later setter call can still replace any of them, including with null.
        /// </summary>
        public iratok()
        {
            this.a_adatlapok = new HashSet<a_adatlapok>();
            this.alairasok = new HashSet<alairasok>();
            this.betekintes = new HashSet<betekintes>();
            this.cimzettek = new HashSet<cimzettek>();
            this.csatolt_iratok = new HashSet<csatolt_iratok>();
            // iratok does not override Equals or GetHashCode, so this set compares by reference:
            // adding the same instance twice keeps one entry, but two separate instances with
            // equal id values are both kept.
            this.iratok1 = new HashSet<iratok>();
            // The same reference-based rule holds for both munkapeldanyok sets, since
            // munkapeldanyok has no Equals override either.
            this.munkapeldanyok = new HashSet<munkapeldanyok>();
            this.munkapeldanyok1 = new HashSet<munkapeldanyok>();
            this.iratok11 = new HashSet<iratok>();
            this.iratok3 = new HashSet<iratok>();
        }

        /// <summary>
        /// Non-nullable key: unlike most Guid fields here it cannot hold null, so code reading id
        /// never needs a HasValue check.
        /// </summary>
        public System.Guid id { get; set; }
        /// <summary>
        /// city_id is the only other non-nullable Guid in the class; every other Guid column is
        /// Nullable and may be absent.
        /// </summary>
        public System.Guid city_id { get; set; }
        public Nullable<System.Guid> iktatokonyv_id { get; set; }
        /// <summary>
        /// foszam and alszam are separate nullable ints; nothing here builds or parses the
        /// iktatoszam string from them, so setting one leaves the others untouched.
        /// </summary>
        public Nullable<int> foszam { get; set; }
        public Nullable<int> alszam { get; set; }
        public Nullable<System.Guid> irat_tipusa_id { get; set; }
        public Nullable<System.DateTime> beerkezes_idopontja { get; set; }
        public Nullable<System.Guid> beerkezes_modja_id { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; fields such as this one have three states, null, true and false, so
        /// a check must not treat null as false unless that is intended.
        /// </summary>
        public Nullable<bool> kezbesites_prioritasa { get; set; }
        public Nullable<System.Guid> erkezteto_user_id { get; set; }
        public string erkeztetesi_azonosito { get; set; }
        public Nullable<System.Guid> kuldo_adatai_cimjegyzek_id { get; set; }
        public string kuldo_adatai_nev { get; set; }
        public Nullable<System.Guid> kuldo_adatai_telepules_id { get; set; }
        /// <summary>
        /// Held as an int, so any leading zeros in source text are not kept and a non-numeric value
        /// cannot be stored; null means no value was given.
        /// </summary>
        public Nullable<int> kuldo_adatai_iranyitoszam { get; set; }
        public string kuldo_adatai_utca_hsz { get; set; }
        public Nullable<System.DateTime> bontas_idopontja { get; set; }
        public Nullable<bool> hianyos_kuldemeny { get; set; }
        public string bontassal_kapcsolatos_megjegyzes { get; set; }
        public Nullable<System.DateTime> iktatas_idopontja { get; set; }
        public Nullable<System.Guid> iktato { get; set; }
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
        /// irat_helye_id is an int, not a Guid, and sits beside the string irat_helye and the int
        /// win_irat_helye_id; the class does not keep these three in agreement.
        /// </summary>
        public Nullable<int> irat_helye_id { get; set; }
        public string vonalkod { get; set; }
        public Nullable<bool> nem_kell_iktatni { get; set; }
        public Nullable<int> oldalszam { get; set; }
        public Nullable<int> irat_iranya { get; set; }
        public string ugyfel_nev { get; set; }
        public Nullable<System.Guid> ugyfel_cimjegyzek_id { get; set; }
        public Nullable<int> ugyfel_irsz { get; set; }
        public string ugyfel_utca_hsz { get; set; }
        public Nullable<System.Guid> ugyfel_telepules_id { get; set; }
        public Nullable<bool> storno { get; set; }
        public Nullable<bool> lezarva { get; set; }
        public string hivatalon_beluli_cimzett { get; set; }
        public Nullable<System.Guid> kolcsonzo_user_id { get; set; }
        public Nullable<System.DateTime> kolcsonzesi_hatarido { get; set; }
        public string kolcsonzes_oka { get; set; }
        public string ugyirat_targya { get; set; }
        public Nullable<int> ugyiratdarab_azonosito { get; set; }
        public string ugyiratdarab_nev { get; set; }
        public Nullable<System.DateTime> ugyiratdarab_lezaras_ideje { get; set; }
        public string ugyiratdarab_megjegyzes { get; set; }
        public Nullable<bool> irat_jellege { get; set; }
        public Nullable<System.Guid> birtoklo_user_id { get; set; }
        public Nullable<System.Guid> atvetelre_varo_user_id { get; set; }
        public Nullable<System.Guid> atadasi_utasitas { get; set; }
        public string atadasi_megjegyzes { get; set; }
        public Nullable<System.DateTime> ugyintezesi_hatarido { get; set; }
        public Nullable<System.Guid> korabbi_atadasi_utasitas { get; set; }
        public Nullable<System.Guid> allapot_id { get; set; }
        public string allapotvaltozasi_megjegyzes { get; set; }
        public Nullable<bool> megnyithato_ertelmezheto_email { get; set; }
        public Nullable<bool> kockazatos_email { get; set; }
        /// <summary>
        /// kuldo_adatai is one free string next to the split kuldo_adatai_* fields; neither is
        /// computed from the other.
        /// </summary>
        public string kuldo_adatai { get; set; }
        public Nullable<bool> valasz_kert_modja { get; set; }
        public string import_adatok { get; set; }
        public string kimeno_email_cim { get; set; }
        public string email_szovege { get; set; }
        public string email_targya { get; set; }
        public string iktatoszam { get; set; }
        public string irat_helye { get; set; }
        public Nullable<bool> lezarhato { get; set; }
        public Nullable<System.Guid> leendo_expedialo_user_id { get; set; }
        public Nullable<System.Guid> kikero_user_id { get; set; }
        public Nullable<System.DateTime> kikeresi_hatarido { get; set; }
        public string kikeres_oka { get; set; }
        public string megjegyzes { get; set; }
        public Nullable<System.Guid> targyszavak_id { get; set; }
        public Nullable<System.DateTime> ugyirat_atadva_datum { get; set; }
        /// <summary>
        /// hatarido and hatarido_napok are stored separately; no code here derives the date from
        /// the day count or the reverse.
        /// </summary>
        public Nullable<System.DateTime> hatarido { get; set; }
        public Nullable<int> win_irat_helye_id { get; set; }
        public Nullable<int> hatarido_napok { get; set; }
        public Nullable<System.Guid> agazati_besorolas_id { get; set; }
        public string utoirat { get; set; }
        public Nullable<bool> is_gyujto_stilus { get; set; }
        public Nullable<System.DateTime> Ido { get; set; }


        /// <summary>
        /// From here on, the members refer to other objects rather than holding column values; they
        /// are virtual, so a derived class can override their getters and setters.
        /// </summary>
        public virtual ICollection<a_adatlapok> a_adatlapok { get; set; }
        public virtual ICollection<alairasok> alairasok { get; set; }
        public virtual ICollection<betekintes> betekintes { get; set; }
        /// <summary>
        /// cimjegyzek and cimjegyzek1 have the same type and differ only by suffix; nothing in this
        /// class says which cimjegyzek_id field each belongs to, so check how they are filled
        /// before relying on either.
        /// </summary>
        public virtual cimjegyzek cimjegyzek { get; set; }
        public virtual cimjegyzek cimjegyzek1 { get; set; }
        public virtual ICollection<cimzettek> cimzettek { get; set; }
        public virtual cities cities { get; set; }
        public virtual ICollection<csatolt_iratok> csatolt_iratok { get; set; }
        public virtual funkciok funkciok { get; set; }
        public virtual funkciok funkciok1 { get; set; }
        public virtual iktatokonyvek iktatokonyvek { get; set; }
        /// <summary>
        /// torzsadatok through torzsadatok8 are nine references of one type, and nothing here links
        /// each one to one of the Guid columns above.
        /// </summary>
        public virtual torzsadatok torzsadatok { get; set; }
        /// <summary>
        /// users through users17 follow the same pattern: eighteen references of one type told
        /// apart only by number, with no pairing to the many *_user_id fields declared above.
        /// </summary>
        public virtual users users { get; set; }
        public virtual torzsadatok torzsadatok1 { get; set; }
        public virtual users users1 { get; set; }
        public virtual torzsadatok torzsadatok2 { get; set; }
        public virtual users users2 { get; set; }
        /// <summary>
        /// iratok1 and iratok2 make this type refer to itself, and iratok11 and iratok3 add two
        /// more such collections. An instance can even be added to its own sets, so code that walks
        /// these members recursively needs its own visited check.
        /// </summary>
        public virtual ICollection<iratok> iratok1 { get; set; }
        public virtual iratok iratok2 { get; set; }
        public virtual users users3 { get; set; }
        public virtual torzsadatok torzsadatok3 { get; set; }
        public virtual users users4 { get; set; }
        public virtual users users5 { get; set; }
        public virtual users users6 { get; set; }
        public virtual torzsadatok torzsadatok4 { get; set; }
        public virtual users users7 { get; set; }
        public virtual irattari_tetelek irattari_tetelek { get; set; }
        public virtual users users8 { get; set; }
        public virtual users users9 { get; set; }
        public virtual users users10 { get; set; }
        public virtual torzsadatok torzsadatok5 { get; set; }
        public virtual users users11 { get; set; }
        public virtual users users12 { get; set; }
        public virtual osztalyok osztalyok { get; set; }
        public virtual users users13 { get; set; }
        public virtual users users14 { get; set; }
        public virtual users users15 { get; set; }
        public virtual users users16 { get; set; }
        public virtual torzsadatok torzsadatok6 { get; set; }
        public virtual torzsadatok torzsadatok7 { get; set; }
        public virtual users users17 { get; set; }
        public virtual torzsadatok torzsadatok8 { get; set; }
        /// <summary>
        /// munkapeldanyok and munkapeldanyok1 are two independent sets; adding an item to one
        /// neither adds it to the other nor sets the item's own iratok or iratok1 reference.
        /// </summary>
        public virtual ICollection<munkapeldanyok> munkapeldanyok { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok1 { get; set; }
        public virtual ICollection<iratok> iratok11 { get; set; }
        public virtual ICollection<iratok> iratok3 { get; set; }
    }

}
