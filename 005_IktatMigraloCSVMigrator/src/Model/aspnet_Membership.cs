namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    
    /// <summary>
    /// ASP.NET membership table row, named by aspnet_Applications' navigation collection; the
    /// export does not read it.
    /// </summary>
    public partial class aspnet_Membership
    {
        public System.Guid ApplicationId { get; set; }
        public System.Guid UserId { get; set; }
    
        public virtual aspnet_Applications aspnet_Applications { get; set; }
    }
}
