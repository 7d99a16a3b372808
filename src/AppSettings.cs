namespace SolvaNix
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Data.OleDb;


    // Application variables
    public class AppSettings
    {

        #region Variables

        // Version of the database, update if table structures change
        public const int DatabaseVersjon = 27;

        /// <summary>
        /// Upper and lower year limits, both inclusive-agnostic constants; changing them widens or
        /// narrows every date range that reads them.
        /// </summary>
        public const int H_Year = 2050;
        public const int L_Year = 100;
        
        // Check if DB version is the same as the SW version
        public String SWVersion = "";

        // Path to SolvaNix
        public String SolvaNix_Path = "C:/SolvaNix/";

        // Setup Variables
        public Boolean Full_HD = false;
        public Boolean AlternativID = false;

        // Variables for Quick SHOW
        public String Forrige_Utvalg = "";
        /// <summary>
        /// Remembered search values start empty, so the first quick show has no previous selection
        /// to reuse.
        /// </summary>
        public String Forrige_ENavn = "";
        public String Forrige_FNavn = "";
        /// <summary>
        /// Defaults to true, so the database version comparison runs unless setup turns it off.
        /// </summary>
        public Boolean Compare_DB = true;

        #endregion

    }   // END: public class AppSettings
}
