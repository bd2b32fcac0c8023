/*
 * Drives the participants form and the participant-list export, checking both the lists shown and
 * the Teilnahme rows stored. Each test builds its clubs, people and active event in the fresh
 * database that Umgebung gives it. It then opens the form with Zeige so that its Load handler
 * fills the lists. Entries are selected with Markiere and moved by invoking the private button
 * handlers through Klick, so every assertion sees the state after the handler and its queued
 * messages have run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace KanuControl_40.Tests
{
    public class TeilnehmerTests : Umgebung
    {
        /// <summary>
        /// Reads the items of a named private ListBox as strings; the cast throws if the list holds
        /// anything but strings, so it only suits lists filled with display names.
        /// </summary>
        private static string[] Liste(frmTeilnehmer frm, string name)
        {
            return Feld<ListBox>(frm, name).Items.Cast<string>().ToArray();
        }

        private static void Markiere(frmTeilnehmer frm, string liste, string eintrag)
        {
            ListBox lbx = Feld<ListBox>(frm, liste);
            // IndexOf gives -1 for an entry that is absent, and SetSelected then throws, so a
            // misspelt name fails the test here instead of selecting nothing; moving two marked
            // names relies on the list keeping both selected.
            lbx.SetSelected(lbx.Items.IndexOf(eintrag), true);
        }

        [Fact]
        public void MitgliederWerdenTeilnehmerUndZurueck()
        {
            Verein kcw = LegeVereinAn("KCW");
            Verein ksv = LegeVereinAn("KSV");
            // LegeVeranstaltungAn already enters the leader as a participant with function L,
            // which is why she is the only entry in lbxTeilnehmer at the start.
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", kcw), kcw, true);
            LegePersonAn("Berg", "Bea", new DateTime(2012, 5, 1), "w", kcw);
            // Cramer belongs to another club, yet he can still be picked from lbxMitglieder, as
            // the move below shows.
            LegePersonAn("Cramer", "Carl", new DateTime(2011, 6, 1), "m", ksv);
            LegePersonAn("Zander", "Zoe", new DateTime(2013, 7, 1), "w", kcw);

            frmTeilnehmer frm = Zeige(new frmTeilnehmer());
            Assert.Equal(new[] { "Leiter, Lea" }, Liste(frm, "lbxTeilnehmer"));
            Markiere(frm, "lbxMitglieder", "Berg, Bea");
            Markiere(frm, "lbxMitglieder", "Cramer, Carl");
            Klick(frm, "btnAuswahlTeilnehmer_Click");

            // Moved entries leave the member list and join the participant list, which stays
            // sorted by name with the leader among them; the count label and the grid follow, grid
            // column 1 holding the name and column 2 the birth date.
            Assert.Equal(new[] { "Zander, Zoe" }, Liste(frm, "lbxMitglieder"));
            Assert.Equal(new[] { "Berg, Bea", "Cramer, Carl", "Leiter, Lea" }, Liste(frm, "lbxTeilnehmer"));
            Assert.Equal("3", Feld<Label>(frm, "lblAnzTN").Text);
            DataGridView dgv = Feld<DataGridView>(frm, "dgvTeilnehmer");
            Assert.Equal(3, dgv.RowCount);
            Assert.Equal("Berg, Bea", dgv.Rows[0].Cells[1].Value);
            Assert.Equal(new DateTime(2012, 5, 1), dgv.Rows[0].Cells[2].Value);

            // Choosing KSV narrows the participant list to that club; DoEvents processes any
            // messages the change queued before the check.
            Feld<ComboBox>(frm, "cbxVereinsTeilnehmer").SelectedItem = "KSV";
            Application.DoEvents();
            Assert.Equal(new[] { "Cramer, Carl" }, Liste(frm, "lbxTeilnehmer"));
            // Entering the radio button that switches the filter off brings back all three
            // participants.
            Rufe(frm, "rbFilterTeilnehmerAus_Enter", null, EventArgs.Empty);
            Assert.Equal(3, Liste(frm, "lbxTeilnehmer").Length);

            Markiere(frm, "lbxTeilnehmer", "Berg, Bea");
            Markiere(frm, "lbxTeilnehmer", "Cramer, Carl");
            // Deleting returns both to the member list and leaves only the leader's Teilnahme row
            // for the event.
            Klick(frm, "btnLöscheTeilnehmer_Click");
            Assert.Equal(new[] { "Berg, Bea", "Cramer, Carl", "Zander, Zoe" }, Liste(frm, "lbxMitglieder"));
            Assert.Equal(1, GlobalVars.DB.Teilnahme.Count(t => t.Ver_ID == v.Ver_ID));

            // "<<" on participants sorted before and after the leader.
            Markiere(frm, "lbxMitglieder", "Berg, Bea");
            Markiere(frm, "lbxMitglieder", "Zander, Zoe");
            Klick(frm, "btnAuswahlTeilnehmer_Click");
            // Created outside the using so that its collected texts can still be read after it is
            // disposed.
            Dialoge dialoge = new Dialoge();
            using (dialoge) Klick(frm, "btnLöscheAlleTeilnehmer_Click");
            // With no answers queued, the confirmation gets OK; the refusal for the leader
            // follows, and only the leader remains.
            Assert.Equal(new[] { "Wirklich alle löschen?", "Der Leiter der Veranstaltung kann nicht gelöscht werden!" }, dialoge.Texte);
            Assert.Equal(new[] { "Leiter, Lea" }, Liste(frm, "lbxTeilnehmer"));
        }

        [Fact]
        public void PersonenOhneMitgliedschaftOderMitGleichemNamenWerdenTeilnehmer()
        {
            Verein kcw = LegeVereinAn("KCW");
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", kcw), kcw, true);
            // Inserted directly without a Mitglied row, this person still has to be offered for
            // selection.
            GlobalVars.DB.Person.InsertOnSubmit(new Person { Pers_Name = "Ohne", Pers_Vorname = "Otto", NameGesamt = "Ohne, Otto",
                Pers_GebDat = new DateTime(2011, 6, 1), Pers_Sex = "m", Pers_Status = 1 });
            GlobalVars.DB.SubmitChanges();
            // Two people share the display name "Meier, Max"; Markiere finds only the first by
            // IndexOf, so the second is moved in a later round.
            LegePersonAn("Meier", "Max", new DateTime(2012, 5, 1), "m", kcw);
            LegePersonAn("Meier", "Max", new DateTime(2010, 3, 1), "m", kcw);

            frmTeilnehmer frm = Zeige(new frmTeilnehmer());
            Markiere(frm, "lbxMitglieder", "Ohne, Otto");
            Markiere(frm, "lbxMitglieder", "Meier, Max");
            Klick(frm, "btnAuswahlTeilnehmer_Click");
            Assert.Equal(new[] { "Meier, Max" }, Liste(frm, "lbxMitglieder"));
            Markiere(frm, "lbxMitglieder", "Meier, Max");
            Klick(frm, "btnAuswahlTeilnehmer_Click");

            Assert.Empty(Liste(frm, "lbxMitglieder"));
            // Four distinct people, namely the leader, Otto and both Max entries, show that the
            // two people of the same name were kept apart.
            Assert.Equal(4, GlobalVars.DB.Teilnahme.Where(t => t.Ver_ID == v.Ver_ID).Select(t => t.Pers_ID).Distinct().Count());
        }

        [Fact]
        public void TeilnehmerlisteBrichtAlle20TeilnehmerUm()
        {
            Verein verein = LegeVereinAn("KCW");
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Aaron", "A", new DateTime(1980, 1, 1), "m", verein), verein, true);
            // Both KJNRW and AJR are enabled, so both kinds of list are written.
            SchreibeKonfiguration(true, true);
            // 59 participants plus the leader make 60 names.
            for (int i = 1; i <= 59; i++) NimmTeil(v, LegePersonAn("Teilnehmer" + i.ToString("00"), "T", new DateTime(2012, 1, 1), "w", verein));
            frmStartMenue menue = StarteMenue();
            // Setting the output folder and its chosen flag directly means no folder dialog is
            // needed.
            SetzeFeld(menue, "AusgabeVerzeichnis", Ordner + "/");
            SetzeFeld(menue, "AusgabeVerzeichnisGewaehlt", true);
            // Any dialog the export opens is answered Yes first and OK after that.
            using (new Dialoge(Dialoge.Ja)) Klick(menue, "btnTeilnehmerliste_Click");

            // In name order the leader Aaron is number 1, so Teilnehmer40 is number 41 and opens
            // sheet 3 (rows 1 to 20 hold numbers 41 to 60, row 6 holds 46), and 60 names at 20 per
            // sheet give 3 sheets.
            AcroFields seite3 = new PdfReader(Path.Combine(Ordner, "2026-07-01_3_TN_Liste_KJNRW_Sommerfahrt.pdf")).AcroFields;
            Assert.Equal("3", seite3.GetField("Seiten"));
            Assert.Equal("41", seite3.GetField("lfdNrRow1"));
            Assert.Equal("Teilnehmer40, T", seite3.GetField("Name VornameRow1"));
            Assert.Equal("46", seite3.GetField("lfdNrRow6"));
            // 60 fill 3 KJNRW sheets of 20 and 4 AJR sheets of 15, with no empty sheet after them.
            Assert.Equal(7, Directory.GetFiles(Ordner, "*.pdf").Length);
        }
    }
}
