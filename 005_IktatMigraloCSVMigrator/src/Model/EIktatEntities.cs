namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.Linq;

    /// <summary>
    /// The e-iktat database as the export reads it: the existing tables (dbo, named as the classes),
    /// scalar columns only; the navigation properties of the model classes are not mapped. The
    /// database is never created or changed from here.
    /// </summary>
    public class EIktatEntities : DbContext
    {
        static EIktatEntities()
        {
            Database.SetInitializer<EIktatEntities>(null);
        }

        /// <summary>
        /// Migrator.ConnectionString once the program has set it from its configuration, else the
        /// connection string named EIktatEntities in the program's config file.
        /// </summary>
        public EIktatEntities()
            : base(string.IsNullOrEmpty(Migrator.ConnectionString) ? "name=EIktatEntities" : Migrator.ConnectionString)
        {
        }

        public virtual DbSet<cimjegyzek> cimjegyzek { get; set; }
        public virtual DbSet<cimzettek> cimzettek { get; set; }
        public virtual DbSet<iktatokonyvek> iktatokonyvek { get; set; }
        public virtual DbSet<iratok> iratok { get; set; }
        public virtual DbSet<irattari_tetelek> irattari_tetelek { get; set; }
        public virtual DbSet<osztalyok> osztalyok { get; set; }
        public virtual DbSet<torzsadatok> torzsadatok { get; set; }
        public virtual DbSet<users> users { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            modelBuilder.Types().Configure(t =>
            {
                foreach (var p in t.ClrType.GetProperties().Where(p => !p.PropertyType.IsValueType && p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[])))
                    t.Ignore(p);
            });
            // Keys are GUIDs that the programs generate; the database has no identity columns.
            modelBuilder.Properties<Guid>().Where(p => p.Name == "id").Configure(p => p.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None));
        }
    }
}
