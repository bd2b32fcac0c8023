namespace KanuControl_40
{
    partial class frmStartMenue
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartMenue));
            this.lblTitelKanuControl = new System.Windows.Forms.Label();
            this.grbStammdaten = new System.Windows.Forms.GroupBox();
            this.btnVereine = new System.Windows.Forms.Button();
            this.btnMitglieder = new System.Windows.Forms.Button();
            this.grbDachverband = new System.Windows.Forms.GroupBox();
            this.lblVeranstaltung = new System.Windows.Forms.Label();
            this.txtLeiter = new System.Windows.Forms.TextBox();
            this.txtVeranstaltung = new System.Windows.Forms.TextBox();
            this.txtVerein = new System.Windows.Forms.TextBox();
            this.lblLeiter = new System.Windows.Forms.Label();
            this.lblVerein = new System.Windows.Forms.Label();
            this.grbVeranstaltungen = new System.Windows.Forms.GroupBox();
            this.btnTeilnehmer = new System.Windows.Forms.Button();
            this.btnVeranstaltung = new System.Windows.Forms.Button();
            this.grbFinanzen = new System.Windows.Forms.GroupBox();
            this.btnReisekosten = new System.Windows.Forms.Button();
            this.btnFinanzen = new System.Windows.Forms.Button();
            this.grbDruckausgaben = new System.Windows.Forms.GroupBox();
            this.btnRK_Liste = new System.Windows.Forms.Button();
            this.btnAbrechnung = new System.Windows.Forms.Button();
            this.btnTeilnehmerliste = new System.Windows.Forms.Button();
            this.btn_Antrag = new System.Windows.Forms.Button();
            this.btnTNKontrolle = new System.Windows.Forms.Button();
            this.btnErfassungsbogen = new System.Windows.Forms.Button();
            this.btnEnde = new System.Windows.Forms.Button();
            this.folderBrowserDialogKC = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialogKC_DB = new System.Windows.Forms.OpenFileDialog();
            this.mnuStart = new System.Windows.Forms.MenuStrip();
            this.datenbankToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankWechselnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankNeuErstellenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.konfigurationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.passwortSetzenändernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bedienunshinweiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ferienmaßnahmeJEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.erläuterungZumErhebungsbogenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankWechselnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankNeuErstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hinweiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bedienungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ferienmassnahmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fAQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erläuterungenZumErhebungsbogenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDatenbank = new System.Windows.Forms.Label();
            this.grbStammdaten.SuspendLayout();
            this.grbDachverband.SuspendLayout();
            this.grbVeranstaltungen.SuspendLayout();
            this.grbFinanzen.SuspendLayout();
            this.grbDruckausgaben.SuspendLayout();
            this.mnuStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitelKanuControl
            // 
            this.lblTitelKanuControl.AutoSize = true;
            this.lblTitelKanuControl.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitelKanuControl.Location = new System.Drawing.Point(12, 24);
            this.lblTitelKanuControl.Name = "lblTitelKanuControl";
            this.lblTitelKanuControl.Size = new System.Drawing.Size(390, 19);
            this.lblTitelKanuControl.TabIndex = 0;
            this.lblTitelKanuControl.Text = "KanuControl: Verwaltung von Zuschuss-Anträgen";
            // 
            // grbStammdaten
            // 
            this.grbStammdaten.Controls.Add(this.btnVereine);
            this.grbStammdaten.Controls.Add(this.btnMitglieder);
            this.grbStammdaten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbStammdaten.Location = new System.Drawing.Point(12, 174);
            this.grbStammdaten.Name = "grbStammdaten";
            this.grbStammdaten.Size = new System.Drawing.Size(145, 115);
            this.grbStammdaten.TabIndex = 6;
            this.grbStammdaten.TabStop = false;
            this.grbStammdaten.Text = "Stammdaten";
            // 
            // btnVereine
            // 
            this.btnVereine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVereine.Location = new System.Drawing.Point(17, 68);
            this.btnVereine.Name = "btnVereine";
            this.btnVereine.Size = new System.Drawing.Size(113, 30);
            this.btnVereine.TabIndex = 1;
            this.btnVereine.Text = "Vereine";
            this.btnVereine.UseVisualStyleBackColor = true;
            this.btnVereine.Click += new System.EventHandler(this.btnVereine_Click);
            // 
            // btnMitglieder
            // 
            this.btnMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMitglieder.Location = new System.Drawing.Point(17, 27);
            this.btnMitglieder.Name = "btnMitglieder";
            this.btnMitglieder.Size = new System.Drawing.Size(113, 32);
            this.btnMitglieder.TabIndex = 0;
            this.btnMitglieder.Text = "(&M)itglieder";
            this.btnMitglieder.UseVisualStyleBackColor = true;
            this.btnMitglieder.Click += new System.EventHandler(this.btnMitglieder_Click);
            // 
            // grbDachverband
            // 
            this.grbDachverband.Controls.Add(this.lblVeranstaltung);
            this.grbDachverband.Controls.Add(this.txtLeiter);
            this.grbDachverband.Controls.Add(this.txtVeranstaltung);
            this.grbDachverband.Controls.Add(this.txtVerein);
            this.grbDachverband.Controls.Add(this.lblLeiter);
            this.grbDachverband.Controls.Add(this.lblVerein);
            this.grbDachverband.Location = new System.Drawing.Point(12, 68);
            this.grbDachverband.Name = "grbDachverband";
            this.grbDachverband.Size = new System.Drawing.Size(443, 100);
            this.grbDachverband.TabIndex = 7;
            this.grbDachverband.TabStop = false;
            // 
            // lblVeranstaltung
            // 
            this.lblVeranstaltung.AutoSize = true;
            this.lblVeranstaltung.Location = new System.Drawing.Point(14, 16);
            this.lblVeranstaltung.Name = "lblVeranstaltung";
            this.lblVeranstaltung.Size = new System.Drawing.Size(75, 13);
            this.lblVeranstaltung.TabIndex = 13;
            this.lblVeranstaltung.Text = "Veranstaltung:";
            // 
            // txtLeiter
            // 
            this.txtLeiter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLeiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeiter.Location = new System.Drawing.Point(107, 62);
            this.txtLeiter.Name = "txtLeiter";
            this.txtLeiter.ReadOnly = true;
            this.txtLeiter.Size = new System.Drawing.Size(324, 13);
            this.txtLeiter.TabIndex = 24;
            this.txtLeiter.TabStop = false;
            this.txtLeiter.Text = "Leiter";
            // 
            // txtVeranstaltung
            // 
            this.txtVeranstaltung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVeranstaltung.CausesValidation = false;
            this.txtVeranstaltung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVeranstaltung.Location = new System.Drawing.Point(107, 16);
            this.txtVeranstaltung.Name = "txtVeranstaltung";
            this.txtVeranstaltung.ReadOnly = true;
            this.txtVeranstaltung.Size = new System.Drawing.Size(323, 13);
            this.txtVeranstaltung.TabIndex = 22;
            this.txtVeranstaltung.TabStop = false;
            this.txtVeranstaltung.Text = "Veranstaltung";
            // 
            // txtVerein
            // 
            this.txtVerein.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerein.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerein.Location = new System.Drawing.Point(107, 38);
            this.txtVerein.Name = "txtVerein";
            this.txtVerein.ReadOnly = true;
            this.txtVerein.Size = new System.Drawing.Size(323, 13);
            this.txtVerein.TabIndex = 23;
            this.txtVerein.TabStop = false;
            this.txtVerein.Text = "Verein";
            // 
            // lblLeiter
            // 
            this.lblLeiter.AutoSize = true;
            this.lblLeiter.Location = new System.Drawing.Point(14, 62);
            this.lblLeiter.Name = "lblLeiter";
            this.lblLeiter.Size = new System.Drawing.Size(36, 13);
            this.lblLeiter.TabIndex = 15;
            this.lblLeiter.Text = "Leiter:";
            // 
            // lblVerein
            // 
            this.lblVerein.AutoSize = true;
            this.lblVerein.Location = new System.Drawing.Point(14, 38);
            this.lblVerein.Name = "lblVerein";
            this.lblVerein.Size = new System.Drawing.Size(40, 13);
            this.lblVerein.TabIndex = 14;
            this.lblVerein.Text = "Verein:";
            // 
            // grbVeranstaltungen
            // 
            this.grbVeranstaltungen.Controls.Add(this.btnTeilnehmer);
            this.grbVeranstaltungen.Controls.Add(this.btnVeranstaltung);
            this.grbVeranstaltungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbVeranstaltungen.Location = new System.Drawing.Point(163, 174);
            this.grbVeranstaltungen.Name = "grbVeranstaltungen";
            this.grbVeranstaltungen.Size = new System.Drawing.Size(144, 115);
            this.grbVeranstaltungen.TabIndex = 8;
            this.grbVeranstaltungen.TabStop = false;
            this.grbVeranstaltungen.Text = "Veranstaltungen";
            // 
            // btnTeilnehmer
            // 
            this.btnTeilnehmer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeilnehmer.Location = new System.Drawing.Point(13, 68);
            this.btnTeilnehmer.Name = "btnTeilnehmer";
            this.btnTeilnehmer.Size = new System.Drawing.Size(117, 30);
            this.btnTeilnehmer.TabIndex = 4;
            this.btnTeilnehmer.Text = "(&T)eilnehmer";
            this.btnTeilnehmer.UseVisualStyleBackColor = true;
            this.btnTeilnehmer.Click += new System.EventHandler(this.btnTeilnehmer_Click);
            // 
            // btnVeranstaltung
            // 
            this.btnVeranstaltung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVeranstaltung.Location = new System.Drawing.Point(13, 27);
            this.btnVeranstaltung.Name = "btnVeranstaltung";
            this.btnVeranstaltung.Size = new System.Drawing.Size(117, 32);
            this.btnVeranstaltung.TabIndex = 3;
            this.btnVeranstaltung.Text = "(&V)eranstaltungen";
            this.btnVeranstaltung.UseVisualStyleBackColor = true;
            this.btnVeranstaltung.Click += new System.EventHandler(this.btnVeranstaltung_Click);
            // 
            // grbFinanzen
            // 
            this.grbFinanzen.Controls.Add(this.btnReisekosten);
            this.grbFinanzen.Controls.Add(this.btnFinanzen);
            this.grbFinanzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbFinanzen.Location = new System.Drawing.Point(313, 174);
            this.grbFinanzen.Name = "grbFinanzen";
            this.grbFinanzen.Size = new System.Drawing.Size(142, 115);
            this.grbFinanzen.TabIndex = 9;
            this.grbFinanzen.TabStop = false;
            this.grbFinanzen.Text = "Finanzen";
            // 
            // btnReisekosten
            // 
            this.btnReisekosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReisekosten.Location = new System.Drawing.Point(13, 68);
            this.btnReisekosten.Name = "btnReisekosten";
            this.btnReisekosten.Size = new System.Drawing.Size(117, 30);
            this.btnReisekosten.TabIndex = 6;
            this.btnReisekosten.Text = "(F)ahrkosten";
            this.btnReisekosten.UseVisualStyleBackColor = true;
            this.btnReisekosten.Click += new System.EventHandler(this.btnReisekosten_Click);
            // 
            // btnFinanzen
            // 
            this.btnFinanzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinanzen.Location = new System.Drawing.Point(13, 29);
            this.btnFinanzen.Name = "btnFinanzen";
            this.btnFinanzen.Size = new System.Drawing.Size(117, 30);
            this.btnFinanzen.TabIndex = 5;
            this.btnFinanzen.Text = "(&P)lan / Ist";
            this.btnFinanzen.UseVisualStyleBackColor = true;
            this.btnFinanzen.Click += new System.EventHandler(this.btnFinanzen_Click);
            // 
            // grbDruckausgaben
            // 
            this.grbDruckausgaben.Controls.Add(this.btnRK_Liste);
            this.grbDruckausgaben.Controls.Add(this.btnAbrechnung);
            this.grbDruckausgaben.Controls.Add(this.btnTeilnehmerliste);
            this.grbDruckausgaben.Controls.Add(this.btn_Antrag);
            this.grbDruckausgaben.Controls.Add(this.btnTNKontrolle);
            this.grbDruckausgaben.Controls.Add(this.btnErfassungsbogen);
            this.grbDruckausgaben.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbDruckausgaben.Location = new System.Drawing.Point(12, 295);
            this.grbDruckausgaben.Name = "grbDruckausgaben";
            this.grbDruckausgaben.Size = new System.Drawing.Size(443, 105);
            this.grbDruckausgaben.TabIndex = 10;
            this.grbDruckausgaben.TabStop = false;
            this.grbDruckausgaben.Text = "Druckausgaben";
            // 
            // btnRK_Liste
            // 
            this.btnRK_Liste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRK_Liste.Location = new System.Drawing.Point(316, 61);
            this.btnRK_Liste.Name = "btnRK_Liste";
            this.btnRK_Liste.Size = new System.Drawing.Size(114, 29);
            this.btnRK_Liste.TabIndex = 11;
            this.btnRK_Liste.Text = "Fahrkosten";
            this.btnRK_Liste.UseVisualStyleBackColor = true;
            this.btnRK_Liste.Click += new System.EventHandler(this.btnRK_Liste_Click);
            // 
            // btnAbrechnung
            // 
            this.btnAbrechnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrechnung.Location = new System.Drawing.Point(314, 21);
            this.btnAbrechnung.Name = "btnAbrechnung";
            this.btnAbrechnung.Size = new System.Drawing.Size(117, 30);
            this.btnAbrechnung.TabIndex = 10;
            this.btnAbrechnung.Text = "Deckbl. Abrechnung";
            this.btnAbrechnung.UseVisualStyleBackColor = true;
            this.btnAbrechnung.Click += new System.EventHandler(this.btnAbrechnung_Click);
            // 
            // btnTeilnehmerliste
            // 
            this.btnTeilnehmerliste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeilnehmerliste.Location = new System.Drawing.Point(13, 61);
            this.btnTeilnehmerliste.Name = "btnTeilnehmerliste";
            this.btnTeilnehmerliste.Size = new System.Drawing.Size(117, 30);
            this.btnTeilnehmerliste.TabIndex = 7;
            this.btnTeilnehmerliste.Text = "Teilnehmerliste";
            this.btnTeilnehmerliste.UseVisualStyleBackColor = true;
            this.btnTeilnehmerliste.Click += new System.EventHandler(this.btnTeilnehmerliste_Click);
            // 
            // btn_Antrag
            // 
            this.btn_Antrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Antrag.Location = new System.Drawing.Point(164, 22);
            this.btn_Antrag.Name = "btn_Antrag";
            this.btn_Antrag.Size = new System.Drawing.Size(117, 30);
            this.btn_Antrag.TabIndex = 8;
            this.btn_Antrag.Text = "Deckblatt Antrag";
            this.btn_Antrag.UseVisualStyleBackColor = true;
            this.btn_Antrag.Click += new System.EventHandler(this.btn_Antrag_Click);
            // 
            // btnTNKontrolle
            // 
            this.btnTNKontrolle.Enabled = false;
            this.btnTNKontrolle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTNKontrolle.Location = new System.Drawing.Point(13, 21);
            this.btnTNKontrolle.Name = "btnTNKontrolle";
            this.btnTNKontrolle.Size = new System.Drawing.Size(117, 30);
            this.btnTNKontrolle.TabIndex = 6;
            this.btnTNKontrolle.Text = "TN-Kontrolle";
            this.btnTNKontrolle.UseVisualStyleBackColor = true;
            // 
            // btnErfassungsbogen
            // 
            this.btnErfassungsbogen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnErfassungsbogen.Location = new System.Drawing.Point(164, 61);
            this.btnErfassungsbogen.Name = "btnErfassungsbogen";
            this.btnErfassungsbogen.Size = new System.Drawing.Size(117, 30);
            this.btnErfassungsbogen.TabIndex = 9;
            this.btnErfassungsbogen.Text = "Erhebungsbogen";
            this.btnErfassungsbogen.UseVisualStyleBackColor = true;
            this.btnErfassungsbogen.Click += new System.EventHandler(this.btnErfassungsbogen_Click);
            // 
            // btnEnde
            // 
            this.btnEnde.Location = new System.Drawing.Point(461, 369);
            this.btnEnde.Name = "btnEnde";
            this.btnEnde.Size = new System.Drawing.Size(48, 29);
            this.btnEnde.TabIndex = 11;
            this.btnEnde.Text = "Ende";
            this.btnEnde.UseVisualStyleBackColor = true;
            this.btnEnde.Click += new System.EventHandler(this.btnEnde_Click);
            // 
            // folderBrowserDialogKC
            // 
            this.folderBrowserDialogKC.Description = "Bitte Standard-Ausgabeverzeichnis wählen:";
            // 
            // openFileDialogKC_DB
            // 
            this.openFileDialogKC_DB.FileName = "openFileDialog1";
            // 
            // mnuStart
            // 
            this.mnuStart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankToolStripMenuItem1,
            this.extrasToolStripMenuItem1,
            this.toolStripMenuItem1});
            this.mnuStart.Location = new System.Drawing.Point(0, 0);
            this.mnuStart.Name = "mnuStart";
            this.mnuStart.Size = new System.Drawing.Size(515, 24);
            this.mnuStart.TabIndex = 22;
            this.mnuStart.Text = "mnuStart";
            // 
            // datenbankToolStripMenuItem1
            // 
            this.datenbankToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankWechselnToolStripMenuItem1,
            this.datenbankNeuErstellenToolStripMenuItem1});
            this.datenbankToolStripMenuItem1.Name = "datenbankToolStripMenuItem1";
            this.datenbankToolStripMenuItem1.Size = new System.Drawing.Size(76, 20);
            this.datenbankToolStripMenuItem1.Text = "Datenbank";
            // 
            // datenbankWechselnToolStripMenuItem1
            // 
            this.datenbankWechselnToolStripMenuItem1.Name = "datenbankWechselnToolStripMenuItem1";
            this.datenbankWechselnToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.datenbankWechselnToolStripMenuItem1.Text = "Datenbank wechseln";
            this.datenbankWechselnToolStripMenuItem1.Click += new System.EventHandler(this.datenbankWechselnToolStripMenuItem1_Click);
            // 
            // datenbankNeuErstellenToolStripMenuItem1
            // 
            this.datenbankNeuErstellenToolStripMenuItem1.Name = "datenbankNeuErstellenToolStripMenuItem1";
            this.datenbankNeuErstellenToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.datenbankNeuErstellenToolStripMenuItem1.Text = "Datenbank neu erstellen";
            this.datenbankNeuErstellenToolStripMenuItem1.Click += new System.EventHandler(this.datenbankNeuErstellenToolStripMenuItem1_Click);
            // 
            // extrasToolStripMenuItem1
            // 
            this.extrasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konfigurationToolStripMenuItem1,
            this.passwortSetzenändernToolStripMenuItem});
            this.extrasToolStripMenuItem1.Name = "extrasToolStripMenuItem1";
            this.extrasToolStripMenuItem1.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem1.Text = "Extras";
            // 
            // konfigurationToolStripMenuItem1
            // 
            this.konfigurationToolStripMenuItem1.Name = "konfigurationToolStripMenuItem1";
            this.konfigurationToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.konfigurationToolStripMenuItem1.Text = "Konfiguration";
            this.konfigurationToolStripMenuItem1.Click += new System.EventHandler(this.konfigurationToolStripMenuItem1_Click);
            // 
            // passwortSetzenändernToolStripMenuItem
            // 
            this.passwortSetzenändernToolStripMenuItem.Name = "passwortSetzenändernToolStripMenuItem";
            this.passwortSetzenändernToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.passwortSetzenändernToolStripMenuItem.Text = "Passwort setzen/ändern";
            this.passwortSetzenändernToolStripMenuItem.Click += new System.EventHandler(this.passwortSetzenändernToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bedienunshinweiseToolStripMenuItem,
            this.historieToolStripMenuItem1,
            this.ferienmaßnahmeJEMToolStripMenuItem,
            this.fAQToolStripMenuItem1,
            this.erläuterungZumErhebungsbogenToolStripMenuItem,
            this.versionToolStripMenuItem1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(67, 20);
            this.toolStripMenuItem1.Text = "Hinweise";
            // 
            // bedienunshinweiseToolStripMenuItem
            // 
            this.bedienunshinweiseToolStripMenuItem.Name = "bedienunshinweiseToolStripMenuItem";
            this.bedienunshinweiseToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.bedienunshinweiseToolStripMenuItem.Text = "Bedienungshinweise";
            this.bedienunshinweiseToolStripMenuItem.Click += new System.EventHandler(this.bedienunshinweiseToolStripMenuItem_Click);
            // 
            // historieToolStripMenuItem1
            // 
            this.historieToolStripMenuItem1.Name = "historieToolStripMenuItem1";
            this.historieToolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.historieToolStripMenuItem1.Text = "Historie";
            this.historieToolStripMenuItem1.Click += new System.EventHandler(this.historieToolStripMenuItem1_Click);
            // 
            // ferienmaßnahmeJEMToolStripMenuItem
            // 
            this.ferienmaßnahmeJEMToolStripMenuItem.Name = "ferienmaßnahmeJEMToolStripMenuItem";
            this.ferienmaßnahmeJEMToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.ferienmaßnahmeJEMToolStripMenuItem.Text = "Ferienmaßnahme / JEM";
            this.ferienmaßnahmeJEMToolStripMenuItem.Click += new System.EventHandler(this.ferienmaßnahmeJEMToolStripMenuItem_Click);
            // 
            // fAQToolStripMenuItem1
            // 
            this.fAQToolStripMenuItem1.Name = "fAQToolStripMenuItem1";
            this.fAQToolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.fAQToolStripMenuItem1.Text = "FAQ";
            this.fAQToolStripMenuItem1.Click += new System.EventHandler(this.fAQToolStripMenuItem1_Click);
            // 
            // erläuterungZumErhebungsbogenToolStripMenuItem
            // 
            this.erläuterungZumErhebungsbogenToolStripMenuItem.Name = "erläuterungZumErhebungsbogenToolStripMenuItem";
            this.erläuterungZumErhebungsbogenToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
            this.erläuterungZumErhebungsbogenToolStripMenuItem.Text = "Erläuterung zum Erhebungsbogen";
            this.erläuterungZumErhebungsbogenToolStripMenuItem.Click += new System.EventHandler(this.erläuterungZumErhebungsbogenToolStripMenuItem_Click);
            // 
            // versionToolStripMenuItem1
            // 
            this.versionToolStripMenuItem1.Name = "versionToolStripMenuItem1";
            this.versionToolStripMenuItem1.Size = new System.Drawing.Size(254, 22);
            this.versionToolStripMenuItem1.Text = "Version";
            this.versionToolStripMenuItem1.Click += new System.EventHandler(this.versionToolStripMenuItem1_Click);
            // 
            // datenbankToolStripMenuItem
            // 
            this.datenbankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankWechselnToolStripMenuItem,
            this.datenbankNeuErstellenToolStripMenuItem});
            this.datenbankToolStripMenuItem.Name = "datenbankToolStripMenuItem";
            this.datenbankToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.datenbankToolStripMenuItem.Text = "Datenbank";
            // 
            // datenbankWechselnToolStripMenuItem
            // 
            this.datenbankWechselnToolStripMenuItem.Name = "datenbankWechselnToolStripMenuItem";
            this.datenbankWechselnToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.datenbankWechselnToolStripMenuItem.Text = "Datenbank wechseln";
            // 
            // datenbankNeuErstellenToolStripMenuItem
            // 
            this.datenbankNeuErstellenToolStripMenuItem.Name = "datenbankNeuErstellenToolStripMenuItem";
            this.datenbankNeuErstellenToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.datenbankNeuErstellenToolStripMenuItem.Text = "Datenbank neu erstellen";
            // 
            // hinweiseToolStripMenuItem
            // 
            this.hinweiseToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hinweiseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bedienungToolStripMenuItem,
            this.ferienmassnahmeToolStripMenuItem,
            this.fAQToolStripMenuItem,
            this.historieToolStripMenuItem,
            this.erläuterungenZumErhebungsbogenToolStripMenuItem,
            this.versionToolStripMenuItem});
            this.hinweiseToolStripMenuItem.Name = "hinweiseToolStripMenuItem";
            this.hinweiseToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.hinweiseToolStripMenuItem.Text = "Hinweise";
            // 
            // bedienungToolStripMenuItem
            // 
            this.bedienungToolStripMenuItem.Name = "bedienungToolStripMenuItem";
            this.bedienungToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.bedienungToolStripMenuItem.Text = "Bedienungshinweise";
            // 
            // ferienmassnahmeToolStripMenuItem
            // 
            this.ferienmassnahmeToolStripMenuItem.Name = "ferienmassnahmeToolStripMenuItem";
            this.ferienmassnahmeToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.ferienmassnahmeToolStripMenuItem.Text = "&Ferien- oder Jugenderholungsmassnahme";
            // 
            // fAQToolStripMenuItem
            // 
            this.fAQToolStripMenuItem.Name = "fAQToolStripMenuItem";
            this.fAQToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.fAQToolStripMenuItem.Text = "FAQ";
            // 
            // historieToolStripMenuItem
            // 
            this.historieToolStripMenuItem.Name = "historieToolStripMenuItem";
            this.historieToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.historieToolStripMenuItem.Text = "Historie";
            // 
            // erläuterungenZumErhebungsbogenToolStripMenuItem
            // 
            this.erläuterungenZumErhebungsbogenToolStripMenuItem.Name = "erläuterungenZumErhebungsbogenToolStripMenuItem";
            this.erläuterungenZumErhebungsbogenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.erläuterungenZumErhebungsbogenToolStripMenuItem.Text = "Erläuterungen zum Erhebungsbogen";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.versionToolStripMenuItem.Text = "Version";
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.konfigurationToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // konfigurationToolStripMenuItem
            // 
            this.konfigurationToolStripMenuItem.Name = "konfigurationToolStripMenuItem";
            this.konfigurationToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.konfigurationToolStripMenuItem.Text = "Konfiguration";
            // 
            // lblDatenbank
            // 
            this.lblDatenbank.AutoSize = true;
            this.lblDatenbank.Location = new System.Drawing.Point(12, 52);
            this.lblDatenbank.Name = "lblDatenbank";
            this.lblDatenbank.Size = new System.Drawing.Size(60, 13);
            this.lblDatenbank.TabIndex = 23;
            this.lblDatenbank.Text = "Datenbank";
            // 
            // frmStartMenue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 410);
            this.Controls.Add(this.lblDatenbank);
            this.Controls.Add(this.btnEnde);
            this.Controls.Add(this.grbDruckausgaben);
            this.Controls.Add(this.grbFinanzen);
            this.Controls.Add(this.grbVeranstaltungen);
            this.Controls.Add(this.grbDachverband);
            this.Controls.Add(this.grbStammdaten);
            this.Controls.Add(this.lblTitelKanuControl);
            this.Controls.Add(this.mnuStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuStart;
            this.MaximizeBox = false;
            this.Name = "frmStartMenue";
            this.Text = "Startmenü";
            this.Load += new System.EventHandler(this.frmStartMenue_Load);
            this.grbStammdaten.ResumeLayout(false);
            this.grbDachverband.ResumeLayout(false);
            this.grbDachverband.PerformLayout();
            this.grbVeranstaltungen.ResumeLayout(false);
            this.grbFinanzen.ResumeLayout(false);
            this.grbDruckausgaben.ResumeLayout(false);
            this.mnuStart.ResumeLayout(false);
            this.mnuStart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
