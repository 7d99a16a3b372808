/*
 * Fills the day-2 entries of KampRekke for a 16-team series played on three courts, starting at
 * index 31. For each row of the fixed table it looks up the home and away team by Pulje and Nr in
 * SerieTabell over one shared connection. It then stores each team's name and number, the day, the
 * court number and the court name. The connection is opened before the loop and closed after it.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        // Home team number, away team number, court number for each match of day 2.
        private static readonly int[,] Rekke16C_3Baner_Dag2 =
        {
            { 4, 2, 1 },
            { 14, 15, 2 },
            { 10, 16, 3 },
            { 3, 5, 1 },
            { 12, 15, 2 },
            { 4, 16, 3 },
            { 2, 5, 1 },
            { 11, 1, 2 },
            { 12, 13, 3 },
            { 6, 1, 1 },
            { 7, 8, 2 },
            { 10, 2, 3 },
            { 7, 9, 1 },
            { 8, 12, 2 },
            { 11, 16, 3 },
            { 2, 13, 1 },
            { 3, 7, 2 },
            { 12, 14, 3 },
            { 9, 6, 1 },
            { 13, 1, 2 },
            { 14, 10, 3 },
            { 6, 7, 1 },
            { 4, 5, 2 },
            { 3, 8, 3 },
            { 5, 1, 1 },
            { 4, 11, 2 },
            { 13, 9, 3 },
            { 8, 15, 1 },
            { 6, 14, 2 },
            { 10, 3, 3 }
        };

        public void Kamp_Rekke16C_3Baner()
        {
            OleDbConnection connection = new OleDbConnection(Connectionstring);
            connection.Open();
            // The 30 table rows fill KampRekke[31] through KampRekke[60], so KampRekke must hold
            // at least 61 entries.
            int matchIndex = 31;
            // Court numbers in the table rotate 1, 2, 3, so court N takes its name from
            // courtNames[N - 1]; a court number outside 1 to 3 would throw when the name is looked up.
            string[] courtNames = { Første_Bane, Andre_Bane, Tredje_Bane };
            for (int i = 0; i < Rekke16C_3Baner_Dag2.GetLength(0); i++)
            {
                OleDbCommand homeCommand = connection.CreateCommand();
                // OleDb binds the ? placeholders by position, not by name, so Pulje must be added
                // before Nr.
                homeCommand.CommandText = "Select * from SerieTabell where Pulje=? And Nr=?";
                homeCommand.Parameters.AddWithValue("@Pulje", Pulje);
                homeCommand.Parameters.AddWithValue("@Nr", Rekke16C_3Baner_Dag2[i, 0]);
                OleDbDataReader homeReader = homeCommand.ExecuteReader();
                // Only the first row matching this Pulje and Nr is read.
                homeReader.Read();
                KampRekke[matchIndex].HomeTeam = homeReader["Lag"].ToString();
                KampRekke[matchIndex].HomeTeamNumber = int.Parse(homeReader["Nr"].ToString());
                // The reader is closed before the away query runs because both queries use the
                // same connection in turn.
                homeReader.Close();

                OleDbCommand awayCommand = connection.CreateCommand();
                awayCommand.CommandText = "Select * from SerieTabell where Pulje=? And Nr=?";
                awayCommand.Parameters.AddWithValue("@Pulje", Pulje);
                awayCommand.Parameters.AddWithValue("@Nr", Rekke16C_3Baner_Dag2[i, 1]);
                OleDbDataReader awayReader = awayCommand.ExecuteReader();
                awayReader.Read();
                KampRekke[matchIndex].AwayTeam = awayReader["Lag"].ToString();
                KampRekke[matchIndex].AwayTeamNumber = int.Parse(awayReader["Nr"].ToString());
                awayReader.Close();

                // For example, row 0 is { 4, 2, 1 }: team 4 at home, team 2 away, on court 1,
                // which is named Første_Bane.
                int court = Rekke16C_3Baner_Dag2[i, 2];
                KampRekke[matchIndex].Dag = 2;
                KampRekke[matchIndex].BaneNr = court;
                KampRekke[matchIndex].BaneNavn = courtNames[court - 1];
                matchIndex = matchIndex + 1;
            }
            connection.Close();
        }
    }
}
