/*
 * Builds one filled-in travel-expense PDF per driver of the current event, from a form template in
 * the resources folder. The driver query joins expense rows with person data for
 * GlobalVars.VeranstaltungsID, sorted by full name; the event row and its organising club name are
 * read once before the loop. For each driver a fresh copy of the template is loaded, trip,
 * address, kilometre, rate and bank fields are set, up to eight passengers from the Mitfahrer
 * table are listed, and the totals are computed. The result is written through PDFFileSchliessen
 * into AusgabeVerzeichnis, and a message box reports each file created.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Net.Mime;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace KanuControl_40
{
    public partial class frmStartMenue : Form
    {
        /// <summary>
        /// Runs with no parameters and depends on GlobalVars.DB, GlobalVars.VeranstaltungsID,
        /// VeranstDatum and VeranstaltungsTitel already being set for the chosen event.
        /// </summary>
        private void RK_ListeAusdrucken()
        {
            //<April21> ReisekostenListe PDF 
            string sFile = string.Empty;
            string sFileOut = string.Empty;

            // Passenger name slots, reused for every driver. Slots 0 to 7 are cleared before each
            // driver and filled in query order, and only those eight slots reach the form.
            string[] sFahrer_Mitf = new string[10] { "", "", "", "", "", "", "", "", "", "" };
            // Per-slot passenger kilometres, which are the passenger's own km plus the driver's
            // on-site km. A value of 0 means the slot's km and euro fields stay blank.
            int[] km_Mitf = new int[10];
            // Shared index: first used to clear the slots, then reset and used to fill them.
            int i;

            sFile = KC_Resources + "\\Reisekosten_Formular.pdf";
            // The query is deferred and runs when the foreach below enumerates it. A driver with
            // no matching Person row does not appear, and an event with no expense rows produces
            // no files and no messages.
            var fahrer = from p in GlobalVars.DB.Reisekosten
                         join m in GlobalVars.DB.Person on p.Pers_ID equals m.Pers_ID
                         where GlobalVars.VeranstaltungsID == p.Ver_ID
                         orderby m.NameGesamt
                         select new
                         {
                             p.RK_ID,
                             p.Reise_von,
                             m.NameGesamt,
                             m.Pers_Name,
                             m.Pers_Vorname,
                             m.Pers_PLZ,
                             m.Pers_Ort,
                             m.Pers_Strasse,
                             p.RK_kmVorOrt,
                             p.RK_Vorschuss,
                             m.Pers_Bank,
                             m.Pers_IBAN,
                             m.Pers_BIC,
                             p.Km_Fahrer,
                             p.Km_Pauschale_Fahrer,
                             p.Km_Pauschale_Mitfahrer
                         };

            var SGname = string.Empty;

            // Single() throws unless exactly one event row has this ID. Its begin, end and place
            // feed the date, time, "Reise nach" and "Datum" fields.
            var veranstaltung = (from v in GlobalVars.DB.Veranstaltung where v.Ver_ID == GlobalVars.VeranstaltungsID select v).Single();
            // SG-Tabellen
            var querySG = (from ss in GlobalVars.DB.Verein
                           join vv in GlobalVars.DB.Veranstaltung on (int?)ss.Verein_ID equals vv.Verein_ID
                           where GlobalVars.VeranstaltungsID == vv.Ver_ID
                           select ss.Verein_Name);
            // Keeps the last club name the join returns. If no club is linked to the event, SGname
            // stays empty and the "Veranstalter" field is blank.
            foreach (var SG in querySG)
            {
                SGname = SG;
            }
            foreach (var item in fahrer)
            {
                // A new helper is loaded from the template for every driver, so no field values
                // carry over from the previous driver's form.
                PDFFromTemplateHelper oHelperRK = PDFFromTemplateHelper.LoadPdfDocumentFromTemplate(sFile);
                // The file name is the event date as yyyy-MM-dd, then "_RK_", surname and first
                // name. Two drivers with the same surname and first name get the same path for the
                // same event.
                sFileOut = AusgabeVerzeichnis + GlobalVars.VeranstDatum.ToString("yyyy-MM-dd") + "_RK_" + item.Pers_Name + "_" + item.Pers_Vorname + ".pdf";
                oHelperRK.SetPDFFieldValueInPdfDocument("Veranstaltung", GlobalVars.VeranstaltungsTitel);
                oHelperRK.SetPDFFieldValueInPdfDocument("Veranstalter", SGname);
                oHelperRK.SetPDFFieldValueInPdfDocument("Beginn der Reise/ Datum", Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("dd.MM.yyyy"));
                oHelperRK.SetPDFFieldValueInPdfDocument("Ende der Reise/ Datum", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("dd.MM.yyyy"));
                oHelperRK.SetPDFFieldValueInPdfDocument("Beginn der Reise/ Uhrzeit", Convert.ToDateTime(veranstaltung.Ver_Beginn).ToString("HH:mm"));
                oHelperRK.SetPDFFieldValueInPdfDocument("Ende der Reise/ Uhrzeit", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("HH:mm"));
                oHelperRK.SetPDFFieldValueInPdfDocument("Fahrer", Convert.ToString(item.NameGesamt));
                oHelperRK.SetPDFFieldValueInPdfDocument("Anschrift Strasse", Convert.ToString(item.Pers_Strasse));
                oHelperRK.SetPDFFieldValueInPdfDocument("Anschrift PLZ-Ort", Convert.ToString(item.Pers_PLZ) + " " + item.Pers_Ort);
                oHelperRK.SetPDFFieldValueInPdfDocument("Reise nach", Convert.ToString(veranstaltung.Ver_Ort));
                oHelperRK.SetPDFFieldValueInPdfDocument("Reise von", Convert.ToString(item.Reise_von));
                oHelperRK.SetPDFFieldValueInPdfDocument("km hin und rück", Convert.ToString(item.Km_Fahrer));
                // Total driven km is the trip km plus the on-site km. Convert.ToInt32 turns a null
                // database value into 0.
                int km = 0;
                km = Convert.ToInt32(item.Km_Fahrer);
                oHelperRK.SetPDFFieldValueInPdfDocument("km vor Ort", Convert.ToString(item.RK_kmVorOrt));
                km += Convert.ToInt32(item.RK_kmVorOrt);
                oHelperRK.SetPDFFieldValueInPdfDocument("Summe km", Convert.ToString(km));
                oHelperRK.SetPDFFieldValueInPdfDocument("km-Pauschale Fahrer", Convert.ToString(String.Format("{0:0.00}", item.Km_Pauschale_Fahrer)));
                oHelperRK.SetPDFFieldValueInPdfDocument("km-Pauschale Mitfahrer", Convert.ToString(String.Format("{0:0.00}", item.Km_Pauschale_Mitfahrer)));
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Fahrer", Convert.ToString(item.NameGesamt));
                // Same sum as "Summe km", computed again for the driver's line in the settlement
                // table.
                oHelperRK.SetPDFFieldValueInPdfDocument("km Fahrer", Convert.ToString(Convert.ToInt32(item.Km_Fahrer) + Convert.ToInt32(item.RK_kmVorOrt)));
                double sAbrSum = 0;
                // Driver amount is the driver rate times the total km. Example: 120 km trip plus
                // 30 km on site is 150 km, and at 0.30 per km that gives 45.00. The "0.00" format
                // uses the current culture's decimal separator.
                oHelperRK.SetPDFFieldValueInPdfDocument("Euro Fahrer", Convert.ToString(String.Format("{0:0.00}", Convert.ToDouble(item.Km_Pauschale_Fahrer) * (Convert.ToDouble(Convert.ToInt32(item.Km_Fahrer) + Convert.ToInt32(item.RK_kmVorOrt))))));
                // Starts the running total with the driver's own amount; the passenger amounts are
                // added below.
                sAbrSum = Convert.ToDouble(item.Km_Pauschale_Fahrer) * (Convert.ToDouble(Convert.ToInt32(item.Km_Fahrer) + Convert.ToInt32(item.RK_kmVorOrt)));



                // Passengers linked to this driver's expense row, in the order the database
                // returns them; no sort is applied.
                var mitfahrer = from pe in GlobalVars.DB.Mitfahrer
                                join m in GlobalVars.DB.Person on pe.Pers_ID equals m.Pers_ID
                                where item.RK_ID == pe.RK_ID
                                select new
                                {
                                    m.NameGesamt,
                                    pe.Km_Mitfahrer
                                };

                // Clears slots 0 to 7 so that a driver with fewer passengers than the previous one
                // shows no leftover names or km.
                for (i = 0; i <= 7; i++)
                {
                    sFahrer_Mitf[i] = "";
                    km_Mitf[i] = 0;
                }
                i = 0;
                foreach (var itemMitf in mitfahrer)
                {
                    sFahrer_Mitf[i] = itemMitf.NameGesamt;
                    // Each passenger is credited with their own km plus the driver's on-site km.
                    // Example: 120 plus 30 gives 150 km for that passenger.
                    km_Mitf[i] = (Convert.ToInt32(itemMitf.Km_Mitfahrer) + Convert.ToInt32(item.RK_kmVorOrt));

                    i++;
                }


                // The eight passenger blocks repeat one pattern for slots 0 to 7. The name is
                // always written, even when empty, and km and euro are filled only for a non-zero
                // km value.
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 1", sFahrer_Mitf[0]);
                // Zero km covers both an empty slot and a listed passenger with 0 km. That
                // passenger's name is printed, but the km and euro fields stay blank and nothing
                // is added to the total.
                if (km_Mitf[0] == 0)
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 1", ""); 
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 1", Convert.ToString(km_Mitf[0]));
                    // Passenger amount is the passenger rate times that slot's km. Example: 150 km
                    // at 0.02 gives 3.00.
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 1", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[0])))));
                    // Adds the same product that was printed, so the subtotal matches the sum of
                    // the shown euro fields apart from rounding in display.
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[0]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 2", sFahrer_Mitf[1]);
                if (km_Mitf[1] == 0)
                { 
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 2", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 2", Convert.ToString(km_Mitf[1]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 2", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[1])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[1]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 3", sFahrer_Mitf[2]);
                if (km_Mitf[2] == 0)
                { 
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 3", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 3", Convert.ToString(km_Mitf[2]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 3", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[2])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[2]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 4", sFahrer_Mitf[3]);
                if (km_Mitf[3] == 0)
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 4", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 4", Convert.ToString(km_Mitf[3]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 4", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[3])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[3]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 5", sFahrer_Mitf[4]);
                if (km_Mitf[4] == 0)
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 5", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 5", Convert.ToString(km_Mitf[4]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 5", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[4])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[4]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 6", sFahrer_Mitf[5]);
                if (km_Mitf[5] == 0)
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 6", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 6", Convert.ToString(km_Mitf[5]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 6", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[5])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[5]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 7", sFahrer_Mitf[6]);
                if (km_Mitf[6] == 0)
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 7", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 7", Convert.ToString(km_Mitf[6]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 7", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[6])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[6]);
                }
                oHelperRK.SetPDFFieldValueInPdfDocument("Name Mitfahrer 8", sFahrer_Mitf[7]);
                if (km_Mitf[7] == 0)
                { 
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 8", "");
                }
                else
                {
                    oHelperRK.SetPDFFieldValueInPdfDocument("km Mitfahrer 8", Convert.ToString(km_Mitf[7]));
                    oHelperRK.SetPDFFieldValueInPdfDocument("Euro Mitfahrer 8", Convert.ToString(String.Format("{0:0.00}", (Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[7])))));
                    sAbrSum += Convert.ToDouble(item.Km_Pauschale_Mitfahrer) * Convert.ToDouble(km_Mitf[7]);
                }

                // Subtotal is the driver amount plus all non-zero passenger amounts. Example:
                // 45.00 plus 3.00 gives 48.00.
                oHelperRK.SetPDFFieldValueInPdfDocument("Zwischensumme Fahrtkosten", Convert.ToString(String.Format("{0:0.00}", sAbrSum)));
                oHelperRK.SetPDFFieldValueInPdfDocument("Vorschuss", Convert.ToString(String.Format("{0:0.00}", item.RK_Vorschuss)));
                // The advance is subtracted after the subtotal has been printed, so
                // "Zwischensumme" shows the gross amount and "Restbetrag" shows the net. Example:
                // 48.00 minus an advance of 20.00 gives 28.00, and a larger advance gives a
                // negative amount.
                sAbrSum -= Convert.ToDouble(item.RK_Vorschuss);
                oHelperRK.SetPDFFieldValueInPdfDocument("Restbetrag", Convert.ToString(String.Format("{0:0.00}", sAbrSum)));

                // The account holder is taken to be the driver; the bank fields come straight from
                // the driver's person record.
                oHelperRK.SetPDFFieldValueInPdfDocument("Kontoinhaber", Convert.ToString(item.NameGesamt));
                oHelperRK.SetPDFFieldValueInPdfDocument("Bank", Convert.ToString(item.Pers_Bank));
                oHelperRK.SetPDFFieldValueInPdfDocument("IBAN", Convert.ToString(item.Pers_IBAN));
                oHelperRK.SetPDFFieldValueInPdfDocument("BIC", Convert.ToString(item.Pers_BIC));
                // The form date is the event's end date, not the day the form is printed.
                oHelperRK.SetPDFFieldValueInPdfDocument("Datum", Convert.ToDateTime(veranstaltung.Ver_Ende).ToString("dd.MM.yyyy"));

                // Writes the filled template to sFileOut and must come after all field
                // assignments; the message below assumes the file now exists.
                PDFFileSchliessen(sFileOut, oHelperRK);

                // One modal message per driver, so the loop pauses until each message is
                // confirmed.
                MessageBox.Show("File: " + sFileOut + " erzeugt.");
            }

        }
    }
}
