/*
 * Describes one funkciok record with a required workflowban flag, optional city and sablon links,
 * and five collections. Two collections hold iratok and two hold funkciok, so each type takes part
 * in two separate relationships. The constructor creates all five collections empty.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	using System.Collections.Generic;
	
	public partial class funkciok
	{
	    public funkciok()
	    {
	        this.iratok = new HashSet<iratok>();
	        // A second iratok collection, kept apart from iratok above; the two hold different
	        // relationships and need not contain the same items.
	        this.iratok1 = new HashSet<iratok>();
	        // funkciok1 and funkciok2 both hold this same class, so a funkciok record can point to
	        // other funkciok records.
	        this.funkciok1 = new HashSet<funkciok>();
	        this.funkciok2 = new HashSet<funkciok>();
	        this.szerepkorok = new HashSet<szerepkorok>();
	    }
	
	    public System.Guid id { get; set; }
	    public string nev { get; set; }
	    public string filenev { get; set; }
	    /// <summary>
	    /// A plain bool, not Nullable, so a new instance reads false until set.
	    /// </summary>
	    public bool workflowban { get; set; }
	    public Nullable<System.Guid> city_id { get; set; }
	    public Nullable<System.Guid> sablon_id { get; set; }
	    public Nullable<int> belso_azon { get; set; }
	    public Nullable<int> irany { get; set; }
	
	    public virtual cities cities { get; set; }
	    public virtual sablonok sablonok { get; set; }
	    public virtual ICollection<iratok> iratok { get; set; }
	    public virtual ICollection<iratok> iratok1 { get; set; }
	    public virtual ICollection<funkciok> funkciok1 { get; set; }
	    public virtual ICollection<funkciok> funkciok2 { get; set; }
	    public virtual ICollection<szerepkorok> szerepkorok { get; set; }
	}
}
