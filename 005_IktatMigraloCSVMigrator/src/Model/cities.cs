/*
 * Holds one cities record as a plain data object: scalar columns first, then navigation properties
 * that point at related records. The Guid id is non-nullable, while most settings are Nullable so
 * a missing column value stays null instead of becoming false or zero. Collection navigations are
 * created empty by the constructor, and the single users reference is left null until something
 * assigns it. The class is partial and holds no logic; other code reads and fills these
 * properties, and nothing here enforces consistency between a foreign-key value and its navigation
 * object.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	using System.Collections.Generic;
	
	public partial class cities
	{
	    /// <summary>
	    /// Creates every collection navigation property as an empty HashSet, so code can call Add
	    /// on a fresh instance without a null check. Adding the same instance twice keeps one
	    /// entry. The setters stay public, so a caller can still replace a collection or set it to
	    /// null later.
	    /// </summary>
	    public cities()
	    {
	        this.beallitasok = new HashSet<beallitasok>();
	        this.belyegzo_nyilvantartas = new HashSet<belyegzo_nyilvantartas>();
	        this.cimjegyzek = new HashSet<cimjegyzek>();
	        this.erkeztetesi_helyek = new HashSet<erkeztetesi_helyek>();
	        this.funkciok = new HashSet<funkciok>();
	        this.helyettesitesek = new HashSet<helyettesitesek>();
	        this.iktatasi_helyek = new HashSet<iktatasi_helyek>();
	        this.iktatokonyvek = new HashSet<iktatokonyvek>();
	        this.iratok = new HashSet<iratok>();
	        this.irattari_tetelek = new HashSet<irattari_tetelek>();
	        this.osztalyok = new HashSet<osztalyok>();
	        this.szerepkorok = new HashSet<szerepkorok>();
	        this.torzsadatok = new HashSet<torzsadatok>();
	        this.users1 = new HashSet<users>();
	    }
	
	    /// <summary>
	    /// The only non-nullable scalar here; every other value type in this class is wrapped in
	    /// Nullable.
	    /// </summary>
	    public System.Guid id { get; set; }
	    public string name { get; set; }
	    public string domain { get; set; }
	    /// <summary>
	    /// Nullable&lt;bool&gt; has three states. Null means no value was stored, which a reader
	    /// must handle apart from false, for example with visible ?? false or visible == true.
	    /// </summary>
	    public Nullable<bool> visible { get; set; }
	    public string address { get; set; }
	    public string phone { get; set; }
	    public string fax { get; set; }
	    /// <summary>
	    /// Stored as a Guid? column only. Nothing here ties it to the users navigation property, so
	    /// setting one does not change the other.
	    /// </summary>
	    public Nullable<System.Guid> contactperson { get; set; }
	    /// <summary>
	    /// Like the other Nullable&lt;int&gt; settings, reading .Value while the field is null
	    /// throws InvalidOperationException. Use GetValueOrDefault or a null check when the source
	    /// row may leave it empty.
	    /// </summary>
	    public Nullable<int> kovetkezo_erkeztetesi_sorszam { get; set; }
	    public string szervezet_neve { get; set; }
	    public string email_server_ip { get; set; }
	    public string email_username { get; set; }
	    public string email_password { get; set; }
	    public Nullable<int> eloadoi_iv_formatum { get; set; }
	    public Nullable<bool> atvetelinyomtkell { get; set; }
	    public Nullable<bool> iratot_nem_kell_atvenni { get; set; }
	    public Nullable<bool> iratot_vissza_lehet_venni { get; set; }
	    public Nullable<int> foszam_alszama { get; set; }
	    public string iktatoszam_formatum { get; set; }
	    public string csatoltkiterjesztesek { get; set; }
	    public Nullable<int> eloadoiivprint { get; set; }
	    public Nullable<int> alszamkepzes { get; set; }
	    public string eloadoiivprintName { get; set; }
	    public Nullable<int> alszamkepzesGyujto { get; set; }
	    public Nullable<int> act_erkeztetesi_azon { get; set; }
	    public Nullable<bool> is_proszto_kereso { get; set; }
	    public Nullable<bool> alsz_ikt_jog_ugyintezo { get; set; }
	    public string o_torzsszam { get; set; }
	    public string o_stat_fotevekenyseg { get; set; }
	    public string o_megye { get; set; }
	    public string o_megye_kod { get; set; }
	    public string o_varos { get; set; }
	    public string o_utca { get; set; }
	    public string o_hsz { get; set; }
	    public string o_jovahagyo_vezeto_nev { get; set; }
	    public string o_jovahagyo_vezeto_beosztas { get; set; }
	    public string o_jovahagyo_vezeto_fax { get; set; }
	    public string o_jovahagyo_vezeto_tel { get; set; }
	    public string o_jovahagyo_vezeto_mail { get; set; }
	    public string o_kitolto_nev { get; set; }
	    public string o_kitolto_fax { get; set; }
	    public string o_kitolto_tel { get; set; }
	    public string o_kitolto_mail { get; set; }
	    public string o_megjegyzes { get; set; }
	    public string o_taratalek1 { get; set; }
	    public string o_taratalek2 { get; set; }
	    public string o_taratalek3 { get; set; }
	    public string o_taratalek4 { get; set; }
	    public string o_taratalek5 { get; set; }
	    public Nullable<bool> e_mail_olvaso_bekapcsolva { get; set; }
	    public string e_mail_olvaso_email { get; set; }
	    public Nullable<int> e_mail_lekerdezes_gyakorisaga { get; set; }
	    public string e_mail_olvaso_POP3Server { get; set; }
	    public string e_mail_olvaso_POP3account { get; set; }
	    public string e_mail_olvaso_POP3password { get; set; }
	    public Nullable<int> running_mode { get; set; }
	    public Nullable<bool> e_ugyintezes_bekapcsolva { get; set; }
	    public Nullable<int> analitika_migracio { get; set; }
	    public string csatoltfile_helye { get; set; }
	    public string ocr_forras_mappa_helye { get; set; }
	    public string ocr_cel_mappa_helye { get; set; }
	
	    /// <summary>
	    /// Collections are declared virtual, so a subclass can override them, for example to load
	    /// them on first access. An instance built by new keeps the plain HashSet from the
	    /// constructor.
	    /// </summary>
	    public virtual ICollection<beallitasok> beallitasok { get; set; }
	    public virtual ICollection<belyegzo_nyilvantartas> belyegzo_nyilvantartas { get; set; }
	    public virtual ICollection<cimjegyzek> cimjegyzek { get; set; }
	    /// <summary>
	    /// A single reference, not a collection, so the constructor does not set it and it stays
	    /// null until assigned. It is separate from users1 below.
	    /// </summary>
	    public virtual users users { get; set; }
	    public virtual ICollection<erkeztetesi_helyek> erkeztetesi_helyek { get; set; }
	    public virtual ICollection<funkciok> funkciok { get; set; }
	    public virtual ICollection<helyettesitesek> helyettesitesek { get; set; }
	    public virtual ICollection<iktatasi_helyek> iktatasi_helyek { get; set; }
	    public virtual ICollection<iktatokonyvek> iktatokonyvek { get; set; }
	    public virtual ICollection<iratok> iratok { get; set; }
	    public virtual ICollection<irattari_tetelek> irattari_tetelek { get; set; }
	    public virtual ICollection<osztalyok> osztalyok { get; set; }
	    public virtual ICollection<szerepkorok> szerepkorok { get; set; }
	    public virtual ICollection<torzsadatok> torzsadatok { get; set; }
	    /// <summary>
	    /// Holds many users records, while the users property above holds at most one. Both point
	    /// at the same entity type through different relationships.
	    /// </summary>
	    public virtual ICollection<users> users1 { get; set; }
	}
}
