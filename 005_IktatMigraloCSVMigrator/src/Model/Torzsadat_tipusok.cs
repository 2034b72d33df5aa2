/*
 * A Guid-keyed record with a name, a nullable flag, an integer and its linked torzsadatok entries.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    using System.Collections.Generic;
    
    public class torzsadat_tipusok
    {
        public torzsadat_tipusok()
        {
            // Starts empty, so adding entries works without a null check.
            this.torzsadatok = new HashSet<torzsadatok>();
        }
    
        public System.Guid id { get; set; }
        public string nev { get; set; }
        public Nullable<bool> listazodjon { get; set; }
        public int belso_azon { get; set; }
    
        public virtual ICollection<torzsadatok> torzsadatok { get; set; }
    }
}
