/*
 * Repeats the vFelulvizsgalat2 fields in another order and adds a required modszer and a nullable
 * elvegezheto; with no inheritance, a shared field must be changed in each class.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vFelulvizsgalat3
    {
        public Nullable<int> ugyiratDb { get; set; }
        public Nullable<int> ev { get; set; }
        public string irattari_jel { get; set; }
        public System.Guid id { get; set; }
        public string felulvizsgalati_megjegyzes { get; set; }
        public int halasztas { get; set; }
        public int selejtezheto { get; set; }
        public int leveltarba_adhato { get; set; }
        public int modszer { get; set; }
        public Nullable<int> elvegezheto { get; set; }
    }
}
