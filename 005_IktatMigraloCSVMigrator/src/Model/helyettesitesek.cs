/*
 * Describes one helyettesitesek record between two users with a required kezdes date and an
 * optional befejezes date. It has two users navigations, one for each user id.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	
	public partial class helyettesitesek
	{
	    public System.Guid id { get; set; }
	    public System.DateTime kezdes { get; set; }
	    /// <summary>
	    /// Null means no befejezes value was stored, so code checking whether a period has ended
	    /// must handle null.
	    /// </summary>
	    public Nullable<System.DateTime> befejezes { get; set; }
	    public System.Guid helyettesito_userid { get; set; }
	    public System.Guid helyettesitett_userid { get; set; }
	    public System.Guid city_id { get; set; }
	
	    public virtual cities cities { get; set; }
	    public virtual users users { get; set; }
	    public virtual users users1 { get; set; }
	}
}
