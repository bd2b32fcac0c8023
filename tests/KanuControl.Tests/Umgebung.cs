/*
 * Gives every test a fresh and separate program state, because GlobalVars and KanuControl.xml are
 * shared by all tests and parallel runs are switched off. The static constructor points the
 * startup path at the test output folder. The instance constructor copies the setup database into
 * a new temporary folder, opens GlobalVars.DB on it, resets the shared fields and writes the
 * configuration. The helpers insert rows with an immediate SubmitChanges so that generated IDs are
 * available, and they reach private handlers and fields by reflection. Dialoge answers modal
 * windows from a timer while a handler blocks in them, and Dispose closes the forms and the
 * database and then removes the folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KanuControl_40.Tests
{
    /// <summary>
    /// Each test works on its own copy of the setup database, in its own folder.
    /// </summary>
    public abstract class Umgebung : IDisposable
    {
        /// <summary>
        /// Per-test temporary folder, also used as the export folder; Dispose deletes it with
        /// everything in it.
        /// </summary>
        protected readonly string Ordner;
        protected readonly string Datenbank;

        /// <summary>
        /// Native runtime entry that replaces the arguments the process reports; "__Internal"
        /// resolves it in the running process itself.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The program finds KanuControl.xml and Resources/ under Application.StartupPath, which
        /// Mono takes from the first command-line argument: the test host's own path here. It is
        /// pointed at the test's output folder, which holds them as the program's folder does.
        /// </summary>
        static Umgebung()
        {
            string[] args = Environment.GetCommandLineArgs();
            // Only the first argument is replaced, and the folder of this path is what becomes the
            // startup path.
            args[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KanuControl.exe");
            mono_runtime_set_main_args(args.Length, args);
        }

        protected Umgebung()
        {
            // German culture, so that the dd.MM.yyyy dates and the times typed into the forms by
            // the tests parse.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // A GUID without hyphens keeps the folders of separate tests apart.
            Ordner = Path.Combine(Path.GetTempPath(), "kc-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            Datenbank = Path.Combine(Ordner, "KanuControlDB.sdf");
            // File.Copy throws if the target exists, which a brand-new folder rules out.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KanuControlDB.sdf"), Datenbank);
            GlobalVars.connString = "Data Source = " + Datenbank + "; Password = ";
            GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
            // The static GlobalVars outlive each test, so every field that a test or form may have
            // changed is reset here.
            GlobalVars.Password = string.Empty;
            GlobalVars.ZaehlerPW_Fehler = 0;
            GlobalVars.VeranstaltungsID = 0;
            GlobalVars.VeranstaltungsRowIndex = 0;
            GlobalVars.TabPersonIstLeer = true;
            GlobalVars.TabVeranstaltungIstLeer = true;
            GlobalVars.enableFieldsforEditing = false;
            // Default configuration with KJNRW forms on and AJR off; tests that need both call it
            // again.
            SchreibeKonfiguration(true, false);
        }

        /// <summary>KanuControl.xml beside the program, naming this test's database.</summary>
        protected void SchreibeKonfiguration(bool kjnrw, bool ajr)
        {
            // Written beside the program rather than into Ordner, because that is where the
            // program reads it; each test overwrites it.
            GlobalVars.KanuControlXMLFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KanuControl.xml");
            // XmlConvert writes the flags as lowercase true or false, Datum stays empty, and
            // DB_Name names this test's copy of the database.
            new XElement("KanuControl", new XElement("Datum"), new XElement("DB_Version", "1.3.1"), new XElement("DB_Name", Datenbank),
                new XElement("KC_KJNRW", XmlConvert.ToString(kjnrw)), new XElement("KC_AJR", XmlConvert.ToString(ajr))).Save(GlobalVars.KanuControlXMLFile);
        }

        /// <summary>Starts the program's menu as Main does, answering the password dialog.</summary>
        protected static frmStartMenue StarteMenue(string passwort = "")
        {
            frmStartMenue menue;
            // The password dialog is answered only while the menu is being constructed; the
            // Dialoge is disposed before the menu is shown.
            using (new Dialoge(Dialoge.Passwort(passwort)))
            {
                menue = new frmStartMenue();
            }
            return Zeige(menue);
        }

        protected static Verein LegeVereinAn(string kurz)
        {
            // Only Verein_Kurz varies; Verein_Name is "Kanu-Club " plus it, and VereineTests
            // checks that name after a copy.
            Verein verein = new Verein { Verein_Kurz = kurz, Verein_Name = "Kanu-Club " + kurz, Verein_Ort = "Köln", Verein_PLZ = "50667", Verein_Strasse = "Am Rhein 1",
                Verein_TelP = "0221 12345", Verein_Bankname = "Stadtsparkasse", Verein_IBAN = "DE02370501980001234567", Verein_BIC = "COLSDE33",
                Verein_KontoInhaber = "Kanu-Club " + kurz, Verein_KI_Anschrift = "Am Rhein 1, 50667 Köln", Verein_KZ = "VR 1", Verein_KtoNr = "", Verein_BLZ = "" };
            GlobalVars.DB.Verein.InsertOnSubmit(verein);
            GlobalVars.DB.SubmitChanges();
            return verein;
        }

        protected static Person LegePersonAn(string name, string vorname, DateTime gebDat, string sex, Verein verein, int funktion = 1)
        {
            Person person = new Person { Pers_Name = name, Pers_Vorname = vorname, NameGesamt = name + ", " + vorname, Pers_GebDat = gebDat,
                Pers_Sex = sex, Pers_Status = 1, Pers_Strasse = "Weg 1", Pers_PLZ = "50667", Pers_Ort = "Köln", Pers_TelP = "0221 54321",
                Pers_TelM = "0170 54321", Pers_EMail = vorname.ToLower() + "@example.org", Pers_Bank = "Volksbank", Pers_IBAN = "DE44500105175407324931", Pers_BIC = "GENODEF1" };
            GlobalVars.DB.Person.InsertOnSubmit(person);
            // Submitted first so that the generated Pers_ID is set before the Mitglied row refers
            // to it.
            GlobalVars.DB.SubmitChanges();
            GlobalVars.DB.Mitglied.InsertOnSubmit(new Mitglied { Pers_ID = person.Pers_ID, Verein_ID = verein.Verein_ID, Funktion_ID = funktion });
            GlobalVars.DB.SubmitChanges();
            return person;
        }

        /// <summary>An event from 01.07.2026 10:00 to 05.07.2026 16:00, its leader taking part.</summary>
        protected static Veranstaltung LegeVeranstaltungAn(string titel, Person leiter, Verein verein, bool aktiv)
        {
            Veranstaltung v = new Veranstaltung { Ver_Titel = titel, Ver_Aktiv = aktiv ? "Ja" : "nein", Ver_Ort = "Haltern", Ver_Land = "Deutschland",
                Ver_PLZ = "45721", Ver_Beginn = new DateTime(2026, 7, 1, 10, 0, 0), Ver_Ende = new DateTime(2026, 7, 5, 16, 0, 0),
                Leiter_ID = leiter.Pers_ID, Verein_ID = verein.Verein_ID, LJP_Pos_ID = 3, Ver_PlanMaennl = 5, Ver_PlanWeibl = 4,
                Ver_MitarbeiterMaennl_Plan = 1, Ver_MitarbeiterWeibl_Plan = 1, Ver_MitarbeiterSumme_Plan = 2 };
            GlobalVars.DB.Veranstaltung.InsertOnSubmit(v);
            // Submitted first so that Ver_ID is generated before the leader's Teilnahme row uses
            // it.
            GlobalVars.DB.SubmitChanges();
            // Ver_Funktion "L" marks the leader's participation, which several tests look for
            // after copying, changing or creating events.
            GlobalVars.DB.Teilnahme.InsertOnSubmit(new Teilnahme { Ver_ID = v.Ver_ID, Pers_ID = leiter.Pers_ID, Ver_Funktion = "L" });
            GlobalVars.DB.SubmitChanges();
            // Only an active event becomes the program's current one in GlobalVars; an inactive
            // one is stored without touching those fields.
            if (aktiv)
            {
                GlobalVars.VeranstaltungsID = v.Ver_ID;
                GlobalVars.VeranstaltungsTitel = titel;
                GlobalVars.TabVeranstaltungIstLeer = false;
            }
            return v;
        }

        protected static void NimmTeil(Veranstaltung v, Person p)
        {
            GlobalVars.DB.Teilnahme.InsertOnSubmit(new Teilnahme { Ver_ID = v.Ver_ID, Pers_ID = p.Pers_ID });
            GlobalVars.DB.SubmitChanges();
        }

        public void Dispose()
        {
            // ToList copies the collection first, since disposing a form removes it from OpenForms
            // while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            // Takes up a quit message that the program's own Application.Exit may have left.
            Application.DoEvents();
            // The database is closed before Directory.Delete removes its file.
            GlobalVars.DB.Dispose();
            Directory.Delete(Ordner, true);
        }

        /// <summary>Shows a form without blocking, so that its Load handler runs.</summary>
        protected static T Zeige<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static object Rufe(object ziel, string methode, params object[] argumente)
        {
            // GetMethod returns null for a misspelt name, and Invoke then throws a
            // NullReferenceException.
            MethodInfo m = ziel.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // Invoke wraps a handler's exception in TargetInvocationException; the catch rethrows
            // the inner one with its original stack trace, so failures show the handler's own
            // error.
            try { return m.Invoke(ziel, argumente); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Calls an event handler of the form as a click on its control does.</summary>
        protected static void Klick(object ziel, string handler)
        {
            // The sender passed to the handler is null; DoEvents then runs the messages the
            // handler queued before the test checks anything.
            Rufe(ziel, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        protected static T Feld<T>(object ziel, string name)
        {
            // Only non-public instance fields of the object's runtime type are found; a wrong name
            // gives null and a NullReferenceException.
            return (T)ziel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ziel);
        }

        protected static void SetzeFeld(object ziel, string name, object wert)
        {
            ziel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ziel, wert);
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives, in turn: message boxes and dialogs get
    /// the next answer of the list, and OK once the list is used up. Their texts are kept.
    /// </summary>
    public sealed class Dialoge : IDisposable
    {
        /// <summary>
        /// Answers are used in order, one for each newly seen modal window.
        /// </summary>
        private readonly Queue<Action<Form>> antworten;
        /// <summary>
        /// An answered window can stay visible until its modal loop ends, so it is remembered to
        /// keep a later tick from answering it again.
        /// </summary>
        private readonly HashSet<Form> beantwortet = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread even inside a modal loop, so it reaches a dialog
        /// while the handler that opened it is blocked; the 50 ms interval sets how soon.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Text of each answered window, in the order in which the windows were found.
        /// </summary>
        public readonly List<string> Texte = new List<string>();

        public Dialoge(params Action<Form>[] antworten)
        {
            this.antworten = new Queue<Action<Form>>(antworten);
            timer.Tick += Antworten;
            timer.Start();
        }

        private void Antworten(object sender, EventArgs e)
        {
            // LastOrDefault takes the most recently opened unanswered modal form, so a dialog
            // opened on top of another is answered first.
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !beantwortet.Contains(f));
            if (modal == null) return;
            beantwortet.Add(modal);
            // A message box is recognised by its private msgbox_text field, which holds the
            // message; any other dialog contributes its caption instead.
            FieldInfo text = modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Texte.Add(text == null ? modal.Text : (string)text.GetValue(modal));
            (antworten.Count > 0 ? antworten.Dequeue() : Ok)(modal);
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return that value.
        /// </summary>
        public static void Ok(Form f) { f.DialogResult = DialogResult.OK; }
        public static void Ja(Form f) { f.DialogResult = DialogResult.Yes; }
        public static void Nein(Form f) { f.DialogResult = DialogResult.No; }

        public static Action<Form> Passwort(string passwort)
        {
            return f =>
            {
                // Fills txtPassword and clicks btnOK; Controls looks these names up only among the
                // form's direct children.
                f.Controls["txtPassword"].Text = passwort;
                ((Button)f.Controls["btnOK"]).PerformClick();
            };
        }

        /// <summary>Chooses a file in the file dialog.</summary>
        public static Action<Form> Datei(string pfad)
        {
            return f =>
            {
                List<Control> alle = Alle(f);
                // The exact type check skips controls derived from ComboBox, so only the plain
                // editable name box of the file dialog gets the path.
                alle.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pfad;
                alle.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            };
        }

        private static List<Control> Alle(Control control)
        {
            // Collects the control and all of its descendants depth-first, with the control itself
            // first.
            List<Control> alle = new List<Control> { control };
            foreach (Control kind in control.Controls) alle.AddRange(Alle(kind));
            return alle;
        }

        public void Dispose()
        {
            // Stopping the timer ends the answering, and windows that open after this are no
            // longer handled.
            timer.Dispose();
        }
    }
}
