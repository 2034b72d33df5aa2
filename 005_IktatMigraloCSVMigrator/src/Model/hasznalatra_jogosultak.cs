/*
 * Joins one belyegzo_nyilvantartas record to one users record through two required Guid keys, each
 * with its navigation property.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	
	public partial class hasznalatra_jogosultak
	{
	    public System.Guid id { get; set; }
	    public System.Guid belyegzo_nyilvantartas_id { get; set; }
	    public System.Guid jogosult_userid { get; set; }
	
	    public virtual belyegzo_nyilvantartas belyegzo_nyilvantartas { get; set; }
	    public virtual users users { get; set; }
	}
}
