/*
 * Holds an int id, a level_tipusa name, an optional decimal akt_ar and a note.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class kimeno_posta_level_tipus
    {
        public int id { get; set; }
        public string level_tipusa { get; set; }
        public Nullable<decimal> akt_ar { get; set; }
        public string megjegyzes { get; set; }
    }

}
