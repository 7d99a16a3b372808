/*
 * Reads the teams in places 1 to 12 of one pool from SerieTabell and writes them into slots 46 to
 * 66 of KampRekke, the matches that involve team 11 or team 12. It then reorders the whole list
 * from 1 to 66 with a fixed set of pairwise swaps chosen by Antall_Baner. It numbers every slot by
 * its position and hands over to Kamp_rekke_X. All database reads share one connection and run
 * before any swapping. KampRekke[99] serves as the scratch slot for every swap.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Needs Connectionstring and Pulje set, and KampRekke indexable at 1 to 66 and at 99, so
        /// the array must hold at least 100 entries. Slots 1 to 45 are not written here; whatever
        /// they already hold is only reordered and renumbered.
        /// </summary>
        public void Kamp_Rekke_12()
        {
            // Oppdaterer lokale kamprekke  fra puljen

            System.Data.OleDb.OleDbConnection klaff = new System.Data.OleDb.OleDbConnection(Connectionstring);
            klaff.Open();
            // Hente lagene med plass 11
            System.Data.OleDb.OleDbCommand rutin = klaff.CreateCommand();
            // Pulje is pasted into the SQL text as it stands and Nr is fixed at 11, so this
            // selects the team that sits in place 11 of the current pool.
            rutin.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 11.ToString();
            System.Data.OleDb.OleDbDataReader rad = rutin.ExecuteReader(CommandBehavior.Default);  // OBS i en seriepuljerapport kan det være mer enn en rad.
            // With no matching row the slots below keep the values they had before this call, and
            // the reader is left as it was.
            if (rad.HasRows)
            {
                // Only the first row is read, so if several rows match, the first one returned
                // fills every slot.
                rad.Read();
                // Team 11 takes the away side in 46, 48, 54, 56, 62 and 64 and the home side in
                // 50, 52, 58, 60 and 66. Paired with the blocks below, slot 46 becomes team 1 at
                // home against team 11, and slot 50 becomes team 11 at home against team 3.
                KampRekke[46].AwayTeam = rad["Lag"].ToString();
                // The number comes from the Nr column of the row that matched the filter, so it is
                // 11 here; int.Parse throws if the column text is not an integer.
                KampRekke[46].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[48].AwayTeam = rad["Lag"].ToString();
                KampRekke[48].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[50].HomeTeam = rad["Lag"].ToString();
                KampRekke[50].HomeTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[52].HomeTeam = rad["Lag"].ToString();
                KampRekke[52].HomeTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[54].AwayTeam = rad["Lag"].ToString();
                KampRekke[54].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[56].AwayTeam = rad["Lag"].ToString();
                KampRekke[56].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[58].HomeTeam = rad["Lag"].ToString();
                KampRekke[58].HomeTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[60].HomeTeam = rad["Lag"].ToString();
                KampRekke[60].HomeTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[62].AwayTeam = rad["Lag"].ToString();
                KampRekke[62].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[64].AwayTeam = rad["Lag"].ToString();
                KampRekke[64].AwayTeamNumber = int.Parse(rad["Nr"].ToString());
                KampRekke[66].HomeTeam = rad["Lag"].ToString();
                KampRekke[66].HomeTeamNumber = int.Parse(rad["Nr"].ToString());

                rad.Close();
            }

            System.Data.OleDb.OleDbCommand rutina = klaff.CreateCommand();
            // Team 12 is handled the same way on the odd slots 47 to 65, each the twin of the even
            // slot before it, so team 12 meets the same opponent as team 11 with the same home or
            // away side.
            rutina.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 12.ToString();
            System.Data.OleDb.OleDbDataReader raden = rutina.ExecuteReader(CommandBehavior.Default);  // OBS i en seriepuljerapport kan det være mer enn en rad.

            if (raden.HasRows)
            {
                raden.Read();
                KampRekke[47].AwayTeam = raden["Lag"].ToString();
                KampRekke[47].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[49].AwayTeam = raden["Lag"].ToString();
                KampRekke[49].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[51].HomeTeam = raden["Lag"].ToString();
                KampRekke[51].HomeTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[53].HomeTeam = raden["Lag"].ToString();
                KampRekke[53].HomeTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[55].AwayTeam = raden["Lag"].ToString();
                KampRekke[55].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[57].AwayTeam = raden["Lag"].ToString();
                KampRekke[57].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[59].HomeTeam = raden["Lag"].ToString();
                KampRekke[59].HomeTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[61].HomeTeam = raden["Lag"].ToString();
                KampRekke[61].HomeTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[63].AwayTeam = raden["Lag"].ToString();
                KampRekke[63].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                KampRekke[65].AwayTeam = raden["Lag"].ToString();
                KampRekke[65].AwayTeamNumber = int.Parse(raden["Nr"].ToString());
                // Slot 66 takes team 12 as away side, while its home side came from team 11 above,
                // making it the one match between the two.
                KampRekke[66].AwayTeam = raden["Lag"].ToString();
                KampRekke[66].AwayTeamNumber = int.Parse(raden["Nr"].ToString());

                raden.Close();
            }

            System.Data.OleDb.OleDbCommand klaffen = klaff.CreateCommand();
            // Teams 1 to 10 follow, each filling one side of a pair of neighbouring slots: team k
            // goes into slots 44+2k and 45+2k. Its side is always the one left open by team 11 or
            // 12.
            klaffen.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 1.ToString();
            System.Data.OleDb.OleDbDataReader radene = klaffen.ExecuteReader(CommandBehavior.Default);

            if (radene.HasRows)
            {
                radene.Read();
                //Hjemmelag i kamprekka
                KampRekke[46].HomeTeam = radene["Lag"].ToString();
                // Slot 46 is now team 1 against team 11, and slot 47 team 1 against team 12.
                KampRekke[46].HomeTeamNumber = int.Parse(radene["Nr"].ToString());
                KampRekke[47].HomeTeam = radene["Lag"].ToString();
                KampRekke[47].HomeTeamNumber = int.Parse(radene["Nr"].ToString());

                radene.Close();
            }

            // seriekamper i omgang 2
            System.Data.OleDb.OleDbCommand d0 = klaff.CreateCommand();
            // Team 2 is at home in 48 and 49, against team 11 and team 12 respectively.
            d0.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 2.ToString();
            System.Data.OleDb.OleDbDataReader d1 = d0.ExecuteReader(CommandBehavior.Default);

            if (d1.HasRows)
            {
                d1.Read();
                KampRekke[48].HomeTeam = d1["Lag"].ToString();
                KampRekke[48].HomeTeamNumber = int.Parse(d1["Nr"].ToString());
                KampRekke[49].HomeTeam = d1["Lag"].ToString();
                KampRekke[49].HomeTeamNumber = int.Parse(d1["Nr"].ToString());

                d1.Close();
            }
            System.Data.OleDb.OleDbCommand d2 = klaff.CreateCommand();
            // Team 3 is away in 50 and 51, where teams 11 and 12 hold the home side.
            d2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 3.ToString();
            System.Data.OleDb.OleDbDataReader d3 = d2.ExecuteReader(CommandBehavior.Default);

            if (d3.HasRows)
            {
                d3.Read();
                KampRekke[50].AwayTeam = d3["Lag"].ToString();
                KampRekke[50].AwayTeamNumber = int.Parse(d3["Nr"].ToString());
                KampRekke[51].AwayTeam = d3["Lag"].ToString();
                KampRekke[51].AwayTeamNumber = int.Parse(d3["Nr"].ToString());

                d3.Close();
            }
            System.Data.OleDb.OleDbCommand d4 = klaff.CreateCommand();
            // Team 4 is away in 52 and 53, the mirror of team 3's pair.
            d4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 4.ToString();
            System.Data.OleDb.OleDbDataReader d5 = d4.ExecuteReader(CommandBehavior.Default);

            if (d5.HasRows)
            {
                d5.Read();
                KampRekke[52].AwayTeam = d5["Lag"].ToString();
                KampRekke[52].AwayTeamNumber = int.Parse(d5["Nr"].ToString());
                KampRekke[53].AwayTeam = d5["Lag"].ToString();
                KampRekke[53].AwayTeamNumber = int.Parse(d5["Nr"].ToString());

                d5.Close();
            }

            // seriekamper i omgang 3

            System.Data.OleDb.OleDbCommand d6 = klaff.CreateCommand();
            // Team 5 is at home in 54 and 55, so the home and away pattern repeats every four
            // slots from 46.
            d6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 5.ToString();
            System.Data.OleDb.OleDbDataReader d7 = d6.ExecuteReader(CommandBehavior.Default);

            if (d7.HasRows)
            {
                d7.Read();
                KampRekke[54].HomeTeam = d7["Lag"].ToString();
                KampRekke[54].HomeTeamNumber = int.Parse(d7["Nr"].ToString());
                KampRekke[55].HomeTeam = d7["Lag"].ToString();
                KampRekke[55].HomeTeamNumber = int.Parse(d7["Nr"].ToString());

                d7.Close();
            }
            System.Data.OleDb.OleDbCommand d8 = klaff.CreateCommand();
            // Team 6 is at home in 56 and 57.
            d8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 6.ToString();
            System.Data.OleDb.OleDbDataReader d9 = d8.ExecuteReader(CommandBehavior.Default);

            if (d9.HasRows)
            {
                d9.Read();
                KampRekke[56].HomeTeam = d9["Lag"].ToString();
                KampRekke[56].HomeTeamNumber = int.Parse(d9["Nr"].ToString());
                KampRekke[57].HomeTeam = d9["Lag"].ToString();
                KampRekke[57].HomeTeamNumber = int.Parse(d9["Nr"].ToString());

                d9.Close();
            }

            // seriekampen i omgang 4

            System.Data.OleDb.OleDbCommand da = klaff.CreateCommand();
            // Team 7 is away in 58 and 59.
            da.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 7.ToString();
            System.Data.OleDb.OleDbDataReader db = da.ExecuteReader(CommandBehavior.Default);

            if (db.HasRows)
            {
                db.Read();
                KampRekke[58].AwayTeam = db["Lag"].ToString();
                KampRekke[58].AwayTeamNumber = int.Parse(db["Nr"].ToString());
                KampRekke[59].AwayTeam = db["Lag"].ToString();
                KampRekke[59].AwayTeamNumber = int.Parse(db["Nr"].ToString());

                db.Close();
            }

            System.Data.OleDb.OleDbCommand dc = klaff.CreateCommand();
            // Team 8 is away in 60 and 61.
            dc.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 8.ToString();
            System.Data.OleDb.OleDbDataReader dd = dc.ExecuteReader(CommandBehavior.Default);
            if (dd.HasRows)
            {
                dd.Read();
                KampRekke[60].AwayTeam = dd["Lag"].ToString();
                KampRekke[60].AwayTeamNumber = int.Parse(dd["Nr"].ToString());
                KampRekke[61].AwayTeam = dd["Lag"].ToString();
                KampRekke[61].AwayTeamNumber = int.Parse(dd["Nr"].ToString());

                dd.Close();
            }

            // seriekampene i omgang 5


            System.Data.OleDb.OleDbCommand de = klaff.CreateCommand();
            // Team 9 is at home in 62 and 63.
            de.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 9.ToString();
            System.Data.OleDb.OleDbDataReader df = de.ExecuteReader(CommandBehavior.Default);
            if (df.HasRows)
            {
                df.Read();
                KampRekke[62].HomeTeam = df["Lag"].ToString();
                KampRekke[62].HomeTeamNumber = int.Parse(df["Nr"].ToString());
                KampRekke[63].HomeTeam = df["Lag"].ToString();
                KampRekke[63].HomeTeamNumber = int.Parse(df["Nr"].ToString());

                df.Close();
            }
            System.Data.OleDb.OleDbCommand dg = klaff.CreateCommand();
            // Team 10 is at home in 64 and 65; this completes the 20 slots from 46 to 65, one per
            // pairing of teams 1 to 10 with team 11 or 12.
            dg.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=" + 10.ToString();
            System.Data.OleDb.OleDbDataReader dh = dg.ExecuteReader(CommandBehavior.Default);
            if (dh.HasRows)
            {
                dh.Read();
                KampRekke[64].HomeTeam = dh["Lag"].ToString();
                KampRekke[64].HomeTeamNumber = int.Parse(dh["Nr"].ToString());
                KampRekke[65].HomeTeam = dh["Lag"].ToString();
                KampRekke[65].HomeTeamNumber = int.Parse(dh["Nr"].ToString());

                dh.Close();
            }

            // Every read is done at this point; the steps below touch only KampRekke in memory.
            klaff.Close();

            // Gives each slot its position as MatchNumber before the reordering, so every entry
            // carries the number of the slot it was read into.
            for (int b = 1; b <= 66; b++)
            {
                //Kampnr skrives inn i kampsystemet
                KampRekke[b].MatchNumber = b;
            }

            // Each group of three lines swaps two slots through KampRekke[99]. The swaps run in
            // order, and a slot may be swapped more than once, so the result depends on the exact
            // sequence. Reordering or deleting one swap changes where later swaps pick up their
            // entries.
            if (Antall_Baner == 2)
            {


                // With two courts only two exchanges are made: slot 43 with 45, then slot 65 with
                // 25.
                KampRekke[99] = KampRekke[43];
                KampRekke[43] = KampRekke[45];
                KampRekke[45] = KampRekke[99];

                KampRekke[99] = KampRekke[65];
                KampRekke[65] = KampRekke[25];
                KampRekke[25] = KampRekke[99];
            }
            else
            if (Antall_Baner == 3)
            {


                // Slot 46 is swapped twice. First 1 and 46 exchange, leaving slot 46 holding what
                // was in slot 1. Then 66 and 46 exchange, so slot 66 ends with slot 1's original
                // entry and slot 46 with slot 66's.
                KampRekke[99] = KampRekke[1];
                KampRekke[1] = KampRekke[46];
                KampRekke[46] = KampRekke[99];

                KampRekke[99] = KampRekke[5];
                KampRekke[5] = KampRekke[49];
                KampRekke[49] = KampRekke[99];

                KampRekke[99] = KampRekke[10];
                KampRekke[10] = KampRekke[48];
                KampRekke[48] = KampRekke[99];

                KampRekke[99] = KampRekke[7];
                KampRekke[7] = KampRekke[47];
                KampRekke[47] = KampRekke[99];

                KampRekke[99] = KampRekke[16];
                KampRekke[16] = KampRekke[51];
                KampRekke[51] = KampRekke[99];

                KampRekke[99] = KampRekke[66];
                KampRekke[66] = KampRekke[46];
                KampRekke[46] = KampRekke[99];

                KampRekke[99] = KampRekke[49];
                KampRekke[49] = KampRekke[52];
                KampRekke[52] = KampRekke[99];

                // Slot 50 passes through three swaps, with 40, then 63, then 14. Traced: slot 40
                // gets original 50, slot 63 gets original 40, slot 14 gets original 63, and slot
                // 50 ends with original 14.
                KampRekke[99] = KampRekke[40];
                KampRekke[40] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[30];
                KampRekke[30] = KampRekke[65];
                KampRekke[65] = KampRekke[99];

                KampRekke[99] = KampRekke[37];
                KampRekke[37] = KampRekke[61];
                KampRekke[61] = KampRekke[99];

                KampRekke[99] = KampRekke[23];
                KampRekke[23] = KampRekke[55];
                KampRekke[55] = KampRekke[99];

                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[51];
                KampRekke[51] = KampRekke[99];

                KampRekke[99] = KampRekke[38];
                KampRekke[38] = KampRekke[58];
                KampRekke[58] = KampRekke[99];

                KampRekke[99] = KampRekke[63];
                KampRekke[63] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[14];
                KampRekke[14] = KampRekke[50];
                KampRekke[50] = KampRekke[99];
            }
            else
                if (Antall_Baner == 4)
            {


                // The four-court sequence revisits slots 14, 18, 33, 37, 45, 48, 50, 57 and 58
                // several times. Each later swap works on whatever an earlier one left there, not
                // on the values as first read.
                KampRekke[99] = KampRekke[3];
                KampRekke[3] = KampRekke[48];
                KampRekke[48] = KampRekke[99];

                KampRekke[99] = KampRekke[5];
                KampRekke[5] = KampRekke[51];
                KampRekke[51] = KampRekke[99];

                KampRekke[99] = KampRekke[14];
                // Example of the chaining: after this exchange slot 45 holds slot 14's original
                // entry. The later swap of 45 with 9 moves that entry on to slot 9, and the swap
                // of 9 with 63 then moves it to slot 63.
                KampRekke[14] = KampRekke[45];
                KampRekke[45] = KampRekke[99];

                KampRekke[99] = KampRekke[11];
                KampRekke[11] = KampRekke[54];
                KampRekke[54] = KampRekke[99];

                KampRekke[99] = KampRekke[24];
                KampRekke[24] = KampRekke[55];
                KampRekke[55] = KampRekke[99];

                KampRekke[99] = KampRekke[18];
                KampRekke[18] = KampRekke[47];
                KampRekke[47] = KampRekke[99];

                KampRekke[99] = KampRekke[30];
                KampRekke[30] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[37];
                KampRekke[37] = KampRekke[58];
                KampRekke[58] = KampRekke[99];

                KampRekke[99] = KampRekke[64];
                KampRekke[64] = KampRekke[17];
                KampRekke[17] = KampRekke[99];

                KampRekke[99] = KampRekke[45];
                KampRekke[45] = KampRekke[9];
                KampRekke[9] = KampRekke[99];

                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[33];
                KampRekke[33] = KampRekke[99];

                KampRekke[99] = KampRekke[9];
                KampRekke[9] = KampRekke[63];
                KampRekke[63] = KampRekke[99];

                KampRekke[99] = KampRekke[66];
                KampRekke[66] = KampRekke[13];
                KampRekke[13] = KampRekke[99];

                KampRekke[99] = KampRekke[21];
                KampRekke[21] = KampRekke[62];
                KampRekke[62] = KampRekke[99];

                KampRekke[99] = KampRekke[34];
                KampRekke[34] = KampRekke[58];
                KampRekke[58] = KampRekke[99];

                KampRekke[99] = KampRekke[22];
                KampRekke[22] = KampRekke[14];
                KampRekke[14] = KampRekke[99];

                KampRekke[99] = KampRekke[33];
                KampRekke[33] = KampRekke[38];
                KampRekke[38] = KampRekke[99];

                KampRekke[99] = KampRekke[18];
                KampRekke[18] = KampRekke[48];
                KampRekke[48] = KampRekke[99];

                KampRekke[99] = KampRekke[37];
                KampRekke[37] = KampRekke[52];
                KampRekke[52] = KampRekke[99];

                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[48];
                KampRekke[48] = KampRekke[20];
                KampRekke[20] = KampRekke[99];

                KampRekke[99] = KampRekke[58];
                KampRekke[58] = KampRekke[14];
                KampRekke[14] = KampRekke[99];
            }
            else
                    if (Antall_Baner == 5)
            {


                // Five courts: slot 2 first exchanges with 6 and later with 51. So slot 51 ends
                // holding slot 6's original entry, and slot 2 holds slot 51's.
                KampRekke[99] = KampRekke[2];
                KampRekke[2] = KampRekke[6];
                KampRekke[6] = KampRekke[99];

                KampRekke[99] = KampRekke[11];
                KampRekke[11] = KampRekke[66];
                KampRekke[66] = KampRekke[99];

                KampRekke[99] = KampRekke[62];
                KampRekke[62] = KampRekke[5];
                KampRekke[5] = KampRekke[99];

                KampRekke[99] = KampRekke[20];
                KampRekke[20] = KampRekke[63];
                KampRekke[63] = KampRekke[99];

                KampRekke[99] = KampRekke[46];
                KampRekke[46] = KampRekke[25];
                KampRekke[25] = KampRekke[99];

                KampRekke[99] = KampRekke[51];
                KampRekke[51] = KampRekke[2];
                KampRekke[2] = KampRekke[99];

                KampRekke[99] = KampRekke[22];
                KampRekke[22] = KampRekke[53];
                KampRekke[53] = KampRekke[99];

                KampRekke[99] = KampRekke[17];
                KampRekke[17] = KampRekke[55];
                KampRekke[55] = KampRekke[99];

                KampRekke[99] = KampRekke[30];
                KampRekke[30] = KampRekke[58];
                KampRekke[58] = KampRekke[99];

                KampRekke[99] = KampRekke[20];
                KampRekke[20] = KampRekke[34];
                KampRekke[34] = KampRekke[99];

                // Slot 7 is swapped with 65 and then with 52. Slot 65 gets original 7, slot 52
                // gets original 65, and slot 7 ends with original 52.
                KampRekke[99] = KampRekke[65];
                KampRekke[65] = KampRekke[7];
                KampRekke[7] = KampRekke[99];

                KampRekke[99] = KampRekke[52];
                KampRekke[52] = KampRekke[7];
                KampRekke[7] = KampRekke[99];

                KampRekke[99] = KampRekke[21];
                KampRekke[21] = KampRekke[8];
                KampRekke[8] = KampRekke[99];

                KampRekke[99] = KampRekke[36];
                KampRekke[36] = KampRekke[48];
                KampRekke[48] = KampRekke[99];

                KampRekke[99] = KampRekke[30];
                KampRekke[30] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[36];
                KampRekke[36] = KampRekke[49];
                KampRekke[49] = KampRekke[99];

                KampRekke[99] = KampRekke[49];
                KampRekke[49] = KampRekke[19];
                KampRekke[19] = KampRekke[99];

                KampRekke[99] = KampRekke[66];
                KampRekke[66] = KampRekke[15];
                KampRekke[15] = KampRekke[99];

                KampRekke[99] = KampRekke[56];
                KampRekke[56] = KampRekke[22];
                KampRekke[22] = KampRekke[99];

                KampRekke[99] = KampRekke[59];
                KampRekke[59] = KampRekke[53];
                KampRekke[53] = KampRekke[99];

                KampRekke[99] = KampRekke[14];
                KampRekke[14] = KampRekke[63];
                KampRekke[63] = KampRekke[99];
            }
            else
                        if (Antall_Baner == 6)
            {


                // Six courts: this sequence also chains through slots such as 22, 28, 30, 41, 47,
                // 49, 53, 55 and 58. For instance slot 47 is exchanged with 22, then 24, then 30,
                // which leaves slot 24 holding slot 22's original entry.
                KampRekke[99] = KampRekke[6];
                KampRekke[6] = KampRekke[66];
                KampRekke[66] = KampRekke[99];

                KampRekke[99] = KampRekke[1];
                KampRekke[1] = KampRekke[41];
                KampRekke[41] = KampRekke[99];

                KampRekke[99] = KampRekke[7];
                KampRekke[7] = KampRekke[52];
                KampRekke[52] = KampRekke[99];

                KampRekke[99] = KampRekke[8];
                KampRekke[8] = KampRekke[63];
                KampRekke[63] = KampRekke[99];

                KampRekke[99] = KampRekke[13];
                KampRekke[13] = KampRekke[62];
                KampRekke[62] = KampRekke[99];

                KampRekke[99] = KampRekke[14];
                KampRekke[14] = KampRekke[53];
                KampRekke[53] = KampRekke[99];

                KampRekke[99] = KampRekke[22];
                KampRekke[22] = KampRekke[47];
                KampRekke[47] = KampRekke[99];

                KampRekke[99] = KampRekke[55];
                KampRekke[55] = KampRekke[21];
                KampRekke[21] = KampRekke[99];

                KampRekke[99] = KampRekke[58];
                KampRekke[58] = KampRekke[29];
                KampRekke[29] = KampRekke[99];

                KampRekke[99] = KampRekke[61];
                KampRekke[61] = KampRekke[30];
                KampRekke[30] = KampRekke[99];

                // This swap fills slot 28 with slot 64's entry before the next swap, of 22 with
                // 28, uses it. Traced, slot 22 ends with original 64 and slot 28 with original 47.
                KampRekke[99] = KampRekke[64];
                KampRekke[64] = KampRekke[28];
                KampRekke[28] = KampRekke[99];

                KampRekke[99] = KampRekke[22];
                KampRekke[22] = KampRekke[28];
                KampRekke[28] = KampRekke[99];

                KampRekke[99] = KampRekke[47];
                KampRekke[47] = KampRekke[24];
                KampRekke[24] = KampRekke[99];

                KampRekke[99] = KampRekke[47];
                KampRekke[47] = KampRekke[30];
                KampRekke[30] = KampRekke[99];

                KampRekke[99] = KampRekke[57];
                KampRekke[57] = KampRekke[32];
                KampRekke[32] = KampRekke[99];

                KampRekke[99] = KampRekke[54];
                KampRekke[54] = KampRekke[31];
                KampRekke[31] = KampRekke[99];

                KampRekke[99] = KampRekke[60];
                KampRekke[60] = KampRekke[42];
                KampRekke[42] = KampRekke[99];

                KampRekke[99] = KampRekke[49];
                KampRekke[49] = KampRekke[41];
                KampRekke[41] = KampRekke[99];

                KampRekke[99] = KampRekke[53];
                KampRekke[53] = KampRekke[46];
                KampRekke[46] = KampRekke[99];

                KampRekke[99] = KampRekke[55];
                KampRekke[55] = KampRekke[50];
                KampRekke[50] = KampRekke[99];

                KampRekke[99] = KampRekke[58];
                KampRekke[58] = KampRekke[49];
                KampRekke[49] = KampRekke[99];
            }
            else
            {
                // Any other Antall_Baner value only shows this message. No swaps are made, but the
                // numbering and Kamp_rekke_X below still run on the list as read.
                MessageBox.Show("Kun kampoppsett med 2, 3, 4, 5, 6 baner er mulig for 12 lag i puljen");
            }

            // The swaps move whole entries together with the MatchNumber set before, so numbering
            // again makes each slot's MatchNumber equal its new position. If slot 1 now holds what
            // was read into slot 46, it is numbered 1 from here on.
            for (int b = 1; b <= 66; b++)
            {
                //Kampnr skrives inn i kampsystemet
                KampRekke[b].MatchNumber = b;
            }
            // Kamp_rekke_X runs only after the final order and numbering are in place, and it
            // works on the KampRekke list as left here.
            Kamp_rekke_X();
            // The connection was already closed once all reads were done; calling Close on a
            // closed OleDbConnection does nothing and raises no error.
            klaff.Close();
        }
    }
}
