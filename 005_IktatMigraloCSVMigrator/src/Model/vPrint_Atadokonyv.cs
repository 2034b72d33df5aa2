/*
 * A flat record that pairs an analitika_id and an optional analitika_mezonevek_id with an id, a
 * Kelt date and an Iktatoszam text.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vPrint_Atadokonyv
    {
        public System.Guid analitika_id { get; set; }
        public Nullable<System.Guid> analitika_mezonevek_id { get; set; }
        public System.Guid id { get; set; }
        public System.DateTime Kelt { get; set; }
        public string Iktatoszam { get; set; }
    }
}
