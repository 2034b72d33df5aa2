/*
 * Holds a UserId with its LastUpdatedDate and a nullable DataSize; no profile content is included.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vw_aspnet_Profiles
    {
        public System.Guid UserId { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
        public Nullable<int> DataSize { get; set; }
    }
}
