using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace KanuControl_40.Tests
{
    /// <summary>
    /// The slips of the first commit that gave wrong results.
    /// </summary>
    public class KorrekturTests : Umgebung
    {
        /// <summary>Neu in the events form, filled with a title and the dates and times given.</summary>
        private static void NeueVeranstaltung(frmVeranstaltungen frm, string titel, bool aktiv, string beginn, string ende)
        {
            Klick(frm, "btnNeu_Click");
            Feld<CheckBox>(frm, "cbxVAktiv").Checked = aktiv;
            Feld<TextBox>(frm, "txtVTitel").Text = titel;
            Feld<TextBox>(frm, "txtVBeginn").Text = beginn;
            Feld<TextBox>(frm, "txtVBeginnUhrZeit").Text = "10:00";
            Feld<TextBox>(frm, "txtVEnde").Text = ende;
            Feld<TextBox>(frm, "txtVEndeUhrZeit").Text = "16:00";
        }

        [Fact]
        public void NeueVeranstaltungIstEineFreizeitmassnahme()
        {
            LegeVereinAn("KCW");
            LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", GlobalVars.DB.Verein.Single(v => v.Verein_Kurz == "KCW"));
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            using (new Dialoge())
            {
                NeueVeranstaltung(frm, "Herbstfahrt", false, "01.10.2026", "03.10.2026");
                Klick(frm, "btnSpeichern_Click");
            }
            Veranstaltung neu = GlobalVars.DB.Veranstaltung.Single();
            Assert.Equal(3, neu.LJP_Pos_ID);
            Assert.Equal("KCW", GlobalVars.DB.Verein.Single(v => v.Verein_ID == neu.Verein_ID).Verein_Kurz);
        }

        [Fact]
        public void LeiterwechselTrifftDieBearbeiteteVeranstaltung()
        {
            Verein verein = LegeVereinAn("KCW");
            Person lea = LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein);
            Person max = LegePersonAn("Meier", "Max", new DateTime(1981, 1, 1), "m", verein);
            LegePersonAn("Neu", "Nina", new DateTime(1982, 1, 1), "w", verein);
            Veranstaltung aktiv = LegeVeranstaltungAn("Sommerfahrt", lea, verein, true);
            Veranstaltung andere = LegeVeranstaltungAn("Herbstfahrt", max, verein, false);
            andere.Ver_Beginn = new DateTime(2026, 10, 1, 10, 0, 0);
            andere.Ver_Ende = new DateTime(2026, 10, 3, 16, 0, 0);
            GlobalVars.DB.SubmitChanges();

            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVeranstaltung");
            dgv.CurrentCell = dgv.Rows[0].Cells["Ver_Titel"];
            dgv.Rows[0].Selected = true;
            Assert.Equal("Herbstfahrt", Feld<TextBox>(frm, "txtVTitel").Text);
            using (new Dialoge())
            {
                Klick(frm, "btnÄndern_Click");
                Feld<ComboBox>(frm, "cbxPerson").SelectedItem = "Neu, Nina";
                Klick(frm, "btnSpeichern_Click");
            }

            var teilnahmen = GlobalVars.DB.Teilnahme.Select(t => new { t.Ver_ID, t.Person.NameGesamt, t.Ver_Funktion }).ToList();
            Assert.Equal(new[] { "Neu, Nina" }, teilnahmen.Where(t => t.Ver_ID == andere.Ver_ID).Select(t => t.NameGesamt));
            Assert.Equal("L", teilnahmen.Single(t => t.Ver_ID == andere.Ver_ID).Ver_Funktion);
            Assert.Equal(new[] { "Leiter, Lea" }, teilnahmen.Where(t => t.Ver_ID == aktiv.Ver_ID).Select(t => t.NameGesamt));
        }

        [Fact]
        public void VeranstaltungMitEndeVorDemBeginnWirdNichtGespeichert()
        {
            Verein verein = LegeVereinAn("KCW");
            LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            Dialoge dialoge = new Dialoge();
            using (dialoge)
            {
                Klick(frm, "btnÄndern_Click");
                Feld<TextBox>(frm, "txtVEnde").Text = "30.06.2026";
                Klick(frm, "btnSpeichern_Click");
                Klick(frm, "btnAbbruch_Click");
                NeueVeranstaltung(frm, "Herbstfahrt", true, "03.10.2026", "01.10.2026");
                Klick(frm, "btnSpeichern_Click");
                Klick(frm, "btnAbbruch_Click");
            }

            Assert.Equal(2, dialoge.Texte.Count(t => t == "Das Ende der Veranstaltung muss zeitlich nach dem Anfang liegen"));
            Veranstaltung gespeichert = new KanuControlDB(GlobalVars.connString).Veranstaltung.Single();
            Assert.Equal(new DateTime(2026, 7, 5, 16, 0, 0), gespeichert.Ver_Ende);
            Assert.Equal("Ja", gespeichert.Ver_Aktiv);
        }

        [Fact]
        public void NeueAktiveVeranstaltungLoestDieAktiveAb()
        {
            Verein verein = LegeVereinAn("KCW");
            LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            using (new Dialoge())
            {
                foreach (string titel in new[] { "Herbstfahrt", "Winterfahrt" })
                {
                    NeueVeranstaltung(frm, titel, titel == "Winterfahrt", "01.10.2026", "03.10.2026");
                    Klick(frm, "btnSpeichern_Click");
                }
            }

            Assert.Equal(new[] { "Winterfahrt" }, GlobalVars.DB.Veranstaltung.Where(v => v.Ver_Aktiv.ToUpper() == "JA").Select(v => v.Ver_Titel));
            Veranstaltung herbst = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_Titel == "Herbstfahrt");
            Assert.Equal("L", GlobalVars.DB.Teilnahme.Single(t => t.Ver_ID == herbst.Ver_ID).Ver_Funktion);
        }

        [Fact]
        public void KopierterVereinWirdMitOkGespeichert()
        {
            LegeVereinAn("KCW");
            frmVereine frm = Zeige(new frmVereine());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVereine");
            dgv.CurrentCell = dgv.Rows[1].Cells["Verein_Kurz"];
            dgv.Rows[1].Selected = true;
            Klick(frm, "btnKopieren_Click");
            Feld<TextBox>(frm, "txtVereinKurz").Text = "KCX";
            Klick(frm, "btnOK_Click");

            Assert.Equal("Kanu-Club KCW", GlobalVars.DB.Verein.Single(v => v.Verein_Kurz == "KCX").Verein_Name);
        }

        [Fact]
        public void KopieEinerVeranstaltungOhneFinanzen()
        {
            Verein verein = LegeVereinAn("KCW");
            LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            using (new Dialoge())
            {
                Klick(frm, "btnKopieren_Click");
                Klick(frm, "btnSpeichern_Click");
            }

            Veranstaltung kopie = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_Titel == "Kopie Sommerfahrt");
            Assert.Equal("L", GlobalVars.DB.Teilnahme.Single(t => t.Ver_ID == kopie.Ver_ID).Ver_Funktion);
            Assert.Equal(0.0, GlobalVars.DB.Finanzen.Single(f => f.Ver_ID == kopie.Ver_ID).GesamtKosten_Ist);
        }

        [Fact]
        public void NachDemLoeschenIstDieVeranstaltungDarueberGewaehlt()
        {
            Verein verein = LegeVereinAn("KCW");
            Person lea = LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein);
            LegeVeranstaltungAn("Sommerfahrt", lea, verein, true);
            foreach (int monat in new[] { 10, 12 })
            {
                Veranstaltung v = LegeVeranstaltungAn("Fahrt " + monat, lea, verein, false);
                v.Ver_Beginn = new DateTime(2026, monat, 1, 10, 0, 0);
                v.Ver_Ende = new DateTime(2026, monat, 3, 16, 0, 0);
            }
            GlobalVars.DB.SubmitChanges();

            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVeranstaltung");
            dgv.CurrentCell = dgv.Rows[1].Cells["Ver_Titel"];
            dgv.Rows[1].Selected = true;
            using (new Dialoge(Dialoge.Ja)) Klick(frm, "btnLöschen_Click");

            Assert.Equal(2, dgv.RowCount);
            Assert.Equal("Fahrt 12", Feld<TextBox>(frm, "txtVTitel").Text);
        }

        [Fact]
        public void TeilnehmerlisteBrichtAlle20TeilnehmerUm()
        {
            Verein verein = LegeVereinAn("KCW");
            Veranstaltung v = LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Aaron", "A", new DateTime(1980, 1, 1), "m", verein), verein, true);
            SchreibeKonfiguration(true, true);
            for (int i = 1; i <= 59; i++) NimmTeil(v, LegePersonAn("Teilnehmer" + i.ToString("00"), "T", new DateTime(2012, 1, 1), "w", verein));
            frmStartMenue menue = StarteMenue();
            SetzeFeld(menue, "AusgabeVerzeichnis", Ordner + "/");
            SetzeFeld(menue, "AusgabeVerzeichnisGewaehlt", true);
            using (new Dialoge(Dialoge.Ja)) Klick(menue, "btnTeilnehmerliste_Click");

            AcroFields seite3 = new PdfReader(Path.Combine(Ordner, "2026-07-01_3_TN_Liste_KJNRW_Sommerfahrt.pdf")).AcroFields;
            Assert.Equal("3", seite3.GetField("Seiten"));
            Assert.Equal("41", seite3.GetField("lfdNrRow1"));
            Assert.Equal("Teilnehmer40, T", seite3.GetField("Name VornameRow1"));
            Assert.Equal("46", seite3.GetField("lfdNrRow6"));
            // 60 fill 3 KJNRW sheets of 20 and 4 AJR sheets of 15, with no empty sheet after them.
            Assert.Equal(7, Directory.GetFiles(Ordner, "*.pdf").Length);
        }

        [Fact]
        public void AlteDatenbankWirdInEinemStartAufDenNeuestenStandGebracht()
        {
            // A 1.2.0 database: without the 1.3.0 and 1.3.1 tables and columns and their version rows.
            using (SqlCeConnection con = new SqlCeConnection(GlobalVars.connString))
            {
                con.Open();
                foreach (string sql in new[] { "DROP TABLE Mitfahrer", "DROP TABLE Reisekosten", "ALTER TABLE Verein DROP COLUMN Verein_Logo",
                    "ALTER TABLE Person DROP COLUMN Pers_Bank", "ALTER TABLE Person DROP COLUMN Pers_IBAN", "ALTER TABLE Person DROP COLUMN Pers_BIC",
                    "DELETE FROM tblDB_Version WHERE DB_Version IN ('1.3.0', '1.3.1')" })
                    new SqlCeCommand(sql, con).ExecuteNonQuery();
            }

            Dialoge dialoge = new Dialoge(Dialoge.Passwort(""));
            using (dialoge) Zeige(new frmStartMenue());

            Assert.Contains("Datenbank auf Version 1.3.0 aktualisiert", dialoge.Texte);
            Assert.Contains("Datenbank auf Version 1.3.1 aktualisiert", dialoge.Texte);
            Assert.Contains("1.3.1", GlobalVars.DB.TblDB_Version.Select(d => d.DB_Version).ToList());
            Assert.Equal(0, GlobalVars.DB.Reisekosten.Count());
            Assert.Equal(0, GlobalVars.DB.Person.Count(p => p.Pers_Bank != null));
        }
    }
}
