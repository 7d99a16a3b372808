/*
 * Fills one fixed run of the shared KampRekke array with 48 matches for a pool of 20 seeds. Slots
 * 97 to 124 are on day 3 and slots 125 to 144 on day 4. Each match runs two single-row queries
 * against SerieTabell, filtered by the form's Pulje and a seed number written into the SQL. The
 * team name (Lag) and seed (Nr) from those rows go into the home and away fields of the current
 * slot. The block then sets the day and a field number, with the matching field name from
 * Første_Bane to Fjerde_Bane, and k moves to the next slot. The fixture exists only as the order
 * of the blocks and their literal seed numbers, so a match's slot depends purely on its position
 * in the method.
 */
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the second-weekend matches of a 20-team pool into KampRekke slots 97 to 144, 48
        /// matches in all. Each slot gets its home team, away team, day and field. Home and away
        /// teams are looked up by seed number (Nr) in SerieTabell for the current Pulje, so the
        /// pool's table must hold seeds 1 to 20 before this runs.
        /// </summary>
        public void Kamp_Rekke20D()
        {
            // A single connection serves all 96 lookups and is closed only at the end. An
            // exception anywhere in between leaves it open, because nothing here catches or
            // disposes it.
            var conn = new System.Data.OleDb.OleDbConnection(Connectionstring);
            // The connection has to be open before any command runs, because ExecuteReader needs
            // an open connection. If opening fails, the exception leaves the method before any
            // slot is touched.
            conn.Open();

            // 97 is the first slot of this block. Slots 0 to 96 are left untouched here. The 48
            // increments below end with k at 145, so KampRekke must have at least 145 elements, or
            // the last writes throw IndexOutOfRangeException.
            int k = 97;

            // CreateCommand binds the command to conn, so every lookup below goes through this one
            // open connection. No command is reused. Each match builds two new ones, so the names
            // run from cmd up to cmd96, and each reader pairs with the command of the same number.
            var cmd = conn.CreateCommand();
            // OLE DB binds parameters by position, not by name, so the "@Pulje" name is ignored
            // and the value fills the single "?". The seed number is part of the SQL text, so each
            // query reads one fixed seed.
            cmd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            // Pulje is read on every lookup. Changing it while this method runs would mix teams
            // from two pools.
            cmd.Parameters.AddWithValue("@Pulje", Pulje);
            // A failure here leaves every slot unchanged. A failure at any later lookup leaves the
            // slots before it already filled and the rest as they were. Nothing here undoes the
            // earlier writes, so a partly written block stays in KampRekke.
            var rdr = cmd.ExecuteReader();
            // The return value of Read is not checked. If the pool has no row for this seed, the
            // column access below throws InvalidOperationException instead of leaving the slot
            // blank.
            rdr.Read();
            // Only the first matching row is used. If a seed appears twice in the pool, any later
            // row is ignored.
            KampRekke[k].HomeTeam = rdr["Lag"].ToString();
            // Nr holds the seed that was queried, here 9. int.Parse throws if the column value is
            // not a plain integer string.
            KampRekke[k].HomeTeamNumber = int.Parse(rdr["Nr"].ToString());

            // The away lookup repeats the home lookup with a second command and reader, here for
            // seed 4, so slot 97 pairs seed 9 at home with seed 4 away. If this second lookup
            // fails, slot 97 keeps the new home team next to whatever away team it held before.
            var cmd2 = conn.CreateCommand();
            cmd2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd2.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr2 = cmd2.ExecuteReader();
            rdr2.Read();
            KampRekke[k].AwayTeam = rdr2["Lag"].ToString();
            // AwayTeamNumber is parsed from the row's Nr column rather than copied from the
            // literal in the SQL. It therefore agrees with the queried seed only as long as the
            // table stores that seed in a form int.Parse reads as the same number.
            KampRekke[k].AwayTeamNumber = int.Parse(rdr2["Nr"].ToString());
            // Dag 3 and 4 are the two days of this weekend. The first 28 matches (slots 97 to
            // 124) are on day 3.
            KampRekke[k].Dag = 3;
            // BaneNr and BaneNavn must agree: 1 with Første_Bane, 2 with Andre_Bane, 3 with
            // Tredje_Bane and 4 with Fjerde_Bane. Each block sets both fields, so changing a field
            // means editing both lines.
            KampRekke[k].BaneNr = 3;
            // Slots 97 to 124 fall into seven groups of four: 97 to 100, 101 to 104, and so on up
            // to 121 to 124. Each group uses fields 3, 4, 1 and 2 exactly once, in that order, so
            // every field gets seven matches on day 3.
            KampRekke[k].BaneNavn = Tredje_Bane;
            // k advances once per match, after both teams and the schedule fields are set. Each
            // match therefore fills exactly one slot.
            k++;

            // Slot 98 puts seed 7 at home against seed 19. No seed appears twice inside any group
            // of four slots on either day. Moving a block across a group boundary can put one team
            // on two fields of the same group.
            var cmd3 = conn.CreateCommand();
            cmd3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd3.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr3 = cmd3.ExecuteReader();
            rdr3.Read();
            KampRekke[k].HomeTeam = rdr3["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr3["Nr"].ToString());

            var cmd4 = conn.CreateCommand();
            cmd4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            cmd4.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr4 = cmd4.ExecuteReader();
            rdr4.Read();
            KampRekke[k].AwayTeam = rdr4["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr4["Nr"].ToString());
            // On day 3 the fields run in the repeating order 3, 4, 1, 2, starting with the first
            // match.
            KampRekke[k].Dag = 3;
            // For a day-3 slot s the field number equals ((s - 97 + 2) mod 4) + 1. For slot 98
            // that gives (3 mod 4) + 1 = 4, which matches the value set here. BaneNr is still
            // written out in every block, not computed from k.
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            // Each block repeats the same pattern: home lookup, away lookup, then day, field
            // number and field name. Moving a block changes which slot, and so which place in the
            // fixture order, that match takes.
            k++;

            // Slot 99 uses field 1 because the day-3 cycle wraps after field 4. Here seed 5 is at
            // home and seed 12 away.
            var cmd5 = conn.CreateCommand();
            cmd5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd5.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr5 = cmd5.ExecuteReader();
            rdr5.Read();
            KampRekke[k].HomeTeam = rdr5["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr5["Nr"].ToString());

            var cmd6 = conn.CreateCommand();
            cmd6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd6.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr6 = cmd6.ExecuteReader();
            rdr6.Read();
            KampRekke[k].AwayTeam = rdr6["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr6["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            // Field 1 gets every day-3 slot where (s - 97) mod 4 equals 2. Those are slots 99,
            // 103, 107, 111, 115, 119 and 123, seven matches in all.
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 100 closes the first group, so seeds 9, 4, 7, 19, 5, 12, 3 and 17 have each
            // played exactly once in slots 97 to 100. The other twelve seeds have not appeared
            // yet.
            var cmd7 = conn.CreateCommand();
            cmd7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd7.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr7 = cmd7.ExecuteReader();
            rdr7.Read();
            KampRekke[k].HomeTeam = rdr7["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr7["Nr"].ToString());

            var cmd8 = conn.CreateCommand();
            cmd8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd8.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr8 = cmd8.ExecuteReader();
            rdr8.Read();
            KampRekke[k].AwayTeam = rdr8["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr8["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 101 opens the second group and brings seed 9 back at home, one group after its
            // first match in slot 97. Seeds repeat between groups throughout this method. Repeats
            // occur only across groups, never inside one.
            var cmd9 = conn.CreateCommand();
            cmd9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd9.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr9 = cmd9.ExecuteReader();
            rdr9.Read();
            KampRekke[k].HomeTeam = rdr9["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr9["Nr"].ToString());

            var cmd10 = conn.CreateCommand();
            cmd10.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd10.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr10 = cmd10.ExecuteReader();
            rdr10.Read();
            KampRekke[k].AwayTeam = rdr10["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr10["Nr"].ToString());
            KampRekke[k].Dag = 3;
            // For slot 101 the field works out as ((101 - 97 + 2) mod 4) + 1 = 3. The cycle
            // therefore starts again at field 3 at the head of each day-3 group.
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 102 brings in seeds 18 and 16 for the first time, with 18 at home on field 4.
            var cmd11 = conn.CreateCommand();
            cmd11.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd11.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr11 = cmd11.ExecuteReader();
            rdr11.Read();
            KampRekke[k].HomeTeam = rdr11["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr11["Nr"].ToString());

            var cmd12 = conn.CreateCommand();
            cmd12.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd12.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr12 = cmd12.ExecuteReader();
            rdr12.Read();
            KampRekke[k].AwayTeam = rdr12["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr12["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 103 puts seed 13 at home against seed 5. Seed 5 was at home four slots earlier
            // in slot 99, and both of its matches so far are on field 1.
            var cmd13 = conn.CreateCommand();
            cmd13.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd13.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr13 = cmd13.ExecuteReader();
            rdr13.Read();
            KampRekke[k].HomeTeam = rdr13["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr13["Nr"].ToString());

            var cmd14 = conn.CreateCommand();
            cmd14.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd14.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr14 = cmd14.ExecuteReader();
            rdr14.Read();
            KampRekke[k].AwayTeam = rdr14["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr14["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 104 is seed 17 against seed 6. Seed 17 was away in slot 100 and is at home
            // here, and both slots use field 2 because they are four slots apart.
            var cmd15 = conn.CreateCommand();
            cmd15.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd15.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr15 = cmd15.ExecuteReader();
            rdr15.Read();
            KampRekke[k].HomeTeam = rdr15["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr15["Nr"].ToString());

            var cmd16 = conn.CreateCommand();
            cmd16.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd16.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr16 = cmd16.ExecuteReader();
            rdr16.Read();
            KampRekke[k].AwayTeam = rdr16["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr16["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 105 opens the third group. Seed 2, away in slot 101, is now at home against
            // seed 13, which last played in slot 103 in the group before.
            var cmd17 = conn.CreateCommand();
            cmd17.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd17.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr17 = cmd17.ExecuteReader();
            rdr17.Read();
            KampRekke[k].HomeTeam = rdr17["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr17["Nr"].ToString());

            var cmd18 = conn.CreateCommand();
            cmd18.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd18.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr18 = cmd18.ExecuteReader();
            rdr18.Read();
            KampRekke[k].AwayTeam = rdr18["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr18["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 106 is seed 8's first match. It is also the first of seed 14's four day-3
            // matches, in slots 106, 110, 114 and 117, and seed 14 is the away team in each of
            // them.
            var cmd19 = conn.CreateCommand();
            cmd19.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd19.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr19 = cmd19.ExecuteReader();
            rdr19.Read();
            KampRekke[k].HomeTeam = rdr19["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr19["Nr"].ToString());

            var cmd20 = conn.CreateCommand();
            cmd20.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd20.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr20 = cmd20.ExecuteReader();
            rdr20.Read();
            KampRekke[k].AwayTeam = rdr20["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr20["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 107 is seed 18's second home match after slot 102. Seed 18 is at home in all
            // three of its day-3 matches, in slots 102, 107 and 110.
            var cmd21 = conn.CreateCommand();
            cmd21.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd21.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr21 = cmd21.ExecuteReader();
            rdr21.Read();
            KampRekke[k].HomeTeam = rdr21["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr21["Nr"].ToString());

            var cmd22 = conn.CreateCommand();
            cmd22.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd22.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr22 = cmd22.ExecuteReader();
            rdr22.Read();
            KampRekke[k].AwayTeam = rdr22["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr22["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 108 closes the third group with seed 19 at home against seed 10 on field 2. It
            // is seed 19's second day-3 match, after slot 98.
            var cmd23 = conn.CreateCommand();
            cmd23.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            cmd23.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr23 = cmd23.ExecuteReader();
            rdr23.Read();
            KampRekke[k].HomeTeam = rdr23["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr23["Nr"].ToString());

            var cmd24 = conn.CreateCommand();
            cmd24.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd24.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr24 = cmd24.ExecuteReader();
            rdr24.Read();
            KampRekke[k].AwayTeam = rdr24["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr24["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 109 opens the fourth group and pairs seeds 10 and 11, which played in slots 108
            // and 107. After this match each of them has two day-3 matches, and neither appears
            // again on that day.
            var cmd25 = conn.CreateCommand();
            cmd25.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd25.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr25 = cmd25.ExecuteReader();
            rdr25.Read();
            KampRekke[k].HomeTeam = rdr25["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr25["Nr"].ToString());

            var cmd26 = conn.CreateCommand();
            cmd26.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd26.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr26 = cmd26.ExecuteReader();
            rdr26.Read();
            KampRekke[k].AwayTeam = rdr26["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr26["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 110 is seed 18's last day-3 match and seed 14's second, again with 14 away and
            // again on field 4. Field 4 takes every day-3 slot where (s - 97) mod 4 equals 1.
            var cmd27 = conn.CreateCommand();
            cmd27.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd27.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr27 = cmd27.ExecuteReader();
            rdr27.Read();
            KampRekke[k].HomeTeam = rdr27["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr27["Nr"].ToString());

            var cmd28 = conn.CreateCommand();
            cmd28.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd28.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr28 = cmd28.ExecuteReader();
            rdr28.Read();
            KampRekke[k].AwayTeam = rdr28["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr28["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 111 is seed 15's first match. Seed 15 plays three more times on day 3, in slots
            // 115, 120 and 122, which makes four day-3 matches in all.
            var cmd29 = conn.CreateCommand();
            cmd29.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd29.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr29 = cmd29.ExecuteReader();
            rdr29.Read();
            KampRekke[k].HomeTeam = rdr29["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr29["Nr"].ToString());

            var cmd30 = conn.CreateCommand();
            cmd30.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd30.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr30 = cmd30.ExecuteReader();
            rdr30.Read();
            KampRekke[k].AwayTeam = rdr30["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr30["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 112 is seed 19's third day-3 match, after slots 98 and 108. Seed 19 plays five
            // times on day 3, in slots 98, 108, 112, 116 and 121, and has no match on day 4.
            var cmd31 = conn.CreateCommand();
            cmd31.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            cmd31.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr31 = cmd31.ExecuteReader();
            rdr31.Read();
            KampRekke[k].HomeTeam = rdr31["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr31["Nr"].ToString());

            var cmd32 = conn.CreateCommand();
            cmd32.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd32.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr32 = cmd32.ExecuteReader();
            rdr32.Read();
            KampRekke[k].AwayTeam = rdr32["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr32["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 113 opens the fifth group. Seed 16 is at home here after being away in slot
            // 102, and seed 6 is away for the second time after slot 104.
            var cmd33 = conn.CreateCommand();
            cmd33.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd33.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr33 = cmd33.ExecuteReader();
            rdr33.Read();
            KampRekke[k].HomeTeam = rdr33["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr33["Nr"].ToString());

            var cmd34 = conn.CreateCommand();
            cmd34.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd34.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr34 = cmd34.ExecuteReader();
            rdr34.Read();
            KampRekke[k].AwayTeam = rdr34["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr34["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Seed 3 is away in slot 112 and at home here in slot 114, two slots later but in the
            // next group. The no-repeat rule inside a group still holds.
            var cmd35 = conn.CreateCommand();
            cmd35.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd35.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr35 = cmd35.ExecuteReader();
            rdr35.Read();
            KampRekke[k].HomeTeam = rdr35["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr35["Nr"].ToString());

            var cmd36 = conn.CreateCommand();
            cmd36.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd36.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr36 = cmd36.ExecuteReader();
            rdr36.Read();
            KampRekke[k].AwayTeam = rdr36["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr36["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 115 is seed 15 at home against seed 2 on field 1. It is seed 2's third day-3
            // match, after slots 101 and 105.
            var cmd37 = conn.CreateCommand();
            cmd37.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd37.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr37 = cmd37.ExecuteReader();
            rdr37.Read();
            KampRekke[k].HomeTeam = rdr37["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr37["Nr"].ToString());

            var cmd38 = conn.CreateCommand();
            cmd38.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd38.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr38 = cmd38.ExecuteReader();
            rdr38.Read();
            KampRekke[k].AwayTeam = rdr38["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr38["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 116 closes the fifth group. Seed 17 plays its third day-3 match here and seed
            // 19 its fourth, with 19 away after being at home in slots 108 and 112.
            var cmd39 = conn.CreateCommand();
            cmd39.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd39.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr39 = cmd39.ExecuteReader();
            rdr39.Read();
            KampRekke[k].HomeTeam = rdr39["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr39["Nr"].ToString());

            var cmd40 = conn.CreateCommand();
            cmd40.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            cmd40.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr40 = cmd40.ExecuteReader();
            rdr40.Read();
            KampRekke[k].AwayTeam = rdr40["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr40["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 117 brings seed 4 back twenty slots after slot 97. Seed 4's day-3 matches are
            // slots 97, 117 and 123, and here it is at home against seed 14 on field 3.
            var cmd41 = conn.CreateCommand();
            cmd41.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd41.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr41 = cmd41.ExecuteReader();
            rdr41.Read();
            KampRekke[k].HomeTeam = rdr41["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr41["Nr"].ToString());

            var cmd42 = conn.CreateCommand();
            cmd42.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd42.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr42 = cmd42.ExecuteReader();
            rdr42.Read();
            KampRekke[k].AwayTeam = rdr42["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr42["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 118 is seed 6 at home against seed 8, the second day-3 match for each. Seed 6
            // was away in slots 104 and 113 before this.
            var cmd43 = conn.CreateCommand();
            cmd43.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd43.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr43 = cmd43.ExecuteReader();
            rdr43.Read();
            KampRekke[k].HomeTeam = rdr43["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr43["Nr"].ToString());

            var cmd44 = conn.CreateCommand();
            cmd44.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd44.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr44 = cmd44.ExecuteReader();
            rdr44.Read();
            KampRekke[k].AwayTeam = rdr44["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr44["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Seed 9 was at home in slots 97 and 101 and is away for the first time here in slot
            // 119. Slot 119 is also seed 9's last day-3 match.
            var cmd45 = conn.CreateCommand();
            cmd45.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd45.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr45 = cmd45.ExecuteReader();
            rdr45.Read();
            KampRekke[k].HomeTeam = rdr45["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr45["Nr"].ToString());

            var cmd46 = conn.CreateCommand();
            cmd46.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd46.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr46 = cmd46.ExecuteReader();
            rdr46.Read();
            KampRekke[k].AwayTeam = rdr46["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr46["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 120 closes the sixth group with seed 12's second match after slot 99, at home
            // against seed 15 on field 2.
            var cmd47 = conn.CreateCommand();
            cmd47.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd47.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr47 = cmd47.ExecuteReader();
            rdr47.Read();
            KampRekke[k].HomeTeam = rdr47["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr47["Nr"].ToString());

            var cmd48 = conn.CreateCommand();
            cmd48.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd48.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr48 = cmd48.ExecuteReader();
            rdr48.Read();
            KampRekke[k].AwayTeam = rdr48["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr48["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 121 opens the last day-3 group, slots 121 to 124. Seed 19 plays its fifth and
            // last day-3 match here against seed 2, whose fourth day-3 match this is.
            var cmd49 = conn.CreateCommand();
            cmd49.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            cmd49.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr49 = cmd49.ExecuteReader();
            rdr49.Read();
            KampRekke[k].HomeTeam = rdr49["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr49["Nr"].ToString());

            var cmd50 = conn.CreateCommand();
            cmd50.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd50.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr50 = cmd50.ExecuteReader();
            rdr50.Read();
            KampRekke[k].AwayTeam = rdr50["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr50["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Seeds 5 and 15 both reach their fourth day-3 match in slot 122, on field 4. Seed 5
            // is at home here, as in slots 99 and 119.
            var cmd51 = conn.CreateCommand();
            cmd51.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd51.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr51 = cmd51.ExecuteReader();
            rdr51.Read();
            KampRekke[k].HomeTeam = rdr51["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr51["Nr"].ToString());

            var cmd52 = conn.CreateCommand();
            cmd52.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd52.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr52 = cmd52.ExecuteReader();
            rdr52.Read();
            KampRekke[k].AwayTeam = rdr52["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr52["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 123 is seed 7's first match since slot 98. Seed 4 plays its third and last
            // day-3 match here, away on field 1.
            var cmd53 = conn.CreateCommand();
            cmd53.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd53.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr53 = cmd53.ExecuteReader();
            rdr53.Read();
            KampRekke[k].HomeTeam = rdr53["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr53["Nr"].ToString());

            var cmd54 = conn.CreateCommand();
            cmd54.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd54.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr54 = cmd54.ExecuteReader();
            rdr54.Read();
            KampRekke[k].AwayTeam = rdr54["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr54["Nr"].ToString());
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 124 is the last day-3 slot and seed 1's only match on day 3. Seed 1 plays three
            // more times on day 4, in slots 130, 137 and 144.
            var cmd55 = conn.CreateCommand();
            cmd55.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd55.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr55 = cmd55.ExecuteReader();
            rdr55.Read();
            KampRekke[k].HomeTeam = rdr55["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr55["Nr"].ToString());

            var cmd56 = conn.CreateCommand();
            cmd56.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd56.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr56 = cmd56.ExecuteReader();
            rdr56.Read();
            KampRekke[k].AwayTeam = rdr56["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr56["Nr"].ToString());
            // The day is set inside each block, not derived from k. Inserting or removing a day-3
            // block shifts every later match by one slot, but the change to day 4 still happens at
            // the same block, not at slot 125.
            KampRekke[k].Dag = 3;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 125 opens day 4 with seed 11, which last played in slot 109. Seed 3 plays its
            // first day-4 match here as the away team.
            var cmd57 = conn.CreateCommand();
            cmd57.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd57.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr57 = cmd57.ExecuteReader();
            rdr57.Read();
            KampRekke[k].HomeTeam = rdr57["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr57["Nr"].ToString());

            var cmd58 = conn.CreateCommand();
            cmd58.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd58.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr58 = cmd58.ExecuteReader();
            rdr58.Read();
            KampRekke[k].AwayTeam = rdr58["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr58["Nr"].ToString());
            // From here on the matches are on day 4. This is the 29th match, slot 125, and it
            // starts the last 20 matches, slots 125 to 144.
            KampRekke[k].Dag = 4;
            // On day 4 the field order restarts at 1 and runs 1, 2, 3, 4.
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // For a day-4 slot s the field is ((s - 125) mod 4) + 1. Slot 126 gives (1 mod 4) + 1
            // = 2, as set below, and every field gets five of the twenty day-4 matches.
            var cmd59 = conn.CreateCommand();
            cmd59.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd59.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr59 = cmd59.ExecuteReader();
            rdr59.Read();
            KampRekke[k].HomeTeam = rdr59["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr59["Nr"].ToString());

            var cmd60 = conn.CreateCommand();
            cmd60.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd60.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr60 = cmd60.ExecuteReader();
            rdr60.Read();
            KampRekke[k].AwayTeam = rdr60["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr60["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 127 is seed 15's only day-4 match, against seed 20. It is also seed 20's first
            // appearance anywhere in this block.
            var cmd61 = conn.CreateCommand();
            cmd61.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            cmd61.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr61 = cmd61.ExecuteReader();
            rdr61.Read();
            KampRekke[k].HomeTeam = rdr61["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr61["Nr"].ToString());

            var cmd62 = conn.CreateCommand();
            cmd62.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            cmd62.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr62 = cmd62.ExecuteReader();
            rdr62.Read();
            // Seed 20 appears only on day 4 in this block, here and twice as the home team below.
            KampRekke[k].AwayTeam = rdr62["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr62["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 128 closes the first day-4 group, slots 125 to 128. Seeds 11, 3, 10, 8, 15, 20,
            // 4 and 6 each play exactly once in that group.
            var cmd63 = conn.CreateCommand();
            cmd63.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd63.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr63 = cmd63.ExecuteReader();
            rdr63.Read();
            KampRekke[k].HomeTeam = rdr63["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr63["Nr"].ToString());

            var cmd64 = conn.CreateCommand();
            cmd64.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd64.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr64 = cmd64.ExecuteReader();
            rdr64.Read();
            KampRekke[k].AwayTeam = rdr64["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr64["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 129 is the first of seed 13's three day-4 matches. They fall in slots 129, 134
            // and 139, five slots apart each time.
            var cmd65 = conn.CreateCommand();
            cmd65.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd65.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr65 = cmd65.ExecuteReader();
            rdr65.Read();
            KampRekke[k].HomeTeam = rdr65["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr65["Nr"].ToString());

            var cmd66 = conn.CreateCommand();
            cmd66.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd66.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr66 = cmd66.ExecuteReader();
            rdr66.Read();
            KampRekke[k].AwayTeam = rdr66["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr66["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 130 starts seed 7's run of four day-4 matches, in slots 130, 136, 138 and 143.
            // No other seed plays more than three times on day 4.
            var cmd67 = conn.CreateCommand();
            cmd67.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd67.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr67 = cmd67.ExecuteReader();
            rdr67.Read();
            KampRekke[k].HomeTeam = rdr67["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr67["Nr"].ToString());

            var cmd68 = conn.CreateCommand();
            cmd68.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd68.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr68 = cmd68.ExecuteReader();
            rdr68.Read();
            KampRekke[k].AwayTeam = rdr68["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr68["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 131 is seed 14's only day-4 match. Seed 14 is again the away team, as in all
            // four of its day-3 matches.
            var cmd69 = conn.CreateCommand();
            cmd69.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd69.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr69 = cmd69.ExecuteReader();
            rdr69.Read();
            KampRekke[k].HomeTeam = rdr69["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr69["Nr"].ToString());

            var cmd70 = conn.CreateCommand();
            cmd70.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            cmd70.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr70 = cmd70.ExecuteReader();
            rdr70.Read();
            KampRekke[k].AwayTeam = rdr70["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr70["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Seed 20 is at home here in slot 132 against seed 11, after being away in slot 127.
            // It is seed 11's second day-4 match.
            var cmd71 = conn.CreateCommand();
            cmd71.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            cmd71.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr71 = cmd71.ExecuteReader();
            rdr71.Read();
            KampRekke[k].HomeTeam = rdr71["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr71["Nr"].ToString());

            var cmd72 = conn.CreateCommand();
            cmd72.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd72.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr72 = cmd72.ExecuteReader();
            rdr72.Read();
            KampRekke[k].AwayTeam = rdr72["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr72["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 133 opens the third day-4 group, with seed 12 at home against seed 3 on field
            // 1. It is seed 3's second and last day-4 match.
            var cmd73 = conn.CreateCommand();
            cmd73.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd73.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr73 = cmd73.ExecuteReader();
            rdr73.Read();
            KampRekke[k].HomeTeam = rdr73["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr73["Nr"].ToString());

            var cmd74 = conn.CreateCommand();
            cmd74.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            cmd74.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr74 = cmd74.ExecuteReader();
            rdr74.Read();
            KampRekke[k].AwayTeam = rdr74["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr74["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 134 is seed 9's only day-4 match. Seed 9 last played in slot 119, so this match
            // is its fifth and final one in the block.
            var cmd75 = conn.CreateCommand();
            cmd75.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            cmd75.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr75 = cmd75.ExecuteReader();
            rdr75.Read();
            KampRekke[k].HomeTeam = rdr75["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr75["Nr"].ToString());

            var cmd76 = conn.CreateCommand();
            cmd76.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd76.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr76 = cmd76.ExecuteReader();
            rdr76.Read();
            KampRekke[k].AwayTeam = rdr76["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr76["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 135 is seed 8 at home against seed 2, on field 3. It is seed 2's only day-4
            // match.
            var cmd77 = conn.CreateCommand();
            cmd77.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd77.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr77 = cmd77.ExecuteReader();
            rdr77.Read();
            KampRekke[k].HomeTeam = rdr77["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr77["Nr"].ToString());

            var cmd78 = conn.CreateCommand();
            cmd78.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            cmd78.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr78 = cmd78.ExecuteReader();
            rdr78.Read();
            KampRekke[k].AwayTeam = rdr78["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr78["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Seed 7 plays here in slot 136 and again in slot 138, two slots apart. The slots sit
            // in different groups, 133 to 136 and 137 to 140, so the no-repeat rule inside a group
            // still holds.
            var cmd79 = conn.CreateCommand();
            cmd79.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            cmd79.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr79 = cmd79.ExecuteReader();
            rdr79.Read();
            KampRekke[k].HomeTeam = rdr79["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr79["Nr"].ToString());

            var cmd80 = conn.CreateCommand();
            cmd80.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd80.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr80 = cmd80.ExecuteReader();
            rdr80.Read();
            KampRekke[k].AwayTeam = rdr80["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr80["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 137 opens the fourth day-4 group with seed 1 at home against seed 18 on field
            // 1. It is seed 18's first day-4 match.
            var cmd81 = conn.CreateCommand();
            cmd81.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd81.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr81 = cmd81.ExecuteReader();
            rdr81.Read();
            KampRekke[k].HomeTeam = rdr81["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr81["Nr"].ToString());

            var cmd82 = conn.CreateCommand();
            cmd82.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd82.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr82 = cmd82.ExecuteReader();
            rdr82.Read();
            KampRekke[k].AwayTeam = rdr82["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr82["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 138 is seed 7 at home against seed 11. It is seed 11's third day-4 match, after
            // slots 125 and 132.
            var cmd83 = conn.CreateCommand();
            cmd83.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd83.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr83 = cmd83.ExecuteReader();
            rdr83.Read();
            KampRekke[k].HomeTeam = rdr83["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr83["Nr"].ToString());

            var cmd84 = conn.CreateCommand();
            cmd84.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            cmd84.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr84 = cmd84.ExecuteReader();
            rdr84.Read();
            KampRekke[k].AwayTeam = rdr84["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr84["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 139 is seed 13's third day-4 match, now as the away team. Seed 6 is at home
            // here after being away in slot 128.
            var cmd85 = conn.CreateCommand();
            cmd85.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            cmd85.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr85 = cmd85.ExecuteReader();
            rdr85.Read();
            KampRekke[k].HomeTeam = rdr85["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr85["Nr"].ToString());

            var cmd86 = conn.CreateCommand();
            cmd86.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            cmd86.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr86 = cmd86.ExecuteReader();
            rdr86.Read();
            KampRekke[k].AwayTeam = rdr86["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr86["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 140 is seed 20's third and last match, after slots 127 and 132. Field 4 follows
            // from ((140 - 125) mod 4) + 1 = 4.
            var cmd87 = conn.CreateCommand();
            cmd87.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            cmd87.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr87 = cmd87.ExecuteReader();
            rdr87.Read();
            KampRekke[k].HomeTeam = rdr87["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr87["Nr"].ToString());

            var cmd88 = conn.CreateCommand();
            cmd88.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            cmd88.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr88 = cmd88.ExecuteReader();
            rdr88.Read();
            KampRekke[k].AwayTeam = rdr88["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr88["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            k++;

            // Slot 141 opens the final group, slots 141 to 144. Seed 8 is at home for its third
            // day-4 match and seed 5 away for its only one.
            var cmd89 = conn.CreateCommand();
            cmd89.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            cmd89.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr89 = cmd89.ExecuteReader();
            rdr89.Read();
            KampRekke[k].HomeTeam = rdr89["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr89["Nr"].ToString());

            var cmd90 = conn.CreateCommand();
            cmd90.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            cmd90.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr90 = cmd90.ExecuteReader();
            rdr90.Read();
            KampRekke[k].AwayTeam = rdr90["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr90["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 1;
            KampRekke[k].BaneNavn = Første_Bane;
            k++;

            // Slot 142 is seed 12 at home against seed 16, the second day-4 match for each. Both
            // seeds also met other teams in slots 133 and 129.
            var cmd91 = conn.CreateCommand();
            cmd91.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            cmd91.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr91 = cmd91.ExecuteReader();
            rdr91.Read();
            KampRekke[k].HomeTeam = rdr91["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr91["Nr"].ToString());

            var cmd92 = conn.CreateCommand();
            cmd92.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            cmd92.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr92 = cmd92.ExecuteReader();
            rdr92.Read();
            KampRekke[k].AwayTeam = rdr92["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr92["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 2;
            KampRekke[k].BaneNavn = Andre_Bane;
            k++;

            // Slot 143 is seed 7's fourth day-4 match, at home against seed 18 on field 3. Seed 18
            // last played in slot 137.
            var cmd93 = conn.CreateCommand();
            cmd93.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            cmd93.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr93 = cmd93.ExecuteReader();
            rdr93.Read();
            KampRekke[k].HomeTeam = rdr93["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr93["Nr"].ToString());

            var cmd94 = conn.CreateCommand();
            cmd94.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            cmd94.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr94 = cmd94.ExecuteReader();
            rdr94.Read();
            KampRekke[k].AwayTeam = rdr94["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr94["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 3;
            KampRekke[k].BaneNavn = Tredje_Bane;
            k++;

            // Slot 144 is the last slot written. Its field comes from ((144 - 125) mod 4) + 1 = 4.
            // Seed 1 is away here, as it was in its only day-3 match in slot 124.
            var cmd95 = conn.CreateCommand();
            cmd95.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            cmd95.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr95 = cmd95.ExecuteReader();
            rdr95.Read();
            KampRekke[k].HomeTeam = rdr95["Lag"].ToString();
            KampRekke[k].HomeTeamNumber = int.Parse(rdr95["Nr"].ToString());

            var cmd96 = conn.CreateCommand();
            cmd96.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            cmd96.Parameters.AddWithValue("@Pulje", Pulje);
            var rdr96 = cmd96.ExecuteReader();
            rdr96.Read();
            KampRekke[k].AwayTeam = rdr96["Lag"].ToString();
            KampRekke[k].AwayTeamNumber = int.Parse(rdr96["Nr"].ToString());
            KampRekke[k].Dag = 4;
            KampRekke[k].BaneNr = 4;
            KampRekke[k].BaneNavn = Fjerde_Bane;
            // After this increment k is 145, one past the last slot written.
            k++;

            // Only the connection is closed here. The 96 commands and readers are never disposed
            // one by one and stay referenced until the method returns.
            conn.Close();
        }
    }
}
