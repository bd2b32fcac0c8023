/*
 * Maintains the travel-cost records of the active event: the drivers in dgvFahrer and the
 * passengers of the selected driver in dgvMitfahrer, all read from and written to GlobalVars.DB.
 * Load fills both name combos with the event's participants and binds the driver grid. Selecting a
 * driver row sets rkID, fills the driver fields and reloads the passenger grid, whose selection in
 * turn sets mfID. The Neu and Ändern buttons unlock a group box and set its mode string. Speichern
 * writes and submits, then reloads the grid, which resets the mode and locks the fields again.
 * rkID and mfID are 0 when nothing is selected, and every button that needs a record returns early
 * on 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    /// <summary>
    /// Travel costs of the active event: the drivers (Reisekosten) and each driver's passengers
    /// (Mitfahrer), all chosen among the event's participants.
    /// </summary>
    public partial class frmReisekosten : Form
    {
        /// <summary>
        /// "Neu" or "Ändern" while a driver or a passenger is edited, otherwise "Standard".
        /// </summary>
        private string modeFahrer = "Standard";
        /// <summary>
        /// Takes the same three values for the passenger group. Only btnMitfahrerSpeichern acts on
        /// it, and loadDataForGridViewMitfahrer resets it to Standard.
        /// </summary>
        private string modeMitfahrer = "Standard";
        /// <summary>
        /// RK_ID of the selected driver, or 0 when there is none. New passengers are attached to
        /// it, and saving a driver sets it before the reload so that driver stays selected.
        /// </summary>
        private int rkID;
        /// <summary>
        /// MF_ID of the selected passenger, or 0 when there is none. It follows the grid selection,
        /// so after a passenger reload it points at whichever row is selected then.
        /// </summary>
        private int mfID;

        /// <summary>
        /// The travel expense form has eight passenger lines.
        /// </summary>
        private const int MaxMitfahrer = 8;

        public frmReisekosten()
        {
            InitializeComponent();
        }

        private void frmReisekosten_Load(object sender, EventArgs e)
        {
            lblVeranstaltung.Text = "Veranstaltung: " + GlobalVars.VeranstaltungsTitel;
            // Only participants of the active event are offered, sorted by name, and both combos
            // get the same list. The combos hold names, not ids; PersonenID maps a name back to
            // Pers_ID on save.
            foreach (string name in from p in GlobalVars.DB.Person
                                    join t in GlobalVars.DB.Teilnahme on p.Pers_ID equals t.Pers_ID
                                    where t.Ver_ID == GlobalVars.VeranstaltungsID
                                    orderby p.NameGesamt
                                    select p.NameGesamt)
            {
                cbxFahrer.Items.Add(name);
                cbxMitfahrer.Items.Add(name);
            }
            // The grid is bound only after the combos are filled, because selecting a driver sets
            // cbxFahrer.SelectedItem, which can only pick a name already in the list.
            loadDataForGridViewFahrer();
        }

        private void loadDataForGridViewFahrer()
        {
            // Binding the grid selects its first row, and SelectionChanged then sets rkID.
            int gewaehlt = rkID;
            // Column names come from the properties of the anonymous type. The Columns lookups
            // below and both SelectionChanged handlers index cells by exactly these names.
            dgvFahrer.DataSource = from r in GlobalVars.DB.Reisekosten
                                   join p in GlobalVars.DB.Person on r.Pers_ID equals p.Pers_ID
                                   where r.Ver_ID == GlobalVars.VeranstaltungsID
                                   orderby p.NameGesamt
                                   select new { r.RK_ID, p.NameGesamt, r.Reise_von, r.Km_Fahrer };
            dgvFahrer.Columns["RK_ID"].Visible = false;
            dgvFahrer.Columns["NameGesamt"].HeaderText = "Fahrer";
            dgvFahrer.Columns["Reise_von"].HeaderText = "Reise von";
            dgvFahrer.Columns["Km_Fahrer"].HeaderText = "km";
            // A reload always ends a driver edit, setting the mode back to Standard and locking
            // the fields, whether it follows a save, a delete or the first load.
            modeFahrer = "Standard";
            FelderFreigeben(grpFahrer, false);
            // The driver saved or selected last stays selected.
            DataGridViewRow row = dgvFahrer.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (int)r.Cells["RK_ID"].Value == gewaehlt);
            // When the remembered driver is gone, for example after a delete set rkID to 0, the
            // first row is taken instead.
            if (row == null && dgvFahrer.RowCount > 0) row = dgvFahrer.Rows[0];
            // With no driver rows no SelectionChanged arrives, so rkID is cleared here and the
            // passenger grid is reloaded directly for RK_ID 0.
            if (row == null)
            {
                rkID = 0;
                loadDataForGridViewMitfahrer();
            }
            else
            {
                // Making another row current selects it and raises SelectionChanged, which loads the
                // driver's details.
                dgvFahrer.CurrentCell = row.Cells["NameGesamt"];
            }
        }

        private void loadDataForGridViewMitfahrer()
        {
            // Shows the passengers of rkID only. Reloading resets the passenger mode and locks its
            // fields, so any unsaved passenger input is discarded.
            dgvMitfahrer.DataSource = from m in GlobalVars.DB.Mitfahrer
                                      join p in GlobalVars.DB.Person on m.Pers_ID equals p.Pers_ID
                                      where m.RK_ID == rkID
                                      orderby p.NameGesamt
                                      select new { m.MF_ID, p.NameGesamt, m.Km_Mitfahrer };
            dgvMitfahrer.Columns["MF_ID"].Visible = false;
            dgvMitfahrer.Columns["NameGesamt"].HeaderText = "Mitfahrer";
            dgvMitfahrer.Columns["Km_Mitfahrer"].HeaderText = "km";
            modeMitfahrer = "Standard";
            FelderFreigeben(grpMitfahrer, false);
            // An empty grid raises no selection, so mfID and the passenger fields are cleared
            // here. With rows, binding selects the first one and SelectionChanged fills them.
            if (dgvMitfahrer.RowCount == 0)
            {
                mfID = 0;
                cbxMitfahrer.SelectedIndex = -1;
                txtKmMitfahrer.Text = string.Empty;
            }
        }

        private void dgvFahrer_SelectionChanged(object sender, EventArgs e)
        {
            // Binding and clearing the grid pass through states with no selected row, and those
            // are ignored.
            if (dgvFahrer.SelectedRows.Count != 1) return;
            rkID = (int)dgvFahrer.SelectedRows[0].Cells["RK_ID"].Value;
            // Only the travel and amount fields are read from the database; the driver's name is
            // taken from the grid cell.
            Reisekosten rk = GlobalVars.DB.Reisekosten.Single(r => r.RK_ID == rkID);
            cbxFahrer.SelectedItem = Convert.ToString(dgvFahrer.SelectedRows[0].Cells["NameGesamt"].Value);
            txtReiseVon.Text = rk.Reise_von;
            txtKmFahrer.Text = Convert.ToString(rk.Km_Fahrer);
            txtKmVorOrt.Text = Convert.ToString(rk.RK_kmVorOrt);
            // Amounts show two decimals with the current culture's separator, so 0.3 appears as
            // 0.30, or as 0,30 under a comma culture.
            txtPauschaleFahrer.Text = string.Format("{0:0.00}", rk.Km_Pauschale_Fahrer);
            txtPauschaleMitfahrer.Text = string.Format("{0:0.00}", rk.Km_Pauschale_Mitfahrer);
            txtVorschuss.Text = string.Format("{0:0.00}", rk.RK_Vorschuss);
            // Switching drivers always reloads their passengers and drops any passenger edit in
            // progress.
            loadDataForGridViewMitfahrer();
        }

        private void dgvMitfahrer_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvMitfahrer.SelectedRows.Count != 1) return;
            mfID = (int)dgvMitfahrer.SelectedRows[0].Cells["MF_ID"].Value;
            cbxMitfahrer.SelectedItem = Convert.ToString(dgvMitfahrer.SelectedRows[0].Cells["NameGesamt"].Value);
            // Passenger values are taken from the grid cells, with no database query.
            txtKmMitfahrer.Text = Convert.ToString(dgvMitfahrer.SelectedRows[0].Cells["Km_Mitfahrer"].Value);
        }

        private void btnFahrerNeu_Click(object sender, EventArgs e)
        {
            // rkID still holds the previously selected driver until the new one is saved.
            // Speichern decides by mode, not by rkID, whether to insert.
            modeFahrer = "Neu";
            FelderFreigeben(grpFahrer, true);
            cbxFahrer.SelectedIndex = -1;
            txtReiseVon.Text = string.Empty;
            // The km boxes start at "0" rather than empty; both read as 0 through Km.
            txtKmFahrer.Text = "0";
            txtKmVorOrt.Text = "0";
            txtPauschaleFahrer.Text = string.Empty;
            txtPauschaleMitfahrer.Text = string.Empty;
            txtVorschuss.Text = string.Empty;
        }

        private void btnFahrerÄndern_Click(object sender, EventArgs e)
        {
            // Editing needs a selected driver.
            if (rkID == 0) return;
            modeFahrer = "Ändern";
            FelderFreigeben(grpFahrer, true);
        }

        private void btnFahrerSpeichern_Click(object sender, EventArgs e)
        {
            // Saving outside Neu or Ändern does nothing.
            if (modeFahrer == "Standard") return;
            if (cbxFahrer.SelectedIndex < 0)
            {
                MessageBox.Show("Fahrer muss ausgewählt werden!");
                return;
            }
            Reisekosten rk;
            if (modeFahrer == "Neu")
            {
                // The database does not generate RK_ID, so the next free one is taken.
                rk = new Reisekosten();
                // Max over int? gives null on an empty table, so the first id is 1. With ids 3 and
                // 7 present, the new one is 8.
                rk.RK_ID = (GlobalVars.DB.Reisekosten.Max(r => (int?)r.RK_ID) ?? 0) + 1;
                rk.Ver_ID = GlobalVars.VeranstaltungsID;
                GlobalVars.DB.Reisekosten.InsertOnSubmit(rk);
            }
            else
            {
                rk = GlobalVars.DB.Reisekosten.Single(r => r.RK_ID == rkID);
            }
            // The name is turned back into a Pers_ID. Km and frmFinanzen2.Betrag throw on text
            // they cannot read, and they do so before anything is submitted.
            rk.Pers_ID = PersonenID(cbxFahrer);
            rk.Reise_von = txtReiseVon.Text;
            rk.Km_Fahrer = Km(txtKmFahrer);
            rk.RK_kmVorOrt = Km(txtKmVorOrt);
            rk.Km_Pauschale_Fahrer = frmFinanzen2.Betrag(txtPauschaleFahrer);
            rk.Km_Pauschale_Mitfahrer = frmFinanzen2.Betrag(txtPauschaleMitfahrer);
            rk.RK_Vorschuss = frmFinanzen2.Betrag(txtVorschuss);
            // A single SubmitChanges writes either the insert or the update.
            GlobalVars.DB.SubmitChanges();
            // Set before the reload so loadDataForGridViewFahrer reselects this driver. For a new
            // record it is the id chosen above.
            rkID = rk.RK_ID;
            loadDataForGridViewFahrer();
        }

        /// <summary>
        /// The database deletes the driver's passengers with it (ON DELETE CASCADE).
        /// </summary>
        private void btnFahrerLöschen_Click(object sender, EventArgs e)
        {
            if (rkID == 0) return;
            // The grid is reloaded on both answers, which also ends any driver edit in progress.
            if (MessageBox.Show("Fahrer mit seinen Mitfahrern löschen?", "Löschen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GlobalVars.DB.Reisekosten.DeleteOnSubmit(GlobalVars.DB.Reisekosten.Single(r => r.RK_ID == rkID));
                GlobalVars.DB.SubmitChanges();
                // Setting 0 makes the reload fall back to the first remaining driver.
                rkID = 0;
            }
            loadDataForGridViewFahrer();
        }

        private void btnMitfahrerNeu_Click(object sender, EventArgs e)
        {
            // Passengers belong to a driver, so one must be selected.
            if (rkID == 0) return;
            // The limit is checked against the rows shown. With 8 passengers a ninth is refused;
            // with 7, one more may be added.
            if (dgvMitfahrer.RowCount >= MaxMitfahrer)
            {
                MessageBox.Show("Höchstens " + MaxMitfahrer + " Mitfahrer je Fahrer!");
                return;
            }
            modeMitfahrer = "Neu";
            FelderFreigeben(grpMitfahrer, true);
            cbxMitfahrer.SelectedIndex = -1;
            // The passenger's km default to the driver's km text.
            txtKmMitfahrer.Text = txtKmFahrer.Text;
        }

        private void btnMitfahrerÄndern_Click(object sender, EventArgs e)
        {
            if (mfID == 0) return;
            modeMitfahrer = "Ändern";
            FelderFreigeben(grpMitfahrer, true);
        }

        private void btnMitfahrerSpeichern_Click(object sender, EventArgs e)
        {
            if (modeMitfahrer == "Standard") return;
            if (cbxMitfahrer.SelectedIndex < 0)
            {
                MessageBox.Show("Mitfahrer muss ausgewählt werden!");
                return;
            }
            Mitfahrer mf;
            if (modeMitfahrer == "Neu")
            {
                // MF_ID is not generated either.
                mf = new Mitfahrer();
                // Uses the same id rule as for drivers: the highest MF_ID plus 1, or 1 on an empty
                // table.
                mf.MF_ID = (GlobalVars.DB.Mitfahrer.Max(m => (int?)m.MF_ID) ?? 0) + 1;
                mf.RK_ID = rkID;
                GlobalVars.DB.Mitfahrer.InsertOnSubmit(mf);
            }
            else
            {
                mf = GlobalVars.DB.Mitfahrer.Single(m => m.MF_ID == mfID);
            }
            mf.Pers_ID = PersonenID(cbxMitfahrer);
            mf.Km_Mitfahrer = Km(txtKmMitfahrer);
            GlobalVars.DB.SubmitChanges();
            // The reload selects the first passenger row, not necessarily the one just saved, and
            // mfID follows that selection.
            loadDataForGridViewMitfahrer();
        }

        private void btnMitfahrerLöschen_Click(object sender, EventArgs e)
        {
            if (mfID == 0) return;
            // The passenger is deleted without confirmation. The reload then sets mfID to the
            // first remaining passenger, or to 0 when none is left.
            GlobalVars.DB.Mitfahrer.DeleteOnSubmit(GlobalVars.DB.Mitfahrer.Single(m => m.MF_ID == mfID));
            GlobalVars.DB.SubmitChanges();
            loadDataForGridViewMitfahrer();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes without saving, so unsaved input in an unlocked group is dropped.
            Close();
        }

        private static int PersonenID(ComboBox cbxName)
        {
            string name = Convert.ToString(cbxName.SelectedItem);
            // First takes the first Person with that NameGesamt, so two people sharing a name
            // resolve to the same id.
            return GlobalVars.DB.Person.Where(p => p.NameGesamt == name).Select(p => p.Pers_ID).First();
        }

        /// <summary>
        /// Numbers are in the current culture; an empty box counts as 0.
        /// </summary>
        private static int Km(TextBox box)
        {
            // Whitespace-only text gives 0, and surrounding spaces are accepted: "" and "  " give
            // 0 and " 120 " gives 120. Text such as "12.5", or a value beyond Int32, throws.
            return box.Text.Trim().Length == 0 ? 0 : Convert.ToInt32(box.Text);
        }

        /// <summary>
        /// Text that is not a number keeps the focus in the box until it is corrected.
        /// </summary>
        private void Km_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Km is called only to see whether it throws, and its value is discarded. The
                // sender must be a TextBox.
                Km((TextBox)sender);
            }
            catch
            {
                MessageBox.Show("Bitte km als ganze Zahl eingeben!");
                e.Cancel = true;
            }
        }

        private void Betrag_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Performs the same check for amounts through frmFinanzen2.Betrag and discards the
                // parsed value.
                frmFinanzen2.Betrag((TextBox)sender);
            }
            catch
            {
                MessageBox.Show("Bitte einen Betrag eingeben!");
                e.Cancel = true;
            }
        }

        private static void FelderFreigeben(GroupBox grp, bool bearbeiten)
        {
            // Only direct children of the group box are changed; controls inside a nested
            // container keep their state.
            foreach (Control control in grp.Controls)
            {
                // TextBoxes become read-only rather than disabled, so their text stays selectable.
                // ComboBox has no ReadOnly property and is disabled instead.
                if (control is TextBox) ((TextBox)control).ReadOnly = !bearbeiten;
                if (control is ComboBox) control.Enabled = bearbeiten;
                // Bisque marks editable fields and LightGray marks locked ones.
                if (control is TextBox || control is ComboBox) control.BackColor = bearbeiten ? Color.Bisque : Color.LightGray;
            }
        }
    }
}
