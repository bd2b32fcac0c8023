/*
 * Prints each start-menu document for one fixed event and checks the PDFs by reading them back
 * with iTextSharp. The constructor builds the data every test shares: club KCW, leader Lea,
 * participants Bea and Carl, one Finanzen row with plan and actual amounts, and one travel-cost
 * row for Lea with Bea as her passenger. It then sets the start menu's output folder to Ordner.
 * Each test runs a button handler through Drucke, which answers the dialogs the handler raises in
 * the given order. It then opens the written file by its expected name with Felder and compares
 * form fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
using Xunit;

namespace KanuControl_40.Tests
{
    /// <summary>
    /// The printouts of the start menu for an event with a leader, two participants, finances
    /// and travel costs, read back from the written files.
    /// </summary>
    public class DruckTests : Umgebung
    {
        /// <summary>
        /// xUnit creates this class anew for every test, so the constructor and this menu are set
        /// up again before each one.
        /// </summary>
        private readonly frmStartMenue menue;

        public DruckTests()
        {
            Verein verein = LegeVereinAn("KCW");
            Person leiter = LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein, 3);
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", leiter, verein, true);
            Person bea = LegePersonAn("Berg", "Bea", new DateTime(2012, 5, 1), "w", verein);
            NimmTeil(v, bea);
            NimmTeil(v, LegePersonAn("Cramer", "Carl", new DateTime(2011, 6, 1), "m", verein));
            // Plan costs are 100.5 + 200 = 300.5 and plan income is 250 + 50.5 = 300.5. Actual
            // costs are 90 + 210 = 300 and actual income is 250 + 50 = 300. The Antrag and
            // Abrechnung tests expect exactly these sums.
            GlobalVars.DB.Finanzen.InsertOnSubmit(new Finanzen { Ver_ID = v.Ver_ID, A_Verpflegung_Plan = 100.5, A_Unterkunft_Plan = 200,
                A_Fahrtkosten_Plan = 0, A_Material_Plan = 0, A_Honorarkosten_Plan = 0, A_Miete_Plan = 0, A_Sonstige_Kosten_Plan = 0,
                E_TeilnehmerBeiträGe_Plan = 250, E_Spende_Plan = 0, E_Pfand_Plan = 0, E_Sonstige_Einnahmen_Plan = 0, E_Eigenleistung_Plan = 0,
                E_Zuschuss_KJP_Plan = 50.5, E_Zuschuss_Stadtjugendplan_Plan = 0, A_Verpflegung_Ist = 90, A_Unterkunft_Ist = 210, A_Fahrkosten_Ist = 0,
                A_Material_Ist = 0, A_Honorarkosten_Ist = 0, A_Miete_Ist = 0, A_Sonstige_Kosten_Ist = 0, E_TeilnehmerBeiträGe_Ist = 250,
                E_Spende_Ist = 0, E_Pfand_Ist = 0, E_Sonstige_Einnahmen_Ist = 0, E_Eigenleistung_Ist = 0, E_Zuschuss_KJP_Ist = 50,
                E_Zuschuss_Stadtjugendplan_Ist = 0 });
            // RK_ID is given explicitly so that the Mitfahrer row below can point at it. Lea
            // drives 200 km plus 20 km on site at 0.3 per km, with 50 paid in advance.
            GlobalVars.DB.Reisekosten.InsertOnSubmit(new Reisekosten { RK_ID = 1, Ver_ID = v.Ver_ID, Pers_ID = leiter.Pers_ID, Reise_von = "Köln",
                Km_Fahrer = 200, RK_kmVorOrt = 20, Km_Pauschale_Fahrer = 0.3, Km_Pauschale_Mitfahrer = 0.2, RK_Vorschuss = 50 });
            // Bea is the only passenger, so the second passenger line of the list stays empty.
            GlobalVars.DB.Mitfahrer.InsertOnSubmit(new Mitfahrer { MF_ID = 1, RK_ID = 1, Pers_ID = bea.Pers_ID, Km_Mitfahrer = 120 });
            // One SubmitChanges writes the Finanzen, Reisekosten and Mitfahrer rows before the
            // start menu is created.
            GlobalVars.DB.SubmitChanges();

            menue = StarteMenue();
            // Points the printouts at the test folder and marks it as chosen, so each file lands
            // in Ordner, where Felder looks for it.
            SetzeFeld(menue, "AusgabeVerzeichnis", Ordner + "/");
            SetzeFeld(menue, "AusgabeVerzeichnisGewaehlt", true);
        }

        /// <summary>
        /// Opens a written PDF from Ordner and returns its form fields. GetField gives each value
        /// as text, and a field left unfilled compares equal to an empty string in these tests.
        /// </summary>
        private AcroFields Felder(string datei)
        {
            return new PdfReader(Path.Combine(Ordner, datei)).AcroFields;
        }

        /// <summary>
        /// Clicks the named menu handler while a Dialoge scope answers its dialogs in the given
        /// order; the scope ends when the handler returns.
        /// </summary>
        private void Drucke(string handler, params Action<System.Windows.Forms.Form>[] antworten)
        {
            using (new Dialoge(antworten)) Klick(menue, handler);
        }

        [Fact]
        public void Antrag()
        {
            Drucke("btn_Antrag_Click");
            // Unterkunft_Verpflegung is the planned 100,50 + 200, written with a comma and two
            // decimals.
            AcroFields felder = Felder("2026-07-01_FM_Antrag_Sommerfahrt.pdf");
            Assert.Equal("Sommerfahrt", felder.GetField("Titel_Massnahme"));
            Assert.Equal("01.07.2026", felder.GetField("von"));
            Assert.Equal("Auswahl1", felder.GetField("Maßnahmentyp FM"));
            Assert.Equal("300,50", felder.GetField("Unterkunft_Verpflegung"));
            Assert.Equal("300,50", felder.GetField("Einnahmen_Insgesamt"));
            Assert.Equal("Leiter, Lea", felder.GetField("Name der Leitung"));
            Assert.Equal("Kanu-Club KCW", felder.GetField("Ausrichter"));
        }

        [Fact]
        public void Erhebungsbogen()
        {
            Drucke("btnErfassungsbogen_Click");
            // The count fields are filled from the participants; a field that no one falls into
            // stays empty rather than showing 0.
            AcroFields felder = Felder("2026-07-01_Erhebungsbogen_Sommerfahrt.pdf");
            Assert.Equal("Sommerfahrt", felder.GetField("Bezeichnung des Angebots"));
            Assert.Equal("Jugenderholung", felder.GetField("Art des Angebots"));
            Assert.Equal("1", felder.GetField("14"));
            Assert.Equal("1", felder.GetField("15_2"));
            Assert.Equal("1", felder.GetField("u26"));
            Assert.Equal("", felder.GetField("14_2"));
        }

        [Fact]
        public void TeilnehmerlisteInEinerDatei()
        {
            // Answering no gives one plain PDF for all participants, and it must be the only PDF
            // in the folder.
            Drucke("btnTeilnehmerliste_Click", Dialoge.Nein);
            Assert.Equal(new[] { "2026-07-01_TN_Liste_KJNRW_Sommerfahrt.pdf" }, Directory.GetFiles(Ordner, "*.pdf").Select(Path.GetFileName));
            PdfReader reader = new PdfReader(Path.Combine(Ordner, "2026-07-01_TN_Liste_KJNRW_Sommerfahrt.pdf"));
            Assert.Equal(1, reader.NumberOfPages);
            // The plain list has no form fields, so every stream object of the file is decoded as
            // Windows-1252 and searched for the names. Object numbers start at 1 because object 0
            // of a PDF is never a real object.
            string inhalt = string.Concat(Enumerable.Range(1, reader.XrefSize - 1).Select(i => reader.GetPdfObject(i)).OfType<PrStream>()
                .Select(s => Encoding.GetEncoding(1252).GetString(PdfReader.GetStreamBytes(s))));
            Assert.Contains("Berg, Bea", inhalt);
            Assert.Contains("Cramer, Carl", inhalt);
        }

        [Fact]
        public void TeilnehmerlisteBearbeitbar()
        {
            // Answering yes writes fillable forms instead; the one named with _1_ is read below.
            Drucke("btnTeilnehmerliste_Click", Dialoge.Ja);
            AcroFields felder = Felder("2026-07-01_1_TN_Liste_KJNRW_Sommerfahrt.pdf");
            Assert.Equal("FM", felder.GetField("Art der Maßnahme"));
            Assert.Equal("Berg, Bea", felder.GetField("Name VornameRow1"));
            // Bea's age is given in whole years at the event's start.
            Assert.Equal("14", felder.GetField("AlterRow1"));
            // Row 3 holds the leader after the two participants, marked L in the role column.
            Assert.Equal("3", felder.GetField("lfdNrRow3"));
            Assert.Equal("L", felder.GetField("LLeitung MMitarb HHonspitantRow3"));
            Assert.Equal("Weg 1, 50667 Köln", felder.GetField("Anschrift Row3"));
        }

        [Fact]
        public void Abrechnung()
        {
            Drucke("btnAbrechnung_Click");
            // The Abrechnung cover sheet uses the actual figures: 90 + 210 = 300,00 in costs and
            // 250 + 50 = 300,00 in income.
            AcroFields felder = Felder("2026-07-01_FM_Deckblatt_Sommerfahrt.pdf");
            Assert.Equal("FM", felder.GetField("Maßnahmenauswahl"));
            Assert.Equal("300,00", felder.GetField("Unterkunft_Verpflegung"));
            Assert.Equal("300,00", felder.GetField("Einnahmen_insgesamt"));
            Assert.Equal("DE02370501980001234567", felder.GetField("IBAN"));
        }

        [Fact]
        public void DieselbenAusdruckeEinZweitesMal()
        {
            // TN_AJR adds the AJR printouts, which the asserts read alongside the FM ones.
            SetzeFeld(menue, "TN_AJR", true);
            // Each handler runs twice, so the second run must overwrite files that already exist;
            // editable and plain participant lists are also written in turn.
            Drucke("btn_Antrag_Click");
            Drucke("btn_Antrag_Click");
            Drucke("btnAbrechnung_Click");
            Drucke("btnAbrechnung_Click");
            Drucke("btnErfassungsbogen_Click");
            Drucke("btnErfassungsbogen_Click");
            Drucke("btnTeilnehmerliste_Click", Dialoge.Ja);
            Drucke("btnTeilnehmerliste_Click", Dialoge.Ja);
            Drucke("btnTeilnehmerliste_Click", Dialoge.Nein);
            Assert.Equal("Sommerfahrt", Felder("2026-07-01_FM_Antrag_Sommerfahrt.pdf").GetField("Titel_Massnahme"));
            // The AJR form takes the start date in a shorter form than the FM form.
            Assert.Equal("01.07.26", Felder("2026-07-01_AJR_Antrag_Sommerfahrt.pdf").GetField("von"));
            // After the final, plain run, the AJR list must still be a single page.
            Assert.Equal(1, new PdfReader(Path.Combine(Ordner, "2026-07-01_TN_Liste_AJR_Sommerfahrt.pdf")).NumberOfPages);
        }

        [Fact]
        public void AusdruckeMitLeerenBankspalten()
        {
            // The updates to 1.2.0 and 1.3.1 add these columns as NULL for the rows already there.
            Verein verein = GlobalVars.DB.Verein.Single(x => x.Verein_Kurz == "KCW");
            // Only these bank columns become null; the club's other columns stay, so the Bank
            // field still has text. The nulls must print as empty fields.
            verein.Verein_IBAN = verein.Verein_BIC = null;
            Person leiter = GlobalVars.DB.Person.Single(p => p.Pers_Name == "Leiter");
            leiter.Pers_Bank = leiter.Pers_IBAN = leiter.Pers_BIC = null;
            GlobalVars.DB.SubmitChanges();
            Drucke("btn_Antrag_Click");
            Drucke("btnAbrechnung_Click");
            Drucke("btnRK_Liste_Click");
            AcroFields antrag = Felder("2026-07-01_FM_Antrag_Sommerfahrt.pdf");
            Assert.Equal("Stadtsparkasse", antrag.GetField("Bank"));
            Assert.Equal("", antrag.GetField("IBAN"));
            Assert.Equal("", Felder("2026-07-01_FM_Deckblatt_Sommerfahrt.pdf").GetField("BIC"));
            AcroFields reisekosten = Felder("2026-07-01_RK_Leiter_Lea.pdf");
            Assert.Equal("", reisekosten.GetField("IBAN"));
            Assert.Equal("Berg, Bea", reisekosten.GetField("Name Mitfahrer 1"));
        }

        [Fact]
        public void TageSindDieKalendertageVomErstenBisZumLetztenTag()
        {
            // Late in the evening of the 1st to early in the morning of the 5th: five calendar days.
            Veranstaltung v = GlobalVars.DB.Veranstaltung.Single();
            // From 22:00 to 08:00 four days later is only 3 days 10 hours, so a count from elapsed
            // time would give 3 or 4. Counting the dates inclusively gives 5.
            v.Ver_Beginn = new DateTime(2026, 7, 1, 22, 0, 0);
            v.Ver_Ende = new DateTime(2026, 7, 5, 8, 0, 0);
            GlobalVars.DB.SubmitChanges();
            // TN_AJR makes Antrag and Abrechnung also write the AJR Antrag and
            // Verwendungsnachweis, so all four forms are checked.
            SetzeFeld(menue, "TN_AJR", true);
            Drucke("btn_Antrag_Click");
            Drucke("btnAbrechnung_Click");
            Assert.Equal("5", Felder("2026-07-01_FM_Antrag_Sommerfahrt.pdf").GetField("Gesamtzahl_Tage"));
            Assert.Equal("5", Felder("2026-07-01_AJR_Antrag_Sommerfahrt.pdf").GetField("Gesamtzahl der Tage"));
            Assert.Equal("5", Felder("2026-07-01_FM_Deckblatt_Sommerfahrt.pdf").GetField("Zahl_gefoerderte_Tage"));
            Assert.Equal("5", Felder("2026-07-01_AJR_Verwendungsnachweis_Sommerfahrt.pdf").GetField("Gesamtzahl der Tage"));
        }

        [Fact]
        public void ReisekostenlisteErsetztEineLaengereDatei()
        {
            // The first run writes a list with a passenger and a start town. The second run,
            // without them, writes less to the same file name.
            Drucke("btnRK_Liste_Click");
            Reisekosten rk = GlobalVars.DB.Reisekosten.Single();
            rk.Reise_von = "";
            GlobalVars.DB.Mitfahrer.DeleteAllOnSubmit(GlobalVars.DB.Mitfahrer);
            GlobalVars.DB.SubmitChanges();
            Drucke("btnRK_Liste_Click");
            AcroFields felder = Felder("2026-07-01_RK_Leiter_Lea.pdf");
            // An empty passenger name and a subtotal of only Lea's 66,00 show that nothing of the
            // first, longer file remains.
            Assert.Equal("", felder.GetField("Name Mitfahrer 1"));
            Assert.Equal("66,00", felder.GetField("Zwischensumme Fahrtkosten"));
        }

        [Fact]
        public void Reisekostenliste()
        {
            Drucke("btnRK_Liste_Click");
            AcroFields felder = Felder("2026-07-01_RK_Leiter_Lea.pdf");
            // 220 km is Lea's 200 plus 20 on site, and 220 × 0,30 gives the 66,00 of Euro Fahrer.
            Assert.Equal("220", felder.GetField("Summe km"));
            Assert.Equal("66,00", felder.GetField("Euro Fahrer"));
            Assert.Equal("Berg, Bea", felder.GetField("Name Mitfahrer 1"));
            // Bea's 140 km is her 120 plus the 20 on site, and at 0,20 per km this gives 28,00.
            Assert.Equal("140", felder.GetField("km Mitfahrer 1"));
            Assert.Equal("28,00", felder.GetField("Euro Mitfahrer 1"));
            // 66,00 + 28,00 = 94,00, and after Lea's advance of 50 the remainder is 44,00.
            Assert.Equal("94,00", felder.GetField("Zwischensumme Fahrtkosten"));
            Assert.Equal("44,00", felder.GetField("Restbetrag"));
            Assert.Equal("", felder.GetField("Name Mitfahrer 2"));
        }
    }
}
