/*
 * Edits the planned and actual amounts of the active event's single Finanzen row, creating that
 * row in memory when the event has none yet. On load, each stored value is shown in its text box
 * and the four totals are computed from the boxes. Whenever a box is left, its text is checked and
 * the totals are redrawn. OK parses every box back into the row, stores the freshly summed totals
 * and submits the shared data context. If the submit fails, the form stays open, and a new row is
 * taken back out of the insert queue.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    /// <summary>
    /// Planned and actual costs and income of the active event (its one Finanzen row).
    /// </summary>
    public partial class frmFinanzen2 : Form
    {
        private Finanzen finanzen;
        private bool neueFinanzen;
        /// <summary>
        /// Each amount box belongs to exactly one of these four groups, so it counts once in one
        /// total; they are read only by Summe.
        /// </summary>
        private TextBox[] kostenPlan, kostenIst, einnahmenPlan, einnahmenIst;

        public frmFinanzen2()
        {
            InitializeComponent();
            // When a category is added, its box must go into the matching array here, and its
            // lines must be added to Load and OK; otherwise it is shown but left out of the
            // totals.
            kostenPlan = new TextBox[] { txtVerpflegung_Plan, txtUnterkunft_Plan, txtFahrtkosten_Plan, txtMaterial_Plan, txtHonorarkosten_Plan, txtMiete_Plan, txtSonstige_Kosten_Plan };
            kostenIst = new TextBox[] { txtVerpflegung_Ist, txtUnterkunft_Ist, txtFahrtkosten_Ist, txtMaterial_Ist, txtHonorarkosten_Ist, txtMiete_Ist, txtSonstige_Kosten_Ist };
            einnahmenPlan = new TextBox[] { txtTeilnehmerBeitraege_Plan, txtSpende_Plan, txtPfand_Plan, txtSonstige_Einnahmen_Plan, txtEigenleistung_Plan, txtZuschuss_KJP_Plan, txtZuschuss_Stadtjugendplan_Plan };
            einnahmenIst = new TextBox[] { txtTeilnehmerBeitraege_Ist, txtSpende_Ist, txtPfand_Ist, txtSonstige_Einnahmen_Ist, txtEigenleistung_Ist, txtZuschuss_KJP_Ist, txtZuschuss_Stadtjugendplan_Ist };
        }

        private void frmFinanzen2_Load(object sender, EventArgs e)
        {
            lblVeranstaltung.Text = "Veranstaltung: " + GlobalVars.VeranstaltungsTitel;
            // A new event has no Finanzen row yet; it is created here and stored on OK.
            finanzen = GlobalVars.DB.Finanzen.SingleOrDefault(f => f.Ver_ID == GlobalVars.VeranstaltungsID);
            // This is remembered until OK, because only a new row may be queued for insert; an
            // existing row is already tracked by the context.
            neueFinanzen = (finanzen == null);
            if (neueFinanzen)
            {
                finanzen = new Finanzen();
                finanzen.Ver_ID = GlobalVars.VeranstaltungsID;
            }
            txtVerpflegung_Plan.Text = Anzeige(finanzen.A_Verpflegung_Plan);
            txtVerpflegung_Ist.Text = Anzeige(finanzen.A_Verpflegung_Ist);
            txtUnterkunft_Plan.Text = Anzeige(finanzen.A_Unterkunft_Plan);
            txtUnterkunft_Ist.Text = Anzeige(finanzen.A_Unterkunft_Ist);
            txtFahrtkosten_Plan.Text = Anzeige(finanzen.A_Fahrtkosten_Plan);
            txtFahrtkosten_Ist.Text = Anzeige(finanzen.A_Fahrkosten_Ist);
            txtMaterial_Plan.Text = Anzeige(finanzen.A_Material_Plan);
            txtMaterial_Ist.Text = Anzeige(finanzen.A_Material_Ist);
            txtHonorarkosten_Plan.Text = Anzeige(finanzen.A_Honorarkosten_Plan);
            txtHonorarkosten_Ist.Text = Anzeige(finanzen.A_Honorarkosten_Ist);
            txtMiete_Plan.Text = Anzeige(finanzen.A_Miete_Plan);
            txtMiete_Ist.Text = Anzeige(finanzen.A_Miete_Ist);
            txtSonstige_Kosten_Plan.Text = Anzeige(finanzen.A_Sonstige_Kosten_Plan);
            txtSonstige_Kosten_Ist.Text = Anzeige(finanzen.A_Sonstige_Kosten_Ist);
            txtTeilnehmerBeitraege_Plan.Text = Anzeige(finanzen.E_TeilnehmerBeiträGe_Plan);
            txtTeilnehmerBeitraege_Ist.Text = Anzeige(finanzen.E_TeilnehmerBeiträGe_Ist);
            txtSpende_Plan.Text = Anzeige(finanzen.E_Spende_Plan);
            txtSpende_Ist.Text = Anzeige(finanzen.E_Spende_Ist);
            txtPfand_Plan.Text = Anzeige(finanzen.E_Pfand_Plan);
            txtPfand_Ist.Text = Anzeige(finanzen.E_Pfand_Ist);
            txtSonstige_Einnahmen_Plan.Text = Anzeige(finanzen.E_Sonstige_Einnahmen_Plan);
            txtSonstige_Einnahmen_Ist.Text = Anzeige(finanzen.E_Sonstige_Einnahmen_Ist);
            txtEigenleistung_Plan.Text = Anzeige(finanzen.E_Eigenleistung_Plan);
            txtEigenleistung_Ist.Text = Anzeige(finanzen.E_Eigenleistung_Ist);
            txtZuschuss_KJP_Plan.Text = Anzeige(finanzen.E_Zuschuss_KJP_Plan);
            txtZuschuss_KJP_Ist.Text = Anzeige(finanzen.E_Zuschuss_KJP_Ist);
            txtZuschuss_Stadtjugendplan_Plan.Text = Anzeige(finanzen.E_Zuschuss_Stadtjugendplan_Plan);
            txtZuschuss_Stadtjugendplan_Ist.Text = Anzeige(finanzen.E_Zuschuss_Stadtjugendplan_Ist);
            // This needs the arrays filled in the constructor and all boxes filled above, or the
            // totals would sum stale text.
            SummenBerechnen();
        }

        /// <summary>
        /// Amounts are in the current culture ("12,50" under de-DE); an empty box counts as 0.
        /// </summary>
        internal static double Betrag(TextBox box)
        {
            // Whitespace-only text counts as 0, and "12,50" gives 12.5 under de-DE. Text such as
            // "abc" throws, which is what Betrag_Validating catches.
            return box.Text.Trim().Length == 0 ? 0 : Convert.ToDouble(box.Text);
        }

        private static string Anzeige(double? wert)
        {
            // A null column is formatted as an empty string, and Betrag later reads that as 0. For
            // example, 12.5 shows as "12,50" under de-DE.
            return string.Format("{0:0.00}", wert);
        }

        private static double Summe(TextBox[] boxes)
        {
            // One box that does not parse makes the whole sum throw, not only its own term.
            return boxes.Sum(box => Betrag(box));
        }

        private void SummenBerechnen()
        {
            txtGesamtKosten_Plan.Text = Anzeige(Summe(kostenPlan));
            txtGesamtKosten_Ist.Text = Anzeige(Summe(kostenIst));
            txtGesamtEinnahmen_Plan.Text = Anzeige(Summe(einnahmenPlan));
            txtGesamtEinnahmen_Ist.Text = Anzeige(Summe(einnahmenIst));
        }

        /// <summary>
        /// Recomputes the totals. Text that is not a number keeps the focus in the box until it
        /// is corrected.
        /// </summary>
        private void Betrag_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The parsed value is thrown away; the call only tests whether the text parses.
                Betrag((TextBox)sender);
                // All four totals are redrawn, not only the one for this box, so a box can change
                // group without touching this handler.
                SummenBerechnen();
            }
            catch
            {
                MessageBox.Show("Bitte einen Betrag eingeben!");
                // Cancelling the Validating event keeps the focus in the box.
                e.Cancel = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            finanzen.A_Verpflegung_Plan = Betrag(txtVerpflegung_Plan);
            finanzen.A_Verpflegung_Ist = Betrag(txtVerpflegung_Ist);
            finanzen.A_Unterkunft_Plan = Betrag(txtUnterkunft_Plan);
            finanzen.A_Unterkunft_Ist = Betrag(txtUnterkunft_Ist);
            finanzen.A_Fahrtkosten_Plan = Betrag(txtFahrtkosten_Plan);
            finanzen.A_Fahrkosten_Ist = Betrag(txtFahrtkosten_Ist);
            finanzen.A_Material_Plan = Betrag(txtMaterial_Plan);
            finanzen.A_Material_Ist = Betrag(txtMaterial_Ist);
            finanzen.A_Honorarkosten_Plan = Betrag(txtHonorarkosten_Plan);
            finanzen.A_Honorarkosten_Ist = Betrag(txtHonorarkosten_Ist);
            finanzen.A_Miete_Plan = Betrag(txtMiete_Plan);
            finanzen.A_Miete_Ist = Betrag(txtMiete_Ist);
            finanzen.A_Sonstige_Kosten_Plan = Betrag(txtSonstige_Kosten_Plan);
            finanzen.A_Sonstige_Kosten_Ist = Betrag(txtSonstige_Kosten_Ist);
            finanzen.E_TeilnehmerBeiträGe_Plan = Betrag(txtTeilnehmerBeitraege_Plan);
            finanzen.E_TeilnehmerBeiträGe_Ist = Betrag(txtTeilnehmerBeitraege_Ist);
            finanzen.E_Spende_Plan = Betrag(txtSpende_Plan);
            finanzen.E_Spende_Ist = Betrag(txtSpende_Ist);
            finanzen.E_Pfand_Plan = Betrag(txtPfand_Plan);
            finanzen.E_Pfand_Ist = Betrag(txtPfand_Ist);
            finanzen.E_Sonstige_Einnahmen_Plan = Betrag(txtSonstige_Einnahmen_Plan);
            finanzen.E_Sonstige_Einnahmen_Ist = Betrag(txtSonstige_Einnahmen_Ist);
            finanzen.E_Eigenleistung_Plan = Betrag(txtEigenleistung_Plan);
            finanzen.E_Eigenleistung_Ist = Betrag(txtEigenleistung_Ist);
            finanzen.E_Zuschuss_KJP_Plan = Betrag(txtZuschuss_KJP_Plan);
            finanzen.E_Zuschuss_KJP_Ist = Betrag(txtZuschuss_KJP_Ist);
            finanzen.E_Zuschuss_Stadtjugendplan_Plan = Betrag(txtZuschuss_Stadtjugendplan_Plan);
            finanzen.E_Zuschuss_Stadtjugendplan_Ist = Betrag(txtZuschuss_Stadtjugendplan_Ist);
            // The totals are summed again from the boxes rather than read from the total fields,
            // so the stored totals always match the amounts stored just above.
            finanzen.GesamtKosten_Plan = Summe(kostenPlan);
            finanzen.GesamtKosten_Ist = Summe(kostenIst);
            finanzen.GesamtEinnahmen_PLan = Summe(einnahmenPlan);
            finanzen.GesamtEinnahmen_Ist = Summe(einnahmenIst);
            if (neueFinanzen)
            {
                // The insert is only queued here; nothing reaches the database until
                // SubmitChanges.
                GlobalVars.DB.Finanzen.InsertOnSubmit(finanzen);
            }
            try
            {
                GlobalVars.DB.SubmitChanges();
            }
            catch (Exception ex)
            {
                // The row stays unsaved, so it must not stay queued in the shared context either.
                if (neueFinanzen)
                {
                    GlobalVars.DB.Finanzen.DeleteOnSubmit(finanzen);
                }
                // After the return, the form stays open with the entered values. Because
                // neueFinanzen is still true, pressing OK again queues the insert anew.
                MessageBox.Show(ex.Message);
                return;
            }
            Close();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            // Values are written to the row only in btnOK_Click, so closing here leaves the row
            // and the context as they were.
            Close();
        }
    }
}
