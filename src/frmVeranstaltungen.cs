/*
 * Lists events in a grid, latest begin first, and shows the selected event's details: leader,
 * club, dates, staff plan numbers, finance totals, participant counts by sex, and participants by
 * age band. It also lets the user create, copy, change and delete events and mark one as active.
 * The string field mode drives the workflow: button handlers set it, VeranstaltungSpeichern reads
 * it to choose between insert and update, and refreshForm reads it to decide which grid row to
 * select after rebinding. All data access goes through the shared context GlobalVars.DB.
 * refreshForm rebinds the grid, the grid's SelectionChanged fills every detail control, and that
 * handler also writes the recomputed actual counts back to the database. Edit modes make the
 * fields writable and colour them Bisque, and ModeStandard locks them again and turns them gray.
 */
namespace KanuControl_40
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    public partial class frmVeranstaltungen : Form
    {
        #region Membervariablen
        /// <summary>
        /// Ver_ID of the grid row that is selected, set by dgvVeranstaltung_SelectionChanged.
        /// Delete, update, copy and the finance lookup all act on this ID, so each of them depends
        /// on a row having been selected first.
        /// </summary>
        int SelectedVeranstaltungsID;
        /// <summary>
        /// Number of events. loadDataForGridView sets it from the grid row count and
        /// SelectionChanged sets it from the database. btnLöschen_Click sets it to 0 after the last
        /// event is deleted, and refreshForm then treats the table as empty.
        /// </summary>
        int AnzahlVeranstaltungen;
        /// <summary>
        /// Copied from GlobalVars.VeranstaltungsLeiter_ID when editing starts. The update branch of
        /// VeranstaltungSpeichern overwrites it with the new leader's Pers_ID when the leader
        /// changes.
        /// </summary>
        int OrgVeranstaltungsleiterID;
        /// <summary>
        /// Starts as "Start" so that the first refreshForm jumps to the active event instead of
        /// using a saved row index.
        /// </summary>
        string mode = "Start";
        /// <summary>
        /// Trimmed full name of the selected event's leader. btnÄndern_Click selects it again after
        /// it has reloaded the complete person list.
        /// </summary>
        string Veranstaltungsleiter = string.Empty;
        /// <summary>
        /// Short name of the selected event's club. btnÄndern_Click selects it again in cbxVerein
        /// after reloading all clubs.
        /// </summary>
        string vereins_Name_Org = string.Empty;
        #endregion
        #region Konstruktor
        /// <summary>
        /// Only builds the controls and wires their handlers; frmVeranstaltungen_Load loads the
        /// data.
        /// </summary>
        public frmVeranstaltungen()
        {
            InitializeComponent();
        }
        #endregion

        #region Bearbeitung von 
        #region DatensatzOperationen
        /// <summary>
        /// Binds the grid to an inner join of events and clubs on Verein_ID, so an event without a
        /// matching club row does not appear. The method can set GlobalVars.TabVeranstaltungIstLeer
        /// to true when no rows come back, but it never sets the flag to false.
        /// </summary>
        void loadDataForGridView()
        {
            this.dgvVeranstaltung.DataSource = (from v in GlobalVars.DB.Veranstaltung

                                                join verein in GlobalVars.DB.Verein on v.Verein_ID equals verein.Verein_ID
                                                orderby v.Ver_Beginn descending
                                                select new
                                                {
                                                    // Ver_ID and Ver_Aktiv are bound but hidden.
                                                    // SelectionChanged reads Ver_ID and
                                                    // aufAktiveVeranstaltungPruefen reads Ver_Aktiv, so
                                                    // both columns must stay in the projection.
                                                    v.Ver_ID,
                                                    v.Ver_Aktiv,
                                                    verein.Verein_Kurz,
                                                    v.Ver_Titel,
                                                    v.Ver_PLZ,
                                                    v.Ver_Ort,
                                                    v.Ver_Beginn,
                                                    v.Ver_Ende
                                                });

            // AllowUserToAddRows is false, so RowCount holds only data rows and has no extra empty
            // new-row line.
            AnzahlVeranstaltungen = dgvVeranstaltung.RowCount;
            if (AnzahlVeranstaltungen == 0)
                GlobalVars.TabVeranstaltungIstLeer = true;
            // Columns are looked up by the property names of the anonymous type above. Renaming a
            // projected property makes Columns[...] return null, and the property access then
            // throws.
            SpaltenImDataGridVeranstaltungFestlegen();
        }

        private void SpaltenImDataGridVeranstaltungFestlegen()
        {
            dgvVeranstaltung.Columns["Ver_ID"].Visible = false;
            dgvVeranstaltung.Columns["Ver_Aktiv"].Visible = false;
            dgvVeranstaltung.Columns["Verein_Kurz"].HeaderText = "Verein";
            dgvVeranstaltung.Columns["Verein_Kurz"].Width = 70;
            dgvVeranstaltung.Columns["Ver_Titel"].HeaderText = "Veranstaltung";
            dgvVeranstaltung.Columns["Ver_Titel"].Width = 180;
            dgvVeranstaltung.Columns["Ver_PLZ"].HeaderText = "PLZ";
            dgvVeranstaltung.Columns["Ver_PLZ"].Width = 40;
            dgvVeranstaltung.Columns["Ver_Ort"].HeaderText = "Ort";
            dgvVeranstaltung.Columns["Ver_Beginn"].HeaderText = "Beginn";
            dgvVeranstaltung.Columns["Ver_Beginn"].Width = 70;
            dgvVeranstaltung.Columns["Ver_Ende"].HeaderText = "Ende";
            dgvVeranstaltung.Columns["Ver_Ende"].Width = 70;
            // Replaces the 8.25 pt font from the designer cell style with 8 pt for the data cells.
            dgvVeranstaltung.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8);
            
        }

        /// <summary>
        /// When the table is not flagged empty, this enables the buttons, rebinds the grid and
        /// moves the current row to a position that depends on mode. Afterwards ModeStandard
        /// returns the form to view state. When the table is flagged empty, it disables every
        /// button except Neu and locks the fields, which leaves Neu as the only way to create the
        /// first event.
        /// </summary>
        void refreshForm()
        {
            if (GlobalVars.TabVeranstaltungIstLeer == false)
            {
                btnAktiveVeranstaltung.Enabled = true;
                btnÄndern.Enabled = true;
                btnLöschen.Enabled = true;
                btnSpeichern.Enabled = true;
                btnKopieren.Enabled = true;

                loadDataForGridView();
                // The CurrencyManager of the grid's binding; setting its Position moves the
                // current row of the bound list.
                CurrencyManager cm = (CurrencyManager)this.BindingContext[dgvVeranstaltung.DataSource, dgvVeranstaltung.DataMember];
               if (mode == "Start")
               {
                  // Only on the first load: the position goes to the event marked active. The mode
                  // then becomes "Standard" so that later refreshes use the saved row index
                  // instead.
                  aufAktiveVeranstaltungPruefen(cm);
                  mode = "Standard";
               }
               else if (mode == "Löschen")
               {
                  // After a delete, the saved index belongs to the removed row, so the position
                  // steps back one. For example, deleting the row at index 3 leaves the row at
                  // index 2 selected.
                  cm.Position = GlobalVars.VeranstaltungsRowIndex - 1;
                  mode = "Standard";
               }
               else
               {
                  // Covers "Standard", "Neu", "Ändern" and "Kopieren": the row index saved before
                  // the operation is selected again.
                  cm.Position = GlobalVars.VeranstaltungsRowIndex;
               }
               try
               {
                  // Rows[cm.Position] throws when the grid is empty or the index is out of range.
                  // The empty catch swallows this so that the form still opens.
                  dgvVeranstaltung.Rows[cm.Position].Selected = true;
               }
               catch { }
               ModeStandard();
               // This is reached after btnLöschen_Click has set the count to 0 for the last
               // deleted event. The table is then flagged empty and the detail fields are cleared.
               if (AnzahlVeranstaltungen == 0)
               {
                  GlobalVars.TabVeranstaltungIstLeer = true;
                  initialisiereTextfelder();
               }                
            }
            else
            {
                btnAktiveVeranstaltung.Enabled = false;
                btnÄndern.Enabled = false;
                btnKopieren.Enabled = false;
                btnLöschen.Enabled = false;
                btnSpeichern.Enabled = false;
                deaktiviereTextfelder();

            }
        }

        /// <summary>
        /// Scans the rows from the top and stops at the first row whose Ver_Aktiv, uppercased,
        /// equals "JA", so "Ja", "ja" and "JA" all match. It stores that row's index in
        /// GlobalVars.VeranstaltungsRowIndex and moves cm to it. If no row matches, both the
        /// position and the stored index stay unchanged. Convert.ToString turns a null cell into an
        /// empty string, so a null cell simply does not match.
        /// </summary>
        private void aufAktiveVeranstaltungPruefen(CurrencyManager cm)
        {
            foreach (DataGridViewRow row in dgvVeranstaltung.Rows)
            {
                if (Convert.ToString(row.Cells["Ver_Aktiv"].Value).ToUpper() == "JA")
                {
                    GlobalVars.VeranstaltungsRowIndex = row.Index;
                    cm.Position = GlobalVars.VeranstaltungsRowIndex;
                    break;
                }
            }
        }

        /// <summary>
        /// The first refreshForm runs while mode is still "Start", which selects the active event.
        /// </summary>
        private void frmVeranstaltungen_Load(object sender, EventArgs e)
        {
            refreshForm();
        }

#endregion
        #region BearbeitungsOperationen

        /// <summary>
        /// Fills all detail controls when exactly one row is selected. MultiSelect is off, so the
        /// only other case is no selection, and then the two combo boxes are cleared. Besides
        /// displaying the event, it recomputes the actual participant counts and saves them with
        /// SubmitChanges. Selecting a row therefore writes to the database and also sends any other
        /// pending changes held in GlobalVars.DB.
        /// </summary>
        private void dgvVeranstaltung_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvVeranstaltung.SelectedRows.Count == 1)
            {
                // The hidden Ver_ID cell is unboxed straight to int.
                SelectedVeranstaltungsID = (int)dgvVeranstaltung.SelectedRows[0].Cells["Ver_ID"].Value;
                AnzahlVeranstaltungen = GlobalVars.DB.Veranstaltung.Select(ver => ver.Ver_ID).Count();

               // Reloads the full entity because the grid projection holds only the list columns.
               // Single throws if the ID no longer exists.
               Veranstaltung veranstaltung = GlobalVars.DB.Veranstaltung.Single(v1 => v1.Ver_ID == SelectedVeranstaltungsID);
                grbVeranstaltungsDetail.Text = "Veranstaltung: " + veranstaltung.Ver_ID;

                // Expects Ver_Aktiv to be set, because ToUpper is called on it directly.
                if (veranstaltung.Ver_Aktiv.ToUpper() == "JA")
                    cbxVAktiv.Checked = true;
                else
                    cbxVAktiv.Checked = false;

                txtVTitel.Text = veranstaltung.Ver_Titel;
                txtVPLZ.Text = veranstaltung.Ver_PLZ;
                txtVOrt.Text = veranstaltung.Ver_Ort;
                txtVLand.Text = veranstaltung.Ver_Land;
                // "d" and "t" are the current culture's short date and short time patterns.
                // VeranstaltungSpeichern parses the same texts back with DateTime.Parse and
                // TimeSpan.Parse under that culture.
                txtVBeginn.Text = Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("d");
                txtVBeginnUhrZeit.Text = Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("t");
                // The year of this begin date fixes the reference date used for the age
                // calculation further down.
                GlobalVars.VeranstDatum = Convert.ToDateTime(veranstaltung.Ver_Beginn);
                txtVEnde.Text = Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("d");
                txtVEndeUhrZeit.Text = Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("t");

               // When several persons match, the last name wins. When none match,
               // Veranstaltungsleiter keeps the name from the previously selected event.
               foreach (string name in from p in GlobalVars.DB.Person
                                       where p.Pers_ID == veranstaltung.Leiter_ID
                                       select p.NameGesamt.ToString())
                {
                    Veranstaltungsleiter = name.Trim();
                }

                // While viewing, the box holds only the current leader. btnÄndern_Click and
                // btnNeu_Click load the full list.
                cbxPerson.Items.Clear();
                cbxPerson.Items.Add(Veranstaltungsleiter);
                cbxPerson.SelectedIndex = 0;

                txt_MitarbeiterMaennl_Plan.Text = Convert.ToString(veranstaltung.Ver_MitarbeiterMaennl_Plan);

                txt_MitarbeiterWeibl_Plan.Text = Convert.ToString(veranstaltung.Ver_MitarbeiterWeibl_Plan);
                txt_MitarbeiterSumme_Plan.Text = Convert.ToString(veranstaltung.Ver_MitarbeiterSumme_Plan);
                // Stays empty when no club has this Verein_ID, and the box then shows one empty
                // entry.
                string verein_Name = string.Empty;

               foreach (string vrow in from verein in GlobalVars.DB.Verein
                                       where verein.Verein_ID == veranstaltung.Verein_ID
                                       select verein.Verein_Kurz.ToString())
                {
                    verein_Name = vrow;

                }
                cbxVerein.Items.Clear();
                cbxVerein.Items.Add(verein_Name);
                cbxVerein.SelectedIndex = 0;
                vereins_Name_Org = verein_Name;

               // Single throws when the event has no Finanzen row or more than one. The catch then
               // blanks the four totals instead of showing stale values.
               try
               {
                  Finanzen f = GlobalVars.DB.Finanzen.Single(f1 => f1.Ver_ID == SelectedVeranstaltungsID);
                  // "{0:f}" gives fixed-point with two decimals and the culture's decimal
                  // separator, so 1234.5 appears as 1234.50 or 1234,50.
                  txt_GesamtKosten_PLan.Text = string.Format("{0:f}", f.GesamtKosten_Plan);
                  txt_GesamtEinnahmen_Plan.Text = string.Format("{0:f}", f.GesamtEinnahmen_PLan);
                  txt_GesamtKosten_Ist.Text = string.Format("{0:f}", f.GesamtKosten_Ist);
                  txt_GesamtEinnahmen_Ist.Text = string.Format("{0:f}", f.GesamtEinnahmen_Ist);
               }
               catch
               {
                  txt_GesamtKosten_PLan.Text = "";
                  txt_GesamtEinnahmen_Plan.Text = "";
                  txt_GesamtKosten_Ist.Text = "";
                  txt_GesamtEinnahmen_Ist.Text = "";
               }
               
                int nr = 0;
              // LJP_Pos_ID selects the type radio button using the same numbers that
              // VeranstaltungSpeichern writes. Any value outside 1 to 5 leaves all five unchecked,
              // because they are all cleared first.
              nr = Convert.ToInt32(veranstaltung.LJP_Pos_ID);

              rbtJugenderholung.Checked = false;
                rbBildung.Checked = false;
                rbtFreizeitmassnahme.Checked = false;
                rbtFM_ohneÜbernachtung.Checked = false;
                rbtGrossveranstaltung.Checked = false;
                switch (nr)
                {
                    case (1):
                        rbtGrossveranstaltung.Checked = true;
                        break;
                    case (2):
                        rbBildung.Checked = true;
                        break;
                    case (3):
                        rbtFreizeitmassnahme.Checked = true;
                        break;
                    case (4):
                        rbtJugenderholung.Checked = true;
                        break;
                    case (5):
                        rbtFM_ohneÜbernachtung.Checked = true;
                        break;
                }

                // Concatenating with "" turns a null value into empty text instead of throwing.
                txtPlanMännlich.Text = "" + veranstaltung.Ver_PlanMaennl;
                txtPlanWeiblich.Text = "" + veranstaltung.Ver_PlanWeibl;
                txtPlanGesamt.Text = Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_PlanWeibl);

                // Persons joined with their Teilnahme rows for this event. The count in the group
                // box title includes everyone, including the leader row that every new event gets,
                // and is not limited by age.
                var query = GlobalVars.DB.Person.Join(
                /* inner */  GlobalVars.DB.Teilnahme, p => p.Pers_ID, t => t.Pers_ID, (p, t) => new { p, t })
                    .Where(h => h.t.Ver_ID == SelectedVeranstaltungsID).Select(h => h.p);
                int countParticipants = query.Count();
                grbAnzahlTeilnehmer.Text = "Anzahl Teilnehmer: " + Convert.ToString(countParticipants);

                int intWeibl = 0;
                int intMaennl = 0;
                int age = 0;
                // Ages are taken on the first day of the event's begin year, not on the begin date
                // itself, using Datumsfunktionen.berechneAlter.
                DateTime DatumFix = new DateTime(GlobalVars.VeranstDatum.Year, 1, 1);
                foreach (Person p in query)
                {
                    age = Datumsfunktionen.berechneAlter(Convert.ToDateTime(p.Pers_GebDat), DatumFix);
                    // Only participants whose age lies inclusively between GlobalVars.MindestAlter
                    // and GlobalVars.MaximalAlter count towards the actual numbers.
                    if (age >= GlobalVars.MindestAlter && age <= GlobalVars.MaximalAlter)
                    {
                        // "W", in either case, counts as female. Any other value, including an
                        // empty or null Pers_Sex, counts as male.
                        if (Convert.ToString(p.Pers_Sex).ToUpper() == "W")
                            intWeibl++;
                        else
                            intMaennl++;
                    }
                }

                txtIstMännlich.Text = intMaennl.ToString();
                txtIstWeiblich.Text = intWeibl.ToString();
                txtIstGesamt.Text = Convert.ToString(intMaennl + intWeibl);

                // Stores the recomputed counts on the event, so the database follows the current
                // participant list each time the row is shown.
                veranstaltung.Ver_IstMaennl = intMaennl;
                veranstaltung.Ver_IstWeibl = intWeibl;
                GlobalVars.DB.SubmitChanges();



                // Index 1 collects the female sums and index 2 the male sums, matching the rows
                // that SetAltersFeld reads for the W and M boxes. Index 0 is not used.
                int[] iRow = new int[3];
                // The code reads row 1 as female and row 2 as male. Column 0 feeds "< 6", columns
                // 1 to 5 feed "6-10", columns 6 to 12 feed the single years 11 to 17, columns 13
                // to 15 feed "18-20", columns 16 to 21 feed "21-26", and column 22 feeds "> 26".
                // The array must therefore have at least 3 rows and 23 columns.
                int[,] verteilung = Datumsfunktionen.AltersVerteilungErmitteln(SelectedVeranstaltungsID);

                SetAltersFeld(1, 0, verteilung, ref txtWKleiner6);
                SetAltersFeld(2, 0, verteilung, ref txtMKleiner6);
                SetAltersFeldSumme(0, verteilung, ref txtKleiner6Gesamt);

                // Adds columns 1 to 5 for each sex. For example, female values 1, 0, 2, 0, 0 give
                // 3.
                for (int i = 1; i < 3; i++)
                {
                    for (int j = 1; j < 6; j++)
                    {
                        iRow[i] = iRow[i] + verteilung[i, j];
                    }
                }
                // A zero is shown as an empty box, the same rule that SetAltersFeld applies to
                // single columns.
                if (iRow[1] == 0)
                    txtW6bis10.Text = "";
                else
                    txtW6bis10.Text = Convert.ToString(iRow[1]);
                if (iRow[2] == 0)
                    txtM6bis10.Text = "";
                else
                    txtM6bis10.Text = Convert.ToString(iRow[2]);

                int iZeile = iRow[1] + iRow[2];
                if (iZeile == 0)
                    txt6bis10Gesamt.Text = "";
                else
                    txt6bis10Gesamt.Text = Convert.ToString(iZeile);

                SetAltersFeld(1, 6, verteilung, ref txtW11);
                SetAltersFeld(2, 6, verteilung, ref txtM11);
                SetAltersFeldSumme(6, verteilung, ref txt11Gesamt);

                SetAltersFeld(1, 7, verteilung, ref txtW12);
                SetAltersFeld(2, 7, verteilung, ref txtM12);
                SetAltersFeldSumme(7, verteilung, ref txt12Gesamt);

                SetAltersFeld(1, 8, verteilung, ref txtW13);
                SetAltersFeld(2, 8, verteilung, ref txtM13);
                SetAltersFeldSumme(8, verteilung, ref txt13Gesamt);

                SetAltersFeld(1, 9, verteilung, ref txtW14);
                SetAltersFeld(2, 9, verteilung, ref txtM14);
                SetAltersFeldSumme(9, verteilung, ref txt14Gesamt);

                SetAltersFeld(1, 10, verteilung, ref txtW15);
                SetAltersFeld(2, 10, verteilung, ref txtM15);
                SetAltersFeldSumme(10, verteilung, ref txt15Gesamt);

                SetAltersFeld(1, 11, verteilung, ref txtW16);
                SetAltersFeld(2, 11, verteilung, ref txtM16);
                SetAltersFeldSumme(11, verteilung, ref txt16Gesamt);

                SetAltersFeld(1, 12, verteilung, ref txtW17);
                SetAltersFeld(2, 12, verteilung, ref txtM17);
                SetAltersFeldSumme(12, verteilung, ref txt17Gesamt);


                // The sums must be reset before the array is reused for the next band, otherwise
                // the 6-10 totals would carry over.
                iRow[1] = 0; iRow[2] = 0;
                for (int i = 1; i < 3; i++)
                {
                    // Columns 13 to 15 form the 18-20 band.
                    for (int j = 13; j < 16; j++)
                    {
                        iRow[i] = iRow[i] + verteilung[i, j];
                    }
                }
                if (iRow[1] == 0)
                    txtW18bis20.Text = "";
                else
                    txtW18bis20.Text = Convert.ToString(iRow[1]);
                if (iRow[2] == 0)
                    txtM18bis20.Text = "";
                else
                    txtM18bis20.Text = Convert.ToString(iRow[2]);
                iZeile = iRow[1] + iRow[2];
                if (iZeile == 0)
                    txt18bis20Gesamt.Text = "";
                else
                    txt18bis20Gesamt.Text = Convert.ToString(iZeile);

                iRow[1] = 0; iRow[2] = 0;
                for (int i = 1; i < 3; i++)
                {
                    // Columns 16 to 21, six in all, form the 21-26 band.
                    for (int j = 16; j < 22; j++)
                    {
                        iRow[i] = iRow[i] + verteilung[i, j];
                    }
                }
                if (iRow[1] == 0)
                    txtW21bis26.Text = "";
                else
                    txtW21bis26.Text = Convert.ToString(iRow[1]);
                if (iRow[2] == 0)
                    txtM21bis26.Text = "";
                else
                    txtM21bis26.Text = Convert.ToString(iRow[2]);
                iZeile = iRow[1] + iRow[2];
                if (iZeile == 0)
                    txt21bis26Gesamt.Text = "";
                else
                    txt21bis26Gesamt.Text = Convert.ToString(iZeile);

                // Column 22 holds everyone above 26 and is shown directly without summing.
                if (verteilung[1, 22] == 0)
                    txtWgroesser26.Text = "";
                else
                    txtWgroesser26.Text = Convert.ToString(verteilung[1, 22]);

                if (verteilung[2, 22] == 0)
                    txtMgroesser26.Text = "";
                else
                    txtMgroesser26.Text = Convert.ToString(verteilung[2, 22]);
                iZeile = verteilung[1, 22] + verteilung[2, 22];
                if (iZeile == 0)
                    txtgroesser26Gesamt.Text = "";
                else
                    txtgroesser26Gesamt.Text = Convert.ToString(iZeile);
                // Locks the fields again. Selecting another row while editing therefore leaves the
                // edit state without saving.
                ModeStandard();
            }
            else
            {
                cbxVerein.Items.Clear();
                cbxPerson.Items.Clear();
            }
        }

        /// <summary>
        /// Writes the sum of both sexes for one column, or leaves the box empty when the sum is 0.
        /// For example, 2 female and 3 male give "5".
        /// </summary>
        private void SetAltersFeldSumme(int j1, int[,] verteilung, ref TextBox tBoxSumme) {
            tBoxSumme.Text = "";
            if (verteilung[1, j1] + verteilung[2, j1] > 0)
            {
                tBoxSumme.Text = Convert.ToString((verteilung[1, j1] + verteilung[2, j1]));
            }
        }
        /// <summary>
        /// Writes one cell of the distribution; zero or a negative value leaves the box empty.
        /// </summary>
        private void SetAltersFeld(int i1, int j1, int[,] verteilung, ref TextBox tBox)
        {
            tBox.Text = "";
            if (verteilung[i1,j1] > 0)
            {
                tBox.Text = Convert.ToString(verteilung[i1,j1]);
            }
        }

        /// <summary>
        /// Opens the event's own fields for input and colours them Bisque. The finance totals are
        /// handled separately by aktiviere_Textfelder_GesamtFinanzen, so Neu and Kopieren can leave
        /// them locked.
        /// </summary>
        private void aktiviereTextfelder()
        {
            txtVTitel.ReadOnly = false;
            txtVPLZ.ReadOnly = false;
            txtVOrt.ReadOnly = false;
            txtVLand.ReadOnly = false;
            txtVBeginn.ReadOnly = false;
            txtVBeginnUhrZeit.ReadOnly = false;
            txtVEnde.ReadOnly = false;
            txtVEndeUhrZeit.ReadOnly = false;
            txt_MitarbeiterMaennl_Plan.ReadOnly = false;
            txt_MitarbeiterWeibl_Plan.ReadOnly = false;

            cbxVAktiv.Enabled = true;
            rbtFreizeitmassnahme.Enabled = true;
            rbtFM_ohneÜbernachtung.Enabled = true;
            rbtGrossveranstaltung.Enabled = true;
            rbBildung.Enabled = true;
            rbtJugenderholung.Enabled = true;
            txtPlanMännlich.Enabled = true;
            txtPlanWeiblich.Enabled = true;
            txt_MitarbeiterMaennl_Plan.Enabled = true;
            txt_MitarbeiterWeibl_Plan.Enabled = true;

            cbxVAktiv.BackColor = System.Drawing.Color.Bisque;
            txtVTitel.BackColor = System.Drawing.Color.Bisque;
            txtVPLZ.BackColor = System.Drawing.Color.Bisque;
            txtVOrt.BackColor = System.Drawing.Color.Bisque;
            txtVLand.BackColor = System.Drawing.Color.Bisque;
            txtVBeginn.BackColor = System.Drawing.Color.Bisque;
            txtVBeginnUhrZeit.BackColor = System.Drawing.Color.Bisque;
            txtVEnde.BackColor = System.Drawing.Color.Bisque;
            txtVEndeUhrZeit.BackColor = System.Drawing.Color.Bisque;

            cbxPerson.BackColor = System.Drawing.Color.Bisque;
            cbxVerein.BackColor = System.Drawing.Color.Bisque;
            txtPlanMännlich.BackColor = System.Drawing.Color.Bisque;
            txtPlanWeiblich.BackColor = System.Drawing.Color.Bisque;
            txt_MitarbeiterMaennl_Plan.BackColor = System.Drawing.Color.Bisque;
            txt_MitarbeiterWeibl_Plan.BackColor = System.Drawing.Color.Bisque;
            grpVeranstaltungsArt.BackColor = System.Drawing.Color.Bisque;
 
        }
        /// <summary>
        /// Enabling these read-only boxes lets their Click handler, grbFinanzen_Enter, fire and
        /// open the finance dialog. Only btnÄndern_Click calls this method.
        /// </summary>
        private void aktiviere_Textfelder_GesamtFinanzen()
        {
            txt_GesamtEinnahmen_Ist.Enabled = true;
            txt_GesamtEinnahmen_Plan.Enabled = true;
            txt_GesamtKosten_Ist.Enabled = true;
            txt_GesamtKosten_PLan.Enabled = true;
            txt_GesamtKosten_PLan.BackColor = System.Drawing.Color.Bisque;
            txt_GesamtEinnahmen_Plan.BackColor = System.Drawing.Color.Bisque;
            txt_GesamtKosten_Ist.BackColor = System.Drawing.Color.Bisque;
            txt_GesamtEinnahmen_Ist.BackColor = System.Drawing.Color.Bisque;
        }
        /// <summary>
        /// Reverses aktiviereTextfelder and also locks the finance boxes. The staff plan boxes are
        /// disabled here but their ReadOnly flag is left as it is.
        /// </summary>
        private void deaktiviereTextfelder()
        {
            txtVTitel.ReadOnly = true;
            txtVPLZ.ReadOnly = true;
            txtVOrt.ReadOnly = true;
            txtVLand.ReadOnly = true;
            txtVBeginn.ReadOnly = true;
            txtVBeginnUhrZeit.ReadOnly = true;
            txtVEnde.ReadOnly = true;
            txtVEndeUhrZeit.ReadOnly = true;
           
            cbxVAktiv.Enabled = false;
            rbtFreizeitmassnahme.Enabled = false;
            rbtFM_ohneÜbernachtung.Enabled = false;
            rbtGrossveranstaltung.Enabled = false;
            rbBildung.Enabled = false;
            rbtJugenderholung.Enabled = false;
            txtPlanMännlich.Enabled = false;
            txtPlanWeiblich.Enabled = false;
            txt_MitarbeiterMaennl_Plan.Enabled = false;
            txt_MitarbeiterWeibl_Plan.Enabled = false;
            deaktiviere_TextfelderGesamtfinanzen();

            cbxVAktiv.BackColor = System.Drawing.Color.LightGray;
            txtVTitel.BackColor = System.Drawing.Color.LightGray;
            txtVPLZ.BackColor = System.Drawing.Color.LightGray;
            txtVOrt.BackColor = System.Drawing.Color.LightGray;
            txtVLand.BackColor = System.Drawing.Color.LightGray;
            txtVBeginn.BackColor = System.Drawing.Color.LightGray;
            txtVBeginnUhrZeit.BackColor = System.Drawing.Color.LightGray;
            txtVEnde.BackColor = System.Drawing.Color.LightGray;
            txtVEndeUhrZeit.BackColor = System.Drawing.Color.LightGray;

            cbxPerson.BackColor = System.Drawing.Color.LightGray;
            cbxVerein.BackColor = System.Drawing.Color.LightGray;
            txtPlanMännlich.BackColor = System.Drawing.Color.LightGray;
            txtPlanWeiblich.BackColor = System.Drawing.Color.LightGray;
            txt_MitarbeiterMaennl_Plan.BackColor = System.Drawing.Color.LightGray;
            txt_MitarbeiterWeibl_Plan.BackColor = System.Drawing.Color.LightGray;
            grpVeranstaltungsArt.BackColor = System.Drawing.Color.Transparent;
        }
        private void deaktiviere_TextfelderGesamtfinanzen()
        {
            txt_GesamtEinnahmen_Ist.Enabled = false;
            txt_GesamtEinnahmen_Plan.Enabled = false;
            txt_GesamtKosten_Ist.Enabled = false;
            txt_GesamtKosten_PLan.Enabled = false;
            txt_GesamtKosten_PLan.BackColor = System.Drawing.Color.LightGray;
            txt_GesamtEinnahmen_Plan.BackColor = System.Drawing.Color.LightGray;
            txt_GesamtKosten_Ist.BackColor = System.Drawing.Color.LightGray;
            txt_GesamtEinnahmen_Ist.BackColor = System.Drawing.Color.LightGray;
        }
        /// <summary>
        /// Puts the detail fields into the state for a new event: texts are empty, the plan counts
        /// are "0", Freizeitmaßnahme is preselected and the active box is unchecked but usable. The
        /// combo boxes are not touched; the ermittele methods fill them.
        /// </summary>
        private void initialisiereTextfelder()
        {

            txtVTitel.Text = string.Empty;
            txtVPLZ.Text = string.Empty;
            txtVOrt.Text = string.Empty;
            txtVLand.Text = string.Empty;
            txtVBeginn.Text = string.Empty;
            txtVBeginnUhrZeit.Text = string.Empty;
            txtVEnde.Text = string.Empty;
            txtVEndeUhrZeit.Text = string.Empty;
            // The box is enabled again a few lines below, so its net state is enabled and
            // unchecked.
            cbxVAktiv.Enabled = false;

            // The default type is saved as LJP_Pos_ID 3 unless the user picks another one.
            rbtFreizeitmassnahme.Checked = true ;
            rbtFM_ohneÜbernachtung.Checked = false;
            rbtGrossveranstaltung.Checked = false;
            rbBildung.Checked = false;
            rbtJugenderholung.Checked = false;
            txtPlanMännlich.Text = "0";
            txtPlanWeiblich.Text = "0";
            txtPlanGesamt.Text = string.Empty;
            txtIstMännlich.Text = "0";
            txtIstWeiblich.Text = "0";
            txtIstGesamt.Text = string.Empty;
            cbxVAktiv.Enabled = true;
            cbxVAktiv.Checked = false;
            txt11Gesamt.Text = ""; 
            txt12Gesamt.Text = ""; 
            txt13Gesamt.Text = "";

            txtWKleiner6.Text = "";
            txtW6bis10.Text = "";
            txtW11.Text = "";
            txtW12.Text = "";
            txtW13.Text = "";
            txtW14.Text = "";
            txtW15.Text = "";
            txtW16.Text = "";
            txtW17.Text = "";
            txtW18bis20.Text = "";
            txtW21bis26.Text = "";
            txtWgroesser26.Text = "";

            txtMKleiner6.Text = "";
            txtM6bis10.Text = "";
            txtM11.Text = ""; txtM12.Text = ""; txtM13.Text = ""; txtM14.Text = ""; txtM15.Text = "";
            txtM16.Text = ""; txtM17.Text = ""; txtM18bis20.Text = ""; txtM21bis26.Text = "";
            txtMgroesser26.Text = "";
            txtKleiner6Gesamt.Text = ""; 
            txt6bis10Gesamt.Text = "";
            txt11Gesamt.Text = "";
            txt12Gesamt.Text = "";
            txt13Gesamt.Text = "";
            txt14Gesamt.Text = "";
            txt15Gesamt.Text = "";
            txt16Gesamt.Text = "";
            txt17Gesamt.Text = "";
            txt18bis20Gesamt.Text = "";
            txt21bis26Gesamt.Text = "" ;
            txtgroesser26Gesamt.Text = "" ;

            // Starting with "0" lets Convert.ToInt32 succeed in VeranstaltungSpeichern even when
            // the user never touches these boxes.
            txt_MitarbeiterMaennl_Plan.Text = "0";
            txt_MitarbeiterWeibl_Plan.Text = "0";
            txt_MitarbeiterSumme_Plan.Text = "0";

            txt_GesamtEinnahmen_Ist.Text = string.Empty;
            txt_GesamtEinnahmen_Plan.Text = string.Empty;
            txt_GesamtKosten_Ist.Text = string.Empty;
            txt_GesamtKosten_PLan.Text = string.Empty;

        }
        #endregion


        #region ActionPerformedOperationen
        /// <summary>
        /// Order matters. The fields are cleared after they are unlocked, the finance boxes are
        /// locked again because aktiviereTextfelder leaves them alone, and the two lists are
        /// reloaded last so they hold all persons and clubs with their default selections.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            if (btnNeu.Enabled == true)
            {
              mode = "Neu";
              aktivierenSpeicherButton();
              aktiviereTextfelder();
              initialisiereTextfelder();
              deaktiviere_TextfelderGesamtfinanzen();
              ermitteleAlleJugendLeiter();
              ermitteleAlleVereine();
              txtVTitel.Focus();
            }
        }

        /// <summary>
        /// Counts the event's Teilnahme rows. More than one blocks the delete. With zero or one,
        /// the user is asked to confirm, and the event and those rows are removed in a single
        /// SubmitChanges.
        /// </summary>
        private void btnLöschen_Click(object sender, EventArgs e)
        {
            mode = "Löschen";
            var query = GlobalVars.DB.Teilnahme
                .Where(t => t.Ver_ID == SelectedVeranstaltungsID)
                .Select(t => t);

            int AnzahlMiteinerBeteiligtenPersonen = query.Count();

            Veranstaltung v = GlobalVars.DB.Veranstaltung.Single(ver => ver.Ver_ID == SelectedVeranstaltungsID);
            // The current row index is saved before any change, because refreshForm in "Löschen"
            // mode selects the row just before it.
            SpeichereRowIndexVonDataGridViewVeranstaltung();

            if (AnzahlMiteinerBeteiligtenPersonen > 1)
            {
                MessageBox.Show(" Veranstaltung kann nicht gelöscht werden, da noch " +
                        AnzahlMiteinerBeteiligtenPersonen + " Teilnehmer zugeordnet sind.");
                // With mode back at "Standard", refreshForm selects the same row again instead of
                // the one above it.
                mode = "Standard";
            }
            else
            {
                if (MessageBox.Show("Wirklich löchen?",
                                    "Löschen?",
                                    MessageBoxButtons.YesNo)
                                  == DialogResult.Yes)
                {
                    GlobalVars.DB.Veranstaltung.DeleteOnSubmit(v);
                    foreach (var t in query)
                    {
                        GlobalVars.DB.Teilnahme.DeleteOnSubmit(t);
                    }
 			        GlobalVars.DB.SubmitChanges();
                    // After the last event is deleted, a count of 0 makes refreshForm flag the
                    // table empty and clear the fields.
                    if (AnzahlVeranstaltungen == 1)
                        AnzahlVeranstaltungen = 0;
                }
                else
                {
                    mode = "Standard";
                }
            }
            deaktvierenSpeichernButton();
            refreshForm();
        }

        /// <summary>
        /// Remembers the leader and the row index, unlocks the fields including the finance boxes,
        /// and reloads the full person and club lists. It then selects the event's current leader
        /// and club again.
        /// </summary>
        private void btnÄndern_Click(object sender, EventArgs e)
        {
            if (btnÄndern.Enabled == true)
            {
              mode = "Ändern";
              OrgVeranstaltungsleiterID = GlobalVars.VeranstaltungsLeiter_ID;
              SpeichereRowIndexVonDataGridViewVeranstaltung();
              aktivierenSpeicherButton();
              aktiviereTextfelder();
              aktiviere_Textfelder_GesamtFinanzen();
              ermitteleAlleJugendLeiter();
              // Must run after ermitteleAlleJugendLeiter, which replaces the items and selects
              // index 0.
              cbxPerson.SelectedItem = Veranstaltungsleiter;
              ermitteleAlleVereine();
              cbxVerein.SelectedItem = vereins_Name_Org;
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            VeranstaltungSpeichern();
        }

        /// <summary>
        /// Checks the selections, then inserts a new event for "Neu" and "Kopieren" or updates the
        /// selected event otherwise. In every path that gets past the duration check and the
        /// insert's own submit, it ends with SubmitChanges, ModeStandard and refreshForm.
        /// </summary>
        private void VeranstaltungSpeichern()
        {
            // Kopieren skips these checks because both combo boxes still hold the source event's
            // single entry from SelectionChanged.
            if (mode != "Kopieren")
            {
                if (cbxPerson.SelectedIndex < 0)
                {
                    MessageBox.Show("Veranstaltungsleiter muss ausgewählt werden!");
                    return;
                }

                // Index 0 is refused. Because the list is sorted, an empty entry, such as the one
                // made from "OV", sits at that position.
                if (cbxVerein.SelectedIndex <= 0)
                {
                    MessageBox.Show("Veranstaltender Verein muss ausgewählt werden!");
                    return;
                }
            }
            if (mode == "Neu" || mode == "Kopieren")
            {
                Veranstaltung veranstaltung = new Veranstaltung();
                

                // When a new event is marked active, the event in GlobalVars.VeranstaltungsID is
                // set to "nein" so that only one stays active. Single throws if that ID names no
                // existing event.
                if (GlobalVars.TabVeranstaltungIstLeer == false)
                {
                    if (cbxVAktiv.Checked == true)
                    {
                        GlobalVars.DB.Veranstaltung.Single(v => v.Ver_ID == GlobalVars.VeranstaltungsID).Ver_Aktiv = "nein";
                        veranstaltung.Ver_Aktiv = "Ja";
                    }
                    else
                    {
                        veranstaltung.Ver_Aktiv = "Nein";
                    }
                }
                else
                {
                    // The first event ever saved is always active, whatever the check box shows.
                    cbxVAktiv.Checked = true;
                    veranstaltung.Ver_Aktiv = "JA";
                    GlobalVars.TabVeranstaltungIstLeer = false;
                }
                veranstaltung.Ver_Titel = txtVTitel.Text;
                veranstaltung.Ver_PLZ = txtVPLZ.Text;
                veranstaltung.Ver_Ort = txtVOrt.Text;
                veranstaltung.Ver_Land = txtVLand.Text;
                // The date text is combined with the time text, so a date plus "14:30" gives 14:30
                // on that day. If either box is empty, the value is not set.
                if (txtVBeginn.Text.Length > 0 && txtVBeginnUhrZeit.Text.Length > 0)
                    veranstaltung.Ver_Beginn = DateTime.Parse(txtVBeginn.Text) + TimeSpan.Parse(txtVBeginnUhrZeit.Text);
                if (txtVEnde.Text.Length > 0 && txtVEndeUhrZeit.Text.Length > 0)
                    veranstaltung.Ver_Ende = DateTime.Parse(txtVEnde.Text) + TimeSpan.Parse(txtVEndeUhrZeit.Text);
                DateTime begin = Convert.ToDateTime(veranstaltung.Ver_Beginn);
                DateTime ende = Convert.ToDateTime(veranstaltung.Ver_Ende);
                TimeSpan dauer = new TimeSpan(ende.Ticks - begin.Ticks);
                // Only an end before the begin is refused. An end equal to the begin gives 0 ticks
                // and passes.
                if (dauer.Ticks < 0)
                {
                    MessageBox.Show("Das Ende der Veranstaltung muss zeitlich nach dem Anfang liegen");
                    // Nothing is stored: a new context drops what was already changed above.
                    GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                    return;
                }
                // Combo items are trimmed, so the match needs NameGesamt without surrounding
                // spaces. With several persons of the same name, the last one becomes the leader.
                string name = cbxPerson.SelectedItem.ToString();

                foreach (int k in from p in GlobalVars.DB.Person
                                  where p.NameGesamt == name
                                  select p.Pers_ID)
                {
                    veranstaltung.Leiter_ID = k;
                    GlobalVars.VeranstaltungsLeiter_ID = k;
                }


                // Convert.ToInt32 throws on empty or non-numeric text. The fields start as "0",
                // and txt_Mitarbeiter_Plan_Validating keeps them numeric.
                veranstaltung.Ver_MitarbeiterMaennl_Plan = Convert.ToInt32(txt_MitarbeiterMaennl_Plan.Text);
                veranstaltung.Ver_MitarbeiterWeibl_Plan = Convert.ToInt32(txt_MitarbeiterWeibl_Plan.Text);
                veranstaltung.Ver_MitarbeiterSumme_Plan = Convert.ToInt32(txt_MitarbeiterSumme_Plan.Text);

                // The club is found by its short name, and the last match wins.
                name = cbxVerein.SelectedItem.ToString();

                foreach (int i in from v in GlobalVars.DB.Verein
                                  where v.Verein_Kurz == name
                                  select v.Verein_ID)
                {
                    veranstaltung.Verein_ID = i;
                }

                // The five buttons share one group, so at most one is checked. The numbers are 1
                // Großveranstaltung, 2 Bildung, 3 Freizeitmaßnahme, 4 Jugenderholung and 5 without
                // overnight stay, the same mapping that SelectionChanged reads.
                if (rbtGrossveranstaltung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 1;
                }

                if (rbBildung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 2;
                }

                if (rbtFreizeitmassnahme.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 3;
                }
                if (rbtFM_ohneÜbernachtung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 5;
                }

                if (rbtJugenderholung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 4;
                }
               
               
                veranstaltung.Ver_PlanMaennl = Convert.ToInt32(txtPlanMännlich.Text);
                veranstaltung.Ver_PlanWeibl = Convert.ToInt32(txtPlanWeiblich.Text);


                // Only queued here; the code reads Ver_ID after the SubmitChanges below, so it
                // relies on that call to fill in the key.
                GlobalVars.DB.Veranstaltung.InsertOnSubmit(veranstaltung);
                if (GlobalVars.TabVeranstaltungIstLeer == true)
                {
                    veranstaltung.Ver_Aktiv = "Ja";
                    GlobalVars.TabVeranstaltungIstLeer = false;
                }
                try{
                  GlobalVars.DB.SubmitChanges();
                }
                catch (Exception ex){
                  MessageBox.Show("1008: "+ex.Message);
                  // The event was not stored: a new context drops it and the other changes above,
                  // so nothing is queued under an ID it does not have.
                  GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                  return;
                }
                // Only an active new event becomes the one in GlobalVars.VeranstaltungsID, so the
                // next event marked active takes the flag from the really active one.
                if (veranstaltung.Ver_Aktiv.ToUpper() == "JA")
                    GlobalVars.VeranstaltungsID = veranstaltung.Ver_ID;
                if (mode == "Kopieren")
                {
                    // A copy takes over the planned finance values of the source event and starts
                    // with every actual value at 0. A source without a Finanzen row gives a copy
                    // without planned values.
                    Finanzen frrowNew = new Finanzen();
                    Finanzen frrowOld = GlobalVars.DB.Finanzen.SingleOrDefault(v => v.Ver_ID == SelectedVeranstaltungsID) ?? new Finanzen();

                    // Linked through the key that the submit above has just filled in.
                    frrowNew.Ver_ID = veranstaltung.Ver_ID;

                    frrowNew.A_Verpflegung_Plan = frrowOld.A_Verpflegung_Plan;
                    frrowNew.A_Unterkunft_Plan = frrowOld.A_Unterkunft_Plan;
                    frrowNew.A_Fahrtkosten_Plan = frrowOld.A_Fahrtkosten_Plan;
                    frrowNew.A_Material_Plan = frrowOld.A_Material_Plan;
                    frrowNew.A_Honorarkosten_Plan = frrowOld.A_Honorarkosten_Plan;
                    frrowNew.A_Miete_Plan = frrowOld.A_Miete_Plan;
                    frrowNew.A_Sonstige_Kosten_Plan = frrowOld.A_Sonstige_Kosten_Plan;
                    frrowNew.GesamtKosten_Plan = frrowOld.GesamtKosten_Plan;
                    frrowNew.E_TeilnehmerBeiträGe_Plan = frrowOld.E_TeilnehmerBeiträGe_Plan;
                    frrowNew.E_Spende_Plan = frrowOld.E_Spende_Plan;
                    frrowNew.E_Pfand_Plan = frrowOld.E_Pfand_Plan;
                    frrowNew.E_Sonstige_Einnahmen_Plan = frrowOld.E_Sonstige_Einnahmen_Plan;
                    frrowNew.E_Eigenleistung_Plan = frrowOld.E_Eigenleistung_Plan;
                    frrowNew.E_Zuschuss_KJP_Plan = frrowOld.E_Zuschuss_KJP_Plan;
                    frrowNew.E_Zuschuss_Stadtjugendplan_Plan = frrowOld.E_Zuschuss_Stadtjugendplan_Plan;
                    frrowNew.GesamtEinnahmen_PLan = frrowOld.GesamtEinnahmen_PLan;

                    frrowNew.A_Verpflegung_Ist = 0;
                    frrowNew.A_Unterkunft_Ist = 0;
                    frrowNew.A_Fahrkosten_Ist = 0;
                    frrowNew.A_Material_Ist = 0;
                    frrowNew.A_Honorarkosten_Ist = 0;
                    frrowNew.A_Miete_Ist = 0;
                    frrowNew.A_Sonstige_Kosten_Ist = 0;
                    frrowNew.GesamtKosten_Ist = 0;
                    frrowNew.E_TeilnehmerBeiträGe_Ist = 0;
                    frrowNew.E_Spende_Ist = 0;
                    frrowNew.E_Pfand_Ist = 0;
                    frrowNew.E_Sonstige_Einnahmen_Ist = 0;
                    frrowNew.E_Eigenleistung_Ist = 0;
                    frrowNew.E_Zuschuss_KJP_Ist = 0;
                    frrowNew.E_Zuschuss_Stadtjugendplan_Ist = 0;
                    frrowNew.GesamtEinnahmen_Ist = 0;
                    // Queued here and written together with the leader row by the SubmitChanges at
                    // the end.
                    GlobalVars.DB.Finanzen.InsertOnSubmit(frrowNew);
                }

                // Every new event gets its leader as a participant with function "L". Without that
                // row, btnLöschen_Click and the leader change in the update branch would not find
                // it.
                Teilnahme row = new Teilnahme();
                row.Ver_ID = veranstaltung.Ver_ID;
                row.Pers_ID = Convert.ToInt32(veranstaltung.Leiter_ID);
                row.Ver_Funktion = "L";
                row.Beitrag = null;
                row.Erm = null;

                GlobalVars.DB.Teilnahme.InsertOnSubmit(row);
            }
            else
            {
                Veranstaltung veranstaltung = null;
                Veranstaltung veranstaltung2 = null;
                veranstaltung = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_ID == SelectedVeranstaltungsID);
                // The active flag is handled only when the selected event is not already the
                // tracked active one. Editing the active event keeps it active whatever the check
                // box shows.
                if (SelectedVeranstaltungsID != GlobalVars.VeranstaltungsID)
                {
                    if (cbxVAktiv.Checked == true)
                    {
                        // When GlobalVars.VeranstaltungsID is 0 or lower, veranstaltung2 stays
                        // null and the next line throws. The catch then marks only the selected
                        // event as active.
                        try
                        {
                            if (GlobalVars.VeranstaltungsID > 0)
                            {
                                veranstaltung2 = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_ID == GlobalVars.VeranstaltungsID);

                            }
                            veranstaltung2.Ver_Aktiv = "nein";
                            veranstaltung.Ver_Aktiv = "ja";
                        }
                        catch
                        {
                            veranstaltung.Ver_Aktiv = "ja";
                        }
                        // From now on the selected event is the tracked active one, so the next
                        // activation clears its flag.
                        GlobalVars.VeranstaltungsID = SelectedVeranstaltungsID;
                    }
                    else
                    {
                        veranstaltung.Ver_Aktiv = "nein";
                    }
                }
                veranstaltung.Ver_Titel = txtVTitel.Text;
                veranstaltung.Ver_PLZ = txtVPLZ.Text;
                veranstaltung.Ver_Ort = txtVOrt.Text;
                veranstaltung.Ver_Land = txtVLand.Text;
                // Unlike the insert branch, this parses without checking for empty text, so all
                // four date and time boxes must be filled or Parse throws.
                veranstaltung.Ver_Beginn = DateTime.Parse(txtVBeginn.Text) + TimeSpan.Parse(txtVBeginnUhrZeit.Text);
                veranstaltung.Ver_Ende = DateTime.Parse(txtVEnde.Text) + TimeSpan.Parse(txtVEndeUhrZeit.Text);
                DateTime begin = Convert.ToDateTime(veranstaltung.Ver_Beginn);
                DateTime ende = Convert.ToDateTime(veranstaltung.Ver_Ende);
                TimeSpan dauer = new TimeSpan(ende.Ticks - begin.Ticks);
                if (dauer.Ticks < 0)
                {
                    MessageBox.Show("Das Ende der Veranstaltung muss zeitlich nach dem Anfang liegen");
                    // Nothing is stored: a new context drops what was already changed above.
                    GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
                    return;
                }
                string name = cbxPerson.SelectedItem.ToString();

                // When the chosen person differs from the stored leader, the old leader's
                // Teilnahme row is deleted; Single throws if there is not exactly one such row.
                // The new leader then gets function "L", either on their existing Teilnahme row or
                // on a new one.
                foreach (int istPer in from p in GlobalVars.DB.Person where p.NameGesamt == name select p.Pers_ID)
                {
                   GlobalVars.VeranstaltungsLeiter_ID = istPer;
                   if (veranstaltung.Leiter_ID != GlobalVars.VeranstaltungsLeiter_ID)
                   {
                      Teilnahme t = GlobalVars.DB.Teilnahme.Single(
                        xt => xt.Pers_ID == veranstaltung.Leiter_ID && xt.Ver_ID == veranstaltung.Ver_ID);
             
                      GlobalVars.DB.Teilnahme.DeleteOnSubmit(t);
                      MessageBox.Show("Der bisherige Leiter wird aus der Veranstaltung als Teilnehmer gelöscht!");

                      veranstaltung.Leiter_ID = istPer;
                      OrgVeranstaltungsleiterID = istPer;

                      // Returns null when the new leader is not yet a participant, and throws when
                      // there are several rows for the same person and event.
                      Teilnahme row = GlobalVars.DB.Teilnahme.SingleOrDefault(xt => xt.Pers_ID == OrgVeranstaltungsleiterID
                                        && xt.Ver_ID == veranstaltung.Ver_ID);


                        if (row == null)
                        {
                            Teilnahme rownew = new Teilnahme();
                            rownew.Ver_ID = veranstaltung.Ver_ID;
                            rownew.Pers_ID = OrgVeranstaltungsleiterID;
                            rownew.Ver_Funktion = "L";
                            rownew.Beitrag = null;
                            rownew.Erm = null;

                            GlobalVars.DB.Teilnahme.InsertOnSubmit(rownew);
                        }
                        else
                        {
                            row.Ver_Funktion = "L";
                        }
                   }
                }


                // Empty staff boxes count as 0, so Convert.ToInt32 below gets a number.
                if (txt_MitarbeiterMaennl_Plan.Text == "" || txt_MitarbeiterMaennl_Plan.Text == null)
                {
                    txt_MitarbeiterMaennl_Plan.Text = "0";
                }
                if (txt_MitarbeiterWeibl_Plan.Text == "" || txt_MitarbeiterWeibl_Plan.Text == null)
                {
                    txt_MitarbeiterWeibl_Plan.Text = "0";
                }
                if (txt_MitarbeiterSumme_Plan.Text == "" || txt_MitarbeiterSumme_Plan.Text == null)
                {
                    txt_MitarbeiterSumme_Plan.Text = "0";
                }
                veranstaltung.Ver_MitarbeiterMaennl_Plan = Convert.ToInt32(txt_MitarbeiterMaennl_Plan.Text);
                veranstaltung.Ver_MitarbeiterWeibl_Plan = Convert.ToInt32(txt_MitarbeiterWeibl_Plan.Text);
                veranstaltung.Ver_MitarbeiterSumme_Plan = Convert.ToInt32(txt_MitarbeiterSumme_Plan.Text);

                name = cbxVerein.SelectedItem.ToString();

                foreach (int verein in from v in GlobalVars.DB.Verein
                                       where v.Verein_Kurz == name
                                       select v.Verein_ID)
                {
                    veranstaltung.Verein_ID = verein;
                }


                if (rbtGrossveranstaltung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 1;
                }

                if (rbBildung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 2;
                }

                if (rbtFreizeitmassnahme.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 3;
                }

                if (rbtFM_ohneÜbernachtung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 5;
                }

                if (rbtJugenderholung.Checked == true)
                {
                    veranstaltung.LJP_Pos_ID = 4;
                }
                
                veranstaltung.Ver_PlanMaennl = Convert.ToInt32(txtPlanMännlich.Text);
                veranstaltung.Ver_PlanWeibl = Convert.ToInt32(txtPlanWeiblich.Text);

            }
            // The one submit for the update branch and for the leader and finance rows of an
            // insert. A failure only shows a message, and the form is refreshed anyway.
            try
            {
               GlobalVars.DB.SubmitChanges();
            }
            catch(Exception ex)
            {
              MessageBox.Show("1251: "+ex.Message);
            }
            // refreshForm then selects the row at GlobalVars.VeranstaltungsRowIndex.
            ModeStandard();
            refreshForm();
        }

        /// <summary>
        /// In an edit mode, OK saves and the form stays open; in any other mode it closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (mode == "Neu" || mode == "Ändern" || mode == "Kopieren")
                VeranstaltungSpeichern();
            else
                Close();
        }

        /// <summary>
        /// Edit state: only Speichern and the now visible Abbruch are usable.
        /// </summary>
        private void aktivierenSpeicherButton()
        {
            btnNeu.Enabled = false;
            btnÄndern.Enabled = false;
            btnKopieren.Enabled = false;
            btnLöschen.Enabled = false;
            btnSpeichern.Enabled = true;
            btnAbbruch.Visible = true;
        }
        /// <summary>
        /// View state. Abbruch stays visible here; ModeStandard hides it.
        /// </summary>
        private void deaktvierenSpeichernButton()
        {
            btnNeu.Enabled = true;
            btnÄndern.Enabled = true;
            btnLöschen.Enabled = true;
            btnKopieren.Enabled = true;
            btnSpeichern.Enabled = false;
        }

        /// <summary>
        /// Fills cbxVerein with every club's trimmed short name, shows "OV" as an empty entry, and
        /// selects index 1. With fewer than two entries, setting index 1 throws, and the message
        /// shows "1: " plus the error. It returns the last name added, and callers ignore the
        /// result.
        /// </summary>
        private String ermitteleAlleVereine()
        {
           IQueryable<String> enumrow = from v in GlobalVars.DB.Verein select v.Verein_Kurz.ToString();
          
           string verein = string.Empty;
            cbxVerein.Items.Clear();
            foreach (String vrow in enumrow)
            {
                verein = vrow.Trim();
                // The if covers only the reassignment; the Add below runs for every club.
                if (verein == "OV")
                    verein = string.Empty;

                    cbxVerein.Items.Add(verein);

            }
            
            try
            {
                // The box is sorted, so index 1 is the second entry alphabetically. When an empty
                // entry from "OV" exists, it sorts first, which makes index 1 the first real club.
                cbxVerein.SelectedIndex = 1;
            }
            catch(Exception e)
            {
              MessageBox.Show("1: "+e.Message);
            }
            return verein;
        }

        /// <summary>
        /// Fills cbxPerson with every person's trimmed full name and selects the first entry
        /// alphabetically. With no persons, index 0 throws, and the message shows "2: " plus the
        /// error.
        /// </summary>
        private String ermitteleAlleJugendLeiter()
        {
            string name = string.Empty;
             IQueryable<String> enumrow = from p in GlobalVars.DB.Person select p.NameGesamt.ToString();

             cbxPerson.Items.Clear();
             foreach (String prow in enumrow)
             {
                name = prow.Trim();
                cbxPerson.Items.Add(name);
             }

             try
             {
                cbxPerson.SelectedIndex = 0;
             }
             catch (Exception e)
             {
               MessageBox.Show("2: "+e.Message);
             }

             return name;
        }

        private void txtPlanWeiblich_Leave(object sender, EventArgs e)
        {
            // Text that is not a number is left to txtPlanWeiblich_Validating, which follows and
            // asks for a number.
            try
            {
                txtPlanGesamt.Text = Convert.ToString(Convert.ToInt32(txtPlanMännlich.Text) + Convert.ToInt32(txtPlanWeiblich.Text));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the plan total whenever the field loses focus; for example, "12" and "15"
        /// give "27". Empty text or text with a comma, which the key filter lets through, makes
        /// Convert.ToInt32 throw. The handler then shows a message and cancels, so focus stays in
        /// the box.
        /// </summary>
        private void txtPlanMännlich_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                txtPlanGesamt.Text = Convert.ToString(Convert.ToInt32(txtPlanMännlich.Text) + Convert.ToInt32(txtPlanWeiblich.Text));
            }
            catch
            {
                MessageBox.Show("Bitte eine Zahl eingeben!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule as txtPlanMännlich_Validating, applied to the female plan field.
        /// </summary>
        private void txtPlanWeiblich_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                txtPlanGesamt.Text = Convert.ToString(Convert.ToInt32(txtPlanMännlich.Text) + Convert.ToInt32(txtPlanWeiblich.Text));
            }
            catch
            {
                MessageBox.Show("Bitte eine Zahl eingeben!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// In the designer, Abbruch has CausesValidation set to false, so invalid text in the
        /// focused box does not block this click. No entity has been changed yet, so clearing and
        /// refreshing discards the input.
        /// </summary>
        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            initialisiereTextfelder();
            refreshForm();
            ModeStandard();
        }

        /// <summary>
        /// Leaves "Start" and "Löschen" untouched because SelectionChanged calls this while the grid
        /// is bound. If the mode changed there, refreshForm would no longer see "Start" and would
        /// not jump to the active event, nor see "Löschen" and select the row above the deleted one.
        /// </summary>
        void ModeStandard()
        {
            if (mode != "Start" && mode != "Löschen")
                mode = "Standard";
            btnAbbruch.Visible = false;
            deaktiviereTextfelder();
            deaktvierenSpeichernButton();
        }
        /// <summary>
        /// Needs a current row; CurrentRow is null on an empty grid.
        /// </summary>
        private void SpeichereRowIndexVonDataGridViewVeranstaltung()
        {
            GlobalVars.VeranstaltungsRowIndex = dgvVeranstaltung.CurrentRow.Index;
        }

        private void txtVBeginn_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumPruefen(e, this.txtVBeginn.Text);
        }

        private void txtVBeginnUhrZeit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ZeitPruefen(e, this.txtVBeginnUhrZeit.Text);
        }

        /// <summary>
        /// Any text that Convert.ToDateTime accepts passes, such as "14:30", which gets today's
        /// date. Empty text throws, so an empty time blocks leaving the box. Callers ignore the
        /// returned value and use only e.Cancel.
        /// </summary>
        private static DateTime ZeitPruefen(System.ComponentModel.CancelEventArgs e, object oZeit)
        {
            DateTime datVal = DateTime.Parse("2009.02.25");
            try
            {
                datVal = Convert.ToDateTime(oZeit);
            }
            catch
            {
                MessageBox.Show(" Bitte gültige Uhrzeit angeben!");
                e.Cancel = true;
            }
            return datVal;
        }

        private void txtVEnde_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatumPruefen(e, this.txtVEnde.Text);
        }

        /// <summary>
        /// Checks against the current culture's date parsing. Empty or unparsable text shows a
        /// message and keeps the focus in the box.
        /// </summary>
        private static DateTime DatumPruefen(System.ComponentModel.CancelEventArgs e, object oDatum)
        {
            DateTime datVal = DateTime.Parse("2009.02.25");
            try
            {
                datVal = Convert.ToDateTime(oDatum);
            }
            catch
            {
                MessageBox.Show(" Bitte gültiges Datum eingeben!");
                e.Cancel = true;
            }
            return datVal;
        }

        private void txtVEndeUhrzeit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ZeitPruefen(e, this.txtVEndeUhrZeit.Text);
        }

        /// <summary>
        /// Goes back to the active event's row without reloading the grid.
        /// </summary>
        private void btnAktiveVeranstaltung_Click(object sender, EventArgs e)
        {
            CurrencyManager cm = (CurrencyManager)this.BindingContext[dgvVeranstaltung.DataSource, dgvVeranstaltung.DataMember];
            aufAktiveVeranstaltungPruefen(cm);
            mode = "Standard";
        }

        /// <summary>
        /// Wired to the Click event of the four finance boxes, which are enabled only while
        /// changing an event. The dialog is modal and disposed afterwards. refreshForm then reloads
        /// the grid and returns the form to view state.
        /// </summary>
        private void grbFinanzen_Enter(object sender, EventArgs e)
        {
           frmFinanzen2 f = new frmFinanzen2();
           f.ShowDialog();
           f.Dispose();
            refreshForm();
        }

        /// <summary>
        /// Shared by both staff plan boxes. Blanks become "0" before summing, so "2" and "" give
        /// "2", "0" and the sum "2". Non-numeric text cancels validation and keeps the focus.
        /// </summary>
        private void txt_Mitarbeiter_Plan_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txt_MitarbeiterMaennl_Plan.Text == null || txt_MitarbeiterMaennl_Plan.Text == "")
                {
                    txt_MitarbeiterMaennl_Plan.Text = "0";
                }
                if (txt_MitarbeiterWeibl_Plan.Text == null || txt_MitarbeiterWeibl_Plan.Text == "")
                {
                    txt_MitarbeiterWeibl_Plan.Text = "0";
                }
                txt_MitarbeiterSumme_Plan.Text = Convert.ToString(Convert.ToInt32(txt_MitarbeiterMaennl_Plan.Text) + Convert.ToInt32(txt_MitarbeiterWeibl_Plan.Text));
            }
            catch
            {
                MessageBox.Show("Planzahl oder 0 eingeben!");
                e.Cancel = true;
            }
        }

        private void txtIstGesamt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_GesamtKosten_PLan_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvVeranstaltung_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Maps Ctrl+N, L, K, S, A and O to the buttons. Returning true marks the key as handled,
        /// so it does not reach the focused text box. PerformClick only clicks a button that can be
        /// selected, so a hidden Abbruch or a disabled Löschen ignores its shortcut.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
          if (keyData == (Keys.N | Keys.Control))
          {
            btnNeu.PerformClick();
            return true;
          }
          if (keyData == (Keys.L | Keys.Control))
          {
             btnLöschen.PerformClick();
             return true;
          }
          if (keyData == (Keys.K | Keys.Control))
          {
            btnKopieren.PerformClick();
            return true;
          }
          if (keyData == (Keys.S | Keys.Control))
          {
             btnSpeichern.PerformClick();
             return true;
          }
          if (keyData == (Keys.A | Keys.Control))
          {
             btnAbbruch.PerformClick();
             return true;
          }
          if (keyData == (Keys.O | Keys.Control))
          {
             btnOK.PerformClick();
             return true;
          }
          return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keeps the values shown for the selected event and prefixes the title with "Kopie ".
        /// Saving then inserts a new event with the source's planned finance values. MaxLength
        /// limits only typing, so a 48-character title becomes 54 characters here.
        /// </summary>
        private void btnKopieren_Click(object sender, EventArgs e)
        {
          if (btnKopieren.Enabled == true)
          {
            mode = "Kopieren";
            aktivierenSpeicherButton();
            aktiviereTextfelder();
            deaktiviere_TextfelderGesamtfinanzen();
            txtVTitel.Text = "Kopie " + txtVTitel.Text;
            txtVTitel.Focus();
          }
        }

        /// <summary>
        /// Lets through digits, comma and control keys, including backspace (8); everything else,
        /// such as letters or "-", is dropped. A comma passes here but still fails the
        /// Convert.ToInt32 in the Validating handlers.
        /// </summary>
        private void TextBox_KeyPressed(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != 8) && (e.KeyChar != ',')  && !char.IsControl(e.KeyChar)  && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void grbVeranstaltungsDetail_Enter(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion
    }
}
