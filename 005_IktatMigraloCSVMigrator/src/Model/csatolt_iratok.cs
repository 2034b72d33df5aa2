/*
 * Describes one csatolt_iratok record: its own Guid id, an optional irat_id, file names, dates and
 * version data, plus navigations to iratok, users, torzsadatok and munkapeldanyok. Every field
 * except id is nullable, so a record can exist before it is tied to an irat or a user. The class
 * holds no logic, and the id fields are not kept in step with their navigation objects.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	
	public partial class csatolt_iratok
	{
	    public System.Guid id { get; set; }
	    /// <summary>
	    /// Nullable, so this record need not belong to an irat. The iratok navigation below may
	    /// also be null.
	    /// </summary>
	    public Nullable<System.Guid> irat_id { get; set; }
	    public Nullable<System.DateTime> letrehozas_datuma { get; set; }
	    public string eredeti_nev { get; set; }
	    public string tarolt_nev { get; set; }
	    public string cim { get; set; }
	    public Nullable<System.Guid> meret_id { get; set; }
	    public Nullable<System.Guid> masolatkeszito_user_id { get; set; }
	    public string masolasi_szabalyzat_Url { get; set; }
	    public Nullable<System.DateTime> masolas_idopotja { get; set; }
	    public Nullable<System.DateTime> ervenyessegi_ido_kezdete { get; set; }
	    public Nullable<System.DateTime> ervenyessegi_ido_vege { get; set; }
	    public Nullable<System.DateTime> elso_ellenorzes_idopontja { get; set; }
	    public Nullable<System.DateTime> masodik_ellenorzes_ideje { get; set; }
	    public Nullable<System.Guid> munkapeldany_id { get; set; }
	    /// <summary>
	    /// Nullable&lt;int&gt;, so a missing verzio reads as null rather than 0. Compare with a
	    /// null check before ordering versions.
	    /// </summary>
	    public Nullable<int> verzio { get; set; }
	    public string sablonrtfname { get; set; }
	    /// <summary>
	    /// Three states: null, false and true. Test vegleges == true when only a confirmed true
	    /// should count.
	    /// </summary>
	    public Nullable<bool> vegleges { get; set; }
	    public Nullable<int> alairasinfo { get; set; }
	
	    public virtual iratok iratok { get; set; }
	    public virtual users users { get; set; }
	    public virtual torzsadatok torzsadatok { get; set; }
	    public virtual munkapeldanyok munkapeldanyok { get; set; }
	}
}
