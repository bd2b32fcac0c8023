/*
 * Loads the event marked active into the start menu and builds participant-list PDFs by filling a
 * PDF form template through iTextSharp. loadAktiveVeranstaltung copies the active event, its
 * leader and its club into GlobalVars and the form's text boxes, and TNListeKJNRW later reads
 * those GlobalVars. The list is written as one template copy per 20 participants:
 * StammdatenTN_KVNRW fills each page's header, TN_KVNRW fills one row per person, and
 * flattenFormAndClose finishes each full page. TN_ListenSchließen then closes the last page and
 * merges all pages unless the fields are to stay editable. The button handlers open dialogs
 * modally and refresh state once they close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using iTextSharp.text.pdf;
using System.Data.SqlServerCe;

namespace KanuControl_40
{
    public partial class frmStartMenue : Form
    {
        /// <summary>
        /// Returns at once when PasswordFehler is set and leaves the buttons unchanged. Otherwise
        /// it enables the event buttons even if no event is marked active; in that case GlobalVars
        /// keep their previous values. If several events match, each pass overwrites the last, so
        /// the final row returned wins.
        /// </summary>
        private void loadAktiveVeranstaltung()
        {
            if (PasswordFehler) return;
            btn_Antrag.Enabled = true;
            btnTeilnehmer.Enabled = true;
            btnErfassungsbogen.Enabled = true;
            btnTeilnehmerliste.Enabled = true;

            // ToUpper makes the match case-insensitive, so "ja", "Ja" and "JA" all select the
            // event.
            foreach (Veranstaltung Ver in from ver in GlobalVars.DB.Veranstaltung
                                          where ver.Ver_Aktiv.ToUpper() == "JA"
                                          select ver)
            {
                GlobalVars.VeranstaltungsID = Ver.Ver_ID;
                txtVeranstaltung.Text = Ver.Ver_Titel.ToString();
                GlobalVars.VeranstaltungsTitel = txtVeranstaltung.Text;
                GlobalVars.VeranstDatum = Convert.ToDateTime(Ver.Ver_Beginn);
                GlobalVars.VeranstDatumEnde = Convert.ToDateTime(Ver.Ver_Ende);
                GlobalVars.VeranstaltungsLeiter_ID = Convert.ToInt32(Ver.Leiter_ID);
                Verein_ID = Convert.ToInt32(Ver.Verein_ID);
            };

            // Shows the leader found by VeranstaltungsLeiter_ID; with no match txtLeiter keeps its
            // old text.
            foreach (Person Per in from p in GlobalVars.DB.Person
                                   where p.Pers_ID == GlobalVars.VeranstaltungsLeiter_ID
                                   select p)
            {
                txtLeiter.Text = Per.NameGesamt;
            }

            IQueryable<Verein> vr = from v in GlobalVars.DB.Verein where v.Verein_ID == Verein_ID select v;
            // The query runs when it is enumerated, so the foreach inside the try is where a
            // SqlCeException can arise. Each of its errors gets its own message box. The event and
            // person queries above are not covered by this catch.
            try
            {
                foreach (Verein v in vr)
                {
                    txtVerein.Text = v.Verein_Name;
                }
            }
            catch (SqlCeException caught)
            {
                foreach (SqlCeError error in caught.Errors)
                {
                    System.Windows.Forms.MessageBox.Show(error.Message);
                }
            }
        }

        private void btnVereine_Click(object sender, EventArgs e)
        {
            frmVereine frm = new frmVereine();
            frm.ShowDialog();
        }

        /// <summary>
        /// After the members dialog closes, the event button follows GlobalVars.TabPersonIstLeer as
        /// it stands then.
        /// </summary>
        private void btnMitglieder_Click(object sender, EventArgs e)
        {
            frmMitglieder frm = new frmMitglieder();
            frm.ShowDialog();

            if (GlobalVars.TabPersonIstLeer == true)
            {
                btnVeranstaltung.Enabled = false;
            }
            else
            {
                btnVeranstaltung.Enabled = true;
            }
        }

        private void btnEnde_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmStartMenue_Load(object sender, System.EventArgs e)
        {
            refreshForm();
        }

        private void btnTeilnehmer_Click(object sender, EventArgs e)
        {
            frmTeilnehmer frm = new frmTeilnehmer();
            frm.ShowDialog();
        }

        /// <summary>
        /// Reloads afterwards because the active event may have changed in the dialog.
        /// </summary>
        private void btnVeranstaltung_Click(object sender, EventArgs e)
        {
            frmVeranstaltungen frm = new frmVeranstaltungen();
            frm.ShowDialog();
            loadAktiveVeranstaltung();
        }

        private void TNListeKJNRW()
        {
            string TemplatePath = string.Empty;
            string PDFFilePath = string.Empty;
            int Ver_PosID = 0;
            string FKT = string.Empty;
            List<string> pdflist = new List<string>();

            // Ages are computed on January 1 of the event's year; an event on 2019-07-15 gives
            // 2019-01-01.
            DateTime VeranstStart = new DateTime(GlobalVars.VeranstDatum.Year, 1, 1);

            // If the user does not choose an output directory, the method stops before any file is
            // created.
            AusgabeVerzeichnisWaehlen();
            if (!AusgabeVerzeichnisGewaehlt)
            {
                return;
            }

            // Single throws unless exactly one event has this ID. The position ID picks the text
            // for "Art der Maßnahme"; 1 and 4 both give "JEM". Any other value shows a message and
            // closes this start form itself.
            Ver_PosID = Convert.ToInt32((from v in GlobalVars.DB.Veranstaltung where v.Ver_ID == GlobalVars.VeranstaltungsID select v).Single().LJP_Pos_ID);
            switch (Ver_PosID)
            {
                case 1:
                    FKT = "JEM";
                    break;
                case 2:
                    FKT = "BV";
                    break;
                case 3:
                    FKT = "FM";
                    break;
                case 4:
                    FKT = "JEM";
                    break;
                case 5:
                    FKT = "QM";
                    break;
                default:
                    MessageBox.Show("Falscher Typ");
                    Close ();
                    return;
            }
            TemplatePath = KC_Resources + "\\KJNRW_TN_Formular.pdf";

            // One row per Teilnahme of the event, sorted by NameGesamt; a person with two
            // Teilnahme rows for the event would appear twice.
            var q = from p in GlobalVars.DB.Person
                    join t in GlobalVars.DB.Teilnahme on p.Pers_ID equals t.Pers_ID
                    where t.Ver_ID == GlobalVars.VeranstaltungsID
                    orderby p.NameGesamt
                    select p;

            // Page count is the participant count divided by 20, rounded up. For example, 45 gives
            // 3 and 40 gives 2. With 0 participants it is 0, yet one file is still created,
            // showing "Seiten" as 0.
            int anzSeiten = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(q.Count()) / 20.0));
            int tnGrenze = 20;
            int tnCnt = 1;
            int DateiNr = 1;
            int zeileAufBlatt = 0;
            string TeilN_Feld = string.Empty;
            // Each page file carries DateiNr in its name, while targetDatei, the merge target,
            // does not. Both names are appended directly to AusgabeVerzeichnis with no separator
            // added, and the event title goes in unchanged.
            PDFFilePath = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_" + Convert.ToString(DateiNr) + "_TN_Liste_KJNRW_" + GlobalVars.VeranstaltungsTitel + ".pdf";
            GlobalVars.targetDatei = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_TN_Liste_KJNRW_" + GlobalVars.VeranstaltungsTitel +".pdf";
            pdflist.Add(PDFFilePath);

            // mit iText:
            FileStream pdfStream = new FileStream(PDFFilePath, FileMode.Create);
            // Every page file gets a fresh PdfReader on the template, so each page starts from the
            // empty form.
            PdfStamper pdfStamper = new PdfStamper(new PdfReader(TemplatePath), pdfStream);
            AcroFields pdfFormFields = pdfStamper.AcroFields;
            pdfFormFields.SetField("Art der Maßnahme", FKT);

            StammdatenTN_KVNRW(DateiNr, anzSeiten, pdfFormFields);

            foreach (Person p in q)
            {
                zeileAufBlatt++;
                TeilN_Feld = TN_KVNRW(VeranstStart, tnCnt, zeileAufBlatt, TeilN_Feld, pdfFormFields, p);
                tnCnt = tnCnt + 1;
                // tnCnt is the running number written into lfdNr and runs on across files, as in
                // the AJR list. zeileAufBlatt is the row index in the form's field names and restarts
                // when a new file begins, and the threshold tnGrenze grows by 20 at each split.
                // A new file is opened only while fewer than anzSeiten exist, that is when another
                // participant follows.
                if (tnCnt > tnGrenze && DateiNr < anzSeiten)
                {
                    // Worked case with 45 participants: after the 20th, tnCnt is 21 > 20, so file
                    // 2 starts and tnGrenze becomes 40. After the 40th, file 3 starts and tnGrenze
                    // becomes 60. The 45th leaves tnCnt at 46. With exactly 40, tnCnt reaches 41 >
                    // 40, but DateiNr is 2, equal to anzSeiten, so no empty third file is made.
                    flattenFormAndClose(PDFFilePath, pdfStamper, pdfStream);

                    zeileAufBlatt = 0;
                    DateiNr = DateiNr + 1;
                    tnGrenze = tnGrenze + 20;
                    PDFFilePath = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_" + Convert.ToString(DateiNr) + "_TN_Liste_KJNRW_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    pdfStream = new FileStream(PDFFilePath, FileMode.Create);
                    pdfStamper = new PdfStamper(new PdfReader(TemplatePath), pdfStream);
                    pdfFormFields = pdfStamper.AcroFields;
                    pdflist.Add(PDFFilePath);
                    StammdatenTN_KVNRW(DateiNr, anzSeiten, pdfFormFields);
                }
            }
            // The last page, possibly partly filled, is closed here together with the whole list
            // of page files.
            TN_ListenSchließen(PDFFilePath,pdflist,pdfStamper,pdfStream);
        }

        /// <summary>
        /// Flattening turns the form fields into fixed page content unless
        /// GlobalVars.enableFieldsforEditing is set. Close writes the file; the stamper leaves
        /// its file stream open, so that is closed after it.
        /// </summary>
        private static void flattenFormAndClose(String PDFFileName, PdfStamper pdfStamper, FileStream pdfStream)
        {
            if (GlobalVars.enableFieldsforEditing) pdfStamper.FormFlattening = false;
            else pdfStamper.FormFlattening = true;         
            pdfStamper.Close();
            pdfStream.Close();
        }

        /// <summary>
        /// Closes the last page. When fields stay editable, only that file is reported and nothing
        /// is merged. When fields are flattened, all page files are merged into
        /// GlobalVars.targetDatei. An exception from Close is shown. The file stream, which the
        /// stamper leaves open, is closed before the merge.
        /// </summary>
        private static void TN_ListenSchließen(String PDFFileName, List<string> sourceFiles, PdfStamper pdfStamper, FileStream pdfStream)
        {
            // Passed to Merge by reference and read after it returns. When it is true, the user is
            // asked to delete the lists in the output directory.
            bool error = false;

            try
            {
                if (GlobalVars.enableFieldsforEditing)
                {
                    pdfStamper.FormFlattening = false;
                    pdfStamper.Close();
                    MessageBox.Show("File x: " + PDFFileName + " erzeugt.");
                }
                else
                {                    
                    pdfStamper.FormFlattening = true;
                    pdfStamper.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Outside the try, so the stream is closed even when the stamper's Close threw.
            pdfStream.Close();

            if (!GlobalVars.enableFieldsforEditing)
            {
                Merge(sourceFiles, GlobalVars.targetDatei, ref error);
                if (error == false) MessageBox.Show("File: " + GlobalVars.targetDatei + " erzeugt.");
                else 
                {
                    MessageBox.Show("Bitte Teilnahmelisten im Ausgabeverzeichnis löschen!");
                    error = false;
                }
            }
        }

        /// <summary>
        /// Fills row iRow of the KJNRW form. Field names are built by appending the row index; row
        /// 3 gives "lfdNrRow3" and "AlterRow3". i is the running number across files. The incoming
        /// Feld value is overwritten, and the last field name ("Anschrift Row" plus the row) is
        /// returned.
        /// </summary>
        private static string TN_KVNRW(DateTime myDate, int i, int iRow, String Feld, AcroFields pdfFormFields, Person p)
        {            
            Feld = "lfdNrRow" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, Convert.ToString(i));
            Feld = "Name VornameRow" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, p.NameGesamt);
            Feld = "LLeitung MMitarb HHonspitantRow" + Convert.ToString(iRow);

            // Single throws if the person has no Teilnahme or several Teilnahme rows for the
            // event.
            Teilnahme teiln = (from t in GlobalVars.DB.Teilnahme where ((t.Pers_ID == p.Pers_ID) && (t.Ver_ID == GlobalVars.VeranstaltungsID)) select t).Single();
            // An ordinary participant has no function (null); the field then stays empty.
            pdfFormFields.SetField(Feld, Convert.ToString (teiln.Ver_Funktion ?? string.Empty));

            Feld = "AlterRow" + Convert.ToString(iRow);
            // Age as of myDate, which is January 1 of the event year when called from
            // TNListeKJNRW.
            pdfFormFields.SetField(Feld, Convert.ToString(Datumsfunktionen.berechneAlter(Convert.ToDateTime(p.Pers_GebDat), myDate)));
            Feld = "Anschrift Row" + Convert.ToString(iRow);
            // The address is written as street, comma, postcode, space, town.
            pdfFormFields.SetField(Feld, Convert.ToString(p.Pers_Strasse) + ", " + Convert.ToString(p.Pers_PLZ) + " " + Convert.ToString(p.Pers_Ort));

            return Feld;
       }

       /// <summary>
       /// Same row filling for the AJR form with its own field names. Gender "w" gives "weiblich";
       /// any other value, including none, gives "männlich".
       /// </summary>
       private static string TeilN_AJR(DateTime myDate, int i, int iRow, String Feld, AcroFields pdfFormFields, Person p)
       {
            Feld = "lfd Nr Row" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, Convert.ToString(i));
            Feld = "Name VornameRow" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, p.NameGesamt);
            Feld = "Art der Mitarbeit Row" + Convert.ToString(iRow);
            Teilnahme teiln = (from t in GlobalVars.DB.Teilnahme where ((t.Pers_ID == p.Pers_ID) && (t.Ver_ID == GlobalVars.VeranstaltungsID)) select t).Single();
            pdfFormFields.SetField(Feld, Convert.ToString(teiln.Ver_Funktion ?? string.Empty));
            Feld = "Alter am 1.1. dieses Jahres Row" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, Convert.ToString(Datumsfunktionen.berechneAlter(Convert.ToDateTime(p.Pers_GebDat), myDate)));
            Feld = "Geschlecht Row" + Convert.ToString(iRow);
            if (p.Pers_Sex == "w") { pdfFormFields.SetField(Feld, "weiblich"); }
            else { pdfFormFields.SetField(Feld, "männlich"); }

            Feld = "Straße PLZ Ort Row" + Convert.ToString(iRow);
            pdfFormFields.SetField(Feld, Convert.ToString(p.Pers_Strasse) + ", " + Convert.ToString(p.Pers_PLZ) + " " + Convert.ToString(p.Pers_Ort));
                     
            return Feld;
        }

       /// <summary>
       /// Saves the stream returned by CloseDocumentAndReturnStream under the given file name via
       /// SaveMemoryStream.
       /// </summary>
       private void PDFFileSchliessen(string PDFFileName, PDFFromTemplateHelper pdfFromTemplateHelper)
       {
           SaveMemoryStream(pdfFromTemplateHelper.CloseDocumentAndReturnStream(), PDFFileName); 
       }

        /// <summary>
        /// Fills the KJNRW page header: page x of y, title, club, duration, place and signing line.
        /// The title comes from GlobalVars, not from the event row read here.
        /// </summary>
        private static void StammdatenTN_KVNRW(int iSeite, int anzSeiten, AcroFields pdfFormFields)
        {
            pdfFormFields.SetField("Seite", Convert.ToString(iSeite));
            pdfFormFields.SetField("Seiten", Convert.ToString(anzSeiten));

            Veranstaltung vran = (from v in GlobalVars.DB.Veranstaltung where v.Ver_ID == GlobalVars.VeranstaltungsID select v).Single();
            pdfFormFields.SetField("Titel der Maßnahme", GlobalVars.VeranstaltungsTitel);

            {
                IQueryable<Verein> vereins = from verein in GlobalVars.DB.Verein where verein.Verein_ID == vran.Verein_ID select verein;
                // If no club matches, the field keeps its template value; if several match, the
                // last one written wins.
                foreach (Verein verein in vereins)
                {
                    pdfFormFields.SetField("Träger/Veranstalter (Name, Bezeichnung, Anschrift)", Convert.ToString(verein.Verein_Name) + ", " + Convert.ToString(verein.Verein_Ort));
                }
            }
            // "d" uses the short date format of the current culture.
            pdfFormFields.SetField("Dauer", Convert.ToDateTime(vran.Ver_Beginn).ToString("d") + " - " + Convert.ToDateTime(vran.Ver_Ende).ToString("d"));
            // Refreshes GlobalVars.VeranstDatumEnde from the database on every page.
            GlobalVars.VeranstDatumEnde = Convert.ToDateTime(vran.Ver_Ende);
            pdfFormFields.SetField("in (Ort/Land)", Convert.ToString(vran.Ver_Ort) + ", " + Convert.ToString(vran.Ver_Land));
            // "Ort/ Datum" takes today's date, not an event date.
            pdfFormFields.SetField("Ort/ Datum", Convert.ToString(vran.Ver_Ort) + ", " + DateTime.Now.ToString("dd.MM.yyyy"));
        }

        /// <summary>
        /// AJR header variant: it writes no club, and place and country go into separate fields.
        /// </summary>
        private static void StammdatenTN_AJR(int iSeite, int anzSeiten, AcroFields pdfFormFields)
        {
            pdfFormFields.SetField("Seite", Convert.ToString(iSeite));
            pdfFormFields.SetField("Seiten", Convert.ToString(anzSeiten));

            Veranstaltung vran = (from v in GlobalVars.DB.Veranstaltung where v.Ver_ID == GlobalVars.VeranstaltungsID select v).Single();
            pdfFormFields.SetField("Name der Maßnahme", GlobalVars.VeranstaltungsTitel);

            pdfFormFields.SetField("Dauer", Convert.ToDateTime(vran.Ver_Beginn).ToString("d") + " - " + Convert.ToDateTime(vran.Ver_Ende).ToString("d"));
            pdfFormFields.SetField("Ort", Convert.ToString(vran.Ver_Ort));
            pdfFormFields.SetField("Land", Convert.ToString(vran.Ver_Land));
        }
    }
}
