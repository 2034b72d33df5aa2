/*
 * Holds a ver string, a byte array and an optional datum, with no navigation properties.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	
	public partial class eiupdate
	{
	    public string ver { get; set; }
	    public byte[] eiupdate1 { get; set; }
	    public Nullable<System.DateTime> datum { get; set; }
	}
}
