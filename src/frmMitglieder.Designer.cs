namespace KanuControl_40
{
    partial class frmMitglieder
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
            this.grpMitglieder = new System.Windows.Forms.GroupBox();
            this.dgvMitglieder = new System.Windows.Forms.DataGridView();
            this.grpMitgliederDetails = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.lblGebDat = new System.Windows.Forms.Label();
            this.txtGebDat = new System.Windows.Forms.TextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.cbxSex = new System.Windows.Forms.ComboBox();
            this.lblStrasse = new System.Windows.Forms.Label();
            this.txtStrasse = new System.Windows.Forms.TextBox();
            this.lblPLZ = new System.Windows.Forms.Label();
            this.txtPLZ = new System.Windows.Forms.TextBox();
            this.lblOrt = new System.Windows.Forms.Label();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.lblTelP = new System.Windows.Forms.Label();
            this.txtTelP = new System.Windows.Forms.TextBox();
            this.lblTelM = new System.Windows.Forms.Label();
            this.txtTelM = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.lblIBAN = new System.Windows.Forms.Label();
            this.txtIBAN = new System.Windows.Forms.TextBox();
            this.lblBIC = new System.Windows.Forms.Label();
            this.txtBIC = new System.Windows.Forms.TextBox();
            this.lblVerein = new System.Windows.Forms.Label();
            this.cbxVerein = new System.Windows.Forms.ComboBox();
            this.lblFunktion = new System.Windows.Forms.Label();
            this.cbxFunktion = new System.Windows.Forms.ComboBox();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.lblStatusDatum = new System.Windows.Forms.Label();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnÄndern = new System.Windows.Forms.Button();
            this.btnLöschen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMitglieder)).BeginInit();
            this.grpMitglieder.SuspendLayout();
            this.grpMitgliederDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMitglieder
            // 
            this.grpMitglieder.Controls.Add(this.dgvMitglieder);
            this.grpMitglieder.Location = new System.Drawing.Point(12, 12);
            this.grpMitglieder.Name = "grpMitglieder";
            this.grpMitglieder.Size = new System.Drawing.Size(420, 420);
            this.grpMitglieder.TabIndex = 0;
            this.grpMitglieder.TabStop = false;
            this.grpMitglieder.Text = "Mitglieder";
            // 
            // dgvMitglieder
            // 
            this.dgvMitglieder.Location = new System.Drawing.Point(10, 20);
            this.dgvMitglieder.Name = "dgvMitglieder";
            this.dgvMitglieder.Size = new System.Drawing.Size(400, 390);
            this.dgvMitglieder.TabIndex = 1;
            this.dgvMitglieder.AllowUserToAddRows = false;
            this.dgvMitglieder.AllowUserToDeleteRows = false;
            this.dgvMitglieder.ReadOnly = true;
            this.dgvMitglieder.MultiSelect = false;
            this.dgvMitglieder.RowHeadersVisible = false;
            this.dgvMitglieder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMitglieder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMitglieder.SelectionChanged += new System.EventHandler(this.dgvMitglieder_SelectionChanged);
            // 
            // grpMitgliederDetails
            // 
            this.grpMitgliederDetails.Controls.Add(this.lblName);
            this.grpMitgliederDetails.Controls.Add(this.txtName);
            this.grpMitgliederDetails.Controls.Add(this.lblVorname);
            this.grpMitgliederDetails.Controls.Add(this.txtVorname);
            this.grpMitgliederDetails.Controls.Add(this.lblGebDat);
            this.grpMitgliederDetails.Controls.Add(this.txtGebDat);
            this.grpMitgliederDetails.Controls.Add(this.lblSex);
            this.grpMitgliederDetails.Controls.Add(this.cbxSex);
            this.grpMitgliederDetails.Controls.Add(this.lblStrasse);
            this.grpMitgliederDetails.Controls.Add(this.txtStrasse);
            this.grpMitgliederDetails.Controls.Add(this.lblPLZ);
            this.grpMitgliederDetails.Controls.Add(this.txtPLZ);
            this.grpMitgliederDetails.Controls.Add(this.lblOrt);
            this.grpMitgliederDetails.Controls.Add(this.txtOrt);
            this.grpMitgliederDetails.Controls.Add(this.lblTelP);
            this.grpMitgliederDetails.Controls.Add(this.txtTelP);
            this.grpMitgliederDetails.Controls.Add(this.lblTelM);
            this.grpMitgliederDetails.Controls.Add(this.txtTelM);
            this.grpMitgliederDetails.Controls.Add(this.lblEMail);
            this.grpMitgliederDetails.Controls.Add(this.txtEMail);
            this.grpMitgliederDetails.Controls.Add(this.lblBank);
            this.grpMitgliederDetails.Controls.Add(this.txtBank);
            this.grpMitgliederDetails.Controls.Add(this.lblIBAN);
            this.grpMitgliederDetails.Controls.Add(this.txtIBAN);
            this.grpMitgliederDetails.Controls.Add(this.lblBIC);
            this.grpMitgliederDetails.Controls.Add(this.txtBIC);
            this.grpMitgliederDetails.Controls.Add(this.lblVerein);
            this.grpMitgliederDetails.Controls.Add(this.cbxVerein);
            this.grpMitgliederDetails.Controls.Add(this.lblFunktion);
            this.grpMitgliederDetails.Controls.Add(this.cbxFunktion);
            this.grpMitgliederDetails.Controls.Add(this.chkAktiv);
            this.grpMitgliederDetails.Controls.Add(this.lblStatusDatum);
            this.grpMitgliederDetails.Location = new System.Drawing.Point(445, 12);
            this.grpMitgliederDetails.Name = "grpMitgliederDetails";
            this.grpMitgliederDetails.Size = new System.Drawing.Size(360, 420);
            this.grpMitgliederDetails.TabIndex = 2;
            this.grpMitgliederDetails.TabStop = false;
            this.grpMitgliederDetails.Text = "Mitglieder-Details";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 28);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(225, 20);
            this.txtName.TabIndex = 4;
            // 
            // lblVorname
            // 
            this.lblVorname.AutoSize = true;
            this.lblVorname.Location = new System.Drawing.Point(10, 52);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.TabIndex = 5;
            this.lblVorname.Text = "Vorname";
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(120, 49);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(225, 20);
            this.txtVorname.TabIndex = 6;
            // 
            // lblGebDat
            // 
            this.lblGebDat.AutoSize = true;
            this.lblGebDat.Location = new System.Drawing.Point(10, 76);
            this.lblGebDat.Name = "lblGebDat";
            this.lblGebDat.TabIndex = 7;
            this.lblGebDat.Text = "Geburtsdatum";
            // 
            // txtGebDat
            // 
            this.txtGebDat.Location = new System.Drawing.Point(120, 73);
            this.txtGebDat.Name = "txtGebDat";
            this.txtGebDat.Size = new System.Drawing.Size(225, 20);
            this.txtGebDat.TabIndex = 8;
            this.txtGebDat.Validating += new System.ComponentModel.CancelEventHandler(this.txtGebDat_Validating);
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(10, 100);
            this.lblSex.Name = "lblSex";
            this.lblSex.TabIndex = 9;
            this.lblSex.Text = "Geschlecht (m/w)";
            // 
            // cbxSex
            // 
            this.cbxSex.Location = new System.Drawing.Point(120, 97);
            this.cbxSex.Name = "cbxSex";
            this.cbxSex.Size = new System.Drawing.Size(150, 21);
            this.cbxSex.TabIndex = 10;
            this.cbxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = true;
            this.lblStrasse.Location = new System.Drawing.Point(10, 124);
            this.lblStrasse.Name = "lblStrasse";
            this.lblStrasse.TabIndex = 11;
            this.lblStrasse.Text = "Straße";
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(120, 121);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(225, 20);
            this.txtStrasse.TabIndex = 12;
            // 
            // lblPLZ
            // 
            this.lblPLZ.AutoSize = true;
            this.lblPLZ.Location = new System.Drawing.Point(10, 148);
            this.lblPLZ.Name = "lblPLZ";
            this.lblPLZ.TabIndex = 13;
            this.lblPLZ.Text = "PLZ";
            // 
            // txtPLZ
            // 
            this.txtPLZ.Location = new System.Drawing.Point(120, 145);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new System.Drawing.Size(225, 20);
            this.txtPLZ.TabIndex = 14;
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.Location = new System.Drawing.Point(10, 172);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.TabIndex = 15;
            this.lblOrt.Text = "Ort";
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(120, 169);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(225, 20);
            this.txtOrt.TabIndex = 16;
            // 
            // lblTelP
            // 
            this.lblTelP.AutoSize = true;
            this.lblTelP.Location = new System.Drawing.Point(10, 196);
            this.lblTelP.Name = "lblTelP";
            this.lblTelP.TabIndex = 17;
            this.lblTelP.Text = "Telefon";
            // 
            // txtTelP
            // 
            this.txtTelP.Location = new System.Drawing.Point(120, 193);
            this.txtTelP.Name = "txtTelP";
            this.txtTelP.Size = new System.Drawing.Size(225, 20);
            this.txtTelP.TabIndex = 18;
            // 
            // lblTelM
            // 
            this.lblTelM.AutoSize = true;
            this.lblTelM.Location = new System.Drawing.Point(10, 220);
            this.lblTelM.Name = "lblTelM";
            this.lblTelM.TabIndex = 19;
            this.lblTelM.Text = "Mobil";
            // 
            // txtTelM
            // 
            this.txtTelM.Location = new System.Drawing.Point(120, 217);
            this.txtTelM.Name = "txtTelM";
            this.txtTelM.Size = new System.Drawing.Size(225, 20);
            this.txtTelM.TabIndex = 20;
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(10, 244);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.TabIndex = 21;
            this.lblEMail.Text = "E-Mail";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(120, 241);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(225, 20);
            this.txtEMail.TabIndex = 22;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(10, 268);
            this.lblBank.Name = "lblBank";
            this.lblBank.TabIndex = 23;
            this.lblBank.Text = "Bank";
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(120, 265);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(225, 20);
            this.txtBank.TabIndex = 24;
            // 
            // lblIBAN
            // 
            this.lblIBAN.AutoSize = true;
            this.lblIBAN.Location = new System.Drawing.Point(10, 292);
            this.lblIBAN.Name = "lblIBAN";
            this.lblIBAN.TabIndex = 25;
            this.lblIBAN.Text = "IBAN";
            // 
            // txtIBAN
            // 
            this.txtIBAN.Location = new System.Drawing.Point(120, 289);
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Size = new System.Drawing.Size(225, 20);
            this.txtIBAN.TabIndex = 26;
            // 
            // lblBIC
            // 
            this.lblBIC.AutoSize = true;
            this.lblBIC.Location = new System.Drawing.Point(10, 316);
            this.lblBIC.Name = "lblBIC";
            this.lblBIC.TabIndex = 27;
            this.lblBIC.Text = "BIC";
            // 
            // txtBIC
            // 
            this.txtBIC.Location = new System.Drawing.Point(120, 313);
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.Size = new System.Drawing.Size(225, 20);
            this.txtBIC.TabIndex = 28;
            // 
            // lblVerein
            // 
            this.lblVerein.AutoSize = true;
            this.lblVerein.Location = new System.Drawing.Point(10, 340);
            this.lblVerein.Name = "lblVerein";
            this.lblVerein.TabIndex = 29;
            this.lblVerein.Text = "Verein";
            // 
            // cbxVerein
            // 
            this.cbxVerein.Location = new System.Drawing.Point(120, 337);
            this.cbxVerein.Name = "cbxVerein";
            this.cbxVerein.Size = new System.Drawing.Size(150, 21);
            this.cbxVerein.TabIndex = 30;
            this.cbxVerein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVerein.Sorted = true;
            // 
            // lblFunktion
            // 
            this.lblFunktion.AutoSize = true;
            this.lblFunktion.Location = new System.Drawing.Point(10, 364);
            this.lblFunktion.Name = "lblFunktion";
            this.lblFunktion.TabIndex = 31;
            this.lblFunktion.Text = "Funktion";
            // 
            // cbxFunktion
            // 
            this.cbxFunktion.Location = new System.Drawing.Point(120, 361);
            this.cbxFunktion.Name = "cbxFunktion";
            this.cbxFunktion.Size = new System.Drawing.Size(150, 21);
            this.cbxFunktion.TabIndex = 32;
            this.cbxFunktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkAktiv
            // 
            this.chkAktiv.AutoSize = true;
            this.chkAktiv.Location = new System.Drawing.Point(120, 385);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.TabIndex = 33;
            this.chkAktiv.Text = "aktiv";
            this.chkAktiv.UseVisualStyleBackColor = true;
            // 
            // lblStatusDatum
            // 
            this.lblStatusDatum.AutoSize = true;
            this.lblStatusDatum.Location = new System.Drawing.Point(200, 386);
            this.lblStatusDatum.Name = "lblStatusDatum";
            this.lblStatusDatum.TabIndex = 34;
            this.lblStatusDatum.Text = "";
            // 
            // btnNeu
            // 
            this.btnNeu.Location = new System.Drawing.Point(12, 445);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(90, 28);
            this.btnNeu.TabIndex = 35;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnÄndern
            // 
            this.btnÄndern.Location = new System.Drawing.Point(112, 445);
            this.btnÄndern.Name = "btnÄndern";
            this.btnÄndern.Size = new System.Drawing.Size(90, 28);
            this.btnÄndern.TabIndex = 36;
            this.btnÄndern.Text = "Ändern";
            this.btnÄndern.UseVisualStyleBackColor = true;
            this.btnÄndern.Click += new System.EventHandler(this.btnÄndern_Click);
            // 
            // btnLöschen
            // 
            this.btnLöschen.Location = new System.Drawing.Point(212, 445);
            this.btnLöschen.Name = "btnLöschen";
            this.btnLöschen.Size = new System.Drawing.Size(90, 28);
            this.btnLöschen.TabIndex = 37;
            this.btnLöschen.Text = "Löschen";
            this.btnLöschen.UseVisualStyleBackColor = true;
            this.btnLöschen.Click += new System.EventHandler(this.btnLöschen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(312, 445);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(90, 28);
            this.btnSpeichern.TabIndex = 38;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Location = new System.Drawing.Point(412, 445);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(90, 28);
            this.btnAbbruch.TabIndex = 39;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            this.btnAbbruch.CausesValidation = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(512, 445);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmMitglieder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 485);
            this.Controls.Add(this.grpMitglieder);
            this.Controls.Add(this.grpMitgliederDetails);
            this.Controls.Add(this.btnNeu);
            this.Controls.Add(this.btnÄndern);
            this.Controls.Add(this.btnLöschen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmMitglieder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mitglieder";
            this.Load += new System.EventHandler(this.frmMitglieder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMitglieder)).EndInit();
            this.grpMitglieder.ResumeLayout(false);
            this.grpMitglieder.PerformLayout();
            this.grpMitgliederDetails.ResumeLayout(false);
            this.grpMitgliederDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMitglieder;
        private System.Windows.Forms.DataGridView dgvMitglieder;
        private System.Windows.Forms.GroupBox grpMitgliederDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblVorname;
        private System.Windows.Forms.TextBox txtVorname;
        private System.Windows.Forms.Label lblGebDat;
        private System.Windows.Forms.TextBox txtGebDat;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox cbxSex;
        private System.Windows.Forms.Label lblStrasse;
        private System.Windows.Forms.TextBox txtStrasse;
        private System.Windows.Forms.Label lblPLZ;
        private System.Windows.Forms.TextBox txtPLZ;
        private System.Windows.Forms.Label lblOrt;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.Label lblTelP;
        private System.Windows.Forms.TextBox txtTelP;
        private System.Windows.Forms.Label lblTelM;
        private System.Windows.Forms.TextBox txtTelM;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label lblIBAN;
        private System.Windows.Forms.TextBox txtIBAN;
        private System.Windows.Forms.Label lblBIC;
        private System.Windows.Forms.TextBox txtBIC;
        private System.Windows.Forms.Label lblVerein;
        private System.Windows.Forms.ComboBox cbxVerein;
        private System.Windows.Forms.Label lblFunktion;
        private System.Windows.Forms.ComboBox cbxFunktion;
        private System.Windows.Forms.CheckBox chkAktiv;
        private System.Windows.Forms.Label lblStatusDatum;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnÄndern;
        private System.Windows.Forms.Button btnLöschen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnAbbruch;
        private System.Windows.Forms.Button btnOK;
    }
}
