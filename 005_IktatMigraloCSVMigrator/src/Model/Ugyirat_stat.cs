/*
 * A flat Guid-keyed record with a nullable ev, an ugykor string and an irat_db count.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class ugyirat_stat
    {
        public System.Guid id { get; set; }
        public Nullable<int> ev { get; set; }
        public string ugykor { get; set; }
        public Nullable<int> irat_db { get; set; }
    }
}
