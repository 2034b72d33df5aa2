/*
 * Describes one iktatasi_helyek record with an optional city link and the iktatokonyvek tied to
 * it. The constructor starts that collection empty.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	using System.Collections.Generic;
	
	public partial class iktatasi_helyek
	{
	    /// <summary>
	    /// Creates iktatokonyvek as an empty HashSet so a new instance accepts Add at once.
	    /// </summary>
	    public iktatasi_helyek()
	    {
	        this.iktatokonyvek = new HashSet<iktatokonyvek>();
	    }
	
	    public System.Guid id { get; set; }
	    public Nullable<int> azonosito { get; set; }
	    public string nev { get; set; }
	    public Nullable<System.Guid> city_id { get; set; }
	
	    public virtual cities cities { get; set; }
	    public virtual ICollection<iktatokonyvek> iktatokonyvek { get; set; }
	}
}
