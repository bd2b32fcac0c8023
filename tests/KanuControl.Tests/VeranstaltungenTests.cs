/*
 * Exercises the events form by filling its private text boxes and invoking its button handlers,
 * then checks what was stored, through GlobalVars.DB or through a fresh KanuControlDB. Each
 * sequence that may raise a message box runs inside a Dialoge, which answers with OK unless told
 * otherwise. NeueVeranstaltung gathers the steps common to creating a record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KanuControl_40.Tests
{
    /// <summary>
    /// The events form: new, changed, copied and deleted events.
    /// </summary>
    public class VeranstaltungenTests : Umgebung
    {
        /// <summary>Neu in the events form, filled with a title and the dates and times given.</summary>
        private static void NeueVeranstaltung(frmVeranstaltungen frm, string titel, bool aktiv, string beginn, string ende)
        {
            // Neu is clicked before the fields are filled; the times are fixed at 10:00 and 16:00,
            // so only the dates decide whether the end lies after the start.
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
            // A club and a person exist but no event, so the saved event is the only row.
            LegeVereinAn("KCW");
            LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", GlobalVars.DB.Verein.Single(v => v.Verein_Kurz == "KCW"));
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            using (new Dialoge())
            {
                NeueVeranstaltung(frm, "Herbstfahrt", false, "01.10.2026", "03.10.2026");
                Klick(frm, "btnSpeichern_Click");
            }
            // Single also proves that exactly one event was stored, which gets LJP_Pos_ID 3 and
            // the KCW club without either being entered.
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
            // Later dates for the inactive event; the title check below shows that grid row 0 is
            // this event.
            andere.Ver_Beginn = new DateTime(2026, 10, 1, 10, 0, 0);
            andere.Ver_Ende = new DateTime(2026, 10, 3, 16, 0, 0);
            // Persists the changed dates before the form reads them.
            GlobalVars.DB.SubmitChanges();

            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVeranstaltung");
            dgv.CurrentCell = dgv.Rows[0].Cells["Ver_Titel"];
            // Making row 0 current and selected lets the form copy that row into its text boxes,
            // as the title check confirms.
            dgv.Rows[0].Selected = true;
            Assert.Equal("Herbstfahrt", Feld<TextBox>(frm, "txtVTitel").Text);
            using (new Dialoge())
            {
                Klick(frm, "btnÄndern_Click");
                // Changing the leader while editing the inactive event has to replace that event's
                // participation and leave the active one's untouched.
                Feld<ComboBox>(frm, "cbxPerson").SelectedItem = "Neu, Nina";
                Klick(frm, "btnSpeichern_Click");
            }

            // Read once, so the three checks use the same rows; t.Person supplies the display
            // names.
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
            // Kept in a variable so that its texts can be read after disposal.
            Dialoge dialoge = new Dialoge();
            using (dialoge)
            {
                Klick(frm, "btnÄndern_Click");
                // An end date before the active event's start has to be refused with a message,
                // and Abbruch then discards the edit.
                Feld<TextBox>(frm, "txtVEnde").Text = "30.06.2026";
                Klick(frm, "btnSpeichern_Click");
                Klick(frm, "btnAbbruch_Click");
                // A new event whose end lies two days before its start has to be refused in the
                // same way.
                NeueVeranstaltung(frm, "Herbstfahrt", true, "03.10.2026", "01.10.2026");
                Klick(frm, "btnSpeichern_Click");
                Klick(frm, "btnAbbruch_Click");
            }

            Assert.Equal(2, dialoge.Texte.Count(t => t == "Das Ende der Veranstaltung muss zeitlich nach dem Anfang liegen"));
            // A new context reads from the database file rather than from objects cached in
            // GlobalVars.DB, so it shows what was actually written.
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
                    // Herbstfahrt is saved inactive and Winterfahrt active; afterwards Winterfahrt
                    // alone may carry the active flag.
                    NeueVeranstaltung(frm, titel, titel == "Winterfahrt", "01.10.2026", "03.10.2026");
                    Klick(frm, "btnSpeichern_Click");
                }
            }

            // ToUpper makes the comparison independent of case, since "Ja" and "nein" are both
            // written in their own case.
            Assert.Equal(new[] { "Winterfahrt" }, GlobalVars.DB.Veranstaltung.Where(v => v.Ver_Aktiv.ToUpper() == "JA").Select(v => v.Ver_Titel));
            Veranstaltung herbst = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_Titel == "Herbstfahrt");
            // The new inactive event also gets exactly one Teilnahme row, with function L.
            Assert.Equal("L", GlobalVars.DB.Teilnahme.Single(t => t.Ver_ID == herbst.Ver_ID).Ver_Funktion);
        }

        [Fact]
        public void KopieEinerVeranstaltungOhneFinanzen()
        {
            Verein verein = LegeVereinAn("KCW");
            LegeVeranstaltungAn("Sommerfahrt", LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein), verein, true);
            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            using (new Dialoge())
            {
                // Copies the event selected when the form opens and saves it unchanged; the copy
                // is titled "Kopie " plus the original title.
                Klick(frm, "btnKopieren_Click");
                Klick(frm, "btnSpeichern_Click");
            }

            Veranstaltung kopie = GlobalVars.DB.Veranstaltung.Single(v => v.Ver_Titel == "Kopie Sommerfahrt");
            Assert.Equal("L", GlobalVars.DB.Teilnahme.Single(t => t.Ver_ID == kopie.Ver_ID).Ver_Funktion);
            // The copy gets its own Finanzen row, with GesamtKosten_Ist at 0.
            Assert.Equal(0.0, GlobalVars.DB.Finanzen.Single(f => f.Ver_ID == kopie.Ver_ID).GesamtKosten_Ist);
        }

        [Fact]
        public void NachDemLoeschenIstDieVeranstaltungDarueberGewaehlt()
        {
            Verein verein = LegeVereinAn("KCW");
            Person lea = LegePersonAn("Leiter", "Lea", new DateTime(1980, 1, 1), "w", verein);
            LegeVeranstaltungAn("Sommerfahrt", lea, verein, true);
            // Two inactive events at later dates; together with the active one they give three
            // grid rows.
            foreach (int monat in new[] { 10, 12 })
            {
                Veranstaltung v = LegeVeranstaltungAn("Fahrt " + monat, lea, verein, false);
                v.Ver_Beginn = new DateTime(2026, monat, 1, 10, 0, 0);
                v.Ver_Ende = new DateTime(2026, monat, 3, 16, 0, 0);
            }
            GlobalVars.DB.SubmitChanges();

            frmVeranstaltungen frm = Zeige(new frmVeranstaltungen());
            DataGridView dgv = Feld<DataGridView>(frm, "dgvVeranstaltung");
            // Row 1 is deleted after Yes is confirmed; the form then has to show the event in the
            // row above it, which here is "Fahrt 12".
            dgv.CurrentCell = dgv.Rows[1].Cells["Ver_Titel"];
            dgv.Rows[1].Selected = true;
            using (new Dialoge(Dialoge.Ja)) Klick(frm, "btnLöschen_Click");

            Assert.Equal(2, dgv.RowCount);
            Assert.Equal("Fahrt 12", Feld<TextBox>(frm, "txtVTitel").Text);
        }
    }
}
