/*
 * Holds a Verzio1 text with its Modositva timestamp; it has no id property.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class verzio
    {
        public string Verzio1 { get; set; }
        public System.DateTime Modositva { get; set; }
    }
}
