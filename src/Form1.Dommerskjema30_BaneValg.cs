using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fra is the first match number looked up and the start of the page count, and Til is the
        /// count at which paging stops. Opsjon 0 or 1 picks the query form; any other value leaves
        /// the query text as it was. All three are also passed to Lagre_Kampoppsett2 before each
        /// page's query.
        /// </summary>
        public void Dommerskjema30_BaneValg(int Fra, int Til, int Opsjon)
        {
            string QueryString = "";
            int Teller = 0;
            // Coordinates are in the print Graphics' default unit of hundredths of an inch; x1 =
            // 40 is the left edge of the frame and the base for most horizontal offsets.
            int x1 = 40;
            int y1 = 60;
            // y2 = 135 is the top of the team-name boxes and y3 = 220 the top line of the player
            // list. Both follow y1, so the upper block moves with it, while y4, y5 and y7 are
            // fixed.
            int y2 = y1 + 75;
            int y3 = y1 + 160;
            int y4 = 325;
            // y5 = 600 anchors the extra-round grid and everything below it, down to the match
            // start and end line at y5 + 420 = 1020; being a float, those sums are float
            // coordinates.
            float y5 = 600f;
            // y7 = 1080 places the optional group free text just below the outer frame, whose
            // bottom edge is y1 + Box1_1 = 1060.
            int y7 = 1080;
            // Box1 by Box1_1 is the outer frame, from (40, 60) to (790, 1060).
            int Box1 = 750;
            int Box1_1 = 1000;
            // Box2 = 360 is the width of each team box. Box2_1 = 80 is only used minus an offset,
            // giving box heights of 35 and 30.
            int Box2 = 360;
            int Box2_1 = y1 + 20;
            // Box3 = 355 sets the score table edges: the left table spans x 50 to 400 (x1 + Box3 +
            // 5) and the right table starts at x1 + Box3 + 30 = 425. Box3_1 + 15 = 175 is the
            // height of the short table variant.
            int Box3 = 355;
            int Box3_1 = 160;
            string Hjemmelag = "";
            string Bortelag = "";
            // Teller3 starts one below Fra, so the first printed page brings it to Fra; it is
            // checked against Til at the end of each printed page.
            int Teller3 = Fra - 1;
            int I = Fra;
            // One connection serves all pages. It must stay open through Print, because the
            // PrintPage handler runs inside that call and queries through it.
            OleDbConnection myConnection = new OleDbConnection(Connectionstring);
            myConnection.Open();
            // pen5 draws frames, grids and rules; the thicker grey pen6 draws only the vertical
            // line between the home and away halves.
            Pen pen5 = new Pen(Color.Black, 2f);
            Pen pen6 = new Pen(Color.DimGray, 3f);
            // The dialog is bound to the document, so the printer and settings picked there are
            // the ones p prints with.
            PrintDocument p = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = p;
            // Portrait is set before the dialog opens, so the dialog starts from it. The layout
            // reaches x = 790, which fits the width of a portrait page.
            p.DefaultPageSettings.Landscape = false;
            DialogResult dialogResult = printDialog.ShowDialog();
            // If the dialog is cancelled, nothing is printed and the connection opened above is
            // simply closed again.
            if (dialogResult == DialogResult.OK)
            {
                // PrintPage fires once per page during p.Print(), and each run prints at most one
                // match. Setting e1.HasMorePages to true asks for another run. HasMorePages starts
                // false on every page, so a page that finds no match row ends the job.
                p.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
                {
                    if (Opsjon == 0)
                    {
                        // With radioButton49 checked the query asks for exactly match I. Otherwise
                        // Opsjon 0 takes the lowest match number at or above I, so gaps in the
                        // numbering are skipped.
                        if (radioButton49.Checked)
                        {
                            // Lagre_Kampoppsett2 is called with the outer method's arguments on
                            // each page, in every branch, not once per job.
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            // Rows are ordered by KampNr first, so the reader's first row carries
                            // the next match number present. Among rows with that number, Dag,
                            // Banenr and Kamptid decide which one is used.
                            QueryString = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr>=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                        }
                    }
                    else if (Opsjon == 1)
                    {
                        // Opsjon 1 always asks for exactly match I. Here radioButton49 changes
                        // only the sort order, which matters only when several rows share that
                        // match number.
                        if (radioButton49.Checked)
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Kamptid asc";
                        }
                        else
                        {
                            Lagre_Kampoppsett2(Fra, Til, Opsjon);
                            QueryString = "Select * from Kampoppsett1 where PuljeNr=" + Pulje + " AND KampNr=" + I + " Order By KampNr, Dag asc, Banenr asc, Kamptid asc";
                        }
                    }
                    // The player names are declared inside the handler, so they start empty on
                    // each page. A team with fewer than three participants prints blank names, not
                    // the previous match's.
                    string SpillerA1 = "";
                    string SpillerA2 = "";
                    string SpillerA3 = "";
                    string SpillerB1 = "";
                    string SpillerB2 = "";
                    string SpillerB3 = "";
                    OleDbCommand oleDbCommand = myConnection.CreateCommand();
                    // The team names come from the first row of the page's own match query, the
                    // row whose match the header shows. If no row matches, the names from the
                    // previous page remain, but nothing is drawn for the match then.
                    oleDbCommand.CommandText = QueryString;
                    OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                    if (oleDbDataReader.Read())
                    {
                        Hjemmelag = oleDbDataReader["HLag"].ToString();
                        Bortelag = oleDbDataReader["BLag"].ToString();
                    }
                    // Teller numbers the participant rows from 1. Only rows 1 to 3 are kept, so a
                    // fourth or later participant is read but not printed.
                    Teller = 1;
                    OleDbCommand oleDbCommand2 = myConnection.CreateCommand();
                    // Pulje is concatenated into the text, while the team name goes in as the
                    // positional ? parameter. OLE DB binds by position, so the name "@Lag" is not
                    // matched against the query.
                    oleDbCommand2.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    oleDbCommand2.Parameters.AddWithValue("@Lag", Hjemmelag);
                    OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader();
                    // Players are taken in whatever order the reader returns them, since the query
                    // has no ORDER BY.
                    while (oleDbDataReader2.Read())
                    {
                        if (Teller == 1)
                        {
                            SpillerA1 = oleDbDataReader2["Deltaker"].ToString();
                        }
                        if (Teller == 2)
                        {
                            SpillerA2 = oleDbDataReader2["Deltaker"].ToString();
                        }
                        if (Teller == 3)
                        {
                            SpillerA3 = oleDbDataReader2["Deltaker"].ToString();
                        }
                        Teller++;
                    }
                    // The away team is read the same way, with Teller reset so its first row fills
                    // SpillerB1.
                    Teller = 1;
                    OleDbCommand oleDbCommand3 = myConnection.CreateCommand();
                    oleDbCommand3.CommandText = "SELECT * FROM Deltakere Where Pulje =" + Pulje + " AND Lag=?";
                    oleDbCommand3.Parameters.AddWithValue("@Lag", Bortelag);
                    OleDbDataReader oleDbDataReader3 = oleDbCommand3.ExecuteReader();
                    while (oleDbDataReader3.Read())
                    {
                        if (Teller == 1)
                        {
                            SpillerB1 = oleDbDataReader3["Deltaker"].ToString();
                        }
                        if (Teller == 2)
                        {
                            SpillerB2 = oleDbDataReader3["Deltaker"].ToString();
                        }
                        if (Teller == 3)
                        {
                            SpillerB3 = oleDbDataReader3["Deltaker"].ToString();
                        }
                        Teller++;
                    }
                    // The same QueryString runs again as a new reader. This reader's first row
                    // supplies the KampNr, KampTid, BaneNavn1 and team names drawn on the page.
                    OleDbCommand oleDbCommand4 = myConnection.CreateCommand();
                    oleDbCommand4.CommandText = QueryString;
                    OleDbDataReader oleDbDataReader4 = oleDbCommand4.ExecuteReader();
                    // Without rows, none of the form is drawn and HasMorePages stays false, so
                    // printing stops at the first match the query cannot find. Only the optional
                    // free text below can still appear on that page.
                    if (oleDbDataReader4.HasRows)
                    {
                        oleDbDataReader4.Read();
                        // The title with Type_Spill sits at the top left and the form code at x =
                        // 750, both at y = 30 above the frame.
                        e1.Graphics.DrawString("Dommerskjema for " + Type_Spill, new Font("Arial", 14f), new SolidBrush(Color.Black), new RectangleF(50f, 30f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("D30", new Font("Arial", 10f), new SolidBrush(Color.Black), new RectangleF(750f, 30f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // Three info lines run inside the frame at y1 + 10, + 30 and + 50, in
                        // columns at x 50, 340 and 640: date, group and match number; then time,
                        // class and court; then tournament and place.
                        e1.Graphics.DrawString("Dato / Date " + TurneringsDato, new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 10f, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Pulje/Group: " + Pulje, new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("KampNr : " + oleDbDataReader4["KampNr"], new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kamptid : kl. " + oleDbDataReader4["KampTid"], new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 10f, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Klasse : "+ Klasse, new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 300, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Bane : " + oleDbDataReader4["BaneNavn1"], new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 600, y1 + 30, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Turnering/Sted : " + Turnerings_Sted, new Font("Arial", 11f), new SolidBrush(Color.Black), new RectangleF(x1 + 10f, y1 + 50, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // The frame is drawn twice from the same corner: once at full height to
                        // 1060, and once down to y5 + 330 = 930, whose bottom edge forms a
                        // horizontal rule at that height.
                        e1.Graphics.DrawRectangle(pen5, x1, y1, Box1, Box1_1);
                        e1.Graphics.DrawRectangle(pen5, x1, y1, Box1, y5 + 330f);
                        // The team boxes are 360 wide and 35 high at y2 = 135. The left one starts
                        // at x 45 and the right one at x1 + Box2 + 20 = 420, leaving room for the
                        // divider at x 412.
                        e1.Graphics.DrawRectangle(pen5, x1 + 5, y2, Box2, Box2_1 - 45);
                        e1.Graphics.DrawRectangle(pen5, x1 + Box2 + 20, y2, Box2, Box2_1 - 45);
                        // With checkBox10 checked, the team boxes stay empty. The names printed
                        // here come from reader 4's row, not from Hjemmelag and Bortelag.
                        if (!checkBox10.Checked)
                        {
                            e1.Graphics.DrawString(oleDbDataReader4["HLag"].ToString(), new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(200f, y2 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString(oleDbDataReader4["BLag"].ToString(), new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(550f, y2 + 10, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                        // A second pair of boxes, 30 high, sits just above the player list; the
                        // colour labels further down are written into them at y3 - 38 = 182. The
                        // right box sits 2 units lower than the left.
                        e1.Graphics.DrawRectangle(pen5, x1 + 5, y3 - 44, Box2, Box2_1 - 50);
                        e1.Graphics.DrawRectangle(pen5, x1 + Box2 + 20, y3 - 42, Box2, Box2_1 - 50);
                        // Player lines are 30 apart at y 225, 255 and 285, with the home team at x
                        // 50 and the away team at x 425.
                        e1.Graphics.DrawString("Spiller 1: " + SpillerA1, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(50f, y3 + 5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + SpillerA2, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(50f, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + SpillerA3, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(50f, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 1: " + SpillerB1, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(425f, y3 + 5, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 2: " + SpillerB2, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(425f, y3 + 35, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Spiller 3: " + SpillerB3, new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(425f, y3 + 65, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // A rule runs across the frame just above the team boxes, at y2 - 5 = 130.
                        e1.Graphics.DrawLine(pen5, x1, y2 - 5, 790, y2 - 5);
                        // The grey divider at x1 + Box2 + 12 = 412 runs from y 130 down to y5 +
                        // 250 = 850, splitting home and away through the score tables and the
                        // signature block.
                        e1.Graphics.DrawLine(pen6, x1 + Box2 + 12, y2 - 5, x1 + Box2 + 12, y5 + 250f);
                        // These are the column headings of each score table, spaced with blanks.
                        // The vertical lines drawn below at x 190, 300, 580 and 690 separate those
                        // three columns.
                        e1.Graphics.DrawString("Poeng for               Poeng                 Over-", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang           Totalt                  tramp", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y4 + 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Poeng for                Poeng                Over-", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("ord. omgang            Totalt                 tramp", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y4 + 20, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // The comparison ignores case through ToUpper. Boccia and other sports
                        // share the table layout, and each picks the short or long variant from
                        // its own radio button. Only boccia draws colour labels from
                        // radioButton43.
                        if (Type_Spill.ToUpper() == "BOCCIA")
                        {
                            // In the short variant the tables are 175 high, from y 310 to 485,
                            // with column lines to the same depth.
                            if (radioButton39.Checked)
                            {
                                e1.Graphics.DrawRectangle(pen5, x1 + 10, y4 - 15, Box3 - 5, Box3_1 + 15);
                                e1.Graphics.DrawRectangle(pen5, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_1 + 15);
                                e1.Graphics.DrawLine(pen5, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else
                            {
                                // In the long variant the tables are 235 high, down to y 545. Two
                                // extra row lines sit at y4 + 160 = 485 and y4 + 190 = 515, and
                                // the column lines run down to 545.
                                e1.Graphics.DrawRectangle(pen5, x1 + 10, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawRectangle(pen5, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
                                e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
                                e1.Graphics.DrawLine(pen5, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                            }
                            if (radioButton43.Checked)
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(200f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Blått lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(550f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(200f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(550f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }
                        else
                        {
                            // Other sports get the same two variants; only the order of the
                            // drawing calls differs from the boccia branch.
                            if (radioButton41.Checked)
                            {
                                e1.Graphics.DrawRectangle(pen5, x1 + 10, y4 - 15, Box3 - 5, Box3_1 + 15);
                                e1.Graphics.DrawRectangle(pen5, x1 + Box3 + 30, y4 - 15, Box3 - 5, Box3_1 + 15);
                                e1.Graphics.DrawLine(pen5, x1 + 150, y4 - 15, x1 + 150, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 260, y4 - 15, x1 + 260, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 540, y4 - 15, x1 + 540, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 650, y4 - 15, x1 + 650, y4 + 160);
                            }
                            else
                            {
                                e1.Graphics.DrawRectangle(pen5, x1 + 10, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawRectangle(pen5, x1 + Box3 + 30, y4 - 15, Box3 - 5, 235);
                                e1.Graphics.DrawLine(pen5, x1 + 150, y4 - 15, x1 + 150, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 260, y4 - 15, x1 + 260, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 540, y4 - 15, x1 + 540, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 650, y4 - 15, x1 + 650, y4 + 220);
                                e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 160, x1 + Box3 + 5, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 190, x1 + Box3 + 5, y4 + 190);
                                e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 160, 775, y4 + 160);
                                e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 190, 775, y4 + 190);
                            }
                        }
                        // These labels are drawn for any sport when radioButton50 is checked, at
                        // the same position as the boccia labels above.
                        if (radioButton50.Checked)
                        {
                            if (radioButton45.Checked)
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(200f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Gult lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(550f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                            else
                            {
                                e1.Graphics.DrawString("Rødt lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(200f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                                e1.Graphics.DrawString("Hvitt lag", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(550f, y3 - 38, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            }
                        }
                        // Both variants share row lines every 30 units from y4 + 40 = 365 to 455
                        // in both tables; the band above 365 holds the two-line headings.
                        e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 40, x1 + Box3 + 5, y4 + 40);
                        e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 70, x1 + Box3 + 5, y4 + 70);
                        e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 100, x1 + Box3 + 5, y4 + 100);
                        e1.Graphics.DrawLine(pen5, x1 + 10, y4 + 130, x1 + Box3 + 5, y4 + 130);
                        e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 40, 775, y4 + 40);
                        e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 70, 775, y4 + 70);
                        e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 100, 775, y4 + 100);
                        e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y4 + 130, 775, y4 + 130);
                        // With checkBox12 checked, the extra-round section is left out. Otherwise
                        // it has headings at y5 - 38 and y5 - 20 and a 4-row grid from y 600 to
                        // 720.
                        if (!checkBox12.Checked)
                        {
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 - 38f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 - 20f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("Poeng for", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 38f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            e1.Graphics.DrawString("ekstra omgang", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 400, y5 - 20f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                            // Vertical lines at x 50, 190, 300 and 400 form the home grid, and
                            // lines at 425, 580, 690 and 775 form the away grid, matching the main
                            // tables' edges and column splits.
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5, x1 + 10, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + 150, y5, x1 + 150, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + 260, y5, x1 + 260, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 5, y5, x1 + Box3 + 5, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5, x1 + Box3 + 30, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + 540, y5, x1 + 540, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + 650, y5, x1 + 650, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, 775f, y5, 775f, y5 + 120f);
                            // Horizontal lines every 30 units from y5 to y5 + 120 close the four
                            // rows of each grid.
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5, x1 + Box3 + 5, y5);
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5 + 30f, x1 + Box3 + 5, y5 + 30f);
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5 + 60f, x1 + Box3 + 5, y5 + 60f);
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5 + 90f, x1 + Box3 + 5, y5 + 90f);
                            e1.Graphics.DrawLine(pen5, x1 + 10, y5 + 120f, x1 + Box3 + 5, y5 + 120f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5, 775f, y5);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5 + 30f, 775f, y5 + 30f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5 + 60f, 775f, y5 + 60f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5 + 90f, 775f, y5 + 90f);
                            e1.Graphics.DrawLine(pen5, x1 + Box3 + 30, y5 + 120f, 778f, y5 + 120f);
                        }
                        // The footer starts at y5 + 150 with the final score lines. Below come a
                        // rule at 775, the team leader signatures, a rule at 850, result and
                        // winner, a rule at 900, then the referee details. The long runs of blanks
                        // push the second field of each string into the away half.
                        e1.Graphics.DrawString("Sluttpoeng : ..........................                                      Sluttpoeng: ............................", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 150f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(pen5, x1, y5 + 175f, 785f, y5 + 175f);
                        e1.Graphics.DrawString("                   ....................................                                 ......................................", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 210f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("                      Underskrift lagleder                                       Underskrift lagleder", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 225f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(pen5, x1, y5 + 250f, 785f, y5 + 250f);
                        e1.Graphics.DrawString("Resultat:             -                                                     Vinner: ............................................", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 275f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawLine(pen5, x1, y5 + 300f, 785f, y5 + 300f);
                        // Referee number and signature sit at y5 + 350 = 950, and match start and
                        // end at y5 + 420 = 1020, all inside the outer frame that ends at 1060.
                        e1.Graphics.DrawString("Dommer:", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 325f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Dommernummer: .............................                          Sign. : ......................................", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 350f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        e1.Graphics.DrawString("Kampstart: .............................                          Kampslutt : ......................................", new Font("Arial", 12f), new SolidBrush(Color.Black), new RectangleF(x1 + 25f, y5 + 420f, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        // The page count is compared to Til, so a page is printed for every step
                        // from Fra to Til. The next page looks from the match after the one
                        // printed, so a missing match number does not print a match twice.
                        Teller3 = Teller3+1;
                        // Example: Fra = 3 and Til = 5 set Teller3 to 2. It becomes 3, 4 and 5 on
                        // the three printed pages; on the third it equals Til and the job ends.
                        if (Teller3 == Til)
                        {
                            e1.HasMorePages = false;
                        }
                        else
                        {
                            e1.HasMorePages = true;
                            // KampNr is read back as text and parsed, and the next page queries
                            // from that number plus one. With an exact-match query, a gap in the
                            // numbering finds no row and the job ends there.
                            I = int.Parse(oleDbDataReader4["KampNr"].ToString())+1;
                        }
                    }
                    // checkBox20 adds the group's Fritekst at y7 on every page, outside the match
                    // block, so it prints even on a page where no match row was found.
                    if (checkBox20.Checked)
                    {
                        OleDbCommand oleDbCommand5 = myConnection.CreateCommand();
                        oleDbCommand5.CommandText = "SELECT * FROM Puljedata Where PuljeNr =" + Pulje;
                        OleDbDataReader oleDbDataReader5 = oleDbCommand5.ExecuteReader();
                        if (oleDbDataReader5.HasRows)
                        {
                            oleDbDataReader5.Read();
                            // Only the first Puljedata row for the group is used.
                            e1.Graphics.DrawString(oleDbDataReader5["Fritekst"].ToString(), new Font("Arial", 10f), new SolidBrush(Color.Black), new RectangleF(x1 + 15f, y7, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                        }
                    }
                };
                // Exceptions thrown inside the PrintPage handler, such as from a query or the
                // KampNr parse, surface from Print and are caught here. This ends the job with a
                // message box.
                try
                {
                    p.Print();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            // This is reached after a cancelled dialog, a finished job or a caught print error.
            myConnection.Close();
        }
    }
}
