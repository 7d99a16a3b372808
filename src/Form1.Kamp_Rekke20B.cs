/*
 * Fills KampRekke slots 1 to 48 with a fixed schedule of 48 matches for the current Pulje value,
 * taking every team name and number from SerieTabell. Ordne_Nummer(Pulje) runs first. After that
 * one OleDb connection carries 96 single-row queries, two for each match, each filtered by Pulje
 * and a constant Nr from 1 to 20. The counter c is the only state the steps share. A home step
 * writes into slot c, and the away step that follows finishes that slot and then advances c, so
 * the two steps must stay in that order. Day and pitch values are constants written into each
 * slot, not computed from c.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;


namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills KampRekke slots 1 to 48 with a fixed schedule for one group. Each match takes two
        /// lookups in SerieTabell: the home team by its Nr, then the away team by its Nr. The
        /// match's day, pitch number and pitch name are set together with the away team. Slot 0 is
        /// never written.
        /// </summary>
        public void Kamp_Rekke20B()
        {


            // Runs before any lookup, because every query below finds a team only by its Nr within
            // Pulje.
            Ordne_Nummer(Pulje);

            // One connection serves all the lookups. It is closed only after the last match is
            // written.
            OleDbConnection conn = new OleDbConnection(Connectionstring);
            // If the connection cannot be opened, this line throws before any KampRekke slot is
            // touched. Ordne_Nummer(Pulje) has already run by then.
            conn.Open();

            // c is the KampRekke slot being filled. It starts at 1, goes up by one after each away
            // team and ends at 49 after 48 matches. KampRekke needs room for index 48.
            Int32 c = 1;
            // h and n hold the latest home team's name and Nr.
            string h = "";
            Int32 n = 0;

            // Slot 1 puts Nr=1 at home against Nr=2 away, on Dag 1 and pitch 1. Slots 1 to 8 all
            // follow the rule home Nr=2k-1 against away Nr=2k for slot k, so these eight matches
            // between them use each number from 1 to 16 exactly once.
            OleDbCommand comm_q = conn.CreateCommand();

            // OleDb binds "?" markers by position, not by name. The "@Pulje" name below only
            // labels the value, and the single marker takes it.
            comm_q.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            // AddWithValue picks the OleDb parameter type from the runtime type of Pulje, and the
            // value is compared with the Pulje column as that type.
            comm_q.Parameters.AddWithValue("@Pulje", Pulje);

            // The query has no ORDER BY. If two rows share this Pulje and Nr, Read() lands on
            // whichever row the provider returns first, and only that row's Lag and Nr are used.
            OleDbDataReader r_q = comm_q.ExecuteReader();

            // The return value of Read() is not checked. If no row has this Pulje and Nr, reading
            // a column throws InvalidOperationException, and that stops the whole schedule.
            r_q.Read();
            // A null Lag becomes an empty string here without an exception, so a slot can end up
            // with a blank team name. If SerieTabell has no Lag column, the indexer throws
            // IndexOutOfRangeException.
            KampRekke[c].HomeTeam = r_q["Lag"].ToString();
            // Int32.Parse throws FormatException when Nr is empty or not a whole number. A null
            // column gives an empty string from ToString() and fails the same way.
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_q["Nr"].ToString());
            // h gets the same Lag value just stored in HomeTeam. Both reads come from the reader's
            // current row, which stays in place until Read() is called again on this reader.
            h = r_q["Lag"].ToString();
            n = Int32.Parse(r_q["Nr"].ToString());



           
            // Each lookup builds its own command and adds its one parameter once. The single ?
            // marker therefore always receives Pulje, and no parameter from an earlier command
            // carries over.
            OleDbCommand comm_r = conn.CreateCommand();

            comm_r.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comm_r.Parameters.AddWithValue("@Pulje", Pulje);

            // If this away lookup throws, slot c already holds the new home team and home number.
            // Its away, day and pitch fields keep whatever they held before, because the home
            // fields are written first.
            OleDbDataReader r_r = comm_r.ExecuteReader();

            r_r.Read();
            // The away team is written into the same slot c as the home team just read. Only after
            // that is c advanced, so each slot holds one complete match.
            KampRekke[c].AwayTeam = r_r["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_r["Nr"].ToString());
            // Slots 1 to 34 all get Dag 1. Only slots 35, 36 and 44 to 48 are given Dag 2 further
            // down.
            KampRekke[c].Dag = 1;
            // Pitch numbers run 1, 2, 3, 4 and then start again, so four matches in a row share a
            // round of pitches. The pitch name must match the number: 1 with Første_Bane, 2 with
            // Andre_Bane, 3 with Tredje_Bane and 4 with Fjerde_Bane.
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            // Worked count: match 1 is written to slot 1, and c then becomes 2 for the next match.
            c = c + 1;

            // Slot 2 puts Nr=3 at home against Nr=4, on Dag 1 and pitch 2.
            OleDbCommand comm_a = conn.CreateCommand();

            comm_a.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_a.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_a = comm_a.ExecuteReader();

            r_a.Read();
            KampRekke[c].HomeTeam = r_a["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_a["Nr"].ToString());
            h = r_a["Lag"].ToString();
            n = Int32.Parse(r_a["Nr"].ToString());



            
            OleDbCommand comm_s = conn.CreateCommand();

            comm_s.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comm_s.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_s = comm_s.ExecuteReader();

            r_s.Read();
            KampRekke[c].AwayTeam = r_s["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_s["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            // After slot 2, c is 3. A home step writes with the current c and never moves the
            // counter, so only the six away steps in slots 1 to 6 have raised c to 7 by the time
            // slot 7 starts.
            c = c + 1;

            // Slot 3 puts Nr=5 at home against Nr=6, on Dag 1 and pitch 3.
            OleDbCommand comm_b = conn.CreateCommand();

            comm_b.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comm_b.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_b = comm_b.ExecuteReader();

            r_b.Read();
            KampRekke[c].HomeTeam = r_b["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_b["Nr"].ToString());
            h = r_b["Lag"].ToString();
            n = Int32.Parse(r_b["Nr"].ToString());



           
            OleDbCommand comm_t = conn.CreateCommand();

            comm_t.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comm_t.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_t = comm_t.ExecuteReader();

             r_t.Read();
            KampRekke[c].AwayTeam = r_t["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_t["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 4 puts Nr=7 at home against Nr=8 on pitch 4. This finishes the first run of
            // pitches 1 to 4, and c becomes 5.
            OleDbCommand comm_c = conn.CreateCommand();

            comm_c.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comm_c.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_c = comm_c.ExecuteReader();

            r_c.Read();
            KampRekke[c].HomeTeam = r_c["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_c["Nr"].ToString());
            h = r_c["Lag"].ToString();
            n = Int32.Parse(r_c["Nr"].ToString());



            OleDbCommand comm_u = conn.CreateCommand();

            comm_u.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comm_u.Parameters.AddWithValue("@Pulje", Pulje);

             OleDbDataReader r_u = comm_u.ExecuteReader();

            r_u.Read();
            KampRekke[c].AwayTeam = r_u["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_u["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 5 puts Nr=9 at home against Nr=10. The pitch number starts again at 1 while Dag
            // stays 1.
            OleDbCommand comm_ik = conn.CreateCommand();

            comm_ik.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_ik.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ik = comm_ik.ExecuteReader();

            r_ik.Read();
            KampRekke[c].HomeTeam = r_ik["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ik["Nr"].ToString());
            h = r_ik["Lag"].ToString();
            n = Int32.Parse(r_ik["Nr"].ToString());



            OleDbCommand comm_oc = conn.CreateCommand();

            comm_oc.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comm_oc.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_oc = comm_oc.ExecuteReader();

            r_oc.Read();
            KampRekke[c].AwayTeam = r_oc["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_oc["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 6 puts Nr=11 at home against Nr=12, on Dag 1 and pitch 2.
            OleDbCommand comm_T = conn.CreateCommand();

            comm_T.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comm_T.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_T = comm_T.ExecuteReader();

            r_T.Read();
            KampRekke[c].HomeTeam = r_T["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_T["Nr"].ToString());
            h = r_T["Lag"].ToString();
            n = Int32.Parse(r_T["Nr"].ToString());



            OleDbCommand comm_ro = conn.CreateCommand();

            comm_ro.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_ro.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ro = comm_ro.ExecuteReader();

            r_ro.Read();
            KampRekke[c].AwayTeam = r_ro["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ro["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 7 puts Nr=13 at home against Nr=14, on Dag 1 and pitch 3.
            OleDbCommand comm_p = conn.CreateCommand();

            comm_p.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comm_p.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_p = comm_p.ExecuteReader();

            r_p.Read();
            KampRekke[c].HomeTeam = r_p["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_p["Nr"].ToString());
            h = r_p["Lag"].ToString();
            n = Int32.Parse(r_p["Nr"].ToString());



            OleDbCommand comm_oo = conn.CreateCommand();

            comm_oo.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comm_oo.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_oo = comm_oo.ExecuteReader();

            r_oo.Read();
            KampRekke[c].AwayTeam = r_oo["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_oo["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 8 puts Nr=15 at home against Nr=16 on pitch 4. After it, c is 9, and no number
            // above 16 has been looked up yet.
            OleDbCommand comm_v = conn.CreateCommand();

            comm_v.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comm_v.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_v = comm_v.ExecuteReader();

            r_v.Read();
            KampRekke[c].HomeTeam = r_v["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_v["Nr"].ToString());
            h = r_v["Lag"].ToString();
            n = Int32.Parse(r_v["Nr"].ToString());



            OleDbCommand comm_co = conn.CreateCommand();

            comm_co.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            comm_co.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_co = comm_co.ExecuteReader();

            r_co.Read();
            KampRekke[c].AwayTeam = r_co["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_co["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // From slot 9 on, the two numbers in each match are fixed in the query texts and
            // follow no formula in c. To find who plays in a slot, read its two queries. Slot 9
            // uses pitch 1 on Dag 1.
            OleDbCommand comm_o = conn.CreateCommand();

            // Nr=1 meets Nr=3 here in slot 9, the first match after the opening eight pairs of
            // 1–2, 3–4 and so on up to 15–16. This is where the rotation of opponents begins.
            comm_o.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comm_o.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_o = comm_o.ExecuteReader();

            r_o.Read();
            KampRekke[c].HomeTeam = r_o["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_o["Nr"].ToString());
            h = r_o["Lag"].ToString();
            n = Int32.Parse(r_o["Nr"].ToString());



           
            OleDbCommand comm_k = conn.CreateCommand();

            comm_k.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_k.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_k = comm_k.ExecuteReader();

            r_k.Read();
            KampRekke[c].AwayTeam = r_k["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_k["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            // c moves from 9 to 10 here. The next statement writes into slot 10 before any query
            // runs for it.
            c = c + 1;

            // Slot 10 gets h, the home team of slot 9. The lookup right after it overwrites that
            // value with Nr=17.
            KampRekke[c].HomeTeam = h;

            // Slot 10 puts Nr=17 at home against Nr=12, on Dag 1 and pitch 2. If the Nr=17 lookup
            // fails, slot 10 keeps HomeTeam set to slot 9's home team, and its HomeTeamNumber is
            // left as it was. The statement above writes only the name.
            OleDbCommand comm_l = conn.CreateCommand();

            comm_l.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            comm_l.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_l = comm_l.ExecuteReader();

            r_l.Read();
            // Slot 10 is the first match that uses teams 17 to 20. A group with fewer than twenty
            // numbered teams fails at the first of these lookups.
            KampRekke[c].HomeTeam = r_l["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_l["Nr"].ToString());
            h = r_l["Lag"].ToString();
            n = Int32.Parse(r_l["Nr"].ToString());



            
            OleDbCommand comm_gg = conn.CreateCommand();

            comm_gg.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_gg.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg = comm_gg.ExecuteReader();

             r_gg.Read();
            KampRekke[c].AwayTeam = r_gg["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_gg["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 11 puts Nr=10 at home against Nr=15, on Dag 1 and pitch 3.
            OleDbCommand comm_q2 = conn.CreateCommand();

            comm_q2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comm_q2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_q2 = comm_q2.ExecuteReader();

            r_q2.Read();
            KampRekke[c].HomeTeam = r_q2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_q2["Nr"].ToString());
            h = r_q2["Lag"].ToString();
            n = Int32.Parse(r_q2["Nr"].ToString());



          
            OleDbCommand comm_hh = conn.CreateCommand();

            comm_hh.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comm_hh.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh = comm_hh.ExecuteReader();

             r_hh.Read();
            KampRekke[c].AwayTeam = r_hh["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_hh["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 12 puts Nr=9 at home against Nr=6, on Dag 1 and pitch 4.
            OleDbCommand comm_r2 = conn.CreateCommand();

            comm_r2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_r2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_r2 = comm_r2.ExecuteReader();

            r_r2.Read();
            KampRekke[c].HomeTeam = r_r2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_r2["Nr"].ToString());
            h = r_r2["Lag"].ToString();
            n = Int32.Parse(r_r2["Nr"].ToString());



           
            OleDbCommand comm_ff = conn.CreateCommand();

            comm_ff.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comm_ff.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ff = comm_ff.ExecuteReader();

            r_ff.Read();
            KampRekke[c].AwayTeam = r_ff["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ff["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 13 puts Nr=18 at home against Nr=3, on Dag 1 and pitch 1. This is the first
            // lookup of Nr=18, so a Pulje without that number stops here, with slots 1 to 12
            // already filled.
            OleDbCommand comm_s2 = conn.CreateCommand();

            comm_s2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            comm_s2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_s2 = comm_s2.ExecuteReader();

            r_s2.Read();
            KampRekke[c].HomeTeam = r_s2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_s2["Nr"].ToString());
            h = r_s2["Lag"].ToString();
            n = Int32.Parse(r_s2["Nr"].ToString());



            
            OleDbCommand comm_gg2 = conn.CreateCommand();

            comm_gg2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_gg2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg2 = comm_gg2.ExecuteReader();

             r_gg2.Read();
            KampRekke[c].AwayTeam = r_gg2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_gg2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 14 puts Nr=14 at home against Nr=16, on Dag 1 and pitch 2.
            OleDbCommand comm_t2 = conn.CreateCommand();

            comm_t2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comm_t2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_t2 = comm_t2.ExecuteReader();

            r_t2.Read();
            KampRekke[c].HomeTeam = r_t2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_t2["Nr"].ToString());
            h = r_t2["Lag"].ToString();
            n = Int32.Parse(r_t2["Nr"].ToString());



          
            OleDbCommand comm_kk = conn.CreateCommand();

            comm_kk.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            comm_kk.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_kk = comm_kk.ExecuteReader();

             r_kk.Read();
            KampRekke[c].AwayTeam = r_kk["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_kk["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 15 puts Nr=11 at home against Nr=19, on Dag 1 and pitch 3. Nr=19 is first read
            // here, as the away team, so a missing 19 leaves slot 15 with its new home fields
            // only.
            OleDbCommand comm_u2 = conn.CreateCommand();

            comm_u2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comm_u2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_u2 = comm_u2.ExecuteReader();

            r_u2.Read();
            KampRekke[c].HomeTeam = r_u2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_u2["Nr"].ToString());
            h = r_u2["Lag"].ToString();
            n = Int32.Parse(r_u2["Nr"].ToString());



           
            OleDbCommand comm_ll = conn.CreateCommand();

            comm_ll.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            comm_ll.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ll = comm_ll.ExecuteReader();

             r_ll.Read();
            KampRekke[c].AwayTeam = r_ll["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ll["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 16 puts Nr=9 at home against Nr=15, on Dag 1 and pitch 4. This is the second of
            // three home matches for Nr=9, in slots 12, 16 and 18.
            OleDbCommand comm_v2 = conn.CreateCommand();

            comm_v2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_v2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_v2 = comm_v2.ExecuteReader();

            r_v2.Read();
            KampRekke[c].HomeTeam = r_v2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_v2["Nr"].ToString());
            h = r_v2["Lag"].ToString();
            n = Int32.Parse(r_v2["Nr"].ToString());



            
            OleDbCommand comm_mm = conn.CreateCommand();

            comm_mm.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comm_mm.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_mm = comm_mm.ExecuteReader();

             r_mm.Read();
            KampRekke[c].AwayTeam = r_mm["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_mm["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 17 puts Nr=3 at home against Nr=5, on Dag 1 and pitch 1. Nr=3 has not been at
            // home since slot 2.
            OleDbCommand comm_x = conn.CreateCommand();

            comm_x.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_x.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_x = comm_x.ExecuteReader();

            r_x.Read();
            KampRekke[c].HomeTeam = r_x["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_x["Nr"].ToString());
            h = r_x["Lag"].ToString();
            n = Int32.Parse(r_x["Nr"].ToString());



           
            OleDbCommand comm_pp = conn.CreateCommand();

            comm_pp.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comm_pp.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_pp = comm_pp.ExecuteReader();

             r_pp.Read();
            KampRekke[c].AwayTeam = r_pp["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_pp["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 18 puts Nr=9 at home against Nr=1, on Dag 1 and pitch 2. Nr=1 is read here as
            // an away team for the first time.
            OleDbCommand comm_p2 = conn.CreateCommand();

            comm_p2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_p2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_p2 = comm_p2.ExecuteReader();

            r_p2.Read();
            KampRekke[c].HomeTeam = r_p2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_p2["Nr"].ToString());
            h = r_p2["Lag"].ToString();
            n = Int32.Parse(r_p2["Nr"].ToString());



            
            OleDbCommand comm_w = conn.CreateCommand();

            comm_w.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comm_w.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_w = comm_w.ExecuteReader();

             r_w.Read();
            KampRekke[c].AwayTeam = r_w["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_w["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 19 puts Nr=8 at home against Nr=17, on Dag 1 and pitch 3.
            OleDbCommand comm_t3 = conn.CreateCommand();

            comm_t3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comm_t3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_t3 = comm_t3.ExecuteReader();

            r_t3.Read();
            KampRekke[c].HomeTeam = r_t3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_t3["Nr"].ToString());
            h = r_t3["Lag"].ToString();
            n = Int32.Parse(r_t3["Nr"].ToString());



            OleDbCommand comm_uu = conn.CreateCommand();
            comm_uu.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            comm_uu.Parameters.AddWithValue("@Pulje", Pulje);

             OleDbDataReader r_uu = comm_uu.ExecuteReader();

            r_uu.Read();
            KampRekke[c].AwayTeam = r_uu["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_uu["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 20 puts Nr=15 at home against Nr=7, on Dag 1 and pitch 4. After it, c is 21.
            OleDbCommand comm_a3 = conn.CreateCommand();

            comm_a3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comm_a3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_a3 = comm_a3.ExecuteReader();

            r_a3.Read();
            KampRekke[c].HomeTeam = r_a3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_a3["Nr"].ToString());
            h = r_a3["Lag"].ToString();
            n = Int32.Parse(r_a3["Nr"].ToString());



          
            OleDbCommand comm_z2 = conn.CreateCommand();

            comm_z2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comm_z2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_z2 = comm_z2.ExecuteReader();

             r_z2.Read();
            KampRekke[c].AwayTeam = r_z2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_z2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 21 puts Nr=19 at home against Nr=4, on Dag 1 and pitch 1.
            OleDbCommand comm_v3 = conn.CreateCommand();

            comm_v3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            comm_v3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_v3 = comm_v3.ExecuteReader();

            r_v3.Read();
            KampRekke[c].HomeTeam = r_v3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_v3["Nr"].ToString());
            h = r_v3["Lag"].ToString();
            n = Int32.Parse(r_v3["Nr"].ToString());



            
            OleDbCommand comm_gg3 = conn.CreateCommand();

            comm_gg3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comm_gg3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg3 = comm_gg3.ExecuteReader();

             r_gg3.Read();
            KampRekke[c].AwayTeam = r_gg3["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_gg3["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 22 puts Nr=6 at home against Nr=3, on Dag 1 and pitch 2.
            OleDbCommand comm_s3 = conn.CreateCommand();

            comm_s3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comm_s3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_s3 = comm_s3.ExecuteReader();

            r_s3.Read();
            KampRekke[c].HomeTeam = r_s3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_s3["Nr"].ToString());
            h = r_s3["Lag"].ToString();
            n = Int32.Parse(r_s3["Nr"].ToString());



          
            OleDbCommand comm_uu2 = conn.CreateCommand();

            comm_uu2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_uu2.Parameters.AddWithValue("@Pulje", Pulje);

             OleDbDataReader r_uu2 = comm_uu2.ExecuteReader();

            r_uu2.Read();
            KampRekke[c].AwayTeam = r_uu2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_uu2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 23 puts Nr=18 at home against Nr=20, on Dag 1 and pitch 3. Nr=20 is first read
            // here, so by the end of slot 23 every number from 1 to 20 has been looked up at least
            // once.
            OleDbCommand comm_n = conn.CreateCommand();

            comm_n.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            comm_n.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_n = comm_n.ExecuteReader();

             r_n.Read();
            KampRekke[c].HomeTeam = r_n["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_n["Nr"].ToString());
            h = r_n["Lag"].ToString();
            n = Int32.Parse(r_n["Nr"].ToString());



           
            OleDbCommand comm_o2 = conn.CreateCommand();

            comm_o2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            comm_o2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_o2 = comm_o2.ExecuteReader();

             r_o2.Read();
            KampRekke[c].AwayTeam = r_o2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_o2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 24 puts Nr=10 at home against Nr=1, on Dag 1 and pitch 4.
            OleDbCommand comm_ee = conn.CreateCommand();

            comm_ee.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comm_ee.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ee = comm_ee.ExecuteReader();

            r_ee.Read();
            KampRekke[c].HomeTeam = r_ee["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ee["Nr"].ToString());
            h = r_ee["Lag"].ToString();
            n = Int32.Parse(r_ee["Nr"].ToString());



          
            OleDbCommand comm_gg4 = conn.CreateCommand();

            comm_gg4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comm_gg4.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg4 = comm_gg4.ExecuteReader();

             r_gg4.Read();
            KampRekke[c].AwayTeam = r_gg4["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_gg4["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 25 puts Nr=6 at home against Nr=7, on Dag 1 and pitch 1.
            OleDbCommand comm_z3 = conn.CreateCommand();

            comm_z3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=6";
            comm_z3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_z3 = comm_z3.ExecuteReader();

            r_z3.Read();
            KampRekke[c].HomeTeam = r_z3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_z3["Nr"].ToString());
            h = r_z3["Lag"].ToString();
            n = Int32.Parse(r_z3["Nr"].ToString());



           
            OleDbCommand comm_bb2 = conn.CreateCommand();

            comm_bb2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comm_bb2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_bb2 = comm_bb2.ExecuteReader();

             r_bb2.Read();
            KampRekke[c].AwayTeam = r_bb2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_bb2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 26 puts Nr=17 at home against Nr=15, on Dag 1 and pitch 2.
            OleDbCommand comm_ddd = conn.CreateCommand();

            comm_ddd.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            comm_ddd.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ddd = comm_ddd.ExecuteReader();

             r_ddd.Read();
            KampRekke[c].HomeTeam = r_ddd["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ddd["Nr"].ToString());
            h = r_ddd["Lag"].ToString();
            n = Int32.Parse(r_ddd["Nr"].ToString());



          
            OleDbCommand comm_ff2 = conn.CreateCommand();

            comm_ff2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=15";
            comm_ff2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ff2 = comm_ff2.ExecuteReader();

             r_ff2.Read();
            KampRekke[c].AwayTeam = r_ff2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ff2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 27 puts Nr=10 at home against Nr=16, on Dag 1 and pitch 3.
            OleDbCommand comm_gg5 = conn.CreateCommand();

            comm_gg5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comm_gg5.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg5 = comm_gg5.ExecuteReader();

             r_gg5.Read();
            KampRekke[c].HomeTeam = r_gg5["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_gg5["Nr"].ToString());
            h = r_gg5["Lag"].ToString();
            n = Int32.Parse(r_gg5["Nr"].ToString());



           
            OleDbCommand comm_hh2 = conn.CreateCommand();

            comm_hh2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            comm_hh2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh2 = comm_hh2.ExecuteReader();

             r_hh2.Read();
            KampRekke[c].AwayTeam = r_hh2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_hh2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 28 puts Nr=4 at home against Nr=13, on Dag 1 and pitch 4.
            OleDbCommand comm_hh3 = conn.CreateCommand();

            comm_hh3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comm_hh3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh3 = comm_hh3.ExecuteReader();

            r_hh3.Read();
            KampRekke[c].HomeTeam = r_hh3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_hh3["Nr"].ToString());
            h = r_hh3["Lag"].ToString();
            n = Int32.Parse(r_hh3["Nr"].ToString());



            OleDbCommand comm_hh4 = conn.CreateCommand();

            comm_hh4.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comm_hh4.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh4 = comm_hh4.ExecuteReader();

            r_hh4.Read();
            KampRekke[c].AwayTeam = r_hh4["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_hh4["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 29 puts Nr=16 at home against Nr=2, on Dag 1 and pitch 1. Nr=2 has not been
            // read since slot 1.
            OleDbCommand comm_hh5 = conn.CreateCommand();

            comm_hh5.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            comm_hh5.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh5 = comm_hh5.ExecuteReader();

            r_hh5.Read();
            KampRekke[c].HomeTeam = r_hh5["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_hh5["Nr"].ToString());
            h = r_hh5["Lag"].ToString();
            n = Int32.Parse(r_hh5["Nr"].ToString());



           
            OleDbCommand comm_hh6 = conn.CreateCommand();

            comm_hh6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comm_hh6.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh6 = comm_hh6.ExecuteReader();

             r_hh6.Read();
            KampRekke[c].AwayTeam = r_hh6["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_hh6["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 30 puts Nr=18 at home against Nr=10, on Dag 1 and pitch 2.
            OleDbCommand comm_hh7 = conn.CreateCommand();

            comm_hh7.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            comm_hh7.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh7 = comm_hh7.ExecuteReader();

            r_hh7.Read();
            KampRekke[c].HomeTeam = r_hh7["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_hh7["Nr"].ToString());
            h = r_hh7["Lag"].ToString();
            n = Int32.Parse(r_hh7["Nr"].ToString());



          
            OleDbCommand comm_hh8 = conn.CreateCommand();

            comm_hh8.CommandText = "Select * from SerieTabell where Pulje=? And Nr=10";
            comm_hh8.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh8 = comm_hh8.ExecuteReader();

             r_hh8.Read();
            KampRekke[c].AwayTeam = r_hh8["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_hh8["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 31 puts Nr=20 at home against Nr=12, on Dag 1 and pitch 3. This is the first
            // time Nr=20 fills the home fields.
            OleDbCommand comm_hh9 = conn.CreateCommand();

            comm_hh9.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            comm_hh9.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hh9 = comm_hh9.ExecuteReader();

             r_hh9.Read();
            KampRekke[c].HomeTeam = r_hh9["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_hh9["Nr"].ToString());
            h = r_hh9["Lag"].ToString();
            n = Int32.Parse(r_hh9["Nr"].ToString());



           
            OleDbCommand comm_jj = conn.CreateCommand();

            comm_jj.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_jj.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_jj = comm_jj.ExecuteReader();

             r_jj.Read();
            KampRekke[c].AwayTeam = r_jj["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_jj["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 32 puts Nr=8 at home against Nr=11, on Dag 1 and pitch 4. After it, c is 33.
            OleDbCommand comm_jj2 = conn.CreateCommand();

            comm_jj2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comm_jj2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_jj2 = comm_jj2.ExecuteReader();

            r_jj2.Read();
            KampRekke[c].HomeTeam = r_jj2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_jj2["Nr"].ToString());
            h = r_jj2["Lag"].ToString();
            n = Int32.Parse(r_jj2["Nr"].ToString());



            OleDbCommand comm_kk2 = conn.CreateCommand();

            comm_kk2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comm_kk2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_kk2 = comm_kk2.ExecuteReader();

            r_kk2.Read();
            KampRekke[c].AwayTeam = r_kk2["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_kk2["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 33 puts Nr=13 at home against Nr=17, on Dag 1 and pitch 1.
            OleDbCommand comm_kk3 = conn.CreateCommand();

            comm_kk3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comm_kk3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_kk3 = comm_kk3.ExecuteReader();

            r_kk3.Read();
            KampRekke[c].HomeTeam = r_kk3["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_kk3["Nr"].ToString());
            h = r_kk3["Lag"].ToString();
            n = Int32.Parse(r_kk3["Nr"].ToString());



           
            OleDbCommand comm_gg6 = conn.CreateCommand();

            comm_gg6.CommandText = "Select * from SerieTabell where Pulje=? And Nr=17";
            comm_gg6.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_gg6 = comm_gg6.ExecuteReader();

             r_gg6.Read();
            KampRekke[c].AwayTeam = r_gg6["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_gg6["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 34 puts Nr=14 at home against Nr=20, on Dag 1 and pitch 2. It is the last slot
            // in the unbroken run of Dag 1 that started at slot 1.
            OleDbCommand comm_ll2 = conn.CreateCommand();

            comm_ll2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comm_ll2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ll2 = comm_ll2.ExecuteReader();

            r_ll2.Read();
            KampRekke[c].HomeTeam = r_ll2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ll2["Nr"].ToString());
            h = r_ll2["Lag"].ToString();
            n = Int32.Parse(r_ll2["Nr"].ToString());



            OleDbCommand comm_ll3 = conn.CreateCommand();

            comm_ll3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            comm_ll3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ll3 = comm_ll3.ExecuteReader();

             r_ll3.Read();
            KampRekke[c].AwayTeam = r_ll3["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ll3["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 35 puts Nr=2 at home against Nr=3, on pitch 3. Dag changes here while the pitch
            // value carries on from slot 34's pitch 2.
            OleDbCommand comm_rr = conn.CreateCommand();

            comm_rr.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comm_rr.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_rr = comm_rr.ExecuteReader();

            r_rr.Read();
            KampRekke[c].HomeTeam = r_rr["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_rr["Nr"].ToString());
            h = r_rr["Lag"].ToString();
            n = Int32.Parse(r_rr["Nr"].ToString());



           
            OleDbCommand comm_ss = conn.CreateCommand();

            comm_ss.CommandText = "Select * from SerieTabell where Pulje=? And Nr=3";
            comm_ss.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ss = comm_ss.ExecuteReader();

             r_ss.Read();
            KampRekke[c].AwayTeam = r_ss["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ss["Nr"].ToString());
            // Dag is 2 for this match, unlike the matches around it. The day value follows the
            // fixed table and is not worked out from c or the pitch number.
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 36 puts Nr=7 at home against Nr=12, on Dag 2 and pitch 4.
            OleDbCommand comm_tt = conn.CreateCommand();

            comm_tt.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comm_tt.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_tt = comm_tt.ExecuteReader();

            r_tt.Read();
            KampRekke[c].HomeTeam = r_tt["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_tt["Nr"].ToString());
            h = r_tt["Lag"].ToString();
            n = Int32.Parse(r_tt["Nr"].ToString());



            OleDbCommand comm_uu3 = conn.CreateCommand();

            comm_uu3.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_uu3.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_uu3 = comm_uu3.ExecuteReader();

            r_uu3.Read();
            KampRekke[c].AwayTeam = r_uu3["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_uu3["Nr"].ToString());
            // Slots 35 and 36 are the only Dag 2 slots before slot 44.
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 37 puts Nr=16 at home against Nr=4, on Dag 1 and pitch 1.
            OleDbCommand comm_vv = conn.CreateCommand();

            comm_vv.CommandText = "Select * from SerieTabell where Pulje=? And Nr=16";
            comm_vv.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_vv = comm_vv.ExecuteReader();

            r_vv.Read();
            KampRekke[c].HomeTeam = r_vv["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_vv["Nr"].ToString());
            h = r_vv["Lag"].ToString();
            n = Int32.Parse(r_vv["Nr"].ToString());



            OleDbCommand comm_ww = conn.CreateCommand();

            comm_ww.CommandText = "Select * from SerieTabell where Pulje=? And Nr=4";
            comm_ww.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ww = comm_ww.ExecuteReader();

            r_ww.Read();
            KampRekke[c].AwayTeam = r_ww["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ww["Nr"].ToString());
            // Dag goes back to 1 from here. A change in Dag does not reset the pitch rotation.
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 38 puts Nr=12 at home against Nr=13, on Dag 1 and pitch 2.
            OleDbCommand comm_xx = conn.CreateCommand();

            comm_xx.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_xx.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_xx = comm_xx.ExecuteReader();

             r_xx.Read();
            KampRekke[c].HomeTeam = r_xx["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_xx["Nr"].ToString());
            h = r_xx["Lag"].ToString();
            n = Int32.Parse(r_xx["Nr"].ToString());



           
            OleDbCommand comm_yy = conn.CreateCommand();

            comm_yy.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comm_yy.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_yy = comm_yy.ExecuteReader();

             r_yy.Read();
            KampRekke[c].AwayTeam = r_yy["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_yy["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 39 puts Nr=11 at home against Nr=1, on Dag 1 and pitch 3.
            OleDbCommand comm_zz = conn.CreateCommand();

            comm_zz.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comm_zz.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_zz = comm_zz.ExecuteReader();

            r_zz.Read();
            KampRekke[c].HomeTeam = r_zz["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_zz["Nr"].ToString());
            h = r_zz["Lag"].ToString();
            n = Int32.Parse(r_zz["Nr"].ToString());



            OleDbCommand comm_aaa = conn.CreateCommand();

            comm_aaa.CommandText = "Select * from SerieTabell where Pulje=? And Nr=1";
            comm_aaa.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_aaa = comm_aaa.ExecuteReader();

             r_aaa.Read();
            KampRekke[c].AwayTeam = r_aaa["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_aaa["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 40 puts Nr=7 at home against Nr=9, on Dag 1 and pitch 4. After it, c is 41.
            OleDbCommand comm_bbb = conn.CreateCommand();

            comm_bbb.CommandText = "Select * from SerieTabell where Pulje=? And Nr=7";
            comm_bbb.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_bbb = comm_bbb.ExecuteReader();

            r_bbb.Read();
            KampRekke[c].HomeTeam = r_bbb["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_bbb["Nr"].ToString());
            h = r_bbb["Lag"].ToString();
            n = Int32.Parse(r_bbb["Nr"].ToString());



            OleDbCommand comm_ccc = conn.CreateCommand();

            comm_ccc.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_ccc.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ccc = comm_ccc.ExecuteReader();

            r_ccc.Read();
            KampRekke[c].AwayTeam = r_ccc["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ccc["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 41 puts Nr=5 at home against Nr=14, on Dag 1 and pitch 1.
            OleDbCommand comm_ddd2 = conn.CreateCommand();

            comm_ddd2.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comm_ddd2.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ddd2 = comm_ddd2.ExecuteReader();

            r_ddd2.Read();
            KampRekke[c].HomeTeam = r_ddd2["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ddd2["Nr"].ToString());
            h = r_ddd2["Lag"].ToString();
            n = Int32.Parse(r_ddd2["Nr"].ToString());



           
            OleDbCommand comm_eee = conn.CreateCommand();

            comm_eee.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comm_eee.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_eee = comm_eee.ExecuteReader();

             r_eee.Read();
            KampRekke[c].AwayTeam = r_eee["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_eee["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 42 puts Nr=18 at home against Nr=2, on Dag 1 and pitch 2.
            OleDbCommand comm_fff = conn.CreateCommand();

            comm_fff.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            comm_fff.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_fff = comm_fff.ExecuteReader();

            r_fff.Read();
            KampRekke[c].HomeTeam = r_fff["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_fff["Nr"].ToString());
            h = r_fff["Lag"].ToString();
            n = Int32.Parse(r_fff["Nr"].ToString());



            OleDbCommand comm_ggg = conn.CreateCommand();

            comm_ggg.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comm_ggg.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ggg = comm_ggg.ExecuteReader();

             r_ggg.Read();
            KampRekke[c].AwayTeam = r_ggg["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ggg["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 43 puts Nr=19 at home against Nr=13, on Dag 1 and pitch 3. It is the last slot
            // that gets Dag 1.
            OleDbCommand comm_hhh = conn.CreateCommand();

            comm_hhh.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            comm_hhh.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_hhh = comm_hhh.ExecuteReader();

            r_hhh.Read();
            KampRekke[c].HomeTeam = r_hhh["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_hhh["Nr"].ToString());
            h = r_hhh["Lag"].ToString();
            n = Int32.Parse(r_hhh["Nr"].ToString());



            OleDbCommand comm_iii = conn.CreateCommand();

            comm_iii.CommandText = "Select * from SerieTabell where Pulje=? And Nr=13";
            comm_iii.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_iii = comm_iii.ExecuteReader();

             r_iii.Read();
            KampRekke[c].AwayTeam = r_iii["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_iii["Nr"].ToString());
            KampRekke[c].Dag = 1;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 44 puts Nr=8 at home against Nr=12, on Dag 2 and pitch 1.
            OleDbCommand comm_jjj = conn.CreateCommand();

            comm_jjj.CommandText = "Select * from SerieTabell where Pulje=? And Nr=8";
            comm_jjj.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_jjj = comm_jjj.ExecuteReader();

            r_jjj.Read();
            KampRekke[c].HomeTeam = r_jjj["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_jjj["Nr"].ToString());
            h = r_jjj["Lag"].ToString();
            n = Int32.Parse(r_jjj["Nr"].ToString());



            OleDbCommand comm_kkk = conn.CreateCommand();

            comm_kkk.CommandText = "Select * from SerieTabell where Pulje=? And Nr=12";
            comm_kkk.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_kkk = comm_kkk.ExecuteReader();

             r_kkk.Read();
            KampRekke[c].AwayTeam = r_kkk["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_kkk["Nr"].ToString());
            // From this match on, most slots carry Dag = 2, while the pitches keep running in the
            // 1 to 4 cycle.
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            c = c + 1;

            // Slot 45 puts Nr=20 at home against Nr=2, on Dag 2 and pitch 2.
            OleDbCommand comm_lll = conn.CreateCommand();

            comm_lll.CommandText = "Select * from SerieTabell where Pulje=? And Nr=20";
            comm_lll.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_lll = comm_lll.ExecuteReader();

            r_lll.Read();
            KampRekke[c].HomeTeam = r_lll["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_lll["Nr"].ToString());
            h = r_lll["Lag"].ToString();
            n = Int32.Parse(r_lll["Nr"].ToString());



            OleDbCommand comm_mmm = conn.CreateCommand();

            comm_mmm.CommandText = "Select * from SerieTabell where Pulje=? And Nr=2";
            comm_mmm.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_mmm = comm_mmm.ExecuteReader();

             r_mmm.Read();
            KampRekke[c].AwayTeam = r_mmm["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_mmm["Nr"].ToString());
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 2;
            KampRekke[c].BaneNavn = Andre_Bane;
            c = c + 1;

            // Slot 46 puts Nr=9 at home against Nr=18, on Dag 2 and pitch 3.
            OleDbCommand comm_nnn = conn.CreateCommand();

            comm_nnn.CommandText = "Select * from SerieTabell where Pulje=? And Nr=9";
            comm_nnn.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_nnn = comm_nnn.ExecuteReader();

            r_nnn.Read();
            KampRekke[c].HomeTeam = r_nnn["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_nnn["Nr"].ToString());
            h = r_nnn["Lag"].ToString();
            n = Int32.Parse(r_nnn["Nr"].ToString());



            OleDbCommand comm_ooo = conn.CreateCommand();

            comm_ooo.CommandText = "Select * from SerieTabell where Pulje=? And Nr=18";
            comm_ooo.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ooo = comm_ooo.ExecuteReader();

             r_ooo.Read();
            KampRekke[c].AwayTeam = r_ooo["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_ooo["Nr"].ToString());
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 3;
            KampRekke[c].BaneNavn = Tredje_Bane;
            c = c + 1;

            // Slot 47 puts Nr=19 at home against Nr=5, on Dag 2 and pitch 4.
            OleDbCommand comm_ppp = conn.CreateCommand();

            comm_ppp.CommandText = "Select * from SerieTabell where Pulje=? And Nr=19";
            comm_ppp.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_ppp = comm_ppp.ExecuteReader();

            r_ppp.Read();
            KampRekke[c].HomeTeam = r_ppp["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_ppp["Nr"].ToString());
            h = r_ppp["Lag"].ToString();
            n = Int32.Parse(r_ppp["Nr"].ToString());



            OleDbCommand comm_qqq = conn.CreateCommand();

            comm_qqq.CommandText = "Select * from SerieTabell where Pulje=? And Nr=5";
            comm_qqq.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_qqq = comm_qqq.ExecuteReader();

             r_qqq.Read();
            KampRekke[c].AwayTeam = r_qqq["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_qqq["Nr"].ToString());
            KampRekke[c].Dag = 2;
            KampRekke[c].BaneNr = 4;
            KampRekke[c].BaneNavn = Fjerde_Bane;
            c = c + 1;

            // Slot 48 puts Nr=11 at home against Nr=14, on Dag 2. It is the 96th and last lookup
            // on this connection.
            OleDbCommand comm_rrr = conn.CreateCommand();

            comm_rrr.CommandText = "Select * from SerieTabell where Pulje=? And Nr=11";
            comm_rrr.Parameters.AddWithValue("@Pulje", Pulje);

            OleDbDataReader r_rrr = comm_rrr.ExecuteReader();

            r_rrr.Read();
            KampRekke[c].HomeTeam = r_rrr["Lag"].ToString();
            KampRekke[c].HomeTeamNumber = Int32.Parse(r_rrr["Nr"].ToString());
            h = r_rrr["Lag"].ToString();
            n = Int32.Parse(r_rrr["Nr"].ToString());



            OleDbCommand comm_sss = conn.CreateCommand();

            comm_sss.CommandText = "Select * from SerieTabell where Pulje=? And Nr=14";
            comm_sss.Parameters.AddWithValue("@Pulje", Pulje);

             OleDbDataReader r_sss = comm_sss.ExecuteReader();

            r_sss.Read();
            KampRekke[c].AwayTeam = r_sss["Lag"].ToString();
            KampRekke[c].AwayTeamNumber = Int32.Parse(r_sss["Nr"].ToString());
            KampRekke[c].Dag = 2;
            // Slot 48 is the last match and uses pitch 1. c is 49 after this, and nothing after
            // this point reads c.
            KampRekke[c].BaneNr = 1;
            KampRekke[c].BaneNavn = Første_Bane;
            // This is the 48th increment of c, which started at 1. Only slots 1 to 48 have been
            // written, and higher slots are untouched.
            c = c + 1;

            // The readers opened above are never closed one by one. This Close() releases them
            // together with the connection.
            conn.Close();

        }
    }
}
