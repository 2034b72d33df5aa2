/*
 * Holds one intezkedes row keyed by a Guid, with nullable Guid links irat_id and
 * ugyintezo_user_id, a feladat string and three optional dates. Every property is a plain
 * auto-property with no checks, so any mix of nulls is accepted.
 */
using CsvHelper.Configuration;
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class intezkedes
    {
        public System.Guid id { get; set; }

        public Nullable<System.Guid> irat_id { get; set; }

        public Nullable<System.Guid> ugyintezo_user_id { get; set; }

        public string feladat { get; set; }

        public Nullable<System.DateTime> beerkezes_datuma { get; set; }

        public Nullable<System.DateTime> hatarido_datum { get; set; }

        public Nullable<System.DateTime> elintezes_datuma { get; set; }
    }

}
