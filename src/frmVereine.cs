/*
 * Maintains the club (Verein) records in a grid plus a detail panel, reading and writing them
 * through the shared data context GlobalVars.DB. A mode string drives the form: New, Change and
 * Copy unlock the text boxes and lock the other action buttons, and saving or cancelling returns
 * to the read-only standard mode. Each save, delete or cancel ends in refreshForm, which reloads
 * the grid and reselects a row. That row is chosen from GlobalVars.VereinsRowIndex, which Change,
 * Copy and Delete store before they act. Selecting a grid row fills the detail boxes and the
 * member count.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    public partial class frmVereine : Form
    {
        /// <summary>
        /// Empty until the first ModeStandard call; later one of "Standard", "Neu", "Ändern",
        /// "Kopieren" or "Löschen". btnOK, VereinSpeichern and refreshForm branch on it.
        /// </summary>
        private string mode = string.Empty;
        /// <summary>
        /// ID of the record shown in the details, set by grid selection or by inserting a new
        /// record; delete and change look the record up by it.
        /// </summary>
        private int vereinsID;
        /// <summary>
        /// Members counted for the selected club; a value above zero makes btnLöschen refuse the
        /// delete.
        /// </summary>
        private int AnzahlVereinsMitglieder;

        public frmVereine()
        {
            InitializeComponent();
        }

        private void frmVereine_Load(object sender, EventArgs e)
        {
            refreshForm();
        }

        private void loadDataForGridView()
        {
            // Columns are generated from the anonymous type's property names, so
            // SpaltenImDataGridVereineFestlegen must use exactly these names. Rows come sorted by
            // short name, not by ID.
            dgvVereine.DataSource = from v in GlobalVars.DB.Verein
                                    orderby v.Verein_Kurz
                                    select new {v.Verein_ID, v.Verein_Kurz, v.Verein_Name, v.Verein_KZ, v.Verein_Ort};
            SpaltenImDataGridVereineFestlegen();
            // Moves the selection to the first row on every reload; refreshForm then moves it to
            // the stored row.
            setFocusdgvVereine(0);
        }

        private void SpaltenImDataGridVereineFestlegen()
        {
            // Verein_ID stays in the grid only so dgvVereine_SelectionChanged can read the key of
            // the selected row.
            dgvVereine.Columns["Verein_ID"].Visible = false;

            dgvVereine.Columns["Verein_Kurz"].HeaderText = "Verein";
            dgvVereine.Columns["Verein_Kurz"].Width = 50;
            
            dgvVereine.Columns["Verein_Name"].HeaderText = "Langbezeichnung";
            dgvVereine.Columns["Verein_Name"].Width = 100;

            dgvVereine.Columns["Verein_KZ"].HeaderText = "Vereins-Register";
            dgvVereine.Columns["Verein_KZ"].Width = 50;

            dgvVereine.Columns["Verein_Ort"].HeaderText = "Ort";
            dgvVereine.Columns["Verein_Ort"].Width = 150;

            dgvVereine.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8);
            // RowCount is the number of clubs, because AllowUserToAddRows is off and no empty
            // new-row line is added.
            grpVereine.Text = "Vereine: " + dgvVereine.RowCount;
        }

        private void setFocusdgvVereine (int row)
        {
            // Cell 1 is Verein_Kurz, the first visible column, since column 0 holds the hidden ID.
            dgvVereine.Rows[row].Cells[1].Selected = true;
            dgvVereine.TabIndex = 1;
        }

        private void refreshForm()
        {
            loadDataForGridView();
            // The CurrencyManager tracks the current row of the grid's binding, so setting
            // Position selects a row by index.
            CurrencyManager currency_manager = (CurrencyManager) this.BindingContext[dgvVereine.DataSource, dgvVereine.DataMember];
            if (mode == "Löschen")
            {
                // After a delete the saved index belongs to the removed row, so the row above it
                // is chosen. With a saved index of 3, row 2 becomes current.
                currency_manager.Position = GlobalVars.VereinsRowIndex - 1;
            }
            else
            {
                currency_manager.Position = GlobalVars.VereinsRowIndex;
            }
            ModeStandard();

            // Also highlights the whole row, which raises SelectionChanged and reloads the detail
            // boxes from the database.
            dgvVereine.Rows[currency_manager.Position].Selected = true;
        }

        private void dgvVereine_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, only zero or one rows can be selected.
            // Zero happens, for example, while the data source is being replaced.
            if (dgvVereine.SelectedRows.Count != 1) return;

            vereinsID = (int)dgvVereine.SelectedRows[0].Cells["Verein_ID"].Value;
            // Reads the record fresh from the data context instead of from the grid, because the
            // grid shows only five of its fields.
            Verein verein = GlobalVars.DB.Verein.Single(v => v.Verein_ID == vereinsID);

            grpVereineDetails.Text = "Vereins-Details, Vereins-ID: " + verein.Verein_ID;

            txtVereinKurz.Text = verein.Verein_Kurz;
            txtVereinName.Text = verein.Verein_Name;
            txtStrasse.Text = verein.Verein_Strasse;
            txtPLZ.Text = verein.Verein_PLZ;
            txtOrt.Text = verein.Verein_Ort;
            txtTelefon.Text = verein.Verein_TelP;
            txtKontoNummer.Text = verein.Verein_KtoNr;
            txtBLZ.Text = verein.Verein_BLZ;
            txtIBAN.Text = verein.Verein_IBAN;
            txtBIC.Text = verein.Verein_BIC;
            txtBankName.Text = verein.Verein_Bankname;
            txtKontoInhaber.Text = verein.Verein_KontoInhaber;
            txtKontoInhaberAnschrift.Text = verein.Verein_KI_Anschrift;
            txtVereinKZ.Text = verein.Verein_KZ;
            // Counts Mitglied rows that point to this club. btnLöschen relies on this count being
            // current.
            AnzahlVereinsMitglieder
                = (from m in GlobalVars.DB.Mitglied where m.Verein_ID == vereinsID select m.Pers_ID).Count();
            txtAnzahlVereinsMitglieder.Text = AnzahlVereinsMitglieder.ToString();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            // refreshForm reselects the stored row, so the boxes are filled again from the
            // database and any typed text is dropped.
            ModeStandard();
            refreshForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In the editing modes OK saves the record and leaves the form open; in any other mode
            // it closes the form.
            if (mode == "Neu" || mode == "Ändern" || mode == "Kopieren")
            {
                VereinSpeichern();
            }
            else
            {
                Close();
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            // The check makes the handler do nothing while an edit is in progress and the button
            // is disabled.
            if (btnNeu.Enabled == true)
            {
                mode = "Neu";

                grpVereineDetails.Text = "Verein-Details";

                // Aktiviere Speichern-Button
                aktivierenSpeicherButton();
                // Aktiviere Textfelder
                aktiviereTextfelder();
                // Initialisiere Textfelder
                initialisiereTextfelder();
                txtVereinKurz.Focus();
            }
        }

        private void btnLöschen_Click(object sender, EventArgs e)
        {
            mode = "Löschen";

            // An empty short name marks the 'Ohne Verein' entry, which must stay.
            if (txtVereinKurz.Text.Length == 0)
            {
                MessageBox.Show("Den Eintrag 'Ohne Verein' darf nicht gelöscht werden!");
                return;
            }

            Verein verein = GlobalVars.DB.Verein.Single(v => v.Verein_ID == vereinsID);

            // The index is saved before the delete, because refreshForm later takes the row above
            // it.
            SpeichereRowIndexVonDataGridViewVereine();

            if (AnzahlVereinsMitglieder > 0)
            {
                MessageBox.Show("Verein kann nicht gelöscht werden, da noch " + AnzahlVereinsMitglieder + " Mitglieder zugeordnet sind.");
                mode = "Standard";
            }
            else
            {
                if (MessageBox.Show(
                    "Wirklich löchen?", "Löschen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    GlobalVars.DB.Verein.DeleteOnSubmit(verein);
                    GlobalVars.DB.SubmitChanges();
                }
                else
                {
                    mode = "Standard";
                }
            }

            // Buttons are re-enabled and the grid reloaded in every branch, including a refused
            // delete and a No answer; only after a delete does the selection move to the row above.
            deaktvierenSpeichernButton();
            refreshForm();
        }

        private void btnÄndern_Click(object sender, EventArgs e)
        {
            if (btnÄndern.Enabled == true)
            {
                mode = "Ändern";
                grpVereineDetails.Text = "Verein-Details";

                // Lets refreshForm return to the same row after the save or a cancel.
                SpeichereRowIndexVonDataGridViewVereine();

                // Aktiviere Speichern-Button
                aktivierenSpeicherButton();
                // Aktiviere Textfelder
                aktiviereTextfelder();
            }
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            // Copy keeps the field values shown; saving in this mode inserts them as a new record
            // and leaves the source record unchanged.
            mode = "Kopieren";
            grpVereineDetails.Text = "Verein-Details";
            SpeichereRowIndexVonDataGridViewVereine();

            // Aktiviere Speichern-Button
            aktivierenSpeicherButton();
            // Aktiviere Textfelder
            aktiviereTextfelder();

            txtVereinKurz.Focus();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            VereinSpeichern();
        }

        private void aktivierenSpeicherButton()
        {
            btnNeu.Enabled = false;
            btnÄndern.Enabled = false;
            btnLöschen.Enabled = false;
            btnKopieren.Enabled = false;
            btnSpeichern.Enabled = true;
            // The Cancel button is shown only while editing; ModeStandard hides it again.
            btnAbbruch.Visible = true;
        }

        private void deaktvierenSpeichernButton()
        {
            // Abbruch is not hidden here; ModeStandard does that.
            btnNeu.Enabled = true;
            btnÄndern.Enabled = true;
            btnLöschen.Enabled = true;
            btnKopieren.Enabled = true;
            btnSpeichern.Enabled = false;
        }

        private void aktiviereTextfelder()
        {
            txtBankName.ReadOnly = false;
            txtKontoInhaber.ReadOnly = false;
            txtKontoInhaberAnschrift.ReadOnly = false;
            txtKontoNummer.ReadOnly = false;
            txtBLZ.ReadOnly = false;
            txtIBAN.ReadOnly = false;
            txtBIC.ReadOnly = false;
            txtOrt.ReadOnly = false;
            txtPLZ.ReadOnly = false;
            txtStrasse.ReadOnly = false;
            txtTelefon.ReadOnly = false;
            txtVereinKurz.ReadOnly = false;
            txtVereinKZ.ReadOnly = false;
            txtVereinName.ReadOnly = false;

            txtBankName.BackColor = Color.Bisque;
            txtBLZ.BackColor = Color.Bisque;
            txtKontoInhaber.BackColor = Color.Bisque;
            txtKontoInhaberAnschrift.BackColor = Color.Bisque;
            txtKontoNummer.BackColor = Color.Bisque;
            txtIBAN.BackColor = Color.Bisque;
            txtBIC.BackColor = Color.Bisque;
            txtOrt.BackColor = Color.Bisque;
            txtPLZ.BackColor = Color.Bisque;
            txtStrasse.BackColor = Color.Bisque;
            // Telefon and RegNr. get a white background while the other editable boxes get Bisque.
            // Only the short name is checked when saving.
            txtTelefon.BackColor = Color.White;
            txtVereinKurz.BackColor = Color.Bisque;
            txtVereinKZ.BackColor = Color.White;
            txtVereinName.BackColor = Color.Bisque;
        }

        private void deaktiviereTextfelder()
        {
            txtBankName.ReadOnly = true;
            txtBLZ.ReadOnly = true;
            txtKontoInhaber.ReadOnly = true;
            txtKontoInhaberAnschrift.ReadOnly = true;
            txtKontoNummer.ReadOnly = true;
            txtIBAN.ReadOnly = true;
            txtBIC.ReadOnly = true;
            txtOrt.ReadOnly = true;
            txtPLZ.ReadOnly = true;
            txtStrasse.ReadOnly = true;
            txtTelefon.ReadOnly = true;
            txtVereinKurz.ReadOnly = true;
            txtVereinKZ.ReadOnly = true;
            txtVereinName.ReadOnly = true;

            txtBankName.BackColor = Color.LightGray;
            txtBLZ.BackColor = Color.LightGray;
            txtKontoInhaber.BackColor = Color.LightGray;
            txtKontoInhaberAnschrift.BackColor = Color.LightGray;
            txtKontoNummer.BackColor = Color.LightGray;
            txtIBAN.BackColor = Color.LightGray;
            txtBIC.BackColor = Color.LightGray;
            txtOrt.BackColor = Color.LightGray;
            txtPLZ.BackColor = Color.LightGray;
            txtStrasse.BackColor = Color.LightGray;
            txtTelefon.BackColor = Color.LightGray;
            txtVereinKurz.BackColor = Color.LightGray;
            txtVereinKZ.BackColor = Color.LightGray;
            txtVereinName.BackColor = Color.LightGray;
        }

        private void initialisiereTextfelder()
        {
            txtBankName.Text = string.Empty;
            txtBLZ.Text = string.Empty;
            txtKontoInhaber.Text = string.Empty;
            txtKontoInhaberAnschrift.Text = string.Empty;
            txtKontoNummer.Text = string.Empty;
            txtIBAN.Text = string.Empty;
            txtBIC.Text = string.Empty;
            txtOrt.Text = string.Empty;
            txtPLZ.Text = string.Empty;
            txtStrasse.Text = string.Empty;
            txtTelefon.Text = string.Empty;
            txtVereinKurz.Text = string.Empty;
            txtVereinKZ.Text = string.Empty;
            txtVereinName.Text = string.Empty;
        }

        private void VereinSpeichern()
        {
            // With an empty short name nothing is saved and the form stays in its editing mode.
            if (txtVereinKurz.Text.Length == 0)
            {
                return;
            }

            // A new record is written by NeuerVereinDatenSatz itself. After a New, refreshForm
            // reselects the last stored index, and because of the sort the new row need not be at
            // that index.
            if (mode == "Neu")
            {
                // Daten für den neuen Datensatz einlesen
                NeuerVereinDatenSatz();
            }
            else if (mode == "Ändern")
            {
                // Only changes the tracked entity; the SubmitChanges below writes it.
                VorhandenenVereinÄndern();
            }
            else if (mode == "Kopieren")
            {
                NeuerVereinDatenSatz();
                GlobalVars.DB.SubmitChanges();
            }
            // Writes the changes made in "Ändern" mode. In the other modes the record has already
            // been submitted.
            GlobalVars.DB.SubmitChanges();

            ModeStandard();
            // ModeStandard runs first, so refreshForm uses the plain stored index and not the row
            // above it.
            refreshForm();
        }

        private Verein NeuerVereinDatenSatz()
        {
            Verein verein = new Verein();
            verein.Verein_Kurz = txtVereinKurz.Text;
            verein.Verein_Name = txtVereinName.Text;
            verein.Verein_Strasse = txtStrasse.Text;
            verein.Verein_PLZ = txtPLZ.Text;
            verein.Verein_Ort = txtOrt.Text;
            verein.Verein_TelP = txtTelefon.Text;
            verein.Verein_KZ = txtVereinKZ.Text;
            verein.Verein_KtoNr = txtKontoNummer.Text;
            verein.Verein_BLZ = txtBLZ.Text;
            verein.Verein_IBAN = txtIBAN.Text;
            verein.Verein_BIC = txtBIC.Text;
            verein.Verein_Bankname = txtBankName.Text;
            verein.Verein_KontoInhaber = txtKontoInhaber.Text;
            verein.Verein_KI_Anschrift = txtKontoInhaberAnschrift.Text;
            GlobalVars.DB.Verein.InsertOnSubmit(verein);
            // Submitting here lets the code read Verein_ID back from the entity after the insert.
            // That value is kept in vereinsID.
            GlobalVars.DB.SubmitChanges();
            vereinsID = verein.Verein_ID;

            return verein;
        }

        private void VorhandenenVereinÄndern()
        {
            // Single throws unless exactly one club has the current vereinsID.
            Verein verein = GlobalVars.DB.Verein.Single(v => v.Verein_ID == vereinsID);
            verein.Verein_Kurz = txtVereinKurz.Text;
            verein.Verein_Name = txtVereinName.Text;
            verein.Verein_Strasse = txtStrasse.Text;
            verein.Verein_PLZ = txtPLZ.Text;
            verein.Verein_Ort = txtOrt.Text;
            verein.Verein_TelP = txtTelefon.Text;
            verein.Verein_KZ = txtVereinKZ.Text;
            verein.Verein_KtoNr = txtKontoNummer.Text;
            verein.Verein_BLZ = txtBLZ.Text;
            verein.Verein_IBAN = txtIBAN.Text;
            verein.Verein_BIC = txtBIC.Text;
            verein.Verein_Bankname = txtBankName.Text;
            verein.Verein_KontoInhaber = txtKontoInhaber.Text;
            verein.Verein_KI_Anschrift = txtKontoInhaberAnschrift.Text;
        }

        private void ModeStandard()
        {
            // Setting "Standard" also keeps a following refreshForm from taking the row above the
            // stored index.
            mode = "Standard";
            btnAbbruch.Visible = false;
            deaktiviereTextfelder();
            deaktvierenSpeichernButton();
        }

        private void SpeichereRowIndexVonDataGridViewVereine()
        {
            // Stored globally and read by refreshForm after the grid has been reloaded.
            GlobalVars.VereinsRowIndex = dgvVereine.CurrentRow.Index;
        }

        private void txtBIC_TextChanged(object sender, EventArgs e)
        {
        }

        private void dgvVereine_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs before the focused control sees the key. Returning true stops the key from
            // going any further, so these shortcuts work even while a text box has focus.
            if (keyData == (Keys.Control | Keys.N))
            {
                // control-N is the "new button"
                this.btnNeu.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.L))
            {
                // Ctrl+L starts a delete, which still shows the member check and the Yes/No
                // question.
                this.btnLöschen.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                this.btnSpeichern.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.K))
            {
                this.btnKopieren.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.A))
            {
                this.btnAbbruch.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.O))
            {
                this.btnOK.PerformClick();
                return true;
            }

            // All other keys are handled in the usual way.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
