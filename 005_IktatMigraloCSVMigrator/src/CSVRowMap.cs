/*
 * Binds each of 67 CSV columns to a property of CSVRow through a CsvHelper class map, so a reader
 * or writer given this map can turn lines into CSVRow objects and back. The constructor registers
 * every mapping, and each call pairs a zero-based column position with the exact header text.
 * Positions run without gaps from 0 to 66, one property per position.
 */
using System;
using System.Linq;
using IktatMigralo.Cimadatjavito;
using CsvHelper.Configuration;


namespace IktatMigralo.CSVMigrator
{
    /// <summary>
    /// CsvHelper applies this map only after it is registered on a reader or writer context, for
    /// example through RegisterClassMap.
    /// </summary>
    public sealed class CSVRowMap : ClassMap<CSVRow>
    {
        /// <summary>
        /// The Index values, not the order of these Map calls, fix each column's position.
        /// </summary>
        public CSVRowMap()
        {
            // Header text must match character for character, including accents, the trailing
            // asterisk and the parenthesized hint, or matching by name fails. The asterisk and
            // hints such as "(szám 4)" are only text here, and nothing in this map checks required
            // fields, numeric type or length.
            Map(m => m.IktatasEve).Index(0).Name("Iktatás éve* (szám 4)");
            Map(m => m.IktatokonyvElotag).Index(1).Name("Iktatókönyv előtag (szöveg 20)");
            Map(m => m.IktatokonyvNeve).Index(2).Name("Iktatókönyv neve* (szöveg 60)");
            Map(m => m.Foszam).Index(3).Name("Főszám* (szám)");
            Map(m => m.Alszam).Index(4).Name("Alszám* (szám)");
            // The "yyyy-mm-dd" hint lives only in the header text. No format or converter is set
            // here, so parsing follows the CSVRow property type and the configured culture.
            Map(m => m.BeerkezesDatuma).Index(5).Name("Beérkezés dátuma* (yyyy-mm-dd)");
            Map(m => m.IktatasDatuma).Index(6).Name("Iktatás dátuma* (yyyy-mm-dd)");
            // The BC columns (7 to 17) and the EF columns (18 to 28) list the same eleven address
            // fields in the same order. Keep both blocks aligned when adding a field.
            Map(m => m.BCKapcsoltRendszerKod).Index(7).Name("Beküldő/címzett kapcsolt rendszer kód (szöveg 50)");
            Map(m => m.BCIdegenKod).Index(8).Name("Beküldő/címzett idegen kód (szöveg 100)");
            Map(m => m.BCCegnev).Index(9).Name("Beküldő/címzett cégnév (szöveg 255)");
            Map(m => m.BCVezetekNev).Index(10).Name("Beküldő/címzett vezeték név (szöveg 75)");
            Map(m => m.BCKeresztnev).Index(11).Name("Beküldő/címzett kereszt név (szöveg 75)");
            Map(m => m.BCIranyitoSzam).Index(12).Name("Beküldő/címzett irányítószám (szöveg 100)");
            // Within the BC block only település carries the asterisk, while its EF counterpart at
            // index 24 does not.
            Map(m => m.BCTelepules).Index(13).Name("Beküldő/címzett település* (szöveg 100)");
            Map(m => m.BCKozteruletNeve).Index(14).Name("Beküldő/címzett közterület neve (szöveg 128)");
            Map(m => m.BCKozteruletTipusa).Index(15).Name("Beküldő/címzett közterület jellege (szöveg 100)");
            Map(m => m.BCHazszam).Index(16).Name("Beküldő/címzett házszám (szöveg 200)");
            Map(m => m.BCEmeletAjto).Index(17).Name("Beküldő/címzett emelet/ajtó (szöveg 32)");
            Map(m => m.EFKapcsoltRendszerKod).Index(18).Name("Érintett fél kapcsolt rendszer kód (szöveg 50)");
            Map(m => m.EFIdegenKod).Index(19).Name("Érintett fél idegen kód (szöveg 100)");
            Map(m => m.EFCegNev).Index(20).Name("Érintett fél cégnév (szöveg 255)");
            Map(m => m.EFVezetekNev).Index(21).Name("Érintett fél vezeték név (szöveg 75)");
            Map(m => m.EFKeresztNev).Index(22).Name("Érintett fél kereszt név (szöveg 75)");
            Map(m => m.EFIranyitoszam).Index(23).Name("Érintett fél irányítószám (szöveg 100)");
            Map(m => m.EFTelepules).Index(24).Name("Érintett fél település (szöveg 100)");
            Map(m => m.EFKozteruletNeve).Index(25).Name("Érintett fél közterület neve (szöveg 128)");
            Map(m => m.EFKozteruletTipusa).Index(26).Name("Érintett fél közterület jellege (szöveg 100)");
            Map(m => m.EFHazszam).Index(27).Name("Érintett fél házszám (szöveg 200)");
            Map(m => m.EFEmeletAjto).Index(28).Name("Érintett fél emelet/ajtó (szöveg 32)");
            Map(m => m.HivatkozasiSzam).Index(29).Name("Hivatkozási szám (szöveg 255)");
            Map(m => m.FoszamTargya).Index(30).Name("Főszám tárgya* (szöveg 500)");
            Map(m => m.AlszamTargya).Index(31).Name("Alszám tárgya* (szöveg 500)");
            Map(m => m.Ugyintezo).Index(32).Name("Ügyintéző* (szöveg 60)");
            Map(m => m.MigraciosSzervezetiEgyseg).Index(33).Name("Migrációs szervezeti egység (szöveg 90)");
            Map(m => m.FeladatVegzo).Index(34).Name("Feladatvégző* (szöveg 60)");
            Map(m => m.Melleklet).Index(35).Name("Melléklet (szöveg 120)");
            Map(m => m.Hatarido).Index(36).Name("Határidő* (yyyy-mm-dd)");
            Map(m => m.ElintezesDatuma).Index(37).Name("Elintézés dátuma (yyyy-mm-dd)");
            Map(m => m.IrattarbaHelyezes).Index(38).Name("Irattárba helyezés (yyyy-mm-dd)");
            Map(m => m.UgykorSzam).Index(39).Name("Ügykörszám (szöveg 20)");
            // The property and header names differ here. The property is Irattar while the header
            // says "Irattár kód", so renaming one does not rename the other.
            Map(m => m.Irattar).Index(40).Name("Irattár kód (szöveg 20)");
            // The header says leírás while the property is IrattariTetel, and the matching code is
            // the next column, index 42.
            Map(m => m.IrattariTetel).Index(41).Name("Irattári tétel leírás (szöveg 1000)");
            Map(m => m.IrattariTetelKod).Index(42).Name("Irattári tétel kód (szöveg 20)");
            Map(m => m.AgazatKod).Index(43).Name("Ágazat kód (szöveg 1)");
            Map(m => m.SelejtezesiKod).Index(44).Name("Selejtezési kód (szöveg 10)");
            Map(m => m.LeveltarazasiKod).Index(45).Name("Levéltárazási kód (szöveg 20)");
            Map(m => m.SelejtezhetoDatum).Index(46).Name("Selejtezhető dátum (yyyy-mm-dd)");
            Map(m => m.LeveltarbaAdhatoDatum).Index(47).Name("Levéltárba adható dátum (yyyy-mm-dd)");
            Map(m => m.SelejtezesLeveltarbaAdasDatuma).Index(48).Name("Selejtezés/levéltárba adás dátuma (yyyy-mm-dd)");
            Map(m => m.HataridobeHelyezesDatuma).Index(49).Name("Határidőbe helyezés dátuma (yyyy-mm-dd)");
            Map(m => m.HataridoLejaratiDatuma).Index(50).Name("Határidő lejárati dátuma (yyyy-mm-dd)");
            Map(m => m.HataridobeHelyezesIndoklasa).Index(51).Name("Határidőbe helyezés indoklása (szöveg 1000)");
            Map(m => m.AlszamMegjegyzes).Index(52).Name("Alszám megjegyzés (szöveg 1000)");
            // The header names three allowed values, but no restriction is applied in this map, so
            // any cell text is passed to Irany.
            Map(m => m.Irany).Index(53).Name("Irány* (bejövő, kimenő, belső)");
            Map(m => m.Eloirat).Index(54).Name("Előirat (előtag/főszám/év) (szöveg 40)");
            // The property is named AdathordozoNeve but the header says típus. Only the header
            // text is matched against files.
            Map(m => m.AdathordozoNeve).Index(55).Name("Adathordozó típus* (szöveg 60)");
            Map(m => m.IratTipus).Index(56).Name("Irattípus (szöveg 60)");
            Map(m => m.Vonalkod).Index(57).Name("Vonalkód (szöveg 50)");
            Map(m => m.AlszamKezelesiFeljegyzesek).Index(58).Name("Alszám kezelési feljegyzések (szöveg 1000)");
            Map(m => m.FoszamTargyszavak).Index(59).Name("Főszám tárgyszavak (szöveg 200)");
            Map(m => m.FoszamEgyebAdat1).Index(60).Name("Főszám egyéb adat 1 (szöveg 125)");
            Map(m => m.FoszamEgyebAdat2).Index(61).Name("Főszám egyéb adat 2 (szöveg 125)");
            // Per the header, one cell may hold several attachment paths separated by "|". This
            // map reads the cell as a single value and does no splitting.
            Map(m => m.CsatolmanyEleresiUtFajlnevvel).Index(62).Name("Csatolmány elérési út (több csatolmány esetén az elválasztó: |) (szöveg)");
            Map(m => m.IktatoTeljesNev).Index(63).Name("Iktató (szöveg 60)");
            Map(m => m.FoszamSztornoDatum).Index(64).Name("Főszám sztornó dátum (yyyy-mm-dd)");
            Map(m => m.AlszamSztornoDatum).Index(65).Name("Alszám sztornó dátum (yyyy-mm-dd)");
            // This is the last column, index 66. A new column would take index 67 with its own
            // header text, and input files and this map must agree on both.
            Map(m => m.Erkeztetoszam).Index(66).Name("Érkeztetőszám (szöveg 125)");
        }
    }
}
