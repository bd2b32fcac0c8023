/*
 * Fills AJR PDF form templates with data for the event selected in GlobalVars.VeranstaltungsID.
 * Antrag_AJR writes one application from the event, its planned finances and its leader, using the
 * template in KC_Resources. TNListeAJR first makes sure an output folder is chosen, then writes
 * the event's participants onto list sheets, 15 to a PDF file. Both build file names from
 * AusgabeVerzeichnis, the event date and the event title. The folder choosers ask only until a
 * choice is made, and their Gewaehlt flags record that choice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace KanuControl_40
{
    public partial class frmStartMenue : Form
    {
        private void Antrag_AJR()
        {
            string vorlage = string.Empty;
            string Ausgabedatei = string.Empty;

            // Single throws unless exactly one event has this ID, and nothing in this method
            // catches it, so no file is created in that case.
            var veranstaltung = (from ver in GlobalVars.DB.Veranstaltung
                                 where ver.Ver_ID == GlobalVars.VeranstaltungsID
                                 select ver).Single();

            vorlage = KC_Resources + @"\AJR_Antrag_Formular.pdf";
            Ausgabedatei = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_AJR_Antrag_" + GlobalVars.VeranstaltungsTitel + ".pdf";
            // FileMode.Create overwrites an earlier application of the same event date and title.
            FileStream ausgabeStream = new FileStream(Ausgabedatei, FileMode.Create);
            PdfStamper stamper = new PdfStamper(new PdfReader(vorlage), ausgabeStream);
            AcroFields s = stamper.AcroFields;
            s.SetField("von", Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("dd.MM.yy"));
            s.SetField("Beginn Uhrzeit", Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("HH:mm"));
            s.SetField("bis", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("dd.MM.yy"));
            s.SetField("Ende Uhrzeit", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("HH:mm"));

            // Kalendertage sind +1, heute Abend/späte Nacht z.B. von morgen früh/nachmittag, d.h. um 8. auf 10. schreiben sind 3 Tage statt 2.
            TimeSpan dt = new TimeSpan(1, 0, 0, 0); //ein Tag
            DateTime datum1;
            DateTime datum2;
            TimeSpan gTage;
            datum1 = Convert.ToDateTime(veranstaltung.Ver_Beginn);
            datum2 = Convert.ToDateTime(veranstaltung.Ver_Ende);
            // The count is the end date minus the start date plus one day; the times of day do not
            // count. From the 8th at 22:00 to the 10th at 08:00 gives 2 + 1 = 3.
            gTage = new TimeSpan(datum2.Date.Ticks - datum1.Date.Ticks);
            gTage = gTage.Add(dt);

            // Both dates are cut to midnight, so the day count is whole and the "0" format prints
            // it exactly.
            s.SetField("Gesamtzahl der Tage", gTage.TotalDays.ToString("0"));
            s.SetField("Ort und Land der Maßnahme", Convert.ToString(veranstaltung.Ver_Ort));
            s.SetField("Zahl der männlichen Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanMaennl));
            s.SetField("Zahl der weiblichen Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanWeibl));
            // Participant counts and helper counts are added in different combinations below. For
            // example, 6 male and 4 female planned participants with 2 male and 1 female helpers
            // and a helper sum of 3 give 10 here, 8 and 5 for the gender totals, and 13 overall.
            s.SetField("Summe der Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_PlanWeibl));
            s.SetField("Zahl der männlichen Teilnehmer gesamt", Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_MitarbeiterMaennl_Plan));
            s.SetField("Zahl der weiblichen Teilnehmer gesamt", Convert.ToString(veranstaltung.Ver_PlanWeibl + veranstaltung.Ver_MitarbeiterWeibl_Plan));
            s.SetField("Summe der Teilnehmer gesamt", Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_PlanWeibl + veranstaltung.Ver_MitarbeiterSumme_Plan));
            s.SetField("Zahl der männlichen Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterMaennl_Plan));
            s.SetField("Zahl der weiblichen Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterWeibl_Plan));
            s.SetField("Summe der Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterSumme_Plan));

            // jetzt Kosten und Einnahmen

            try
            {
                // If no finance row exists, Single throws and the catch only shows a message. Any
                // exception from this block ends up there, and the cost and income fields keep
                // their template values while the file is still written.
                var finanzen = (from f in GlobalVars.DB.Finanzen
                                where f.Ver_ID == GlobalVars.VeranstaltungsID
                                select f).Single();

                s.SetField("Unterkunft", String.Format("{0:0.00}", finanzen.A_Unterkunft_Plan));
                s.SetField("Verpflegung", String.Format("{0:0.00}", finanzen.A_Verpflegung_Plan));
                s.SetField("Fahrtkosten", String.Format("{0:0.00}", finanzen.A_Fahrtkosten_Plan));
                s.SetField("Material", String.Format("{0:0.00}", finanzen.A_Material_Plan));
                // Other costs combine the other, fee and rent plan values into one form field.
                s.SetField("Sonstige Kosten", String.Format("{0:0.00}", finanzen.A_Sonstige_Kosten_Plan + finanzen.A_Honorarkosten_Plan + finanzen.A_Miete_Plan));
                // The outlay total is the sum of all seven A_ plan values, including the three
                // already merged into "Sonstige Kosten".
                s.SetField("Ausgaben Insgesamt", String.Format("{0:0.00}", finanzen.A_Unterkunft_Plan + finanzen.A_Verpflegung_Plan + finanzen.A_Fahrtkosten_Plan + finanzen.A_Sonstige_Kosten_Plan + finanzen.A_Honorarkosten_Plan + finanzen.A_Material_Plan + finanzen.A_Miete_Plan));
                s.SetField("Summe der Eigenleistung", String.Format("{0:0.00}", finanzen.E_TeilnehmerBeiträGe_Plan));
                s.SetField("Vereinszuschuss", String.Format("{0:0.00}", finanzen.E_Eigenleistung_Plan));
                s.SetField("KJP Zuschuss", String.Format("{0:0.00}", finanzen.E_Zuschuss_KJP_Plan));
                s.SetField("AJR Zuschuss", String.Format("{0:0.00}", finanzen.E_Zuschuss_Stadtjugendplan_Plan));
                // Other income combines donations, other income and deposit.
                s.SetField("Sonstige Einnahmen", String.Format("{0:0.00}", finanzen.E_Spende_Plan + finanzen.E_Sonstige_Einnahmen_Plan + finanzen.E_Pfand_Plan));
                s.SetField("Einnahmen Insgesamt", String.Format("{0:0.00}", finanzen.E_TeilnehmerBeiträGe_Plan + finanzen.E_Eigenleistung_Plan + finanzen.E_Zuschuss_KJP_Plan + finanzen.E_Zuschuss_Stadtjugendplan_Plan + finanzen.E_Spende_Plan + finanzen.E_Sonstige_Einnahmen_Plan + finanzen.E_Pfand_Plan));



            }
            catch
            {
                MessageBox.Show("Bisher gibt es noch keine Kosten/Einnahmedaten zu dieser Veranstaltung!");
            }


            // Each matching person overwrites the same leader fields, so the last match stays.
            // With no match, the leader fields stay empty.
            var Leitung = from person in GlobalVars.DB.Person
                          where person.Pers_ID == veranstaltung.Leiter_ID
                          select person;
            foreach (var person in Leitung)
            {
                s.SetField("Name Leitung", Convert.ToString(person.NameGesamt));
                s.SetField("Strasse der Leitung", Convert.ToString(person.Pers_Strasse));
                s.SetField("PLZ/Ort der Leitung", Convert.ToString(person.Pers_PLZ) + " " + Convert.ToString(person.Pers_Ort));
                s.SetField("Festnetz Leitung", Convert.ToString(person.Pers_TelP));
                s.SetField("mobil Leitung", Convert.ToString(person.Pers_TelM));
                // Place and date are the leader's town and the day the form is generated.
                s.SetField("Ort, Datum", Convert.ToString(person.Pers_Ort) + ", " + DateTime.Now.ToString("dd.MM.yyyy"));

            }

            // Without flattening, the fields stay editable in the written PDF.
            stamper.FormFlattening = false;
            // Close writes the filled form; the output file is released after it.
            stamper.Close();
            ausgabeStream.Close();

            MessageBox.Show("File: " + Ausgabedatei + " erzeugt.");
        }

        /// <summary>
        /// A cancelled dialog leaves both the directory and the flag unchanged, so the next call
        /// asks again. The trailing backslash lets callers append file names directly.
        /// </summary>
        private void AusgabeVerzeichnisWaehlen()
        {

            if (!AusgabeVerzeichnisGewaehlt)
            {

                if (folderBrowserDialogKC.ShowDialog() == DialogResult.OK)
                {
                    AusgabeVerzeichnis = folderBrowserDialogKC.SelectedPath + "\\";
                    AusgabeVerzeichnisGewaehlt = true;
                }
            }


        }


        /// <summary>
        /// Unlike the output folder chooser, a cancel here sets the flag to false explicitly.
        /// </summary>
        private void DatenbankVerzeichnisWaehlen()
        {

            if (!DatenbankVerzeichnisGewaehlt)
            {


                if (folderBrowserDialogKC.ShowDialog() == DialogResult.OK)
                {
                    DatenbankVerzeichnis = folderBrowserDialogKC.SelectedPath + "\\";
                    DatenbankVerzeichnisGewaehlt = true;
                }
                else
                {
                    DatenbankVerzeichnisGewaehlt = false;
                }
            }



        }


        /// <summary>
        /// Writes one PDF per sheet, numbered from 1 in the file name. It keeps the stamper and
        /// stream of the current sheet open until that sheet fills, and it collects all file names
        /// for TN_ListenSchließen.
        /// </summary>
        private void TNListeAJR()
        {

            string vorlage = String.Empty;
            string Ausgabedatei = String.Empty;
            List<string> Dateiliste = new List<string> { };
            // tStart is 1 January of the event's year; it is passed on to TeilN_AJR for every
            // participant.
            var tStart = new DateTime(GlobalVars.VeranstDatum.Year, 1, 1);


            AusgabeVerzeichnisWaehlen();
            // If the folder dialog was cancelled, nothing is written.
            if (!AusgabeVerzeichnisGewaehlt)
                return;



            vorlage = KC_Resources + @"\AJR_TN_Formular.pdf";



            // Participants are persons joined to their Teilnahme rows for this event, sorted by
            // NameGesamt. A person with two Teilnahme rows for the event would be listed twice.
            var ausgabeDTN_AJR =
                from p in
                    (from person in GlobalVars.DB.Person
                     join teilnahme in GlobalVars.DB.Teilnahme on person.Pers_ID equals teilnahme.Pers_ID
                     where teilnahme.Ver_ID == GlobalVars.VeranstaltungsID
                     select new { person, teilnahme })
                orderby p.person.NameGesamt
                select p.person;




            int tnProBlatt = 15;  // bis zu 15 Teilnehmer/innen leserlich auf dem Leer"-"Formular
            int tnGrenze = tnProBlatt;

            // The number of sheets is rounded up, e.g. 31 participants give 31 / 15 = 2.07, so 3
            // sheets. With no participants it is 0, yet the first file is still created below.
            int anzSeiten = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(ausgabeDTN_AJR.Count()) / Convert.ToDouble(tnProBlatt)));


            // tZähler is the running index over all participants; TNZähler is the sheet number
            // used in file names.
            int tZähler = 1;
            int TNZähler = 1;
            int zeileAufBlatt = 0;

            string letztesFeld = string.Empty;


            Ausgabedatei = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_" + Convert.ToString(TNZähler) +
                           "_TN_Liste_AJR_" + GlobalVars.VeranstaltungsTitel + ".pdf";
            // The unnumbered list name is kept in GlobalVars.targetDatei, separate from the
            // per-sheet file names.
            GlobalVars.targetDatei = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_TN_Liste_AJR_" + GlobalVars.VeranstaltungsTitel + ".pdf";
            FileStream streamAJR = new FileStream(Ausgabedatei, FileMode.Create);
            PdfStamper stamperAJR = new PdfStamper(new PdfReader(vorlage), streamAJR);
            AcroFields formFieldsAJR = stamperAJR.AcroFields;
            Dateiliste.Add(Ausgabedatei);

            // Each sheet gets its header data, the sheet number and the sheet count before any
            // rows are filled.
            StammdatenTN_AJR(TNZähler, anzSeiten, formFieldsAJR);


            // tZähler runs over all participants, and tnGrenze is the limit for the
            // current sheet: 15, then 30, 45.
            foreach (Person p in ausgabeDTN_AJR)
            {
                zeileAufBlatt++;
                // letztesFeld is carried from person to person and is not reset between sheets.
                letztesFeld = TeilN_AJR(tStart, tZähler, zeileAufBlatt, letztesFeld, formFieldsAJR, p);
                // After the increment, tZähler points at the next participant. With 30
                // participants the check after the 15th (16 > 15, sheet 1 < 2) opens sheet 2.
                // After the 30th (31 > 30, but sheet 2 is the last) it opens nothing, so no empty
                // sheet is written.
                tZähler++;

                // Passing the limit closes the full sheet and, when another participant follows,
                // opens the next one.
                if (tZähler > tnGrenze && TNZähler < anzSeiten)
                {
                    flattenFormAndClose(Ausgabedatei, stamperAJR, streamAJR);   // flatten the form

                    // The per-sheet message appears only when fields are enabled for editing.
                    if (GlobalVars.enableFieldsforEditing)
                        MessageBox.Show("File: " + Ausgabedatei + " erzeugt.");
                    // zeileAufBlatt counts positions on the current sheet only, 1 to 15.
                    zeileAufBlatt = 0;
                    // The sheet number and the limit advance together, so the limit stays at 15
                    // times the sheet number.
                    TNZähler++;
                    tnGrenze = tnGrenze + tnProBlatt;
                    Ausgabedatei = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_" + Convert.ToString(TNZähler) + "_TN_Liste_AJR_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    streamAJR = new FileStream(Ausgabedatei, FileMode.Create);
                    stamperAJR = new PdfStamper(new PdfReader(vorlage), streamAJR);
                    formFieldsAJR = stamperAJR.AcroFields;
                    // Dateiliste keeps all sheet files in the order they were written.
                    Dateiliste.Add(Ausgabedatei);
                    StammdatenTN_AJR(TNZähler, anzSeiten, formFieldsAJR);
                }
            }
            // The last sheet is still open here and is handed over, together with the full file
            // list, to TN_ListenSchließen.
            TN_ListenSchließen(Ausgabedatei, Dateiliste, stamperAJR, streamAJR);

        }



    }
}
