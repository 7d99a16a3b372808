/*
 * Builds the day-3 part of the fixture list for the current group by reading team rows from
 * SerieTabell and copying them into the shared KampRekke array. One OleDb connection is opened,
 * and then each of 34 matches runs two single-row queries keyed on Pulje and a fixed seed number.
 * The first query fills the home side and the second fills the away side of the slot at index p.
 * Every slot also gets the day, plus a pitch number with its matching name taken from the
 * Første_Bane to Fjerde_Bane members. p starts at 69 and moves once per match, so the order of the
 * blocks decides which slot each pairing lands in, and the connection is closed in a finally block
 * on every path out.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics.Tracing;

namespace SolvaNix
{
	public partial class Form1 : Form
	{
      /// <summary>
      /// Fills the fixture slots 69 to 102 of KampRekke with the 34 matches of day 3. Each match
      /// looks up two seeds (Nr 1 to 17) in the current group's standings (Pulje), the home seed
      /// first and then the away seed. Pitches rotate 1, 2, 3, 4 and start again. A seed can appear
      /// in several matches, and each appearance runs its own query, so a change to a standings row
      /// shows up in every match that uses that seed. Slots below 69 and above 102 are never
      /// touched here.
      /// </summary>
      public void Kamp_Rekke17D()
        {
            // One connection serves all 68 lookups and is closed only at the end of the method.
            // Every command below is created from this same open connection.
            OleDbConnection MittDataSet = new OleDbConnection(Connectionstring);
            // No catch follows this try. A failure while opening or reading, such as a missing
            // seed row or an Nr value that is not an integer, leaves the method with that
            // exception, and the finally block closes the connection first.
            try
            {
            // Opening inside the try means a failure here still reaches the finally block.
            // KampRekke is unchanged in that case, because its first write comes only after the
            // first query has returned.
            MittDataSet.Open();
            // First slot for day 3. 34 matches starting here fill indices 69 through 102, so
            // KampRekke must hold at least 103 entries. Changing this start shifts every match
            // that follows by the same amount.
            int p = 69;
            // Lag is overwritten with the home team's name in every match. At any moment it holds
            // the home side of the last pair that was looked up.
            String Lag = "";
            int Nr = 0;



            // Start of the first group of four pitches, in slot 69: seed 14 at home against seed 7
            // on pitch 1.
            OleDbCommand cmd = MittDataSet.CreateCommand();
            // Pulje is joined into the text without quotes, so its string form must be a literal
            // the Pulje column accepts. Seed numbers are written as plain integers for the same
            // reason. A group that has no row for a seed makes the later column reads throw.
            cmd.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            // Each lookup creates its own command and its own reader on the shared connection. No
            // reader from an earlier match is read again later, so the numbered names of cmd and
            // TabellDataReader only have to stay unique within the method.
            OleDbDataReader TabellDataReader = cmd.ExecuteReader();
            // The result of Read is ignored. If the group has no row with this Nr, the column
            // access on the next lines throws InvalidOperationException. Slots written before that
            // point stay written and later slots keep their old contents. If the group has
            // duplicate rows for one Nr, only the first row returned is used, and without an ORDER
            // BY that row is not fixed.
            TabellDataReader.Read();


            // The team name is the text of the Lag column in the row found for seed 14 of the
            // current group. Renaming a team in SerieTabell changes what this slot shows the next
            // time the method runs.
            KampRekke[p].HomeTeam = TabellDataReader["Lag"].ToString();
            // Nr is read back through a string parse. Because the WHERE clause matched Nr=14, the
            // number stored is 14. A row whose Nr does not format as an integer would make
            // int.Parse throw.
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader["Nr"].ToString());
            // Lag gets the same name that was just written to HomeTeam, read a second time from
            // the same row of the same reader.
            Lag = TabellDataReader["Lag"].ToString();
            Nr = int.Parse(TabellDataReader["Nr"].ToString());


            // The away lookup uses the same Pulje value as the home lookup, so both teams of slot
            // 69 come from one group. The away side here is seed 7.
            OleDbCommand cmd1 = MittDataSet.CreateCommand();
            cmd1.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader TabellDataReader1 = cmd1.ExecuteReader();
            TabellDataReader1.Read();
            // The away team is always filled from the second query of each pair. Swapping the two
            // queries swaps home and away without any other sign in the data.
            KampRekke[p].AwayTeam = TabellDataReader1["Lag"].ToString();
            // As with the home side, AwayTeamNumber becomes 7 only because the WHERE clause
            // selected the row with Nr=7.
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader1["Nr"].ToString());

            // Every match in this method gets day 3. The day is the same for all 34 slots; only
            // the pitch varies.
            KampRekke[p].Dag = 3;
            // BaneNr and BaneNavn are set as a pair: 1 with Første_Bane, 2 with Andre_Bane, 3 with
            // Tredje_Bane, 4 with Fjerde_Bane. If one is changed without the other, the number and
            // the name of the pitch no longer agree.
            KampRekke[p].BaneNr = 1;
            // The pitch name comes from a Form1 member and not from a literal. Every pitch-1 slot
            // filled by this method therefore shows whatever Første_Bane holds while the method
            // runs.
            KampRekke[p].BaneNavn = Første_Bane;

           
            // Each match ends with exactly one increment. A missing increment would let the next
            // match overwrite this slot and leave slot 102 unwritten. An extra increment would
            // skip a slot and write past 102.
            p++;

            KampRekke[p].HomeTeam = Lag;
         

            // Slot 70, pitch 2: seed 5 at home against seed 15.
            OleDbCommand cmd2 = MittDataSet.CreateCommand();
            // Seed 5 plays four times on this day, in slots 70, 76, 84 and 99. It is at home in
            // the first three and away in the last.
            cmd2.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader TabellDataReader2 = cmd2.ExecuteReader();
            TabellDataReader2.Read();
            KampRekke[p].HomeTeam = TabellDataReader2["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader2["Nr"].ToString());
            Lag = TabellDataReader2["Lag"].ToString();
            Nr = int.Parse(TabellDataReader2["Nr"].ToString());

            OleDbCommand cmd3 = MittDataSet.CreateCommand();
            // Seed 15 is the away side here. In each of its other four matches, slots 73, 77, 83
            // and 91, it is at home, and that gives it five matches in all.
            cmd3.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader TabellDataReader3 = cmd3.ExecuteReader();
            TabellDataReader3.Read();

            KampRekke[p].AwayTeam = TabellDataReader3["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader3["Nr"].ToString());

            // Dag is written slot by slot and not once for the whole range. A block without this
            // line would leave its slot with whatever day it held before the call.
            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;

            // p moves from 70 to 71 here, so the next block fills the third slot of the first
            // group.
            p++;

            // Slot 71, pitch 3: seed 16 at home against seed 9.
            OleDbCommand cmd4 = MittDataSet.CreateCommand();
            // Worked check for slot 71: (71 - 69) mod 4 + 1 = 3, which agrees with the pitch 3 and
            // Tredje_Bane set further down.
            cmd4.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader TabellDataReader4 = cmd4.ExecuteReader();
            TabellDataReader4.Read();
            KampRekke[p].HomeTeam = TabellDataReader4["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader4["Nr"].ToString());
            Lag = TabellDataReader4["Lag"].ToString();
            Nr = int.Parse(TabellDataReader4["Nr"].ToString());


            OleDbCommand cmd5 = MittDataSet.CreateCommand();
            cmd5.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader TabellDataReader5 = cmd5.ExecuteReader();
            TabellDataReader5.Read();
            KampRekke[p].AwayTeam = TabellDataReader5["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader5["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;

            // Slot 72, pitch 4: seed 17 at home against seed 3. This completes the first group of
            // four. Within slots 69 to 72, each of the eight seeds appears once.
            OleDbCommand cmd6 = MittDataSet.CreateCommand();
            // Seed 17 plays only three times on this day, in slots 72, 75 and 92, and it is the
            // home side in all three.
            cmd6.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=17";
            OleDbDataReader TabellDataReader6 = cmd6.ExecuteReader();
            TabellDataReader6.Read();
            KampRekke[p].HomeTeam = TabellDataReader6["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader6["Nr"].ToString());
            Lag = TabellDataReader6["Lag"].ToString();
            Nr = int.Parse(TabellDataReader6["Nr"].ToString());

            OleDbCommand cmd7 = MittDataSet.CreateCommand();
            // Seed 3 also plays only three times, in slots 72, 74 and 81, and it is always the
            // away side.
            cmd7.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader TabellDataReader7 = cmd7.ExecuteReader();
            TabellDataReader7.Read();
            KampRekke[p].AwayTeam = TabellDataReader7["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader7["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;

            // p moves from 72 to 73, the first slot of the second group of four.
            p++;

            // Second group of four, slots 73 to 76, starting again on pitch 1 with seed 15 against
            // seed 11. The pitch for any slot is ((p - 69) mod 4) + 1. For example, slot 73 gives
            // (4 mod 4) + 1 = 1.
            OleDbCommand cmd8 = MittDataSet.CreateCommand();
            // Seed 15 was away in slot 70 and is at home here, so it has exactly one match in each
            // of the first two groups.
            cmd8.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader TabellDataReader8 = cmd8.ExecuteReader();
            TabellDataReader8.Read();
            KampRekke[p].HomeTeam = TabellDataReader8["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader8["Nr"].ToString());
            Lag = TabellDataReader8["Lag"].ToString();
            Nr = int.Parse(TabellDataReader8["Nr"].ToString());

            OleDbCommand cmd9 = MittDataSet.CreateCommand();
            // Seed 11 plays three times on this day, in slots 73, 86 and 94, and it is always
            // away.
            cmd9.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader TabellDataReader9 = cmd9.ExecuteReader();
            TabellDataReader9.Read();
            KampRekke[p].AwayTeam = TabellDataReader9["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader9["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
             p++;

            OleDbCommand cmd10 = MittDataSet.CreateCommand();
            // Slot 74, pitch 2, because (74 - 69) mod 4 + 1 = 1 + 1 = 2: seed 13 at home against
            // seed 3. Seed 13 is one of three seeds with five matches on this day. The other two
            // are seeds 12 and 15.
            cmd10.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader TabellDataReader10 = cmd10.ExecuteReader();
            TabellDataReader10.Read();
            KampRekke[p].HomeTeam = TabellDataReader10["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader10["Nr"].ToString());
            Lag = TabellDataReader10["Lag"].ToString();
            Nr = int.Parse(TabellDataReader10["Nr"].ToString());

            OleDbCommand cmd11 = MittDataSet.CreateCommand();
            // Seed 3 was the away side in slot 72 as well, two slots earlier. Slots 72 and 74
            // belong to different groups of four, so the rule against repeats within a group still
            // holds.
            cmd11.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader TabellDataReader11 = cmd11.ExecuteReader();
            TabellDataReader11.Read();
            KampRekke[p].AwayTeam = TabellDataReader11["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader11["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            OleDbCommand cmd12 = MittDataSet.CreateCommand();
            // Slot 75, pitch 3: seed 17 at home against seed 1. Seed 17 is at home again, one
            // group after its match in slot 72.
            cmd12.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=17";
            OleDbDataReader TabellDataReader12 = cmd12.ExecuteReader();
            TabellDataReader12.Read();
            KampRekke[p].HomeTeam = TabellDataReader12["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader12["Nr"].ToString());
            Lag = TabellDataReader12["Lag"].ToString();
            Nr = int.Parse(TabellDataReader12["Nr"].ToString());


            OleDbCommand cmd13 = MittDataSet.CreateCommand();
            // Seed 1 plays in slots 75, 88, 91 and 95, and it is the away side every time.
            cmd13.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader TabellDataReader13 = cmd13.ExecuteReader();
            TabellDataReader13.Read();
            KampRekke[p].AwayTeam = TabellDataReader13["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader13["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;


            OleDbCommand cmd14 = MittDataSet.CreateCommand();
            // Slot 76, pitch 4, the last match of the second group: seed 5 at home against seed 9.
            // The group's eight seeds are 15, 11, 13, 3, 17, 1, 5 and 9, with none repeated.
            cmd14.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader TabellDataReader14 = cmd14.ExecuteReader();
            TabellDataReader14.Read();
            KampRekke[p].HomeTeam = TabellDataReader14["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader14["Nr"].ToString());
            Lag = TabellDataReader14["Lag"].ToString();
            Nr = int.Parse(TabellDataReader14["Nr"].ToString());
            OleDbCommand cmd15 = MittDataSet.CreateCommand();
            // Seed 9 plays in slots 71, 76, 77 and 86. Slots 76 and 77 come one after the other,
            // but they lie in different groups of four, which the rule allows.
            cmd15.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader TabellDataReader15 = cmd15.ExecuteReader();
            TabellDataReader15.Read();
            KampRekke[p].AwayTeam = TabellDataReader15["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader15["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            // p becomes 77. Since (77 - 69) mod 4 = 0, the rotation returns to pitch 1 for the
            // next match.
            p++;

            // Third group of four, slots 77 to 80: seed 15 against seed 9 on pitch 1. In every
            // group of four consecutive slots, no seed appears twice. When seeds are moved between
            // matches, this must still hold.
            OleDbCommand cmd16 = MittDataSet.CreateCommand();
            cmd16.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader TabellDataReader16 = cmd16.ExecuteReader();
            TabellDataReader16.Read();
            KampRekke[p].HomeTeam = TabellDataReader16["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader16["Nr"].ToString());
            Lag = TabellDataReader16["Lag"].ToString();
            Nr = int.Parse(TabellDataReader16["Nr"].ToString());


            OleDbCommand cmd17 = MittDataSet.CreateCommand();
            // Seed 9 meets seed 15 here, after seed 16 in slot 71 and seed 5 in slot 76. Across
            // all 34 matches, no pair of seeds meets twice, so a change to a seed number must not
            // create a repeated pairing.
            cmd17.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader TabellDataReader17 = cmd17.ExecuteReader();
            TabellDataReader17.Read();
            KampRekke[p].AwayTeam = TabellDataReader17["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader17["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;

            OleDbCommand cmd18 = MittDataSet.CreateCommand();
            // Slot 78, pitch 2, because (78 - 69) mod 4 + 1 = 1 + 1 = 2: seed 12 at home against
            // seed 16.
            cmd18.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader TabellDataReader18 = cmd18.ExecuteReader();
            TabellDataReader18.Read();
            KampRekke[p].HomeTeam = TabellDataReader18["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader18["Nr"].ToString());
            Lag = TabellDataReader18["Lag"].ToString();
            Nr = int.Parse(TabellDataReader18["Nr"].ToString());
            OleDbCommand cmd19 = MittDataSet.CreateCommand();
            // This is the only time seed 16 is away. In slots 71, 81 and 100 it is the home side.
            cmd19.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader TabellDataReader19 = cmd19.ExecuteReader();
            TabellDataReader19.Read();
            KampRekke[p].AwayTeam = TabellDataReader19["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader19["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            OleDbCommand cmd20 = MittDataSet.CreateCommand();
            // Slot 79, pitch 3, because (79 - 69) mod 4 + 1 = 2 + 1 = 3: seed 4 at home against
            // seed 2.
            cmd20.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader TabellDataReader20 = cmd20.ExecuteReader();
            TabellDataReader20.Read();
            KampRekke[p].HomeTeam = TabellDataReader20["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader20["Nr"].ToString());
            Lag = TabellDataReader20["Lag"].ToString();
            Nr = int.Parse(TabellDataReader20["Nr"].ToString());
            OleDbCommand cmd21 = MittDataSet.CreateCommand();
            // Seed 2 plays in slots 79, 82, 96 and 101. It is away in 79, 82 and 101, and at home
            // only in 96.
            cmd21.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader TabellDataReader21 = cmd21.ExecuteReader();
            TabellDataReader21.Read();
            KampRekke[p].AwayTeam = TabellDataReader21["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader21["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;
            OleDbCommand cmd22 = MittDataSet.CreateCommand();
            // Slot 80, pitch 4, which closes the third group: seed 6 at home against seed 7. The
            // group's seeds are 15, 9, 12, 16, 4, 2, 6 and 7.
            cmd22.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader TabellDataReader22 = cmd22.ExecuteReader();
            TabellDataReader22.Read();
            KampRekke[p].HomeTeam = TabellDataReader22["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader22["Nr"].ToString());
            Lag = TabellDataReader22["Lag"].ToString();
            Nr = int.Parse(TabellDataReader22["Nr"].ToString());
            OleDbCommand cmd23 = MittDataSet.CreateCommand();
            // Seed 7 was also the away side in slot 69. It plays twice more, in slots 94 and 98,
            // both times at home.
            cmd23.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader TabellDataReader23 = cmd23.ExecuteReader();
            TabellDataReader23.Read();
            KampRekke[p].AwayTeam = TabellDataReader23["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader23["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
             KampRekke[p].BaneNavn = Fjerde_Bane;
            // p is 81 after this step, and the fourth group starts again on pitch 1.
            p++;
            // Fourth group, slots 81 to 84, starting on pitch 1 with seed 16 against seed 3.
            OleDbCommand cmd24 = MittDataSet.CreateCommand();
            cmd24.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
            OleDbDataReader TabellDataReader24 = cmd24.ExecuteReader();
            TabellDataReader24.Read();
            KampRekke[p].HomeTeam = TabellDataReader24["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader24["Nr"].ToString());
            Lag = TabellDataReader24["Lag"].ToString();
            Nr = int.Parse(TabellDataReader24["Nr"].ToString());
            OleDbCommand cmd25 = MittDataSet.CreateCommand();
            // This is seed 3's third and last match, again as the away side. No later block
            // queries Nr=3.
            cmd25.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=3";
            OleDbDataReader TabellDataReader25 = cmd25.ExecuteReader();
            TabellDataReader25.Read();
            KampRekke[p].AwayTeam = TabellDataReader25["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader25["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;


            OleDbCommand cmd26 = MittDataSet.CreateCommand();
            // Slot 82, pitch 2: seed 14 at home against seed 2. Seed 14's first match, in slot 69,
            // was also at home.
            cmd26.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader TabellDataReader26 = cmd26.ExecuteReader();
            TabellDataReader26.Read();
            KampRekke[p].HomeTeam = TabellDataReader26["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader26["Nr"].ToString());
            Lag = TabellDataReader26["Lag"].ToString();
            Nr = int.Parse(TabellDataReader26["Nr"].ToString());
            OleDbCommand cmd27 = MittDataSet.CreateCommand();
            // Seed 2 is away here, three slots after its away match in slot 79, which lies in the
            // previous group.
            cmd27.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader TabellDataReader27 = cmd27.ExecuteReader();
            TabellDataReader27.Read();
            KampRekke[p].AwayTeam = TabellDataReader27["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader27["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            OleDbCommand cmd28 = MittDataSet.CreateCommand();
            // Slot 83, pitch 3: seed 15 at home against seed 4. This is the fourth of seed 15's
            // five matches on this day.
            cmd28.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader TabellDataReader28 = cmd28.ExecuteReader();
            TabellDataReader28.Read();
            KampRekke[p].HomeTeam = TabellDataReader28["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader28["Nr"].ToString());
            Lag = TabellDataReader28["Lag"].ToString();
            Nr = int.Parse(TabellDataReader28["Nr"].ToString());
            OleDbCommand cmd29 = MittDataSet.CreateCommand();
            // Seed 4 was at home against seed 2 in slot 79 and is away here. It plays twice more,
            // both at home, in slots 90 and 102.
            cmd29.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader TabellDataReader29 = cmd29.ExecuteReader();
            TabellDataReader29.Read();
            KampRekke[p].AwayTeam = TabellDataReader29["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader29["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;
            OleDbCommand cmd30 = MittDataSet.CreateCommand();
            // Slot 84, pitch 4, ending the fourth group: seed 5 at home against seed 10. The
            // group's seeds 16, 3, 14, 2, 15, 4, 5 and 10 contain no repeat.
            cmd30.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader TabellDataReader30 = cmd30.ExecuteReader();
            TabellDataReader30.Read();
            KampRekke[p].HomeTeam = TabellDataReader30["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader30["Nr"].ToString());
            Lag = TabellDataReader30["Lag"].ToString();
            Nr = int.Parse(TabellDataReader30["Nr"].ToString());
            OleDbCommand cmd31 = MittDataSet.CreateCommand();
            // Seed 10 appears for the first time here, then again in slots 90, 93 and 97. It is
            // the away side in all four.
            cmd31.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader TabellDataReader31 = cmd31.ExecuteReader();
            TabellDataReader31.Read();
            KampRekke[p].AwayTeam = TabellDataReader31["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader31["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            // p reaches 85. The next four blocks fill slots 85 to 88 on pitches 1 to 4, in that
            // order.
            p++;

            // Fifth group, slots 85 to 88, starting on pitch 1 with seed 12 against seed 14.
            OleDbCommand cmd32 = MittDataSet.CreateCommand();
            cmd32.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader TabellDataReader32 = cmd32.ExecuteReader();
            TabellDataReader32.Read();
            KampRekke[p].HomeTeam = TabellDataReader32["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader32["Nr"].ToString());
            Lag = TabellDataReader32["Lag"].ToString();
            Nr = int.Parse(TabellDataReader32["Nr"].ToString());
            OleDbCommand cmd33 = MittDataSet.CreateCommand();
            // Seed 14 was at home in slots 69 and 82. It is away here and again in slot 89.
            cmd33.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader TabellDataReader33 = cmd33.ExecuteReader();
            TabellDataReader33.Read();
            KampRekke[p].AwayTeam = TabellDataReader33["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader33["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;


            OleDbCommand cmd34 = MittDataSet.CreateCommand();
            // Slot 86, pitch 2: seed 9 at home against seed 11. This is seed 9's fourth and last
            // match, and no later block queries Nr=9.
            cmd34.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=9";
            OleDbDataReader TabellDataReader34 = cmd34.ExecuteReader();
            TabellDataReader34.Read();
            KampRekke[p].HomeTeam = TabellDataReader34["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader34["Nr"].ToString());
            Lag = TabellDataReader34["Lag"].ToString();
            Nr = int.Parse(TabellDataReader34["Nr"].ToString());
            OleDbCommand cmd35 = MittDataSet.CreateCommand();
            // Seed 11 was away to seed 15 in slot 73 and is away again to seed 7 in slot 94.
            cmd35.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader TabellDataReader35 = cmd35.ExecuteReader();
            TabellDataReader35.Read();
            KampRekke[p].AwayTeam = TabellDataReader35["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader35["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            OleDbCommand cmd36 = MittDataSet.CreateCommand();
            // Slot 87, pitch 3: seed 8 at home against seed 13. Seed 8 has no match in any earlier
            // slot. Its four matches are slots 87, 95, 97 and 101, and it is at home in all of
            // them.
            cmd36.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader TabellDataReader36 = cmd36.ExecuteReader();
            TabellDataReader36.Read();
            KampRekke[p].HomeTeam = TabellDataReader36["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader36["Nr"].ToString());
            Lag = TabellDataReader36["Lag"].ToString();
            Nr = int.Parse(TabellDataReader36["Nr"].ToString());
            OleDbCommand cmd37 = MittDataSet.CreateCommand();
            // Seed 13 plays in slots 74, 87, 92, 93 and 98. It is at home only in slot 93.
            cmd37.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader TabellDataReader37 = cmd37.ExecuteReader();
            TabellDataReader37.Read();
            KampRekke[p].AwayTeam = TabellDataReader37["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader37["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;

            OleDbCommand cmd38 = MittDataSet.CreateCommand();
            // Slot 88, pitch 4, ending the fifth group: seed 6 at home against seed 1. The group's
            // seeds are 12, 14, 9, 11, 8, 13, 6 and 1.
            cmd38.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader TabellDataReader38 = cmd38.ExecuteReader();
            TabellDataReader38.Read();
            KampRekke[p].HomeTeam = TabellDataReader38["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader38["Nr"].ToString());
            Lag = TabellDataReader38["Lag"].ToString();
            Nr = int.Parse(TabellDataReader38["Nr"].ToString());
            OleDbCommand cmd39 = MittDataSet.CreateCommand();
            cmd39.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader TabellDataReader39 = cmd39.ExecuteReader();
            TabellDataReader39.Read();
            KampRekke[p].AwayTeam = TabellDataReader39["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader39["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            // p becomes 89, and pitch 1 comes round again for the sixth group.
            p++;
            // Sixth group, slots 89 to 92, starting on pitch 1 with seed 6 against seed 14. Seed 6
            // also plays in slot 88 on pitch 4, which is in the previous group. That is allowed,
            // because the rule applies only inside one group of four.
            OleDbCommand cmd40 = MittDataSet.CreateCommand();
            cmd40.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader TabellDataReader40 = cmd40.ExecuteReader();
            TabellDataReader40.Read();
            KampRekke[p].HomeTeam = TabellDataReader40["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader40["Nr"].ToString());
            Lag = TabellDataReader40["Lag"].ToString();
            Nr = int.Parse(TabellDataReader40["Nr"].ToString());
            OleDbCommand cmd41 = MittDataSet.CreateCommand();
            // This is seed 14's fourth and last match. Slots 85 and 89 both involve seed 14, and
            // they are one group apart.
            cmd41.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=14";
            OleDbDataReader TabellDataReader41 = cmd41.ExecuteReader();
            TabellDataReader41.Read();
            KampRekke[p].AwayTeam = TabellDataReader41["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader41["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;

            OleDbCommand cmd42 = MittDataSet.CreateCommand();
            // Slot 90, pitch 2, because (90 - 69) mod 4 + 1 = 21 mod 4 + 1 = 2: seed 4 at home
            // against seed 10.
            cmd42.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader TabellDataReader42 = cmd42.ExecuteReader();
            TabellDataReader42.Read();
            KampRekke[p].HomeTeam = TabellDataReader42["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader42["Nr"].ToString());
            Lag = TabellDataReader42["Lag"].ToString();
            Nr = int.Parse(TabellDataReader42["Nr"].ToString());
            OleDbCommand cmd43 = MittDataSet.CreateCommand();
            cmd43.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader TabellDataReader43 = cmd43.ExecuteReader();
            TabellDataReader43.Read();
            KampRekke[p].AwayTeam = TabellDataReader43["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader43["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;

            OleDbCommand cmd44 = MittDataSet.CreateCommand();
            // Slot 91, pitch 3: seed 15 at home against seed 1. This is seed 15's fifth and last
            // match, and no later block queries Nr=15.
            cmd44.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=15";
            OleDbDataReader TabellDataReader44 = cmd44.ExecuteReader();
            TabellDataReader44.Read();
            KampRekke[p].HomeTeam = TabellDataReader44["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader44["Nr"].ToString());
            Lag = TabellDataReader44["Lag"].ToString();
            Nr = int.Parse(TabellDataReader44["Nr"].ToString());

            OleDbCommand cmd45 = MittDataSet.CreateCommand();
            cmd45.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader TabellDataReader45 = cmd45.ExecuteReader();
            TabellDataReader45.Read();
            KampRekke[p].AwayTeam = TabellDataReader45["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader45["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;

            OleDbCommand cmd46 = MittDataSet.CreateCommand();
            // Slot 92, pitch 4, ending the sixth group: seed 17 at home against seed 13. This is
            // seed 17's last match, so no later block queries Nr=17.
            cmd46.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=17";
            OleDbDataReader TabellDataReader46 = cmd46.ExecuteReader();
            TabellDataReader46.Read();
            KampRekke[p].HomeTeam = TabellDataReader46["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader46["Nr"].ToString());
            Lag = TabellDataReader46["Lag"].ToString();
            Nr = int.Parse(TabellDataReader46["Nr"].ToString());
            OleDbCommand cmd47 = MittDataSet.CreateCommand();
            cmd47.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader TabellDataReader47 = cmd47.ExecuteReader();
            TabellDataReader47.Read();
            KampRekke[p].AwayTeam = TabellDataReader47["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader47["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            p++;
            // Seventh group, slots 93 to 96, starting on pitch 1 with seed 13 against seed 10.
            // Seed 13 also plays in slot 92 of the previous group.
            OleDbCommand cmd48 = MittDataSet.CreateCommand();
            cmd48.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader TabellDataReader48 = cmd48.ExecuteReader();
            TabellDataReader48.Read();
            KampRekke[p].HomeTeam = TabellDataReader48["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader48["Nr"].ToString());
            Lag = TabellDataReader48["Lag"].ToString();
            Nr = int.Parse(TabellDataReader48["Nr"].ToString());
            OleDbCommand cmd49 = MittDataSet.CreateCommand();
            // Seed 10 is away in all four of its matches, and this is the third of them.
            cmd49.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader TabellDataReader49 = cmd49.ExecuteReader();
            TabellDataReader49.Read();
            KampRekke[p].AwayTeam = TabellDataReader49["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader49["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;
            OleDbCommand cmd50 = MittDataSet.CreateCommand();
            // Slot 94, pitch 2: seed 7 at home against seed 11. This is seed 11's third and last
            // match, and no later block queries Nr=11.
            cmd50.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader TabellDataReader50 = cmd50.ExecuteReader();
            TabellDataReader50.Read();
            KampRekke[p].HomeTeam = TabellDataReader50["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader50["Nr"].ToString());
            Lag = TabellDataReader50["Lag"].ToString();
            Nr = int.Parse(TabellDataReader50["Nr"].ToString());
            OleDbCommand cmd51 = MittDataSet.CreateCommand();
            cmd51.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=11";
            OleDbDataReader TabellDataReader51 = cmd51.ExecuteReader();
            TabellDataReader51.Read();
            KampRekke[p].AwayTeam = TabellDataReader51["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader51["Nr"].ToString());
            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;
            OleDbCommand cmd52 = MittDataSet.CreateCommand();
            // Slot 95, pitch 3: seed 8 at home against seed 1. This is seed 1's fourth and last
            // match.
            cmd52.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader TabellDataReader52 = cmd52.ExecuteReader();
            TabellDataReader52.Read();
            KampRekke[p].HomeTeam = TabellDataReader52["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader52["Nr"].ToString());
            Lag = TabellDataReader52["Lag"].ToString();
            Nr = int.Parse(TabellDataReader52["Nr"].ToString());
            OleDbCommand cmd53 = MittDataSet.CreateCommand();
            cmd53.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=1";
            OleDbDataReader TabellDataReader53 = cmd53.ExecuteReader();
            TabellDataReader53.Read();
            KampRekke[p].AwayTeam = TabellDataReader53["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader53["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;

            OleDbCommand cmd54 = MittDataSet.CreateCommand();
            // Slot 96, pitch 4, ending the seventh group: seed 2 at home against seed 12. This is
            // seed 2's only home match on this day.
            cmd54.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader TabellDataReader54 = cmd54.ExecuteReader();
            TabellDataReader54.Read();
            KampRekke[p].HomeTeam = TabellDataReader54["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader54["Nr"].ToString());
            Lag = TabellDataReader54["Lag"].ToString();
            Nr = int.Parse(TabellDataReader54["Nr"].ToString());
            OleDbCommand cmd55 = MittDataSet.CreateCommand();
            cmd55.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader TabellDataReader55 = cmd55.ExecuteReader();
            TabellDataReader55.Read();
            KampRekke[p].AwayTeam = TabellDataReader55["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader55["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            p++;
            // Eighth group, slots 97 to 100, starting on pitch 1 with seed 8 against seed 10. Seed
            // 8 also plays in slot 95 of the previous group.
            OleDbCommand cmd56 = MittDataSet.CreateCommand();
            cmd56.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader TabellDataReader56 = cmd56.ExecuteReader();
            TabellDataReader56.Read();
            KampRekke[p].HomeTeam = TabellDataReader56["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader56["Nr"].ToString());
            Lag = TabellDataReader56["Lag"].ToString();
            Nr = int.Parse(TabellDataReader56["Nr"].ToString());
            OleDbCommand cmd57 = MittDataSet.CreateCommand();
            // This is seed 10's fourth and last match, once more as the away side.
            cmd57.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=10";
            OleDbDataReader TabellDataReader57 = cmd57.ExecuteReader();
            TabellDataReader57.Read();
            KampRekke[p].AwayTeam = TabellDataReader57["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader57["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;
            OleDbCommand cmd58 = MittDataSet.CreateCommand();
            // Slot 98, pitch 2, because (98 - 69) mod 4 + 1 = 29 mod 4 + 1 = 2: seed 7 at home
            // against seed 13. It is seed 13's fifth match and seed 7's last.
            cmd58.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=7";
            OleDbDataReader TabellDataReader58 = cmd58.ExecuteReader();
            TabellDataReader58.Read();
            KampRekke[p].HomeTeam = TabellDataReader58["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader58["Nr"].ToString());
            Lag = TabellDataReader58["Lag"].ToString();
            Nr = int.Parse(TabellDataReader58["Nr"].ToString());
            OleDbCommand cmd59 = MittDataSet.CreateCommand();
            cmd59.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=13";
            OleDbDataReader TabellDataReader59 = cmd59.ExecuteReader();
            TabellDataReader59.Read();
            KampRekke[p].AwayTeam = TabellDataReader59["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader59["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            p++;
            OleDbCommand cmd60 = MittDataSet.CreateCommand();
            // Slot 99, pitch 3: seed 12 at home against seed 5. This is seed 5's only away match
            // and also its last.
            cmd60.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader TabellDataReader60 = cmd60.ExecuteReader();
            TabellDataReader60.Read();
            KampRekke[p].HomeTeam = TabellDataReader60["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader60["Nr"].ToString());
            Lag = TabellDataReader60["Lag"].ToString();
            Nr = int.Parse(TabellDataReader60["Nr"].ToString());
            OleDbCommand cmd61 = MittDataSet.CreateCommand();
            cmd61.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=5";
            OleDbDataReader TabellDataReader61 = cmd61.ExecuteReader();
            TabellDataReader61.Read();
            KampRekke[p].AwayTeam = TabellDataReader61["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader61["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 3;
            KampRekke[p].BaneNavn = Tredje_Bane;
            p++;
            KampRekke[p].HomeTeam = Lag;
           
			// Slot 100, pitch 4: seed 16 at home against seed 6. This closes the eighth group. Its
			// seeds are 8, 10, 7, 13, 12, 5, 16 and 6, all different.
			OleDbCommand cmd62 = MittDataSet.CreateCommand();
			cmd62.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=16";
			OleDbDataReader TabellDataReader62 = cmd62.ExecuteReader();
			TabellDataReader62.Read();
			KampRekke[p].HomeTeam = TabellDataReader62["Lag"].ToString();
			KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader62["Nr"].ToString());
			Lag = TabellDataReader62["Lag"].ToString();
			Nr = int.Parse(TabellDataReader62["Nr"].ToString());
            OleDbCommand cmd63 = MittDataSet.CreateCommand();
            // This is seed 6's fourth and last match, and its only one as the away side.
            cmd63.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=6";
            OleDbDataReader TabellDataReader63 = cmd63.ExecuteReader();
            TabellDataReader63.Read();
            KampRekke[p].AwayTeam = TabellDataReader63["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader63["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 4;
            KampRekke[p].BaneNavn = Fjerde_Bane;
            // p is 101 here. Since 101 - 69 = 32 and 32 mod 4 = 0, the next match is back on pitch
            // 1.
            p++;
            // The last, partial group holds slots 101 and 102 on pitches 1 and 2. There are 34
            // matches, which is eight full rounds of four plus two more, so pitches 3 and 4 are
            // not used in this last group. Adding or removing a match changes where the pitch
            // rotation ends.
            OleDbCommand cmd64 = MittDataSet.CreateCommand();
            cmd64.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=8";
            OleDbDataReader TabellDataReader64 = cmd64.ExecuteReader();
            TabellDataReader64.Read();
            KampRekke[p].HomeTeam = TabellDataReader64["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader64["Nr"].ToString());
            Lag = TabellDataReader64["Lag"].ToString();
            Nr = int.Parse(TabellDataReader64["Nr"].ToString());
            OleDbCommand cmd65 = MittDataSet.CreateCommand();
            // This is seed 2's fourth match, and it is away again. Seed 8, on the home side, keeps
            // its record of four home matches.
            cmd65.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=2";
            OleDbDataReader TabellDataReader65 = cmd65.ExecuteReader();
            TabellDataReader65.Read();
            KampRekke[p].AwayTeam = TabellDataReader65["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader65["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 1;
            KampRekke[p].BaneNavn = Første_Bane;
            p++;
            // Slot 102, pitch 2: seed 4 at home against seed 12. This is the highest index
            // written, which is why KampRekke needs at least 103 entries.
            OleDbCommand cmd66 = MittDataSet.CreateCommand();
            cmd66.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=4";
            OleDbDataReader TabellDataReader66 = cmd66.ExecuteReader();
            TabellDataReader66.Read();
            KampRekke[p].HomeTeam = TabellDataReader66["Lag"].ToString();
            KampRekke[p].HomeTeamNumber = int.Parse(TabellDataReader66["Nr"].ToString());
            Lag = TabellDataReader66["Lag"].ToString();
            Nr = int.Parse(TabellDataReader66["Nr"].ToString());
            OleDbCommand cmd67 = MittDataSet.CreateCommand();
            // This is seed 12's fifth match, as the away side. Seeds 4 and 12 do not appear in
            // slot 101, so the two slots of the partial last group also have no repeated seed.
            cmd67.CommandText = "Select * from SerieTabell where Pulje=" + Pulje + " And Nr=12";
            OleDbDataReader TabellDataReader67 = cmd67.ExecuteReader();
            TabellDataReader67.Read();
            KampRekke[p].AwayTeam = TabellDataReader67["Lag"].ToString();
            KampRekke[p].AwayTeamNumber = int.Parse(TabellDataReader67["Nr"].ToString());

            KampRekke[p].Dag = 3;
            KampRekke[p].BaneNr = 2;
            KampRekke[p].BaneNavn = Andre_Bane;
            // After this increment p is 103, one past the last slot written. p is local, so a
            // method that fills the following day has to set its own start slot.
            p++;



            // When execution reaches this point without an exception, all 34 slots from 69 to 102
            // hold both teams, both seed numbers, day 3, and the pitch number and name.
            }
            finally
            {
            // This call ends the connection that all 68 lookups shared. MittDataSet is local, so
            // nothing else in this method uses the connection after it.
            MittDataSet.Close();
            }


        }

    }
}
