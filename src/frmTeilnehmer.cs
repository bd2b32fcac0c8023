using System;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    public partial class frmTeilnehmer : Form
    {
        #region Variablen

        /// <summary>
        /// Shared scratch value overwritten by AuswahlMitglied and löscheTeilnehmer; it carries no
        /// state between calls.
        /// </summary>
        int personenID;
        int iVerein_ID;

        /// <summary>
        /// True while a club is chosen for the list; the Flag fields below only suppress the nested
        /// SelectedIndexChanged call.
        /// </summary>
        bool FilterMitglieder;
        bool FilterTeilnehmer;

        bool FilterMitgliedFlag;
        bool FilterTeilnehmerFlag;

        string SelectedMitgliederVerein = string.Empty;
        string SelectedTeilnehmerVerein = string.Empty;

        string VereinKurzName;

        #endregion


        #region Methoden

        public frmTeilnehmer()
        {
            InitializeComponent();
            lblAnzahlVereine.Text = "";
        }

        /// <summary>
        /// Ermittlele Mitglieder, die noch nicht Teilnehmer sind.
        /// </summary>
        private void loadDataForListBoxMitglieder()
        {
            //Ausgabe in der Listbox mitglieder
            lbxMitglieder.Items.Clear();
            // Refilling the club combo box clears its selection, so the filtered branch below must
            // restore it from SelectedMitgliederVerein.
            VereinKurzName = ermitteleAlleVereine();

            int iAnzahlNichtTeilnehmer;

            if (!FilterMitglieder)
            {
                // An empty filter text matches every name. Only this unfiltered branch restricts
                // to Pers_Status == 1.
                // Persons are compared by ID, so a member who shares the full name of a
                // participant stays listed. Duplicate names collapse into one list entry, which
                // AuswahlMitglied hands to one person at a time.
                var query = from p in GlobalVars.DB.Person
                            where p.NameGesamt.StartsWith(txtFilterMitglieder.Text)
                                  && p.Pers_Vorname.StartsWith(txtFilterVornameMitglieder.Text)
                                  && p.Pers_Status == 1
                                  && !GlobalVars.DB.Teilnahme.Any(t => t.Pers_ID == p.Pers_ID && t.Ver_ID == GlobalVars.VeranstaltungsID)
                            select p.NameGesamt;

                var qNichtTN = query.Distinct();


                // Count() and the later foreach each run the query against the database.
                iAnzahlNichtTeilnehmer = qNichtTN.Count();
                lblAnzNichtTN.Text = Convert.ToString(iAnzahlNichtTeilnehmer);

                // Redrawing is suspended and the wait cursor shown only above 500 entries; smaller
                // lists are filled directly.
                bool ListBoxDisableFlag = (iAnzahlNichtTeilnehmer > 500);
                if (ListBoxDisableFlag == true)
                {
                    lbxMitglieder.BeginUpdate();
                    this.Cursor = Cursors.WaitCursor;
                }

                foreach (var element in qNichtTN)
                {
                    lbxMitglieder.Items.Add(element);
                }
                if (ListBoxDisableFlag == true)
                {
                    lbxMitglieder.EndUpdate();
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                cbxVereinMitglieder.SelectedIndex =
                         cbxVereinMitglieder.FindStringExact(SelectedMitgliederVerein);

                var qVereinsID = from v in GlobalVars.DB.Verein
                                 where v.Verein_Kurz == SelectedMitgliederVerein
                                 select v.Verein_ID;

                // Keeps the last matching ID; if no club matches, iVerein_ID still holds the value
                // from the previous call.
                foreach (var i in qVereinsID)
                {
                    iVerein_ID = i;
                }

                var queryMitglieder = from p in GlobalVars.DB.Person
                                      join m in GlobalVars.DB.Mitglied on p.Pers_ID equals m.Pers_ID
                                      where m.Verein_ID == iVerein_ID
                                      && p.NameGesamt.StartsWith(txtFilterMitglieder.Text)
                                      && p.Pers_Vorname.StartsWith(txtFilterVornameMitglieder.Text)
                                      && !GlobalVars.DB.Teilnahme.Any(t => t.Pers_ID == p.Pers_ID && t.Ver_ID == GlobalVars.VeranstaltungsID)
                                      select p.NameGesamt;

                var qNichtTeilnehmer = queryMitglieder.Distinct();

                iAnzahlNichtTeilnehmer = qNichtTeilnehmer.Count();

                lblAnzNichtTN.Text = Convert.ToString(iAnzahlNichtTeilnehmer);

                bool ListBoxDisableFlag = (iAnzahlNichtTeilnehmer > 500);

                lbxMitglieder.Items.Clear();
                
                if (ListBoxDisableFlag == true)
                {
                    lbxMitglieder.BeginUpdate();
                    this.Cursor = Cursors.WaitCursor;
                }

                foreach (var item in qNichtTeilnehmer)
                {
                    lbxMitglieder.Items.Add(item);
                }

                if (ListBoxDisableFlag == true)
                {
                    lbxMitglieder.EndUpdate();
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Ermittle die Teilnehmer der Veranstaltung.
        /// </summary>
        private void loadDataForListBoxTeilnehmer()
        {
            //Ausgabe in der Listbox Teilnehmer
            lbxTeilnehmer.Items.Clear();
            // Refilling the club combo box clears its selection, so the filtered branch below
            // restores it from SelectedTeilnehmerVerein.
            cbxVereinsTeilnehmer.Items.Clear();
            foreach (var element in from v in GlobalVars.DB.Verein select v.Verein_Kurz)
            {
                cbxVereinsTeilnehmer.Items.Add(element.Trim());
            }

            var query = from p in GlobalVars.DB.Person
                        join t in GlobalVars.DB.Teilnahme on p.Pers_ID equals t.Pers_ID
                        where t.Ver_ID == GlobalVars.VeranstaltungsID
                              && p.NameGesamt.StartsWith(txtFilterTeilnehmer.Text)
                              && p.Pers_Vorname.StartsWith(txtFilterVornameTeilnehmer.Text)
                        select p;

            if (FilterTeilnehmer)
            {
                cbxVereinsTeilnehmer.SelectedIndex =
                         cbxVereinsTeilnehmer.FindStringExact(SelectedTeilnehmerVerein);

                foreach (var i in from v in GlobalVars.DB.Verein
                                  where v.Verein_Kurz == SelectedTeilnehmerVerein
                                  select v.Verein_ID)
                {
                    iVerein_ID = i;
                }

                query = from p in query
                        join m in GlobalVars.DB.Mitglied on p.Pers_ID equals m.Pers_ID
                        where m.Verein_ID == iVerein_ID
                        select p;
            }

            var qTeilnehmer = query.Select(p => p.NameGesamt);
            lblAnzTN.Text = Convert.ToString(qTeilnehmer.Count());
            foreach (var element in qTeilnehmer)
            {
                lbxTeilnehmer.Items.Add(element);
            }
        }

        /// <summary>
        /// Teilnehmer der Veranstaltung mit Name und Geburtsdatum in der Tabelle.
        /// </summary>
        private void loadDataForGridView()
        {
            dgvTeilnehmer.DataSource = from p in GlobalVars.DB.Person
                                       join t in GlobalVars.DB.Teilnahme on p.Pers_ID equals t.Pers_ID
                                       where t.Ver_ID == GlobalVars.VeranstaltungsID
                                       orderby p.NameGesamt
                                       select new { p.Pers_ID, p.NameGesamt, p.Pers_GebDat };
            // Column 0 keeps the ID hidden, as in the other grids.
            dgvTeilnehmer.Columns["Pers_ID"].Visible = false;
            dgvTeilnehmer.Columns["NameGesamt"].HeaderText = "Name";
            dgvTeilnehmer.Columns["Pers_GebDat"].HeaderText = "Geburtsdatum";
        }

        /// <summary>
        /// Frontend nach InputEingabe aktualisieren
        /// </summary>
        private void refreshForm()
        {
            loadDataForListBoxMitglieder();
            loadDataForListBoxTeilnehmer();
            loadDataForGridView();

            lblVeranstaltungsTitel.Text = GlobalVars.VeranstaltungsTitel;

        }

        #endregion


        #region alle Events

        private void frmTeilnehmer_Load(object sender, EventArgs e)
        {
            refreshForm();
        }

        /// <summary>
        /// Abfragen von personendaten-Daten aus Listbox Mitgliedern und Ausgabe in Listbox Teilnehmer
        /// </summary>
        private void btnAuswahlTeilnehmer_Click(object sender, EventArgs e)
        {
            string sauswahl;
            bool AlleMitglieder = false;

            //
            // Auswahl der Mitglieder in den Teilnehmer
            //
            while (lbxMitglieder.SelectedItems.Count > 0)
            {
                //Get first Selected item in ListBox
                sauswahl = lbxMitglieder.SelectedItems[0].ToString();
                AuswahlMitglied(sauswahl, AlleMitglieder);

            }
            //
            //Speicher Teilnehmern in der DB 
            //
            submitDBChanges();
            refreshForm();
        }


        private void btnAllesTeilnehmer_Click(object sender, EventArgs e)
        {
            //
            //  Abfrage zur Sicherheit
            //
            if (MessageBox.Show("Wirklich alle zuordnen?", "Alles Teilnehmer?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Both lists are frozen during the bulk insert and released before the refresh
                // repopulates them.
                lbxMitglieder.BeginUpdate();
                lbxTeilnehmer.BeginUpdate();

                this.Cursor = Cursors.WaitCursor;

                bool AlleMitglieder = true;
                // The list is being enumerated here, so AuswahlMitglied is called with
                // AlleMitglieder = true and must not remove items.
                foreach (string sauswahl in lbxMitglieder.Items)
                {
                    AuswahlMitglied(sauswahl, AlleMitglieder);
                }

                //
                //Speicher Teilnehmern in der DB 
                //
                submitDBChanges();

                lbxMitglieder.EndUpdate();
                lbxTeilnehmer.EndUpdate();

                this.Cursor = Cursors.Default;

                refreshForm();
            }

        }

        /// <summary>
        /// Daten Teilnehemer vorbereiten für Teilnehmer Tabelle
        /// </summary>
        private void AuswahlMitglied(string Auswahl, bool AlleMitglieder)
        {
            Teilnahme teilnehmer = new Teilnahme();

            teilnehmer.Ver_ID = GlobalVars.VeranstaltungsID;
            teilnehmer.Ver_Funktion = null;
            teilnehmer.Beitrag = null;
            teilnehmer.Erm = null;

            //
            // Abfrage der ausgewählten Person
            //
            var qPerson = from p in GlobalVars.DB.Person
                          where p.NameGesamt == Auswahl
                                && !GlobalVars.DB.Teilnahme.Any(t => t.Pers_ID == p.Pers_ID && t.Ver_ID == GlobalVars.VeranstaltungsID)
                          select p;

            // The event start is turned into text and back at the comparison below, so both
            // conversions use the current culture's date format.
            string sVeranstdatum = Convert.ToString(GlobalVars.DB.Veranstaltung.Single(v => v.Ver_ID == GlobalVars.VeranstaltungsID).Ver_Beginn);

            // If several persons who do not take part yet share this full name, each pass
            // overwrites Pers_ID and only the last one is inserted; the name stays in the member
            // list for the others.
            foreach (var i in qPerson)
            {
                teilnehmer.Pers_ID = Convert.ToInt32(i.Pers_ID);

                personenID = i.Pers_ID; 

                // The membership with the highest function counts; a person without a Mitglied row
                // counts as a plain member.
                var qMitglied = (from m in GlobalVars.DB.Mitglied
                                where m.Pers_ID == personenID
                                orderby m.Funktion_ID descending
                                select m).FirstOrDefault();

                // A participant is marked "M" only when Funktion_ID is above 1 and the computed
                // value is strictly greater than MaximalAlter; with MaximalAlter 26, 27 is marked
                // and 26 is not. Otherwise Ver_Funktion stays null.
                if (qMitglied != null && qMitglied.Funktion_ID > 1)
                {
                    if( Datumsfunktionen.berechneAlter(Convert.ToDateTime(i.Pers_GebDat),Convert.ToDateTime(sVeranstdatum)) > GlobalVars.MaximalAlter)
                    {
                        teilnehmer.Ver_Funktion = "M";
                    }
                }
            }

            // In single mode deselecting the entry moves the caller's selection loop on to the
            // next selected one.
            if (AlleMitglieder == false)
            {
                lbxMitglieder.SetSelected(lbxMitglieder.SelectedIndices[0], false);
            }

            // Only queued; nothing is written until submitDBChanges calls SubmitChanges.
            GlobalVars.DB.Teilnahme.InsertOnSubmit(teilnehmer);
        }


        private void btnLöscheTeilnehmer_Click(object sender, EventArgs e)
        {
            TeilnehmerLöschen();
        }

        private void TeilnehmerLöschen()
        {
            string Auswahl;
            //
            // Löschen von Persondaten in Listbox teilnehmer
            //
            while (lbxTeilnehmer.SelectedItems.Count > 0)
            {
                Auswahl = lbxTeilnehmer.SelectedItems[0].ToString();
                //
                // Ermitteln der PersID zur Person im Teilnehmer
                //
                var query = (from p in GlobalVars.DB.Person
                             where p.NameGesamt == Auswahl
                             select p.Pers_ID);

                löscheTeilnehmer(query);

            }
            submitDBChanges();
            refreshForm();
        }

        private void btnLöscheAlleTeilnehmer_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Wirklich alle löschen?", "Alle Teilnehmer löschen?", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                lbxMitglieder.BeginUpdate();
                lbxTeilnehmer.BeginUpdate();

                this.Cursor = Cursors.WaitCursor;

                // Selecting every entry lets TeilnehmerLöschen process the whole list with its
                // selection loop.
                for (int i = 0; i < lbxTeilnehmer.Items.Count; i++)
                {
                    lbxTeilnehmer.SetSelected(i, true);
                }                

                TeilnehmerLöschen();

                lbxMitglieder.EndUpdate();
                lbxTeilnehmer.EndUpdate();

                this.Cursor = Cursors.Default;

                refreshForm();
            }
        }

        /// <summary>
        /// Daten von Teilnehmer A- Entfernen aus der Teilnahme 
        /// </summary>
        private void löscheTeilnehmer(IQueryable<int> qry)
        {
            foreach (var i in qry)
            {
                personenID = Convert.ToInt32(i);

                //
                // Überprüfen, ob der TN der Leiter der Veranstaltung ist -> Verhindere Löschen
                //
                var qVeranstLeiter = (from v in GlobalVars.DB.Veranstaltung
                                      where v.Ver_ID == GlobalVars.VeranstaltungsID
                                      select v).Single();

                if (personenID == qVeranstLeiter.Leiter_ID)
                {
                    MessageBox.Show("Der Leiter der Veranstaltung kann nicht gelöscht werden!");
                    // Only the leader is deselected, so the caller's loop goes on with the entries
                    // selected after him.
                    lbxTeilnehmer.SetSelected(lbxTeilnehmer.SelectedIndices[0], false);
                }
                else
                {
                    //
                    // Auswählen des zulöschenden TN
                    //
                    var TeilnehmerLöschen = from teilnehmer in GlobalVars.DB.Teilnahme
                                            where teilnehmer.Pers_ID == personenID
                                            where teilnehmer.Ver_ID == GlobalVars.VeranstaltungsID
                                            select teilnehmer;

                    foreach (var teilnehmer in TeilnehmerLöschen)
                    {
                        GlobalVars.DB.Teilnahme.DeleteOnSubmit(teilnehmer);
                    }

                    try
                    {
                        // Deselects the first selected entry, assumed to be the one just matched. An
                        // exception is shown, and the queued deletes remain.
                        lbxTeilnehmer.SetSelected(lbxTeilnehmer.SelectedIndices[0], false);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Daten der Teilnehmer auf der DB speichern 
        /// </summary>
        private void submitDBChanges()
        {
            try
            {
                // A failure is shown, and a new context drops the changes that failed, so the
                // refresh that the callers make shows what is stored.
                GlobalVars.DB.SubmitChanges();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
            }
        }


        /// <summary>
        /// Schließe Form
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Filterfunktionen

        /// <summary>
        /// Alle Vereine aus der Verein Tabelle einlesen
        /// </summary>
        private string ermitteleAlleVereine()
        {
            var query = from v in GlobalVars.DB.Verein
                        select v.Verein_Kurz.ToString();
            string vereinKurz = string.Empty;

            cbxVereinMitglieder.Items.Clear();

            foreach (var element in query)
            {
                vereinKurz = element.Trim();
                cbxVereinMitglieder.Items.Add(vereinKurz);
            }

            vereinKurz = cbxVereinMitglieder.SelectedIndex.ToString();
            return vereinKurz;

        }


        private void cbxVereinMitgliedSelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloading re-selects the club in this combo box and raises this event again; the
            // flag makes that nested call only reset itself instead of reloading a second time.
            if (FilterMitgliedFlag == false)
            {
                FilterMitglieder = true;
                FilterMitgliedFlag = true;
                rbFilterMitgliederAus.Checked = false;
                SelectedMitgliederVerein = Convert.ToString(cbxVereinMitglieder.SelectedItem);
                loadDataForListBoxMitglieder();
            }
            else
            {
                FilterMitgliedFlag = false;
            }
        }

        private void rbFilterMitgliederAus_Enter(object sender, EventArgs e)
        {
            // FindStringExact("") yields -1 unless an empty entry exists, which clears the
            // selection. That change can raise the combo box's handler and switch the filter on,
            // so the flags must be reset after this line.
            cbxVereinMitglieder.SelectedIndex = cbxVereinMitglieder.FindStringExact("");

            FilterMitglieder = false;
            FilterMitgliedFlag = false;
            rbFilterMitgliederAus.Checked = true;
            loadDataForListBoxMitglieder();

        }

        private void MitgliederFilterTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxMitglieder();
        }

        private void TeilnehmerFilterTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxTeilnehmer();
        }

        private void MitgliederVornameTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxMitglieder();
        }

        private void TeilnehmerVornameFilterTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxTeilnehmer();
        }


        private void txtFilterVereinMitgliedTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxMitglieder();
        }

        private void txtVereinFilterTeilnehmerTextChanged(object sender, EventArgs e)
        {
            loadDataForListBoxTeilnehmer();
        }

        private void cbxVereinsTeilnehmer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FilterTeilnehmerFlag == false)
            {
                FilterTeilnehmer = true;
                FilterTeilnehmerFlag = true;
                rbFilterTeilnehmerAus.Checked = false;
                SelectedTeilnehmerVerein = Convert.ToString(cbxVereinsTeilnehmer.SelectedItem);
                loadDataForListBoxTeilnehmer();
            }
            else
            {
                FilterTeilnehmerFlag = false;
            }
        }

        private void rbFilterTeilnehmerAus_Enter(object sender, EventArgs e)
        {
            // Same order as for the members filter: clear the combo box first, then reset the
            // flags it may have set.
            cbxVereinsTeilnehmer.SelectedIndex = cbxVereinsTeilnehmer.FindStringExact("");
            FilterTeilnehmer = false;
            FilterTeilnehmerFlag = false;
            rbFilterTeilnehmerAus.Checked = true;
            loadDataForListBoxTeilnehmer();
        }
        #endregion

        /// <summary>
        /// Name und Geb-Datum sind in sepaeraten Spalten- Eigenschaft Hide.
        /// </summary>
        private void dgvTeilnehmer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                MessageBox.Show("Name");
            }
            if (e.ColumnIndex == 2)
            {
                MessageBox.Show("Geburtsdatum");
            }
        }


        #endregion


        /// <summary>
        /// To avoid weird sounds when pressing ctrl + o on frmTeilnehmer, override ProcessCmdKey
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled so it is not passed on to the focused
            // control.
            if (keyData == (Keys.O | Keys.Control))
            {
                btnOK.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }



}
