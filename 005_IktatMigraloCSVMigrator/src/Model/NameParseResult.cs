/*
 * Carries a name split into FirstName and LastName with an IsSucces flag.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    public class NameParseResult
    {
        public bool IsSucces { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
