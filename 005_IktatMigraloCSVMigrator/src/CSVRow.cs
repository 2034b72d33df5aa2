/*
 * Holds one record with its registration numbers and dates, two contact and address field groups,
 * and the ids resolved for it. Value-typed fields are nullable so that a missing value stays
 * distinct from zero or false. Each row collects its own error texts in ErrorList.
 */
using CsvHelper.Configuration;
using IktatMigralo.CSVMigrator.Model;
using System;
using System.Collections.Generic;

namespace IktatMigralo.CSVMigrator
{
    public class CSVRow
    {
        /// <summary>
        /// ErrorList is created here so that errors can be appended without a null check; every
        /// other reference property starts null.
        /// </summary>
        public CSVRow()
        {
            ErrorList = new List<string>();
        }

        public int? IktatasEve { get; set; }
        public string IktatokonyvElotag { get; set; }
        public string IktatokonyvNeve { get; set; }
        public int? Foszam { get; set; }
        public int? Alszam { get; set; }
        public DateTime? BeerkezesDatuma { get; set; }
        public DateTime? IktatasDatuma { get; set; }

        /// <summary>
        /// The BC group: codes, name parts and an address in separate fields.
        /// </summary>
        public string BCKapcsoltRendszerKod { get; set; }
        public string BCIdegenKod { get; set; }
        public string BCCegnev { get; set; }
        public string BCVezetekNev { get; set; }
        public string BCKeresztnev { get; set; }
        public string BCIranyitoSzam { get; set; }
        public string BCTelepules { get; set; }
        /// <summary>
        /// Street name, type and house number are separate fields, the same three parts that
        /// CimDarabolo.CimDarabolas yields.
        /// </summary>
        public string BCKozteruletNeve { get; set; }
        public string BCKozteruletTipusa { get; set; }
        public string BCHazszam { get; set; }
        public string BCEmeletAjto { get; set; }
        /// <summary>
        /// The EF group repeats the eleven BC fields, though some names differ in letter case
        /// (EFCegNev vs BCCegnev), so name-based mapping must use each exact spelling.
        /// </summary>
        public string EFKapcsoltRendszerKod { get; set; }
        public string EFIdegenKod { get; set; }
        public string EFCegNev { get; set; }
        public string EFVezetekNev { get; set; }
        public string EFKeresztNev { get; set; }
        public string EFIranyitoszam { get; set; }
        public string EFTelepules { get; set; }
        public string EFKozteruletNeve { get; set; }
        public string EFKozteruletTipusa { get; set; }
        public string EFHazszam { get; set; }
        public string EFEmeletAjto { get; set; }

        public string HivatkozasiSzam { get; set; }

        public string FoszamTargya { get; set; }
        public string AlszamTargya { get; set; }

        public string Ugyintezo { get; set; }

        public string MigraciosSzervezetiEgyseg { get; set; }  
    
        public string FeladatVegzo { get; set; }        
        public string Melleklet { get; set; }   
        public DateTime? Hatarido { get; set; }  
        public DateTime? ElintezesDatuma { get; set; }   
        public DateTime? IrattarbaHelyezes { get; set; }   

        public string UgykorSzam { get; set; }   
        public string Irattar { get; set; }   
        public string IrattariTetel { get; set; }   

        public string IrattariTetelKod { get; set; }   
        public string AgazatKod { get; set; }   
        public string SelejtezesiKod { get; set; }   
        public string LeveltarazasiKod { get; set; }   
        public DateTime? SelejtezhetoDatum { get; set; }   
        public DateTime? LeveltarbaAdhatoDatum { get; set; }   
        public DateTime? SelejtezesLeveltarbaAdasDatuma { get; set; }   
        public DateTime? HataridobeHelyezesDatuma { get; set; }  
        public DateTime? HataridoLejaratiDatuma { get; set; }  
        public string HataridobeHelyezesIndoklasa { get; set; }   
        public string AlszamMegjegyzes { get; set; }   
        public string Irany { get; set; }   
        public string Eloirat { get; set; }   
        public string AdathordozoNeve { get; set; }   
        public string IratTipus { get; set; }   
        public string Vonalkod { get; set; }   
        public string AlszamKezelesiFeljegyzesek { get; set; }   
        public string FoszamTargyszavak { get; set; }   
        public string FoszamEgyebAdat1 { get; set; }   
        public string FoszamEgyebAdat2 { get; set; }   
        public string CsatolmanyEleresiUtFajlnevvel { get; set; }   

        public string IktatoTeljesNev { get; set; }  

        public DateTime? FoszamSztornoDatum { get; set; }   
        public DateTime? AlszamSztornoDatum { get; set; }   
        /// <summary>
        /// ErkeztetoSzam and Erkeztetoszam further down are two separate properties whose names
        /// differ only in letter case.
        /// </summary>
        public string ErkeztetoSzam { get; set; }   
        public int? MellekletekSzama { get; set; }   
        /// <summary>
        /// The Guid? id fields stay null until a matching record has been assigned.
        /// </summary>
        public Guid? KuldoAdataiCimjegyzekId { get; set; }  

        public Guid? UgyfelCimjegyzekId { get; set; }   
        public Guid? UgyintezoUserId { get; set; }   
        public Guid? FelelosUserId { get; set; }  
        public Guid? IrattariTetelId { get; set; }   

        public Guid? IktatoId  { get; set; }   
        public int? IranyId { get; set; }  
        public Guid? BeerkezesModjaId { get; set; } 

        public Guid? IratTipusaId { get; set; } 

        public Guid? TargyszavakId { get; set; }  

        /// <summary>
        /// Nullable, so it holds three states: true, false, or not set.
        /// </summary>
        public Boolean? Storno { get; set; }  

        public int? WinIratHelye { get; set; }   
        public DateTime? UgyiratAtadva { get; set; } 

        public string Erkeztetoszam { get; set; }

        /// <summary>
        /// Unlike the other id fields, IratId and IktatokonyvId are not nullable, so they cannot
        /// signal absence with null.
        /// </summary>
        public Guid IratId { get; set; }
        public Guid IktatokonyvId { get; set; }

        public Guid? EloiratId { get; set; }
        public Guid? OsztalyId { get; set; }

        /// <summary>
        /// A reference to a Model.cimzettek object; it starts null.
        /// </summary>
        public Model.cimzettek Cimzett { get; set; }

        public List<string> ErrorList { get; set; }
    }
}
