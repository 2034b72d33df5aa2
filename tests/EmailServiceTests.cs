/*
 * Drives e-mail receipt and e-mail registration end to end. Each test calls CEiktat's receipt or
 * registration methods against the e-mail web service set in 001_eiktat/App.config and against the
 * eiktat database, then reads iratok and csatolt_iratok back with direct SQL through Ertek. SetUp
 * logs in as admin and loads settings and analytics. It also gives every test a fresh organisation
 * identifier, so each test starts with its own empty mailbox and its subjects cannot match rows
 * left by earlier runs. Messages reach the service either as .eml files written into that
 * organisation's mail folder or through the service's AddNewMessage call.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using e_iktat;
using NUnit.Framework;

namespace eiktat.Tests
{
    /// <summary>
    /// E-mail receipt and the registration with the e-mail web service, through CEiktat against the
    /// stand-in (stubs/EmailService, started by stubs/db.sh) and the SQL Server stand-in.
    /// </summary>
    [TestFixture]
    public class EmailServiceTests
    {
        /// <summary>
        /// Both the program (through g_ConnectionString) and the Ertek checks use this string, so
        /// the assertions read the same database the program wrote to.
        /// </summary>
        const string ConnStr = "Data Source=127.0.0.1,14330;Initial Catalog=eiktat;User ID=eiktat;Pwd=eiktat";
        /// <summary>
        /// Two levels above the test binaries' directory; App.config and the .run mail folders are
        /// both resolved from here.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(TestContext.CurrentContext.TestDirectory, "..", ".."));
        /// <summary>
        /// Reassigned in every SetUp, so no test sees another test's organisation or mailbox.
        /// </summary>
        string ksh, postafiok;

        [SetUp]
        public void SetUp()
        {
            // the program's own setting (001_eiktat/App.config) points the proxy at the stand-in
            string url = XDocument.Load(Path.Combine(Root, "001_eiktat", "App.config")).Descendants("setting")
                .First(s => (string)s.Attribute("name") == "e_iktat_hu_eiktat_email_EmailService").Element("value").Value;
            // The generated Settings class is reached by reflection through its Default property,
            // and the value is overwritten in memory only; Save is not called, so App.config
            // itself stays unchanged.
            var settings = (System.Configuration.SettingsBase)typeof(Program).Assembly.GetType("e_iktat.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["e_iktat_hu_eiktat_email_EmailService"] = url;

            Program.g_ConnectionString = ConnStr;
            Program.g_Settings = new Program.IKTATO_SETTINGS();
            // The login must succeed for any test to run, so a wrong connection string fails every
            // test here at this point.
            Assert.IsTrue(Program.Bejelentkezes("admin", "admin"));
            Program.BeallitasokBetoltese();
            Analitka.initAnalitika();
            // "T" plus the first 10 hex digits of a new Guid, for example T3f2a9c01b7, which is 11
            // characters in all.
            ksh = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);          // a new organisation, an empty mailbox
            Program.g_Settings.actFelhasznaloiAzonosito = ksh;
            postafiok = Path.Combine(Root, ".run", "mail", ksh);                    // MailFolder of stubs/EmailService/emailservice.json
        }

        static object Ertek(string sql, object param)
        {
            using (var c = new SqlConnection(ConnStr))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@p", param);
                return cmd.ExecuteScalar();
            }
        }

        [Test]
        public void EmailFogadasa_RegistersTheMessageWithItsAttachment_AndMarksItProcessed()
        {
            // The organisation is new, so its mailbox folder has to be created before the message
            // can be dropped in.
            Directory.CreateDirectory(postafiok);
            // CRLF-separated multipart message with a plain-text part and a base64 PDF attachment
            // named after ksh, so the attachment name is unique to this run.
            File.WriteAllText(Path.Combine(postafiok, "level1.eml"), string.Join("\r\n",
                "From: Kiss Anna <anna@mail.example>", "To: iktato@mail.example", "Subject: =?utf-8?B?S8OpcmVsZW0gw6lww610w6lzaSBlbmdlZMOpbHllesOpc3Jl?= " + ksh,
                "Date: Tue, 1 Jul 2025 10:00:00 +0200", "MIME-Version: 1.0", "Content-Type: multipart/mixed; boundary=\"b1\"", "",
                "--b1", "Content-Type: text/plain; charset=utf-8", "", "Mellékelve.", "--b1", "Content-Type: application/pdf",
                "Content-Disposition: attachment; filename=\"" + ksh + ".pdf\"", "Content-Transfer-Encoding: base64", "", "JVBERi0xLjQK", "--b1--", ""));

            Assert.IsTrue(CEiktat.EmailErkeztetesEmailFogadasa(), Program.EmailFogadoServiceUzenet);
            // Exactly one new document is expected from the single .eml file.
            Assert.AreEqual(1, Program.EmailPillanatnyiErkeztetettIratSzamUj);
            // The encoded Subject header is expected to be stored decoded, as this plain subject
            // followed by ksh.
            Guid id = (Guid)Ertek("select id from iratok where irat_targya=@p", "Kérelem építési engedélyezésre " + ksh);
            // Only the bare addresses are kept; the sender's display name does not appear, and
            // each entry ends with a comma.
            Assert.AreEqual("Feladó:anna@mail.example,Címzett:iktato@mail.example,", Ertek("select megjegyzes from iratok where id=@p", id));
            Assert.AreEqual(true, Ertek("select kockazatos_email from iratok where id=@p", id));
            // The receipt mode expected for a message read from the mailbox differs from the one
            // asserted for the service-added message in the next test.
            Assert.AreEqual(new Guid("86AB15DF-7F58-4D06-BF2F-CE2E3ACF056D"), Ertek("select beerkezes_modja_id from iratok where id=@p", id));
            Assert.AreEqual(ksh + ".pdf", Ertek("select eredeti_nev from csatolt_iratok where irat_id=@p", id), Program.EmailFogadoServiceUzenet);
            // GetFullPath normalises the mixed backslash and slash separators; the file is deleted
            // after the check so edokumentumok does not keep it.
            string letoltott = Path.GetFullPath(System.Windows.Forms.Application.StartupPath + "\\edokumentumok/" + ksh + ".pdf");
            Assert.AreEqual("%PDF-1.4\n", File.ReadAllText(letoltott));
            File.Delete(letoltott);
            // A processed message is moved into the processed subfolder.
            Assert.IsTrue(File.Exists(Path.Combine(postafiok, "processed", "level1.eml")));

            // A second run still reports success but registers nothing, because the mailbox no
            // longer holds unprocessed files.
            Assert.IsTrue(CEiktat.EmailErkeztetesEmailFogadasa());
            Assert.AreEqual(0, Program.EmailPillanatnyiErkeztetettIratSzamUj);
        }

        [Test]
        public void MessagesAddedThroughTheService_AreReceived_AnOutgoingOneFromEUgyintezesAsSuch()
        {
            // GetCountOfEmails is expected to be 3 after one message is added, so this call must
            // queue two messages for the organisation.
            CEiktat.EmailErkeztetesTesztEmailLetrehozasa();
            var uzenet = new e_iktat.hu.eiktat.email.MessageData
            {
                MessageID = Guid.NewGuid(), KSH = ksh, EmailTargya = "Válasz " + ksh, Idopont = new DateTime(2025, 3, 4, 5, 6, 7),
                IratIranya = 2, Honnan = 1, UgyfelNeveAdatai = "Nagy Béla", SzervezetiEgysegNeve = "Adóiroda", UgyintezoNeve = "Kovács Éva",
            };
            using (var http = new e_iktat.hu.eiktat.email.EmailService())
            {
                // AddNewMessage reports acceptance with 0.
                Assert.AreEqual(0, http.AddNewMessage(ksh, uzenet));
                Assert.AreEqual(3, http.GetCountOfEmails(ksh));
            }

            Assert.IsTrue(CEiktat.EmailErkeztetesEmailFogadasa(), Program.EmailFogadoServiceUzenet);
            Assert.AreEqual(3, Program.EmailPillanatnyiErkeztetettIratSzamUj);
            // One of the queued test messages is expected as irat_iranya 1. Only rows received
            // today are counted, so older rows with this subject are excluded.
            Assert.AreEqual(1, Ertek("select irat_iranya from iratok where irat_targya='Teszt levél mégegyszer ...' and beerkezes_idopontja>=@p", DateTime.Today));
            Guid id = (Guid)Ertek("select id from iratok where irat_targya=@p", "Válasz " + ksh);
            Assert.AreEqual(2, Ertek("select irat_iranya from iratok where id=@p", id));
            // The message's Idopont is stored as the dispatch time, to the second.
            Assert.AreEqual(uzenet.Idopont, Ertek("select expedialas_idopontja from iratok where id=@p", id));
            Assert.AreEqual(new Guid("6F6964AD-0E4E-4CA3-8BE9-CE126E14959A"), Ertek("select beerkezes_modja_id from iratok where id=@p", id));
            // Built from UgyfelNeveAdatai, SzervezetiEgysegNeve and UgyintezoNeve in that order,
            // each labelled and comma-terminated.
            Assert.AreEqual("Ügyfél:Nagy Béla,Szervezet:Adóiroda,ÜgyintézQ:Kovács Éva,", Ertek("select megjegyzes from iratok where id=@p", id));
        }

        [Test]
        public void Registration_RefusesMissingDataAndAWrongLogin_RegistersThenUpdates_AndSwitchingOffStopsReceipt()
        {
            string msg;
            Program.g_Settings.e_mail_olvaso_email = "iktato@mail.example";
            Program.g_Settings.e_mail_olvaso_POP3password = "eiktat";
            // Only the address and password are set here, so registration is refused as a
            // data-entry failure before any login is tried.
            Assert.IsFalse(CEiktat.EmailErkeztetesRegisztracio(out msg));
            StringAssert.StartsWith("adatrögzítés nem sikerült", msg);
            // With the server filled in, the wrong password now reaches the POP3 check and is
            // refused there instead.
            Program.g_Settings.e_mail_olvaso_POP3Server = "pop3.mail.example";
            Program.g_Settings.e_mail_olvaso_POP3password = "rossz";
            Assert.IsFalse(CEiktat.EmailErkeztetesRegisztracio(out msg));
            StringAssert.StartsWith("POP3 autentikáció nem sikerült", msg);

            Program.g_Settings.e_mail_olvaso_POP3password = "eiktat";
            // The first successful call registers the organisation, and the identical second call
            // reports a modification, so these two assertions depend on their order.
            Assert.IsTrue(CEiktat.EmailErkeztetesRegisztracio(out msg));
            StringAssert.StartsWith("Regisztráció sikeresen megtörtént", msg);
            Assert.IsTrue(CEiktat.EmailErkeztetesRegisztracio(out msg));
            StringAssert.StartsWith("E-mail adatok modósítva", msg);

            CEiktat.EmailErkeztetesTesztEmailLetrehozasa();
            // Test messages are queued first, so the zero below shows that switching registration
            // off, not an empty mailbox, stops receipt; the receipt call itself still returns
            // true.
            Assert.IsTrue(CEiktat.EmailErkeztetesRegisztracioKikapcsolas(out msg));
            Assert.IsTrue(CEiktat.EmailErkeztetesEmailFogadasa());
            Assert.AreEqual(0, Program.EmailPillanatnyiErkeztetettIratSzamUj);
        }
    }
}
