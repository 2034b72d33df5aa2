/*
 * A mutable holder for the three parts of an address. AddressParser creates it and then changes
 * parts through the setters, for example to replace a misspelled type or strip commas; values set
 * by AddressParser are never null.
 */
namespace IktatMigralo.CSVMigrator
{
    public class ParsedCimDTO
    {
        private string kozteruletNev;
        private string kozteruletJelleg;
        private string hazSzam;

        /// <summary>
        /// The arguments are stored as given, with no trimming or checks.
        /// </summary>
        public ParsedCimDTO(string kozteruletNev, 
                             string kozteruletJelleg, 
                             string hazSzam)
        {
            this.kozteruletNev = kozteruletNev;
            this.kozteruletJelleg = kozteruletJelleg;
            this.hazSzam = hazSzam;
        }

        public void setKozteruletNev(string kozteruletNev)
        {
            this.kozteruletNev = kozteruletNev;
        }

        public void setKozteruletJelleg(string kozteruletJelleg)
        {
            this.kozteruletJelleg = kozteruletJelleg;
        }

        public void setHazSzam(string hazSzam)
        {
            this.hazSzam = hazSzam;
        }

        public string getKozteruletNev()
        {
            return kozteruletNev;
        }

        public string getKozteruletJelleg()
        {
            return kozteruletJelleg;
        }

        public string getHazSzam()
        {
            return hazSzam;
        }

    }
}
