/*
 * Checks the start of the program: the menu on the setup database, reading the database name from
 * a connection string, a wrong or missing password, a new password that holds at the next start,
 * and the upgrade of an older database. Tests that need the whole start sequence run the program's
 * own Main through reflection. A Dialoge scope answers every prompt in order, and the recorded
 * dialog texts are compared afterwards.
 */
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    public class StartTests : Umgebung
    {
        /// <summary>Runs the program's Main, which returns once the start menu is closed.</summary>
        private static void StarteProgramm()
        {
            // Main is looked up as a non-public static method without parameters, so Invoke gets
            // no arguments.
            typeof(frmStartMenue).Assembly.GetType("KanuControl_40.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void StartZeigtDasMenueAufDerSetupDatenbank()
        {
            frmStartMenue menue = StarteMenue();

            // With no Person rows yet, only the members button is enabled.
            Assert.Contains(Datenbank, Feld<Label>(menue, "lblDatenbank").Text);
            Assert.False(Feld<Button>(menue, "btnVeranstaltung").Enabled);
            Assert.False(Feld<Button>(menue, "btnTeilnehmer").Enabled);
            Assert.True(Feld<Button>(menue, "btnMitglieder").Enabled);
            Assert.True(GlobalVars.TabPersonIstLeer);
        }

        [Fact]
        public void DatenbankNameFolgtAufDasGleichheitszeichen()
        {
            // Everything between the equals sign and the semicolon comes back, with no spaces and
            // no password.
            Assert.Equal("/daten/KanuControlDB.sdf", StringFunktionen.extract_DB_Name("Data Source=/daten/KanuControlDB.sdf; Password = geheim"));
        }

        [Fact]
        public void DreiFalschePasswoerterBeendenDasProgramm()
        {
            // Stores the password geheim in the database file itself, so every password tried
            // below is wrong.
            new SqlCeEngine(GlobalVars.connString).Compact("Data Source = ; Password = geheim");
            // Each time: "Password ist falsch", "Datenbank suchen?" yes, the file, its password.
            Dialoge dialoge = new Dialoge(Dialoge.Passwort("falsch"),
                Dialoge.Ok, Dialoge.Ja, Dialoge.Datei(Datenbank), Dialoge.Passwort("falsch"),
                Dialoge.Ok, Dialoge.Ja, Dialoge.Datei(Datenbank), Dialoge.Passwort("auch falsch"),
                Dialoge.Ok, Dialoge.Ja, Dialoge.Datei(Datenbank), Dialoge.Passwort("noch falsch"));
            using (dialoge) StarteProgramm();

            // Texte[0] is the first password prompt and Texte[1] its error message, so Texte[2] is
            // the first search question.
            Assert.Equal(3, dialoge.Texte.Count(t => t == "Password ist falsch"));
            Assert.Equal("Datenbank suchen?", dialoge.Texte[2]);
            Assert.Equal("Zu oft falsches PPassword eingegeben. KC wird beendet.", dialoge.Texte.Last());
            // The failure counter stops at 3, the quit message comes last, and Main has returned
            // by now.
            Assert.Equal(3, GlobalVars.ZaehlerPW_Fehler);
        }

        [Fact]
        public void OhneDatenbankEndetDasProgramm()
        {
            new SqlCeEngine(GlobalVars.connString).Compact("Data Source = ; Password = geheim");
            // Nein to searching and Nein to a new database leave nothing to open, and Main
            // returns.
            Dialoge dialoge = new Dialoge(Dialoge.Passwort("falsch"), Dialoge.Ok, Dialoge.Nein, Dialoge.Nein);
            using (dialoge) StarteProgramm();

            // Skip(1) drops the password prompt, whose text is not checked.
            Assert.Equal(new[] { "Password ist falsch", "Datenbank suchen?", "Neue Datenbank anlegen?" }, dialoge.Texte.Skip(1));
        }

        [Fact]
        public void GesetztesPasswortGiltBeimNaechstenStart()
        {
            frmStartMenue menue = StarteMenue();
            using (new Dialoge(Dialoge.Passwort("geheim")))
            {
                // The menu's command for setting the password takes geheim from the one scripted
                // prompt.
                Klick(menue, "passwortSetzenändernToolStripMenuItem_Click");
            }
            // The database still answers queries after the password change.
            Assert.Equal(0, GlobalVars.DB.Person.Count());
            menue.Dispose();

            Dialoge dialoge = new Dialoge(Dialoge.Passwort("geheim"));
            using (dialoge)
            {
                // A new menu asks once for the password; geheim is accepted, so no error follows
                // and the menu stays open.
                menue = Zeige(new frmStartMenue());
            }
            Assert.Single(dialoge.Texte);
            Assert.False(menue.IsDisposed);
            // Verify with an empty password fails, which shows that the file itself now holds
            // geheim.
            Assert.False(new SqlCeEngine("Data Source = " + Datenbank + "; Password = ").Verify());
        }

        [Fact]
        public void AlteDatenbankWirdInEinemStartAufDenNeuestenStandGebracht()
        {
            // A 1.2.0 database: without the 1.3.0 and 1.3.1 tables and columns and their version rows.
            using (SqlCeConnection con = new SqlCeConnection(GlobalVars.connString))
            {
                con.Open();
                // Mitfahrer is dropped before Reisekosten, whose RK_ID its rows refer to.
                foreach (string sql in new[] { "DROP TABLE Mitfahrer", "DROP TABLE Reisekosten", "ALTER TABLE Verein DROP COLUMN Verein_Logo",
                    "ALTER TABLE Person DROP COLUMN Pers_Bank", "ALTER TABLE Person DROP COLUMN Pers_IBAN", "ALTER TABLE Person DROP COLUMN Pers_BIC",
                    "DELETE FROM tblDB_Version WHERE DB_Version IN ('1.3.0', '1.3.1')" })
                    new SqlCeCommand(sql, con).ExecuteNonQuery();
            }

            // The setup database has no password, so an empty one is given.
            Dialoge dialoge = new Dialoge(Dialoge.Passwort(""));
            using (dialoge) Zeige(new frmStartMenue());

            Assert.Contains("Datenbank auf Version 1.3.0 aktualisiert", dialoge.Texte);
            Assert.Contains("Datenbank auf Version 1.3.1 aktualisiert", dialoge.Texte);
            Assert.Contains("1.3.1", GlobalVars.DB.TblDB_Version.Select(d => d.DB_Version).ToList());
            Assert.Equal(0, GlobalVars.DB.Reisekosten.Count());
            // This query runs only if Pers_Bank exists again, and the column is null for every
            // row.
            Assert.Equal(0, GlobalVars.DB.Person.Count(p => p.Pers_Bank != null));
        }
    }
}
