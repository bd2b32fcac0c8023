/*
 * Enters drivers and passengers for an event in frmReisekosten and checks what reaches the
 * Reisekosten and Mitfahrer tables. It also checks how the form shows them again and that deleting
 * a driver removes that driver's passengers. The helpers click the new and save buttons around
 * filled-in fields. A passenger always goes to the driver currently selected in the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    public class ReisekostenTests : Umgebung
    {
        /// <summary>
        /// Sets every driver field, so the saved row can be compared field by field; names in
        /// cbxFahrer are written surname first.
        /// </summary>
        private static void Fahrer(frmReisekosten frm, string name, string km)
        {
            Klick(frm, "btnFahrerNeu_Click");
            Feld<ComboBox>(frm, "cbxFahrer").SelectedItem = name;
            Feld<TextBox>(frm, "txtReiseVon").Text = "Köln";
            Feld<TextBox>(frm, "txtKmFahrer").Text = km;
            Feld<TextBox>(frm, "txtKmVorOrt").Text = "20";
            Feld<TextBox>(frm, "txtPauschaleFahrer").Text = "0,30";
            Feld<TextBox>(frm, "txtPauschaleMitfahrer").Text = "0,02";
            Feld<TextBox>(frm, "txtVorschuss").Text = "50";
            Klick(frm, "btnFahrerSpeichern_Click");
        }

        private static void Mitfahrer(frmReisekosten frm, string name)
        {
            Klick(frm, "btnMitfahrerNeu_Click");
            // Only the km are typed; the driver the passenger belongs to is the one selected at
            // that moment.
            Feld<ComboBox>(frm, "cbxMitfahrer").SelectedItem = name;
            Feld<TextBox>(frm, "txtKmMitfahrer").Text = "120";
            Klick(frm, "btnMitfahrerSpeichern_Click");
        }

        [Fact]
        public void FahrerUndMitfahrerDerVeranstaltung()
        {
            Verein verein = LegeVereinAn("KCW");
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            foreach (string name in new[] { "Berg", "Cramer", "Dorn" })
                NimmTeil(v, LegePersonAn(name, "X", new DateTime(2010, 1, 1), "m", verein));

            frmReisekosten frm = Zeige(new frmReisekosten());
            // The driver just saved stays selected, though another one sorts before it.
            Fahrer(frm, "Dorn, X", "150");
            // Lea, saved second, gets RK_ID 2; the asserts on the passengers' RK_ID check that
            // both went to her.
            Fahrer(frm, "Leiter, Lea", "200");
            Mitfahrer(frm, "Berg, X");
            Mitfahrer(frm, "Cramer, X");
            frm.Close();

            var fahrer = GlobalVars.DB.Reisekosten.OrderBy(r => r.RK_ID).ToList();
            // IDs are numbered from 1 in the order the drivers were saved.
            Assert.Equal(new[] { 1, 2 }, fahrer.Select(r => r.RK_ID));
            Assert.All(fahrer, r => Assert.Equal(v.Ver_ID, r.Ver_ID));
            Assert.Equal(200, fahrer[1].Km_Fahrer);
            Assert.Equal(20, fahrer[1].RK_kmVorOrt);
            Assert.Equal(0.3, fahrer[1].Km_Pauschale_Fahrer);
            Assert.Equal(50, fahrer[1].RK_Vorschuss);
            var mitfahrer = GlobalVars.DB.Mitfahrer.OrderBy(m => m.MF_ID).ToList();
            Assert.Equal(new[] { 1, 2 }, mitfahrer.Select(m => m.MF_ID));
            Assert.All(mitfahrer, m => Assert.Equal(2, m.RK_ID));

            frm = Zeige(new frmReisekosten());
            DataGridView dgvFahrer = Feld<DataGridView>(frm, "dgvFahrer");
            // On reopening, the drivers are listed by name, so Lea is in row 1.
            Assert.Equal(new object[] { "Dorn, X", "Leiter, Lea" }, dgvFahrer.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NameGesamt"].Value));
            dgvFahrer.CurrentCell = dgvFahrer.Rows[1].Cells["NameGesamt"];
            dgvFahrer.Rows[1].Selected = true;
            // Selecting Lea's row loads her two passengers and her 200 km into the form.
            Assert.Equal(2, Feld<DataGridView>(frm, "dgvMitfahrer").RowCount);
            Assert.Equal("200", Feld<TextBox>(frm, "txtKmFahrer").Text);

            // Deleting the driver deletes its passengers too.
            using (new Dialoge(Dialoge.Ja)) Klick(frm, "btnFahrerLöschen_Click");
            // Dorn's row, RK_ID 1, remains.
            Assert.Equal(new[] { 1 }, GlobalVars.DB.Reisekosten.Select(r => r.RK_ID).ToArray());
            Assert.Equal(0, GlobalVars.DB.Mitfahrer.Count());
        }
    }
}
