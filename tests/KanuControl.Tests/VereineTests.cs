/*
 * Copies a club in the clubs form and saves it with OK, checking that the copy keeps the source's
 * full name under its new short name.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    public class VereineTests : Umgebung
    {
        [Fact]
        public void KopierterVereinWirdMitOkGespeichert()
        {
            LegeVereinAn("KCW");
            frmVereine frm = Zeige(new frmVereine());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVereine");
            // Row 1 holds KCW, as the name found on the copy shows; row 0 comes from the setup
            // database.
            dgv.CurrentCell = dgv.Rows[1].Cells["Verein_Kurz"];
            dgv.Rows[1].Selected = true;
            Klick(frm, "btnKopieren_Click");
            Feld<TextBox>(frm, "txtVereinKurz").Text = "KCX";
            Klick(frm, "btnOK_Click");

            Assert.Equal("Kanu-Club KCW", GlobalVars.DB.Verein.Single(v => v.Verein_Kurz == "KCX").Verein_Name);
        }
    }
}
