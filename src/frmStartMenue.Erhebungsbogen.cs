/*
 * Fills the PDF form template KJNRW_Erhebungsbogen_Formular.pdf for the active event with
 * iTextSharp and saves it in the chosen output folder. Further handlers build participant lists,
 * merge PDFs and open the finance form. The form handler reads the event, its club and its leader
 * from GlobalVars.DB. It maps LJP_Pos_ID to the offer fields, computes days and nights, chooses
 * location fields by country, and writes the age counts from
 * Datumsfunktionen.AltersVerteilungErmitteln into numbered fields. The stamper is closed before
 * the file stream, since closing it writes the filled form into the stream. Merge copies the pages
 * of several PDFs into one file in list order and deletes each input after copying it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace KanuControl_40
{
    public partial class frmStartMenue : System.Windows.Forms.Form
    {
        private void btnErfassungsbogen_Click(System.Object sender, System.EventArgs e)
        {
            // Returns at once when no output folder was chosen.
            AusgabeVerzeichnisWaehlen();
            if (AusgabeVerzeichnisGewaehlt == false)
                return;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string InputFileName = KC_Resources + @"\KJNRW_Erhebungsbogen_Formular.pdf";
            // AusgabeVerzeichnis is joined directly, unlike KC_Resources, so its value must
            // already end in a separator. The name is the event date as yyyy-MM-dd, then
            // _Erhebungsbogen_, then the event title.
            string OutputFileName = @AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_Erhebungsbogen_" + GlobalVars.VeranstaltungsTitel + ".pdf";
            // The template is only read; all filled values go to the separate output file.
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(InputFileName);

            // FileMode.Create replaces an existing file of the same name.
            System.IO.FileStream fs = new System.IO.FileStream(OutputFileName, System.IO.FileMode.Create);
            iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, fs);
            // Every field name passed to SetField below must match a field name of the template
            // exactly.
            iTextSharp.text.pdf.AcroFields fields = stamper.AcroFields;

            // Single throws unless exactly one event has the active id.
            Veranstaltung v = (from veranst in GlobalVars.DB.Veranstaltung
                               where veranst.Ver_ID == GlobalVars.VeranstaltungsID
                               select veranst).Single();
            // A null LJP_Pos_ID converts to 0 and ends in the default case.
            int Ver_PosID = Convert.ToInt32(v.LJP_Pos_ID);
            fields.SetField("Rechtsform des Tägers", "Gemeinnützger Verein");
            fields.SetField("ehrenamtlich tätige Personen", "Ja");

            // Only cases 2 to 4 write the two offer fields. The other cases show a message, but
            // the method carries on and the file is still produced, with those fields as in the
            // template.
            switch (Ver_PosID)
            {
                // in der Tabelle LJP_POS_ID werden Positionen gehalten (1- Großveranstaltung; 2- Bildungsmaßnahme, 3- Fahrt mit Übernachtung, 4- Fahrt ohne Übernachtung, 5- Qualifizierungsveranstaltung)
                // 1 für Großveranstaltung
                case 1:
                    MessageBox.Show("Großveranstaltungen sind in KanuControl bisher nicht implementiert");
                    break;
                // 2 für Bildungsmaßnahme Aus,Fort und Weiterbildung überörtliche Maßnahmen davon überregional
                case 2:
                    fields.SetField("Art des Angebots", "Bildung");
                    fields.SetField("Form des Angebots", "Aus-, Fort- und Weiterbildung");
                    break;
                // 3 für Bildungsmaßnahme Jugenderholung; Kinderreise
                case 3:
                    // Cases 3 and 4 write identical values.
                    fields.SetField("Art des Angebots", "Jugenderholung");
                    fields.SetField("Form des Angebots", "Freizeit");
                    break;
                // 4 für Bildungsmaßnahme Jugenderholung; Gruppenmaßnahme
                case 4:
                    fields.SetField("Art des Angebots", "Jugenderholung");
                    fields.SetField("Form des Angebots", "Freizeit");
                    break;
                // 5 für Qualitätsveranstaltungen (teilnehmerbezogen)
                case 5:
                    MessageBox.Show("Qualitätsmaßnahmen sind in KanuControl bisher nicht implementiert");
                    break;
                default:
                    MessageBox.Show("Falscher Typ");
                    break;
            }
            // The title fills both the full and the short name field.
            fields.SetField("Bezeichnung des Angebots", GlobalVars.VeranstaltungsTitel);
            fields.SetField("Kurzname des Angebots", GlobalVars.VeranstaltungsTitel);

            string datum1 = Convert.ToDateTime(v.Ver_Beginn).ToString("dd.MM.yyyy");
            fields.SetField("Begin/ Datum TT/MM/JJJJ", datum1);
            string datum2 = Convert.ToDateTime(v.Ver_Ende).ToString("dd.MM.yyyy");
            // A failure setting the end date is swallowed so the rest of the form is still
            // written.
            try
            {
                fields.SetField("Ende/ Datum TT/MM/JJJJ", datum2);
            }
            catch { }

            // Nights are the whole days between begin and end, and days are counted after adding
            // one day to the end. A Friday 00:00 to Sunday 00:00 event gives 2 nights and 3 days;
            // a single-day event gives 0 nights and 1 day. TimeSpan.Days counts whole 24-hour
            // spans only.
            DateTime beginn = Convert.ToDateTime(v.Ver_Beginn);
            DateTime ende = Convert.ToDateTime(v.Ver_Ende);
            TimeSpan dauer = new TimeSpan(ende.Ticks - beginn.Ticks);
            int anzahlUebernachtungen = dauer.Days;
            ende = ende.AddDays(1);
            TimeSpan dauerMitLetztemTag = new TimeSpan(ende.Ticks - beginn.Ticks);
            int anzahlTage = dauerMitLetztemTag.Days;

            fields.SetField("Anzahl Veranstaltungstage", Convert.ToString(anzahlTage));
            fields.SetField("Anzahl Übernachtungen", Convert.ToString(anzahlUebernachtungen));
            // The comparison ignores case through ToUpper, so "Deutschland", "d" and "De" all take
            // this branch.
            if (v.Ver_Land.ToUpper() == "DEUTSCHLAND" || v.Ver_Land.ToUpper() == "D" || v.Ver_Land.ToUpper() == "DE")
            {
                // hack , in einem LWL PDF geht über 10 Stellen nicht rein, deswegen hier try
                try
                {
                    // The event's postcode is written only in this branch.
                    fields.SetField("Postleitzahl des gewöhnlichen Durchführungsortes", Convert.ToString(v.Ver_PLZ));
                }
                catch { }
                try
                {
                    // For Germany the country field gets a single space, leaving it visibly empty.
                    fields.SetField("(Wenn das Angebot im Ausland stattgefunden hat) Land", " ");
                }
                catch { }
                fields.SetField("Durchführungsort", "überwiegend Deutschland");
            }
            else
            {
                // hack , in einem LWL PDF geht über 10 Stellen nicht rein, deswegen hier try
                try
                {
                    // Outside Germany a fixed postcode value is written, and the country name goes
                    // into the country field.
                    fields.SetField("Postleitzahl des gewöhnlichen Durchführungsortes", "11111");
                }
                catch { }
                try
                {
                    fields.SetField("(Wenn das Angebot im Ausland stattgefunden hat) Land", Convert.ToString(v.Ver_Land));
                }
                catch { }
                fields.SetField("Durchführungsort", "im Ausland");
            }
            // Each matching club row overwrites the same fields, so with several matches the last
            // one's values remain. With none, the fields keep their template content.
            foreach (Verein verein in (from verein in GlobalVars.DB.Verein
                                       where (verein.Verein_ID == v.Verein_ID)
                                       select verein))
            {
                fields.SetField("Bezeichnung (Name des Trägers)", Convert.ToString(verein.Verein_Name));
                fields.SetField("Kurzname des Trägers", Convert.ToString(verein.Verein_Kurz));
                // Postcode and town share one field, separated by a space.
                fields.SetField("Anschrift Postleitzahl und Ort", Convert.ToString(verein.Verein_PLZ) + " " + Convert.ToString(verein.Verein_Ort));
                fields.SetField("Anschrift Straße und Hausnummer", Convert.ToString(verein.Verein_Strasse));
            }
            // The leader follows the same rule: the last match wins, and with no match the fields
            // stay untouched.
            foreach (Person person in (from person in GlobalVars.DB.Person
                                       where (person.Pers_ID == v.Leiter_ID)
                                       select person))
            {
                fields.SetField("Vor- und Nachname Leitung", Convert.ToString(person.NameGesamt));
                // The phone field gets the private phone and the email, separated by " / ".
                fields.SetField("Telefon Leitung", Convert.ToString(person.Pers_TelP) + " / " + Convert.ToString(person.Pers_EMail));
            }

            int[,] AltGesamt;
            // Only rows 1 and 2 and columns 0 to 22 of the returned array are read, and each of
            // those cells fills exactly one form field.
            AltGesamt = Datumsfunktionen.AltersVerteilungErmitteln(GlobalVars.VeranstaltungsID);

            // Row 1 maps column 0 to "u6", column k from 1 to 21 to field k+5 ("6" to "26"), and
            // column 22 to "u26". A count of 0 is written as an empty string, so the form shows a
            // blank rather than 0.
            if (AltGesamt[1, 0] == 0)
            {
                fields.SetField("u6", "");
            }
            else
            {
                fields.SetField("u6", Convert.ToString(AltGesamt[1, 0]));
            }
            if (AltGesamt[1, 1] == 0)
            {
                fields.SetField("6", "");
            }
            else
            {
                fields.SetField("6", Convert.ToString(AltGesamt[1, 1]));
            }
            if (AltGesamt[1, 2] == 0)
            {
                fields.SetField("7", "");
            }
            else
            {
                fields.SetField("7", Convert.ToString(AltGesamt[1, 2]));
            }
            if (AltGesamt[1, 3] == 0)
            {
                fields.SetField("8", "");
            }
            else
            {
                fields.SetField("8", Convert.ToString(AltGesamt[1, 3]));
            }
            if (AltGesamt[1, 4] == 0)
            {
                fields.SetField("9", "");
            }
            else
            {
                fields.SetField("9", Convert.ToString(AltGesamt[1, 4]));
            }
            if (AltGesamt[1, 5] == 0)
            {
                fields.SetField("10", "");
            }
            else
            {
                fields.SetField("10", Convert.ToString(AltGesamt[1, 5]));
            }
            if (AltGesamt[1, 6] == 0)
            {
                fields.SetField("11", "");
            }
            else
            {
                fields.SetField("11", Convert.ToString(AltGesamt[1, 6]));
            }
            if (AltGesamt[1, 7] == 0)
            {
                fields.SetField("12", "");
            }
            else
            {
                fields.SetField("12", Convert.ToString(AltGesamt[1, 7]));
            }
            if (AltGesamt[1, 8] == 0)
            {
                fields.SetField("13", "");
            }
            else
            {
                fields.SetField("13", Convert.ToString(AltGesamt[1, 8]));
            }
            if (AltGesamt[1, 9] == 0)
            {
                fields.SetField("14", "");
            }
            else
            {
                fields.SetField("14", Convert.ToString(AltGesamt[1, 9]));
            }
            if (AltGesamt[1, 10] == 0)
            {
                fields.SetField("15", "");
            }
            else
            {
                fields.SetField("15", Convert.ToString(AltGesamt[1, 10]));
            }

            // Following the k+5 rule, column 11 goes to field "16".
            if (AltGesamt[1, 11] == 0)
            {
                fields.SetField("16", "");
            }
            else
            {
                fields.SetField("16", Convert.ToString(AltGesamt[1, 11]));
            }
            if (AltGesamt[1, 12] == 0)
            {
                fields.SetField("17", "");
            }
            else
            {
                fields.SetField("17", Convert.ToString(AltGesamt[1, 12]));
            }
            if (AltGesamt[1, 13] == 0)
            {
                fields.SetField("18", "");
            }
            else
            {
                fields.SetField("18", Convert.ToString(AltGesamt[1, 13]));
            }

            if (AltGesamt[1, 14] == 0)
            {
                fields.SetField("19", "");
            }
            else
            {
                fields.SetField("19", Convert.ToString(AltGesamt[1, 14]));
            }
            if (AltGesamt[1, 15] == 0)
            {
                fields.SetField("20", "");
            }
            else
            {
                fields.SetField("20", Convert.ToString(AltGesamt[1, 15]));
            }
            if (AltGesamt[1, 16] == 0)
            {
                fields.SetField("21", "");
            }
            else
            {
                fields.SetField("21", Convert.ToString(AltGesamt[1, 16]));
            }

            // Column 17 goes to field "22".
            if (AltGesamt[1, 17] == 0)
            {
                fields.SetField("22", "");
            }
            else
            {
                fields.SetField("22", Convert.ToString(AltGesamt[1, 17]));
            }
            if (AltGesamt[1, 18] == 0)
            {
                fields.SetField("23", "");
            }
            else
            {
                fields.SetField("23", Convert.ToString(AltGesamt[1, 18]));
            }
            if (AltGesamt[1, 19] == 0)
            {
                fields.SetField("24", "");
            }
            else
            {
                fields.SetField("24", Convert.ToString(AltGesamt[1, 19]));
            }

            if (AltGesamt[1, 20] == 0)
            {
                fields.SetField("25", "");
            }
            else
            {
                fields.SetField("25", Convert.ToString(AltGesamt[1, 20]));
            }
            if (AltGesamt[1, 21] == 0)
            {
                fields.SetField("26", "");
            }
            else
            {
                fields.SetField("26", Convert.ToString(AltGesamt[1, 21]));
            }
            // Column 22, the last one of row 1, goes to "u26" rather than a number.
            if (AltGesamt[1, 22] == 0)
            {
                fields.SetField("u26", "");
            }
            else
            {
                fields.SetField("u26", Convert.ToString(AltGesamt[1, 22]));
            }

            // Row 2 uses the same mapping with "_2" appended: column 0 goes to "u6_2", column 5 to
            // "10_2" and column 22 to "u26_2". Zeros again become blanks.
            if (AltGesamt[2, 0] == 0)
            {
                fields.SetField("u6_2", "");
            }
            else
            {
                fields.SetField("u6_2", Convert.ToString(AltGesamt[2, 0]));
            }
            if (AltGesamt[2, 1] == 0)
            {
                fields.SetField("6_2", "");
            }
            else
            {
                fields.SetField("6_2", Convert.ToString(AltGesamt[2, 1]));
            }
            if (AltGesamt[2, 2] == 0)
            {
                fields.SetField("7_2", "");
            }
            else
            {
                fields.SetField("7_2", Convert.ToString(AltGesamt[2, 2]));
            }
            if (AltGesamt[2, 3] == 0)
            {
                fields.SetField("8_2", "");
            }
            else
            {
                fields.SetField("8_2", Convert.ToString(AltGesamt[2, 3]));
            }
            if (AltGesamt[2, 4] == 0)
            {
                fields.SetField("9_2", "");
            }
            else
            {
                fields.SetField("9_2", Convert.ToString(AltGesamt[2, 4]));
            }
            if (AltGesamt[2, 5] == 0)
            {
                fields.SetField("10_2", "");
            }
            else
            {
                fields.SetField("10_2", Convert.ToString(AltGesamt[2, 5]));
            }
            if (AltGesamt[2, 6] == 0)
            {
                fields.SetField("11_2", "");
            }
            else
            {
                fields.SetField("11_2", Convert.ToString(AltGesamt[2, 6]));
            }
            if (AltGesamt[2, 7] == 0)
            {
                fields.SetField("12_2", "");
            }
            else
            {
                fields.SetField("12_2", Convert.ToString(AltGesamt[2, 7]));
            }
            if (AltGesamt[2, 8] == 0)
            {
                fields.SetField("13_2", "");
            }
            else
            {
                fields.SetField("13_2", Convert.ToString(AltGesamt[2, 8]));
            }
            if (AltGesamt[2, 9] == 0)
            {
                fields.SetField("14_2", "");
            }
            else
            {
                fields.SetField("14_2", Convert.ToString(AltGesamt[2, 9]));
            }

            // Column 10 goes to "15_2".
            if (AltGesamt[2, 10] == 0)
            {
                fields.SetField("15_2", "");
            }
            else
            {
                fields.SetField("15_2", Convert.ToString(AltGesamt[2, 10]));
            }
            if (AltGesamt[2, 11] == 0)
            {
                fields.SetField("16_2", "");
            }
            else
            {
                fields.SetField("16_2", Convert.ToString(AltGesamt[2, 11]));
            }
            if (AltGesamt[2, 12] == 0)
            {
                fields.SetField("17_2", "");
            }
            else
            {
                fields.SetField("17_2", Convert.ToString(AltGesamt[2, 12]));
            }

            if (AltGesamt[2, 13] == 0)
            {
                fields.SetField("18_2", "");
            }
            else
            {
                fields.SetField("18_2", Convert.ToString(AltGesamt[2, 13]));
            }
            if (AltGesamt[2, 14] == 0)
            {
                fields.SetField("19_2", "");
            }
            else
            {
                fields.SetField("19_2", Convert.ToString(AltGesamt[2, 14]));
            }
            if (AltGesamt[2, 15] == 0)
            {
                fields.SetField("20_2", "");
            }
            else
            {
                fields.SetField("20_2", Convert.ToString(AltGesamt[2, 15]));
            }

            if (AltGesamt[2, 16] == 0)
            {
                fields.SetField("21_2", "");
            }
            else
            {
                fields.SetField("21_2", Convert.ToString(AltGesamt[2, 16]));
            }
            if (AltGesamt[2, 17] == 0)
            {
                fields.SetField("22_2", "");
            }
            else
            {
                fields.SetField("22_2", Convert.ToString(AltGesamt[2, 17]));
            }
            if (AltGesamt[2, 18] == 0)
            {
                fields.SetField("23_2", "");
            }
            else
            {
                fields.SetField("23_2", Convert.ToString(AltGesamt[2, 18]));
            }

            // Column 19 goes to "24_2".
            if (AltGesamt[2, 19] == 0)
            {
                fields.SetField("24_2", "");
            }
            else
            {
                fields.SetField("24_2", Convert.ToString(AltGesamt[2, 19]));
            }
            if (AltGesamt[2, 20] == 0)
            {
                fields.SetField("25_2", "");
            }
            else
            {
                fields.SetField("25_2", Convert.ToString(AltGesamt[2, 20]));
            }
            if (AltGesamt[2, 21] == 0)
            {
                fields.SetField("26_2", "");
            }
            else
            {
                fields.SetField("26_2", Convert.ToString(AltGesamt[2, 21]));
            }
            // The last cell, row 2 column 22, fills "u26_2".
            if (AltGesamt[2, 22] == 0)
            {
                fields.SetField("u26_2", "");
            }
            else
            {
                fields.SetField("u26_2", Convert.ToString(AltGesamt[2, 22]));
            }

            try
            {
                // Leaving FormFlattening false keeps the filled values as editable form fields in
                // the output.
                stamper.FormFlattening = false;
                // Close writes the filled form into fs. If it throws, the exception text is shown
                // instead of the success message.
                stamper.Close();
                MessageBox.Show("File: " + OutputFileName + " erzeugt.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The stamper leaves its file stream open.
            fs.Close();
            // The cursor is reset on both paths, after the stream is closed.
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }

        public static void SaveMemoryStream(MemoryStream ms, string filename)
        {
            try
            {
                // File.Create empties a file that is already there, so nothing of a longer earlier
                // file is left behind the new content.
                FileStream outStream = File.Create(filename);
                // WriteTo writes the whole content of the memory stream, regardless of its
                // Position.
                ms.WriteTo(outStream);
                outStream.Flush();
                outStream.Close();
            }
            catch
            {
                // Any failure, whatever its cause, ends in this message, and nothing is rethrown
                // to the caller.
                MessageBox.Show("Datei: " + filename + " ist geöffnet. Bitte schließen.");
            }
        }

        private void btnTeilnehmerliste_Click(System.Object sender, System.EventArgs e)
        {
            AusgabeVerzeichnisWaehlen();
            if (AusgabeVerzeichnisGewaehlt == false)
                return;
            // Yes sets the global flag to true and No sets it to false; the caption says that No
            // produces a single participant file.
            if (MessageBox.Show("Bearbeitbare TN-Dateien erzeugen?", "Bei NEIN wird nur EINE Teilnehmerdatei erzeugt", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                GlobalVars.enableFieldsforEditing = true;
            }
            else
            {
                GlobalVars.enableFieldsforEditing = false;
            }


            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // TN_KJNRW and TN_AJR are checked independently, so both lists may be produced, each
            // after the flag was set.
            if (TN_KJNRW == true)
            {
                TNListeKJNRW();
            }
            if (TN_AJR == true)
            {
                TNListeAJR();
            }
            // The flag is reset to true once both lists are done, so it is true outside this
            // handler.
            GlobalVars.enableFieldsforEditing = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        // PDFs mergen 
        public static void Merge(List<string> InFiles, string OutFile, ref bool Fehler)
        {
            // The output file is created, or emptied if present, before any input is read.
            FileStream stream = new FileStream(OutFile, FileMode.Create);
            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            // PdfCopy copies imported pages unchanged into doc. doc.Open must come before the
            // first AddPage.
            iTextSharp.text.pdf.PdfCopy pdf = new iTextSharp.text.pdf.PdfCopy(doc, stream);
            {
                doc.Open();

                iTextSharp.text.pdf.PdfReader reader = null;
                iTextSharp.text.pdf.PdfImportedPage page = null;

                try
                {
                    // Files are processed in list order, and each file's pages in their own order.
                    InFiles.ForEach(delegate(string file)
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(file);
                        for (int i = 0; i < reader.NumberOfPages; i++)
                        {
                            // PDF page numbers start at 1, hence i + 1: a three-page file copies
                            // pages 1, 2 and 3.
                            page = pdf.GetImportedPage(reader, i + 1);
                            pdf.AddPage(page);
                        }
                        // The reader is released from the copy and closed before its file is
                        // deleted. Each input is removed once its pages are copied, so after a
                        // failure earlier inputs are gone and later ones remain.
                        pdf.FreeReader(reader);
                        reader.Close();
                        System.IO.File.Delete(file);
                    });
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Ausgabeverzeichnis muss leer sein! Eventuell KC beenden und neu starten");
                    // Fehler is only ever set to true here, so the caller must pass false and
                    // check it afterwards.
                    Fehler = true;
                    // The open reader and the output file are released, so the files can be deleted.
                    if (reader != null) reader.Close();
                    stream.Close();
                    return;
                }
            }
            // doc.Close completes the merged PDF and must come before the stream is closed.
            doc.Close();
            stream.Close();
        }

        private void btnFinanzen_Click(object sender, EventArgs e)
        {
            // The finance form opens modally, so this handler returns only after it is closed.
            frmFinanzen2 frm = new frmFinanzen2();
            frm.ShowDialog();
        }
    }
}
