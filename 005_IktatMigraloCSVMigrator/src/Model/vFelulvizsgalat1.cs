/*
 * A flat record of a Guid id with nullable ugyiratDb and ev integers.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vFelulvizsgalat1
    {
        public Nullable<int> ugyiratDb { get; set; }
        public Nullable<int> ev { get; set; }
        public System.Guid id { get; set; }
    }
}
