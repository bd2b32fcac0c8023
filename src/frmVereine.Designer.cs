#region usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion



namespace KanuControl_40
{
    public partial class frmVereine
    {
        #region globale Variablen


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvVereine;
        
        //Buttons
        private System.Windows.Forms.Button btnAbbruch;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnKopieren;
        private System.Windows.Forms.Button btnÄndern;
        private System.Windows.Forms.Button btnLöschen;
        private System.Windows.Forms.Button btnNeu;

        //GroupBox
        private System.Windows.Forms.GroupBox grpVereineDetails;
        
        //Vereins-Details
        private System.Windows.Forms.TextBox txtKontoNummer;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.Label lblKontoNummer;
        
        private System.Windows.Forms.Label lblTelefon1;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.TextBox txtPLZ;
        private System.Windows.Forms.TextBox txtStrasse;
        private System.Windows.Forms.Label lbl_Ort;
        private System.Windows.Forms.Label lbl_PLZ;
        private System.Windows.Forms.Label lbl_Strasse;
        private System.Windows.Forms.TextBox txtVereinName;
        private System.Windows.Forms.Label lbl_VereinsName;
        private System.Windows.Forms.TextBox txtVereinKZ;
        private System.Windows.Forms.Label lbl_VereinsKZ;
        private System.Windows.Forms.TextBox txtVereinKurz;
        private System.Windows.Forms.Label lblVereinKurz;

        //Bank-Informationen
        private System.Windows.Forms.Label lbl_BLZ;
        private System.Windows.Forms.TextBox txtBLZ;
        //Bankname des Vereins
        private System.Windows.Forms.Label lbl_BankName;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKontoInhaberAnschrift;
        private System.Windows.Forms.TextBox txtKontoInhaber;
        private System.Windows.Forms.Label lblKontoInhaber;

        private System.Windows.Forms.GroupBox grpVereine;
        private System.Windows.Forms.TextBox txtAnzahlVereinsMitglieder;
        private System.Windows.Forms.Label lblMitglieder;

        private System.Windows.Forms.GroupBox grbMitglieder;

        private Label lbl_BIC;
        private Label lbl_IBAN;
        private TextBox txtBIC;
        private TextBox txtIBAN;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVereine));
            this.dgvVereine = new System.Windows.Forms.DataGridView();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            this.btnÄndern = new System.Windows.Forms.Button();
            this.btnLöschen = new System.Windows.Forms.Button();
            this.btnNeu = new System.Windows.Forms.Button();
            this.grpVereineDetails = new System.Windows.Forms.GroupBox();
            this.lbl_BIC = new System.Windows.Forms.Label();
            this.lbl_IBAN = new System.Windows.Forms.Label();
            this.txtBIC = new System.Windows.Forms.TextBox();
            this.txtIBAN = new System.Windows.Forms.TextBox();
            this.grbMitglieder = new System.Windows.Forms.GroupBox();
            this.txtAnzahlVereinsMitglieder = new System.Windows.Forms.TextBox();
            this.lblMitglieder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKontoInhaberAnschrift = new System.Windows.Forms.TextBox();
            this.txtKontoInhaber = new System.Windows.Forms.TextBox();
            this.lblKontoInhaber = new System.Windows.Forms.Label();
            this.lbl_BankName = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lbl_BLZ = new System.Windows.Forms.Label();
            this.txtBLZ = new System.Windows.Forms.TextBox();
            this.txtVereinKZ = new System.Windows.Forms.TextBox();
            this.lbl_VereinsKZ = new System.Windows.Forms.Label();
            this.txtVereinKurz = new System.Windows.Forms.TextBox();
            this.lblVereinKurz = new System.Windows.Forms.Label();
            this.txtKontoNummer = new System.Windows.Forms.TextBox();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.lblKontoNummer = new System.Windows.Forms.Label();
            this.lblTelefon1 = new System.Windows.Forms.Label();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.txtPLZ = new System.Windows.Forms.TextBox();
            this.txtStrasse = new System.Windows.Forms.TextBox();
            this.lbl_Ort = new System.Windows.Forms.Label();
            this.lbl_PLZ = new System.Windows.Forms.Label();
            this.lbl_Strasse = new System.Windows.Forms.Label();
            this.txtVereinName = new System.Windows.Forms.TextBox();
            this.lbl_VereinsName = new System.Windows.Forms.Label();
            this.grpVereine = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVereine)).BeginInit();
            this.grpVereineDetails.SuspendLayout();
            this.grbMitglieder.SuspendLayout();
            this.grpVereine.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvVereine
            // 
            this.dgvVereine.AllowUserToAddRows = false;
            this.dgvVereine.AllowUserToDeleteRows = false;
            this.dgvVereine.AllowUserToResizeColumns = false;
            this.dgvVereine.AllowUserToResizeRows = false;
            this.dgvVereine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVereine.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVereine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVereine.Location = new System.Drawing.Point(6, 18);
            this.dgvVereine.MultiSelect = false;
            this.dgvVereine.Name = "dgvVereine";
            this.dgvVereine.ReadOnly = true;
            this.dgvVereine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVereine.Size = new System.Drawing.Size(545, 203);
            this.dgvVereine.TabIndex = 0;
            this.dgvVereine.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVereine_CellContentClick);
            this.dgvVereine.SelectionChanged += new System.EventHandler(this.dgvVereine_SelectionChanged);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Location = new System.Drawing.Point(446, 504);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(60, 25);
            this.btnAbbruch.TabIndex = 5;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Visible = false;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(278, 504);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(63, 25);
            this.btnSpeichern.TabIndex = 4;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(512, 504);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnKopieren
            // 
            this.btnKopieren.Location = new System.Drawing.Point(212, 504);
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.Size = new System.Drawing.Size(60, 25);
            this.btnKopieren.TabIndex = 3;
            this.btnKopieren.Text = "Kopieren";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // btnÄndern
            // 
            this.btnÄndern.Location = new System.Drawing.Point(146, 504);
            this.btnÄndern.Name = "btnÄndern";
            this.btnÄndern.Size = new System.Drawing.Size(60, 25);
            this.btnÄndern.TabIndex = 2;
            this.btnÄndern.Text = "Ändern";
            this.btnÄndern.UseVisualStyleBackColor = true;
            this.btnÄndern.Click += new System.EventHandler(this.btnÄndern_Click);
            // 
            // btnLöschen
            // 
            this.btnLöschen.Location = new System.Drawing.Point(80, 504);
            this.btnLöschen.Name = "btnLöschen";
            this.btnLöschen.Size = new System.Drawing.Size(60, 25);
            this.btnLöschen.TabIndex = 1;
            this.btnLöschen.Text = "Löschen";
            this.btnLöschen.UseVisualStyleBackColor = true;
            this.btnLöschen.Click += new System.EventHandler(this.btnLöschen_Click);
            // 
            // btnNeu
            // 
            this.btnNeu.Location = new System.Drawing.Point(14, 504);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(60, 25);
            this.btnNeu.TabIndex = 0;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // grpVereineDetails
            // 
            this.grpVereineDetails.Controls.Add(this.lbl_BIC);
            this.grpVereineDetails.Controls.Add(this.lbl_IBAN);
            this.grpVereineDetails.Controls.Add(this.txtBIC);
            this.grpVereineDetails.Controls.Add(this.txtIBAN);
            this.grpVereineDetails.Controls.Add(this.grbMitglieder);
            this.grpVereineDetails.Controls.Add(this.label1);
            this.grpVereineDetails.Controls.Add(this.txtKontoInhaberAnschrift);
            this.grpVereineDetails.Controls.Add(this.txtKontoInhaber);
            this.grpVereineDetails.Controls.Add(this.lblKontoInhaber);
            this.grpVereineDetails.Controls.Add(this.lbl_BankName);
            this.grpVereineDetails.Controls.Add(this.txtBankName);
            this.grpVereineDetails.Controls.Add(this.lbl_BLZ);
            this.grpVereineDetails.Controls.Add(this.txtBLZ);
            this.grpVereineDetails.Controls.Add(this.txtVereinKZ);
            this.grpVereineDetails.Controls.Add(this.lbl_VereinsKZ);
            this.grpVereineDetails.Controls.Add(this.txtVereinKurz);
            this.grpVereineDetails.Controls.Add(this.lblVereinKurz);
            this.grpVereineDetails.Controls.Add(this.txtKontoNummer);
            this.grpVereineDetails.Controls.Add(this.txtTelefon);
            this.grpVereineDetails.Controls.Add(this.lblKontoNummer);
            this.grpVereineDetails.Controls.Add(this.lblTelefon1);
            this.grpVereineDetails.Controls.Add(this.txtOrt);
            this.grpVereineDetails.Controls.Add(this.txtPLZ);
            this.grpVereineDetails.Controls.Add(this.txtStrasse);
            this.grpVereineDetails.Controls.Add(this.lbl_Ort);
            this.grpVereineDetails.Controls.Add(this.lbl_PLZ);
            this.grpVereineDetails.Controls.Add(this.lbl_Strasse);
            this.grpVereineDetails.Controls.Add(this.txtVereinName);
            this.grpVereineDetails.Controls.Add(this.lbl_VereinsName);
            this.grpVereineDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpVereineDetails.Location = new System.Drawing.Point(12, 247);
            this.grpVereineDetails.Name = "grpVereineDetails";
            this.grpVereineDetails.Size = new System.Drawing.Size(558, 251);
            this.grpVereineDetails.TabIndex = 57;
            this.grpVereineDetails.TabStop = false;
            this.grpVereineDetails.Text = "Vereins-Detail";
            // 
            // lbl_BIC
            // 
            this.lbl_BIC.AutoSize = true;
            this.lbl_BIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BIC.Location = new System.Drawing.Point(12, 200);
            this.lbl_BIC.Name = "lbl_BIC";
            this.lbl_BIC.Size = new System.Drawing.Size(24, 13);
            this.lbl_BIC.TabIndex = 47;
            this.lbl_BIC.Text = "BIC";
            // 
            // lbl_IBAN
            // 
            this.lbl_IBAN.AutoSize = true;
            this.lbl_IBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_IBAN.Location = new System.Drawing.Point(204, 161);
            this.lbl_IBAN.Name = "lbl_IBAN";
            this.lbl_IBAN.Size = new System.Drawing.Size(32, 13);
            this.lbl_IBAN.TabIndex = 46;
            this.lbl_IBAN.Text = "IBAN";
            // 
            // txtBIC
            // 
            this.txtBIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBIC.Location = new System.Drawing.Point(15, 216);
            this.txtBIC.MaxLength = 11;
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.ReadOnly = true;
            this.txtBIC.Size = new System.Drawing.Size(119, 20);
            this.txtBIC.TabIndex = 45;
            this.txtBIC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBIC.TextChanged += new System.EventHandler(this.txtBIC_TextChanged);
            // 
            // txtIBAN
            // 
            this.txtIBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIBAN.Location = new System.Drawing.Point(206, 177);
            this.txtIBAN.MaxLength = 30;
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.ReadOnly = true;
            this.txtIBAN.Size = new System.Drawing.Size(220, 20);
            this.txtIBAN.TabIndex = 44;
            // 
            // grbMitglieder
            // 
            this.grbMitglieder.Controls.Add(this.txtAnzahlVereinsMitglieder);
            this.grbMitglieder.Controls.Add(this.lblMitglieder);
            this.grbMitglieder.Location = new System.Drawing.Point(447, 120);
            this.grbMitglieder.Name = "grbMitglieder";
            this.grbMitglieder.Size = new System.Drawing.Size(98, 60);
            this.grbMitglieder.TabIndex = 43;
            this.grbMitglieder.TabStop = false;
            // 
            // txtAnzahlVereinsMitglieder
            // 
            this.txtAnzahlVereinsMitglieder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAnzahlVereinsMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnzahlVereinsMitglieder.Location = new System.Drawing.Point(21, 31);
            this.txtAnzahlVereinsMitglieder.Name = "txtAnzahlVereinsMitglieder";
            this.txtAnzahlVereinsMitglieder.ReadOnly = true;
            this.txtAnzahlVereinsMitglieder.Size = new System.Drawing.Size(59, 13);
            this.txtAnzahlVereinsMitglieder.TabIndex = 42;
            this.txtAnzahlVereinsMitglieder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMitglieder
            // 
            this.lblMitglieder.AutoSize = true;
            this.lblMitglieder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMitglieder.Location = new System.Drawing.Point(18, 15);
            this.lblMitglieder.Name = "lblMitglieder";
            this.lblMitglieder.Size = new System.Drawing.Size(62, 13);
            this.lblMitglieder.TabIndex = 41;
            this.lblMitglieder.Text = "# Mitglieder";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(166, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 40;
            this.label1.Text = "Anschrift (Strasse, PLZ Ort)";
            // 
            // txtKontoInhaberAnschrift
            // 
            this.txtKontoInhaberAnschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKontoInhaberAnschrift.Location = new System.Drawing.Point(166, 136);
            this.txtKontoInhaberAnschrift.MaxLength = 80;
            this.txtKontoInhaberAnschrift.Name = "txtKontoInhaberAnschrift";
            this.txtKontoInhaberAnschrift.ReadOnly = true;
            this.txtKontoInhaberAnschrift.Size = new System.Drawing.Size(260, 20);
            this.txtKontoInhaberAnschrift.TabIndex = 8;
            // 
            // txtKontoInhaber
            // 
            this.txtKontoInhaber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKontoInhaber.Location = new System.Drawing.Point(16, 136);
            this.txtKontoInhaber.MaxLength = 50;
            this.txtKontoInhaber.Name = "txtKontoInhaber";
            this.txtKontoInhaber.ReadOnly = true;
            this.txtKontoInhaber.Size = new System.Drawing.Size(144, 20);
            this.txtKontoInhaber.TabIndex = 7;
            // 
            // lblKontoInhaber
            // 
            this.lblKontoInhaber.AutoSize = true;
            this.lblKontoInhaber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontoInhaber.Location = new System.Drawing.Point(13, 120);
            this.lblKontoInhaber.Name = "lblKontoInhaber";
            this.lblKontoInhaber.Size = new System.Drawing.Size(74, 13);
            this.lblKontoInhaber.TabIndex = 37;
            this.lblKontoInhaber.Text = "Konto-Inhaber";
            // 
            // lbl_BankName
            // 
            this.lbl_BankName.AutoSize = true;
            this.lbl_BankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BankName.Location = new System.Drawing.Point(12, 161);
            this.lbl_BankName.Name = "lbl_BankName";
            this.lbl_BankName.Size = new System.Drawing.Size(58, 13);
            this.lbl_BankName.TabIndex = 36;
            this.lbl_BankName.Text = "Bankname";
            // 
            // txtBankName
            // 
            this.txtBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Location = new System.Drawing.Point(15, 177);
            this.txtBankName.MaxLength = 50;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            this.txtBankName.Size = new System.Drawing.Size(185, 20);
            this.txtBankName.TabIndex = 11;
            // 
            // lbl_BLZ
            // 
            this.lbl_BLZ.AutoSize = true;
            this.lbl_BLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BLZ.Location = new System.Drawing.Point(357, 200);
            this.lbl_BLZ.Name = "lbl_BLZ";
            this.lbl_BLZ.Size = new System.Drawing.Size(27, 13);
            this.lbl_BLZ.TabIndex = 34;
            this.lbl_BLZ.Text = "BLZ";
            // 
            // txtBLZ
            // 
            this.txtBLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBLZ.Location = new System.Drawing.Point(356, 216);
            this.txtBLZ.MaxLength = 8;
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.ReadOnly = true;
            this.txtBLZ.Size = new System.Drawing.Size(70, 20);
            this.txtBLZ.TabIndex = 10;
            this.txtBLZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtVereinKZ
            // 
            this.txtVereinKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVereinKZ.Location = new System.Drawing.Point(409, 41);
            this.txtVereinKZ.MaxLength = 20;
            this.txtVereinKZ.Name = "txtVereinKZ";
            this.txtVereinKZ.ReadOnly = true;
            this.txtVereinKZ.Size = new System.Drawing.Size(85, 20);
            this.txtVereinKZ.TabIndex = 2;
            // 
            // lbl_VereinsKZ
            // 
            this.lbl_VereinsKZ.AutoSize = true;
            this.lbl_VereinsKZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VereinsKZ.Location = new System.Drawing.Point(406, 25);
            this.lbl_VereinsKZ.Name = "lbl_VereinsKZ";
            this.lbl_VereinsKZ.Size = new System.Drawing.Size(79, 13);
            this.lbl_VereinsKZ.TabIndex = 31;
            this.lbl_VereinsKZ.Text = "Vereins-RegNr.";
            // 
            // txtVereinKurz
            // 
            this.txtVereinKurz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVereinKurz.Location = new System.Drawing.Point(15, 41);
            this.txtVereinKurz.MaxLength = 10;
            this.txtVereinKurz.Name = "txtVereinKurz";
            this.txtVereinKurz.ReadOnly = true;
            this.txtVereinKurz.Size = new System.Drawing.Size(85, 20);
            this.txtVereinKurz.TabIndex = 0;
            // 
            // lblVereinKurz
            // 
            this.lblVereinKurz.AutoSize = true;
            this.lblVereinKurz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVereinKurz.Location = new System.Drawing.Point(12, 25);
            this.lblVereinKurz.Name = "lblVereinKurz";
            this.lblVereinKurz.Size = new System.Drawing.Size(88, 13);
            this.lblVereinKurz.TabIndex = 29;
            this.lblVereinKurz.Text = "Vereinskurzname";
            // 
            // txtKontoNummer
            // 
            this.txtKontoNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKontoNummer.Location = new System.Drawing.Point(207, 216);
            this.txtKontoNummer.MaxLength = 15;
            this.txtKontoNummer.Name = "txtKontoNummer";
            this.txtKontoNummer.ReadOnly = true;
            this.txtKontoNummer.Size = new System.Drawing.Size(144, 20);
            this.txtKontoNummer.TabIndex = 9;
            // 
            // txtTelefon
            // 
            this.txtTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefon.Location = new System.Drawing.Point(409, 83);
            this.txtTelefon.MaxLength = 20;
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.ReadOnly = true;
            this.txtTelefon.Size = new System.Drawing.Size(137, 20);
            this.txtTelefon.TabIndex = 6;
            // 
            // lblKontoNummer
            // 
            this.lblKontoNummer.AutoSize = true;
            this.lblKontoNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontoNummer.Location = new System.Drawing.Point(204, 200);
            this.lblKontoNummer.Name = "lblKontoNummer";
            this.lblKontoNummer.Size = new System.Drawing.Size(52, 13);
            this.lblKontoNummer.TabIndex = 25;
            this.lblKontoNummer.Text = "Konto-Nr.";
            // 
            // lblTelefon1
            // 
            this.lblTelefon1.AutoSize = true;
            this.lblTelefon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefon1.Location = new System.Drawing.Point(406, 68);
            this.lblTelefon1.Name = "lblTelefon1";
            this.lblTelefon1.Size = new System.Drawing.Size(43, 13);
            this.lblTelefon1.TabIndex = 23;
            this.lblTelefon1.Text = "Telefon";
            // 
            // txtOrt
            // 
            this.txtOrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrt.Location = new System.Drawing.Point(243, 83);
            this.txtOrt.MaxLength = 50;
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.ReadOnly = true;
            this.txtOrt.Size = new System.Drawing.Size(159, 20);
            this.txtOrt.TabIndex = 5;
            // 
            // txtPLZ
            // 
            this.txtPLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPLZ.Location = new System.Drawing.Point(198, 84);
            this.txtPLZ.MaxLength = 20;
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.ReadOnly = true;
            this.txtPLZ.Size = new System.Drawing.Size(39, 20);
            this.txtPLZ.TabIndex = 4;
            // 
            // txtStrasse
            // 
            this.txtStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStrasse.Location = new System.Drawing.Point(15, 84);
            this.txtStrasse.MaxLength = 50;
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.ReadOnly = true;
            this.txtStrasse.Size = new System.Drawing.Size(172, 20);
            this.txtStrasse.TabIndex = 3;
            // 
            // lbl_Ort
            // 
            this.lbl_Ort.AutoSize = true;
            this.lbl_Ort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Ort.Location = new System.Drawing.Point(240, 66);
            this.lbl_Ort.Name = "lbl_Ort";
            this.lbl_Ort.Size = new System.Drawing.Size(51, 13);
            this.lbl_Ort.TabIndex = 17;
            this.lbl_Ort.Text = "Stadt/Ort";
            // 
            // lbl_PLZ
            // 
            this.lbl_PLZ.AutoSize = true;
            this.lbl_PLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PLZ.Location = new System.Drawing.Point(195, 68);
            this.lbl_PLZ.Name = "lbl_PLZ";
            this.lbl_PLZ.Size = new System.Drawing.Size(27, 13);
            this.lbl_PLZ.TabIndex = 16;
            this.lbl_PLZ.Text = "PLZ";
            // 
            // lbl_Strasse
            // 
            this.lbl_Strasse.AutoSize = true;
            this.lbl_Strasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Strasse.Location = new System.Drawing.Point(12, 68);
            this.lbl_Strasse.Name = "lbl_Strasse";
            this.lbl_Strasse.Size = new System.Drawing.Size(42, 13);
            this.lbl_Strasse.TabIndex = 15;
            this.lbl_Strasse.Text = "Strasse";
            // 
            // txtVereinName
            // 
            this.txtVereinName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVereinName.Location = new System.Drawing.Point(106, 41);
            this.txtVereinName.MaxLength = 50;
            this.txtVereinName.Name = "txtVereinName";
            this.txtVereinName.ReadOnly = true;
            this.txtVereinName.Size = new System.Drawing.Size(296, 20);
            this.txtVereinName.TabIndex = 1;
            // 
            // lbl_VereinsName
            // 
            this.lbl_VereinsName.AutoSize = true;
            this.lbl_VereinsName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VereinsName.Location = new System.Drawing.Point(106, 25);
            this.lbl_VereinsName.Name = "lbl_VereinsName";
            this.lbl_VereinsName.Size = new System.Drawing.Size(73, 13);
            this.lbl_VereinsName.TabIndex = 0;
            this.lbl_VereinsName.Text = "Vereins-Name";
            // 
            // grpVereine
            // 
            this.grpVereine.Controls.Add(this.dgvVereine);
            this.grpVereine.Location = new System.Drawing.Point(12, 14);
            this.grpVereine.Name = "grpVereine";
            this.grpVereine.Size = new System.Drawing.Size(557, 227);
            this.grpVereine.TabIndex = 65;
            this.grpVereine.TabStop = false;
            // 
            // frmVereine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 540);
            this.Controls.Add(this.grpVereine);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnÄndern);
            this.Controls.Add(this.btnLöschen);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.grpVereineDetails);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmVereine";
            this.Text = "Vereine";
            this.Load += new System.EventHandler(this.frmVereine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVereine)).EndInit();
            this.grpVereineDetails.ResumeLayout(false);
            this.grpVereineDetails.PerformLayout();
            this.grbMitglieder.ResumeLayout(false);
            this.grbMitglieder.PerformLayout();
            this.grpVereine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
