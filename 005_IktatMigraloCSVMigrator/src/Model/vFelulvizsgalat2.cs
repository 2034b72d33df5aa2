/*
 * Repeats the vFelulvizsgalat1 fields and adds the integers halasztas, selejtezheto and
 * leveltarba_adhato plus two strings; it does not inherit from that class.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vFelulvizsgalat2
    {
        public Nullable<int> ugyiratDb { get; set; }
        public Nullable<int> ev { get; set; }
        public System.Guid id { get; set; }
        public int halasztas { get; set; }
        public int selejtezheto { get; set; }
        public int leveltarba_adhato { get; set; }
        public string felulvizsgalati_megjegyzes { get; set; }
        public string irattari_jel { get; set; }
    }
}
