using System;

namespace KanuControl_40
{
    /// <summary>
    /// Values shared by all forms: the open database, the settings file and the active event.
    /// </summary>
    public static class GlobalVars
    {
        public static KanuControlDB DB;
        public static string connString;
        public static string Password = string.Empty;
        public static string KanuControlXMLFile;
        public static int ZaehlerPW_Fehler;

        public static bool TabPersonIstLeer;
        public static bool TabVeranstaltungIstLeer;

        public static int VeranstaltungsID;
        public static string VeranstaltungsTitel;
        public static int VeranstaltungsLeiter_ID;
        public static DateTime VeranstDatum;
        public static DateTime VeranstDatumEnde;

        public static int VeranstaltungsRowIndex;
        public static int VereinsRowIndex;

        public static string targetDatei;
        public static bool enableFieldsforEditing;

        /// <summary>
        /// The age band of the counts: participants from 6 to 26 years.
        /// </summary>
        public const int MindestAlter = 6;
        public const int MaximalAlter = 26;
    }
}
