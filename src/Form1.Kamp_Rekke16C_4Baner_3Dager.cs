/*
 * Fills forty consecutive KampRekke entries for the current Pulje with matches from a fixed
 * pairing table. It opens one OleDb connection and, for each pairing, queries SerieTabell twice,
 * once for the home table number and once for the away one, copying each team's name and number.
 * It sets every match to day 2 and assigns courts in rotation, then closes the connection.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace SolvaNix
{
    public partial class Form1 : Form
    {
        public void Kamp_Rekke16C_4Baner_3Dager()
        {
            OleDbConnection Cn1 = new OleDbConnection(Connectionstring);
            Cn1.Open();
            // Matches are written from index 41 onward, so the forty rows fill indexes 41 to 80,
            // and KampRekke must reach index 80.
            int i_Randnr = 41;

            // Home and away table numbers for each match, courts taken in turn 1-4
            int[,] Kamper = new int[,]
            {
                { 3, 5 },   { 14, 15 }, { 10, 16 }, { 4, 2 },
                { 12, 15 }, { 4, 16 },  { 2, 5 },   { 11, 1 },
                { 12, 13 }, { 11, 14 }, { 7, 8 },   { 10, 2 },
                { 7, 9 },   { 8, 12 },  { 11, 16 }, { 1, 6 },
                { 8, 15 },  { 11, 7 },  { 9, 6 },   { 13, 1 },
                { 14, 10 }, { 6, 7 },   { 13, 15 }, { 3, 8 },
                { 5, 1 },   { 4, 11 },  { 13, 9 },  { 3, 7 },
                { 6, 14 },  { 10, 3 },  { 15, 1 },  { 2, 12 },
                { 9, 14 },  { 12, 16 }, { 4, 5 },   { 10, 8 },
                { 16, 6 },  { 3, 14 },  { 5, 13 },  { 2, 9 }
            };
            string[] Baner = { Første_Bane, Andre_Bane, Tredje_Bane, Fjerde_Bane };

            OleDbCommand Cmd_H;
            OleDbDataReader Rd_H;
            OleDbCommand Cmd_B;
            OleDbDataReader Rd_B;


            //For Pulje____________________________________________

            for (int k = 0; k < Kamper.GetLength(0); k++)
            {
                Cmd_H = Cn1.CreateCommand();
                // The row is found by Pulje plus the table number from column 0, so the stored
                // HomeTeamNumber echoes that table number.
                Cmd_H.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + Kamper[k, 0].ToString() + "";
                Rd_H = Cmd_H.ExecuteReader(CommandBehavior.Default);
                Rd_H.Read();
                KampRekke[i_Randnr].HomeTeam = Rd_H["Lag"].ToString();
                KampRekke[i_Randnr].HomeTeamNumber = int.Parse(Rd_H["Nr"].ToString());

                Cmd_B = Cn1.CreateCommand();
                Cmd_B.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + Kamper[k, 1].ToString() + "";
                Rd_B = Cmd_B.ExecuteReader(CommandBehavior.Default);
                Rd_B.Read();
                KampRekke[i_Randnr].AwayTeam = Rd_B["Lag"].ToString();
                KampRekke[i_Randnr].AwayTeamNumber = int.Parse(Rd_B["Nr"].ToString());
                KampRekke[i_Randnr].Dag = 2;
                // Courts repeat every four matches; for example k = 5 gives court 2 and Baner[1],
                // Andre_Bane.
                KampRekke[i_Randnr].BaneNr = k % 4 + 1;
                KampRekke[i_Randnr].BaneNavn = Baner[k % 4];
                i_Randnr++;
            }

            Cn1.Close();
        }
    }
}
