/*
 * Moves particular matches in one group to right after the latest match already booked on a given
 * field, for a four- or five-field schedule stored in Kampoppsett_FlereBaner. Each step reads
 * every KampTid for the group (Pulje) on one field and keeps the largest as a four-digit string.
 * It passes that string to Beregn_NesteKamp and writes NyKampTid, with the field number and field
 * name, into one match row. The steps run strictly in sequence, so a match moved earlier is seen
 * as the latest when a later step reads the same field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : System.Windows.Forms.Form
    {
		/// <summary>
		/// The number of fields in Antall_Baner picks the branch; six fields, and any count other
		/// than four or five, leave the table unchanged.
		/// </summary>
		public void Sjekk_Kampkollisjon11()
		{
			// Two connections share the same connection string; the second is used only for the
			// steps that move matches 38 and 53, and each is closed before it is opened again.
			OleDbConnection MyConnection = new OleDbConnection(Connectionstring);
			OleDbConnection MyConnection2 = new OleDbConnection(Connectionstring);


			// With four fields, only match 20 is moved, onto field 1, and the day filter picks day
			// 1 or day 2.
			if(Antall_Baner == 4)
			{
				// Starting value for the running maximum, so a field with no rows passes "0000" to
				// Beregn_NesteKamp.
				string SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd = MyConnection.CreateCommand ();
				// IsSecondDay chooses which day's field-1 times are scanned; the two queries
				// differ only in the Dag value.
				if(IsSecondDay)
				{
					cmd.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=1 And Dag=2");
				}
				else
				{
					cmd.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=1 And Dag=1");
				}
			
				// Exceptions from this query or from the parsing below are not caught in this
				// method.
				OleDbDataReader MyData2 = cmd.ExecuteReader (CommandBehavior.Default);
				if(MyData2.HasRows)
				{
					while(MyData2.Read ())
					{	
						// KampTid is stored as text such as "1430", so it is parsed as an int to
						// compare times numerically; a value that is not a whole number makes
						// int.Parse throw.
						int kt = int.Parse (MyData2["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						// Strictly greater, so among equal times the first one read is kept.
						// Example: rows "0900", "1015", "1430" parse to 900, 1015 and 1430, and
						// SisteKampTid ends as "1430".
						if(kt > nkt)
						{
							SisteKampTid = MyData2["KampTid"].ToString ();
						}
					}
					
				}
				// The reader is closed before the update because the same connection runs the next
				// command.
				MyData2.Close ();
	
				
				// The update below writes whatever NyKampTid holds after this call.
				Beregn_NesteKamp(SisteKampTid);

				
				
				try
				{
					// Only failures of the update are shown to the user; processing then continues
					// to the Close call.
					OleDbCommand myComm = MyConnection.CreateCommand ();
					// Pulje is joined into the SQL text, while time and field name go in as OleDb
					// parameters, which bind by position of the "?" marks, so the two AddWithValue
					// calls must stay in this order.
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And KampNr=20");
					// A null NyKampTid or field name is written as an empty string.
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Første_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				// The four-field branch ends after this single update.
				MyConnection.Close ();

			}
			else if(Antall_Baner == 5)
			{
				// With five fields, ten matches are moved one after another: 10 on field 1; 15,
				// 21, 53 and 41 on field 2; 26, 38, 36, 50 and 48 on field 3.
				string SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd = MyConnection.CreateCommand ();
				// Unlike the four-field branch, no Dag filter is used, so the latest time is taken
				// across all days for field 1.
				cmd.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=1");
				OleDbDataReader MyData2 = cmd.ExecuteReader (CommandBehavior.Default);
				
				// Without a HasRows check the loop simply does not run on an empty result, which
				// leaves "0000" just as the checked version does.
				while(MyData2.Read ())
				{	
					int kt = int.Parse (MyData2["KampTid"].ToString ());
					int nkt = int.Parse (SisteKampTid.ToString ());
					if(kt > nkt)
					{
						SisteKampTid = MyData2["KampTid"].ToString ();
					}
				}
				MyData2.Close ();
	
				// Match 10 goes directly after the latest field-1 match.
				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #10
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=1  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=10");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Første_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				// Each step closes and reopens the connection, so every query starts with no open
				// reader.
				MyConnection.Close ();

				//Bane #2
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd2 = MyConnection.CreateCommand ();
				// Field 2 is scanned afresh; match 15 is placed after its latest time.
				cmd2.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=2");
				OleDbDataReader MyData3 = cmd2.ExecuteReader (CommandBehavior.Default);
				if(MyData3.HasRows)
				{
					while(MyData3.Read ())
					{	
						int kt = int.Parse (MyData3["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData3["KampTid"].ToString ();
						}
					}
					
				}
				MyData3.Close ();

				// NyKampTid is overwritten here, so the value written for match 10 is no longer
				// held.
				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #15
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=15");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Andre_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();

				//Update Kamp #21
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd3 = MyConnection.CreateCommand ();
				// Same query as for match 15; if that update succeeded, match 15 is now the latest
				// on field 2, so match 21 lands after it.
				cmd3.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=2");
				OleDbDataReader MyData4 = cmd3.ExecuteReader (CommandBehavior.Default);
				if(MyData4.HasRows)
				{
					while(MyData4.Read ())
					{	
						int kt = int.Parse (MyData4["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData4["KampTid"].ToString ();
						}
					}
					
				}
				MyData4.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #21
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=21");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Andre_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();

				//Bane #3
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd4 = MyConnection.CreateCommand ();
				// First scan of field 3, for match 26.
				cmd4.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=3");
				OleDbDataReader MyData5 = cmd4.ExecuteReader (CommandBehavior.Default);
				if(MyData5.HasRows)
				{
					while(MyData5.Read ())
					{	
						int kt = int.Parse (MyData5["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData5["KampTid"].ToString ();
						}
					}
					
				}
				MyData5.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #26
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					// Field-3 updates use Tredje_Bane as the name, field 2 uses Andre_Bane and
					// field 1 Første_Bane.
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=26");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Tredje_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();

				//Update Kamp #38
				SisteKampTid = "0000";

				// From here the second connection carries the steps for matches 38 and 53; the
				// queries and updates are the same as on the first connection.
				MyConnection2.Open ();
				OleDbCommand cmd5 = MyConnection2.CreateCommand ();
				// Match 38 follows match 26 on field 3 when that earlier update succeeded.
				cmd5.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=3");
				OleDbDataReader MyData6 = cmd5.ExecuteReader (CommandBehavior.Default);
				while(MyData6.Read ())
				{	
					int kt = int.Parse (MyData6["KampTid"].ToString ());
					int nkt = int.Parse (SisteKampTid.ToString ());
					if(kt > nkt)
					{
						SisteKampTid = MyData6["KampTid"].ToString ();
					}
				}
				MyData6.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #38
				try
				{
					OleDbCommand myComm = MyConnection2.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=38");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Tredje_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection2.Close ();

				//Update Kamp #53
				SisteKampTid = "0000";

				MyConnection2.Open ();
				OleDbCommand cmd6 = MyConnection2.CreateCommand ();
				// Field 2 is read again, now including match 21, and match 53 is placed after the
				// latest.
				cmd6.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=2");
				OleDbDataReader MyData7 = cmd6.ExecuteReader (CommandBehavior.Default);
				while(MyData7.Read ())
				{	
					int kt = int.Parse (MyData7["KampTid"].ToString ());
					int nkt = int.Parse (SisteKampTid.ToString ());
					if(kt > nkt)
					{
						SisteKampTid = MyData7["KampTid"].ToString ();
					}
				}
				MyData7.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #53
				try
				{
					OleDbCommand myComm = MyConnection2.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=53");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Andre_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection2.Close ();



				//Update Kamp #36
				SisteKampTid = "0000";

				// Back on the first connection; field 3 now includes match 38, so match 36 follows
				// it.
				MyConnection.Open ();
				OleDbCommand cmd7 = MyConnection.CreateCommand ();
				cmd7.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=3");
				OleDbDataReader MyData8 = cmd7.ExecuteReader (CommandBehavior.Default);
				if(MyData8.HasRows)
				{
					while(MyData8.Read ())
					{	
						int kt = int.Parse (MyData8["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData8["KampTid"].ToString ();
						}
					}
					
				}
				MyData8.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #36
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=36");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Tredje_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();


				//Update Kamp #41
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd8 = MyConnection.CreateCommand ();
				// Match 41 is placed after the latest field-2 time, which includes match 53 when
				// that update succeeded.
				cmd8.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=2");
				OleDbDataReader MyData9 = cmd8.ExecuteReader (CommandBehavior.Default);
				if(MyData9.HasRows)
				{
					while(MyData9.Read ())
					{	
						int kt = int.Parse (MyData9["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData9["KampTid"].ToString ();
						}
					}
					
				}
				MyData9.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #41
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=2  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=41");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Andre_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();

				//Update Kamp #50
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd9 = MyConnection.CreateCommand ();
				// Match 50 follows the latest field-3 match, normally the 36 just moved.
				cmd9.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=3");
				OleDbDataReader MyData10 = cmd9.ExecuteReader (CommandBehavior.Default);
				if(MyData10.HasRows)
				{
					while(MyData10.Read ())
					{	
						int kt = int.Parse (MyData10["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData10["KampTid"].ToString ();
						}
					}
					
				}
				MyData10.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #50
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=50");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Tredje_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				
				MyConnection.Close ();

				

				//Update Kamp #48
				SisteKampTid = "0000";

				MyConnection.Open ();
				OleDbCommand cmd10 = MyConnection.CreateCommand ();
				// The last step reads field 3 once more so match 48 comes after match 50.
				cmd10.CommandText = ("Select KampTid from Kampoppsett_FlereBaner where Pulje=" + Pulje.ToString () + " And Banenr=3");
				OleDbDataReader MyData11 = cmd10.ExecuteReader (CommandBehavior.Default);
				if(MyData11.HasRows)
				{
					while(MyData11.Read ())
					{	
						int kt = int.Parse (MyData11["KampTid"].ToString ());
						int nkt = int.Parse (SisteKampTid.ToString ());
						if(kt > nkt)
						{
							SisteKampTid = MyData11["KampTid"].ToString ();
						}
					}
					
				}
				MyData11.Close ();

				Beregn_NesteKamp(SisteKampTid);

				//Update Kamp #48
				try
				{
					OleDbCommand myComm = MyConnection.CreateCommand ();
					myComm.CommandText = ("Update Kampoppsett_FlereBaner SET KampTid = ?, BaneNr=3  , Banenavn= ? Where Pulje=" + Pulje.ToString() + " And Kampnr=48");
					myComm.Parameters.AddWithValue ("@KampTid", NyKampTid ?? "");
					myComm.Parameters.AddWithValue ("@Banenavn", Tredje_Bane ?? "");
					myComm.ExecuteNonQuery ();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "Obs, noe gikk feil!",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				}

			
				
				// The five-field sequence ends here with the first connection closed.
				MyConnection.Close ();

			}
			else if(Antall_Baner == 6)
			{
			}



		}
       
	}

}
