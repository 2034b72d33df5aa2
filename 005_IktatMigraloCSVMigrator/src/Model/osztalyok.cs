/*
 * Models one osztalyok row with a Guid id and city_id, text fields and optional parent and user
 * links, plus references and collections of related objects. The constructor fills six collections
 * with empty HashSets, while single references start null.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class osztalyok
    {

        public osztalyok()
        {
            this.iktatokonyvek = new HashSet<iktatokonyvek>();
            this.iratok = new HashSet<iratok>();
            this.irattari_tetelek = new HashSet<irattari_tetelek>();
            this.munkapeldanyok = new HashSet<munkapeldanyok>();
            this.osztalyok11 = new HashSet<osztalyok>();
            this.users1 = new HashSet<users>();
        }

        public System.Guid id { get; set; }
        public System.Guid city_id { get; set; }
        public string address { get; set; }
        public string name { get; set; }
        public string long_address { get; set; }
        public string phone { get; set; }
        /// <summary>
        /// parent_id lets a row point at another osztalyok row, and osztalyok1, osztalyok2,
        /// osztalyok3 and osztalyok11 are of this same type; nothing here stops a row from naming
        /// itself, so recursive walks need a visited check.
        /// </summary>
        public Nullable<System.Guid> parent_id { get; set; }
        public Nullable<System.Guid> osztalyvezeto_user_id { get; set; }

        public virtual cities cities { get; set; }
        public virtual ICollection<iktatokonyvek> iktatokonyvek { get; set; }
        public virtual ICollection<iratok> iratok { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok { get; set; }
        public virtual osztalyok osztalyok1 { get; set; }
        public virtual osztalyok osztalyok2 { get; set; }
        public virtual ICollection<osztalyok> osztalyok11 { get; set; }
        public virtual osztalyok osztalyok3 { get; set; }
        public virtual users users { get; set; }
        public virtual ICollection<users> users1 { get; set; }
    }
}
