/*
 * Models one irattari_tetelek row in the same shape as the other model types: auto-property
 * columns, then references and collections of related objects. The constructor gives the four
 * collections empty HashSets; single references stay null until set, and no member keeps the Guid
 * columns and the references in step.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class irattari_tetelek
    {
        /// <summary>
        /// iktatokonyvek and iktatokonyvek1 are created as separate sets, so an item added to one
        /// is not visible in the other; the iratok and munkapeldanyok sets compare by reference
        /// because those types do not override Equals.
        /// </summary>
        public irattari_tetelek()
        {
            this.iktatokonyvek = new HashSet<iktatokonyvek>();
            this.iratok = new HashSet<iratok>();
            this.munkapeldanyok = new HashSet<munkapeldanyok>();
            this.iktatokonyvek1 = new HashSet<iktatokonyvek>();
        }

        public System.Guid id { get; set; }
        public Nullable<System.Guid> city_id { get; set; }
        /// <summary>
        /// agazati_jel_id, sorszam and evszam are non-nullable, so they always hold some value even
        /// when a source leaves them empty; unlike the nullable fields, a missing value cannot be
        /// told apart from a real one here.
        /// </summary>
        public System.Guid agazati_jel_id { get; set; }
        public int sorszam { get; set; }
        public int evszam { get; set; }
        public Nullable<int> ugykorszam { get; set; }
        public string selejtezhetosegi_kod { get; set; }
        public Nullable<System.DateTime> selejtezhetosegi_ido { get; set; }
        public Nullable<int> leveltarba_adhatasi_beallitas { get; set; }
        public Nullable<System.DateTime> leveltarba_adhatasi_ido { get; set; }
        public Nullable<int> iktatas_ideje { get; set; }
        public Nullable<bool> szignalas_koteles { get; set; }
        public Nullable<System.Guid> osztaly_id { get; set; }
        public Nullable<System.Guid> ugyintezo_id { get; set; }
        public Nullable<System.DateTime> felulvizsgalat_ideje { get; set; }
        public Nullable<System.Guid> felulvizsgalo { get; set; }
        public string felulvizsgalati_megjegyzes { get; set; }
        public Nullable<System.DateTime> selejtezes_idopontja { get; set; }
        public Nullable<System.Guid> selejtezo_user_id { get; set; }
        public Nullable<System.Guid> ellenor_user_id { get; set; }
        public Nullable<System.DateTime> leveltarba_adas_idopontja { get; set; }
        public Nullable<System.Guid> irattarba_atado_user_id { get; set; }
        public Nullable<System.Guid> irattarba_atvevo_user_id { get; set; }
        public string nev { get; set; }
        public Nullable<bool> torolve { get; set; }
        public Nullable<bool> felulvizsgalva { get; set; }
        public string irattari_jel { get; set; }
        public Nullable<int> halasztas { get; set; }

        public virtual cities cities { get; set; }
        public virtual ICollection<iktatokonyvek> iktatokonyvek { get; set; }
        public virtual ICollection<iratok> iratok { get; set; }
        public virtual users users { get; set; }
        public virtual users users1 { get; set; }
        public virtual users users2 { get; set; }
        public virtual users users3 { get; set; }
        public virtual osztalyok osztalyok { get; set; }
        public virtual users users4 { get; set; }
        public virtual users users5 { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok { get; set; }
        public virtual ICollection<iktatokonyvek> iktatokonyvek1 { get; set; }
    }

}
