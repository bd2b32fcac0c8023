using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace KanuControl_40
{
    /// <summary>
    /// Chooses which funding bodies' forms are printed: KC_KJNRW and KC_AJR in KanuControl.xml.
    /// </summary>
    public partial class frmKonfiguration : Form
    {
        private XDocument kcXML;

        public frmKonfiguration()
        {
            InitializeComponent();
            kcXML = XDocument.Load(GlobalVars.KanuControlXMLFile);
            XElement el = kcXML.Element("KanuControl");
            chkKJNRW.Checked = Convert.ToBoolean(el.Element("KC_KJNRW").Value);
            chkAJR.Checked = Convert.ToBoolean(el.Element("KC_AJR").Value);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the two switches change; every other element of the file stays as it is.
            XElement el = kcXML.Element("KanuControl");
            el.Element("KC_KJNRW").ReplaceNodes(XmlConvert.ToString(chkKJNRW.Checked));
            el.Element("KC_AJR").ReplaceNodes(XmlConvert.ToString(chkAJR.Checked));
            kcXML.Save(GlobalVars.KanuControlXMLFile);
            Close();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
