using System;
using System.Windows.Forms;

namespace KanuControl_40
{
    public static class StringFunktionen
    {
        //Für den InMemoryModus benötigen wir eine Funktion, die den Pfad und den Dateinamen aus dem Parameter Datasource des Connection-Strings extrahiert
        public static string extract_DB_Name(string inputDBstring)
        {
            string ret_val = string.Empty;
            int iposit, istart;

            	// Ordinal, case-sensitive match: other input, lowercase included, is returned
            	// unchanged. Null input throws.
            	if (inputDBstring.StartsWith("Data Source", StringComparison.Ordinal))
            	{
             		// The path starts right after the equals sign, whether a space follows it or not.
             		istart =  inputDBstring.IndexOf("=") + 1;
             		
            		// Only the first semicolon ends the path. One before the equals sign gives a
            		// negative length and throws.
            		iposit = inputDBstring.IndexOf(";");
            		if (iposit>0)
            		{
            			ret_val = inputDBstring.Substring(istart,iposit-istart);	
            		}
            		else
            		{
            			ret_val = inputDBstring.Substring(istart);
            		}
            	}
            	else
            	{
            		ret_val = inputDBstring;	
            	}
            return ret_val;
        }
    }   //end of StringFunktionen:
}
