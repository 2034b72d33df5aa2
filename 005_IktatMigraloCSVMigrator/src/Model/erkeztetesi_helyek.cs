/*
 * Describes one erkeztetesi_helyek record with an optional city link and the users tied to it. The
 * constructor starts users as an empty set.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	using System.Collections.Generic;
	
	public partial class erkeztetesi_helyek
	{
	    /// <summary>
	    /// Starts users as an empty HashSet, so Add works on a new instance; the cities reference
	    /// stays null.
	    /// </summary>
	    public erkeztetesi_helyek()
	    {
	        this.users = new HashSet<users>();
	    }
	
	    public System.Guid id { get; set; }
	    public Nullable<int> azonosito { get; set; }
	    public string nev { get; set; }
	    public Nullable<System.Guid> city_id { get; set; }
	
	    public virtual cities cities { get; set; }
	    public virtual ICollection<users> users { get; set; }
	}
}
