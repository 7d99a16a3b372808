namespace SolvaNix
{
    using System.Windows.Forms;

    internal class Kampoppsett
    {
        private string Start_Pause;

        private string Start_Pause2;

        private int KampNummer;

        private int Kolonne;

        private int Rad;
        private int ForrigeRad;
        private int Antall_Kamper = 0;
        /// <summary>
        /// Parsed once when the object is constructed, so a non-numeric SharedPoolChoice throws
        /// FormatException here, and later changes on the form are not seen by this instance.
        /// </summary>
        int Pulje = int.Parse(Form1.SharedPoolChoice.ToString());
        int Puljer = Form1.SharedPoolCount;

        /// <summary>
        /// Copied at construction, so a new Kampoppsett is needed to pick up a changed connection
        /// string.
        /// </summary>
        string ConnectionString = Form1.ConnectionString;

        public void Beregner_Antall_Baner2_3()
        {

        }

        int Teller = 0;
        public void Beregner_Puljer2_3()
        {

        }

        public void Dag2_Tider()
        {

        }


        public void Kamp_opp_sett2_3()
        {

        }

        public void Fyll_Kampoppsett_2_3(int Slette)
        {

        }



        public void Sjekk_Kampkollisjon2_3()
        {

        }

        public void Print_Kampoppsett_Ti_Fem_DB()
        {

        }

    }
}
