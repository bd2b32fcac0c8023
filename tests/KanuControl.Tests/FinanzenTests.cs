/*
 * Drives frmFinanzen2 for a freshly created event. On OK, the typed amounts are saved into the
 * event's Finanzen row along with their plan and actual totals. They are shown again, formatted,
 * when the form is reopened. The validation of each box refuses text that is not a number.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    public class FinanzenTests : Umgebung
    {
        [Fact]
        public void PlanUndIstWerdenGespeichertUndSummiert()
        {
            Verein verein = LegeVereinAn("KCW");
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmFinanzen2 frm = Zeige(new frmFinanzen2());
            // The amount is typed with a decimal comma, as a user would; the saved row must hold
            // 100.5.
            Feld<TextBox>(frm, "txtVerpflegung_Plan").Text = "100,50";
            Feld<TextBox>(frm, "txtUnterkunft_Plan").Text = "200";
            Feld<TextBox>(frm, "txtFahrtkosten_Ist").Text = "30,25";
            Feld<TextBox>(frm, "txtSpende_Plan").Text = "50";
            Feld<TextBox>(frm, "txtZuschuss_KJP_Ist").Text = "";
            Klick(frm, "btnOK_Click");

            Finanzen f = GlobalVars.DB.Finanzen.Single(x => x.Ver_ID == v.Ver_ID);
            Assert.Equal(100.5, f.A_Verpflegung_Plan);
            Assert.Equal(30.25, f.A_Fahrkosten_Ist);
            // Plan costs are 100.5 + 200 = 300.5; the donation of 50 is the only plan income, and
            // the one actual cost gives 30.25.
            Assert.Equal(300.5, f.GesamtKosten_Plan);
            Assert.Equal(30.25, f.GesamtKosten_Ist);
            Assert.Equal(50, f.GesamtEinnahmen_PLan);
            Assert.Equal(0, f.E_Zuschuss_KJP_Ist);

            frm = Zeige(new frmFinanzen2());
            Assert.Equal("100,50", Feld<TextBox>(frm, "txtVerpflegung_Plan").Text);
            Assert.Equal("300,50", Feld<TextBox>(frm, "txtGesamtKosten_Plan").Text);
        }

        [Fact]
        public void KeineZahlBehaeltDenFokus()
        {
            frmFinanzen2 frm = Zeige(new frmFinanzen2());
            TextBox box = Feld<TextBox>(frm, "txtMiete_Ist");
            box.Text = "abc";
            CancelEventArgs e = new CancelEventArgs();
            // Dialoge takes the message shown for the bad input, and Cancel set to true keeps the
            // focus in the box.
            using (new Dialoge()) Rufe(frm, "Betrag_Validating", box, e);
            Assert.True(e.Cancel);

            box.Text = "12,5";
            e = new CancelEventArgs();
            Rufe(frm, "Betrag_Validating", box, e);
            Assert.False(e.Cancel);
            // A valid entry updates the actual-cost total at once, formatted with two decimals.
            Assert.Equal("12,50", Feld<TextBox>(frm, "txtGesamtKosten_Ist").Text);
        }
    }
}
