/*
 * Moves fixed matches of the current Pulje to other lanes and times in the Kampoppsett_FlereBaner
 * table, using a chain of steps chosen by Antall_Baner: nothing is moved for 4 lanes, fifteen
 * steps run for 5 lanes and four for 6. Each step reads every KampTid on one lane of the pool and
 * keeps the numeric largest. It passes that value to Beregn_NesteKamp, then writes NyKampTid, the
 * lane number and that lane's name field into one match number. Each step reads the table after
 * the previous step has written to it, so the order of the steps decides the times, and a match
 * moved twice keeps the values from its last step. The work relies on shared form state:
 * Connectionstring, Pulje, Antall_Baner, NyKampTid and the lane name fields.
 */
using System;
using System.IO.Ports;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace SolvaNix
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Almost every step runs on the single connection Kobling; in the 5-lane branch a second
		/// connection, Kobling1, serves the one step that moves match 75 to lane 1. Any
		/// Antall_Baner other than 5 or 6 leaves the table untouched, but the connection is still
		/// opened and closed.
		/// </summary>
		public void Sjekk_Kampkollisjon14()
		{
			// The connection is opened before the lane count is checked, so the 4-lane case and
			// any unlisted count also open the database; the Kobling.Close at the end of the
			// method is the only place this connection is closed.
			OleDbConnection Kobling = new OleDbConnection(Connectionstring);
			Kobling.Open();

			// Maks holds the largest KampTid seen so far, kept as the text read from the table
			// rather than as a number.
			string Maks;
			// "0000" is the starting floor, so a lane with no rows in this pool passes "0000" to
			// Beregn_NesteKamp.
			Maks = "0000";

			// With four lanes nothing needs moving, so the empty block falls straight through to
			// closing the connection.
			if (Antall_Baner == 4)
			{}
			else if(Antall_Baner == 5)
			{
				// Each step resets Maks first, so the maximum covers only the lane its own SELECT
				// names and never carries over from an earlier lane.
				Maks = "0000";
				OleDbCommand MinCommand = Kobling.CreateCommand();
				// Pulje is inserted unquoted into the WHERE clause, so the database parses its
				// string form as part of the SQL; Banenr selects the lane whose latest time is
				// wanted.
				MinCommand.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader = MinCommand.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader.Read())
				{	
					// Both sides go through int.Parse, so times are compared as numbers and not as
					// text. With rows "0930", "1015" and "0945", Maks moves from 0000 to 0930 to
					// 1015 and stays there, because 945 is less than 1015. A KampTid that is not
					// an integer string, including an empty one, makes int.Parse throw; the reads
					// sit outside the try blocks, so that exception leaves the method.
					if(int.Parse(MinReader["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						// The text form is stored rather than the parsed integer, so leading zeros
						// reach Beregn_NesteKamp unchanged; the test is strictly greater, so among
						// equal values the first row read is kept.
						Maks=MinReader["KampTid"].ToString();
					}
				}
				// The reader must be closed before the UPDATE below runs on the same connection,
				// because an OleDb connection cannot run a second command while a reader is still
				// open on it.
				MinReader.Close();
				// The UPDATE below reads NyKampTid after this call returns, so whatever that field
				// holds at that moment is what match 56 receives.
				Beregn_NesteKamp(Maks);
				// Only the write is guarded. A failed UPDATE shows its message and the method
				// moves on to the next step, so later steps read a table in which this match was
				// not moved.
				try
				{	
					OleDbCommand Minoppdater = Kobling.CreateCommand();
					// The WHERE clause picks the row by pool and match number 56, and BaneNr is
					// written as a literal. If no row has that match number, the command changes
					// nothing and raises no error.
					Minoppdater.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=56");
					// OleDb binds the ? placeholders by position, not by the @ names, so KampTid
					// must be added before Banenavn to match their order in SET; a null NyKampTid
					// is written as an empty string.
					Minoppdater.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					// Andre_Bane supplies the stored name for lane 2, matching the literal
					// BaneNr=2; a null name is written as an empty string.
					Minoppdater.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					// The affected-row count returned here is discarded, so a match number that
					// does not exist goes unnoticed.
					Minoppdater.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					// Only the exception message is shown. The box does not say which step failed,
					// and execution continues with the next block.
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//################################################################
				Maks = "0000";
				// Same pattern for lane 3: its latest time is used for match 59, which gets BaneNr
				// 3 and Tredje_Bane.
				OleDbCommand MinCommand1 = Kobling.CreateCommand();
				MinCommand1.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3";
				OleDbDataReader MinReader1 = MinCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader1.Read())
				{	
					if(int.Parse(MinReader1["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader1["KampTid"].ToString();
					}
				}
				MinReader1.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater1 = Kobling.CreateCommand();
					Minoppdater1.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=59");
					Minoppdater1.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater1.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
					Minoppdater1.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				//################################################################
				Maks = "0000";
				// Lane 4 is read only in this step of the branch; its latest time is used for
				// match 69 together with Fjerde_Bane.
				OleDbCommand MinCommand2 = Kobling.CreateCommand();
				MinCommand2.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=4";
				OleDbDataReader MinReader2 = MinCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader2.Read())
				{	
					if(int.Parse(MinReader2["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader2["KampTid"].ToString();
					}
				}
				MinReader2.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater2 = Kobling.CreateCommand();
					Minoppdater2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=4 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=69");
					Minoppdater2.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater2.Parameters.AddWithValue("@Banenavn", Fjerde_Bane ?? "");
					Minoppdater2.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				//################################################################
				Maks = "0000";
				// Lane 5 is read only in this step; its latest time is used for match 89 together
				// with Femte_Bane.
				OleDbCommand MinCommand3 = Kobling.CreateCommand();
				MinCommand3.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=5";
				OleDbDataReader MinReader3 = MinCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader3.Read())
				{	
					if(int.Parse(MinReader3["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader3["KampTid"].ToString();
					}
				}
				MinReader3.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater3 = Kobling.CreateCommand();
					Minoppdater3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=5 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=89");
					Minoppdater3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater3.Parameters.AddWithValue("@Banenavn", Femte_Bane ?? "");
					Minoppdater3.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				//################################################################
				OleDbConnection Kobling1 = new OleDbConnection(Connectionstring);
				// Kobling1 is opened here just for the lane 1 step that moves match 75; the
				// following steps return to Kobling, and Kobling1 is closed before the first
				// Fyll_Flytt_Tidpuljer call.
				Kobling1.Open();
				Maks = "0000";
				OleDbCommand MinCommand4 = Kobling1.CreateCommand();
				// Unlike the other reads, this one sorts by KampTid, but the loop still scans
				// every row and keeps the numeric maximum, so the sorting does not change Maks;
				// Access column names are case-insensitive, so BaneNr and Banenr refer to the same
				// column.
				MinCommand4.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And BaneNr=1 Order By KampTid";
				OleDbDataReader MinReader4 = MinCommand4.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader4.Read())
				{	
					if(int.Parse(MinReader4["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader4["KampTid"].ToString();
					}
				}
				MinReader4.Close();
				Beregn_NesteKamp(Maks);
				try
				{	
					// The write goes through Kobling1, the same connection the read above used.
					OleDbCommand Minoppdater4 = Kobling1.CreateCommand();
					// Match 75 is put on lane 1 here, but a later step in this branch moves it to
					// lane 2, so its final lane, name and time come from that later step.
					Minoppdater4.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=75");
					Minoppdater4.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater4.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater4.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Maks = "0000";
				// Lane 2 is read again, now after match 56 was written to it, so the maximum
				// includes the time that match received in the first step.
				OleDbCommand MinCommand5 = Kobling.CreateCommand();
				MinCommand5.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader5 = MinCommand5.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader5.Read())
				{	
					if(int.Parse(MinReader5["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader5["KampTid"].ToString();
					}
				}
				MinReader5.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater5 = Kobling.CreateCommand();
					// Match 87 takes lane 2 with the value Beregn_NesteKamp left in NyKampTid for
					// that maximum.
					Minoppdater5.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=87");
					Minoppdater5.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater5.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					Minoppdater5.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Maks = "0000";
				OleDbCommand MinCommand6 = Kobling.CreateCommand();
				// Lane 3 is read afresh and includes the time given to match 59 earlier; match 88
				// is the next to go there.
				MinCommand6.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3";
				OleDbDataReader MinReader6 = MinCommand6.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader6.Read())
				{	
					if(int.Parse(MinReader6["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader6["KampTid"].ToString();
					}
				}
				MinReader6.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater6 = Kobling.CreateCommand();
					Minoppdater6.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=88");
					Minoppdater6.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater6.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
					Minoppdater6.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				//#################################################################
				Maks = "0000";
				OleDbCommand MinCommand7 = Kobling.CreateCommand();
				// Match 4 is placed on lane 1 here; a later step moves the same match to lane 3
				// and overwrites these values.
				MinCommand7.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1";
				OleDbDataReader MinReader7 = MinCommand7.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader7.Read())
				{	
					if(int.Parse(MinReader7["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader7["KampTid"].ToString();
					}
				}
				MinReader7.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater7 = Kobling.CreateCommand();
					Minoppdater7.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=4");
					Minoppdater7.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater7.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater7.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Maks = "0000";
				OleDbCommand MinCommand8 = Kobling.CreateCommand();
				// Match 6 is placed on lane 2 here; a later step moves it to lane 3 and overwrites
				// these values.
				MinCommand8.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader8 = MinCommand8.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader8.Read())
				{	
					if(int.Parse(MinReader8["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader8["KampTid"].ToString();
					}
				}
				MinReader8.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater8 = Kobling.CreateCommand();
					Minoppdater8.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=6");
					Minoppdater8.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater8.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					Minoppdater8.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//##############################################################
				Maks = "0000";
				OleDbCommand MinCommand9 = Kobling.CreateCommand();
				// This lane 1 read comes after match 4 was written to lane 1, so match 4's new
				// time is part of the maximum used for match 36.
				MinCommand9.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1";
				OleDbDataReader MinReader9 = MinCommand9.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader9.Read())
				{	
					if(int.Parse(MinReader9["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader9["KampTid"].ToString();
					}
				}
				MinReader9.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater9 = Kobling.CreateCommand();
					Minoppdater9.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=36");
					Minoppdater9.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater9.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater9.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//###################################################################
				Maks = "0000";
				OleDbCommand MinCommand10 = Kobling.CreateCommand();
				// Likewise, match 6's new lane 2 time is included in the maximum that decides
				// match 41.
				MinCommand10.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader10 = MinCommand10.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader10.Read())
				{	
					if(int.Parse(MinReader10["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader10["KampTid"].ToString();
					}
				}
				MinReader10.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater10 = Kobling.CreateCommand();
					Minoppdater10.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=41");
					Minoppdater10.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater10.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					Minoppdater10.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//################################################################
				Maks = "0000";
				OleDbCommand MinCommand11 = Kobling.CreateCommand();
				// Lane 1 is read a third time in this branch, now including matches 75, 4 and 36,
				// to decide the time for match 84.
				MinCommand11.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1";
				OleDbDataReader MinReader11 = MinCommand11.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader11.Read())
				{	
					if(int.Parse(MinReader11["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader11["KampTid"].ToString();
					}
				}
				MinReader11.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater11 = Kobling.CreateCommand();
					Minoppdater11.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=84");
					Minoppdater11.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater11.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater11.ExecuteNonQuery();
				}				
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//###########################################################
				Kobling1.Close();
				// Fyll_Flytt_Tidpuljer runs while Kobling is still open. It is called here and
				// again after each of the three steps that follow, four times in all in this
				// branch.
				Fyll_Flytt_Tidpuljer();
				//###################################################################
				Maks = "0000";
				OleDbCommand MinCommand12 = Kobling.CreateCommand();
				// Match 4 is written a second time: lane 3, Tredje_Bane and a new time replace the
				// lane 1 values it received earlier.
				MinCommand12.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3";
				OleDbDataReader MinReader12 = MinCommand12.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader12.Read())
				{	
					if(int.Parse(MinReader12["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader12["KampTid"].ToString();
					}
				}
				MinReader12.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater12 = Kobling.CreateCommand();
					Minoppdater12.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=4");
					Minoppdater12.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater12.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
					Minoppdater12.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Kobling1.Close();
				// Runs again so that it follows the move of match 4.
				Fyll_Flytt_Tidpuljer();
				//###################################################################
				Maks = "0000";
				OleDbCommand MinCommand13 = Kobling.CreateCommand();
				// Match 6 is written a second time: its lane 2 values from the earlier step are
				// replaced with lane 3 ones.
				MinCommand13.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3";
				OleDbDataReader MinReader13 = MinCommand13.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader13.Read())
				{	
					if(int.Parse(MinReader13["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader13["KampTid"].ToString();
					}
				}
				MinReader13.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater13 = Kobling.CreateCommand();
					Minoppdater13.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=6");
					Minoppdater13.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater13.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
					Minoppdater13.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Kobling1.Close();
				// Runs again after the move of match 6.
				Fyll_Flytt_Tidpuljer();
				//###################################################################
				Maks = "0000";
				OleDbCommand MinCommand14 = Kobling.CreateCommand();
				// Match 75 is written a second time: the lane 1 values set through Kobling1 are
				// replaced with lane 2, Andre_Bane and a time based on lane 2's current maximum.
				MinCommand14.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader14 = MinCommand14.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader14.Read())
				{	
					if(int.Parse(MinReader14["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader14["KampTid"].ToString();
					}
				}
				MinReader14.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater14 = Kobling.CreateCommand();
					Minoppdater14.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=75");
					Minoppdater14.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater14.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					Minoppdater14.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Kobling1.Close();
				// The last call in this branch, made after the final move of match 75.
				Fyll_Flytt_Tidpuljer();
			}
			else if (Antall_Baner == 6)	
			{
				// The 6-lane branch has four steps, all on Kobling, with no second connection and
				// no Fyll_Flytt_Tidpuljer call.
				Maks = "0000";
				OleDbCommand MinCommand = Kobling.CreateCommand();
				// Lane 2's latest time is used for match 73.
				MinCommand.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=2";
				OleDbDataReader MinReader = MinCommand.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader.Read())
				{	
					if(int.Parse(MinReader["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader["KampTid"].ToString();
					}
				}
				MinReader.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater = Kobling.CreateCommand();
					Minoppdater.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=73");
					Minoppdater.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater.Parameters.AddWithValue("@Banenavn", Andre_Bane ?? "");
					Minoppdater.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//################################################################
				Maks = "0000";
				OleDbCommand MinCommand1 = Kobling.CreateCommand();
				// Lane 3's latest time is used for match 80; the last step of this branch moves
				// the same match again.
				MinCommand1.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=3";
				OleDbDataReader MinReader1 = MinCommand1.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader1.Read())
				{	
					if(int.Parse(MinReader1["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader1["KampTid"].ToString();
					}
				}
				MinReader1.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater1 = Kobling.CreateCommand();
					Minoppdater1.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=80");
					Minoppdater1.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater1.Parameters.AddWithValue("@Banenavn", Tredje_Bane ?? "");
					Minoppdater1.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Maks = "0000";
				OleDbCommand MinCommand2 = Kobling.CreateCommand();
				// Lane 1's latest time is used for match 86.
				MinCommand2.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1";
				OleDbDataReader MinReader2 = MinCommand2.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader2.Read())
				{	
					if(int.Parse(MinReader2["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader2["KampTid"].ToString();
					}
				}
				MinReader2.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater2 = Kobling.CreateCommand();
					Minoppdater2.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=86");
					Minoppdater2.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater2.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater2.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
				Maks = "0000";
				OleDbCommand MinCommand3 = Kobling.CreateCommand();
				// Lane 1 is read again, now including match 86, and match 80 is moved from lane 3
				// to lane 1, overwriting the values written two steps earlier.
				MinCommand3.CommandText = "Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje + " And Banenr=1";
				OleDbDataReader MinReader3 = MinCommand3.ExecuteReader(System.Data.CommandBehavior.Default);
				while(MinReader3.Read())
				{	
					if(int.Parse(MinReader3["KampTid"].ToString()) > int.Parse(Maks.ToString()))
					{	
						Maks=MinReader3["KampTid"].ToString();
					}
				}
				MinReader3.Close();
				Beregn_NesteKamp(Maks);
				try
				{
					OleDbCommand Minoppdater3 = Kobling.CreateCommand();
					Minoppdater3.CommandText = "Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1 " + " , Banenavn= ?"
						+ (" Where Pulje = ")+ Pulje + (" And Kampnr=80");
					Minoppdater3.Parameters.AddWithValue("@KampTid", NyKampTid ?? "");
					Minoppdater3.Parameters.AddWithValue("@Banenavn", Første_Bane ?? "");
					Minoppdater3.ExecuteNonQuery();
				}
				catch(Exception MinEx)
				{
					MessageBox.Show(""+ MinEx.Message, "Obs, noe gikk feil!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}				
				//#################################################################
			}
			// This single close serves all three branches and the unlisted lane counts; it is
			// reached only when no exception has left the method earlier.
			Kobling.Close();
		}	//Sjekk_Kampkollisjon14
	}	
}	// Slutt namespace
