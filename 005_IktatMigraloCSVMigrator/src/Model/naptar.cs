/*
 * Holds one naptar row: a Guid id, an optional date nap, an optional int tipus and a note.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class naptar
    {
        public System.Guid id { get; set; }
        public Nullable<System.DateTime> nap { get; set; }
        public Nullable<int> tipus { get; set; }
        public string megjegyzes { get; set; }
    }

}
