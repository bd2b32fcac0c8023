namespace KanuControl_40
{
    partial class frmReisekosten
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
            this.lblVeranstaltung = new System.Windows.Forms.Label();
            this.grpFahrer = new System.Windows.Forms.GroupBox();
            this.dgvFahrer = new System.Windows.Forms.DataGridView();
            this.lblFahrer = new System.Windows.Forms.Label();
            this.cbxFahrer = new System.Windows.Forms.ComboBox();
            this.lblReiseVon = new System.Windows.Forms.Label();
            this.txtReiseVon = new System.Windows.Forms.TextBox();
            this.lblKmFahrer = new System.Windows.Forms.Label();
            this.txtKmFahrer = new System.Windows.Forms.TextBox();
            this.lblKmVorOrt = new System.Windows.Forms.Label();
            this.txtKmVorOrt = new System.Windows.Forms.TextBox();
            this.lblPauschaleFahrer = new System.Windows.Forms.Label();
            this.txtPauschaleFahrer = new System.Windows.Forms.TextBox();
            this.lblPauschaleMitfahrer = new System.Windows.Forms.Label();
            this.txtPauschaleMitfahrer = new System.Windows.Forms.TextBox();
            this.lblVorschuss = new System.Windows.Forms.Label();
            this.txtVorschuss = new System.Windows.Forms.TextBox();
            this.btnFahrerNeu = new System.Windows.Forms.Button();
            this.btnFahrerÄndern = new System.Windows.Forms.Button();
            this.btnFahrerLöschen = new System.Windows.Forms.Button();
            this.btnFahrerSpeichern = new System.Windows.Forms.Button();
            this.grpMitfahrer = new System.Windows.Forms.GroupBox();
            this.dgvMitfahrer = new System.Windows.Forms.DataGridView();
            this.lblMitfahrer = new System.Windows.Forms.Label();
            this.cbxMitfahrer = new System.Windows.Forms.ComboBox();
            this.lblKmMitfahrer = new System.Windows.Forms.Label();
            this.txtKmMitfahrer = new System.Windows.Forms.TextBox();
            this.btnMitfahrerNeu = new System.Windows.Forms.Button();
            this.btnMitfahrerÄndern = new System.Windows.Forms.Button();
            this.btnMitfahrerLöschen = new System.Windows.Forms.Button();
            this.btnMitfahrerSpeichern = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFahrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMitfahrer)).BeginInit();
            this.grpFahrer.SuspendLayout();
            this.grpMitfahrer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVeranstaltung
            // 
            this.lblVeranstaltung.AutoSize = true;
            this.lblVeranstaltung.Location = new System.Drawing.Point(15, 12);
            this.lblVeranstaltung.Name = "lblVeranstaltung";
            this.lblVeranstaltung.TabIndex = 0;
            this.lblVeranstaltung.Text = "Veranstaltung";
            this.lblVeranstaltung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // grpFahrer
            // 
            this.grpFahrer.Controls.Add(this.dgvFahrer);
            this.grpFahrer.Controls.Add(this.lblFahrer);
            this.grpFahrer.Controls.Add(this.cbxFahrer);
            this.grpFahrer.Controls.Add(this.lblReiseVon);
            this.grpFahrer.Controls.Add(this.txtReiseVon);
            this.grpFahrer.Controls.Add(this.lblKmFahrer);
            this.grpFahrer.Controls.Add(this.txtKmFahrer);
            this.grpFahrer.Controls.Add(this.lblKmVorOrt);
            this.grpFahrer.Controls.Add(this.txtKmVorOrt);
            this.grpFahrer.Controls.Add(this.lblPauschaleFahrer);
            this.grpFahrer.Controls.Add(this.txtPauschaleFahrer);
            this.grpFahrer.Controls.Add(this.lblPauschaleMitfahrer);
            this.grpFahrer.Controls.Add(this.txtPauschaleMitfahrer);
            this.grpFahrer.Controls.Add(this.lblVorschuss);
            this.grpFahrer.Controls.Add(this.txtVorschuss);
            this.grpFahrer.Controls.Add(this.btnFahrerNeu);
            this.grpFahrer.Controls.Add(this.btnFahrerÄndern);
            this.grpFahrer.Controls.Add(this.btnFahrerLöschen);
            this.grpFahrer.Controls.Add(this.btnFahrerSpeichern);
            this.grpFahrer.Location = new System.Drawing.Point(12, 35);
            this.grpFahrer.Name = "grpFahrer";
            this.grpFahrer.Size = new System.Drawing.Size(470, 420);
            this.grpFahrer.TabIndex = 1;
            this.grpFahrer.TabStop = false;
            this.grpFahrer.Text = "Fahrer";
            // 
            // dgvFahrer
            // 
            this.dgvFahrer.Location = new System.Drawing.Point(10, 20);
            this.dgvFahrer.Name = "dgvFahrer";
            this.dgvFahrer.Size = new System.Drawing.Size(450, 160);
            this.dgvFahrer.TabIndex = 2;
            this.dgvFahrer.AllowUserToAddRows = false;
            this.dgvFahrer.AllowUserToDeleteRows = false;
            this.dgvFahrer.ReadOnly = true;
            this.dgvFahrer.MultiSelect = false;
            this.dgvFahrer.RowHeadersVisible = false;
            this.dgvFahrer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFahrer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFahrer.SelectionChanged += new System.EventHandler(this.dgvFahrer_SelectionChanged);
            // 
            // lblFahrer
            // 
            this.lblFahrer.AutoSize = true;
            this.lblFahrer.Location = new System.Drawing.Point(10, 193);
            this.lblFahrer.Name = "lblFahrer";
            this.lblFahrer.TabIndex = 3;
            this.lblFahrer.Text = "Fahrer";
            // 
            // cbxFahrer
            // 
            this.cbxFahrer.Location = new System.Drawing.Point(170, 190);
            this.cbxFahrer.Name = "cbxFahrer";
            this.cbxFahrer.Size = new System.Drawing.Size(200, 21);
            this.cbxFahrer.TabIndex = 4;
            this.cbxFahrer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblReiseVon
            // 
            this.lblReiseVon.AutoSize = true;
            this.lblReiseVon.Location = new System.Drawing.Point(10, 219);
            this.lblReiseVon.Name = "lblReiseVon";
            this.lblReiseVon.TabIndex = 5;
            this.lblReiseVon.Text = "Reise von";
            // 
            // txtReiseVon
            // 
            this.txtReiseVon.Location = new System.Drawing.Point(170, 216);
            this.txtReiseVon.Name = "txtReiseVon";
            this.txtReiseVon.Size = new System.Drawing.Size(200, 20);
            this.txtReiseVon.TabIndex = 6;
            // 
            // lblKmFahrer
            // 
            this.lblKmFahrer.AutoSize = true;
            this.lblKmFahrer.Location = new System.Drawing.Point(10, 245);
            this.lblKmFahrer.Name = "lblKmFahrer";
            this.lblKmFahrer.TabIndex = 7;
            this.lblKmFahrer.Text = "km hin und zurück";
            // 
            // txtKmFahrer
            // 
            this.txtKmFahrer.Location = new System.Drawing.Point(170, 242);
            this.txtKmFahrer.Name = "txtKmFahrer";
            this.txtKmFahrer.Size = new System.Drawing.Size(200, 20);
            this.txtKmFahrer.TabIndex = 8;
            this.txtKmFahrer.Validating += new System.ComponentModel.CancelEventHandler(this.Km_Validating);
            // 
            // lblKmVorOrt
            // 
            this.lblKmVorOrt.AutoSize = true;
            this.lblKmVorOrt.Location = new System.Drawing.Point(10, 271);
            this.lblKmVorOrt.Name = "lblKmVorOrt";
            this.lblKmVorOrt.TabIndex = 9;
            this.lblKmVorOrt.Text = "km vor Ort";
            // 
            // txtKmVorOrt
            // 
            this.txtKmVorOrt.Location = new System.Drawing.Point(170, 268);
            this.txtKmVorOrt.Name = "txtKmVorOrt";
            this.txtKmVorOrt.Size = new System.Drawing.Size(200, 20);
            this.txtKmVorOrt.TabIndex = 10;
            this.txtKmVorOrt.Validating += new System.ComponentModel.CancelEventHandler(this.Km_Validating);
            // 
            // lblPauschaleFahrer
            // 
            this.lblPauschaleFahrer.AutoSize = true;
            this.lblPauschaleFahrer.Location = new System.Drawing.Point(10, 297);
            this.lblPauschaleFahrer.Name = "lblPauschaleFahrer";
            this.lblPauschaleFahrer.TabIndex = 11;
            this.lblPauschaleFahrer.Text = "km-Pauschale Fahrer";
            // 
            // txtPauschaleFahrer
            // 
            this.txtPauschaleFahrer.Location = new System.Drawing.Point(170, 294);
            this.txtPauschaleFahrer.Name = "txtPauschaleFahrer";
            this.txtPauschaleFahrer.Size = new System.Drawing.Size(200, 20);
            this.txtPauschaleFahrer.TabIndex = 12;
            this.txtPauschaleFahrer.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblPauschaleMitfahrer
            // 
            this.lblPauschaleMitfahrer.AutoSize = true;
            this.lblPauschaleMitfahrer.Location = new System.Drawing.Point(10, 323);
            this.lblPauschaleMitfahrer.Name = "lblPauschaleMitfahrer";
            this.lblPauschaleMitfahrer.TabIndex = 13;
            this.lblPauschaleMitfahrer.Text = "km-Pauschale Mitfahrer";
            // 
            // txtPauschaleMitfahrer
            // 
            this.txtPauschaleMitfahrer.Location = new System.Drawing.Point(170, 320);
            this.txtPauschaleMitfahrer.Name = "txtPauschaleMitfahrer";
            this.txtPauschaleMitfahrer.Size = new System.Drawing.Size(200, 20);
            this.txtPauschaleMitfahrer.TabIndex = 14;
            this.txtPauschaleMitfahrer.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // lblVorschuss
            // 
            this.lblVorschuss.AutoSize = true;
            this.lblVorschuss.Location = new System.Drawing.Point(10, 349);
            this.lblVorschuss.Name = "lblVorschuss";
            this.lblVorschuss.TabIndex = 15;
            this.lblVorschuss.Text = "Vorschuss";
            // 
            // txtVorschuss
            // 
            this.txtVorschuss.Location = new System.Drawing.Point(170, 346);
            this.txtVorschuss.Name = "txtVorschuss";
            this.txtVorschuss.Size = new System.Drawing.Size(200, 20);
            this.txtVorschuss.TabIndex = 16;
            this.txtVorschuss.Validating += new System.ComponentModel.CancelEventHandler(this.Betrag_Validating);
            // 
            // btnFahrerNeu
            // 
            this.btnFahrerNeu.Location = new System.Drawing.Point(10, 380);
            this.btnFahrerNeu.Name = "btnFahrerNeu";
            this.btnFahrerNeu.Size = new System.Drawing.Size(100, 28);
            this.btnFahrerNeu.TabIndex = 17;
            this.btnFahrerNeu.Text = "Neu";
            this.btnFahrerNeu.UseVisualStyleBackColor = true;
            this.btnFahrerNeu.Click += new System.EventHandler(this.btnFahrerNeu_Click);
            // 
            // btnFahrerÄndern
            // 
            this.btnFahrerÄndern.Location = new System.Drawing.Point(122, 380);
            this.btnFahrerÄndern.Name = "btnFahrerÄndern";
            this.btnFahrerÄndern.Size = new System.Drawing.Size(100, 28);
            this.btnFahrerÄndern.TabIndex = 18;
            this.btnFahrerÄndern.Text = "Ändern";
            this.btnFahrerÄndern.UseVisualStyleBackColor = true;
            this.btnFahrerÄndern.Click += new System.EventHandler(this.btnFahrerÄndern_Click);
            // 
            // btnFahrerLöschen
            // 
            this.btnFahrerLöschen.Location = new System.Drawing.Point(234, 380);
            this.btnFahrerLöschen.Name = "btnFahrerLöschen";
            this.btnFahrerLöschen.Size = new System.Drawing.Size(100, 28);
            this.btnFahrerLöschen.TabIndex = 19;
            this.btnFahrerLöschen.Text = "Löschen";
            this.btnFahrerLöschen.UseVisualStyleBackColor = true;
            this.btnFahrerLöschen.Click += new System.EventHandler(this.btnFahrerLöschen_Click);
            // 
            // btnFahrerSpeichern
            // 
            this.btnFahrerSpeichern.Location = new System.Drawing.Point(346, 380);
            this.btnFahrerSpeichern.Name = "btnFahrerSpeichern";
            this.btnFahrerSpeichern.Size = new System.Drawing.Size(100, 28);
            this.btnFahrerSpeichern.TabIndex = 20;
            this.btnFahrerSpeichern.Text = "Speichern";
            this.btnFahrerSpeichern.UseVisualStyleBackColor = true;
            this.btnFahrerSpeichern.Click += new System.EventHandler(this.btnFahrerSpeichern_Click);
            // 
            // grpMitfahrer
            // 
            this.grpMitfahrer.Controls.Add(this.dgvMitfahrer);
            this.grpMitfahrer.Controls.Add(this.lblMitfahrer);
            this.grpMitfahrer.Controls.Add(this.cbxMitfahrer);
            this.grpMitfahrer.Controls.Add(this.lblKmMitfahrer);
            this.grpMitfahrer.Controls.Add(this.txtKmMitfahrer);
            this.grpMitfahrer.Controls.Add(this.btnMitfahrerNeu);
            this.grpMitfahrer.Controls.Add(this.btnMitfahrerÄndern);
            this.grpMitfahrer.Controls.Add(this.btnMitfahrerLöschen);
            this.grpMitfahrer.Controls.Add(this.btnMitfahrerSpeichern);
            this.grpMitfahrer.Location = new System.Drawing.Point(495, 35);
            this.grpMitfahrer.Name = "grpMitfahrer";
            this.grpMitfahrer.Size = new System.Drawing.Size(360, 420);
            this.grpMitfahrer.TabIndex = 21;
            this.grpMitfahrer.TabStop = false;
            this.grpMitfahrer.Text = "Mitfahrer";
            // 
            // dgvMitfahrer
            // 
            this.dgvMitfahrer.Location = new System.Drawing.Point(10, 20);
            this.dgvMitfahrer.Name = "dgvMitfahrer";
            this.dgvMitfahrer.Size = new System.Drawing.Size(340, 160);
            this.dgvMitfahrer.TabIndex = 22;
            this.dgvMitfahrer.AllowUserToAddRows = false;
            this.dgvMitfahrer.AllowUserToDeleteRows = false;
            this.dgvMitfahrer.ReadOnly = true;
            this.dgvMitfahrer.MultiSelect = false;
            this.dgvMitfahrer.RowHeadersVisible = false;
            this.dgvMitfahrer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMitfahrer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMitfahrer.SelectionChanged += new System.EventHandler(this.dgvMitfahrer_SelectionChanged);
            // 
            // lblMitfahrer
            // 
            this.lblMitfahrer.AutoSize = true;
            this.lblMitfahrer.Location = new System.Drawing.Point(10, 193);
            this.lblMitfahrer.Name = "lblMitfahrer";
            this.lblMitfahrer.TabIndex = 23;
            this.lblMitfahrer.Text = "Mitfahrer";
            // 
            // cbxMitfahrer
            // 
            this.cbxMitfahrer.Location = new System.Drawing.Point(130, 190);
            this.cbxMitfahrer.Name = "cbxMitfahrer";
            this.cbxMitfahrer.Size = new System.Drawing.Size(200, 21);
            this.cbxMitfahrer.TabIndex = 24;
            this.cbxMitfahrer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblKmMitfahrer
            // 
            this.lblKmMitfahrer.AutoSize = true;
            this.lblKmMitfahrer.Location = new System.Drawing.Point(10, 219);
            this.lblKmMitfahrer.Name = "lblKmMitfahrer";
            this.lblKmMitfahrer.TabIndex = 25;
            this.lblKmMitfahrer.Text = "km Mitfahrer";
            // 
            // txtKmMitfahrer
            // 
            this.txtKmMitfahrer.Location = new System.Drawing.Point(130, 216);
            this.txtKmMitfahrer.Name = "txtKmMitfahrer";
            this.txtKmMitfahrer.Size = new System.Drawing.Size(200, 20);
            this.txtKmMitfahrer.TabIndex = 26;
            this.txtKmMitfahrer.Validating += new System.ComponentModel.CancelEventHandler(this.Km_Validating);
            // 
            // btnMitfahrerNeu
            // 
            this.btnMitfahrerNeu.Location = new System.Drawing.Point(10, 380);
            this.btnMitfahrerNeu.Name = "btnMitfahrerNeu";
            this.btnMitfahrerNeu.Size = new System.Drawing.Size(80, 28);
            this.btnMitfahrerNeu.TabIndex = 27;
            this.btnMitfahrerNeu.Text = "Neu";
            this.btnMitfahrerNeu.UseVisualStyleBackColor = true;
            this.btnMitfahrerNeu.Click += new System.EventHandler(this.btnMitfahrerNeu_Click);
            // 
            // btnMitfahrerÄndern
            // 
            this.btnMitfahrerÄndern.Location = new System.Drawing.Point(96, 380);
            this.btnMitfahrerÄndern.Name = "btnMitfahrerÄndern";
            this.btnMitfahrerÄndern.Size = new System.Drawing.Size(80, 28);
            this.btnMitfahrerÄndern.TabIndex = 28;
            this.btnMitfahrerÄndern.Text = "Ändern";
            this.btnMitfahrerÄndern.UseVisualStyleBackColor = true;
            this.btnMitfahrerÄndern.Click += new System.EventHandler(this.btnMitfahrerÄndern_Click);
            // 
            // btnMitfahrerLöschen
            // 
            this.btnMitfahrerLöschen.Location = new System.Drawing.Point(182, 380);
            this.btnMitfahrerLöschen.Name = "btnMitfahrerLöschen";
            this.btnMitfahrerLöschen.Size = new System.Drawing.Size(80, 28);
            this.btnMitfahrerLöschen.TabIndex = 29;
            this.btnMitfahrerLöschen.Text = "Löschen";
            this.btnMitfahrerLöschen.UseVisualStyleBackColor = true;
            this.btnMitfahrerLöschen.Click += new System.EventHandler(this.btnMitfahrerLöschen_Click);
            // 
            // btnMitfahrerSpeichern
            // 
            this.btnMitfahrerSpeichern.Location = new System.Drawing.Point(268, 380);
            this.btnMitfahrerSpeichern.Name = "btnMitfahrerSpeichern";
            this.btnMitfahrerSpeichern.Size = new System.Drawing.Size(80, 28);
            this.btnMitfahrerSpeichern.TabIndex = 30;
            this.btnMitfahrerSpeichern.Text = "Speichern";
            this.btnMitfahrerSpeichern.UseVisualStyleBackColor = true;
            this.btnMitfahrerSpeichern.Click += new System.EventHandler(this.btnMitfahrerSpeichern_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(765, 465);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 31;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmReisekosten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 505);
            this.Controls.Add(this.lblVeranstaltung);
            this.Controls.Add(this.grpFahrer);
            this.Controls.Add(this.grpMitfahrer);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmReisekosten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fahrkosten";
            this.Load += new System.EventHandler(this.frmReisekosten_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFahrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMitfahrer)).EndInit();
            this.grpFahrer.ResumeLayout(false);
            this.grpFahrer.PerformLayout();
            this.grpMitfahrer.ResumeLayout(false);
            this.grpMitfahrer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVeranstaltung;
        private System.Windows.Forms.GroupBox grpFahrer;
        private System.Windows.Forms.DataGridView dgvFahrer;
        private System.Windows.Forms.Label lblFahrer;
        private System.Windows.Forms.ComboBox cbxFahrer;
        private System.Windows.Forms.Label lblReiseVon;
        private System.Windows.Forms.TextBox txtReiseVon;
        private System.Windows.Forms.Label lblKmFahrer;
        private System.Windows.Forms.TextBox txtKmFahrer;
        private System.Windows.Forms.Label lblKmVorOrt;
        private System.Windows.Forms.TextBox txtKmVorOrt;
        private System.Windows.Forms.Label lblPauschaleFahrer;
        private System.Windows.Forms.TextBox txtPauschaleFahrer;
        private System.Windows.Forms.Label lblPauschaleMitfahrer;
        private System.Windows.Forms.TextBox txtPauschaleMitfahrer;
        private System.Windows.Forms.Label lblVorschuss;
        private System.Windows.Forms.TextBox txtVorschuss;
        private System.Windows.Forms.Button btnFahrerNeu;
        private System.Windows.Forms.Button btnFahrerÄndern;
        private System.Windows.Forms.Button btnFahrerLöschen;
        private System.Windows.Forms.Button btnFahrerSpeichern;
        private System.Windows.Forms.GroupBox grpMitfahrer;
        private System.Windows.Forms.DataGridView dgvMitfahrer;
        private System.Windows.Forms.Label lblMitfahrer;
        private System.Windows.Forms.ComboBox cbxMitfahrer;
        private System.Windows.Forms.Label lblKmMitfahrer;
        private System.Windows.Forms.TextBox txtKmMitfahrer;
        private System.Windows.Forms.Button btnMitfahrerNeu;
        private System.Windows.Forms.Button btnMitfahrerÄndern;
        private System.Windows.Forms.Button btnMitfahrerLöschen;
        private System.Windows.Forms.Button btnMitfahrerSpeichern;
        private System.Windows.Forms.Button btnOK;
    }
}
