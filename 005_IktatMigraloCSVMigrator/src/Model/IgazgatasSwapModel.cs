/*
 * Plain data holders for shared and per-user web part state rows, each with a path id, optional
 * size and update time.
 */
using System;

namespace IktatMigralo.CSVMigrator.Model
{
    public class vw_aspnet_WebPartState_Shared
    {
        public Guid PathId { get; set; }
        public Nullable<int> DataSize { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
    }

    public class vw_aspnet_WebPartState_User
    {
        /// <summary>
        /// Here PathId is nullable, unlike in the shared class.
        /// </summary>
        public Nullable<Guid> PathId { get; set; }
        public Nullable<Guid> UserId { get; set; }
        public Nullable<int> DataSize { get; set; }
        public System.DateTime LastUpdatedDate { get; set; }
    }
}
