/*
 * A plain holder of five string address fields, each possibly null, which CimadatJavito fills and
 * normalises in place.
 */
namespace IktatMigralo.Cimadatjavito
{
    public class Cimadat
    {
        public string Iranyitoszam { get; set; }
        public string Telepules { get; set; }
        public string KozteruletNev { get; set; }
        public string KozteruletJelleg { get; set; }
        public string KozteruletHazszam { get; set; }
    }
}
