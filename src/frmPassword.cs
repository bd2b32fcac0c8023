using System;
using System.Windows.Forms;

namespace KanuControl_40
{
    /// <summary>
    /// Asks the password of the database named in DB_Name; OK hands it on in GlobalVars.Password.
    /// </summary>
    public partial class frmPassword : Form
    {
        public frmPassword()
        {
            InitializeComponent();
        }

        public string DB_Name
        {
            get { return lblDB_Name.Text; }
            set { lblDB_Name.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GlobalVars.Password = txtPassword.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
