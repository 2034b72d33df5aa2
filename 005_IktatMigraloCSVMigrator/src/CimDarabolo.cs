/*
 * Runs AddressParser.parse on one address text and writes the name, type and house number back to
 * the caller through ref parameters.
 */
namespace IktatMigralo.CSVMigrator
{
    public class CimDarabolo
    {
        private string mkozelebbicim;
        private string mkozteruletnev;
        private string mkozteruletjelleg;
        private string mkozterulethazszam;

        public CimDarabolo()
        {
            mkozelebbicim = "";
            mkozteruletnev = "";
            mkozteruletjelleg = "";
            mkozterulethazszam = "";
        }


        /// <summary>
        /// When parse returns null, only kozteruletnev is overwritten, with the whole input;
        /// kozteruletjelleg and kozterulethazszam keep the values the caller passed in.
        /// </summary>
        public void CimDarabolas(string kozelebbicim, ref string kozteruletnev, ref string kozteruletjelleg, ref string kozterulethazszam, AddressParser addressParser)
        {
            mkozelebbicim = kozelebbicim;
            mkozteruletnev = kozteruletnev;
            mkozteruletjelleg = kozteruletjelleg;
            mkozterulethazszam = kozterulethazszam;

            ParsedCimDTO parsedCimDTO = addressParser.parse(kozelebbicim);

            if(parsedCimDTO != null)
            {
                kozteruletnev = parsedCimDTO.getKozteruletNev();
                kozteruletjelleg = parsedCimDTO.getKozteruletJelleg();
                kozterulethazszam = parsedCimDTO.getHazSzam();
            }else
            {
                kozteruletnev = kozelebbicim;
            }

        }

    }
}
