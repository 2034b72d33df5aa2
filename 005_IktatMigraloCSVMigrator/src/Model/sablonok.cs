/*
 * Holds a Guid id, a nev and an optional publikus flag, plus three collections that the
 * constructor starts as empty HashSets so items can be added right away.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class sablonok
    {
        public sablonok()
        {
            this.funkciok = new HashSet<funkciok>();
            this.szerepkorok = new HashSet<szerepkorok>();
            this.torzsadatok = new HashSet<torzsadatok>();
        }

        public System.Guid id { get; set; }
        public string nev { get; set; }
        public Nullable<bool> publikus { get; set; }

        public virtual ICollection<funkciok> funkciok { get; set; }
        public virtual ICollection<szerepkorok> szerepkorok { get; set; }
        public virtual ICollection<torzsadatok> torzsadatok { get; set; }
    }

}
