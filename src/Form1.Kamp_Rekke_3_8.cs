/*
 * Builds a round-robin match list for one pool (Pulje) of three to eight teams, with one method
 * for each pool size. Each method opens an OleDb connection from Connectionstring and, for each
 * position Nr from 1 to the pool size, reads the team name in column Lag of SerieTabell. It writes
 * that name into the HomeTeam or AwayTeam of a fixed set of KampRekke slots. Slot 0 is never used,
 * so a pool of n teams fills indexes 1 to n(n-1)/2, and each team lands in n-1 slots, meeting
 * every other team once. Pulje and KampRekke are shared form state and must be ready before the
 * call; Kamp_rekke_X runs after the slots are written, and the connection is closed last.
 */
using System.Windows.Forms;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        //##############

        public void Kamp_Rekke_3()
        {
            // Three teams give three matches in slots 1 to 3, so KampRekke needs at least four
            // elements; each team is written into exactly two slots, one home and one away.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            // Pulje is inserted into the SQL text as its ToString value; only the first row
            // returned is read, so if several rows share the same Pulje and Nr, the rest are
            // ignored.
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            // Everything after this point, including Kamp_rekke_X, runs only when position 1
            // exists in this pool; with no such row the method leaves KampRekke unchanged.
            if (RS1.HasRows == true)
            {
                RS1.Read();
                // Team 1 is home in slot 1 and away in slot 2, so the same Lag value is copied
                // into two different slots.
                KampRekke[1].HomeTeam = RS1["Lag"].ToString();
                KampRekke[2].AwayTeam = RS1["Lag"].ToString();
                // Each position gets its own command on the same open connection, so all lookups
                // share one connection.
                OleDbCommand Search2 = c.CreateCommand();
                Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
                OleDbDataReader RS2 = Search2.ExecuteReader();
                // If position 2 has no row, KampRekke[1].AwayTeam and KampRekke[3].HomeTeam keep
                // whatever they held before, for example names from an earlier call for another
                // pool.
                if (RS2.HasRows == true)
                {
                    RS2.Read();
                    KampRekke[1].AwayTeam = RS2["Lag"].ToString();
                    KampRekke[3].HomeTeam = RS2["Lag"].ToString();
                }

                OleDbCommand Search3 = c.CreateCommand();
                Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
                OleDbDataReader RS3 = Search3.ExecuteReader();
                if (RS3.HasRows == true)
                {
                    RS3.Read();
                    // With all three rows found, the list is slot 1 = 1 v 2, slot 2 = 3 v 1, slot
                    // 3 = 2 v 3, which covers every pairing once.
                    KampRekke[2].HomeTeam = RS3["Lag"].ToString();
                    KampRekke[3].AwayTeam = RS3["Lag"].ToString();
                }
                // Kamp_rekke_X is called only after every lookup has written its slots, and before
                // the connection is closed.
                Kamp_rekke_X();
                c.Close();
            }
        }

        //##############

        public void Kamp_Rekke_4()
        {
            // Four teams give six matches in slots 1 to 6, grouped into three rounds of two slots
            // (1-2, 3-4, 5-6) in which every team plays once; each team fills three slots.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            if (RS1.HasRows == true)
            {
                RS1.Read();
                // Team 1 is away in slot 1 and home in slots 3 and 6; its opponent in slot 1 is
                // filled in by the position 4 lookup further down.
                KampRekke[1].AwayTeam = RS1["Lag"].ToString();
                KampRekke[3].HomeTeam = RS1["Lag"].ToString();
                KampRekke[6].HomeTeam = RS1["Lag"].ToString();
                OleDbCommand Search2 = c.CreateCommand();
                Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
                // Positions 2 to 4 are looked up only inside the branch for position 1, so a
                // missing position 1 skips them all.
                OleDbDataReader RS2 = Search2.ExecuteReader();
                if (RS2.HasRows == true)
                {
                    RS2.Read();
                    // Team 2 is home in slots 2 and 4 and away in slot 6, meeting teams 3, 4 and
                    // 1.
                    KampRekke[2].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[4].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[6].AwayTeam = RS2["Lag"].ToString();
                }

                OleDbCommand Search3 = c.CreateCommand();
                Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
                OleDbDataReader RS3 = Search3.ExecuteReader();
                if (RS3.HasRows == true)
                {
                    RS3.Read();
                    KampRekke[2].AwayTeam = RS3["Lag"].ToString();
                    KampRekke[3].AwayTeam = RS3["Lag"].ToString();
                    // Team 3 is away in slots 2 and 3 and home in slot 5.
                    KampRekke[5].HomeTeam = RS3["Lag"].ToString();
                }

                OleDbCommand Search4 = c.CreateCommand();
                Search4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "4";
                OleDbDataReader RS4 = Search4.ExecuteReader();
                if (RS4.HasRows == true)
                {
                    RS4.Read();
                    // Team 4 completes slot 1 as the home side; the full list is 4-1, 2-3, 1-3,
                    // 2-4, 3-4, 1-2.
                    KampRekke[1].HomeTeam = RS4["Lag"].ToString();
                    KampRekke[4].AwayTeam = RS4["Lag"].ToString();
                    KampRekke[5].AwayTeam = RS4["Lag"].ToString();
                }
                // Runs only when position 1 was found, after all four lookups.
                Kamp_rekke_X();
                c.Close();
            }
        }

        //##############

        public void Kamp_Rekke_5()
        {
            // Five teams give ten matches in slots 1 to 10, paired into rounds of two slots where
            // one team sits out; slots 1-2 are 1-2 and 3-4 with team 5 idle, and each team fills
            // four slots.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            if (RS1.HasRows == true)
            {
                RS1.Read();
                // Team 1 is home in slots 1 and 6 and away in 3 and 8, so it meets teams 2, 5, 3
                // and 4.
                KampRekke[1].HomeTeam = RS1["Lag"].ToString();
                KampRekke[3].AwayTeam = RS1["Lag"].ToString();
                KampRekke[6].HomeTeam = RS1["Lag"].ToString();
                KampRekke[8].AwayTeam = RS1["Lag"].ToString();
                // Each reader in this method is closed right after its row is copied, before the
                // next query is run on the same connection.
                RS1.Close();

                OleDbCommand Search2 = c.CreateCommand();
                Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
                OleDbDataReader RS2 = Search2.ExecuteReader();
                if (RS2.HasRows == true)
                {
                    RS2.Read();
                    // Team 2 is away in slots 1 and 10 and home in 4 and 7, meeting teams 1, 4, 3
                    // and 5.
                    KampRekke[1].AwayTeam = RS2["Lag"].ToString();
                    KampRekke[4].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[7].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[10].AwayTeam = RS2["Lag"].ToString();
                    RS2.Close();
                }

                OleDbCommand Search3 = c.CreateCommand();
                Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
                OleDbDataReader RS3 = Search3.ExecuteReader();
                if (RS3.HasRows == true)
                {
                    RS3.Read();
                    // Team 3 is home in slots 2 and 9 and away in 4 and 6.
                    KampRekke[2].HomeTeam = RS3["Lag"].ToString();
                    KampRekke[4].AwayTeam = RS3["Lag"].ToString();
                    KampRekke[6].AwayTeam = RS3["Lag"].ToString();
                    KampRekke[9].HomeTeam = RS3["Lag"].ToString();
                    RS3.Close();
                }

                OleDbCommand Search4 = c.CreateCommand();
                Search4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "4";
                OleDbDataReader RS4 = Search4.ExecuteReader();
                if (RS4.HasRows == true)
                {
                    RS4.Read();
                    // Team 4 is away in slots 2 and 5 and home in 8 and 10, so slot 5 is team 5 at
                    // home against team 4.
                    KampRekke[2].AwayTeam = RS4["Lag"].ToString();
                    KampRekke[5].AwayTeam = RS4["Lag"].ToString();
                    KampRekke[8].HomeTeam = RS4["Lag"].ToString();
                    KampRekke[10].HomeTeam = RS4["Lag"].ToString();
                    RS4.Close();
                }

                OleDbCommand Search5 = c.CreateCommand();
                Search5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "5";
                OleDbDataReader RS5 = Search5.ExecuteReader();
                if (RS5.HasRows == true)
                {
                    RS5.Read();
                    // Team 5 is home in slots 3 and 5 and away in 7 and 9; it is the idle team in
                    // slots 1 and 2.
                    KampRekke[3].HomeTeam = RS5["Lag"].ToString();
                    KampRekke[5].HomeTeam = RS5["Lag"].ToString();
                    KampRekke[7].AwayTeam = RS5["Lag"].ToString();
                    KampRekke[9].AwayTeam = RS5["Lag"].ToString();
                    RS5.Close();
                }
                // Called only when position 1 was found, after the other four lookups have written
                // their slots.
                Kamp_rekke_X();
                c.Close();
            }
        }

        //##############

        public void Kamp_Rekke_6()
        {
            // Six teams give fifteen matches in slots 1 to 15, in five rounds of three slots where
            // all six teams play once; slots 1 to 3 are 1-4, 2-5 and 3-6, and each team fills five
            // slots.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            if (RS1.HasRows == true)
            {
                RS1.Read();
                KampRekke[1].HomeTeam = RS1["Lag"].ToString();
                KampRekke[5].AwayTeam = RS1["Lag"].ToString();
                KampRekke[8].HomeTeam = RS1["Lag"].ToString();
                KampRekke[12].AwayTeam = RS1["Lag"].ToString();
                // Slot 15 ends the last round with team 1 at home; its away side is set by the
                // position 2 lookup below.
                KampRekke[15].HomeTeam = RS1["Lag"].ToString();


                OleDbCommand Search2 = c.CreateCommand();
                Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
                // As with the smaller pool sizes, positions 2 to 6 are read only inside the branch
                // for position 1.
                OleDbDataReader RS2 = Search2.ExecuteReader();
                if (RS2.HasRows == true)
                {
                    RS2.Read();
                    // Team 2 is home in slots 2 and 7 and away in 4, 10 and 15, meeting teams 5,
                    // 3, 4, 6 and 1.
                    KampRekke[2].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[4].AwayTeam = RS2["Lag"].ToString();
                    KampRekke[7].HomeTeam = RS2["Lag"].ToString();
                    KampRekke[10].AwayTeam = RS2["Lag"].ToString();
                    KampRekke[15].AwayTeam = RS2["Lag"].ToString();
                }

                OleDbCommand Search3 = c.CreateCommand();
                Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
                OleDbDataReader RS3 = Search3.ExecuteReader();
                if (RS3.HasRows == true)
                {
                    RS3.Read();
                    // Team 3 is home in slots 3, 5 and 11 and away in 7 and 13.
                    KampRekke[3].HomeTeam = RS3["Lag"].ToString();
                    KampRekke[5].HomeTeam = RS3["Lag"].ToString();
                    KampRekke[7].AwayTeam = RS3["Lag"].ToString();
                    KampRekke[11].HomeTeam = RS3["Lag"].ToString();
                    KampRekke[13].AwayTeam = RS3["Lag"].ToString();
                }

                OleDbCommand Search4 = c.CreateCommand();
                Search4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "4";
                OleDbDataReader RS4 = Search4.ExecuteReader();
                if (RS4.HasRows == true)
                {
                    RS4.Read();
                    // Team 4 is away in slot 1, so slot 1 becomes team 1 at home against team 4.
                    KampRekke[1].AwayTeam = RS4["Lag"].ToString();
                    KampRekke[4].HomeTeam = RS4["Lag"].ToString();
                    KampRekke[9].HomeTeam = RS4["Lag"].ToString();
                    KampRekke[11].AwayTeam = RS4["Lag"].ToString();
                    KampRekke[14].AwayTeam = RS4["Lag"].ToString();
                }

                OleDbCommand Search5 = c.CreateCommand();
                Search5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "5";
                OleDbDataReader RS5 = Search5.ExecuteReader();
                if (RS5.HasRows == true)
                {
                    RS5.Read();
                    // Team 5 is away in slots 2 and 9 and home in 6, 12 and 13.
                    KampRekke[2].AwayTeam = RS5["Lag"].ToString();
                    KampRekke[6].HomeTeam = RS5["Lag"].ToString();
                    KampRekke[9].AwayTeam = RS5["Lag"].ToString();
                    KampRekke[12].HomeTeam = RS5["Lag"].ToString();
                    KampRekke[13].HomeTeam = RS5["Lag"].ToString();
                }

                OleDbCommand Search6 = c.CreateCommand();
                Search6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "6";
                OleDbDataReader RS6 = Search6.ExecuteReader();
                if (RS6.HasRows == true)
                {
                    RS6.Read();
                    // Team 6 is away in slots 3, 6 and 8 and home in 10 and 14, meeting teams 3,
                    // 5, 1, 2 and 4 in that order.
                    KampRekke[3].AwayTeam = RS6["Lag"].ToString();
                    KampRekke[6].AwayTeam = RS6["Lag"].ToString();
                    KampRekke[8].AwayTeam = RS6["Lag"].ToString();
                    KampRekke[10].HomeTeam = RS6["Lag"].ToString();
                    KampRekke[14].HomeTeam = RS6["Lag"].ToString();
                }
                // Runs only when position 1 was found, once all six teams have been placed.
                Kamp_rekke_X();
                c.Close();
            }
        }

        //##############

        public void Kamp_Rekke_7()
        {
            // Seven teams give 21 matches in slots 1 to 21, in seven rounds of three slots where
            // one team sits out (team 7 in slots 1 to 3); each team fills six slots, so KampRekke
            // needs at least 22 elements.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            // Here the lookups are not nested: a missing position leaves only that team's six
            // fields unchanged, while the other lookups, Kamp_rekke_X and the close still run.
            if (RS1.HasRows == true)
            {
                RS1.Read();
                // Team 1 is home in slots 1, 16 and 20 and away in 4, 8 and 12.
                KampRekke[1].HomeTeam = RS1["Lag"].ToString();
                KampRekke[4].AwayTeam = RS1["Lag"].ToString();
                KampRekke[8].AwayTeam = RS1["Lag"].ToString();
                KampRekke[12].AwayTeam = RS1["Lag"].ToString();
                KampRekke[16].HomeTeam = RS1["Lag"].ToString();
                KampRekke[20].HomeTeam = RS1["Lag"].ToString();
                RS1.Close();
            }

            OleDbCommand Search2 = c.CreateCommand();
            Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
            OleDbDataReader RS2 = Search2.ExecuteReader();
            if (RS2.HasRows == true)
            {
                RS2.Read();
                // Team 2 is home in slots 2, 6 and 17 and away in 10, 14 and 20, so slot 20 is
                // team 1 against team 2.
                KampRekke[2].HomeTeam = RS2["Lag"].ToString();
                KampRekke[6].HomeTeam = RS2["Lag"].ToString();
                KampRekke[10].AwayTeam = RS2["Lag"].ToString();
                KampRekke[14].AwayTeam = RS2["Lag"].ToString();
                KampRekke[17].HomeTeam = RS2["Lag"].ToString();
                KampRekke[20].AwayTeam = RS2["Lag"].ToString();
                RS2.Close();
            }

            OleDbCommand Search3 = c.CreateCommand();
            Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
            OleDbDataReader RS3 = Search3.ExecuteReader();
            if (RS3.HasRows == true)
            {
                RS3.Read();
                // Team 3 is home in slots 3, 12 and 15 and away in 6, 9 and 18.
                KampRekke[3].HomeTeam = RS3["Lag"].ToString();
                KampRekke[6].AwayTeam = RS3["Lag"].ToString();
                KampRekke[9].AwayTeam = RS3["Lag"].ToString();
                KampRekke[12].HomeTeam = RS3["Lag"].ToString();
                KampRekke[15].HomeTeam = RS3["Lag"].ToString();
                KampRekke[18].AwayTeam = RS3["Lag"].ToString();
                RS3.Close();
            }

            OleDbCommand Search4 = c.CreateCommand();
            Search4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "4";
            OleDbDataReader RS4 = Search4.ExecuteReader();
            if (RS4.HasRows == true)
            {
                RS4.Read();
                // Team 4 is away in slots 1, 5 and 17 and home in 9, 13 and 21.
                KampRekke[1].AwayTeam = RS4["Lag"].ToString();
                KampRekke[5].AwayTeam = RS4["Lag"].ToString();
                KampRekke[9].HomeTeam = RS4["Lag"].ToString();
                KampRekke[13].HomeTeam = RS4["Lag"].ToString();
                KampRekke[17].AwayTeam = RS4["Lag"].ToString();
                KampRekke[21].HomeTeam = RS4["Lag"].ToString();
                RS4.Close();
            }

            OleDbCommand Search5 = c.CreateCommand();
            Search5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "5";
            OleDbDataReader RS5 = Search5.ExecuteReader();
            if (RS5.HasRows == true)
            {
                RS5.Read();
                // Team 5 is away in slots 2, 15 and 19 and home in 5, 8 and 11.
                KampRekke[2].AwayTeam = RS5["Lag"].ToString();
                KampRekke[5].HomeTeam = RS5["Lag"].ToString();
                KampRekke[8].HomeTeam = RS5["Lag"].ToString();
                KampRekke[11].HomeTeam = RS5["Lag"].ToString();
                KampRekke[15].AwayTeam = RS5["Lag"].ToString();
                KampRekke[19].AwayTeam = RS5["Lag"].ToString();
                RS5.Close();
            }

            OleDbCommand Search6 = c.CreateCommand();
            Search6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "6";
            OleDbDataReader RS6 = Search6.ExecuteReader();
            if (RS6.HasRows == true)
            {
                RS6.Read();
                // Team 6 is away in slots 3, 13 and 16 and home in 7, 10 and 19.
                KampRekke[3].AwayTeam = RS6["Lag"].ToString();
                KampRekke[7].HomeTeam = RS6["Lag"].ToString();
                KampRekke[10].HomeTeam = RS6["Lag"].ToString();
                KampRekke[13].AwayTeam = RS6["Lag"].ToString();
                KampRekke[16].AwayTeam = RS6["Lag"].ToString();
                KampRekke[19].HomeTeam = RS6["Lag"].ToString();
                RS6.Close();
            }

            OleDbCommand Search7 = c.CreateCommand();
            Search7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "7";
            OleDbDataReader RS7 = Search7.ExecuteReader();
            if (RS7.HasRows == true)
            {
                RS7.Read();
                // Team 7 is home in slots 4, 14 and 18 and away in 7, 11 and 21; it is the idle
                // team in slots 1 to 3.
                KampRekke[4].HomeTeam = RS7["Lag"].ToString();
                KampRekke[7].AwayTeam = RS7["Lag"].ToString();
                KampRekke[11].AwayTeam = RS7["Lag"].ToString();
                KampRekke[14].HomeTeam = RS7["Lag"].ToString();
                KampRekke[18].HomeTeam = RS7["Lag"].ToString();
                KampRekke[21].AwayTeam = RS7["Lag"].ToString();
                RS7.Close();
            }
            // Runs after all seven lookups, whether or not any of the positions was found.
            Kamp_rekke_X();
            c.Close();
        }

        //##############

        public void Kamp_Rekke_8()
        {
            // Eight teams give 28 matches in slots 1 to 28, in seven rounds of four slots where
            // all eight teams play once; slots 1 to 4 are 2-3, 1-5, 7-4 and 6-8, and each team
            // fills seven slots.
            OleDbConnection c = new OleDbConnection(Connectionstring);
            c.Open();
            OleDbCommand Search1 = c.CreateCommand();
            Search1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "1";
            OleDbDataReader RS1 = Search1.ExecuteReader();
            // Like the seven-team method, each position is looked up on its own, so a missing row
            // only skips that team's seven fields.
            if (RS1.HasRows == true)
            {
                RS1.Read();
                // Team 1 is home in slots 2, 5, 24 and 28 and away in 9, 14 and 19, meeting teams
                // 5, 2, 7, 3, 4, 8 and 6.
                KampRekke[2].HomeTeam = RS1["Lag"].ToString();
                KampRekke[5].HomeTeam = RS1["Lag"].ToString();
                KampRekke[9].AwayTeam = RS1["Lag"].ToString();
                KampRekke[14].AwayTeam = RS1["Lag"].ToString();
                KampRekke[19].AwayTeam = RS1["Lag"].ToString();
                KampRekke[24].HomeTeam = RS1["Lag"].ToString();
                KampRekke[28].HomeTeam = RS1["Lag"].ToString();
                RS1.Close();
            }

            OleDbCommand Search2 = c.CreateCommand();
            Search2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "2";
            OleDbDataReader RS2 = Search2.ExecuteReader();
            if (RS2.HasRows == true)
            {
                RS2.Read();
                // Team 2 is home in slots 1, 17 and 22 and away in 5, 10, 13 and 27.
                KampRekke[1].HomeTeam = RS2["Lag"].ToString();
                KampRekke[5].AwayTeam = RS2["Lag"].ToString();
                KampRekke[10].AwayTeam = RS2["Lag"].ToString();
                KampRekke[13].AwayTeam = RS2["Lag"].ToString();
                KampRekke[17].HomeTeam = RS2["Lag"].ToString();
                KampRekke[22].HomeTeam = RS2["Lag"].ToString();
                KampRekke[27].AwayTeam = RS2["Lag"].ToString();
                RS2.Close();
            }

            OleDbCommand Search3 = c.CreateCommand();
            Search3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "3";
            OleDbDataReader RS3 = Search3.ExecuteReader();
            if (RS3.HasRows == true)
            {
                RS3.Read();
                // Team 3 is away in slots 1, 11 and 28 and home in 6, 16, 20 and 23.
                KampRekke[1].AwayTeam = RS3["Lag"].ToString();
                KampRekke[6].HomeTeam = RS3["Lag"].ToString();
                KampRekke[11].AwayTeam = RS3["Lag"].ToString();
                KampRekke[16].HomeTeam = RS3["Lag"].ToString();
                KampRekke[20].HomeTeam = RS3["Lag"].ToString();
                KampRekke[23].HomeTeam = RS3["Lag"].ToString();
                KampRekke[28].AwayTeam = RS3["Lag"].ToString();
                RS3.Close();
            }

            OleDbCommand Search4 = c.CreateCommand();
            Search4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "4";
            OleDbDataReader RS4 = Search4.ExecuteReader();
            if (RS4.HasRows == true)
            {
                RS4.Read();
                // Team 4 is away in slots 3, 6 and 18 and home in 9, 13, 21 and 25.
                KampRekke[3].AwayTeam = RS4["Lag"].ToString();
                KampRekke[6].AwayTeam = RS4["Lag"].ToString();
                KampRekke[9].HomeTeam = RS4["Lag"].ToString();
                KampRekke[13].HomeTeam = RS4["Lag"].ToString();
                KampRekke[18].AwayTeam = RS4["Lag"].ToString();
                KampRekke[21].HomeTeam = RS4["Lag"].ToString();
                KampRekke[25].HomeTeam = RS4["Lag"].ToString();
                RS4.Close();
            }

            OleDbCommand Search5 = c.CreateCommand();
            Search5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "5";
            OleDbDataReader RS5 = Search5.ExecuteReader();
            if (RS5.HasRows == true)
            {
                RS5.Read();
                // Team 5 is away in slots 2, 15, 23 and 26 and home in 7, 10 and 18.
                KampRekke[2].AwayTeam = RS5["Lag"].ToString();
                KampRekke[7].HomeTeam = RS5["Lag"].ToString();
                KampRekke[10].HomeTeam = RS5["Lag"].ToString();
                KampRekke[15].AwayTeam = RS5["Lag"].ToString();
                KampRekke[18].HomeTeam = RS5["Lag"].ToString();
                KampRekke[23].AwayTeam = RS5["Lag"].ToString();
                KampRekke[26].AwayTeam = RS5["Lag"].ToString();
                RS5.Close();
            }

            OleDbCommand Search6 = c.CreateCommand();
            Search6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "6";
            OleDbDataReader RS6 = Search6.ExecuteReader();
            if (RS6.HasRows == true)
            {
                RS6.Read();
                // Team 6 is home in slots 4, 12 and 19 and away in 7, 16, 22 and 25.
                KampRekke[4].HomeTeam = RS6["Lag"].ToString();
                KampRekke[7].AwayTeam = RS6["Lag"].ToString();
                KampRekke[12].HomeTeam = RS6["Lag"].ToString();
                KampRekke[16].AwayTeam = RS6["Lag"].ToString();
                KampRekke[19].HomeTeam = RS6["Lag"].ToString();
                KampRekke[22].AwayTeam = RS6["Lag"].ToString();
                KampRekke[25].AwayTeam = RS6["Lag"].ToString();
                RS6.Close();
            }

            OleDbCommand Search7 = c.CreateCommand();
            Search7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "7";
            OleDbDataReader RS7 = Search7.ExecuteReader();
            if (RS7.HasRows == true)
            {
                RS7.Read();
                // Team 7 is home in slots 3, 15 and 27 and away in 8, 12, 20 and 24.
                KampRekke[3].HomeTeam = RS7["Lag"].ToString();
                KampRekke[8].AwayTeam = RS7["Lag"].ToString();
                KampRekke[12].AwayTeam = RS7["Lag"].ToString();
                KampRekke[15].HomeTeam = RS7["Lag"].ToString();
                KampRekke[20].AwayTeam = RS7["Lag"].ToString();
                KampRekke[24].AwayTeam = RS7["Lag"].ToString();
                KampRekke[27].HomeTeam = RS7["Lag"].ToString();
                RS7.Close();
            }

            OleDbCommand Search8 = c.CreateCommand();
            Search8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje.ToString() + " And Nr=" + "8";
            OleDbDataReader RS8 = Search8.ExecuteReader();
            if (RS8.HasRows == true)
            {
                RS8.Read();
                // Team 8 is away in slots 4, 17 and 21 and home in 8, 11, 14 and 26; slot 26 is
                // team 8 at home against team 5.
                KampRekke[4].AwayTeam = RS8["Lag"].ToString();
                KampRekke[8].HomeTeam = RS8["Lag"].ToString();
                KampRekke[11].HomeTeam = RS8["Lag"].ToString();
                KampRekke[14].HomeTeam = RS8["Lag"].ToString();
                KampRekke[17].AwayTeam = RS8["Lag"].ToString();
                KampRekke[21].AwayTeam = RS8["Lag"].ToString();
                KampRekke[26].HomeTeam = RS8["Lag"].ToString();
                RS8.Close();
            }
            // Runs after all eight lookups, whether or not any of the positions was found.
            Kamp_rekke_X();
            c.Close();
        }
    }
}
