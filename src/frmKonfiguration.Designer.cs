namespace KanuControl_40
{
    partial class frmKonfiguration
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
            this.chkKJNRW = new System.Windows.Forms.CheckBox();
            this.chkAJR = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkKJNRW
            // 
            this.chkKJNRW.AutoSize = true;
            this.chkKJNRW.Location = new System.Drawing.Point(20, 20);
            this.chkKJNRW.Name = "chkKJNRW";
            this.chkKJNRW.TabIndex = 0;
            this.chkKJNRW.Text = "Formulare KJNRW (Land NRW) drucken";
            this.chkKJNRW.UseVisualStyleBackColor = true;
            // 
            // chkAJR
            // 
            this.chkAJR.AutoSize = true;
            this.chkAJR.Location = new System.Drawing.Point(20, 50);
            this.chkAJR.Name = "chkAJR";
            this.chkAJR.TabIndex = 1;
            this.chkAJR.Text = "Formulare AJR drucken";
            this.chkAJR.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(120, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Location = new System.Drawing.Point(205, 90);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(75, 25);
            this.btnAbbruch.TabIndex = 3;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // frmKonfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.Controls.Add(this.chkKJNRW);
            this.Controls.Add(this.chkAJR);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmKonfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkKJNRW;
        private System.Windows.Forms.CheckBox chkAJR;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAbbruch;
    }
}
