/*
 * Exercises frmMitglieder through its button handlers. New people are entered and saved with a
 * membership, and one of them is selected in the grid and changed. Deleting is refused for an
 * event's leader but carried out for anyone else. Results are checked in the Person, Mitglied and
 * Verein tables and in the form's member counter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    public class MitgliederTests : Umgebung
    {
        /// <summary>
        /// Each call enters and saves one new person; the combo boxes are set by the text of their
        /// items.
        /// </summary>
        private static void Erfasse(frmMitglieder frm, string name, string vorname, string verein, string funktion)
        {
            Klick(frm, "btnNeu_Click");
            Feld<TextBox>(frm, "txtName").Text = name;
            Feld<TextBox>(frm, "txtVorname").Text = vorname;
            // The text is read day first, as the assert on Pers_GebDat shows.
            Feld<TextBox>(frm, "txtGebDat").Text = "03.04.2010";
            Feld<ComboBox>(frm, "cbxSex").SelectedItem = "w";
            Feld<ComboBox>(frm, "cbxVerein").SelectedItem = verein;
            Feld<ComboBox>(frm, "cbxFunktion").SelectedItem = funktion;
            Klick(frm, "btnSpeichern_Click");
        }

        private static void Waehle(frmMitglieder frm, string nameGesamt)
        {
            DataGridView dgv = Feld<DataGridView>(frm, "dgvMitglieder");
            // Single fails the test if the name is missing from the grid or shown twice.
            DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["NameGesamt"].Value == nameGesamt);
            // Both the current cell and the row selection are set, so the form finds this row
            // whichever of the two it reads.
            dgv.CurrentCell = row.Cells["NameGesamt"];
            row.Selected = true;
        }

        [Fact]
        public void PersonenMitMitgliedschaftErfassenUndAendern()
        {
            LegeVereinAn("KCW");
            frmMitglieder frm = Zeige(new frmMitglieder());
            // Anna gets the empty club entry.
            Erfasse(frm, "Muster", "Anna", "", "Mitglied");
            Erfasse(frm, "Beispiel", "Ben", "KCW", "Mitarbeiter");

            Waehle(frm, "Muster, Anna");
            Klick(frm, "btnÄndern_Click");
            Feld<TextBox>(frm, "txtVorname").Text = "Anna-Lena";
            Klick(frm, "btnSpeichern_Click");

            // The joins are inner, so each listed person needs a membership with a club row. Anna,
            // saved with the empty club entry, still appears, with an empty Verein_Kurz.
            var mitglieder = (from p in GlobalVars.DB.Person
                              join m in GlobalVars.DB.Mitglied on p.Pers_ID equals m.Pers_ID
                              join v in GlobalVars.DB.Verein on m.Verein_ID equals v.Verein_ID
                              orderby p.NameGesamt
                              select new { p.NameGesamt, p.Pers_Vorname, p.Pers_Sex, p.Pers_Status, p.Pers_GebDat, v.Verein_Kurz, m.Funktion_ID }).ToList();
            Assert.Equal(2, mitglieder.Count);
            Assert.Equal("Beispiel, Ben", mitglieder[0].NameGesamt);
            Assert.Equal("KCW", mitglieder[0].Verein_Kurz);
            Assert.Equal(2, mitglieder[0].Funktion_ID);
            Assert.Equal("Muster, Anna-Lena", mitglieder[1].NameGesamt);
            Assert.Equal("", mitglieder[1].Verein_Kurz);
            Assert.Equal("w", mitglieder[1].Pers_Sex);
            Assert.Equal(1, mitglieder[1].Pers_Status);
            Assert.Equal(new DateTime(2010, 4, 3), mitglieder[1].Pers_GebDat);
            // Changing the first name kept one membership for Anna-Lena rather than adding
            // another.
            Assert.Equal(1, GlobalVars.DB.Mitglied.Count(m => m.Person.NameGesamt == "Muster, Anna-Lena"));
            Assert.False(GlobalVars.TabPersonIstLeer);
            Assert.Equal("Mitglieder: 2", Feld<GroupBox>(frm, "grpMitglieder").Text);
        }

        [Fact]
        public void LeiterEinerVeranstaltungWirdNichtGeloescht()
        {
            Verein verein = LegeVereinAn("KCW");
            Person leiter = LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein);
            LegePersonAn("Frei", "Fritz", new DateTime(2011, 1, 1), "m", verein);
            LegeVeranstaltungAn("Sommerfahrt", leiter, verein, true);
            frmMitglieder frm = Zeige(new frmMitglieder());

            Waehle(frm, "Leiter, Lea");
            // Ja confirms the delete and Ok closes the refusal message that follows; Texte[1] is
            // the text of that second dialog.
            Dialoge dialoge = new Dialoge(Dialoge.Ja, Dialoge.Ok);
            using (dialoge) Klick(frm, "btnLöschen_Click");
            Assert.StartsWith("Mitglied kann nicht gelöscht werden", dialoge.Texte[1]);
            Assert.Equal(1, GlobalVars.DB.Mitglied.Count(m => m.Pers_ID == leiter.Pers_ID));

            Waehle(frm, "Frei, Fritz");
            using (new Dialoge(Dialoge.Ja)) Klick(frm, "btnLöschen_Click");
            // Deleting Fritz removed his Person row as well as his membership, leaving only Lea's
            // Mitglied row.
            Assert.Equal(new[] { "Leiter, Lea" }, GlobalVars.DB.Person.Select(p => p.NameGesamt).ToArray());
            Assert.Equal(1, GlobalVars.DB.Mitglied.Count());
        }
    }
}
