/*
 * Pairs one UserId with one RoleId; both Guids are required.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    public class vw_aspnet_UsersInRoles
    {
        public System.Guid UserId { get; set; }
        public System.Guid RoleId { get; set; }
    }
}
