/*
 * Holds a Guid id, a nev and optional city_id and sablon_id, with cities and sablonok references
 * that start null and two collections created empty in the constructor. This class does not keep
 * the Guid columns and the references in sync.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class szerepkorok
    {
        public szerepkorok()
        {
            this.funkciok = new HashSet<funkciok>();
            this.users = new HashSet<users>();
        }

        public System.Guid id { get; set; }
        public string nev { get; set; }
        public Nullable<System.Guid> city_id { get; set; }
        public Nullable<System.Guid> sablon_id { get; set; }

        public virtual cities cities { get; set; }
        public virtual sablonok sablonok { get; set; }
        public virtual ICollection<funkciok> funkciok { get; set; }
        public virtual ICollection<users> users { get; set; }
    }

}
