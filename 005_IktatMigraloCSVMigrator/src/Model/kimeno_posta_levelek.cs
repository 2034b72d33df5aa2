/*
 * Holds one kimeno_posta_levelek row keyed by a Guid. Its int? level_tipusa_id matches the int id
 * of kimeno_posta_level_tipus, but no reference property joins the two, and feladasi_ar is stored
 * apart from akt_ar.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class kimeno_posta_levelek
    {
        public System.Guid id { get; set; }
        public Nullable<System.Guid> owner_user_id { get; set; }
        public Nullable<System.DateTime> rogzites_datuma { get; set; }
        public Nullable<System.Guid> cimzett_id { get; set; }
        public Nullable<int> level_tipusa_id { get; set; }
        public Nullable<System.DateTime> feladas_datuma { get; set; }
        public Nullable<decimal> feladasi_ar { get; set; }
    }

}
