/*
 * Tests the address corrector against a small postcode list written into a fresh temporary folder,
 * which becomes the working folder for each test and is removed afterwards. It checks filling the
 * postcode from the town, the town from the postcode, default values for missing fields, and the
 * case where only a street type is given.
 */
using System.IO;
using IktatMigralo.Cimadatjavito;
using NUnit.Framework;

namespace eiktat.Tests
{
    [TestFixture]
    public class CimadatJavitoTests
    {
        string dir;

        [SetUp]
        public void SetUp()
        {
            // CimadatJavito reads irsz.csv from the working folder.
            dir = Path.Combine(Path.GetTempPath(), "cimadat" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "irsz.csv"), new[] { "7624;Pécs", "7720;Pécsvárad", "1011;Budapest" });
            Directory.SetCurrentDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            // On Windows a folder that is the current directory cannot be deleted, so the test
            // leaves it first.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        [Test]
        public void Javitas_FillsPostcodeFromTownAndDefaultsTheRest()
        {
            // The malformed postcode "12a4" is replaced by 7624 found for Pécs, and the street
            // name is trimmed.
            var c = new CimadatJavito().Javitas(new Cimadat { Iranyitoszam = "12a4", Telepules = "Pécs", KozteruletNev = " Fő " });
            Assert.AreEqual("7624", c.Iranyitoszam);
            Assert.AreEqual("Fő", c.KozteruletNev);
            Assert.AreEqual("Utca", c.KozteruletJelleg);
            Assert.AreEqual("Nincs megadva", c.KozteruletHazszam);
        }

        [Test]
        public void Javitas_FillsTownFromPostcode_AndPrefixOfLongerTownDoesNotMatch()
        {
            var javito = new CimadatJavito();
            Assert.AreEqual("Budapest", javito.Javitas(new Cimadat { Iranyitoszam = "1011" }).Telepules);
            // "Pécsvár" is only the start of "Pécsvárad", so no postcode is found and the default
            // text is kept.
            Assert.AreEqual("Nincs megadva", javito.Javitas(new Cimadat { Telepules = "Pécsvár" }).Iranyitoszam);
        }

        [Test]
        public void Javitas_FillsPostcodeOfTheExactTown_WhenALongerTownStartingWithItIsListedFirst()
        {
            // The list is rewritten in the working folder before the corrector is built, with the
            // longer town first, so a starts-with match would yield 2163 instead of 2600.
            File.WriteAllLines("irsz.csv", new[] { "2163;Vácrátót", "2600;Vác" });
            Assert.AreEqual("2600", new CimadatJavito().Javitas(new Cimadat { Telepules = "Vác" }).Iranyitoszam);
        }

        [Test]
        public void Javitas_StreetTypeAloneClearsEverything()
        {
            var c = new CimadatJavito().Javitas(new Cimadat { KozteruletJelleg = "tér" });
            Assert.AreEqual(string.Empty, c.KozteruletJelleg);
            Assert.AreEqual(string.Empty, c.Telepules);
        }
    }
}
