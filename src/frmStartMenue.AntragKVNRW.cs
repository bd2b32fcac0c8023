/*
 * Fills a PDF grant application form for the currently selected event and saves it as a new file
 * in the output folder. The event row chooses the template and the file name. Dates, day count,
 * planned head counts, planned costs and income, the organising club's address and bank data and
 * the leader's contact data are then written into named form fields. The finished PDF keeps its
 * fields editable, and a message box reports the file path.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace KanuControl_40 {
    public partial class frmStartMenue : Form {            
        private void Antrag_KVNRW() {
            int KJP_Typ_Calculate = 0;
            string AntragFormular = "";
            string DateiName_mitAntragsVeranstaltung = "";
            // Single throws if no event row or more than one has GlobalVars.VeranstaltungsID, so
            // exactly one matching row is required before anything else runs.
            Veranstaltung veranstaltung = (from v in GlobalVars.DB.Veranstaltung
                                           where v.Ver_ID == GlobalVars.VeranstaltungsID
                                           select v).Single();
            KJP_Typ_Calculate = Convert.ToInt32(veranstaltung.LJP_Pos_ID);
            // Cases 1, 3 and 4 share one template and differ only in the file name tag and the
            // checkbox set further down. Case 2 has its own template.
            switch (KJP_Typ_Calculate) {
                case 1: //GV
                    AntragFormular = KC_Resources + "\\KJNRW_AntragFM_JEM_Formular.pdf";
                    // The name is the output folder, the event date as yyyy-MM-dd, a type tag and
                    // the event title as it stands, so the title must hold only characters a file
                    // name allows.
                    DateiName_mitAntragsVeranstaltung = AusgabeVerzeichnis + "\\" + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_GV_Antrag_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    break;
                case 2: //BV
                    AntragFormular = KC_Resources + "\\KJNRW_AntragBV_Formular.pdf";
                    DateiName_mitAntragsVeranstaltung = AusgabeVerzeichnis + "\\" + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_BV_Antrag_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    break;
                case 3: //FM
                    AntragFormular = KC_Resources + "\\KJNRW_AntragFM_JEM_Formular.pdf";
                    DateiName_mitAntragsVeranstaltung = AusgabeVerzeichnis + "\\" + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_FM_Antrag_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    break;
                case 4: //JEM
                    AntragFormular = KC_Resources + "\\KJNRW_AntragFM_JEM_Formular.pdf";
                    DateiName_mitAntragsVeranstaltung = AusgabeVerzeichnis + "\\" + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_JEM_Antrag_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    break;
                case 5:

                    MessageBox.Show("Qualitätsmaßnahmen sind in KanuControl nicht implementiert");
                    // Cases 5 and default show a message, close the form and return before any
                    // file is opened or written.
                    this.Close();
                    return;
                default:
                    MessageBox.Show("Falscher Typ");
                    this.Close();
                    return;
            }
            
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(AntragFormular);
            string newFile = DateiName_mitAntragsVeranstaltung;
            // FileMode.Create replaces an existing file with the same name, so running this again
            // for the same event and date overwrites the earlier PDF.
            System.IO.FileStream ausgabeStream = new System.IO.FileStream(newFile, System.IO.FileMode.Create);
            iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, ausgabeStream);
            iTextSharp.text.pdf.AcroFields form = stamper.AcroFields;

            // Types 3 and 4 use the same template as type 1, so one checkbox marks which of the
            // two it is. Type 1 sets neither.
            if (KJP_Typ_Calculate == 3) {
                form.SetField("Maßnahmentyp FM", "Auswahl1");
            }
            if (KJP_Typ_Calculate == 4) {
                form.SetField("Maßnahmentyp JEM", "Auswahl1");
            }

            form.SetField("Titel_Massnahme", GlobalVars.VeranstaltungsTitel);
            form.SetField("von", Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("dd.MM.yyyy"));
            form.SetField("bis", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("dd.MM.yyyy"));
            // The day count includes both the first and last day: a start on the 10th and an end
            // on the 12th give 2 + 1 = 3. Only the calendar dates count, not the times of day.
            TimeSpan tsHilf = new TimeSpan(1, 0, 0, 0); //=86400000 86400000 ms = 1 Tag
            DateTime StartDatum = Convert.ToDateTime(veranstaltung.Ver_Beginn);
            DateTime EndDatum = Convert.ToDateTime(veranstaltung.Ver_Ende);
            TimeSpan ts = new TimeSpan(EndDatum.Date.Ticks - StartDatum.Date.Ticks);
            ts = ts.Add(tsHilf);
            // Both dates are cut to midnight, so TotalDays is a whole number and the "0" format
            // only drops the fraction.
            form.SetField("Gesamtzahl_Tage", ts.TotalDays.ToString("0"));
            form.SetField("Ort_Land_Massnahme", Convert.ToString(veranstaltung.Ver_Ort));
            form.SetField("Zahl_maennlicher_Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanMaennl));
            form.SetField("Zahl_weiblicher_Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanWeibl));
            form.SetField("Summe_Teilnehmer", Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_PlanWeibl));
            form.SetField("Zahl_maennlicher_Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterMaennl_Plan));
            form.SetField("Zahl_weiblicher_Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterWeibl_Plan));
            // The helper total comes from the stored sum field and is not added up from the two
            // fields above, unlike Summe_Teilnehmer. Summe_Teilnehmer_gesamt adds this stored
            // total to the participants.
            form.SetField("Summe_Helfer", Convert.ToString(veranstaltung.Ver_MitarbeiterSumme_Plan));
            form.SetField("Summe_Teilnehmer_gesamt", Convert.ToString(veranstaltung.Ver_PlanMaennl + veranstaltung.Ver_PlanWeibl + veranstaltung.Ver_MitarbeiterSumme_Plan));
            try {
                // Single throws when there is no finance row, or more than one, for this event.
                // The catch below then skips every cost and income field.
                Finanzen KostenEinnahmen = (from f in GlobalVars.DB.Finanzen
                                     where f.Ver_ID == GlobalVars.VeranstaltungsID
                                     select f).Single();
                // Every type gets accommodation and food as one combined amount. Type 2 also gets
                // the two amounts split, and the honorarium again as Referenten.
                form.SetField("Unterkunft_Verpflegung", string.Format("{0:0.00}", KostenEinnahmen.A_Unterkunft_Plan + KostenEinnahmen.A_Verpflegung_Plan));
                if (KJP_Typ_Calculate == 2) {
                    form.SetField("Unterkunft", string.Format("{0:0.00}", KostenEinnahmen.A_Unterkunft_Plan));
                    form.SetField("Verpflegung", string.Format("{0:0.00}", KostenEinnahmen.A_Verpflegung_Plan));
                    form.SetField("Referenten", string.Format("{0:0.00}", KostenEinnahmen.A_Honorarkosten_Plan));
                }
                form.SetField("Fahrtkosten", string.Format("{0:0.00}", KostenEinnahmen.A_Fahrtkosten_Plan));
                form.SetField("Honorare", string.Format("{0:0.00}", KostenEinnahmen.A_Honorarkosten_Plan));
                form.SetField("Material", string.Format("{0:0.00}", KostenEinnahmen.A_Material_Plan));
                form.SetField("Mietkosten", string.Format("{0:0.00}", KostenEinnahmen.A_Miete_Plan));
                form.SetField("Sonstige_Kosten", string.Format("{0:0.00}", KostenEinnahmen.A_Sonstige_Kosten_Plan));
                // Adds all seven planned cost items. For example, 200 + 100 + 50 + 0 + 30 + 20 + 0
                // gives "400.00" under an invariant culture. string.Format uses the current
                // culture, so a German culture writes "400,00".
                form.SetField("Ausgaben_Insgesamt", string.Format("{0:0.00}", KostenEinnahmen.A_Unterkunft_Plan + KostenEinnahmen.A_Verpflegung_Plan + KostenEinnahmen.A_Fahrtkosten_Plan + KostenEinnahmen.A_Honorarkosten_Plan + KostenEinnahmen.A_Material_Plan + KostenEinnahmen.A_Miete_Plan + KostenEinnahmen.A_Sonstige_Kosten_Plan));
                form.SetField("Summe_Eigenleistung", string.Format("{0:0.00}", KostenEinnahmen.E_TeilnehmerBeiträGe_Plan));
                form.SetField("KJP_Zuschuss", string.Format("{0:0.00}", KostenEinnahmen.E_Zuschuss_KJP_Plan));
                // Other income groups donations, other income, E_Eigenleistung_Plan, deposit and
                // the city grant. Participant fees go to Summe_Eigenleistung instead, and the
                // total on the next line adds all seven.
                form.SetField("Sonstige_Einnahmen", string.Format("{0:0.00}", KostenEinnahmen.E_Spende_Plan + KostenEinnahmen.E_Sonstige_Einnahmen_Plan + KostenEinnahmen.E_Eigenleistung_Plan + KostenEinnahmen.E_Pfand_Plan + KostenEinnahmen.E_Zuschuss_Stadtjugendplan_Plan));
                form.SetField("Einnahmen_Insgesamt", string.Format("{0:0.00}", KostenEinnahmen.E_TeilnehmerBeiträGe_Plan + KostenEinnahmen.E_Zuschuss_KJP_Plan + KostenEinnahmen.E_Spende_Plan + KostenEinnahmen.E_Sonstige_Einnahmen_Plan + KostenEinnahmen.E_Eigenleistung_Plan + KostenEinnahmen.E_Pfand_Plan + KostenEinnahmen.E_Zuschuss_Stadtjugendplan_Plan));
            }
            catch {
                // After the message the method goes on and still writes the file, with the cost
                // and income fields left as in the template.
                MessageBox.Show("Bisher gibt es noch keine Kosten/Einnahmedaten zu dieser Veranstaltung!");
            }
            // Each SetField overwrites the field, so if several clubs matched, the last one's
            // values would remain. With no match, the club fields stay empty.
            foreach (Verein ausrichter in GlobalVars.DB.Verein.Where(verein => verein.Verein_ID == veranstaltung.Verein_ID))
            {
                form.SetField("Ausrichter", Convert.ToString(ausrichter.Verein_Name));
                form.SetField("Strasse Ausrichter", Convert.ToString(ausrichter.Verein_Strasse));
                form.SetField("PLZ/Ort Ausrichter", Convert.ToString(ausrichter.Verein_PLZ) + " " + Convert.ToString(ausrichter.Verein_Ort));
                form.SetField("Festnetz Ausrichter", Convert.ToString(ausrichter.Verein_TelP));
                form.SetField("Bank", Convert.ToString(ausrichter.Verein_Bankname));
                form.SetField("IBAN", ausrichter.Verein_IBAN ?? "");
                form.SetField("BIC", ausrichter.Verein_BIC ?? "");
                form.SetField("Name des Kontoinhabers", Convert.ToString(ausrichter.Verein_KontoInhaber));
                form.SetField("Strasse des Kontoinhabers", Convert.ToString(ausrichter.Verein_KI_Anschrift));
            }

            // The leader is looked up by Leiter_ID. As with the club, no match leaves these fields
            // empty, and several matches leave the last one's values.
            foreach (Person person in GlobalVars.DB.Person.Where(person => person.Pers_ID == veranstaltung.Leiter_ID))
            {
                form.SetField("Name der Leitung", Convert.ToString(person.NameGesamt));
                form.SetField("Strasse der Leitung", Convert.ToString(person.Pers_Strasse));
                form.SetField("PLZ/Ort der Leitung", Convert.ToString(person.Pers_PLZ) + " " + Convert.ToString(person.Pers_Ort));
                form.SetField("Festnetz Leitung", Convert.ToString(person.Pers_TelP));
                form.SetField("mobil Leitung", Convert.ToString(person.Pers_TelM));
                form.SetField("e-mail Leitung", Convert.ToString(person.Pers_EMail));
                DateTime dt = DateTime.Now;
                // Place and date use the leader's town and today's date, not the event date.
                form.SetField("Ort, Datum", Convert.ToString(person.Pers_Ort) + ", " + dt.ToString("dd.MM.yyyy"));
            }

            // False keeps the form fields editable in the saved PDF instead of flattening them
            // into page content.
            stamper.FormFlattening = false;
            // Closing the stamper writes the PDF. Without it the file stays incomplete. The stamper
            // leaves the file stream open, so it is closed after it.
            stamper.Close();
            ausgabeStream.Close();

            MessageBox.Show("File: " + DateiName_mitAntragsVeranstaltung + " erzeugt.");
            // The cursor is reset only on this success path. The early returns for cases 5 and
            // default do not reach it.
            this.Cursor = Cursors.Default;
        }
    }
}
