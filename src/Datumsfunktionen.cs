/*
 * Computes participant ages and builds a per-age, per-sex count table for one event.
 * AltersVerteilungErmitteln joins persons to their Teilnahme rows for the given event ID, ages
 * each one via berechneAlter against January 1 of GlobalVars.VeranstDatum's year, and tallies the
 * results. berechneAlter reads GlobalVars.VeranstDatumEnde, so that value must be set first.
 */
using System.Linq;

namespace KanuControl_40
{
        public static class Datumsfunktionen
    {
        #region DATUMSFUNKTIONEN

        public static int berechneAlter(System.DateTime gebTag, System.DateTime datum)
        {
            // Starts from the plain year difference; only a result of 5 or 21 gets a birthday
            // correction, all others stay the bare year difference.
            int age = datum.Year - gebTag.Year;
            System.DateTime birthdayThisYear = gebTag.AddYears(age);
            if (age == 5)
            {
                // A result of 5 is remeasured against the event end date instead of datum, e.g.
                // birth 2019-03-01 with end 2024-02-28 gives 5, then the birthday 2024-03-01 lies
                // after the end, so 4.
                age = GlobalVars.VeranstDatumEnde.Year - gebTag.Year;
                birthdayThisYear = gebTag.AddYears(age);
                if (birthdayThisYear > GlobalVars.VeranstDatumEnde)
                {
                    age--;
                }
            }
            else if (age == 21)
            {
                if (birthdayThisYear > datum)
                {
                    age--;
                }
            }
            // A birth date after datum yields a positive value.
            if (age < 0) age *= -1;
            return age;
        }

        public static int[,] AltersVerteilungErmitteln(int VerID)
        {
            System.DateTime stichtag = new System.DateTime(GlobalVars.VeranstDatum.Year, 1, 1);
            int i = 5;
            // Row 0 holds ages 5 to 27, row 1 counts sex W and row 2 every other sex value; column
            // 0 also takes ages below 5 and column 22 ages above 27.
            int[,] verteilung = new int[3, 23];
            for (int j = 0; j < 23; j++)
            {
                verteilung[0, j] = i; // Alter
                i++;
            }
            int age;
            var teilnehmer =
                from p in GlobalVars.DB.Person
                join t in GlobalVars.DB.Teilnahme on p.Pers_ID equals t.Pers_ID
                where t.Ver_ID == VerID
                select p;
            foreach (var p in teilnehmer)
            {
                age = berechneAlter(System.Convert.ToDateTime(p.Pers_GebDat), stichtag);
                // Ages of 27 or more, 5 or less, or exactly 6 are counted at j = 1; another age k
                // is counted at j = k - 5.
                for (int j = 1; j < 22; j++)
                {
                    if (age >= verteilung[0, 22])
                    { // Alter >= 27 Jahre
                        if (System.Convert.ToString(p.Pers_Sex).ToUpper() == "W")
                        {
                            verteilung[1, 22]++;
                            break;
                        }
                        else
                        {
                            verteilung[2, 22]++;
                            break;
                        }
                    }
                    if (age == verteilung[0, j])
                    { //Alter = xx Jahre
                        if (System.Convert.ToString(p.Pers_Sex).ToUpper() == "W")
                        {
                            verteilung[1, j]++;
                            break;
                        }
                        else
                        {
                            verteilung[2, j]++;
                            break;
                        }
                    }
                    if (age <= verteilung[0, 0])
                    { //Alter <= 5 Jahre
                        if (System.Convert.ToString(p.Pers_Sex).ToUpper() == "W")
                        {
                            verteilung[1, 0]++;
                            break;
                        }
                        else
                        {
                            verteilung[2, 0]++;
                            break;
                        }
                    }
                }
            }
            return verteilung;
        }
        #endregion
    }
}
