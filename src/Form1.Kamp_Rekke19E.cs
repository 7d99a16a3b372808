/*
 * Builds 42 fixed matches for a 19-team pool by turning pairs of seed numbers written into the SQL
 * text into team names and numbers from SerieTabell, then storing them in the form's shared
 * KampRekke array. The method reads form state set elsewhere: Connectionstring, Pulje and the four
 * court name fields. Those must hold their values before the call. Control runs straight through
 * 42 copies of one pattern: a home lookup, an away lookup, the day and court, then the counter
 * moves on. Nothing is returned, and a failed lookup ends the run with an exception after the
 * slots before it are already rewritten.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace SolvaNix
{
    public partial class Form1
    {
        /// <summary>
        /// Fills the fixed schedule for a 19-team pool into KampRekke slots 130 through 171, which
        /// is 42 matches. Each match is two lookups in SerieTabell, filtered by the form's current
        /// Pulje and a hard-coded seeding number: the first lookup gives the home team and the
        /// second gives the away team. Between them the blocks use every seed from 1 to 19, so the
        /// pool needs a row for each of those Nr values. KampRekke must reach index 171. Whatever
        /// those slots held before is overwritten field by field.
        /// </summary>
        public void Kamp_Rekke19E()
        {
            OleDbConnection Minconn;
            // A fresh command is created for every lookup, so its Parameters collection starts
            // empty and the single "?" gets exactly one value. A reused command would gain one
            // more positional value with each AddWithValue call.
            OleDbCommand spørring;
            // Resultat always refers to the reader of the latest lookup, and each block reads only
            // the first row from it.
            OleDbDataReader Resultat;
            // Navn carries the Lag of the most recent home lookup past the end of its block. Some
            // later blocks rely on that to write the previous home name into a new slot before
            // their own lookup runs.
            String Navn;
            // Nr mirrors the HomeTeamNumber just stored, because it is parsed from the same column
            // of the same row.
            Int32 Nr;
            // Kamp_Teller is the only index used on KampRekke in this method, so every field write
            // in a block lands in one slot until the increment at the block's end.
            Int32 Kamp_Teller;

            // The first slot this schedule writes. Each of the 42 blocks below writes one slot and
            // advances by one, so the counter finishes at 172. Changing the start moves the whole
            // block of matches to other indexes.
            Kamp_Teller = 130;
            // One connection serves all 84 lookups and is closed only after the last match is
            // stored.
            Minconn=new OleDbConnection(Connectionstring);
            // If Open throws, no slot has been touched yet, so KampRekke keeps all of its earlier
            // contents.
            Minconn.Open();
            //-----------------legger inn kampene--------------------------------
            spørring=Minconn.CreateCommand();
            // The first query of each block fills the home side and the second fills the away
            // side. Swapping the two queries swaps home and away for that match. Slot 130: seed 3
            // at home to seed 16, court 1.
            spørring.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            // OleDb binds parameters by position to each "?", not by name, so "@Pulje" is only a
            // label. A second "?" in the text would need a second parameter added in the same
            // order.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            // With CommandBehavior.Default, closing the reader does not close the connection, so
            // the same connection stays open for every later query.
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            // The result of Read is not checked. If the pool has no row with this Nr, reading a
            // column from Resultat throws InvalidOperationException. The build then stops midway,
            // and the slots already filled keep their new values.
            Resultat.Read();
            // A null Lag turns into an empty string through DBNull.ToString rather than throwing,
            // so a missing team name is stored as blank.
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            // The number comes from the row's own Nr column and so always equals the seed in the
            // query. It goes through its string form, so a value Int32.Parse cannot read throws
            // FormatException.
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            // Navn outlives this block. Slots 151, 156, 161, 166 and 168 to 171 each start by
            // writing the value it holds at that moment into their own HomeTeam.
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            // Everything needed from the home row is copied by now, so Resultat can move on to the
            // away reader without losing data.
            spørring=Minconn.CreateCommand();
            // Seed 16 is a visitor five times in this method, in slots 130, 137, 144, 151 and 167,
            // and never plays at home here.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=16";
            // Pulje is bound again for the away side, so home and away always come from the same
            // pool even though they are separate queries.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            // A missing seed 16 row throws here, after HomeTeam and HomeTeamNumber of slot 130 are
            // already written, so the slot is left with only its home side filled.
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            // Every match in this method is stored with day 4. Only the court number and the slot
            // tell the matches apart.
            KampRekke[Kamp_Teller].Dag=4;
            // BaneNr and BaneNavn move together in every block: 1 with Første_Bane, 2 with
            // Andre_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane. Changing one without the
            // other gives a match whose court number and court name disagree.
            KampRekke[Kamp_Teller].BaneNr=1;
            // Within slots 130 to 133 no seed appears twice, and the same holds for every later
            // run of four that starts at 134, 138 and so on up to 166. A changed pairing should
            // keep that property in its run.
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            // Advance only after all fields of the slot are set, so the next block starts on a
            // fresh index.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 131: seed 4 at home to seed 8, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=4";
            // Seed 4 plays three times in this method, always at home, in slots 131, 134 and 147.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            // ExecuteReader sends the query to the provider here, so an error in the SQL text or a
            // missing table surfaces as an OleDbException at this call rather than at Read.
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            // When several rows share this Pulje and Nr, Read stops on the first one the provider
            // returns, because the query has no ORDER BY.
            Resultat.Read();
            // Resultat["Lag"] looks the column up by name, so a renamed column throws
            // IndexOutOfRangeException instead of yielding empty text.
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Across the 42 slots no two seeds meet twice, whichever side hosts, so a new pairing
            // has to be checked against all of them. Seed 8 is the visitor here and again in slot
            // 161.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=8";
            // AddWithValue takes the OleDb type from the runtime type of Pulje, so the comparison
            // with the Pulje column follows whatever type the form field holds.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 2 gets twelve of the 42 matches, the most of any court, because slots 151 and
            // 152 both use it.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 132: seed 6 at home to seed 7, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=6";
            // Seed 6 plays at home here and in slots 159 and 164, and as visitor only in slot 171.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 7 is the visitor here but the home side in slots 135, 145 and 152.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=7";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 3 hosts ten matches in all, in slots 132, 136, 140, 144, 148, 153, 156, 160,
            // 164 and 168.
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 133: seed 5 at home to seed 12, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            // Seed 5 plays six times, as many as seeds 12 and 13: at home in slots 133, 142, 151
            // and 156, and away in slots 148 and 158.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 12 is a visitor in slots 133, 138, 145, 153 and 164, and hosts only in slot
            // 168.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 4 gets nine matches, the fewest of the four courts: slots 133, 137, 141, 145,
            // 149, 157, 161, 165 and 169.
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // After this increment Kamp_Teller is 134, four slots past the start, and the second
            // run of courts 1 to 4 begins.
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 134: seed 4 at home to seed 15, court 1. Seed 4 plays at home for the second
            // time here, after slot 131.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=4";
            // Seed 4 hosts again three slots after slot 131, and both queries for it use identical
            // text.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 15 appears three times: as visitor here, at home in slot 139 and as visitor
            // again in slot 149.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=15";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            // If seed 15 has no row, the exception surfaces here with slot 134's home side already
            // set to seed 4.
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 1 falls on every fourth slot from 130 through 170, eleven matches in all, and
            // this is the second of them.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 135: seed 7 at home to seed 11, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=7";
            // Seed 7 hosts for the first time here, three slots after its visit in slot 132.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 11 visits in slots 135, 147 and 159 and hosts in slots 163 and 169.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=11";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 2 comes up in slot 131 and then on every fourth slot through 171, plus once
            // more in slot 152.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 136: seed 10 at home to seed 17, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=10";
            // Seed 10 only ever hosts: here, in slot 149 and in slot 167.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 17 visits here and in slots 140, 163 and 170, and hosts once, in slot 154.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=17";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            // Kamp_Teller becomes 137, the last slot of the second run of four.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 137: seed 9 at home to seed 16, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=9";
            // Seed 9 hosts here and in slot 160, and visits in slots 146 and 162.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 16 is asked for a second time, again on the away side, with query text
            // identical to the one for slot 130.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=16";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // After slot 137 the seeds not yet read are 1, 2, 13, 14, 18 and 19. The lookups for
            // those come later, so a missing row for any of them fails further down.
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 138: seed 3 at home to seed 12, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=3";
            // Seed 3 hosts all four of its matches in this method, in slots 130, 138, 143 and 171.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 12 is on the away side for the second time, five slots after slot 133.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 138 opens the third run of four slots, with courts 1 to 4 in order.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 139: seed 15 at home to seed 19, court 2. This is the first block that needs
            // the row with Nr 19.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=15";
            // Seed 15 hosts only here, and its other two matches, slots 134 and 149, are away.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 19 appears five times, always as visitor: slots 139, 152, 157, 165 and 168.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=19";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 2 follows court 1 by one slot, keeping this run of four in court order.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 140: seed 8 at home to seed 17, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=8";
            // Seed 8 hosts here for the first time, nine slots after visiting in slot 131.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 17 visits for the second time, four slots after slot 136.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=17";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            // After the increment Kamp_Teller is 141, eleven slots past the start value of 130.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 141: seed 14 at home to seed 18, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=14";
            // Seed 14 hosts here, in slot 144 and in slot 165, and visits only in slot 156.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 18 is first read here. It visits again in slots 160 and 169 and hosts in slot
            // 155.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=18";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // Kamp_Teller reaches 142 and the third run of four is complete, with seeds 1, 2 and
            // 13 still not read.
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 142: seed 5 at home to seed 1, court 1. This is the first block that needs the
            // row with Nr 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            // Seed 5 hosts again, nine slots after its first home match in slot 133.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 1 plays four times: away here and in slot 154, at home in slots 146 and 150.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=1";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 1 opens the fourth run of four, slots 142 to 145.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 143: seed 3 at home to seed 13, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=3";
            // All of seed 3's lookups use the same query text, so its row in the table feeds slots
            // 130, 138, 143 and 171 alike.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 13 is first needed here, so slot 143 is where a missing Nr 13 row would first
            // stop the build.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // This is court 2's fourth match, after slots 131, 135 and 139.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 144: seed 14 at home to seed 16, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=14";
            // Seed 14 hosts for the second time, three slots after slot 141.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 16's third visit, after slots 130 and 137.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=16";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            // Kamp_Teller becomes 145 after fifteen blocks, since each block adds exactly one.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 145: seed 7 at home to seed 12, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=7";
            // Seed 7 hosts its second match, after slot 135, and hosts again in slot 152.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 12 visits for the third time in a row of away matches, after slots 133 and 138.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // With Kamp_Teller at 146 the fourth run ends, and every seed from 1 to 19 except 2
            // has now been read at least once.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 146: seed 1 at home to seed 9, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=1";
            // Seed 1 hosts for the first time, four slots after visiting in slot 142.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 9 is the visitor here, nine slots after hosting in slot 137.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=9";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 146 starts the fifth run of four on court 1.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 147: seed 4 at home to seed 11, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=4";
            // This is seed 4's third and last match in this method, again at home.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 11 visits for the second time, twelve slots after slot 135.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=11";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Only the seven fields named in each block are written, so any other member of the
            // slot keeps whatever it held before.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 148: seed 13 at home to seed 5, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            // Seed 13 hosts here for the first time, after visiting in slot 143.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 5 is on the away side here for the first time, after two home matches.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 3 hosts slot 148, the fifth of its ten matches.
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 149: seed 10 at home to seed 15, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=10";
            // Seed 10's second home match comes thirteen slots after slot 136.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 15's last appearance and its second as visitor.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=15";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // Kamp_Teller becomes 150 after twenty blocks, and the fifth run of four is complete.
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 150: seed 1 at home to seed 13, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=1";
            // Seed 1 hosts again, four slots after slot 146.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 13 visits here, two slots after hosting in slot 148.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            // After this increment Kamp_Teller is 151, the first slot whose HomeTeam is filled
            // from Navn before its own lookup.
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            // If the seed 5 lookup below throws, slot 151 is left with seed 1's name as HomeTeam.
            spørring=Minconn.CreateCommand();
            // Slot 151: seed 5 at home to seed 16, court 2. The home name written just above is
            // replaced by this lookup before the slot is finished.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            // This is seed 5's third home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 16's fourth visit, after slots 130, 137 and 144.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=16";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 152 also uses court 2, so the run from 150 to 153 uses courts 1, 2, 2 and 3 and
            // has no court 4.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 152: seed 7 at home to seed 19, court 2, the same court as slot 151.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=7";
            // This is seed 7's fourth and last match, its third at home.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 19's second visit, thirteen slots after slot 139.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=19";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            // Kamp_Teller moves to 153, and the court sequence resumes at 3 for that slot.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 153: seed 8 at home to seed 12, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=8";
            // Seed 8's second home match, after slot 140.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 12's fourth away match in a row.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            // Kamp_Teller becomes 154, the start of the seventh run of four.
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 154: seed 17 at home to seed 1, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=17";
            // This is seed 17's only home match in this method.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 1's fourth and last appearance puts it back on the away side, as in slot 142.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=1";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 1 opens the run from 154 to 157, which returns to courts 1, 2, 3 and 4 in
            // order.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 155: seed 18 at home to seed 13, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=18";
            // This is seed 18's only home match; its other three are away.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 13 visits again, after slots 143 and 150.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            // After this increment the next block begins by copying Navn, which now holds seed
            // 18's name.
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            // Should the seed 5 lookup fail, slot 156 keeps seed 18's name as HomeTeam while its
            // other fields hold whatever they had before.
            spørring=Minconn.CreateCommand();
            // Slot 156: seed 5 at home to seed 14, court 3. The earlier HomeTeam assignment is
            // again replaced by this lookup.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            // This is seed 5's fourth and last home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 14 visits only here; its other three matches are at home.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=14";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 3 here carries the seventh of its ten matches.
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 157: seed 2 at home to seed 19, court 4. This is the first block that needs the
            // row with Nr 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=2";
            // Seed 2 hosts every one of its five matches, in slots 157, 158, 162, 166 and 170.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 19's third visit, five slots after slot 152.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=19";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // Kamp_Teller reaches 158, ending the seventh run of four.
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 158: seed 2 at home to seed 5, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=2";
            // Seed 2 hosts in two slots in a row, 157 and 158, on courts 4 and 1, which fall in
            // different runs of four.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 5's last match of six and its second as visitor.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=5";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 158 opens the eighth run of four.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 159: seed 6 at home to seed 11, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=6";
            // Seed 6's second home match, twenty-seven slots after slot 132.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 11's third visit, after slots 135 and 147.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=11";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            // A missing Nr 11 row stops the build here with slot 159's home side already set to
            // seed 6.
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 160: seed 9 at home to seed 18, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=9";
            // This is seed 9's second and last home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 18 visits here, five slots after hosting in slot 155.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=18";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            // After this increment Navn holds seed 9's name, which the next block copies into slot
            // 161 first.
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            // HomeTeam is written twice in this slot, and on a complete run only the second write,
            // from seed 13's row, remains.
            spørring=Minconn.CreateCommand();
            // Slot 161: seed 13 at home to seed 8, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            // Seed 13's second home match, after slot 148.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 8's last match and its second visit.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=8";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 4 here carries its seventh match; the run from 150 to 153 had none.
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            Kamp_Teller++;
//------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 162: seed 2 at home to seed 9, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=2";
            // This is seed 2's third home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 9's second visit and last appearance, after slot 146.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=9";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 162 opens the ninth run of four.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 163: seed 11 at home to seed 17, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=11";
            // Seed 11 hosts for the first time here, after three visits.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 17's third visit, after slots 136 and 140.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=17";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 2 carries its tenth match here.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 164: seed 6 at home to seed 12, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=6";
            // This is seed 6's third and last home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 12's fifth away match; it hosts only once, four slots later.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 3's ninth match; slot 168 holds its last.
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 165: seed 14 at home to seed 19, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=14";
            // This is seed 14's third home match and its last appearance.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 19's fourth visit, after slots 139, 152 and 157.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=19";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            // After this increment Navn holds seed 14's name for the copy at the start of slot
            // 166.
            Kamp_Teller++;
//------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            // If the seed 2 lookup fails, slot 166 is left with seed 14's name as HomeTeam.
            spørring=Minconn.CreateCommand();
            // Slot 166: seed 2 at home to seed 13, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=2";
            // This is seed 2's fourth home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 13's last match of six and its fourth visit.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=13";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Slot 166 opens the tenth and last full run of four.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            spørring=Minconn.CreateCommand();
            // Slot 167: seed 10 at home to seed 16, court 2.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=10";
            // Seed 10's third and last match, all of them at home.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 16's fifth and last visit.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=16";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            // Kamp_Teller becomes 168, and the next block copies seed 10's name from Navn before
            // its own lookup.
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            spørring=Minconn.CreateCommand();
            // Slot 168: seed 12 at home to seed 19, court 3.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=12";
            // Seed 12's only home match comes after five away matches.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 19's fifth and last visit. Together with seed 16 it is one of the two seeds
            // that never host in these slots.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=19";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 3's tenth and last match.
            KampRekke[Kamp_Teller].BaneNr=3;
            KampRekke[Kamp_Teller].BaneNavn=Tredje_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            spørring=Minconn.CreateCommand();
            // Slot 169: seed 11 at home to seed 18, court 4.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=11";
            // Seed 11's second home match and last appearance.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 18's third visit and last appearance.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=18";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 4's ninth and last match.
            KampRekke[Kamp_Teller].BaneNr=4;
            KampRekke[Kamp_Teller].BaneNavn=Fjerde_Bane;
            Kamp_Teller++;
//------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            spørring=Minconn.CreateCommand();
            // Slot 170: seed 2 at home to seed 17, court 1.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=2";
            // This is seed 2's fifth and last home match.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // Seed 17's fourth visit and last appearance.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=17";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 1's eleventh and last match; slots 170 and 171 form a run of only two.
            KampRekke[Kamp_Teller].BaneNr=1;
            KampRekke[Kamp_Teller].BaneNavn=Første_Bane;
            Kamp_Teller++;
            //------------------------------------------------------------------
            KampRekke[Kamp_Teller].HomeTeam=Navn;
            spørring=Minconn.CreateCommand();
            // Slot 171: seed 3 at home to seed 6, court 2. This is the last slot the method
            // writes, and it leaves Kamp_Teller at 172.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=3";
            // Seed 3's fourth home match, the last of its lookups.
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].HomeTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].HomeTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            Navn=Resultat["Lag"].ToString();
            Nr=Int32.Parse(Resultat["Nr"].ToString());
            spørring=Minconn.CreateCommand();
            // This is seed 6's only visit in this method.
            spørring.CommandText="Select * from SerieTabell where Pulje=? And Nr=6";
            spørring.Parameters.AddWithValue("@Pulje", Pulje);
            Resultat=spørring.ExecuteReader(CommandBehavior.Default);
            Resultat.Read();
            KampRekke[Kamp_Teller].AwayTeam=Resultat["Lag"].ToString();
            KampRekke[Kamp_Teller].AwayTeamNumber=Int32.Parse(Resultat["Nr"].ToString());
            KampRekke[Kamp_Teller].Dag=4;
            // Court 2 carries its twelfth match here, the last match the method stores.
            KampRekke[Kamp_Teller].BaneNr=2;
            KampRekke[Kamp_Teller].BaneNavn=Andre_Bane;
            Kamp_Teller++;
            // Reached only when all 42 slots have been written. An exception in any lookup above
            // skips this line.
            Minconn.Close();
        }
    }
}
