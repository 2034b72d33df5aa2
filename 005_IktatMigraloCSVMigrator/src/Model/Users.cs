/*
 * Holds one user row with asp_user_id, login_nev, passw and contact fields. It also has optional
 * keys for szervezet, erkeztetesi hely and city, plus admin and aktiv markers. On top of the
 * scalars it carries 41 collections of related records. Several element types repeat under
 * numbered names, such as iratok through iratok17 and irattari_tetelek through irattari_tetelek5,
 * and each of these is a separate relationship. The constructor gives every collection an empty
 * set, but it leaves the three single references unset.
 */
namespace IktatMigralo.CSVMigrator.Model
{
    using System;
    using System.Collections.Generic;
    
    public class users
    {
        /// <summary>
        /// cities1, erkeztetesi_helyek and osztalyok1 are single references and are not set here,
        /// so they stay null until assigned.
        /// </summary>
        public users()
        {
            this.a_adatlapok = new HashSet<a_adatlapok>();
            this.alairasok = new HashSet<alairasok>();
            this.belyegzo_nyilvantartas = new HashSet<belyegzo_nyilvantartas>();
            this.betekintes = new HashSet<betekintes>();
            this.betekintes1 = new HashSet<betekintes>();
            this.cities = new HashSet<cities>();
            this.csatolt_iratok = new HashSet<csatolt_iratok>();
            this.hasznalatra_jogosultak = new HashSet<hasznalatra_jogosultak>();
            this.helyettesitesek = new HashSet<helyettesitesek>();
            this.helyettesitesek1 = new HashSet<helyettesitesek>();
            this.iratok = new HashSet<iratok>();
            this.iratok1 = new HashSet<iratok>();
            this.iratok2 = new HashSet<iratok>();
            this.iratok3 = new HashSet<iratok>();
            this.iratok4 = new HashSet<iratok>();
            this.iratok5 = new HashSet<iratok>();
            this.iratok6 = new HashSet<iratok>();
            this.iratok7 = new HashSet<iratok>();
            this.iratok8 = new HashSet<iratok>();
            this.iratok9 = new HashSet<iratok>();
            this.iratok10 = new HashSet<iratok>();
            this.iratok11 = new HashSet<iratok>();
            this.iratok12 = new HashSet<iratok>();
            this.iratok13 = new HashSet<iratok>();
            this.iratok14 = new HashSet<iratok>();
            this.iratok15 = new HashSet<iratok>();
            this.iratok16 = new HashSet<iratok>();
            this.iratok17 = new HashSet<iratok>();
            this.irattari_tetelek = new HashSet<irattari_tetelek>();
            this.irattari_tetelek1 = new HashSet<irattari_tetelek>();
            this.irattari_tetelek2 = new HashSet<irattari_tetelek>();
            this.irattari_tetelek3 = new HashSet<irattari_tetelek>();
            this.irattari_tetelek4 = new HashSet<irattari_tetelek>();
            this.irattari_tetelek5 = new HashSet<irattari_tetelek>();
            this.munkapeldanyok = new HashSet<munkapeldanyok>();
            this.munkapeldanyok1 = new HashSet<munkapeldanyok>();
            this.osztalyok = new HashSet<osztalyok>();
            this.users_to_iktatokonyvek = new HashSet<users_to_iktatokonyvek>();
            this.szerepkorok = new HashSet<szerepkorok>();
            // users1 and users2 both hold users, so a user links to other users in two distinct
            // ways.
            this.users1 = new HashSet<users>();
            this.users2 = new HashSet<users>();
        }
    
        public System.Guid id { get; set; }
        public string asp_user_id { get; set; }
        /// <summary>
        /// is_superadmin is a plain int while is_admin is a nullable bool, so the two admin markers
        /// are read differently: one compares a number, the other must allow for null.
        /// </summary>
        public int is_superadmin { get; set; }
        public string email_check { get; set; }
        public string new_email { get; set; }
        /// <summary>
        /// szervezet_id, erkeztetesi_hely_id and city_id are nullable, so a user need not be tied
        /// to any of these rows.
        /// </summary>
        public Nullable<System.Guid> szervezet_id { get; set; }
        public Nullable<System.Guid> erkeztetesi_hely_id { get; set; }
        public Nullable<bool> is_admin { get; set; }
        public Nullable<System.Guid> city_id { get; set; }
        public string teljes_nev { get; set; }
        public string cim { get; set; }
        public string iranyitoszam { get; set; }
        public string telefonszam { get; set; }
        public string email_cim { get; set; }
        public string login_nev { get; set; }
        public string passw { get; set; }
        /// <summary>
        /// aktiv is nullable, so a user may carry no active state at all; a test for true treats
        /// null as not active.
        /// </summary>
        public Nullable<bool> aktiv { get; set; }
    
        public virtual ICollection<a_adatlapok> a_adatlapok { get; set; }
        public virtual ICollection<alairasok> alairasok { get; set; }
        public virtual ICollection<belyegzo_nyilvantartas> belyegzo_nyilvantartas { get; set; }
        public virtual ICollection<betekintes> betekintes { get; set; }
        public virtual ICollection<betekintes> betekintes1 { get; set; }
        /// <summary>
        /// cities is a collection while cities1 is a single reference of the same type, so they
        /// describe two different relationships.
        /// </summary>
        public virtual ICollection<cities> cities { get; set; }
        public virtual cities cities1 { get; set; }
        public virtual ICollection<csatolt_iratok> csatolt_iratok { get; set; }
        public virtual erkeztetesi_helyek erkeztetesi_helyek { get; set; }
        public virtual ICollection<hasznalatra_jogosultak> hasznalatra_jogosultak { get; set; }
        public virtual ICollection<helyettesitesek> helyettesitesek { get; set; }
        public virtual ICollection<helyettesitesek> helyettesitesek1 { get; set; }
        /// <summary>
        /// iratok through iratok17 are eighteen collections of the same element type; only the
        /// number in the name tells them apart, so a change must pick the matching one.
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
        public virtual ICollection<iratok> iratok9 { get; set; }
        public virtual ICollection<iratok> iratok10 { get; set; }
        public virtual ICollection<iratok> iratok11 { get; set; }
        public virtual ICollection<iratok> iratok12 { get; set; }
        public virtual ICollection<iratok> iratok13 { get; set; }
        public virtual ICollection<iratok> iratok14 { get; set; }
        public virtual ICollection<iratok> iratok15 { get; set; }
        public virtual ICollection<iratok> iratok16 { get; set; }
        public virtual ICollection<iratok> iratok17 { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek1 { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek2 { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek3 { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek4 { get; set; }
        public virtual ICollection<irattari_tetelek> irattari_tetelek5 { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok { get; set; }
        public virtual ICollection<munkapeldanyok> munkapeldanyok1 { get; set; }
        /// <summary>
        /// osztalyok is a collection while osztalyok1 is a single reference, the same split as
        /// cities and cities1.
        /// </summary>
        public virtual ICollection<osztalyok> osztalyok { get; set; }
        public virtual osztalyok osztalyok1 { get; set; }
        public virtual ICollection<users_to_iktatokonyvek> users_to_iktatokonyvek { get; set; }
        public virtual ICollection<szerepkorok> szerepkorok { get; set; }
        /// <summary>
        /// users1 and users2 point from users to users, so code that walks them recursively must
        /// watch for revisiting the same user.
        /// </summary>
        public virtual ICollection<users> users1 { get; set; }
        public virtual ICollection<users> users2 { get; set; }
    }
}
