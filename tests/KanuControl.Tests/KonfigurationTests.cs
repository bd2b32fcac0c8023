/*
 * Turns off KJNRW and turns on AJR in frmKonfiguration, then checks what OK writes to the
 * program's XML file. A newly started menu must then print only the AJR application.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace KanuControl_40.Tests
{
    public class KonfigurationTests : Umgebung
    {
        [Fact]
        public void NurAJRGewaehltDrucktNurDenAJRAntrag()
        {
            Verein verein = LegeVereinAn("KCW");
            LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmKonfiguration konfiguration = new frmKonfiguration();
            Assert.True(Feld<CheckBox>(konfiguration, "chkKJNRW").Checked);
            Feld<CheckBox>(konfiguration, "chkKJNRW").Checked = false;
            Feld<CheckBox>(konfiguration, "chkAJR").Checked = true;
            Klick(konfiguration, "btnOK_Click");

            XElement xml = XDocument.Load(GlobalVars.KanuControlXMLFile).Root;
            Assert.Equal("false", xml.Element("KC_KJNRW").Value);
            Assert.Equal("true", xml.Element("KC_AJR").Value);
            // The database name is written back unchanged.
            Assert.Equal(Datenbank, xml.Element("DB_Name").Value);

            frmStartMenue menue = StarteMenue();
            SetzeFeld(menue, "AusgabeVerzeichnis", Ordner + "/");
            SetzeFeld(menue, "AusgabeVerzeichnisGewaehlt", true);
            // No dialog answers are scripted, and only one PDF, the AJR Antrag, may appear in
            // Ordner.
            using (new Dialoge()) Klick(menue, "btn_Antrag_Click");
            Assert.Equal(new[] { "2026-07-01_AJR_Antrag_Sommerfahrt.pdf" }, Array.ConvertAll(Directory.GetFiles(Ordner, "*.pdf"), Path.GetFileName));
        }
    }
}
