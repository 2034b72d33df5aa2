/*
 * Joins one users row to one iktatokonyvek row by their two Guid keys and stores the nullable
 * flags iktato_jog and alszam_iktato_jog for that pairing.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class users_to_iktatokonyvek
    {
        public System.Guid user_id { get; set; }
        public System.Guid iktatokonyv_id { get; set; }
        public Nullable<bool> iktato_jog { get; set; }
        public Nullable<bool> alszam_iktato_jog { get; set; }
    
        public virtual iktatokonyvek iktatokonyvek { get; set; }
        public virtual users users { get; set; }
    }
}
