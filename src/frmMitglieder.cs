/*
 * Lists all persons in a grid, shows the selected person's details and club membership, and
 * creates, edits or deletes a Person together with its Mitglied row through the shared
 * GlobalVars.DB context. Every reload goes through refreshForm: it fills the combo boxes, rebinds
 * the grid, restores the saved row position and returns to standard mode. Selecting that row
 * raises dgvMitglieder_SelectionChanged, which loads the details and sets personenID. The mode
 * field links the button handlers to MitgliedSpeichern and refreshForm: Neu and Ändern unlock the
 * fields, while a save, delete or cancel ends in standard mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    /// <summary>
    /// Persons and their club membership: one Mitglied row per person, with club and function.
    /// </summary>
    public partial class frmMitglieder : Form
    {
        /// <summary>
        /// Holds "Neu", "Ändern", "Löschen" or "Standard", as in frmVereine.
        /// </summary>
        private string mode = string.Empty;
        /// <summary>
        /// ID of the selected person; only SelectionChanged sets it, and edit, delete and save read
        /// it.
        /// </summary>
        private int personenID;
        /// <summary>
        /// Grid row saved before Ändern or Löschen so that refreshForm can select it again; it
        /// starts at 0, so the first load selects the first row.
        /// </summary>
        private int personenRowIndex;

        public frmMitglieder()
        {
            InitializeComponent();
            // Pers_Sex is written from and matched against these two items through SelectedItem.
            cbxSex.Items.AddRange(new object[] { "m", "w" });
        }

        private void frmMitglieder_Load(object sender, EventArgs e)
        {
            refreshForm();
        }

        private void loadDataForGridView()
        {
            // The columns take the names of the projected properties, which the lines below and
            // SelectionChanged address by string.
            dgvMitglieder.DataSource = from p in GlobalVars.DB.Person
                                       orderby p.NameGesamt
                                       select new { p.Pers_ID, p.NameGesamt, p.Pers_GebDat, p.Pers_Ort };
            // The ID column stays in the grid, only hidden, because SelectionChanged reads it.
            dgvMitglieder.Columns["Pers_ID"].Visible = false;
            dgvMitglieder.Columns["NameGesamt"].HeaderText = "Name";
            dgvMitglieder.Columns["Pers_GebDat"].HeaderText = "Geburtsdatum";
            dgvMitglieder.Columns["Pers_Ort"].HeaderText = "Ort";
            grpMitglieder.Text = "Mitglieder: " + dgvMitglieder.RowCount;
            // Set on every reload, so the global flag follows the current row count.
            GlobalVars.TabPersonIstLeer = (dgvMitglieder.RowCount == 0);
        }

        /// <summary>
        /// Clubs by Verein_Kurz (the empty entry is 'Ohne Verein') and the functions by name.
        /// </summary>
        private void ermitteleVereineUndFunktionen()
        {
            // Both boxes are cleared first because refreshForm refills them on every reload.
            cbxVerein.Items.Clear();
            foreach (string verein in from v in GlobalVars.DB.Verein select v.Verein_Kurz)
            {
                // Trimmed, because SelectionChanged selects by the trimmed short name and an
                // untrimmed item would not match.
                cbxVerein.Items.Add(verein.Trim());
            }
            cbxFunktion.Items.Clear();
            // Ordered by ID, so initialisiereTextfelder's index 0 is the function with the lowest
            // ID.
            foreach (string funktion in from f in GlobalVars.DB.Funktion orderby f.Funktion_ID select f.Funktion_Name)
            {
                cbxFunktion.Items.Add(funktion);
            }
        }

        private void refreshForm()
        {
            // The combo boxes are filled first: binding the grid selects a row and shows its club.
            ermitteleVereineUndFunktionen();
            loadDataForGridView();
            // Setting Position on this manager moves the grid's current row; for example, deleting
            // the person in row 3 saves index 3, and position 2 is selected.
            CurrencyManager currency_manager = (CurrencyManager)this.BindingContext[dgvMitglieder.DataSource, dgvMitglieder.DataMember];
            // After a delete the saved index points past the removed row, so the row above it is
            // selected.
            if (mode == "Löschen")
            {
                currency_manager.Position = personenRowIndex - 1;
            }
            else
            {
                currency_manager.Position = personenRowIndex;
            }
            // ModeStandard resets mode, so the Löschen check above must run before it.
            ModeStandard();

            // An empty table leaves no person to edit or delete, so only Neu stays usable.
            if (dgvMitglieder.RowCount == 0)
            {
                initialisiereTextfelder();
                btnÄndern.Enabled = false;
                btnLöschen.Enabled = false;
                return;
            }
            // Selecting the row raises SelectionChanged, which fills the detail fields.
            dgvMitglieder.Rows[currency_manager.Position].Selected = true;
        }

        private void dgvMitglieder_SelectionChanged(object sender, EventArgs e)
        {
            // During rebinding or clearing there may be no single selected row; the details are
            // then left as they are.
            if (dgvMitglieder.SelectedRows.Count != 1) return;

            personenID = (int)dgvMitglieder.SelectedRows[0].Cells["Pers_ID"].Value;
            Person person = GlobalVars.DB.Person.Single(p => p.Pers_ID == personenID);

            grpMitgliederDetails.Text = "Mitglieder-Details, Personen-ID: " + person.Pers_ID;
            txtName.Text = person.Pers_Name;
            txtVorname.Text = person.Pers_Vorname;
            // The "d" format uses the current culture, as does the Convert.ToDateTime parse on
            // save and validation.
            txtGebDat.Text = person.Pers_GebDat == null ? string.Empty : Convert.ToDateTime(person.Pers_GebDat).ToString("d");
            cbxSex.SelectedItem = person.Pers_Sex;
            txtStrasse.Text = person.Pers_Strasse;
            txtPLZ.Text = person.Pers_PLZ;
            txtOrt.Text = person.Pers_Ort;
            txtTelP.Text = person.Pers_TelP;
            txtTelM.Text = person.Pers_TelM;
            txtEMail.Text = person.Pers_EMail;
            txtBank.Text = person.Pers_Bank;
            txtIBAN.Text = person.Pers_IBAN;
            txtBIC.Text = person.Pers_BIC;
            // Only a status of 1 counts as active.
            chkAktiv.Checked = (person.Pers_Status == 1);
            lblStatusDatum.Text = person.Pers_StatusDatum == null ? string.Empty : "seit " + Convert.ToDateTime(person.Pers_StatusDatum).ToString("d");

            // If the person has no Mitglied row, the club and function boxes keep their previous
            // selection.
            Mitglied mitglied = GlobalVars.DB.Mitglied.SingleOrDefault(m => m.Pers_ID == personenID);
            if (mitglied != null)
            {
                // Read by ID: a loaded association would lock the row's Verein_ID and Funktion_ID.
                cbxVerein.SelectedItem = GlobalVars.DB.Verein.Single(v => v.Verein_ID == mitglied.Verein_ID).Verein_Kurz.Trim();
                cbxFunktion.SelectedItem = GlobalVars.DB.Funktion.Single(f => f.Funktion_ID == mitglied.Funktion_ID).Funktion_Name;
            }
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            if (btnNeu.Enabled == true)
            {
                // In Neu mode personenID still holds the last selection, but MitgliedSpeichern
                // does not read it then.
                mode = "Neu";
                grpMitgliederDetails.Text = "Mitglieder-Details";
                aktivierenSpeicherButton();
                FelderFreigeben(true);
                initialisiereTextfelder();
                txtName.Focus();
            }
        }

        private void btnÄndern_Click(object sender, EventArgs e)
        {
            if (btnÄndern.Enabled == true)
            {
                mode = "Ändern";
                // Saved so that the edited person is selected again after the save.
                SpeichereRowIndexVonDataGridViewMitglieder();
                aktivierenSpeicherButton();
                FelderFreigeben(true);
            }
        }

        /// <summary>
        /// A person still referenced by an event, a participation or a travel cost is refused by
        /// the database; the message is shown and the person kept.
        /// </summary>
        private void btnLöschen_Click(object sender, EventArgs e)
        {
            mode = "Löschen";
            Person person = GlobalVars.DB.Person.Single(p => p.Pers_ID == personenID);
            SpeichereRowIndexVonDataGridViewMitglieder();

            if (MessageBox.Show("Wirklich löschen?", "Löschen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Materialised, so that the same rows can be reinserted if the submit fails.
                var mitglieder = GlobalVars.DB.Mitglied.Where(m => m.Pers_ID == personenID).ToList();
                GlobalVars.DB.Mitglied.DeleteAllOnSubmit(mitglieder);
                GlobalVars.DB.Person.DeleteOnSubmit(person);
                try
                {
                    // Memberships and person are deleted in one submit.
                    GlobalVars.DB.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Inserting a row that waits for its delete takes the delete back.
                    GlobalVars.DB.Person.InsertOnSubmit(person);
                    GlobalVars.DB.Mitglied.InsertAllOnSubmit(mitglieder);
                    MessageBox.Show("Mitglied kann nicht gelöscht werden: " + ex.Message);
                    // The person stays, so the reload must not move up a row.
                    mode = "Standard";
                }
            }
            else
            {
                mode = "Standard";
            }
            // After a successful delete, mode is still Löschen, so refreshForm selects the row
            // above.
            deaktvierenSpeichernButton();
            refreshForm();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            MitgliedSpeichern();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            // Unsaved input is discarded: the reload refills the fields from the database.
            ModeStandard();
            refreshForm();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // In an edit mode the first OK saves, and a second OK then closes the form.
            if (mode == "Neu" || mode == "Ändern")
            {
                MitgliedSpeichern();
            }
            else
            {
                Close();
            }
        }

        private void MitgliedSpeichern()
        {
            // Without a family name the save is ignored, as frmVereine does without a short name.
            if (txtName.Text.Length == 0)
            {
                return;
            }

            Person person;
            Mitglied mitglied;
            // Existing rows are loaded through the context, so the assignments below are written
            // by the final SubmitChanges; Single throws if the person has no Mitglied row.
            if (mode == "Neu")
            {
                person = new Person();
                mitglied = new Mitglied();
            }
            else
            {
                person = GlobalVars.DB.Person.Single(p => p.Pers_ID == personenID);
                mitglied = GlobalVars.DB.Mitglied.Single(m => m.Pers_ID == personenID);
            }
            person.Pers_Name = txtName.Text;
            person.Pers_Vorname = txtVorname.Text;
            // NameGesamt is stored; the lists and filters of the other forms read it.
            person.NameGesamt = txtName.Text + ", " + txtVorname.Text;
            // An empty box stores null; txtGebDat_Validating keeps any other text parseable.
            person.Pers_GebDat = txtGebDat.Text.Length == 0 ? (DateTime?)null : Convert.ToDateTime(txtGebDat.Text);
            // A missing selection becomes an empty string, because Convert.ToString returns one
            // for null.
            person.Pers_Sex = Convert.ToString(cbxSex.SelectedItem);
            person.Pers_Strasse = txtStrasse.Text;
            person.Pers_PLZ = txtPLZ.Text;
            person.Pers_Ort = txtOrt.Text;
            person.Pers_TelP = txtTelP.Text;
            person.Pers_TelM = txtTelM.Text;
            person.Pers_EMail = txtEMail.Text;
            person.Pers_Bank = txtBank.Text;
            person.Pers_IBAN = txtIBAN.Text;
            person.Pers_BIC = txtBIC.Text;
            int status = chkAktiv.Checked ? 1 : 0;
            // The status date changes only with the status; re-saving an active person keeps the
            // old date.
            if (person.Pers_Status != status)
            {
                person.Pers_Status = status;
                person.Pers_StatusDatum = DateTime.Today;
            }

            string vereinKurz = Convert.ToString(cbxVerein.SelectedItem);
            string funktionName = Convert.ToString(cbxFunktion.SelectedItem);
            // Club and function are looked up by their displayed text; First throws if no row
            // matches.
            mitglied.Verein_ID = GlobalVars.DB.Verein.Where(v => v.Verein_Kurz == vereinKurz).Select(v => v.Verein_ID).First();
            mitglied.Funktion_ID = GlobalVars.DB.Funktion.Where(f => f.Funktion_Name == funktionName).Select(f => f.Funktion_ID).First();

            if (mode == "Neu")
            {
                // The person is stored first, so that its membership can take the new ID.
                GlobalVars.DB.Person.InsertOnSubmit(person);
                GlobalVars.DB.SubmitChanges();
                mitglied.Pers_ID = person.Pers_ID;
                GlobalVars.DB.Mitglied.InsertOnSubmit(mitglied);
            }
            // In Ändern mode this single submit writes both the person and the membership; in Neu
            // mode it inserts the membership.
            GlobalVars.DB.SubmitChanges();

            // The reload selects personenRowIndex unchanged, which after Neu is the last saved
            // index, not necessarily the new person.
            ModeStandard();
            refreshForm();
        }

        private void txtGebDat_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The text is converted only as a test; an empty box is allowed.
                if (txtGebDat.Text.Length > 0) Convert.ToDateTime(txtGebDat.Text);
            }
            catch
            {
                MessageBox.Show(" Bitte gültiges Datum eingeben!");
                // Cancelling keeps the focus in the box until the date parses or the box is
                // emptied.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// While editing, only Speichern and Abbruch act, so the selection cannot be deleted or
        /// replaced mid-edit.
        /// </summary>
        private void aktivierenSpeicherButton()
        {
            btnNeu.Enabled = false;
            btnÄndern.Enabled = false;
            btnLöschen.Enabled = false;
            btnSpeichern.Enabled = true;
            btnAbbruch.Visible = true;
        }

        /// <summary>
        /// Abbruch stays visible here; only ModeStandard hides it.
        /// </summary>
        private void deaktvierenSpeichernButton()
        {
            btnNeu.Enabled = true;
            btnÄndern.Enabled = true;
            btnLöschen.Enabled = true;
            btnSpeichern.Enabled = false;
        }

        private void FelderFreigeben(bool bearbeiten)
        {
            // Only direct children of the details group are switched: text boxes become read-only,
            // combo boxes and the checkbox are disabled, and the background colour shows which
            // state is active.
            foreach (Control control in grpMitgliederDetails.Controls)
            {
                if (control is TextBox) ((TextBox)control).ReadOnly = !bearbeiten;
                if (control is ComboBox || control is CheckBox) control.Enabled = bearbeiten;
                if (!(control is Label)) control.BackColor = bearbeiten ? Color.Bisque : Color.LightGray;
            }
        }

        /// <summary>
        /// A new person starts active, without a club ('Ohne Verein') and as a plain member.
        /// </summary>
        private void initialisiereTextfelder()
        {
            foreach (Control control in grpMitgliederDetails.Controls)
            {
                if (control is TextBox) control.Text = string.Empty;
            }
            cbxSex.SelectedIndex = -1;
            // The empty entry is the club shown as 'Ohne Verein'.
            cbxVerein.SelectedItem = string.Empty;
            cbxFunktion.SelectedIndex = cbxFunktion.Items.Count > 0 ? 0 : -1;
            chkAktiv.Checked = true;
            lblStatusDatum.Text = string.Empty;
        }

        private void ModeStandard()
        {
            mode = "Standard";
            btnAbbruch.Visible = false;
            FelderFreigeben(false);
            deaktvierenSpeichernButton();
        }

        private void SpeichereRowIndexVonDataGridViewMitglieder()
        {
            // refreshForm disables Ändern and Löschen when the grid is empty, so a current row
            // exists whenever they call this.
            personenRowIndex = Convert.ToInt32(dgvMitglieder.CurrentRow.Index);
        }
    }
}
