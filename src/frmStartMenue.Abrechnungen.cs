/*
 * Fills PDF form templates with the current event's data through iTextSharp and writes the filled
 * copies to AusgabeVerzeichnis, and also handles some File and Hints menu items. Both settlement
 * methods follow the same path: load the event by GlobalVars.VeranstaltungsID from GlobalVars.DB,
 * open a template from KC_Resources in a PdfStamper, then set named fields from the event, its
 * Finanzen row, its club and its leader. Last, they close the stamper and then the output stream.
 * Field names must match the template's names exactly. The menu handlers either switch the
 * database, show a placeholder message or open a bundled PDF.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using System.Data.SqlServerCe;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace KanuControl_40
{
    public partial class frmStartMenue : Form
    {
        #region Abrechnungen (incl. einer privaten Sub)

        /// <summary>
        /// Abrechnung für Kinder- und Jugenderholungsprogramm Nordrhein-Westfalen
        /// </summary>

        private void Abrechnung_KVNRW()
        {
            //   Vorbereitende Arbeiten incl. der Bereitstellung der Stammdaten

            int lj;
            // The switch below fills these: the blank template path, the output path and the text
            // written into "Maßnahmenauswahl".
            string formPfadName = string.Empty;
            string formName = string.Empty;
            string kjpform = string.Empty;

            //   finden den Typ der Veranstaltung

            Veranstaltung v = GlobalVars.DB.Veranstaltung.Single(a => a.Ver_ID == GlobalVars.VeranstaltungsID);
            // If LJP_Pos_ID is null, Convert.ToInt32 gives 0, which falls to the default branch.
            lj = Convert.ToInt32(v.LJP_Pos_ID);
            // Cases 1 to 4 share one template and differ only in the tag inside the output name
            // and in the selection text. For case 3 the name is AusgabeVerzeichnis + "yyyy-MM-dd"
            // + "_FM_Deckblatt_" + title + ".pdf". Because this is plain concatenation,
            // AusgabeVerzeichnis must already end with a separator, and the title must be valid in
            // a file name.
            switch (lj)
            {
                case 1:  // Vorbereitend werden die Formulare und die Ausgabe-PDF festgelegt
                    formPfadName = KC_Resources + "\\KJNRW_DeckblattFM_JEM_Formular.pdf";
                    formName = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_GV_Deckblatt_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    kjpform = "JEM";
                    break;
                case 2:
                    formPfadName = KC_Resources + "\\KJNRW_DeckblattFM_JEM_Formular.pdf";
                    formName = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_SEM_Deckblatt_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    kjpform = "BV";
                    break;
                case 3:
                    formPfadName = KC_Resources + "\\KJNRW_DeckblattFM_JEM_Formular.pdf";
                    formName = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_FM_Deckblatt_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    kjpform = "FM";
                    break;
                case 4:
                    formPfadName = KC_Resources + "\\KJNRW_DeckblattFM_JEM_Formular.pdf";
                    formName = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_JEM_Deckblatt_" + GlobalVars.VeranstaltungsTitel + ".pdf";
                    kjpform = "JEM";
                    break;
                case 5:
                    MessageBox.Show("Qualitätsmaßnahmen sind in KanuControl bisher nicht implementiert");
                    // The return stops the method before any file is created.
                    this.Close();
                    return;
                default:
                    MessageBox.Show("Falscher Typ");
                    this.Close();
                    return;
            }

            //   Vorbereitung zum Ausfüllen der Formulare

            FileStream ausgabeStream = new FileStream(formName, FileMode.Create);
            // The stamper copies the template into the output stream, and fields changed through
            // AcroFields appear in that copy.
            PdfStamper stamp = new PdfStamper(new PdfReader(formPfadName), ausgabeStream);
            AcroFields fields = stamp.AcroFields;

            fields.SetField("Maßnahmenauswahl", kjpform);
            fields.SetField("von", Convert.ToDateTime(v.Ver_Beginn).ToString("dd.MM.yyyy"));
            fields.SetField("bis", Convert.ToDateTime(v.Ver_Ende).ToString("dd.MM.yyyy"));
            TimeSpan OneDay = new TimeSpan(1, 0, 0, 0);
            DateTime datBeginn = Convert.ToDateTime(v.Ver_Beginn);
            DateTime datEnde = Convert.ToDateTime(v.Ver_Ende);
            TimeSpan dauerInTagen = datEnde.Date.Subtract(datBeginn.Date);
            // The count is inclusive, so an event from 01.07. to 05.07. gives 4 days plus 1, which
            // is 5. Only the calendar dates count, whatever the times of day.
            dauerInTagen = dauerInTagen.Add(OneDay);
            fields.SetField("Zahl_gefoerderte_Tage", dauerInTagen.TotalDays.ToString("0"));
            fields.SetField("Ort_Land_der_Massnahme", Convert.ToString(v.Ver_Ort));

            // The participant count is the sum of the male and female actual numbers, so 6 and 8
            // give "14".
            fields.SetField("Zahl_gefoerderte_TN", Convert.ToString(v.Ver_IstMaennl + v.Ver_IstWeibl));
            // Any exception in this block shows the same message, most often from Single when no
            // Finanzen row exists for the event. The PDF is still written, with only the money
            // fields set before the failure.
            try
            {
                Finanzen f = GlobalVars.DB.Finanzen.Single(a => a.Ver_ID == GlobalVars.VeranstaltungsID);
                // "0.00" formats with the current culture, so 120.5 + 80 prints as "200.50", or as
                // "200,50" under a German culture.
                fields.SetField("Unterkunft_Verpflegung", string.Format("{0:0.00}", f.A_Unterkunft_Ist + f.A_Verpflegung_Ist));
                fields.SetField("Fahrtkosten", string.Format("{0:0.00}", f.A_Fahrkosten_Ist));
                fields.SetField("Honorare", string.Format("{0:0.00}", f.A_Honorarkosten_Ist));
                fields.SetField("Material", string.Format("{0:0.00}", f.A_Material_Ist));
                fields.SetField("Mietkosten_Sonstige_Kosten", string.Format("{0:0.00}", f.A_Sonstige_Kosten_Ist + f.A_Miete_Ist));
                fields.SetField("Ausgaben_Insgesamt", string.Format("{0:0.00}", f.A_Unterkunft_Ist + f.A_Verpflegung_Ist + f.A_Fahrkosten_Ist + f.A_Honorarkosten_Ist + f.A_Material_Ist + f.A_Sonstige_Kosten_Ist + f.A_Miete_Ist));

                fields.SetField("Summe_Eigenleistung", string.Format("{0:0.00}", f.E_TeilnehmerBeiträGe_Ist));
                fields.SetField("Vereinszuschuss", string.Format("{0:0.00}", f.E_Eigenleistung_Ist));
                fields.SetField("Summe_Eigenleistung_gesamt", string.Format("{0:0.00}", f.E_Eigenleistung_Ist + f.E_TeilnehmerBeiträGe_Ist));

                fields.SetField("KJP_Zuschuss", string.Format("{0:0.00}", f.E_Zuschuss_KJP_Ist));
                // The city youth plan subsidy is counted under other income here, while the AJR
                // form gives it a separate field.
                fields.SetField("Sonstige_Einnahmen", string.Format("{0:0.00}", f.E_Spende_Ist + f.E_Sonstige_Einnahmen_Ist + f.E_Pfand_Ist + f.E_Zuschuss_Stadtjugendplan_Ist));
                fields.SetField("Einnahmen_insgesamt", string.Format("{0:0.00}", f.E_TeilnehmerBeiträGe_Ist + f.E_Eigenleistung_Ist + f.E_Zuschuss_KJP_Ist + f.E_Spende_Ist + f.E_Sonstige_Einnahmen_Ist + f.E_Pfand_Ist + f.E_Zuschuss_Stadtjugendplan_Ist));
            }
            catch
            {
                MessageBox.Show("Es sind bisher noch keine Kosten/Einnahmen erfast worden.");
            }

            // The query runs when the foreach enumerates it. With no match the club fields stay as
            // in the template; with several matches the last one wins.
            var Verein = from verein in GlobalVars.DB.Verein
                         where verein.Verein_ID == v.Verein_ID
                         select verein;

            foreach (var item in Verein)
            {
                fields.SetField("Ausrichter", Convert.ToString(item.Verein_Name));
                fields.SetField("Strasse Ausrichter", Convert.ToString(item.Verein_Strasse));
                // Adding the char ' ' puts a space between postcode and town, as in "12345 Town".
                fields.SetField("PLZ/Ort Ausrichter", Convert.ToString(item.Verein_PLZ) + ' ' + Convert.ToString(item.Verein_Ort));
                fields.SetField("Bank", Convert.ToString(item.Verein_Bankname));
                // A null IBAN or BIC becomes an empty string, so the field is cleared.
                fields.SetField("IBAN", item.Verein_IBAN ?? "");
                fields.SetField("BIC", item.Verein_BIC ?? "");
            }

            // Same pattern as the club: the leader fields are written only if a person matches
            // Leiter_ID.
            var Person = from person in GlobalVars.DB.Person
                         where person.Pers_ID == v.Leiter_ID
                         select person;

            foreach (var item in Person)
            {
                fields.SetField("Name der Leitung", Convert.ToString(item.NameGesamt));
                fields.SetField("Strasse der Leitung", Convert.ToString(item.Pers_Strasse));
                fields.SetField("PLZ/Ort der Leitung", Convert.ToString(item.Pers_PLZ) + ' ' + Convert.ToString(item.Pers_Ort));
                fields.SetField("Festnetz Leitung", Convert.ToString(item.Pers_TelP));
                fields.SetField("mobil Leitung", Convert.ToString(item.Pers_TelM));
                fields.SetField("e-mail Leitung", Convert.ToString(item.Pers_EMail));
            }

            // The form carries the date it was generated, not an event date.
            DateTime thisDay = DateTime.Now;
            fields.SetField("Datum", Convert.ToString(thisDay.ToString("dd.MM.yyyy")));

            //   Daten wurden bearbeitet, jetz PDF erzeugen

            stamp.FormFlattening = false;
            // With flattening off, the fields stay editable in the output. Close writes the file;
            // the output stream is released after it.
            stamp.Close();
            ausgabeStream.Close();
            // This message also appears when the Finanzen block above failed.
            MessageBox.Show("File: " + formName + " erzeugt.");
        }

        /// <summary>
        /// Abrechnung für AJR (Verwendungsnachweis)
        /// </summary>

        private void Abrechnung_AJR()
        {
            //   Vorbereitende Arbeiten incl. der Bereitstellung der Stammdaten

            string formPfadName = string.Empty;
            string formName = string.Empty;

            //   finden den Typ der Veranstaltung

            Veranstaltung v = GlobalVars.DB.Veranstaltung.Single(a => a.Ver_ID == GlobalVars.VeranstaltungsID);
            int lj = Convert.ToInt32(v.LJP_Pos_ID);
            // The template is fixed, so this form is produced for every LJP_Pos_ID.
            formPfadName = KC_Resources + "\\AJR_VN_Formular.pdf";
            formName = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_AJR_Verwendungsnachweis_" + GlobalVars.VeranstaltungsTitel + ".pdf";

            //   Vorbereitung zum Ausfüllen der Formulare

            FileStream ausgabeStream = new FileStream(formName, FileMode.Create);
            PdfStamper stamp = new PdfStamper(new PdfReader(formPfadName), ausgabeStream);
            AcroFields fields = stamp.AcroFields;

            // This form takes two-digit years and the 24-hour start and end times, for example
            // "01.07.13" and "09:30".
            fields.SetField("von", Convert.ToDateTime(v.Ver_Beginn).ToString("dd.MM.yy"));
            fields.SetField("Beginn Uhrzeit", Convert.ToDateTime(v.Ver_Beginn).ToString("HH:mm"));
            fields.SetField("bis", Convert.ToDateTime(v.Ver_Ende).ToString("dd.MM.yy"));
            fields.SetField("Ende Uhrzeit", Convert.ToDateTime(v.Ver_Ende).ToString("HH:mm"));
            TimeSpan OneDay = new TimeSpan(1, 0, 0, 0);
            DateTime datBeginn = Convert.ToDateTime(v.Ver_Beginn);
            DateTime datEnde = Convert.ToDateTime(v.Ver_Ende);
            TimeSpan dauerInTagen = datEnde.Date.Subtract(datBeginn.Date);
            // Same inclusive count of calendar days as the cover sheet. The begin and end times are
            // printed beside it and do not change it.
            dauerInTagen = dauerInTagen.Add(OneDay);
            fields.SetField("Gesamtzahl der Tage", dauerInTagen.TotalDays.ToString("0"));
            fields.SetField("Ort und Land der Maßnahme", Convert.ToString(v.Ver_Ort));

            fields.SetField("Summe der Teilnehmer", Convert.ToString(v.Ver_IstMaennl + v.Ver_IstWeibl));
            try
            {
                Finanzen f = GlobalVars.DB.Finanzen.Single(a => a.Ver_ID == GlobalVars.VeranstaltungsID);

                fields.SetField("Unterkunft", string.Format("{0:0.00}", f.A_Unterkunft_Ist));
                fields.SetField("Verpflegung", string.Format("{0:0.00}", f.A_Verpflegung_Ist));
                fields.SetField("Fahrtkosten", string.Format("{0:0.00}", f.A_Fahrkosten_Ist));
                fields.SetField("Material", string.Format("{0:0.00}", f.A_Material_Ist));
                fields.SetField("Sonstige Kosten", string.Format("{0:0.00}", f.A_Miete_Ist + f.A_Honorarkosten_Ist + f.A_Sonstige_Kosten_Ist));
                fields.SetField("Ausgaben Insgesamt", string.Format("{0:0.00}", f.A_Unterkunft_Ist + f.A_Verpflegung_Ist + f.A_Fahrkosten_Ist + f.A_Miete_Ist + f.A_Honorarkosten_Ist + f.A_Material_Ist + f.A_Sonstige_Kosten_Ist));

                fields.SetField("Summe der Eigenleistung", string.Format("{0:0.00}", f.E_TeilnehmerBeiträGe_Ist));
                fields.SetField("Vereinszuschuss", string.Format("{0:0.00}", f.E_Eigenleistung_Ist));
                fields.SetField("KJP Zuschuss", string.Format("{0:0.00}", f.E_Zuschuss_KJP_Ist));
                fields.SetField("AJR Zuschuss", string.Format("{0:0.00}", f.E_Zuschuss_Stadtjugendplan_Ist));
                fields.SetField("Sonstige Einnahmen", string.Format("{0:0.00}", f.E_Spende_Ist + f.E_Sonstige_Einnahmen_Ist + f.E_Pfand_Ist));
                fields.SetField("Einnahmen Insgesamt", string.Format("{0:0.00}", f.E_TeilnehmerBeiträGe_Ist + f.E_Eigenleistung_Ist + f.E_Zuschuss_KJP_Ist + f.E_Zuschuss_Stadtjugendplan_Ist + f.E_Spende_Ist + f.E_Sonstige_Einnahmen_Ist + f.E_Pfand_Ist));
            }
            catch
            {
                MessageBox.Show("Es sind bisher noch keine Kosten/Einnahmen erfast worden.");
            }

            var Person = from person in GlobalVars.DB.Person
                         where person.Pers_ID == v.Leiter_ID
                         select person;

            // "Ort, Datum" is built from the leader's town, so it is filled only when a leader
            // record is found.
            foreach (var item in Person)
            {
                fields.SetField("Name der Leitung", Convert.ToString(item.NameGesamt));
                fields.SetField("Strasse der Leitung", Convert.ToString(item.Pers_Strasse));
                fields.SetField("PLZ/Ort der Leitung", Convert.ToString(item.Pers_PLZ) + ' ' + Convert.ToString(item.Pers_Ort));
                fields.SetField("Festnetz Leitung", Convert.ToString(item.Pers_TelP));
                fields.SetField("mobil Leitung", Convert.ToString(item.Pers_TelM));
                DateTime thisDay = DateTime.Now;
                fields.SetField("Ort, Datum", Convert.ToString(item.Pers_Ort) + ", " + thisDay.ToString("dd.MM.yyyy"));
            }

            //   Daten wurden bearbeitet, jetz PDF erzeugen

            try
            {
                stamp.FormFlattening = false;
                // If writing fails here, its message is shown instead of the success message. The
                // cursor is still reset below.
                stamp.Close();
                MessageBox.Show("File: " + formName + " erzeugt.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The output stream is closed whether or not the stamper's Close succeeded.
            ausgabeStream.Close();
            this.Cursor = Cursors.Default;
        }
        #endregion
        #region Datei-Menu
        /// <summary>
        /// Datenbank wechseln
        /// </summary>
        private void datenbankWechselnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // refreshForm runs after the selection dialog whatever the user chose.
            DatenbankSuchenUndAuswaehlen();
            refreshForm();
        }
        /// <summary>
        /// Neue Datenbank anlegen
        /// </summary>
        private void datenbankNeuErstellenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only a message is shown; no database is created.
            MessageBox.Show("In Vorbereitung: Neue Datenbank erstellen");
        }
        #endregion
        #region Hinweise-Menu
        /// <summary>
        /// Bedienungsanleitung öffnen
        /// </summary>
        private void ferienmaßnahmeJEMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a document path opens the PDF in the program registered for
                // that file type. It throws if the file is missing or no program is registered.
                Process.Start(KC_Resources + "\\Hinweise_JEM_und_FM_2013.pdf");
            }
            catch (Exception ex)
            {
                // The system's error text is shown first, then a fixed hint naming the expected
                // file.
                MessageBox.Show(ex.Message);
                MessageBox.Show("Datei 'Hinweise_JEM_und_FM_2013.pdf' fehlt oder ist fehlerhaft!");
            }
        }
        #endregion
    }
}
