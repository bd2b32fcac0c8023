/*
 * Click handlers for the start form's menu and buttons. Help entries open PDF files from the
 * KC_Resources folder, and the configuration and password entries open modal dialogs. The output
 * buttons first ask for an output folder and check the AusgabeVerzeichnisGewaehlt flag before
 * generating anything. The password entry rewrites the database file and replaces the shared
 * connection in GlobalVars, which other code reads from.
 */
namespace KanuControl_40
{
    using System;
    using System.Data.SqlServerCe;
    using System.Diagnostics;
    using System.Windows.Forms;
    public partial class frmStartMenue : Form
    {
        private void fAQToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing a document path to Process.Start lets the shell open it with whatever
                // program is registered for PDF files. If the file is missing or cannot be opened,
                // the catch shows two boxes: the system message first, then the name of the file.
                Process.Start(this.KC_Resources + @"\KJP_Fragen_KanuJugend.pdf");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                MessageBox.Show("Datei 'KJP_Fragen_KanuJugend.pdf' fehlt oder ist fehlerhaft!");
            }
        }

        private void versionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("KanuControl-Version: " + this.curVersion);
        }

        private void historieToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(this.KC_Resources + @"\Historie.pdf");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                MessageBox.Show("Datei 'Historie.pdf' fehlt oder ist fehlerhaft!");
            }
        }

        private void bedienunshinweiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(this.KC_Resources + @"\KanuControl_Bedienung.pdf");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                MessageBox.Show("Datei 'KanuControl_Bedienung.pdf' fehlt oder ist fehlerhaft!");
            }
        }

        private void konfigurationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmKonfiguration configuration = new frmKonfiguration();
            configuration.ShowDialog();
            // Runs once the modal dialog has closed, whatever result it returned.
            this.refreshForm();
        }

        /// <summary>
        /// Sets or changes the password of the open database: SQL Server Compact writes it into
        /// the file while compacting in place, and the program goes on with the new one.
        /// </summary>
        private void passwortSetzenändernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPassword frmPW = new frmPassword();
            frmPW.DB_Name = lblDatenbank.Text;
            // Anything but OK leaves the database file and connection exactly as they were.
            if (frmPW.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The file path is read from the live connection before anything else changes, because
            // the new connection string is rebuilt from this path.
            string DB_NameMitPfad = GlobalVars.DB.Connection.DataSource;
            SqlCeEngine engine = new SqlCeEngine(GlobalVars.connString);
            // An empty Data Source in the destination string makes Compact rewrite the source file
            // in place. The Password part sets the value of GlobalVars.Password as the file's
            // password.
            engine.Compact("Data Source = ; Password = " + GlobalVars.Password);
            // The old connection string would no longer match the file's password, so both the
            // string and the shared KanuControlDB instance are replaced.
            GlobalVars.connString = "Data Source = " + DB_NameMitPfad + "; Password = " + GlobalVars.Password;
            GlobalVars.DB = new KanuControlDB(GlobalVars.connString);
        }

        private void erläuterungZumErhebungsbogenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(this.KC_Resources + @"\KJNRW_Erhebungsbogen Erlaeuterungen.pdf");
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                MessageBox.Show("Datei 'KJNRW_Erhebungsbogen Erlaeuterungen.pdf' fehlt oder ist fehlerhaft!");
            }
        }

        private void btn_Antrag_Click(object sender, EventArgs e)
        {
            // The flag read right after this call decides whether any output is produced.
            this.AusgabeVerzeichnisWaehlen();
            if (this.AusgabeVerzeichnisGewaehlt)
            {
                this.Cursor = Cursors.WaitCursor;
                // The two checks are independent. With both flags set, both applications are
                // written one after the other; with neither set, only the cursor changes.
                if (this.TN_KJNRW)
                {
                    this.Antrag_KVNRW();
                }
                if (this.TN_AJR)
                {
                    this.Antrag_AJR();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void btnAbrechnung_Click(object sender, EventArgs e)
        {
            // Same pattern as the application button, producing the settlement documents for each
            // set flag.
            this.AusgabeVerzeichnisWaehlen();
            if (this.AusgabeVerzeichnisGewaehlt)
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.TN_KJNRW)
                {
                    this.Abrechnung_KVNRW();
                }
                if (this.TN_AJR)
                {
                    this.Abrechnung_AJR();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void btnReisekosten_Click(object sender, EventArgs e)
        {
            frmReisekosten reisekosten = new frmReisekosten();
            reisekosten.ShowDialog();
        }

        private void btnRK_Liste_Click(object sender, EventArgs e)
        {
            this.AusgabeVerzeichnisWaehlen();
            if (this.AusgabeVerzeichnisGewaehlt)
            {
                this.Cursor = Cursors.WaitCursor;
                // Needs only a chosen output folder; neither participant flag is checked here.
                this.RK_ListeAusdrucken();
                this.Cursor = Cursors.Default;
            }
        }
    }
}
