/*
 * Runs the start menu's startup and database housekeeping. The constructor finds the
 * KanuControl.xml settings file: in the ClickOnce data directory when the app is network-deployed,
 * otherwise beside the executable. It builds GlobalVars.connString from the file's DB_Name
 * element, asks for the password through frmPassword and creates GlobalVars.DB. The settings
 * document kcXML, GlobalVars.connString, GlobalVars.Password and GlobalVars.DB are shared state
 * that the database-selection methods rewrite and save back to the XML file. loadDataFromDatabase
 * completes the connection string, brings older schemas up to date through the DB_Update chain and
 * records whether Person and Veranstaltung are empty, which refreshForm turns into enabled
 * buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using System.Data.SqlServerCe;
using System.Deployment.Application;

namespace KanuControl_40
{
    public partial class frmStartMenue : Form
    {
        private int Verein_ID = 0;
        /// <summary>
        /// Version text that xmlKanuControlUpdateDataBase writes into the XML DB_Version element;
        /// it starts at 0.0.0 and no method here changes it.
        /// </summary>
        private string DB_Version = "0.0.0";
        private bool PasswordFehler = false;
        /// <summary>
        /// Set to false when DatenbankFestlegen starts the first-run database choice; nothing here
        /// sets it back.
        /// </summary>
        private bool DatenbankVerzeichnisGewaehlt = true;
        private bool AusgabeVerzeichnisGewaehlt = false;
        private string AusgabeVerzeichnis;
        private string DatenbankVerzeichnis;
        private string curVersion = string.Empty;
        /// <summary>
        /// Folder of bundled documents such as Historie.pdf, below the executable's folder.
        /// </summary>
        private string KC_Resources = Application.StartupPath + @"\Resources";
        /// <summary>
        /// Folder holding the template KanuControlDB.sdf and, when not network-deployed,
        /// KanuControl.xml; it is replaced by the ClickOnce data directory once the XML has loaded
        /// from there.
        /// </summary>
        private string KC_Data = Application.StartupPath;
        /// <summary>
        /// Defaults only; KonfigurationAuslesen overwrites both from the KC_KJNRW and KC_AJR
        /// elements.
        /// </summary>
        private bool TN_KJNRW = true;
        private bool TN_AJR = false;

        /// <summary>
        /// Settings document shared by the methods below; it must be loaded before
        /// DatenbankSuchenUndAuswaehlen or xmlKanuControlUpdateDataBase save into it, and
        /// KonfigurationAuslesen reloads it from disk on every call.
        /// </summary>
        private XDocument kcXML;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblTitelKanuControl;
        private System.Windows.Forms.GroupBox grbStammdaten;
        private System.Windows.Forms.GroupBox grbDachverband;
        private System.Windows.Forms.Button btnVereine;
        private System.Windows.Forms.Button btnMitglieder;
        private System.Windows.Forms.GroupBox grbVeranstaltungen;
        private System.Windows.Forms.Button btnTeilnehmer;
        private System.Windows.Forms.Button btnVeranstaltung;
        private System.Windows.Forms.GroupBox grbFinanzen;
        private System.Windows.Forms.Button btnFinanzen;
        private System.Windows.Forms.GroupBox grbDruckausgaben;
        private System.Windows.Forms.Button btnErfassungsbogen;
        private System.Windows.Forms.Button btnTNKontrolle;
        private System.Windows.Forms.Label lblVeranstaltung;
        private System.Windows.Forms.Label lblVerein;
        private System.Windows.Forms.Label lblLeiter;
        private System.Windows.Forms.Button btnEnde;
        private System.Windows.Forms.TextBox txtVeranstaltung;
        private System.Windows.Forms.TextBox txtVerein;
        private System.Windows.Forms.TextBox txtLeiter;
        private System.Windows.Forms.Button btn_Antrag;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogKC;
        private System.Windows.Forms.OpenFileDialog openFileDialogKC_DB;
        private System.Windows.Forms.MenuStrip mnuStart;
        private System.Windows.Forms.ToolStripMenuItem datenbankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenbankWechselnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenbankNeuErstellenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hinweiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ferienmassnahmeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bedienungToolStripMenuItem;
        private System.Windows.Forms.Label lblDatenbank;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konfigurationToolStripMenuItem;
        private System.Windows.Forms.Button btnTeilnehmerliste;
        private System.Windows.Forms.Button btnAbrechnung;
        private System.Windows.Forms.ToolStripMenuItem erläuterungenZumErhebungsbogenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenbankToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem datenbankWechselnToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem datenbankNeuErstellenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem konfigurationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bedienunshinweiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historieToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fAQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ferienmaßnahmeJEMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erläuterungZumErhebungsbogenToolStripMenuItem;
        private System.Windows.Forms.Button btnReisekosten;
        private System.Windows.Forms.Button btnRK_Liste;
        private System.Windows.Forms.ToolStripMenuItem passwortSetzenändernToolStripMenuItem;

        public frmStartMenue()
        {
            InitializeComponent();
            // Stays Debugging unless the app runs as a ClickOnce deployment, whose version string
            // replaces it.
            curVersion = "Debugging";
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment AD = ApplicationDeployment.CurrentDeployment;
                curVersion = Convert.ToString(AD.CurrentVersion);
                // A deployed app keeps its settings in the per-deployment data directory rather
                // than beside the executable.
                GlobalVars.KanuControlXMLFile = AD.DataDirectory + "\\KanuControl.xml";
                try
                {
                    kcXML = XDocument.Load(GlobalVars.KanuControlXMLFile);
                    // Set only after a successful load, so the template database is then looked
                    // for in the data directory too.
                    KC_Data = AD.DataDirectory;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("KanuControl.xml kann nicht geladen werden! => Programmende");
                    KC_close();
                    // KC_close returns: without the settings nothing below may run.
                    return;
                }
                // On the first run after an install or update, the history document is shown and
                // the database is chosen interactively instead of taken from the XML; no password
                // dialog runs on this path.
                if (AD.IsFirstRun)
                {
                    try
                    {
                        // A missing PDF or missing viewer only produces two messages; startup
                        // continues with the database choice.
                        System.Diagnostics.Process.Start(this.KC_Resources + "\\Historie.pdf");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        MessageBox.Show("Datei 'Historie.pdf' fehlt oder ist fehlerhaft!");
                    }

                    MessageBox.Show("Zuerst wird die Datenbank ausgewählt!");
                    DatenbankFestlegen(kcXML);
                }
                else
                {
                    // Descendants includes the root itself, so a root named KanuControl matches;
                    // every match must have a DB_Name child or reading Value throws, and when
                    // several match the last one's path is kept.
                    var SearchQuery =
                        from c in kcXML.Descendants("KanuControl")   // Ermittle alle child-Elemente des root-Elements
                        select c.Element("DB_Name");                        // und dann deren Elementwert

                    foreach (XElement result in SearchQuery)
                    {
                        GlobalVars.connString = "Data Source = " + Convert.ToString(result.Value);
                    }

                    // The dialog is expected to leave the entered password in GlobalVars.Password,
                    // which is appended after it closes.
                    frmPassword frmPW = new frmPassword();
                    frmPW.DB_Name = StringFunktionen.extract_DB_Name(GlobalVars.connString);
                    frmPW.ShowDialog();

                    GlobalVars.connString += "; Password = " + GlobalVars.Password; //Achtung "; "
                    GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                }
            }
            else
            {
                // Not network-deployed: the XML beside the executable is read, and
                // KonfigurationAuslesen loads kcXML, which the query below needs.
                GlobalVars.KanuControlXMLFile = KC_Data + "\\KanuControl.xml";
                //liest Einstellungen aus XML
                KonfigurationAuslesen();
                var SearchQuery =
                    from c in kcXML.Descendants("KanuControl")   // Ermittle alle child-Elemente des root-Elements
                    select c.Element("DB_Name");                        // und dann deren Elementwert

                foreach (XElement result in SearchQuery)
                {
                    GlobalVars.connString = "Data Source = " + Convert.ToString(result.Value);
                }

                lblDatenbank.Text = StringFunktionen.extract_DB_Name(GlobalVars.connString);

                frmPassword frmPW = new frmPassword();
                frmPW.DB_Name = lblDatenbank.Text;
                frmPW.ShowDialog();

                GlobalVars.connString += "; Password = " + GlobalVars.Password; //Achtung "; "
                GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                // Only this path checks the password; verifyDatabase may switch to another file
                // and rewrite the XML.
                verifyDatabase();

                // Read again because a database selection inside verifyDatabase may have saved a
                // changed XML file.
                KonfigurationAuslesen();
            }//end else

        }

        // Methoden
        private void verifyDatabase()
        {
            // Repeats SqlCeEngine.Verify on the current connection string and treats false as a
            // wrong password. Each failure adds one to the global GlobalVars.ZaehlerPW_Fehler and
            // offers a new file and password through DatenbankSuchenUndAuswaehlen. The counter is
            // not reset here, so failures from earlier calls count as well; starting from 0, the
            // third failure ends the loop and the program.
            SqlCeEngine engine;
            engine = new SqlCeEngine(GlobalVars.connString);
            do
            {
                if (!engine.Verify())
                {
                    MessageBox.Show("Password ist falsch");
                    GlobalVars.ZaehlerPW_Fehler += 1;  //: 3 Versuche

                    DatenbankSuchenUndAuswaehlen();
                    // KC_close has disposed the form: the program ends without asking again.
                    if (IsDisposed) return;
                    // A fresh engine is needed to pick up the connection string that the new
                    // selection built.
                    engine = new SqlCeEngine(GlobalVars.connString);
                }//end if
                else
                {
                    return;
                }//end if else
            } while (GlobalVars.ZaehlerPW_Fehler < 3);
            MessageBox.Show("Zu oft falsches PPassword eingegeben. KC wird beendet.");
            KC_close();
        }

        private void KonfigurationAuslesen()
        {
            // Reloads the file on every call, so values saved by xmlKanuControlUpdateDataBase are
            // seen; each KanuControl element must hold KC_KJNRW and KC_AJR, or reading Value
            // throws.
            kcXML = XDocument.Load(GlobalVars.KanuControlXMLFile);
            var SearchQuery =
                from element in kcXML.Descendants("KanuControl")   // Ermittle alle child-Elemente des root-Elements
                select new
                {
                    TN_KJNRW = element.Element("KC_KJNRW").Value,
                    TN_AJR = element.Element("KC_AJR").Value,
                };
            foreach (var result in SearchQuery)
            {
                // Convert.ToBoolean accepts True or False in any letter case and throws
                // FormatException on other text; when several elements match, the last element's
                // values stay.
                TN_KJNRW = Convert.ToBoolean(result.TN_KJNRW);
                TN_AJR = Convert.ToBoolean(result.TN_AJR);
            }
        }

        /// <summary>
        /// Auswahl einer Datenbank bzw. Anlegen einer Leerdatenbank
        /// </summary>
        /// <param name="kcXML"></param>
        private void DatenbankFestlegen(XDocument kcXML)
        {
            // Cleared at the start of the first-run choice, whichever branch follows.
            DatenbankVerzeichnisGewaehlt = false;
            if (MessageBox.Show("Leere Setup-Datenbank verwenden?", "Wahl der Datenbank", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // DatenbankVerzeichnis is joined to the file name with no separator added, so it
                // must end in a backslash: C:\KC\ gives C:\KC\KanuControlDB.sdf.
                DatenbankVerzeichnisWaehlen();
                // If the target already exists, DateiKopieren only shows the error, and the
                // existing file is kept and registered below.
                DateiKopieren(this.KC_Data + @"\KanuControlDB.sdf", DatenbankVerzeichnis + @"KanuControlDB.sdf");
                xmlKanuControlUpdateDataBase(kcXML, DatenbankVerzeichnis + @"KanuControlDB.sdf");
                // This string has no password part yet; loadDataFromDatabase appends a default one
                // when the part is absent.
                GlobalVars.connString = "Data Source = " + DatenbankVerzeichnis + @"KanuControlDB.sdf";
            }
            else
            {
                DatenbankSuchenUndAuswaehlen();

            }

        }

        private void xmlKanuControlUpdateDataBase(XDocument kcXML, string DB_NameMitPfad)
        {
            //Datei kcXML wird upgedatet
            XElement el = kcXML.Element("KanuControl");
            // kcXML.Element finds only a root named KanuControl, and a missing root or child gives
            // null so the call throws; the DateTime is written in the XML round-trip date format.
            el.Element("Datum").ReplaceNodes(DateTime.Now);
            el.Element("DB_Version").ReplaceNodes(DB_Version);
            el.Element("DB_Name").ReplaceNodes(DB_NameMitPfad);
            // Saved at once to GlobalVars.KanuControlXMLFile, so the next start reads this
            // database path.
            kcXML.Save(GlobalVars.KanuControlXMLFile);
        }

        public static void DateiKopieren(string sourceFileName, string destFileName)
        {
            try
            {
                // File.Copy without overwrite throws when the target exists; that failure and any
                // other is shown in a message box and swallowed, so the caller carries on as if
                // the copy had run.
                File.Copy(sourceFileName, destFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void loadDataFromDatabase()
        {
            // Strings built by DatenbankFestlegen carry no password part, so a fixed default is
            // added: Data Source = C:\KC\KanuControlDB.sdf gains "; Password = " plus that
            // default. The search text matches the separator used everywhere else.
            if (GlobalVars.connString.IndexOf("; Password =") == -1) // = exakt
            {
                GlobalVars.Password = "KanuControl";  //nopw
                GlobalVars.connString += "; Password = " + GlobalVars.Password;
            }

            GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
            // If the file named by the connection is not on disk, the user is asked to find one
            // before the schema check.
            if (!File.Exists(GlobalVars.DB.Connection.Database))   //Abfrage
            {
                DatenbankSuchenUndAuswaehlen();
            }
            // Brings an older schema up to the newest version before the tables below are counted.
            DB_Update();

            if (PasswordFehler == false)
            {
                // Count() < 1 means the table has no rows; refreshForm reads these flags to enable
                // or disable buttons.
                if (GlobalVars.DB.Person.Count() < 1)
                {
                    GlobalVars.TabPersonIstLeer = true;
                }
                else
                {
                    GlobalVars.TabPersonIstLeer = false;
                }

                if (GlobalVars.DB.Veranstaltung.Count() < 1)
                {
                    GlobalVars.TabVeranstaltungIstLeer = true;
                }
                else
                {
                    GlobalVars.TabVeranstaltungIstLeer = false;
                }
            }
        }

        private void DB_Update()
        {
            string DB_IstVersion = null;
            // Version rows are read in the order the query returns them and the last one is kept;
            // an empty table leaves null, which matches no step below, so nothing runs.
            foreach (var ver in GlobalVars.DB.TblDB_Version.Select(ver => ver.DB_Version))
            {
                DB_IstVersion = ver;//letzter
            }

            // DB_IstVersion takes the version each step reaches, so the steps follow each other and
            // an older database is raised to the newest version in one call.
            if (DB_IstVersion == "1.0.0")
            {
                // Example: a 1.0.0 database runs the 1.0.1 and 1.1.0 steps here, then the 1.1.0,
                // 1.2.0 and 1.3.0 blocks below, ending at 1.3.1 with five new version rows.
                try
                {
                    DB_UpdateNach_1_0_1();
                    DB_UpdateNach_1_1_0();
                    DB_IstVersion = "1.1.0";
                }
                catch (Exception ex)
                {
                    // On failure DB_IstVersion keeps its value, so no later block matches and the
                    // chain stops before KC_close ends the program.
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Datenbankupdate 1 und 2 fehlgeschlagen");
                    KC_close();
                }

            }
            // Example: a 1.0.1 database starts here and passes through 1.1.0, 1.2.0 and 1.3.0 to
            // 1.3.1.
            if (DB_IstVersion == "1.0.1")
            {
                try
                {
                    DB_UpdateNach_1_1_0();
                    DB_IstVersion = "1.1.0";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Datenbankupdate 2 fehlgeschlagen");
                    KC_close();
                }
            }
            if (DB_IstVersion == "1.1.0")
            {
                try
                {
                    DB_UpdateNach_1_2_0();
                    DB_IstVersion = "1.2.0";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Datenbankupdate 3 fehlgeschlagen");
                    KC_close();
                }
            }
            if (DB_IstVersion == "1.2.0")
            {
                try
                {
                    DB_UpdateNach_1_3_0();
                    DB_IstVersion = "1.3.0";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Datenbankupdate 4 fehlgeschlagen");
                    KC_close();
                }
            }
            if (DB_IstVersion == "1.3.0")
            {
                try
                {
                    // The last step leaves DB_IstVersion as it is since nothing follows; a
                    // database already at 1.3.1 matches no block.
                    DB_UpdateNach_1_3_1();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Datenbankupdate 5 fehlgeschlagen");
                    KC_close();
                }
            }

        }

        private void KC_close()
        {
            // Application.Exit ends running message loops; Close then closes this form, and
            // Program and verifyDatabase test IsDisposed afterwards.
            Application.Exit();
            this.Close();
        }




        /// <summary>
        /// Adds the Finanzen table and new count columns for schema 1.1.0. Like every update step,
        /// it first submits a TblDB_Version row through the LINQ DataContext and only then runs the
        /// schema commands on a separate SqlCeConnection built from GlobalVars.connString. The
        /// version row is therefore already stored if a later command throws.
        /// </summary>
        private static void DB_UpdateNach_1_1_0()
        {
            TblDB_Version dbVersion = new TblDB_Version();
            dbVersion.DB_Version = "1.1.0"; dbVersion.DB_Datum = System.DateTime.Today;
            string bem = "Tabelle Finanzen neu, Leiter Ist Felder neu";
            // Substring(0, 30) keeps the first 30 characters and throws
            // ArgumentOutOfRangeException on shorter text; this 43-character note is stored as
            // "Tabelle Finanzen neu, Leiter I".
            dbVersion.DB_Bemerkung = bem.Substring(0, 30);
            GlobalVars.DB.TblDB_Version.InsertOnSubmit(dbVersion);
            GlobalVars.DB.SubmitChanges();

            //String that contains create table sql queries and other operations
            SqlCeConnection con = new SqlCeConnection(GlobalVars.connString);
            con.Open();
            // Create table Finanzen
            SqlCeCommand TAB_Zeile_0010 =
             new SqlCeCommand(@"CREATE TABLE Finanzen (
                    Ver_ID int PRIMARY KEY NOT NULL,
                    A_Verpflegung_Plan float NULL, 
                    A_Verpflegung_Ist float NULL,
                    A_Unterkunft_Plan float NULL,
                    A_Unterkunft_Ist float NULL,
                    A_Fahrtkosten_Plan float NULL,
                    A_Fahrkosten_Ist float NULL,
                    A_Material_Plan float NULL,
                    A_Material_Ist float NULL,
                    A_Honorarkosten_Plan float NULL,
                    A_Honorarkosten_Ist float NULL,
                    A_Miete_Plan float NULL,
                    A_Miete_Ist float NULL,
                    A_Sonstige_Kosten_Plan float NULL,
                    A_Sonstige_Kosten_Ist float NULL,
                    E_TeilnehmerBeiträge_Plan float NULL,
                    E_TeilnehmerBeiträge_Ist float NULL,
                    E_Spende_Plan float NULL,
                    E_Spende_Ist float NULL,
                    E_Pfand_Plan float NULL,
                    E_Pfand_Ist float NULL,
                    E_Sonstige_Einnahmen_Plan float NULL,
                    E_Sonstige_Einnahmen_Ist float NULL,
                    E_Eigenleistung_Plan float NULL,
                    E_Eigenleistung_Ist float NULL,
                    E_Zuschuss_KJP_Plan float NULL,
                    E_Zuschuss_KJP_Ist float NULL,
                    E_Zuschuss_Stadtjugendplan_Plan float NULL,
                    E_Zuschuss_Stadtjugendplan_Ist float NULL,
                    GesamtKosten_Plan float NULL,
                    GesamtEinnahmen_Plan float NULL,
                    GesamtKosten_Ist float NULL,
                    GesamtEinnahmen_Ist float NULL,
                    CONSTRAINT [FK_Finanzen] FOREIGN KEY (Ver_ID) REFERENCES Veranstaltung(Ver_ID),
                    CONSTRAINT [Veranstaltungsfinanzen] FOREIGN KEY ([Ver_ID]) REFERENCES [Veranstaltung]([Ver_ID]) ON DELETE CASCADE ON UPDATE CASCADE
                    ) ", con);
            // Ver_ID is both primary key and foreign key, so each event has at most one Finanzen
            // row, and the cascade removes it together with its event.
            TAB_Zeile_0010.ExecuteNonQuery(); // executing the command
            // ALTER TABLE Veranstaltung ADD Ver_IstLeiterMaennl int;
            SqlCeCommand TAB_Zeile_0020 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_IstLeiterMaennl int", con);
            // The added columns have no default, so existing Veranstaltung rows get NULL in them.
            TAB_Zeile_0020.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_IstLeiterWeibl int;
            SqlCeCommand TAB_Zeile_0022 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_IstLeiterWeibl int", con);
            TAB_Zeile_0022.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterMaennl_Plan int;
            SqlCeCommand TAB_Zeile_0040 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterMaennl_Plan int", con);
            TAB_Zeile_0040.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterMaennl_Ist int;
            SqlCeCommand TAB_Zeile_0050 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterMaennl_Ist int", con);
            TAB_Zeile_0050.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterWeibl_Plan int;
            SqlCeCommand TAB_Zeile_0060 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterWeibl_Plan int", con);
            TAB_Zeile_0060.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterWeibl_Ist int;
            SqlCeCommand TAB_Zeile_0070 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterWeibl_Ist int", con);
            TAB_Zeile_0070.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterSumme_Plan int;
            SqlCeCommand TAB_Zeile_0080 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterSumme_Plan int", con);
            TAB_Zeile_0080.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Veranstaltung ADD Ver_MitarbeiterSumme_Ist int;
            SqlCeCommand TAB_Zeile_0090 =
             new SqlCeCommand(@"ALTER TABLE Veranstaltung ADD Ver_MitarbeiterSumme_Ist int", con);
            TAB_Zeile_0090.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Teilnahme ADD Teilnahme_Anzahl int;
            SqlCeCommand TAB_Zeile_0100 =
             new SqlCeCommand(@"ALTER TABLE Teilnahme ADD Teilnahme_Anzahl int", con);
            TAB_Zeile_0100.ExecuteNonQuery(); // executing the command

            // INSERT INTO LJP_Position (LJP_Pos_Name) VALUES ('Freizeitmaßnahme ohne Übernachtung');
            SqlCeCommand TAB_Zeile_0110 =
             new SqlCeCommand(@"INSERT INTO LJP_Position (LJP_Pos_Name) VALUES ('Freizeitmaßnahme ohne Übernachtung')", con);
            TAB_Zeile_0110.ExecuteNonQuery(); // executing the command


            con.Close();
            MessageBox.Show("Datenbank auf Version 1.1.0 aktualisiert");
        }

        /// <summary>
        /// First step of the chain, called only from the 1.0.0 branch of DB_Update; it adds status
        /// columns to Person, and its 51-character note is cut to 30.
        /// </summary>
        private static void DB_UpdateNach_1_0_1() //die erste
        {
            TblDB_Version dbVersion = new TblDB_Version();
            dbVersion.DB_Version = "1.0.1"; dbVersion.DB_Datum = System.DateTime.Today;
            string bem = "Pers_Status, Pers_StatusDatum in Tabelle Person neu";
            dbVersion.DB_Bemerkung = bem.Substring(0, 30);
            GlobalVars.DB.TblDB_Version.InsertOnSubmit(dbVersion);
            GlobalVars.DB.SubmitChanges();

            //String that contains create table sql queries and other operations
            SqlCeConnection con = new SqlCeConnection(GlobalVars.connString);
            con.Open();

            SqlCeCommand TAB_Zeile_0010 =
             new SqlCeCommand(@"ALTER TABLE Person ADD Pers_Status int DEFAULT 1 ", con);
            // DEFAULT 1 applies to rows inserted later without a Pers_Status value.
            TAB_Zeile_0010.ExecuteNonQuery(); // executing the command

            SqlCeCommand TAB_Zeile_0020 =
             new SqlCeCommand(@"ALTER TABLE Person ADD Pers_StatusDatum datetime", con);
            TAB_Zeile_0020.ExecuteNonQuery(); // executing the command

            con.Close();
            MessageBox.Show("Datenbank auf Version 1.0.1 aktualisiert");
        }
        /// <summary>
        /// Adds bank fields to Verein; its 32-character note is stored as its first 30 characters,
        /// "SEPA Einführung mit IBAN und B".
        /// </summary>
        private static void DB_UpdateNach_1_2_0()
        {
            TblDB_Version dbVersion = new TblDB_Version();
            dbVersion.DB_Version = "1.2.0"; dbVersion.DB_Datum = System.DateTime.Today;
            string bem = "SEPA Einführung mit IBAN und BIC";
            dbVersion.DB_Bemerkung = bem.Substring(0, 30);
            GlobalVars.DB.TblDB_Version.InsertOnSubmit(dbVersion);
            GlobalVars.DB.SubmitChanges();

            //String that contains create table sql queries and other operations
            SqlCeConnection con = new SqlCeConnection(GlobalVars.connString);
            con.Open();

            SqlCeCommand TAB_Zeile_0010 =
             new SqlCeCommand(@"ALTER TABLE Verein ADD Verein_IBAN nvarchar(30)", con);
            TAB_Zeile_0010.ExecuteNonQuery(); // executing the command

            SqlCeCommand TAB_Zeile_0020 =
             new SqlCeCommand(@"ALTER TABLE Verein ADD Verein_BIC nvarchar(11)", con);
            TAB_Zeile_0020.ExecuteNonQuery(); // executing the command

            con.Close();
            MessageBox.Show("Datenbank auf Version 1.2.0 (SEPA) aktualisiert");
        }
        /// <summary>
        /// Creates the travel-cost tables; Reisekosten must exist before Mitfahrer can reference
        /// it. The note is exactly 30 characters, so Substring keeps it whole, and one character
        /// less would throw.
        /// </summary>
        private static void DB_UpdateNach_1_3_0()
        {
            TblDB_Version dbVersion = new TblDB_Version();
            dbVersion.DB_Version = "1.3.0"; dbVersion.DB_Datum = System.DateTime.Today;
            string bem = "Tbl Reisekosten, Tbl Mitfahrer";
            dbVersion.DB_Bemerkung = bem.Substring(0, 30);
            GlobalVars.DB.TblDB_Version.InsertOnSubmit(dbVersion);
            GlobalVars.DB.SubmitChanges();

            //String that contains create table sql queries and other operations
            SqlCeConnection con = new SqlCeConnection(GlobalVars.connString);
            con.Open();

            SqlCeCommand TAB_Zeile_0010 =
             new SqlCeCommand(@"CREATE TABLE Reisekosten (
                    RK_ID int PRIMARY KEY NOT NULL,
                    Ver_ID int NOT NULL, 
                    Pers_ID int NOT NULL,
                    Reise_von nvarchar(60) NULL,
                    km_Fahrer int NULL,
                    km_Pauschale_Fahrer float NULL,
                    km_Pauschale_Mitfahrer float NULL,
                    CONSTRAINT [Fahrer] FOREIGN KEY ([Pers_ID]) REFERENCES [Person]([Pers_ID]),
                    CONSTRAINT [RK_Kosten] FOREIGN KEY ([Ver_ID]) REFERENCES [Veranstaltung]([Ver_ID]) ON DELETE CASCADE ON UPDATE CASCADE
                    ) ", con);
            // Deleting an event cascades to its Reisekosten rows; the Person reference has no ON
            // DELETE clause, so a person still listed as driver blocks deleting that person.
            TAB_Zeile_0010.ExecuteNonQuery(); // executing the command
            SqlCeCommand TAB_Zeile_0020 =
             new SqlCeCommand(@"CREATE TABLE Mitfahrer (
                    MF_ID int PRIMARY KEY NOT NULL,
                    RK_ID int NOT NULL, 
                    Pers_ID int NOT NULL,
                    km_Mitfahrer int NULL,
                    CONSTRAINT [M_Fahrer] FOREIGN KEY ([Pers_ID]) REFERENCES [Person]([Pers_ID]),
                    CONSTRAINT [MF_Teil_von_RK] FOREIGN KEY ([RK_ID]) REFERENCES [Reisekosten]([RK_ID]) ON DELETE CASCADE ON UPDATE CASCADE
                    ) ", con);
            // Mitfahrer rows cascade away with their Reisekosten row, so deleting an event removes
            // both levels.
            TAB_Zeile_0020.ExecuteNonQuery(); // executing the command
            SqlCeCommand TAB_Zeile_0030 =
             new SqlCeCommand(@"ALTER TABLE Verein ADD Verein_Logo image NULL", con);
            TAB_Zeile_0030.ExecuteNonQuery(); // executing the command


            con.Close();
            MessageBox.Show("Datenbank auf Version 1.3.0 aktualisiert");
        }
        /// <summary>
        /// Adds bank columns to Person and two Reisekosten columns; it needs the Reisekosten table
        /// from 1.3.0, which the order in DB_Update guarantees. The 32-character note is stored as
        /// "Bank IBAN BIC kmVorOrt Vorschu".
        /// </summary>
        private static void DB_UpdateNach_1_3_1()
        {
            TblDB_Version dbVersion = new TblDB_Version();
            dbVersion.DB_Version = "1.3.1"; dbVersion.DB_Datum = System.DateTime.Today;
            string bem = "Bank IBAN BIC kmVorOrt Vorschuss";
            dbVersion.DB_Bemerkung = bem.Substring(0, 30);
            GlobalVars.DB.TblDB_Version.InsertOnSubmit(dbVersion);
            GlobalVars.DB.SubmitChanges();

            //String that contains create table sql queries and other operations
            SqlCeConnection con = new SqlCeConnection(GlobalVars.connString);
            con.Open();

            // ALTER TABLE Person ADD Pers_Bank nvarchar(50)
            SqlCeCommand TAB_Zeile_0010 =
             new SqlCeCommand(@"ALTER TABLE Person ADD Pers_Bank nvarchar(50)", con);
            TAB_Zeile_0010.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Person ADD Pers_IBAN nvarchar(30)
            SqlCeCommand TAB_Zeile_0020 =
             new SqlCeCommand(@"ALTER TABLE Person ADD Pers_IBAN nvarchar(30)", con);
            TAB_Zeile_0020.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Person ADD Pers_BIC nvarchar(11)
            SqlCeCommand TAB_Zeile_0030 =
             new SqlCeCommand(@"ALTER TABLE Person ADD Pers_BIC nvarchar(11)", con);
            TAB_Zeile_0030.ExecuteNonQuery(); // executing the command
            
            // ALTER TABLE Reisekosten ADD RK_kmVorOrt int
            SqlCeCommand TAB_Zeile_0040 =
             new SqlCeCommand(@"ALTER TABLE Reisekosten ADD RK_kmVorOrt int", con);
            TAB_Zeile_0040.ExecuteNonQuery(); // executing the command

            // ALTER TABLE Reisekosten ADD RK_Vorschuss float
            SqlCeCommand TAB_Zeile_0050 =
             new SqlCeCommand(@"ALTER TABLE Reisekosten ADD RK_Vorschuss float", con);
            TAB_Zeile_0050.ExecuteNonQuery(); // executing the command

            con.Close();
            MessageBox.Show("Datenbank auf Version 1.3.1 aktualisiert");
        }

        private void DatenbankSuchenUndAuswaehlen()
        {
            // Lets the user pick an existing .sdf file and enter its password, then records the
            // path in the XML; declining both questions ends the program through KC_close.
            // GlobalVars.Password is emptied first, so the string built below ends in "Password =
            // " with nothing after it until the dialog's entry is appended: for C:\KC\x.sdf and
            // the entry abc it becomes Data Source = C:\KC\x.sdf; Password = abc.
            frmPassword frmPW = new frmPassword();
            GlobalVars.Password = string.Empty;
            if (MessageBox.Show("Datenbank suchen?", "Keine Datenbank vorhanden!",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                OpenFileDialog openDBFile = new OpenFileDialog();
                openDBFile.Filter = "SQL Datenbank|*.sdf|" +
                    "All files (*.*)|*.*";
                openDBFile.Title = "Auswahl einer KC-Datenbank";
                // Cancelling the file dialog changes nothing but the emptied password; the
                // previous connection string stays.
                if (openDBFile.ShowDialog() == DialogResult.OK)
                {
                    string DB_NameMitPfad = openDBFile.FileName;
                    GlobalVars.connString = "Data Source = " + DB_NameMitPfad + "; Password = " + GlobalVars.Password;
                    lblDatenbank.Text = StringFunktionen.extract_DB_Name(GlobalVars.connString);
                    frmPW.DB_Name = lblDatenbank.Text;
                    frmPW.ShowDialog();
                    
                    GlobalVars.connString += GlobalVars.Password;
                    GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                    // kcXML must already be loaded here, because the new path is written into it
                    // and saved.
                    xmlKanuControlUpdateDataBase(kcXML, DB_NameMitPfad);
                }
            }
            else if (MessageBox.Show("Neue Datenbank anlegen?", "Neue (leere) Datenbank?",
               MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("Neue Datenbank anlegen ist bisher nicht implementiert");
                KC_close();
            }
            else
            {
                KC_close();
            }
            // Runs on every branch, so the label shows whichever database the connection string
            // now names.
            lblDatenbank.Text = StringFunktionen.extract_DB_Name(GlobalVars.connString);
        }

        // Refresh-Methode, die die Informationen aus der Datenbank neu lädt.
        private void refreshForm()
        {
            // Reconnects, updates the schema and the emptiness flags first, because the button
            // states below are taken from those flags.
            loadDataFromDatabase();
            if (GlobalVars.TabPersonIstLeer != true) //1. Abfrage: ist TabPerson leer?
            {
                btnVeranstaltung.Enabled = true;

            }
            else
            {
                btnVeranstaltung.Enabled = false;

            }

            if (GlobalVars.TabVeranstaltungIstLeer != true) //2. Abfrage: ist TabVeranstaltung leer?
            {
                // Only when events exist is the active event loaded; otherwise the event-dependent
                // buttons are disabled.
                loadAktiveVeranstaltung();

            }
            else
            {
                btn_Antrag.Enabled = false;
                btnTeilnehmer.Enabled = false;
                btnErfassungsbogen.Enabled = false;
                btnTeilnehmerliste.Enabled = false;
            }
            // Settings are read last, so values saved during the database steps above are used.
            KonfigurationAuslesen();


        }

    }
}
