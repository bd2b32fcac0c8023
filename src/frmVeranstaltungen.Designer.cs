namespace KanuControl_40
{
    partial class frmVeranstaltungen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVeranstaltungen));
            this.dgvVeranstaltung = new System.Windows.Forms.DataGridView();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnÄndern = new System.Windows.Forms.Button();
            this.btnLöschen = new System.Windows.Forms.Button();
            this.cbxVAktiv = new System.Windows.Forms.CheckBox();
            this.txtVTitel = new System.Windows.Forms.TextBox();
            this.txtVPLZ = new System.Windows.Forms.TextBox();
            this.lblVTitel = new System.Windows.Forms.Label();
            this.lblVPLZ = new System.Windows.Forms.Label();
            this.lblVOrt = new System.Windows.Forms.Label();
            this.txtVOrt = new System.Windows.Forms.TextBox();
            this.lblBeginn = new System.Windows.Forms.Label();
            this.lblVEnde = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVLeiter = new System.Windows.Forms.Label();
            this.cbxVerein = new System.Windows.Forms.ComboBox();
            this.lbl_Verein = new System.Windows.Forms.Label();
            this.cbxPerson = new System.Windows.Forms.ComboBox();
            this.lblPlanMännlich = new System.Windows.Forms.Label();
            this.txtPlanMännlich = new System.Windows.Forms.TextBox();
            this.txtPlanWeiblich = new System.Windows.Forms.TextBox();
            this.lblPlanWeiblich = new System.Windows.Forms.Label();
            this.grpArtderMaßnahme = new System.Windows.Forms.GroupBox();
            this.lblMaßnahmentyp = new System.Windows.Forms.Label();
            this.grbAnzahlTeilnehmer = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtgroesser26Gesamt = new System.Windows.Forms.TextBox();
            this.txtMgroesser26 = new System.Windows.Forms.TextBox();
            this.lblGroesser26 = new System.Windows.Forms.Label();
            this.txtWgroesser26 = new System.Windows.Forms.TextBox();
            this.txt21bis26Gesamt = new System.Windows.Forms.TextBox();
            this.txt18bis20Gesamt = new System.Windows.Forms.TextBox();
            this.txt17Gesamt = new System.Windows.Forms.TextBox();
            this.txtM21bis26 = new System.Windows.Forms.TextBox();
            this.txtM18bis20 = new System.Windows.Forms.TextBox();
            this.txtM17 = new System.Windows.Forms.TextBox();
            this.lbl21bis26 = new System.Windows.Forms.Label();
            this.txtW21bis26 = new System.Windows.Forms.TextBox();
            this.lbl18bis20 = new System.Windows.Forms.Label();
            this.lbl17 = new System.Windows.Forms.Label();
            this.txtW18bis20 = new System.Windows.Forms.TextBox();
            this.txtW17 = new System.Windows.Forms.TextBox();
            this.txt16Gesamt = new System.Windows.Forms.TextBox();
            this.txt15Gesamt = new System.Windows.Forms.TextBox();
            this.txt14Gesamt = new System.Windows.Forms.TextBox();
            this.txt13Gesamt = new System.Windows.Forms.TextBox();
            this.txtM16 = new System.Windows.Forms.TextBox();
            this.txtM15 = new System.Windows.Forms.TextBox();
            this.txtM14 = new System.Windows.Forms.TextBox();
            this.txtM13 = new System.Windows.Forms.TextBox();
            this.lbl16 = new System.Windows.Forms.Label();
            this.txtW16 = new System.Windows.Forms.TextBox();
            this.lbl15 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.lbl13 = new System.Windows.Forms.Label();
            this.txtW15 = new System.Windows.Forms.TextBox();
            this.txtW14 = new System.Windows.Forms.TextBox();
            this.txtW13 = new System.Windows.Forms.TextBox();
            this.txt12Gesamt = new System.Windows.Forms.TextBox();
            this.txt11Gesamt = new System.Windows.Forms.TextBox();
            this.txt6bis10Gesamt = new System.Windows.Forms.TextBox();
            this.txtKleiner6Gesamt = new System.Windows.Forms.TextBox();
            this.txtM12 = new System.Windows.Forms.TextBox();
            this.txtM11 = new System.Windows.Forms.TextBox();
            this.txtM6bis10 = new System.Windows.Forms.TextBox();
            this.txtMKleiner6 = new System.Windows.Forms.TextBox();
            this.lbl12 = new System.Windows.Forms.Label();
            this.txtW12 = new System.Windows.Forms.TextBox();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lbl6bis10 = new System.Windows.Forms.Label();
            this.lblKleiner6 = new System.Windows.Forms.Label();
            this.txtW11 = new System.Windows.Forms.TextBox();
            this.txtW6bis10 = new System.Windows.Forms.TextBox();
            this.txtWKleiner6 = new System.Windows.Forms.TextBox();
            this.lblMaxJahreAlte = new System.Windows.Forms.Label();
            this.lblMaxJahre = new System.Windows.Forms.Label();
            this.lblMinJahreAlt = new System.Windows.Forms.Label();
            this.lblMinJahre = new System.Windows.Forms.Label();
            this.lblMaximal = new System.Windows.Forms.Label();
            this.lblMindestens = new System.Windows.Forms.Label();
            this.txtIstGesamt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIstWeiblich = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtIstMännlich = new System.Windows.Forms.TextBox();
            this.txtPlanGesamt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.grpVeranstaltungsArt = new System.Windows.Forms.GroupBox();
            this.rbtFM_ohneÜbernachtung = new System.Windows.Forms.RadioButton();
            this.rbtGrossveranstaltung = new System.Windows.Forms.RadioButton();
            this.rbBildung = new System.Windows.Forms.RadioButton();
            this.rbtFreizeitmassnahme = new System.Windows.Forms.RadioButton();
            this.rbtJugenderholung = new System.Windows.Forms.RadioButton();
            this.grbVeranstaltungsDetail = new System.Windows.Forms.GroupBox();
            this.grbFinanzen = new System.Windows.Forms.GroupBox();
            this.lblAusgaben = new System.Windows.Forms.Label();
            this.txt_GesamtKosten_PLan = new System.Windows.Forms.TextBox();
            this.lblEinnahmen = new System.Windows.Forms.Label();
            this.txt_GesamtEinnahmen_Ist = new System.Windows.Forms.TextBox();
            this.txt_GesamtEinnahmen_Plan = new System.Windows.Forms.TextBox();
            this.txt_GesamtKosten_Ist = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.grbMitarbeiter = new System.Windows.Forms.GroupBox();
            this.lblMitarbeiterMännl = new System.Windows.Forms.Label();
            this.txt_MitarbeiterSumme_Ist = new System.Windows.Forms.TextBox();
            this.txt_MitarbeiterMaennl_Plan = new System.Windows.Forms.TextBox();
            this.lblMitarbeiterWeibl = new System.Windows.Forms.Label();
            this.txt_MitarbeiterWeibl_Ist = new System.Windows.Forms.TextBox();
            this.txt_MitarbeiterWeibl_Plan = new System.Windows.Forms.TextBox();
            this.lblMitarbeiterSumme = new System.Windows.Forms.Label();
            this.txt_MitarbeiterMaennl_Ist = new System.Windows.Forms.TextBox();
            this.txt_MitarbeiterSumme_Plan = new System.Windows.Forms.TextBox();
            this.lblIstMitarbeiter = new System.Windows.Forms.Label();
            this.lblPlanMitarbeiter = new System.Windows.Forms.Label();
            this.txtVEndeUhrZeit = new System.Windows.Forms.TextBox();
            this.txtVBeginnUhrZeit = new System.Windows.Forms.TextBox();
            this.txtVBeginn = new System.Windows.Forms.TextBox();
            this.txtVEnde = new System.Windows.Forms.TextBox();
            this.txtVLand = new System.Windows.Forms.TextBox();
            this.lblLand = new System.Windows.Forms.Label();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.btnAktiveVeranstaltung = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeranstaltung)).BeginInit();
            this.grpArtderMaßnahme.SuspendLayout();
            this.grbAnzahlTeilnehmer.SuspendLayout();
            this.grpVeranstaltungsArt.SuspendLayout();
            this.grbVeranstaltungsDetail.SuspendLayout();
            this.grbFinanzen.SuspendLayout();
            this.grbMitarbeiter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvVeranstaltung
            // 
            this.dgvVeranstaltung.AllowUserToAddRows = false;
            this.dgvVeranstaltung.AllowUserToDeleteRows = false;
            this.dgvVeranstaltung.AllowUserToResizeColumns = false;
            this.dgvVeranstaltung.AllowUserToResizeRows = false;
            this.dgvVeranstaltung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVeranstaltung.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVeranstaltung.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVeranstaltung.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvVeranstaltung.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvVeranstaltung.Location = new System.Drawing.Point(6, 12);
            this.dgvVeranstaltung.MultiSelect = false;
            this.dgvVeranstaltung.Name = "dgvVeranstaltung";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvVeranstaltung.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvVeranstaltung.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVeranstaltung.Size = new System.Drawing.Size(825, 134);
            this.dgvVeranstaltung.TabIndex = 0;
            this.dgvVeranstaltung.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVeranstaltung_CellContentClick);
            this.dgvVeranstaltung.SelectionChanged += new System.EventHandler(this.dgvVeranstaltung_SelectionChanged);
            // 
            // btnNeu
            // 
            this.btnNeu.Location = new System.Drawing.Point(11, 529);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(63, 25);
            this.btnNeu.TabIndex = 51;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSpeichern.Location = new System.Drawing.Point(623, 529);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(66, 25);
            this.btnSpeichern.TabIndex = 0;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(768, 529);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(63, 25);
            this.btnOK.TabIndex = 59;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnÄndern
            // 
            this.btnÄndern.Location = new System.Drawing.Point(143, 529);
            this.btnÄndern.Name = "btnÄndern";
            this.btnÄndern.Size = new System.Drawing.Size(63, 25);
            this.btnÄndern.TabIndex = 57;
            this.btnÄndern.Text = "Ändern";
            this.btnÄndern.UseVisualStyleBackColor = true;
            this.btnÄndern.Click += new System.EventHandler(this.btnÄndern_Click);
            // 
            // btnLöschen
            // 
            this.btnLöschen.Location = new System.Drawing.Point(77, 529);
            this.btnLöschen.Name = "btnLöschen";
            this.btnLöschen.Size = new System.Drawing.Size(63, 25);
            this.btnLöschen.TabIndex = 56;
            this.btnLöschen.Text = "Löschen";
            this.btnLöschen.UseVisualStyleBackColor = true;
            this.btnLöschen.Click += new System.EventHandler(this.btnLöschen_Click);
            // 
            // cbxVAktiv
            // 
            this.cbxVAktiv.AutoSize = true;
            this.cbxVAktiv.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbxVAktiv.Enabled = false;
            this.cbxVAktiv.Location = new System.Drawing.Point(11, 32);
            this.cbxVAktiv.Name = "cbxVAktiv";
            this.cbxVAktiv.Size = new System.Drawing.Size(35, 31);
            this.cbxVAktiv.TabIndex = 0;
            this.cbxVAktiv.Text = "Aktiv";
            this.cbxVAktiv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxVAktiv.UseVisualStyleBackColor = true;
            // 
            // txtVTitel
            // 
            this.txtVTitel.BackColor = System.Drawing.SystemColors.Control;
            this.txtVTitel.Location = new System.Drawing.Point(46, 43);
            this.txtVTitel.MaxLength = 50;
            this.txtVTitel.Name = "txtVTitel";
            this.txtVTitel.ReadOnly = true;
            this.txtVTitel.Size = new System.Drawing.Size(223, 20);
            this.txtVTitel.TabIndex = 1;
            // 
            // txtVPLZ
            // 
            this.txtVPLZ.BackColor = System.Drawing.SystemColors.Control;
            this.txtVPLZ.Location = new System.Drawing.Point(294, 43);
            this.txtVPLZ.MaxLength = 5;
            this.txtVPLZ.Name = "txtVPLZ";
            this.txtVPLZ.Size = new System.Drawing.Size(49, 20);
            this.txtVPLZ.TabIndex = 2;
            // 
            // lblVTitel
            // 
            this.lblVTitel.AutoSize = true;
            this.lblVTitel.Location = new System.Drawing.Point(43, 27);
            this.lblVTitel.Name = "lblVTitel";
            this.lblVTitel.Size = new System.Drawing.Size(27, 13);
            this.lblVTitel.TabIndex = 63;
            this.lblVTitel.Text = "Titel";
            // 
            // lblVPLZ
            // 
            this.lblVPLZ.AutoSize = true;
            this.lblVPLZ.Location = new System.Drawing.Point(291, 27);
            this.lblVPLZ.Name = "lblVPLZ";
            this.lblVPLZ.Size = new System.Drawing.Size(27, 13);
            this.lblVPLZ.TabIndex = 64;
            this.lblVPLZ.Text = "PLZ";
            // 
            // lblVOrt
            // 
            this.lblVOrt.AutoSize = true;
            this.lblVOrt.Location = new System.Drawing.Point(368, 27);
            this.lblVOrt.Name = "lblVOrt";
            this.lblVOrt.Size = new System.Drawing.Size(21, 13);
            this.lblVOrt.TabIndex = 65;
            this.lblVOrt.Text = "Ort";
            // 
            // txtVOrt
            // 
            this.txtVOrt.Location = new System.Drawing.Point(349, 43);
            this.txtVOrt.MaxLength = 50;
            this.txtVOrt.Name = "txtVOrt";
            this.txtVOrt.Size = new System.Drawing.Size(134, 20);
            this.txtVOrt.TabIndex = 3;
            // 
            // lblBeginn
            // 
            this.lblBeginn.AutoSize = true;
            this.lblBeginn.Location = new System.Drawing.Point(571, 27);
            this.lblBeginn.Name = "lblBeginn";
            this.lblBeginn.Size = new System.Drawing.Size(40, 13);
            this.lblBeginn.TabIndex = 67;
            this.lblBeginn.Text = "Beginn";
            // 
            // lblVEnde
            // 
            this.lblVEnde.AutoSize = true;
            this.lblVEnde.Location = new System.Drawing.Point(686, 27);
            this.lblVEnde.Name = "lblVEnde";
            this.lblVEnde.Size = new System.Drawing.Size(32, 13);
            this.lblVEnde.TabIndex = 69;
            this.lblVEnde.Text = "Ende";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(643, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Uhr";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(758, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = "Uhr";
            // 
            // lblVLeiter
            // 
            this.lblVLeiter.AutoSize = true;
            this.lblVLeiter.Location = new System.Drawing.Point(43, 73);
            this.lblVLeiter.Name = "lblVLeiter";
            this.lblVLeiter.Size = new System.Drawing.Size(119, 13);
            this.lblVLeiter.TabIndex = 75;
            this.lblVLeiter.Text = "Leiter der Veranstaltung";
            // 
            // cbxVerein
            // 
            this.cbxVerein.BackColor = System.Drawing.Color.White;
            this.cbxVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxVerein.Location = new System.Drawing.Point(46, 134);
            this.cbxVerein.Name = "cbxVerein";
            this.cbxVerein.Size = new System.Drawing.Size(176, 21);
            this.cbxVerein.Sorted = true;
            this.cbxVerein.TabIndex = 11;
            // 
            // lbl_Verein
            // 
            this.lbl_Verein.AutoSize = true;
            this.lbl_Verein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Verein.Location = new System.Drawing.Point(43, 117);
            this.lbl_Verein.Name = "lbl_Verein";
            this.lbl_Verein.Size = new System.Drawing.Size(114, 13);
            this.lbl_Verein.TabIndex = 79;
            this.lbl_Verein.Text = "Veranstaltender Verein";
            // 
            // cbxPerson
            // 
            this.cbxPerson.FormattingEnabled = true;
            this.cbxPerson.Location = new System.Drawing.Point(46, 89);
            this.cbxPerson.Name = "cbxPerson";
            this.cbxPerson.Size = new System.Drawing.Size(176, 21);
            this.cbxPerson.Sorted = true;
            this.cbxPerson.TabIndex = 10;
            // 
            // lblPlanMännlich
            // 
            this.lblPlanMännlich.AutoSize = true;
            this.lblPlanMännlich.Location = new System.Drawing.Point(356, 16);
            this.lblPlanMännlich.Name = "lblPlanMännlich";
            this.lblPlanMännlich.Size = new System.Drawing.Size(38, 13);
            this.lblPlanMännlich.TabIndex = 82;
            this.lblPlanMännlich.Text = "männl.";
            // 
            // txtPlanMännlich
            // 
            this.txtPlanMännlich.Location = new System.Drawing.Point(345, 32);
            this.txtPlanMännlich.Name = "txtPlanMännlich";
            this.txtPlanMännlich.Size = new System.Drawing.Size(59, 20);
            this.txtPlanMännlich.TabIndex = 0;
            this.txtPlanMännlich.Text = "120";
            this.txtPlanMännlich.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPlanMännlich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressed);
            this.txtPlanMännlich.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlanMännlich_Validating);
            // 
            // txtPlanWeiblich
            // 
            this.txtPlanWeiblich.Location = new System.Drawing.Point(413, 32);
            this.txtPlanWeiblich.Name = "txtPlanWeiblich";
            this.txtPlanWeiblich.Size = new System.Drawing.Size(59, 20);
            this.txtPlanWeiblich.TabIndex = 1;
            this.txtPlanWeiblich.Text = "120";
            this.txtPlanWeiblich.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPlanWeiblich.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressed);
            this.txtPlanWeiblich.Validating += new System.ComponentModel.CancelEventHandler(this.txtPlanWeiblich_Validating);
            // 
            // lblPlanWeiblich
            // 
            this.lblPlanWeiblich.AutoSize = true;
            this.lblPlanWeiblich.Location = new System.Drawing.Point(410, 16);
            this.lblPlanWeiblich.Name = "lblPlanWeiblich";
            this.lblPlanWeiblich.Size = new System.Drawing.Size(34, 13);
            this.lblPlanWeiblich.TabIndex = 84;
            this.lblPlanWeiblich.Text = "weibl.";
            // 
            // grpArtderMaßnahme
            // 
            this.grpArtderMaßnahme.Controls.Add(this.lblMaßnahmentyp);
            this.grpArtderMaßnahme.Controls.Add(this.grbAnzahlTeilnehmer);
            this.grpArtderMaßnahme.Controls.Add(this.grpVeranstaltungsArt);
            this.grpArtderMaßnahme.Location = new System.Drawing.Point(6, 172);
            this.grpArtderMaßnahme.Name = "grpArtderMaßnahme";
            this.grpArtderMaßnahme.Size = new System.Drawing.Size(813, 199);
            this.grpArtderMaßnahme.TabIndex = 86;
            this.grpArtderMaßnahme.TabStop = false;
            // 
            // lblMaßnahmentyp
            // 
            this.lblMaßnahmentyp.AutoSize = true;
            this.lblMaßnahmentyp.Location = new System.Drawing.Point(28, 16);
            this.lblMaßnahmentyp.Name = "lblMaßnahmentyp";
            this.lblMaßnahmentyp.Size = new System.Drawing.Size(80, 13);
            this.lblMaßnahmentyp.TabIndex = 106;
            this.lblMaßnahmentyp.Text = "Maßnahmentyp";
            // 
            // grbAnzahlTeilnehmer
            // 
            this.grbAnzahlTeilnehmer.Controls.Add(this.label11);
            this.grbAnzahlTeilnehmer.Controls.Add(this.label10);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtgroesser26Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtMgroesser26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblGroesser26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtWgroesser26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt21bis26Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt18bis20Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt17Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM21bis26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM18bis20);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM17);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl21bis26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW21bis26);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl18bis20);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl17);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW18bis20);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW17);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt16Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt15Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt14Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt13Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM16);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM15);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM14);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM13);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl16);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW16);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl15);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl14);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl13);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW15);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW14);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW13);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt12Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt11Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txt6bis10Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtKleiner6Gesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM12);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM11);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtM6bis10);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtMKleiner6);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl12);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW12);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl11);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lbl6bis10);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblKleiner6);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW11);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtW6bis10);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtWKleiner6);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMaxJahreAlte);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMaxJahre);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMinJahreAlt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMinJahre);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMaximal);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblMindestens);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblPlanMännlich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtIstGesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtPlanMännlich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.label7);
            this.grbAnzahlTeilnehmer.Controls.Add(this.lblPlanWeiblich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtIstWeiblich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtPlanWeiblich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.label8);
            this.grbAnzahlTeilnehmer.Controls.Add(this.label6);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtIstMännlich);
            this.grbAnzahlTeilnehmer.Controls.Add(this.txtPlanGesamt);
            this.grbAnzahlTeilnehmer.Controls.Add(this.label9);
            this.grbAnzahlTeilnehmer.Location = new System.Drawing.Point(261, 10);
            this.grbAnzahlTeilnehmer.Name = "grbAnzahlTeilnehmer";
            this.grbAnzahlTeilnehmer.Size = new System.Drawing.Size(552, 184);
            this.grbAnzahlTeilnehmer.TabIndex = 105;
            this.grbAnzahlTeilnehmer.TabStop = false;
            this.grbAnzahlTeilnehmer.Text = "Anzahl Teilnehmer";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(319, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 13);
            this.label11.TabIndex = 151;
            this.label11.Text = "Ist";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(309, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 150;
            this.label10.Text = "Plan";
            // 
            // txtgroesser26Gesamt
            // 
            this.txtgroesser26Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txtgroesser26Gesamt.Location = new System.Drawing.Point(507, 150);
            this.txtgroesser26Gesamt.Name = "txtgroesser26Gesamt";
            this.txtgroesser26Gesamt.ReadOnly = true;
            this.txtgroesser26Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txtgroesser26Gesamt.TabIndex = 149;
            this.txtgroesser26Gesamt.Text = "120";
            this.txtgroesser26Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMgroesser26
            // 
            this.txtMgroesser26.BackColor = System.Drawing.Color.LightGray;
            this.txtMgroesser26.Location = new System.Drawing.Point(507, 127);
            this.txtMgroesser26.Name = "txtMgroesser26";
            this.txtMgroesser26.ReadOnly = true;
            this.txtMgroesser26.Size = new System.Drawing.Size(37, 20);
            this.txtMgroesser26.TabIndex = 148;
            this.txtMgroesser26.Text = "60";
            this.txtMgroesser26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGroesser26
            // 
            this.lblGroesser26.AutoSize = true;
            this.lblGroesser26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroesser26.Location = new System.Drawing.Point(509, 92);
            this.lblGroesser26.Name = "lblGroesser26";
            this.lblGroesser26.Size = new System.Drawing.Size(28, 13);
            this.lblGroesser26.TabIndex = 147;
            this.lblGroesser26.Text = "> 26";
            // 
            // txtWgroesser26
            // 
            this.txtWgroesser26.BackColor = System.Drawing.Color.LightGray;
            this.txtWgroesser26.Location = new System.Drawing.Point(507, 108);
            this.txtWgroesser26.Name = "txtWgroesser26";
            this.txtWgroesser26.ReadOnly = true;
            this.txtWgroesser26.Size = new System.Drawing.Size(37, 20);
            this.txtWgroesser26.TabIndex = 146;
            this.txtWgroesser26.Text = "60";
            this.txtWgroesser26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt21bis26Gesamt
            // 
            this.txt21bis26Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt21bis26Gesamt.Location = new System.Drawing.Point(468, 150);
            this.txt21bis26Gesamt.Name = "txt21bis26Gesamt";
            this.txt21bis26Gesamt.ReadOnly = true;
            this.txt21bis26Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt21bis26Gesamt.TabIndex = 145;
            this.txt21bis26Gesamt.Text = "120";
            this.txt21bis26Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt18bis20Gesamt
            // 
            this.txt18bis20Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt18bis20Gesamt.Location = new System.Drawing.Point(429, 150);
            this.txt18bis20Gesamt.Name = "txt18bis20Gesamt";
            this.txt18bis20Gesamt.ReadOnly = true;
            this.txt18bis20Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt18bis20Gesamt.TabIndex = 144;
            this.txt18bis20Gesamt.Text = "120";
            this.txt18bis20Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt17Gesamt
            // 
            this.txt17Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt17Gesamt.Location = new System.Drawing.Point(390, 150);
            this.txt17Gesamt.Name = "txt17Gesamt";
            this.txt17Gesamt.ReadOnly = true;
            this.txt17Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt17Gesamt.TabIndex = 143;
            this.txt17Gesamt.Text = "120";
            this.txt17Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM21bis26
            // 
            this.txtM21bis26.BackColor = System.Drawing.Color.LightGray;
            this.txtM21bis26.Location = new System.Drawing.Point(468, 127);
            this.txtM21bis26.Name = "txtM21bis26";
            this.txtM21bis26.ReadOnly = true;
            this.txtM21bis26.Size = new System.Drawing.Size(37, 20);
            this.txtM21bis26.TabIndex = 142;
            this.txtM21bis26.Text = "60";
            this.txtM21bis26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM18bis20
            // 
            this.txtM18bis20.BackColor = System.Drawing.Color.LightGray;
            this.txtM18bis20.Location = new System.Drawing.Point(429, 127);
            this.txtM18bis20.Name = "txtM18bis20";
            this.txtM18bis20.ReadOnly = true;
            this.txtM18bis20.Size = new System.Drawing.Size(37, 20);
            this.txtM18bis20.TabIndex = 141;
            this.txtM18bis20.Text = "60";
            this.txtM18bis20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM17
            // 
            this.txtM17.BackColor = System.Drawing.Color.LightGray;
            this.txtM17.Location = new System.Drawing.Point(390, 129);
            this.txtM17.Name = "txtM17";
            this.txtM17.ReadOnly = true;
            this.txtM17.Size = new System.Drawing.Size(37, 20);
            this.txtM17.TabIndex = 140;
            this.txtM17.Text = "60";
            this.txtM17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl21bis26
            // 
            this.lbl21bis26.AutoSize = true;
            this.lbl21bis26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl21bis26.Location = new System.Drawing.Point(470, 92);
            this.lbl21bis26.Name = "lbl21bis26";
            this.lbl21bis26.Size = new System.Drawing.Size(34, 13);
            this.lbl21bis26.TabIndex = 139;
            this.lbl21bis26.Text = "21-26";
            // 
            // txtW21bis26
            // 
            this.txtW21bis26.BackColor = System.Drawing.Color.LightGray;
            this.txtW21bis26.Location = new System.Drawing.Point(468, 108);
            this.txtW21bis26.Name = "txtW21bis26";
            this.txtW21bis26.ReadOnly = true;
            this.txtW21bis26.Size = new System.Drawing.Size(37, 20);
            this.txtW21bis26.TabIndex = 138;
            this.txtW21bis26.Text = "60";
            this.txtW21bis26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl18bis20
            // 
            this.lbl18bis20.AutoSize = true;
            this.lbl18bis20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl18bis20.Location = new System.Drawing.Point(432, 92);
            this.lbl18bis20.Name = "lbl18bis20";
            this.lbl18bis20.Size = new System.Drawing.Size(34, 13);
            this.lbl18bis20.TabIndex = 137;
            this.lbl18bis20.Text = "18-20";
            // 
            // lbl17
            // 
            this.lbl17.AutoSize = true;
            this.lbl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl17.Location = new System.Drawing.Point(399, 92);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(19, 13);
            this.lbl17.TabIndex = 136;
            this.lbl17.Text = "17";
            // 
            // txtW18bis20
            // 
            this.txtW18bis20.BackColor = System.Drawing.Color.LightGray;
            this.txtW18bis20.Location = new System.Drawing.Point(429, 108);
            this.txtW18bis20.Name = "txtW18bis20";
            this.txtW18bis20.ReadOnly = true;
            this.txtW18bis20.Size = new System.Drawing.Size(37, 20);
            this.txtW18bis20.TabIndex = 135;
            this.txtW18bis20.Text = "60";
            this.txtW18bis20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtW17
            // 
            this.txtW17.BackColor = System.Drawing.Color.LightGray;
            this.txtW17.Location = new System.Drawing.Point(390, 108);
            this.txtW17.Name = "txtW17";
            this.txtW17.ReadOnly = true;
            this.txtW17.Size = new System.Drawing.Size(37, 20);
            this.txtW17.TabIndex = 134;
            this.txtW17.Text = "60";
            this.txtW17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt16Gesamt
            // 
            this.txt16Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt16Gesamt.Location = new System.Drawing.Point(351, 150);
            this.txt16Gesamt.Name = "txt16Gesamt";
            this.txt16Gesamt.ReadOnly = true;
            this.txt16Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt16Gesamt.TabIndex = 133;
            this.txt16Gesamt.Text = "120";
            this.txt16Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt15Gesamt
            // 
            this.txt15Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt15Gesamt.Location = new System.Drawing.Point(312, 150);
            this.txt15Gesamt.Name = "txt15Gesamt";
            this.txt15Gesamt.ReadOnly = true;
            this.txt15Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt15Gesamt.TabIndex = 132;
            this.txt15Gesamt.Text = "120";
            this.txt15Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt14Gesamt
            // 
            this.txt14Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt14Gesamt.Location = new System.Drawing.Point(273, 150);
            this.txt14Gesamt.Name = "txt14Gesamt";
            this.txt14Gesamt.ReadOnly = true;
            this.txt14Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt14Gesamt.TabIndex = 131;
            this.txt14Gesamt.Text = "120";
            this.txt14Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt13Gesamt
            // 
            this.txt13Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt13Gesamt.Location = new System.Drawing.Point(234, 150);
            this.txt13Gesamt.Name = "txt13Gesamt";
            this.txt13Gesamt.ReadOnly = true;
            this.txt13Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt13Gesamt.TabIndex = 130;
            this.txt13Gesamt.Text = "120";
            this.txt13Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM16
            // 
            this.txtM16.BackColor = System.Drawing.Color.LightGray;
            this.txtM16.Location = new System.Drawing.Point(351, 127);
            this.txtM16.Name = "txtM16";
            this.txtM16.ReadOnly = true;
            this.txtM16.Size = new System.Drawing.Size(37, 20);
            this.txtM16.TabIndex = 129;
            this.txtM16.Text = "60";
            this.txtM16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM15
            // 
            this.txtM15.BackColor = System.Drawing.Color.LightGray;
            this.txtM15.Location = new System.Drawing.Point(312, 127);
            this.txtM15.Name = "txtM15";
            this.txtM15.ReadOnly = true;
            this.txtM15.Size = new System.Drawing.Size(37, 20);
            this.txtM15.TabIndex = 128;
            this.txtM15.Text = "60";
            this.txtM15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM14
            // 
            this.txtM14.BackColor = System.Drawing.Color.LightGray;
            this.txtM14.Location = new System.Drawing.Point(273, 129);
            this.txtM14.Name = "txtM14";
            this.txtM14.ReadOnly = true;
            this.txtM14.Size = new System.Drawing.Size(37, 20);
            this.txtM14.TabIndex = 127;
            this.txtM14.Text = "60";
            this.txtM14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM13
            // 
            this.txtM13.BackColor = System.Drawing.Color.LightGray;
            this.txtM13.Location = new System.Drawing.Point(234, 129);
            this.txtM13.Name = "txtM13";
            this.txtM13.ReadOnly = true;
            this.txtM13.Size = new System.Drawing.Size(37, 20);
            this.txtM13.TabIndex = 126;
            this.txtM13.Text = "60";
            this.txtM13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl16
            // 
            this.lbl16.AutoSize = true;
            this.lbl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl16.Location = new System.Drawing.Point(358, 92);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(19, 13);
            this.lbl16.TabIndex = 125;
            this.lbl16.Text = "16";
            // 
            // txtW16
            // 
            this.txtW16.BackColor = System.Drawing.Color.LightGray;
            this.txtW16.Location = new System.Drawing.Point(351, 108);
            this.txtW16.Name = "txtW16";
            this.txtW16.ReadOnly = true;
            this.txtW16.Size = new System.Drawing.Size(37, 20);
            this.txtW16.TabIndex = 124;
            this.txtW16.Text = "60";
            this.txtW16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl15
            // 
            this.lbl15.AutoSize = true;
            this.lbl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl15.Location = new System.Drawing.Point(319, 92);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(19, 13);
            this.lbl15.TabIndex = 123;
            this.lbl15.Text = "15";
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl14.Location = new System.Drawing.Point(281, 92);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(19, 13);
            this.lbl14.TabIndex = 122;
            this.lbl14.Text = "14";
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl13.Location = new System.Drawing.Point(242, 92);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(19, 13);
            this.lbl13.TabIndex = 121;
            this.lbl13.Text = "13";
            // 
            // txtW15
            // 
            this.txtW15.BackColor = System.Drawing.Color.LightGray;
            this.txtW15.Location = new System.Drawing.Point(312, 108);
            this.txtW15.Name = "txtW15";
            this.txtW15.ReadOnly = true;
            this.txtW15.Size = new System.Drawing.Size(37, 20);
            this.txtW15.TabIndex = 120;
            this.txtW15.Text = "60";
            this.txtW15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtW14
            // 
            this.txtW14.BackColor = System.Drawing.Color.LightGray;
            this.txtW14.Location = new System.Drawing.Point(273, 108);
            this.txtW14.Name = "txtW14";
            this.txtW14.ReadOnly = true;
            this.txtW14.Size = new System.Drawing.Size(37, 20);
            this.txtW14.TabIndex = 119;
            this.txtW14.Text = "60";
            this.txtW14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtW13
            // 
            this.txtW13.BackColor = System.Drawing.Color.LightGray;
            this.txtW13.Location = new System.Drawing.Point(234, 108);
            this.txtW13.Name = "txtW13";
            this.txtW13.ReadOnly = true;
            this.txtW13.Size = new System.Drawing.Size(37, 20);
            this.txtW13.TabIndex = 118;
            this.txtW13.Text = "60";
            this.txtW13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt12Gesamt
            // 
            this.txt12Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt12Gesamt.Location = new System.Drawing.Point(195, 150);
            this.txt12Gesamt.Name = "txt12Gesamt";
            this.txt12Gesamt.ReadOnly = true;
            this.txt12Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt12Gesamt.TabIndex = 117;
            this.txt12Gesamt.Text = "120";
            this.txt12Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt11Gesamt
            // 
            this.txt11Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt11Gesamt.Location = new System.Drawing.Point(156, 150);
            this.txt11Gesamt.Name = "txt11Gesamt";
            this.txt11Gesamt.ReadOnly = true;
            this.txt11Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt11Gesamt.TabIndex = 116;
            this.txt11Gesamt.Text = "120";
            this.txt11Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt6bis10Gesamt
            // 
            this.txt6bis10Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txt6bis10Gesamt.Location = new System.Drawing.Point(117, 150);
            this.txt6bis10Gesamt.Name = "txt6bis10Gesamt";
            this.txt6bis10Gesamt.ReadOnly = true;
            this.txt6bis10Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txt6bis10Gesamt.TabIndex = 115;
            this.txt6bis10Gesamt.Text = "120";
            this.txt6bis10Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKleiner6Gesamt
            // 
            this.txtKleiner6Gesamt.BackColor = System.Drawing.Color.LightGray;
            this.txtKleiner6Gesamt.Location = new System.Drawing.Point(78, 150);
            this.txtKleiner6Gesamt.Name = "txtKleiner6Gesamt";
            this.txtKleiner6Gesamt.ReadOnly = true;
            this.txtKleiner6Gesamt.Size = new System.Drawing.Size(37, 20);
            this.txtKleiner6Gesamt.TabIndex = 114;
            this.txtKleiner6Gesamt.Text = "120";
            this.txtKleiner6Gesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM12
            // 
            this.txtM12.BackColor = System.Drawing.Color.LightGray;
            this.txtM12.Location = new System.Drawing.Point(195, 127);
            this.txtM12.Name = "txtM12";
            this.txtM12.ReadOnly = true;
            this.txtM12.Size = new System.Drawing.Size(37, 20);
            this.txtM12.TabIndex = 113;
            this.txtM12.Text = "60";
            this.txtM12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM11
            // 
            this.txtM11.BackColor = System.Drawing.Color.LightGray;
            this.txtM11.Location = new System.Drawing.Point(156, 127);
            this.txtM11.Name = "txtM11";
            this.txtM11.ReadOnly = true;
            this.txtM11.Size = new System.Drawing.Size(37, 20);
            this.txtM11.TabIndex = 112;
            this.txtM11.Text = "60";
            this.txtM11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtM6bis10
            // 
            this.txtM6bis10.BackColor = System.Drawing.Color.LightGray;
            this.txtM6bis10.Location = new System.Drawing.Point(117, 129);
            this.txtM6bis10.Name = "txtM6bis10";
            this.txtM6bis10.ReadOnly = true;
            this.txtM6bis10.Size = new System.Drawing.Size(37, 20);
            this.txtM6bis10.TabIndex = 111;
            this.txtM6bis10.Text = "60";
            this.txtM6bis10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMKleiner6
            // 
            this.txtMKleiner6.BackColor = System.Drawing.Color.LightGray;
            this.txtMKleiner6.Location = new System.Drawing.Point(78, 129);
            this.txtMKleiner6.Name = "txtMKleiner6";
            this.txtMKleiner6.ReadOnly = true;
            this.txtMKleiner6.Size = new System.Drawing.Size(37, 20);
            this.txtMKleiner6.TabIndex = 110;
            this.txtMKleiner6.Text = "60";
            this.txtMKleiner6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl12.Location = new System.Drawing.Point(203, 92);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(19, 13);
            this.lbl12.TabIndex = 109;
            this.lbl12.Text = "12";
            // 
            // txtW12
            // 
            this.txtW12.BackColor = System.Drawing.Color.LightGray;
            this.txtW12.Location = new System.Drawing.Point(195, 108);
            this.txtW12.Name = "txtW12";
            this.txtW12.ReadOnly = true;
            this.txtW12.Size = new System.Drawing.Size(37, 20);
            this.txtW12.TabIndex = 108;
            this.txtW12.Text = "60";
            this.txtW12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl11.Location = new System.Drawing.Point(163, 92);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(19, 13);
            this.lbl11.TabIndex = 107;
            this.lbl11.Text = "11";
            // 
            // lbl6bis10
            // 
            this.lbl6bis10.AutoSize = true;
            this.lbl6bis10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6bis10.Location = new System.Drawing.Point(124, 92);
            this.lbl6bis10.Name = "lbl6bis10";
            this.lbl6bis10.Size = new System.Drawing.Size(28, 13);
            this.lbl6bis10.TabIndex = 106;
            this.lbl6bis10.Text = "6-10";
            // 
            // lblKleiner6
            // 
            this.lblKleiner6.AutoSize = true;
            this.lblKleiner6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKleiner6.Location = new System.Drawing.Point(84, 92);
            this.lblKleiner6.Name = "lblKleiner6";
            this.lblKleiner6.Size = new System.Drawing.Size(22, 13);
            this.lblKleiner6.TabIndex = 105;
            this.lblKleiner6.Text = "< 6";
            // 
            // txtW11
            // 
            this.txtW11.BackColor = System.Drawing.Color.LightGray;
            this.txtW11.Location = new System.Drawing.Point(156, 108);
            this.txtW11.Name = "txtW11";
            this.txtW11.ReadOnly = true;
            this.txtW11.Size = new System.Drawing.Size(37, 20);
            this.txtW11.TabIndex = 104;
            this.txtW11.Text = "60";
            this.txtW11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtW6bis10
            // 
            this.txtW6bis10.BackColor = System.Drawing.Color.LightGray;
            this.txtW6bis10.Location = new System.Drawing.Point(117, 108);
            this.txtW6bis10.Name = "txtW6bis10";
            this.txtW6bis10.ReadOnly = true;
            this.txtW6bis10.Size = new System.Drawing.Size(37, 20);
            this.txtW6bis10.TabIndex = 103;
            this.txtW6bis10.Text = "60";
            this.txtW6bis10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWKleiner6
            // 
            this.txtWKleiner6.BackColor = System.Drawing.Color.LightGray;
            this.txtWKleiner6.Location = new System.Drawing.Point(78, 108);
            this.txtWKleiner6.Name = "txtWKleiner6";
            this.txtWKleiner6.ReadOnly = true;
            this.txtWKleiner6.Size = new System.Drawing.Size(37, 20);
            this.txtWKleiner6.TabIndex = 102;
            this.txtWKleiner6.Text = "60";
            this.txtWKleiner6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMaxJahreAlte
            // 
            this.lblMaxJahreAlte.AutoSize = true;
            this.lblMaxJahreAlte.Location = new System.Drawing.Point(250, 54);
            this.lblMaxJahreAlte.Name = "lblMaxJahreAlte";
            this.lblMaxJahreAlte.Size = new System.Drawing.Size(47, 13);
            this.lblMaxJahreAlte.TabIndex = 101;
            this.lblMaxJahreAlte.Text = "Jahre alt";
            // 
            // lblMaxJahre
            // 
            this.lblMaxJahre.AutoSize = true;
            this.lblMaxJahre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxJahre.Location = new System.Drawing.Point(230, 54);
            this.lblMaxJahre.Name = "lblMaxJahre";
            this.lblMaxJahre.Size = new System.Drawing.Size(21, 13);
            this.lblMaxJahre.TabIndex = 100;
            this.lblMaxJahre.Text = "20";
            // 
            // lblMinJahreAlt
            // 
            this.lblMinJahreAlt.AutoSize = true;
            this.lblMinJahreAlt.Location = new System.Drawing.Point(250, 39);
            this.lblMinJahreAlt.Name = "lblMinJahreAlt";
            this.lblMinJahreAlt.Size = new System.Drawing.Size(47, 13);
            this.lblMinJahreAlt.TabIndex = 99;
            this.lblMinJahreAlt.Text = "Jahre alt";
            // 
            // lblMinJahre
            // 
            this.lblMinJahre.AutoSize = true;
            this.lblMinJahre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinJahre.Location = new System.Drawing.Point(230, 39);
            this.lblMinJahre.Name = "lblMinJahre";
            this.lblMinJahre.Size = new System.Drawing.Size(21, 13);
            this.lblMinJahre.TabIndex = 98;
            this.lblMinJahre.Text = "06";
            // 
            // lblMaximal
            // 
            this.lblMaximal.AutoSize = true;
            this.lblMaximal.Location = new System.Drawing.Point(159, 54);
            this.lblMaximal.Name = "lblMaximal";
            this.lblMaximal.Size = new System.Drawing.Size(50, 13);
            this.lblMaximal.TabIndex = 97;
            this.lblMaximal.Text = "maximal: ";
            // 
            // lblMindestens
            // 
            this.lblMindestens.AutoSize = true;
            this.lblMindestens.Location = new System.Drawing.Point(159, 39);
            this.lblMindestens.Name = "lblMindestens";
            this.lblMindestens.Size = new System.Drawing.Size(63, 13);
            this.lblMindestens.TabIndex = 96;
            this.lblMindestens.Text = "mindestens:";
            // 
            // txtIstGesamt
            // 
            this.txtIstGesamt.BackColor = System.Drawing.Color.LightGray;
            this.txtIstGesamt.Location = new System.Drawing.Point(478, 58);
            this.txtIstGesamt.Name = "txtIstGesamt";
            this.txtIstGesamt.ReadOnly = true;
            this.txtIstGesamt.Size = new System.Drawing.Size(59, 20);
            this.txtIstGesamt.TabIndex = 94;
            this.txtIstGesamt.Text = "120";
            this.txtIstGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIstGesamt.TextChanged += new System.EventHandler(this.txtIstGesamt_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 153);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 93;
            this.label7.Text = "Summe";
            // 
            // txtIstWeiblich
            // 
            this.txtIstWeiblich.BackColor = System.Drawing.Color.LightGray;
            this.txtIstWeiblich.Location = new System.Drawing.Point(413, 58);
            this.txtIstWeiblich.Name = "txtIstWeiblich";
            this.txtIstWeiblich.ReadOnly = true;
            this.txtIstWeiblich.Size = new System.Drawing.Size(59, 20);
            this.txtIstWeiblich.TabIndex = 92;
            this.txtIstWeiblich.Text = "60";
            this.txtIstWeiblich.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 111);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 91;
            this.label8.Text = "Mädchen";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(475, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 87;
            this.label6.Text = "Summe";
            // 
            // txtIstMännlich
            // 
            this.txtIstMännlich.BackColor = System.Drawing.Color.LightGray;
            this.txtIstMännlich.Location = new System.Drawing.Point(345, 58);
            this.txtIstMännlich.Name = "txtIstMännlich";
            this.txtIstMännlich.ReadOnly = true;
            this.txtIstMännlich.Size = new System.Drawing.Size(59, 20);
            this.txtIstMännlich.TabIndex = 90;
            this.txtIstMännlich.Text = "60";
            this.txtIstMännlich.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPlanGesamt
            // 
            this.txtPlanGesamt.BackColor = System.Drawing.Color.LightGray;
            this.txtPlanGesamt.Location = new System.Drawing.Point(478, 32);
            this.txtPlanGesamt.Name = "txtPlanGesamt";
            this.txtPlanGesamt.ReadOnly = true;
            this.txtPlanGesamt.Size = new System.Drawing.Size(59, 20);
            this.txtPlanGesamt.TabIndex = 88;
            this.txtPlanGesamt.Text = "120";
            this.txtPlanGesamt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 89;
            this.label9.Text = "Jungen";
            // 
            // grpVeranstaltungsArt
            // 
            this.grpVeranstaltungsArt.BackColor = System.Drawing.Color.Transparent;
            this.grpVeranstaltungsArt.Controls.Add(this.rbtFM_ohneÜbernachtung);
            this.grpVeranstaltungsArt.Controls.Add(this.rbtGrossveranstaltung);
            this.grpVeranstaltungsArt.Controls.Add(this.rbBildung);
            this.grpVeranstaltungsArt.Controls.Add(this.rbtFreizeitmassnahme);
            this.grpVeranstaltungsArt.Controls.Add(this.rbtJugenderholung);
            this.grpVeranstaltungsArt.Location = new System.Drawing.Point(18, 28);
            this.grpVeranstaltungsArt.Name = "grpVeranstaltungsArt";
            this.grpVeranstaltungsArt.Size = new System.Drawing.Size(237, 131);
            this.grpVeranstaltungsArt.TabIndex = 103;
            this.grpVeranstaltungsArt.TabStop = false;
            // 
            // rbtFM_ohneÜbernachtung
            // 
            this.rbtFM_ohneÜbernachtung.AutoSize = true;
            this.rbtFM_ohneÜbernachtung.Enabled = false;
            this.rbtFM_ohneÜbernachtung.Location = new System.Drawing.Point(13, 30);
            this.rbtFM_ohneÜbernachtung.Name = "rbtFM_ohneÜbernachtung";
            this.rbtFM_ohneÜbernachtung.Size = new System.Drawing.Size(208, 17);
            this.rbtFM_ohneÜbernachtung.TabIndex = 4;
            this.rbtFM_ohneÜbernachtung.Text = "Freizeitmaßnahme ohne Übernachtung";
            this.rbtFM_ohneÜbernachtung.UseVisualStyleBackColor = true;
            this.rbtFM_ohneÜbernachtung.Visible = false;
            // 
            // rbtGrossveranstaltung
            // 
            this.rbtGrossveranstaltung.AutoSize = true;
            this.rbtGrossveranstaltung.Enabled = false;
            this.rbtGrossveranstaltung.Location = new System.Drawing.Point(13, 99);
            this.rbtGrossveranstaltung.Name = "rbtGrossveranstaltung";
            this.rbtGrossveranstaltung.Size = new System.Drawing.Size(112, 17);
            this.rbtGrossveranstaltung.TabIndex = 3;
            this.rbtGrossveranstaltung.Text = "Großveranstaltung";
            this.rbtGrossveranstaltung.UseVisualStyleBackColor = true;
            this.rbtGrossveranstaltung.Visible = false;
            // 
            // rbBildung
            // 
            this.rbBildung.AutoSize = true;
            this.rbBildung.Enabled = false;
            this.rbBildung.Location = new System.Drawing.Point(13, 76);
            this.rbBildung.Name = "rbBildung";
            this.rbBildung.Size = new System.Drawing.Size(117, 17);
            this.rbBildung.TabIndex = 1;
            this.rbBildung.TabStop = true;
            this.rbBildung.Text = "Bildungsmaßnahme";
            this.rbBildung.UseVisualStyleBackColor = true;
            this.rbBildung.Visible = false;
            // 
            // rbtFreizeitmassnahme
            // 
            this.rbtFreizeitmassnahme.AutoSize = true;
            this.rbtFreizeitmassnahme.Location = new System.Drawing.Point(13, 13);
            this.rbtFreizeitmassnahme.Name = "rbtFreizeitmassnahme";
            this.rbtFreizeitmassnahme.Size = new System.Drawing.Size(110, 17);
            this.rbtFreizeitmassnahme.TabIndex = 2;
            this.rbtFreizeitmassnahme.Text = "Freizeitmaßnahme";
            this.rbtFreizeitmassnahme.UseVisualStyleBackColor = true;
            // 
            // rbtJugenderholung
            // 
            this.rbtJugenderholung.AutoSize = true;
            this.rbtJugenderholung.Location = new System.Drawing.Point(13, 53);
            this.rbtJugenderholung.Name = "rbtJugenderholung";
            this.rbtJugenderholung.Size = new System.Drawing.Size(101, 17);
            this.rbtJugenderholung.TabIndex = 0;
            this.rbtJugenderholung.Text = "Jugenderholung";
            this.rbtJugenderholung.UseVisualStyleBackColor = true;
            // 
            // grbVeranstaltungsDetail
            // 
            this.grbVeranstaltungsDetail.Controls.Add(this.grbFinanzen);
            this.grbVeranstaltungsDetail.Controls.Add(this.grbMitarbeiter);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVEndeUhrZeit);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVBeginnUhrZeit);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVBeginn);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVEnde);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVLand);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblLand);
            this.grbVeranstaltungsDetail.Controls.Add(this.grpArtderMaßnahme);
            this.grbVeranstaltungsDetail.Controls.Add(this.cbxPerson);
            this.grbVeranstaltungsDetail.Controls.Add(this.cbxVerein);
            this.grbVeranstaltungsDetail.Controls.Add(this.lbl_Verein);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblVLeiter);
            this.grbVeranstaltungsDetail.Controls.Add(this.label2);
            this.grbVeranstaltungsDetail.Controls.Add(this.label1);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblVEnde);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblBeginn);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVOrt);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblVOrt);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblVPLZ);
            this.grbVeranstaltungsDetail.Controls.Add(this.lblVTitel);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVPLZ);
            this.grbVeranstaltungsDetail.Controls.Add(this.txtVTitel);
            this.grbVeranstaltungsDetail.Controls.Add(this.cbxVAktiv);
            this.grbVeranstaltungsDetail.Location = new System.Drawing.Point(6, 152);
            this.grbVeranstaltungsDetail.Name = "grbVeranstaltungsDetail";
            this.grbVeranstaltungsDetail.Size = new System.Drawing.Size(828, 376);
            this.grbVeranstaltungsDetail.TabIndex = 87;
            this.grbVeranstaltungsDetail.TabStop = false;
            this.grbVeranstaltungsDetail.Text = "Veranstaltung ";
            this.grbVeranstaltungsDetail.Enter += new System.EventHandler(this.grbVeranstaltungsDetail_Enter);
            // 
            // grbFinanzen
            // 
            this.grbFinanzen.Controls.Add(this.lblAusgaben);
            this.grbFinanzen.Controls.Add(this.txt_GesamtKosten_PLan);
            this.grbFinanzen.Controls.Add(this.lblEinnahmen);
            this.grbFinanzen.Controls.Add(this.txt_GesamtEinnahmen_Ist);
            this.grbFinanzen.Controls.Add(this.txt_GesamtEinnahmen_Plan);
            this.grbFinanzen.Controls.Add(this.txt_GesamtKosten_Ist);
            this.grbFinanzen.Controls.Add(this.label13);
            this.grbFinanzen.Controls.Add(this.label14);
            this.grbFinanzen.Location = new System.Drawing.Point(550, 73);
            this.grbFinanzen.Name = "grbFinanzen";
            this.grbFinanzen.Size = new System.Drawing.Size(260, 93);
            this.grbFinanzen.TabIndex = 163;
            this.grbFinanzen.TabStop = false;
            this.grbFinanzen.Text = "Finanzübersicht [Euro]";
            // 
            // lblAusgaben
            // 
            this.lblAusgaben.AutoSize = true;
            this.lblAusgaben.Location = new System.Drawing.Point(79, 15);
            this.lblAusgaben.Name = "lblAusgaben";
            this.lblAusgaben.Size = new System.Drawing.Size(55, 13);
            this.lblAusgaben.TabIndex = 165;
            this.lblAusgaben.Text = "Ausgaben";
            // 
            // txt_GesamtKosten_PLan
            // 
            this.txt_GesamtKosten_PLan.BackColor = System.Drawing.Color.LightGray;
            this.txt_GesamtKosten_PLan.Location = new System.Drawing.Point(76, 31);
            this.txt_GesamtKosten_PLan.Name = "txt_GesamtKosten_PLan";
            this.txt_GesamtKosten_PLan.ReadOnly = true;
            this.txt_GesamtKosten_PLan.Size = new System.Drawing.Size(76, 20);
            this.txt_GesamtKosten_PLan.TabIndex = 163;
            this.txt_GesamtKosten_PLan.Text = "0";
            this.txt_GesamtKosten_PLan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_GesamtKosten_PLan.Click += new System.EventHandler(this.grbFinanzen_Enter);
            // 
            // lblEinnahmen
            // 
            this.lblEinnahmen.AutoSize = true;
            this.lblEinnahmen.Location = new System.Drawing.Point(170, 15);
            this.lblEinnahmen.Name = "lblEinnahmen";
            this.lblEinnahmen.Size = new System.Drawing.Size(60, 13);
            this.lblEinnahmen.TabIndex = 166;
            this.lblEinnahmen.Text = "Einnahmen";
            // 
            // txt_GesamtEinnahmen_Ist
            // 
            this.txt_GesamtEinnahmen_Ist.BackColor = System.Drawing.Color.LightGray;
            this.txt_GesamtEinnahmen_Ist.Location = new System.Drawing.Point(173, 57);
            this.txt_GesamtEinnahmen_Ist.Name = "txt_GesamtEinnahmen_Ist";
            this.txt_GesamtEinnahmen_Ist.ReadOnly = true;
            this.txt_GesamtEinnahmen_Ist.Size = new System.Drawing.Size(72, 20);
            this.txt_GesamtEinnahmen_Ist.TabIndex = 168;
            this.txt_GesamtEinnahmen_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_GesamtEinnahmen_Ist.Click += new System.EventHandler(this.grbFinanzen_Enter);
            // 
            // txt_GesamtEinnahmen_Plan
            // 
            this.txt_GesamtEinnahmen_Plan.BackColor = System.Drawing.Color.LightGray;
            this.txt_GesamtEinnahmen_Plan.Location = new System.Drawing.Point(173, 31);
            this.txt_GesamtEinnahmen_Plan.Name = "txt_GesamtEinnahmen_Plan";
            this.txt_GesamtEinnahmen_Plan.ReadOnly = true;
            this.txt_GesamtEinnahmen_Plan.Size = new System.Drawing.Size(72, 20);
            this.txt_GesamtEinnahmen_Plan.TabIndex = 164;
            this.txt_GesamtEinnahmen_Plan.Text = "0";
            this.txt_GesamtEinnahmen_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_GesamtEinnahmen_Plan.Click += new System.EventHandler(this.grbFinanzen_Enter);
            // 
            // txt_GesamtKosten_Ist
            // 
            this.txt_GesamtKosten_Ist.BackColor = System.Drawing.Color.LightGray;
            this.txt_GesamtKosten_Ist.Location = new System.Drawing.Point(76, 57);
            this.txt_GesamtKosten_Ist.Name = "txt_GesamtKosten_Ist";
            this.txt_GesamtKosten_Ist.ReadOnly = true;
            this.txt_GesamtKosten_Ist.Size = new System.Drawing.Size(76, 20);
            this.txt_GesamtKosten_Ist.TabIndex = 167;
            this.txt_GesamtKosten_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_GesamtKosten_Ist.Click += new System.EventHandler(this.grbFinanzen_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(50, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 13);
            this.label13.TabIndex = 162;
            this.label13.Text = "Ist";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(41, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 161;
            this.label14.Text = "Plan";
            // 
            // grbMitarbeiter
            // 
            this.grbMitarbeiter.Controls.Add(this.lblMitarbeiterMännl);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterSumme_Ist);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterMaennl_Plan);
            this.grbMitarbeiter.Controls.Add(this.lblMitarbeiterWeibl);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterWeibl_Ist);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterWeibl_Plan);
            this.grbMitarbeiter.Controls.Add(this.lblMitarbeiterSumme);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterMaennl_Ist);
            this.grbMitarbeiter.Controls.Add(this.txt_MitarbeiterSumme_Plan);
            this.grbMitarbeiter.Controls.Add(this.lblIstMitarbeiter);
            this.grbMitarbeiter.Controls.Add(this.lblPlanMitarbeiter);
            this.grbMitarbeiter.Location = new System.Drawing.Point(258, 73);
            this.grbMitarbeiter.Name = "grbMitarbeiter";
            this.grbMitarbeiter.Size = new System.Drawing.Size(272, 93);
            this.grbMitarbeiter.TabIndex = 162;
            this.grbMitarbeiter.TabStop = false;
            this.grbMitarbeiter.Text = "Mitarbeiter";
            // 
            // lblMitarbeiterMännl
            // 
            this.lblMitarbeiterMännl.AutoSize = true;
            this.lblMitarbeiterMännl.Location = new System.Drawing.Point(85, 21);
            this.lblMitarbeiterMännl.Name = "lblMitarbeiterMännl";
            this.lblMitarbeiterMännl.Size = new System.Drawing.Size(38, 13);
            this.lblMitarbeiterMännl.TabIndex = 155;
            this.lblMitarbeiterMännl.Text = "männl.";
            // 
            // txt_MitarbeiterSumme_Ist
            // 
            this.txt_MitarbeiterSumme_Ist.BackColor = System.Drawing.Color.LightGray;
            this.txt_MitarbeiterSumme_Ist.Location = new System.Drawing.Point(207, 63);
            this.txt_MitarbeiterSumme_Ist.Name = "txt_MitarbeiterSumme_Ist";
            this.txt_MitarbeiterSumme_Ist.ReadOnly = true;
            this.txt_MitarbeiterSumme_Ist.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterSumme_Ist.TabIndex = 161;
            this.txt_MitarbeiterSumme_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MitarbeiterMaennl_Plan
            // 
            this.txt_MitarbeiterMaennl_Plan.Location = new System.Drawing.Point(74, 37);
            this.txt_MitarbeiterMaennl_Plan.Name = "txt_MitarbeiterMaennl_Plan";
            this.txt_MitarbeiterMaennl_Plan.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterMaennl_Plan.TabIndex = 153;
            this.txt_MitarbeiterMaennl_Plan.Text = "0";
            this.txt_MitarbeiterMaennl_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MitarbeiterMaennl_Plan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressed);
            this.txt_MitarbeiterMaennl_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Mitarbeiter_Plan_Validating);
            // 
            // lblMitarbeiterWeibl
            // 
            this.lblMitarbeiterWeibl.AutoSize = true;
            this.lblMitarbeiterWeibl.Location = new System.Drawing.Point(139, 21);
            this.lblMitarbeiterWeibl.Name = "lblMitarbeiterWeibl";
            this.lblMitarbeiterWeibl.Size = new System.Drawing.Size(34, 13);
            this.lblMitarbeiterWeibl.TabIndex = 156;
            this.lblMitarbeiterWeibl.Text = "weibl.";
            // 
            // txt_MitarbeiterWeibl_Ist
            // 
            this.txt_MitarbeiterWeibl_Ist.BackColor = System.Drawing.Color.LightGray;
            this.txt_MitarbeiterWeibl_Ist.Location = new System.Drawing.Point(142, 63);
            this.txt_MitarbeiterWeibl_Ist.Name = "txt_MitarbeiterWeibl_Ist";
            this.txt_MitarbeiterWeibl_Ist.ReadOnly = true;
            this.txt_MitarbeiterWeibl_Ist.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterWeibl_Ist.TabIndex = 160;
            this.txt_MitarbeiterWeibl_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MitarbeiterWeibl_Plan
            // 
            this.txt_MitarbeiterWeibl_Plan.Location = new System.Drawing.Point(142, 37);
            this.txt_MitarbeiterWeibl_Plan.Name = "txt_MitarbeiterWeibl_Plan";
            this.txt_MitarbeiterWeibl_Plan.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterWeibl_Plan.TabIndex = 154;
            this.txt_MitarbeiterWeibl_Plan.Text = "0";
            this.txt_MitarbeiterWeibl_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MitarbeiterWeibl_Plan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressed);
            this.txt_MitarbeiterWeibl_Plan.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Mitarbeiter_Plan_Validating);
            // 
            // lblMitarbeiterSumme
            // 
            this.lblMitarbeiterSumme.AutoSize = true;
            this.lblMitarbeiterSumme.Location = new System.Drawing.Point(204, 21);
            this.lblMitarbeiterSumme.Name = "lblMitarbeiterSumme";
            this.lblMitarbeiterSumme.Size = new System.Drawing.Size(42, 13);
            this.lblMitarbeiterSumme.TabIndex = 157;
            this.lblMitarbeiterSumme.Text = "Summe";
            // 
            // txt_MitarbeiterMaennl_Ist
            // 
            this.txt_MitarbeiterMaennl_Ist.BackColor = System.Drawing.Color.LightGray;
            this.txt_MitarbeiterMaennl_Ist.Location = new System.Drawing.Point(74, 63);
            this.txt_MitarbeiterMaennl_Ist.Name = "txt_MitarbeiterMaennl_Ist";
            this.txt_MitarbeiterMaennl_Ist.ReadOnly = true;
            this.txt_MitarbeiterMaennl_Ist.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterMaennl_Ist.TabIndex = 159;
            this.txt_MitarbeiterMaennl_Ist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MitarbeiterSumme_Plan
            // 
            this.txt_MitarbeiterSumme_Plan.BackColor = System.Drawing.Color.LightGray;
            this.txt_MitarbeiterSumme_Plan.Location = new System.Drawing.Point(207, 37);
            this.txt_MitarbeiterSumme_Plan.Name = "txt_MitarbeiterSumme_Plan";
            this.txt_MitarbeiterSumme_Plan.ReadOnly = true;
            this.txt_MitarbeiterSumme_Plan.Size = new System.Drawing.Size(59, 20);
            this.txt_MitarbeiterSumme_Plan.TabIndex = 158;
            this.txt_MitarbeiterSumme_Plan.Text = "0";
            this.txt_MitarbeiterSumme_Plan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblIstMitarbeiter
            // 
            this.lblIstMitarbeiter.AutoSize = true;
            this.lblIstMitarbeiter.Location = new System.Drawing.Point(48, 66);
            this.lblIstMitarbeiter.Name = "lblIstMitarbeiter";
            this.lblIstMitarbeiter.Size = new System.Drawing.Size(18, 13);
            this.lblIstMitarbeiter.TabIndex = 152;
            this.lblIstMitarbeiter.Text = "Ist";
            // 
            // lblPlanMitarbeiter
            // 
            this.lblPlanMitarbeiter.AutoSize = true;
            this.lblPlanMitarbeiter.Location = new System.Drawing.Point(39, 40);
            this.lblPlanMitarbeiter.Name = "lblPlanMitarbeiter";
            this.lblPlanMitarbeiter.Size = new System.Drawing.Size(28, 13);
            this.lblPlanMitarbeiter.TabIndex = 151;
            this.lblPlanMitarbeiter.Text = "Plan";
            // 
            // txtVEndeUhrZeit
            // 
            this.txtVEndeUhrZeit.Location = new System.Drawing.Point(761, 43);
            this.txtVEndeUhrZeit.MaxLength = 5;
            this.txtVEndeUhrZeit.Name = "txtVEndeUhrZeit";
            this.txtVEndeUhrZeit.Size = new System.Drawing.Size(37, 20);
            this.txtVEndeUhrZeit.TabIndex = 8;
            this.txtVEndeUhrZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVEndeUhrZeit.Validating += new System.ComponentModel.CancelEventHandler(this.txtVEndeUhrzeit_Validating);
            // 
            // txtVBeginnUhrZeit
            // 
            this.txtVBeginnUhrZeit.Location = new System.Drawing.Point(646, 43);
            this.txtVBeginnUhrZeit.MaxLength = 5;
            this.txtVBeginnUhrZeit.Name = "txtVBeginnUhrZeit";
            this.txtVBeginnUhrZeit.Size = new System.Drawing.Size(37, 20);
            this.txtVBeginnUhrZeit.TabIndex = 6;
            this.txtVBeginnUhrZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVBeginnUhrZeit.Validating += new System.ComponentModel.CancelEventHandler(this.txtVBeginnUhrZeit_Validating);
            // 
            // txtVBeginn
            // 
            this.txtVBeginn.Location = new System.Drawing.Point(574, 43);
            this.txtVBeginn.MaxLength = 10;
            this.txtVBeginn.Name = "txtVBeginn";
            this.txtVBeginn.Size = new System.Drawing.Size(66, 20);
            this.txtVBeginn.TabIndex = 5;
            this.txtVBeginn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVBeginn.Validating += new System.ComponentModel.CancelEventHandler(this.txtVBeginn_Validating);
            // 
            // txtVEnde
            // 
            this.txtVEnde.Location = new System.Drawing.Point(689, 43);
            this.txtVEnde.MaxLength = 10;
            this.txtVEnde.Name = "txtVEnde";
            this.txtVEnde.Size = new System.Drawing.Size(66, 20);
            this.txtVEnde.TabIndex = 7;
            this.txtVEnde.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVEnde.Validating += new System.ComponentModel.CancelEventHandler(this.txtVEnde_Validating);
            // 
            // txtVLand
            // 
            this.txtVLand.BackColor = System.Drawing.SystemColors.Control;
            this.txtVLand.Location = new System.Drawing.Point(489, 43);
            this.txtVLand.Name = "txtVLand";
            this.txtVLand.Size = new System.Drawing.Size(71, 20);
            this.txtVLand.TabIndex = 4;
            // 
            // lblLand
            // 
            this.lblLand.AutoSize = true;
            this.lblLand.Location = new System.Drawing.Point(486, 27);
            this.lblLand.Name = "lblLand";
            this.lblLand.Size = new System.Drawing.Size(31, 13);
            this.lblLand.TabIndex = 87;
            this.lblLand.Text = "Land";
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.CausesValidation = false;
            this.btnAbbruch.Location = new System.Drawing.Point(696, 529);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(63, 25);
            this.btnAbbruch.TabIndex = 88;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Visible = false;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // btnAktiveVeranstaltung
            // 
            this.btnAktiveVeranstaltung.Location = new System.Drawing.Point(298, 529);
            this.btnAktiveVeranstaltung.Name = "btnAktiveVeranstaltung";
            this.btnAktiveVeranstaltung.Size = new System.Drawing.Size(139, 25);
            this.btnAktiveVeranstaltung.TabIndex = 88;
            this.btnAktiveVeranstaltung.Text = "Aktive Veranstaltung";
            this.btnAktiveVeranstaltung.UseVisualStyleBackColor = true;
            this.btnAktiveVeranstaltung.Click += new System.EventHandler(this.btnAktiveVeranstaltung_Click);
            // 
            // btnKopieren
            // 
            this.btnKopieren.Location = new System.Drawing.Point(209, 529);
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.Size = new System.Drawing.Size(75, 24);
            this.btnKopieren.TabIndex = 152;
            this.btnKopieren.Text = "Kopieren";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // frmVeranstaltungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(844, 561);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnAktiveVeranstaltung);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.grbVeranstaltungsDetail);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnÄndern);
            this.Controls.Add(this.btnLöschen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.dgvVeranstaltung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(860, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(860, 600);
            this.Name = "frmVeranstaltungen";
            this.Text = "Veranstaltungen";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmVeranstaltungen_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.txtVBeginnUhrZeit_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeranstaltung)).EndInit();
            this.grpArtderMaßnahme.ResumeLayout(false);
            this.grpArtderMaßnahme.PerformLayout();
            this.grbAnzahlTeilnehmer.ResumeLayout(false);
            this.grbAnzahlTeilnehmer.PerformLayout();
            this.grpVeranstaltungsArt.ResumeLayout(false);
            this.grpVeranstaltungsArt.PerformLayout();
            this.grbVeranstaltungsDetail.ResumeLayout(false);
            this.grbVeranstaltungsDetail.PerformLayout();
            this.grbFinanzen.ResumeLayout(false);
            this.grbFinanzen.PerformLayout();
            this.grbMitarbeiter.ResumeLayout(false);
            this.grbMitarbeiter.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.DataGridView dgvVeranstaltung;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnÄndern;
        private System.Windows.Forms.Button btnLöschen;
        private System.Windows.Forms.CheckBox cbxVAktiv;
        private System.Windows.Forms.TextBox txtVTitel;
        private System.Windows.Forms.TextBox txtVPLZ;
        private System.Windows.Forms.Label lblVTitel;
        private System.Windows.Forms.Label lblVPLZ;
        private System.Windows.Forms.Label lblVOrt;
        private System.Windows.Forms.TextBox txtVOrt;
        private System.Windows.Forms.Label lblBeginn;
        private System.Windows.Forms.Label lblVEnde;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVLeiter;
        private System.Windows.Forms.ComboBox cbxVerein;
        private System.Windows.Forms.Label lbl_Verein;
        private System.Windows.Forms.ComboBox cbxPerson;
        private System.Windows.Forms.Label lblPlanMännlich;
        private System.Windows.Forms.TextBox txtPlanMännlich;
        private System.Windows.Forms.TextBox txtPlanWeiblich;
        private System.Windows.Forms.Label lblPlanWeiblich;
        private System.Windows.Forms.GroupBox grpArtderMaßnahme;
        private System.Windows.Forms.RadioButton rbtFreizeitmassnahme;
        private System.Windows.Forms.RadioButton rbtJugenderholung;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPlanGesamt;
        private System.Windows.Forms.TextBox txtIstGesamt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtIstWeiblich;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIstMännlich;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblMindestens;
        private System.Windows.Forms.Label lblMaximal;
        private System.Windows.Forms.Label lblMinJahre;
        private System.Windows.Forms.Label lblMinJahreAlt;
        private System.Windows.Forms.Label lblMaxJahreAlte;
        private System.Windows.Forms.Label lblMaxJahre;
        private System.Windows.Forms.GroupBox grbVeranstaltungsDetail;
        private System.Windows.Forms.RadioButton rbBildung;
        private System.Windows.Forms.GroupBox grpVeranstaltungsArt;
        private System.Windows.Forms.GroupBox grbAnzahlTeilnehmer;
        private System.Windows.Forms.RadioButton rbtGrossveranstaltung;
        private System.Windows.Forms.Button btnAbbruch;
        private System.Windows.Forms.TextBox txtVLand;
        private System.Windows.Forms.Label lblLand;
        private System.Windows.Forms.Button btnAktiveVeranstaltung;
        private System.Windows.Forms.TextBox txtVBeginn;
        private System.Windows.Forms.TextBox txtVEnde;
        private System.Windows.Forms.TextBox txtVEndeUhrZeit;
        private System.Windows.Forms.TextBox txtVBeginnUhrZeit;
        private System.Windows.Forms.TextBox txtW11;
        private System.Windows.Forms.TextBox txtW6bis10;
        private System.Windows.Forms.TextBox txtWKleiner6;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.TextBox txtW12;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label lbl6bis10;
        private System.Windows.Forms.Label lblKleiner6;
        private System.Windows.Forms.TextBox txt12Gesamt;
        private System.Windows.Forms.TextBox txt11Gesamt;
        private System.Windows.Forms.TextBox txt6bis10Gesamt;
        private System.Windows.Forms.TextBox txtKleiner6Gesamt;
        private System.Windows.Forms.TextBox txtM12;
        private System.Windows.Forms.TextBox txtM11;
        private System.Windows.Forms.TextBox txtM6bis10;
        private System.Windows.Forms.TextBox txtMKleiner6;
        private System.Windows.Forms.TextBox txtgroesser26Gesamt;
        private System.Windows.Forms.TextBox txtMgroesser26;
        private System.Windows.Forms.Label lblGroesser26;
        private System.Windows.Forms.TextBox txtWgroesser26;
        private System.Windows.Forms.TextBox txt21bis26Gesamt;
        private System.Windows.Forms.TextBox txt18bis20Gesamt;
        private System.Windows.Forms.TextBox txt17Gesamt;
        private System.Windows.Forms.TextBox txtM21bis26;
        private System.Windows.Forms.TextBox txtM18bis20;
        private System.Windows.Forms.TextBox txtM17;
        private System.Windows.Forms.Label lbl21bis26;
        private System.Windows.Forms.TextBox txtW21bis26;
        private System.Windows.Forms.Label lbl18bis20;
        private System.Windows.Forms.Label lbl17;
        private System.Windows.Forms.TextBox txtW18bis20;
        private System.Windows.Forms.TextBox txtW17;
        private System.Windows.Forms.TextBox txt16Gesamt;
        private System.Windows.Forms.TextBox txt15Gesamt;
        private System.Windows.Forms.TextBox txt14Gesamt;
        private System.Windows.Forms.TextBox txt13Gesamt;
        private System.Windows.Forms.TextBox txtM16;
        private System.Windows.Forms.TextBox txtM15;
        private System.Windows.Forms.TextBox txtM14;
        private System.Windows.Forms.TextBox txtM13;
        private System.Windows.Forms.Label lbl16;
        private System.Windows.Forms.TextBox txtW16;
        private System.Windows.Forms.Label lbl15;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.TextBox txtW15;
        private System.Windows.Forms.TextBox txtW14;
        private System.Windows.Forms.TextBox txtW13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox grbMitarbeiter;
        private System.Windows.Forms.Label lblMitarbeiterMännl;
        private System.Windows.Forms.TextBox txt_MitarbeiterSumme_Ist;
        private System.Windows.Forms.TextBox txt_MitarbeiterMaennl_Plan;
        private System.Windows.Forms.Label lblMitarbeiterWeibl;
        private System.Windows.Forms.TextBox txt_MitarbeiterWeibl_Ist;
        private System.Windows.Forms.TextBox txt_MitarbeiterWeibl_Plan;
        private System.Windows.Forms.Label lblMitarbeiterSumme;
        private System.Windows.Forms.TextBox txt_MitarbeiterMaennl_Ist;
        private System.Windows.Forms.TextBox txt_MitarbeiterSumme_Plan;
        private System.Windows.Forms.Label lblIstMitarbeiter;
        private System.Windows.Forms.Label lblPlanMitarbeiter;
        private System.Windows.Forms.GroupBox grbFinanzen;
        private System.Windows.Forms.Label lblAusgaben;
        private System.Windows.Forms.TextBox txt_GesamtKosten_PLan;
        private System.Windows.Forms.Label lblEinnahmen;
        private System.Windows.Forms.TextBox txt_GesamtEinnahmen_Ist;
        private System.Windows.Forms.TextBox txt_GesamtEinnahmen_Plan;
        private System.Windows.Forms.TextBox txt_GesamtKosten_Ist;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RadioButton rbtFM_ohneÜbernachtung;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Label lblMaßnahmentyp;

    }
}
