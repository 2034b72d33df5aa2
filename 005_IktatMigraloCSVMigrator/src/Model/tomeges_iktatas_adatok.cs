/*
 * Holds one row whose nullable tomeges_iktatas_id has the same Guid type as tomeges_iktatas.id,
 * with no reference property joining the two.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class tomeges_iktatas_adatok
    {
        public System.Guid id { get; set; }
        public Nullable<System.Guid> tomeges_iktatas_id { get; set; }
        public Nullable<System.Guid> ugyfel_id { get; set; }
        public string targy { get; set; }
        public Nullable<System.Guid> kepzett_irat_id { get; set; }
        public Nullable<int> sorszam { get; set; }
    }

}
