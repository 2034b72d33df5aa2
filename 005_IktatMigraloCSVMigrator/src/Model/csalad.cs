/*
 * Holds two required Guids and a navigation to the cimjegyzek record that cimjegyzek_id
 * identifies.
 */
namespace IktatMigralo.CSVMigrator.Model
{
	using System;
	
	public partial class csalad
	{
	    public System.Guid azonosito { get; set; }
	    public System.Guid cimjegyzek_id { get; set; }
	
	    public virtual cimjegyzek cimjegyzek { get; set; }
	}
}
