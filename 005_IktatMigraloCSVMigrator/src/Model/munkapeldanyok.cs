/*
 * Models one munkapeldanyok row: nullable Guid links, text fields and two optional flags, followed
 * by references to related objects. The constructor creates empty cimzettek and csatolt_iratok
 * sets; every other reference starts null, and nothing here keeps the *_id columns and those
 * references in agreement.
 */
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator.Model
{
    public class munkapeldanyok
    {
        public munkapeldanyok()
        {
            this.cimzettek = new HashSet<cimzettek>();
            this.csatolt_iratok = new HashSet<csatolt_iratok>();
        }

        public System.Guid id { get; set; }
        /// <summary>
        /// vart_ugyirat_id and irat_id are both Guid? and sit beside two iratok references; this
        /// class does not say which reference goes with which id.
        /// </summary>
        public Nullable<System.Guid> vart_ugyirat_id { get; set; }
        public Nullable<System.Guid> irattari_tetel_id { get; set; }
        public Nullable<System.Guid> ugyfel_cimjegyzek_id { get; set; }
        public string ugyirat_targya { get; set; }
        public string irat_targya { get; set; }
        public Nullable<System.Guid> osztaly_id { get; set; }
        public Nullable<System.Guid> ugyintezo_id { get; set; }
        public Nullable<bool> keszre_jelentve { get; set; }
        public Nullable<System.Guid> birtoklo_user_id { get; set; }
        public Nullable<System.Guid> irat_tipusa_id { get; set; }
        public string megjegyzes { get; set; }
        public Nullable<System.Guid> irat_id { get; set; }
        public Nullable<bool> irat_jellege { get; set; }
        public string kezelesi_feljegyzesek { get; set; }
        /// <summary>
        /// emailcimek is a single string, not a list, and no code here splits it into separate
        /// entries.
        /// </summary>
        public string emailcimek { get; set; }
        public string email_targya { get; set; }
        public string email_szovege { get; set; }

        public virtual cimjegyzek cimjegyzek { get; set; }
        public virtual ICollection<cimzettek> cimzettek { get; set; }
        public virtual ICollection<csatolt_iratok> csatolt_iratok { get; set; }
        public virtual iratok iratok { get; set; }
        public virtual iratok iratok1 { get; set; }
        public virtual irattari_tetelek irattari_tetelek { get; set; }
        public virtual users users { get; set; }
        public virtual torzsadatok torzsadatok { get; set; }
        public virtual osztalyok osztalyok { get; set; }
        public virtual users users1 { get; set; }
    }

}
