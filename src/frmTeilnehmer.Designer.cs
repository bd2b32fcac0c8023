namespace KanuControl_40
{
    partial class frmTeilnehmer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeilnehmer));
            this.lbxMitglieder = new System.Windows.Forms.ListBox();
            this.dgvTeilnehmer = new System.Windows.Forms.DataGridView();
            this.grpVeranstaltungstitel = new System.Windows.Forms.GroupBox();
            this.lblVeranstaltungsTitel = new System.Windows.Forms.Label();
            this.lblRestMitglieder = new System.Windows.Forms.Label();
            this.lblAnzNichtTN = new System.Windows.Forms.Label();
            this.gbxMitglieder = new System.Windows.Forms.GroupBox();
            this.lblFilterVereinMitglied = new System.Windows.Forms.Label();
            this.cbxVereinMitglieder = new System.Windows.Forms.ComboBox();
            this.rbFilterMitgliederAus = new System.Windows.Forms.RadioButton();
            this.lblMitgliederVornameFilter = new System.Windows.Forms.Label();
            this.txtFilterVornameMitglieder = new System.Windows.Forms.TextBox();
            this.lblNameMitglied = new System.Windows.Forms.Label();
            this.txtFilterMitglieder = new System.Windows.Forms.TextBox();
            this.btnAllesTeilnehmer = new System.Windows.Forms.Button();
            this.btnAuswahlTeilnehmer = new System.Windows.Forms.Button();
            this.lbxTeilnehmer = new System.Windows.Forms.ListBox();
            this.lblTN = new System.Windows.Forms.Label();
            this.lblAnzTN = new System.Windows.Forms.Label();
            this.gbxTeilnehmer = new System.Windows.Forms.GroupBox();
            this.lblAnzahlVereine = new System.Windows.Forms.Label();
            this.lblTeilnehmerVereine = new System.Windows.Forms.Label();
            this.rbFilterTeilnehmerAus = new System.Windows.Forms.RadioButton();
            this.lblVereinFilter = new System.Windows.Forms.Label();
            this.lblTeilnehmerVornameFilter = new System.Windows.Forms.Label();
            this.txtFilterVornameTeilnehmer = new System.Windows.Forms.TextBox();
            this.cbxVereinsTeilnehmer = new System.Windows.Forms.ComboBox();
            this.lblNameTeilnehmer = new System.Windows.Forms.Label();
            this.txtFilterTeilnehmer = new System.Windows.Forms.TextBox();
            this.btnLöscheAlleTeilnehmer = new System.Windows.Forms.Button();
            this.btnLöscheTeilnehmer = new System.Windows.Forms.Button();
            this.gbxTeilnehmerDaten = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.toolTip_for_Function = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeilnehmer)).BeginInit();
            this.grpVeranstaltungstitel.SuspendLayout();
            this.gbxMitglieder.SuspendLayout();
            this.gbxTeilnehmer.SuspendLayout();
            this.gbxTeilnehmerDaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbxMitglieder
            // 
            this.lbxMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxMitglieder.FormattingEnabled = true;
            this.lbxMitglieder.ItemHeight = 16;
            this.lbxMitglieder.Location = new System.Drawing.Point(16, 60);
            this.lbxMitglieder.Name = "lbxMitglieder";
            this.lbxMitglieder.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbxMitglieder.Size = new System.Drawing.Size(258, 244);
            this.lbxMitglieder.TabIndex = 0;
            // 
            // dgvTeilnehmer
            // 
            this.dgvTeilnehmer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTeilnehmer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTeilnehmer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeilnehmer.Location = new System.Drawing.Point(16, 21);
            this.dgvTeilnehmer.Name = "dgvTeilnehmer";
            this.dgvTeilnehmer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTeilnehmer.Size = new System.Drawing.Size(765, 183);
            this.dgvTeilnehmer.TabIndex = 2;
            this.dgvTeilnehmer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeilnehmer_CellContentClick);
            // 
            // grpVeranstaltungstitel
            // 
            this.grpVeranstaltungstitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVeranstaltungstitel.Controls.Add(this.lblVeranstaltungsTitel);
            this.grpVeranstaltungstitel.Location = new System.Drawing.Point(12, 12);
            this.grpVeranstaltungstitel.Name = "grpVeranstaltungstitel";
            this.grpVeranstaltungstitel.Size = new System.Drawing.Size(896, 56);
            this.grpVeranstaltungstitel.TabIndex = 3;
            this.grpVeranstaltungstitel.TabStop = false;
            // 
            // lblVeranstaltungsTitel
            // 
            this.lblVeranstaltungsTitel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVeranstaltungsTitel.AutoSize = true;
            this.lblVeranstaltungsTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVeranstaltungsTitel.Location = new System.Drawing.Point(198, 16);
            this.lblVeranstaltungsTitel.Name = "lblVeranstaltungsTitel";
            this.lblVeranstaltungsTitel.Size = new System.Drawing.Size(0, 24);
            this.lblVeranstaltungsTitel.TabIndex = 0;
            this.lblVeranstaltungsTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRestMitglieder
            // 
            this.lblRestMitglieder.AutoSize = true;
            this.lblRestMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRestMitglieder.Location = new System.Drawing.Point(13, 33);
            this.lblRestMitglieder.Name = "lblRestMitglieder";
            this.lblRestMitglieder.Size = new System.Drawing.Size(137, 15);
            this.lblRestMitglieder.TabIndex = 4;
            this.lblRestMitglieder.Text = "Anzahl Nichtteilnehmer:";
            // 
            // lblAnzNichtTN
            // 
            this.lblAnzNichtTN.AutoSize = true;
            this.lblAnzNichtTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzNichtTN.Location = new System.Drawing.Point(156, 35);
            this.lblAnzNichtTN.Name = "lblAnzNichtTN";
            this.lblAnzNichtTN.Size = new System.Drawing.Size(28, 13);
            this.lblAnzNichtTN.TabIndex = 5;
            this.lblAnzNichtTN.Text = "100";
            // 
            // gbxMitglieder
            // 
            this.gbxMitglieder.Controls.Add(this.lblFilterVereinMitglied);
            this.gbxMitglieder.Controls.Add(this.cbxVereinMitglieder);
            this.gbxMitglieder.Controls.Add(this.rbFilterMitgliederAus);
            this.gbxMitglieder.Controls.Add(this.lblMitgliederVornameFilter);
            this.gbxMitglieder.Controls.Add(this.txtFilterVornameMitglieder);
            this.gbxMitglieder.Controls.Add(this.lblNameMitglied);
            this.gbxMitglieder.Controls.Add(this.txtFilterMitglieder);
            this.gbxMitglieder.Controls.Add(this.btnAllesTeilnehmer);
            this.gbxMitglieder.Controls.Add(this.btnAuswahlTeilnehmer);
            this.gbxMitglieder.Controls.Add(this.lblAnzNichtTN);
            this.gbxMitglieder.Controls.Add(this.lblRestMitglieder);
            this.gbxMitglieder.Controls.Add(this.lbxMitglieder);
            this.gbxMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxMitglieder.Location = new System.Drawing.Point(12, 74);
            this.gbxMitglieder.Name = "gbxMitglieder";
            this.gbxMitglieder.Size = new System.Drawing.Size(445, 339);
            this.gbxMitglieder.TabIndex = 8;
            this.gbxMitglieder.TabStop = false;
            this.gbxMitglieder.Text = "Mitglieder";
            // 
            // lblFilterVereinMitglied
            // 
            this.lblFilterVereinMitglied.AutoSize = true;
            this.lblFilterVereinMitglied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterVereinMitglied.Location = new System.Drawing.Point(290, 252);
            this.lblFilterVereinMitglied.Name = "lblFilterVereinMitglied";
            this.lblFilterVereinMitglied.Size = new System.Drawing.Size(37, 13);
            this.lblFilterVereinMitglied.TabIndex = 14;
            this.lblFilterVereinMitglied.Text = "Verein";
            // 
            // cbxVereinMitglieder
            // 
            this.cbxVereinMitglieder.FormattingEnabled = true;
            this.cbxVereinMitglieder.Location = new System.Drawing.Point(293, 268);
            this.cbxVereinMitglieder.Name = "cbxVereinMitglieder";
            this.cbxVereinMitglieder.Size = new System.Drawing.Size(132, 24);
            this.cbxVereinMitglieder.Sorted = true;
            this.cbxVereinMitglieder.TabIndex = 8;
            this.cbxVereinMitglieder.SelectedIndexChanged += new System.EventHandler(this.cbxVereinMitgliedSelectedIndexChanged);
            // 
            // rbFilterMitgliederAus
            // 
            this.rbFilterMitgliederAus.AutoSize = true;
            this.rbFilterMitgliederAus.Checked = true;
            this.rbFilterMitgliederAus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFilterMitgliederAus.Location = new System.Drawing.Point(380, 248);
            this.rbFilterMitgliederAus.Name = "rbFilterMitgliederAus";
            this.rbFilterMitgliederAus.Size = new System.Drawing.Size(45, 19);
            this.rbFilterMitgliederAus.TabIndex = 10;
            this.rbFilterMitgliederAus.TabStop = true;
            this.rbFilterMitgliederAus.Text = "aus";
            this.rbFilterMitgliederAus.UseVisualStyleBackColor = true;
            this.rbFilterMitgliederAus.Enter += new System.EventHandler(this.rbFilterMitgliederAus_Enter);
            // 
            // lblMitgliederVornameFilter
            // 
            this.lblMitgliederVornameFilter.AutoSize = true;
            this.lblMitgliederVornameFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMitgliederVornameFilter.Location = new System.Drawing.Point(290, 203);
            this.lblMitgliederVornameFilter.Name = "lblMitgliederVornameFilter";
            this.lblMitgliederVornameFilter.Size = new System.Drawing.Size(49, 13);
            this.lblMitgliederVornameFilter.TabIndex = 13;
            this.lblMitgliederVornameFilter.Text = "Vorname";
            // 
            // txtFilterVornameMitglieder
            // 
            this.txtFilterVornameMitglieder.Location = new System.Drawing.Point(293, 219);
            this.txtFilterVornameMitglieder.MaxLength = 50;
            this.txtFilterVornameMitglieder.Name = "txtFilterVornameMitglieder";
            this.txtFilterVornameMitglieder.Size = new System.Drawing.Size(132, 22);
            this.txtFilterVornameMitglieder.TabIndex = 12;
            this.txtFilterVornameMitglieder.TextChanged += new System.EventHandler(this.MitgliederVornameTextChanged);
            // 
            // lblNameMitglied
            // 
            this.lblNameMitglied.AutoSize = true;
            this.lblNameMitglied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameMitglied.Location = new System.Drawing.Point(290, 158);
            this.lblNameMitglied.Name = "lblNameMitglied";
            this.lblNameMitglied.Size = new System.Drawing.Size(35, 13);
            this.lblNameMitglied.TabIndex = 11;
            this.lblNameMitglied.Text = "Name";
            // 
            // txtFilterMitglieder
            // 
            this.txtFilterMitglieder.Location = new System.Drawing.Point(293, 174);
            this.txtFilterMitglieder.MaxLength = 50;
            this.txtFilterMitglieder.Name = "txtFilterMitglieder";
            this.txtFilterMitglieder.Size = new System.Drawing.Size(132, 22);
            this.txtFilterMitglieder.TabIndex = 10;
            this.txtFilterMitglieder.TextChanged += new System.EventHandler(this.MitgliederFilterTextChanged);
            // 
            // btnAllesTeilnehmer
            // 
            this.btnAllesTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllesTeilnehmer.Location = new System.Drawing.Point(359, 125);
            this.btnAllesTeilnehmer.Name = "btnAllesTeilnehmer";
            this.btnAllesTeilnehmer.Size = new System.Drawing.Size(66, 27);
            this.btnAllesTeilnehmer.TabIndex = 7;
            this.btnAllesTeilnehmer.Text = ">>";
            this.toolTip_for_Function.SetToolTip(this.btnAllesTeilnehmer, "ALLE Mitglieder werden\r\nder Veranstaltung zugeordnet.");
            this.btnAllesTeilnehmer.UseVisualStyleBackColor = true;
            this.btnAllesTeilnehmer.Click += new System.EventHandler(this.btnAllesTeilnehmer_Click);
            // 
            // btnAuswahlTeilnehmer
            // 
            this.btnAuswahlTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAuswahlTeilnehmer.Location = new System.Drawing.Point(359, 92);
            this.btnAuswahlTeilnehmer.Name = "btnAuswahlTeilnehmer";
            this.btnAuswahlTeilnehmer.Size = new System.Drawing.Size(66, 27);
            this.btnAuswahlTeilnehmer.TabIndex = 6;
            this.btnAuswahlTeilnehmer.Text = ">";
            this.toolTip_for_Function.SetToolTip(this.btnAuswahlTeilnehmer, "Ausgewählte Mitglieder werden\r\nder Veranstaltung zugeordnet.\r\n");
            this.btnAuswahlTeilnehmer.UseVisualStyleBackColor = true;
            this.btnAuswahlTeilnehmer.Click += new System.EventHandler(this.btnAuswahlTeilnehmer_Click);
            // 
            // lbxTeilnehmer
            // 
            this.lbxTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxTeilnehmer.FormattingEnabled = true;
            this.lbxTeilnehmer.ItemHeight = 16;
            this.lbxTeilnehmer.Location = new System.Drawing.Point(172, 60);
            this.lbxTeilnehmer.Name = "lbxTeilnehmer";
            this.lbxTeilnehmer.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbxTeilnehmer.Size = new System.Drawing.Size(258, 244);
            this.lbxTeilnehmer.Sorted = true;
            this.lbxTeilnehmer.TabIndex = 1;
            // 
            // lblTN
            // 
            this.lblTN.AutoSize = true;
            this.lblTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTN.Location = new System.Drawing.Point(169, 18);
            this.lblTN.Name = "lblTN";
            this.lblTN.Size = new System.Drawing.Size(113, 15);
            this.lblTN.TabIndex = 6;
            this.lblTN.Text = "Anzahl Teilnehmer:";
            // 
            // lblAnzTN
            // 
            this.lblAnzTN.AutoSize = true;
            this.lblAnzTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzTN.Location = new System.Drawing.Point(302, 20);
            this.lblAnzTN.Name = "lblAnzTN";
            this.lblAnzTN.Size = new System.Drawing.Size(28, 13);
            this.lblAnzTN.TabIndex = 7;
            this.lblAnzTN.Text = "100";
            // 
            // gbxTeilnehmer
            // 
            this.gbxTeilnehmer.Controls.Add(this.lblAnzahlVereine);
            this.gbxTeilnehmer.Controls.Add(this.lblTeilnehmerVereine);
            this.gbxTeilnehmer.Controls.Add(this.rbFilterTeilnehmerAus);
            this.gbxTeilnehmer.Controls.Add(this.lblVereinFilter);
            this.gbxTeilnehmer.Controls.Add(this.lblTeilnehmerVornameFilter);
            this.gbxTeilnehmer.Controls.Add(this.txtFilterVornameTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.cbxVereinsTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.lblNameTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.txtFilterTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.btnLöscheAlleTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.lbxTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.btnLöscheTeilnehmer);
            this.gbxTeilnehmer.Controls.Add(this.lblTN);
            this.gbxTeilnehmer.Controls.Add(this.lblAnzTN);
            this.gbxTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTeilnehmer.Location = new System.Drawing.Point(463, 74);
            this.gbxTeilnehmer.Name = "gbxTeilnehmer";
            this.gbxTeilnehmer.Size = new System.Drawing.Size(445, 339);
            this.gbxTeilnehmer.TabIndex = 9;
            this.gbxTeilnehmer.TabStop = false;
            this.gbxTeilnehmer.Text = "Teilnehmer";
            // 
            // lblAnzahlVereine
            // 
            this.lblAnzahlVereine.AutoSize = true;
            this.lblAnzahlVereine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzahlVereine.Location = new System.Drawing.Point(302, 37);
            this.lblAnzahlVereine.Name = "lblAnzahlVereine";
            this.lblAnzahlVereine.Size = new System.Drawing.Size(28, 13);
            this.lblAnzahlVereine.TabIndex = 18;
            this.lblAnzahlVereine.Text = "100";
            // 
            // lblTeilnehmerVereine
            // 
            this.lblTeilnehmerVereine.AutoSize = true;
            this.lblTeilnehmerVereine.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeilnehmerVereine.Location = new System.Drawing.Point(169, 35);
            this.lblTeilnehmerVereine.Name = "lblTeilnehmerVereine";
            this.lblTeilnehmerVereine.Size = new System.Drawing.Size(92, 15);
            this.lblTeilnehmerVereine.TabIndex = 17;
            this.lblTeilnehmerVereine.Text = "Anzahl Vereine:";
            // 
            // rbFilterTeilnehmerAus
            // 
            this.rbFilterTeilnehmerAus.AutoSize = true;
            this.rbFilterTeilnehmerAus.Checked = true;
            this.rbFilterTeilnehmerAus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFilterTeilnehmerAus.Location = new System.Drawing.Point(16, 246);
            this.rbFilterTeilnehmerAus.Name = "rbFilterTeilnehmerAus";
            this.rbFilterTeilnehmerAus.Size = new System.Drawing.Size(45, 19);
            this.rbFilterTeilnehmerAus.TabIndex = 10;
            this.rbFilterTeilnehmerAus.TabStop = true;
            this.rbFilterTeilnehmerAus.Text = "aus";
            this.rbFilterTeilnehmerAus.UseVisualStyleBackColor = true;
            this.rbFilterTeilnehmerAus.Enter += new System.EventHandler(this.rbFilterTeilnehmerAus_Enter);
            // 
            // lblVereinFilter
            // 
            this.lblVereinFilter.AutoSize = true;
            this.lblVereinFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVereinFilter.Location = new System.Drawing.Point(111, 252);
            this.lblVereinFilter.Name = "lblVereinFilter";
            this.lblVereinFilter.Size = new System.Drawing.Size(37, 13);
            this.lblVereinFilter.TabIndex = 16;
            this.lblVereinFilter.Text = "Verein";
            // 
            // lblTeilnehmerVornameFilter
            // 
            this.lblTeilnehmerVornameFilter.AutoSize = true;
            this.lblTeilnehmerVornameFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeilnehmerVornameFilter.Location = new System.Drawing.Point(99, 203);
            this.lblTeilnehmerVornameFilter.Name = "lblTeilnehmerVornameFilter";
            this.lblTeilnehmerVornameFilter.Size = new System.Drawing.Size(49, 13);
            this.lblTeilnehmerVornameFilter.TabIndex = 14;
            this.lblTeilnehmerVornameFilter.Text = "Vorname";
            // 
            // txtFilterVornameTeilnehmer
            // 
            this.txtFilterVornameTeilnehmer.Location = new System.Drawing.Point(16, 219);
            this.txtFilterVornameTeilnehmer.MaxLength = 50;
            this.txtFilterVornameTeilnehmer.Name = "txtFilterVornameTeilnehmer";
            this.txtFilterVornameTeilnehmer.Size = new System.Drawing.Size(132, 22);
            this.txtFilterVornameTeilnehmer.TabIndex = 13;
            this.txtFilterVornameTeilnehmer.TextChanged += new System.EventHandler(this.TeilnehmerVornameFilterTextChanged);
            // 
            // cbxVereinsTeilnehmer
            // 
            this.cbxVereinsTeilnehmer.FormattingEnabled = true;
            this.cbxVereinsTeilnehmer.Location = new System.Drawing.Point(16, 268);
            this.cbxVereinsTeilnehmer.Name = "cbxVereinsTeilnehmer";
            this.cbxVereinsTeilnehmer.Size = new System.Drawing.Size(132, 24);
            this.cbxVereinsTeilnehmer.Sorted = true;
            this.cbxVereinsTeilnehmer.TabIndex = 8;
            this.cbxVereinsTeilnehmer.SelectedIndexChanged += new System.EventHandler(this.cbxVereinsTeilnehmer_SelectedIndexChanged);
            // 
            // lblNameTeilnehmer
            // 
            this.lblNameTeilnehmer.AutoSize = true;
            this.lblNameTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameTeilnehmer.Location = new System.Drawing.Point(113, 158);
            this.lblNameTeilnehmer.Name = "lblNameTeilnehmer";
            this.lblNameTeilnehmer.Size = new System.Drawing.Size(35, 13);
            this.lblNameTeilnehmer.TabIndex = 12;
            this.lblNameTeilnehmer.Text = "Name";
            // 
            // txtFilterTeilnehmer
            // 
            this.txtFilterTeilnehmer.Location = new System.Drawing.Point(16, 174);
            this.txtFilterTeilnehmer.MaxLength = 50;
            this.txtFilterTeilnehmer.Name = "txtFilterTeilnehmer";
            this.txtFilterTeilnehmer.Size = new System.Drawing.Size(132, 22);
            this.txtFilterTeilnehmer.TabIndex = 11;
            this.txtFilterTeilnehmer.TextChanged += new System.EventHandler(this.TeilnehmerFilterTextChanged);
            // 
            // btnLöscheAlleTeilnehmer
            // 
            this.btnLöscheAlleTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLöscheAlleTeilnehmer.Location = new System.Drawing.Point(16, 125);
            this.btnLöscheAlleTeilnehmer.Name = "btnLöscheAlleTeilnehmer";
            this.btnLöscheAlleTeilnehmer.Size = new System.Drawing.Size(66, 27);
            this.btnLöscheAlleTeilnehmer.TabIndex = 9;
            this.btnLöscheAlleTeilnehmer.Text = "<<";
            this.btnLöscheAlleTeilnehmer.UseVisualStyleBackColor = true;
            this.btnLöscheAlleTeilnehmer.Click += new System.EventHandler(this.btnLöscheAlleTeilnehmer_Click);
            // 
            // btnLöscheTeilnehmer
            // 
            this.btnLöscheTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLöscheTeilnehmer.Location = new System.Drawing.Point(16, 92);
            this.btnLöscheTeilnehmer.Name = "btnLöscheTeilnehmer";
            this.btnLöscheTeilnehmer.Size = new System.Drawing.Size(66, 27);
            this.btnLöscheTeilnehmer.TabIndex = 8;
            this.btnLöscheTeilnehmer.Text = "<";
            this.btnLöscheTeilnehmer.UseVisualStyleBackColor = true;
            this.btnLöscheTeilnehmer.Click += new System.EventHandler(this.btnLöscheTeilnehmer_Click);
            // 
            // gbxTeilnehmerDaten
            // 
            this.gbxTeilnehmerDaten.Controls.Add(this.dgvTeilnehmer);
            this.gbxTeilnehmerDaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxTeilnehmerDaten.Location = new System.Drawing.Point(12, 419);
            this.gbxTeilnehmerDaten.Name = "gbxTeilnehmerDaten";
            this.gbxTeilnehmerDaten.Size = new System.Drawing.Size(789, 214);
            this.gbxTeilnehmerDaten.TabIndex = 10;
            this.gbxTeilnehmerDaten.TabStop = false;
            this.gbxTeilnehmerDaten.Text = "Teilnehmer-Daten";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(820, 598);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 25);
            this.btnOK.TabIndex = 56;
            this.btnOK.Text = "Schließen";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmTeilnehmer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 642);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbxTeilnehmerDaten);
            this.Controls.Add(this.gbxTeilnehmer);
            this.Controls.Add(this.gbxMitglieder);
            this.Controls.Add(this.grpVeranstaltungstitel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTeilnehmer";
            this.Text = "Teilnehmer";
            this.Load += new System.EventHandler(this.frmTeilnehmer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeilnehmer)).EndInit();
            this.grpVeranstaltungstitel.ResumeLayout(false);
            this.grpVeranstaltungstitel.PerformLayout();
            this.gbxMitglieder.ResumeLayout(false);
            this.gbxMitglieder.PerformLayout();
            this.gbxTeilnehmer.ResumeLayout(false);
            this.gbxTeilnehmer.PerformLayout();
            this.gbxTeilnehmerDaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbxMitglieder;
        private System.Windows.Forms.DataGridView dgvTeilnehmer;
        private System.Windows.Forms.GroupBox grpVeranstaltungstitel;
        private System.Windows.Forms.Label lblVeranstaltungsTitel;
        private System.Windows.Forms.Label lblRestMitglieder;
        private System.Windows.Forms.Label lblAnzNichtTN;
        private System.Windows.Forms.GroupBox gbxMitglieder;
        private System.Windows.Forms.ListBox lbxTeilnehmer;
        private System.Windows.Forms.Label lblTN;
        private System.Windows.Forms.Label lblAnzTN;
        private System.Windows.Forms.GroupBox gbxTeilnehmer;
        private System.Windows.Forms.Button btnAllesTeilnehmer;
        private System.Windows.Forms.Button btnAuswahlTeilnehmer;
        private System.Windows.Forms.Button btnLöscheAlleTeilnehmer;
        private System.Windows.Forms.Button btnLöscheTeilnehmer;
        private System.Windows.Forms.GroupBox gbxTeilnehmerDaten;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ComboBox cbxVereinMitglieder;
        private System.Windows.Forms.RadioButton rbFilterMitgliederAus;
        private System.Windows.Forms.RadioButton rbFilterTeilnehmerAus;
        private System.Windows.Forms.ComboBox cbxVereinsTeilnehmer;
        private System.Windows.Forms.TextBox txtFilterMitglieder;
        private System.Windows.Forms.TextBox txtFilterTeilnehmer;
        private System.Windows.Forms.Label lblNameMitglied;
        private System.Windows.Forms.Label lblNameTeilnehmer;
        private System.Windows.Forms.TextBox txtFilterVornameMitglieder;
        private System.Windows.Forms.TextBox txtFilterVornameTeilnehmer;
        private System.Windows.Forms.Label lblMitgliederVornameFilter;
        private System.Windows.Forms.Label lblTeilnehmerVornameFilter;
        private System.Windows.Forms.Label lblVereinFilter;
        private System.Windows.Forms.Label lblFilterVereinMitglied;
        private System.Windows.Forms.Label lblAnzahlVereine;
        private System.Windows.Forms.Label lblTeilnehmerVereine;
        private System.Windows.Forms.ToolTip toolTip_for_Function;
    }
}
