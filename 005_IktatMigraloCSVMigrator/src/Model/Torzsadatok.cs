/*
 * Holds one entry that belongs to a torzsadat_tipusok through the required tipus_id key. It can
 * also point to a cities row through city_id and a sablonok row through sablon_id, and both of
 * those keys may be null. Besides its scalar columns it carries 23 collections of other record
 * types. The a_adatlapok and iratok kinds repeat under numbered names, and each numbered property
 * is a separate collection. The constructor fills every collection, so a new instance can be
 * filled at once.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    using System.Collections.Generic;
    
    public class torzsadatok
    {
        /// <summary>
        /// Each collection gets its own HashSet; if two properties shared one instance, an item
        /// added through one would also appear in the other.
        /// </summary>
        public torzsadatok()
        {
            this.a_adatlapok = new HashSet<a_adatlapok>();
            this.a_adatlapok1 = new HashSet<a_adatlapok>();
            this.a_adatlapok2 = new HashSet<a_adatlapok>();
            this.a_adatlapok3 = new HashSet<a_adatlapok>();
            this.a_adatlapok4 = new HashSet<a_adatlapok>();
            this.a_adatlapok5 = new HashSet<a_adatlapok>();
            this.a_adatlapok6 = new HashSet<a_adatlapok>();
            this.a_adatlapok7 = new HashSet<a_adatlapok>();
            this.a_adatlapok8 = new HashSet<a_adatlapok>();
            this.belyegzo_nyilvantartas = new HashSet<belyegzo_nyilvantartas>();
            this.cimjegyzek = new HashSet<cimjegyzek>();
            this.cimzettek = new HashSet<cimzettek>();
            this.csatolt_iratok = new HashSet<csatolt_iratok>();
            this.iratok = new HashSet<iratok>();
            this.iratok1 = new HashSet<iratok>();
            this.iratok2 = new HashSet<iratok>();
            this.iratok3 = new HashSet<iratok>();
            this.iratok4 = new HashSet<iratok>();
            this.iratok5 = new HashSet<iratok>();
            this.iratok6 = new HashSet<iratok>();
            this.iratok7 = new HashSet<iratok>();
            this.iratok8 = new HashSet<iratok>();
            this.munkapeldanyok = new HashSet<munkapeldanyok>();
        }
    
        /// <summary>
        /// Only tipus_id is a required key here; city_id and sablon_id are nullable, so an entry
        /// need not be tied to a city or a template row.
        /// </summary>
        public System.Guid id { get; set; }
        public System.Guid tipus_id { get; set; }
        public string nev { get; set; }
        public string ertek { get; set; }
        public string megjegyzes { get; set; }
        public Nullable<System.Guid> city_id { get; set; }
        public bool aktiv { get; set; }
        public string kod { get; set; }
        public Nullable<int> belso_kod { get; set; }
        /// <summary>
        /// aktiv is a plain bool while hasznalva is nullable, so code that reads hasznalva must
        /// handle a missing value; a test for true treats null as false.
        /// </summary>
        public Nullable<bool> hasznalva { get; set; }
        public Nullable<System.Guid> sablon_id { get; set; }
    
        /// <summary>
        /// a_adatlapok through a_adatlapok8 share one element type, and only the number in the name
        /// tells them apart, so adding to the wrong one links the item through a different
        /// relationship.
        /// </summary>
        public virtual ICollection<a_adatlapok> a_adatlapok { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok1 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok2 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok3 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok4 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok5 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok6 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok7 { get; set; }
        public virtual ICollection<a_adatlapok> a_adatlapok8 { get; set; }
        public virtual ICollection<belyegzo_nyilvantartas> belyegzo_nyilvantartas { get; set; }
        public virtual ICollection<cimjegyzek> cimjegyzek { get; set; }
        public virtual ICollection<cimzettek> cimzettek { get; set; }
        /// <summary>
        /// Single reference alongside the nullable city_id key; unlike the collections, the
        /// constructor does not set it, so it is null on a new instance.
        /// </summary>
        public virtual cities cities { get; set; }
        public virtual ICollection<csatolt_iratok> csatolt_iratok { get; set; }
        /// <summary>
        /// iratok through iratok8 follow the same pattern as the numbered a_adatlapok collections:
        /// same element type, separate relationships.
        /// </summary>
        public virtual ICollection<iratok> iratok { get; set; }
        public virtual ICollection<iratok> iratok1 { get; set; }
        public virtual ICollection<iratok> iratok2 { get; set; }
        public virtual ICollection<iratok> iratok3 { get; set; }
        public virtual ICollection<iratok> iratok4 { get; set; }
        public virtual ICollection<iratok> iratok5 { get; set; }
        public virtual ICollection<iratok> iratok6 { get; set; }
        public virtual ICollection<iratok> iratok7 { get; set; }
        public virtual ICollection<iratok> iratok8 { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok { get; set; }
        public virtual sablonok sablonok { get; set; }
        /// <summary>
        /// Pairs with tipus_id; torzsadat_tipusok exposes the reverse side as its own torzsadatok
        /// collection.
        /// </summary>
        public virtual torzsadat_tipusok torzsadat_tipusok { get; set; }
    }
}
