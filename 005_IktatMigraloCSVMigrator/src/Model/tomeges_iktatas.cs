/*
 * Holds a Guid id plus nullable city_id, nev, is_generalva, gen_datum, minta_irat_id,
 * generalo_user_id and is_alszamos, each a plain auto-property.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class tomeges_iktatas
    {
        public System.Guid id { get; set; }
        public Nullable<System.Guid> city_id { get; set; }
        public string nev { get; set; }
        public Nullable<bool> is_generalva { get; set; }
        public Nullable<System.DateTime> gen_datum { get; set; }
        public Nullable<System.Guid> minta_irat_id { get; set; }
        public Nullable<System.Guid> generalo_user_id { get; set; }
        public Nullable<bool> is_alszamos { get; set; }
    }

}
