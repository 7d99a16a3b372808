/*
 * Keeps four spin boxes of clock times, held as HHMM integers, in step with their text boxes, and
 * builds the column headers of two list views in the chosen language. Each spinner handler reads
 * the previous time from its Spin*_Old field, converts it to minutes, moves it one Increment up or
 * down and writes the HHMM result back to both the spinner and its text box, so 945 plus 15
 * becomes 1000 and not 960. Each text box Leave handler pushes typed text into its spinner and
 * resets the matching Spin*_Old. The shared Step_Change flag is set false around every assignment
 * to a spinner's Value, so the ValueChanged event that assignment raises returns at once instead
 * of stepping again; each catch sets the flag back to true. The remaining handlers set Type_Klasse
 * and the two-day flags, and show or hide numericUpDown6 and label53.
 */
using System;
using System.Windows.Forms;

namespace SolvaNix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Turns a spin on numericUpDown1 into a valid HHMM clock time. The new Value is compared
        /// with Spin1_Old only to learn the direction; one Increment is then applied to Spin1_Old
        /// in minutes, so the result does not depend on how far Value itself moved. Trace with
        /// Increment 15: old 945, spin up to 960, 585 + 15 = 600 minutes, Time 10, Min 0, result
        /// 1000, which replaces 960 in the spinner and in textBox29.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Any exception, such as int.Parse on odd text or a Value outside the spinner's
            // Minimum and Maximum, lands in the catch, which turns Step_Change back on and shows a
            // message.
            try
            {
                // The handlers here set Step_Change to false just around their own Value
                // assignments; returning here stops such an assignment, which raises ValueChanged
                // again, from stepping the time a second time.
                if (Step_Change.Equals(false))
                {
                    return;
                }

                // Hour and minute of the new time, as numbers and as zero-padded strings.
                int Min = 0;
                string Strnng2 = "";
                int Time = 0;
                string Strnng = "";

                // hvilken Increment er gjeldende ?
                int ValueIncrement = decimal.ToInt32(numericUpDown1.Increment);

                // skal restarte Spin, første gang kontrolleren blir startet
                if (Spin1_Old.Equals(0))
                {
                    // Zero in Spin1_Old marks a spinner that is not seeded yet: the current Value
                    // is copied to textBox29 and stored as the reference, and no step is applied.
                    // A time of 0 stored later makes the next spin take this path again.
                    textBox29.Text = numericUpDown1.Value.ToString();
                    Spin1_Old = int.Parse(numericUpDown1.Value.ToString());
                    return;
                }


                // Nawigasjon is only compared with Spin1_Old to pick the direction; its own value
                // never becomes the new time.
                int Nawigasjon = int.Parse(numericUpDown1.Value.ToString());
                //Fånga upp om klokkeslettet er ned, eller opp
                if (numericUpDown1.Value.Equals(""))
                {
                    Klokkeslett = "1000";
                }
                else
                {
                    // The split works on the previous time, not the new Value. With three digits
                    // the hour is the first character, so 930 gives hour 9; with four digits it is
                    // the first two, so 1045 gives hour 10.
                    Klokkeslett = Spin1_Old.ToString();
                    // time 0-12 er til stede i 3 eller 4 posisjoner
                    if (Klokkeslett.Length.Equals(3))
                    {
                        T_Time = StrLeft(Klokkeslett, 1);
                    }
                    else
                    {
                        T_Time = StrLeft(Klokkeslett, 2);
                    }

                    // The last two characters are the minutes at any length, 30 for 930 and 45 for
                    // 1045.
                    T_Min = StrRight(Klokkeslett, 2);

                    // må regne om til minutt for å få resultat
                    Tid_I_Min = int.Parse(T_Time);
                    // Minutes since midnight let the Increment carry across the hour: 9:30 is 9 *
                    // 60 + 30 = 570.
                    Tid_I_Min *= 60;
                    Tid_I_Min += int.Parse(T_Min);


                    // A lower Value means the user spun down. If Value equals Spin1_Old neither
                    // branch runs and the old time is written back unchanged.
                    if (Nawigasjon < Spin1_Old)
                    {
                        // gått ned i tid
                        Tid_I_Min -= ValueIncrement;
                        // Integer division gives the whole hours: 570 - 15 = 555 minutes gives
                        // Time 9.
                        Time = (Tid_I_Min / 60);
                        // time skal alltid være 2-sifret
                        if (Time < 10)
                        {
                            // Padding the hour makes a down step yield "0915", which is what
                            // textBox29 shows; the spinner still gets 915 because int.Parse drops
                            // the leading zero.
                            Strnng = "0" + Time.ToString();
                        }
                        else
                        {
                            Strnng = Time.ToString();
                        }

                        // The remainder after whole hours is the minute part, 555 - 540 = 15 in
                        // the trace above.
                        Min = Tid_I_Min - (Time * 60);
                        // Minutes below 10 get a leading zero so 9:05 becomes 905 and not 95,
                        // keeping the last two digits as minutes for the next split.
                        if (Min < 10)
                        {
                            // min skal alltid være 2-sifret
                            Strnng2 = "0" + Min.ToString();
                        }
                        else
                        {
                            Strnng2 = Min.ToString();
                        }

                        // dette blir endelig time
                        Klokkeslett = Strnng + Strnng2;
                    }
                    else
                    {
                        // Spinning up adds the Increment to the old time. Nothing here wraps at
                        // midnight: 2345 plus 30 gives 1455 minutes, Time 24, Min 15 and 2415, and
                        // assigning that throws into the catch if it exceeds the spinner's
                        // Maximum.
                        if (Nawigasjon > Spin1_Old)
                        {
                            // gått opp i tid
                            Tid_I_Min += ValueIncrement;
                            // The hour is padded into Strnng, but the result is built from Time
                            // directly, so an up step shows 945 in textBox29 while a down step
                            // shows 0915.
                            Time = (Tid_I_Min / 60);
                            // time skal alltid være 2-sifret
                            if (Time < 10)
                            {
                                Strnng = "0" + Time.ToString();
                            }
                            else
                            {
                                Strnng = Time.ToString();
                            }

                            // Same remainder as the down branch: 570 + 15 = 585 minutes gives Time
                            // 9 and Min 45.
                            Min = Tid_I_Min - (Time * 60);
                            if (Min < 10)
                            {
                                // min skal alltid være 2-sifret
                                Strnng2 = "0" + Min.ToString();
                            }
                            else
                            {
                                Strnng2 = Min.ToString();
                            }

                            // dette blir endelig time
                            Klokkeslett = Time.ToString() + Strnng2;
                        }
                    }

                    // dekker inn ved fange opp klokkeslett
                    textBox29.Text = Klokkeslett;

                    // skal ikke foreta kontrollering
                    Step_Change = false;

                    // manuell endring av klokkeslett må ikke kontrolleres
                    numericUpDown1.Value = int.Parse(Klokkeslett.ToString());

                    // fungerer
                    Step_Change = true;

                    // restarter knapp for neste gang
                    Spin1_Old = int.Parse(Klokkeslett.ToString());
                }
            }
            catch
            {
                // Restoring Step_Change matters because the exception may come from the Value
                // assignment made while the flag was false; left false, all four spinner handlers
                // would return at once on every later change.
                Step_Change = true;
                // The caption names the time field that failed; textBox29_Leave shows the same
                // caption, so both paths report the same field.
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Dag 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Applies a time typed into textBox29 when the box loses focus. Text above 2400 is
        /// replaced by 1000; only that upper bound is checked here, so minutes above 59 pass on as
        /// typed. The value goes to numericUpDown1 with Step_Change off, so ValueChanged does not
        /// step it, and Spin1_Old is reset so the next spin starts from the typed time.
        /// </summary>
        private void textBox29_Leave(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text such as "10:00", which the catch
                // turns into the same message as the spinner handler.
                int maksimum = int.Parse(textBox29.Text.ToString());
                // E.g. 2500 becomes 1000, and the text is parsed again below, so the spinner and
                // Spin1_Old get 1000, not 2500.
                if (maksimum > 2400)
                {
                    textBox29.Text = "1000";
                }

                // skal ikke foreta kontrollering
                Step_Change = false;
                // manuell endring av trekning må ikke kontrolleres
                numericUpDown1.Value = int.Parse(textBox29.Text.ToString());
                // restarter
                Spin1_Old = int.Parse(textBox29.Text.ToString());
                // fungerer
                Step_Change = true;
            }
            catch
            {
                // Turns Step_Change back on in case the exception came from the Value assignment,
                // e.g. a number outside numericUpDown1's range.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Dag 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same stepping as numericUpDown1_ValueChanged, for numericUpDown3, with Spin3_Old as the
        /// previous time and textBox30 as the mirror. Trace with Increment 30: old 1145, spin down,
        /// 705 - 30 = 675 minutes, Time 11, Min 15, result 1115.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns while numericUpDown3.Value is being assigned from this handler or from
                // textBox30_Leave.
                if (Step_Change.Equals(false))
                {
                    return;
                }

                int Min = 0;
                string Strnng2 = "";
                int Time = 0;
                string Strnng = "";

                // hvilken Increment er gjeldende ?
                int ValueIncrement = decimal.ToInt32(numericUpDown3.Increment);

                // skal restarte Spin, første gang kontrolleren blir startet
                if (Spin3_Old.Equals(0))
                {
                    // With Spin3_Old still 0 the first change only seeds the reference and
                    // textBox30, and no step is applied.
                    textBox30.Text = numericUpDown3.Value.ToString();
                    Spin3_Old = int.Parse(numericUpDown3.Value.ToString());
                    return;
                }


                // Direction only; the step size is the Increment, not the distance Value moved.
                int Nawigasjon = int.Parse(numericUpDown3.Value.ToString());
                //Fånga upp om klokkeslettet er ned, eller opp
                if (numericUpDown3.Value.Equals(""))
                {
                    Klokkeslett = "1000";
                }
                else
                {
                    // 1145 has four digits, so the hour is the first two characters and the
                    // minutes the last two.
                    Klokkeslett = Spin3_Old.ToString();
                    // time 0-12 er til stede i 3 eller 4 posisjoner
                    if (Klokkeslett.Length.Equals(3))
                    {
                        T_Time = StrLeft(Klokkeslett, 1);
                    }
                    else
                    {
                        T_Time = StrLeft(Klokkeslett, 2);
                    }

                    T_Min = StrRight(Klokkeslett, 2);

                    // må regne om til minutt for å få resultat
                    Tid_I_Min = int.Parse(T_Time);
                    // Minutes since midnight: 11 * 60 + 45 = 705.
                    Tid_I_Min *= 60;
                    Tid_I_Min += int.Parse(T_Min);

                    // Down step: 705 minus an Increment of 30 gives 675, that is 11:15.
                    if (Nawigasjon < Spin3_Old)
                    {

                        // gått ned i tid
                        Tid_I_Min -= ValueIncrement;
                        Time = (Tid_I_Min / 60);
                        // time skal alltid være 2-sifret
                        if (Time < 10)
                        {
                            Strnng = "0" + Time.ToString();
                        }
                        else
                        {
                            Strnng = Time.ToString();
                        }

                        // 675 - 11 * 60 = 15 minutes left over, written as "15".
                        Min = Tid_I_Min - (Time * 60);
                        if (Min < 10)
                        {
                            // min skal alltid være 2-sifret
                            Strnng2 = "0" + Min.ToString();
                        }
                        else
                        {
                            Strnng2 = Min.ToString();
                        }

                        // dette blir endelig time
                        Klokkeslett = Strnng + Strnng2;
                    }
                    else
                    {
                        // Up step: 705 + 30 = 735 minutes, Time 12, Min 15, result 1215.
                        if (Nawigasjon > Spin3_Old)
                        {

                            // gått opp i tid
                            Tid_I_Min += ValueIncrement;
                            Time = (Tid_I_Min / 60);
                            // time skal alltid være 2-sifret
                            if (Time < 10)
                            {
                                Strnng = "0" + Time.ToString();
                            }
                            else
                            {
                                Strnng = Time.ToString();
                            }

                            Min = Tid_I_Min - (Time * 60);
                            if (Min < 10)
                            {
                                // min skal alltid være 2-sifret
                                Strnng2 = "0" + Min.ToString();
                            }
                            else
                            {
                                Strnng2 = Min.ToString();
                            }

                            // dette blir endelig time
                            Klokkeslett = Time.ToString() + Strnng2;
                        }
                    }

                    // dekker inn ved fange opp klokkeslett
                    textBox30.Text = Klokkeslett;

                    // skal ikke foreta kontrollering
                    Step_Change = false;

                    // manuell endring av klokkeslett må ikke kontrolleres
                    numericUpDown3.Value = int.Parse(Klokkeslett.ToString());

                    // fungerer
                    Step_Change = true;

                    // restarter knapp for neste gang
                    Spin3_Old = int.Parse(Klokkeslett.ToString());
                }
            }
            catch
            {
                // Resetting the flag keeps this and the other three spinners reacting after an
                // error.
                Step_Change = true;
                // The caption "Starttid Pause Dag 1" matches textBox30_Leave, so both paths report
                // the same field.
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Pause Dag 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as textBox29_Leave, for textBox30 and numericUpDown3, but text above 2400 falls
        /// back to 1200 instead of 1000. Spin3_Old is reset to the typed time so the next spin
        /// steps from it.
        /// </summary>
        private void textBox30_Leave(object sender, EventArgs e)
        {
            try
            {
                // Parsed before the range check; text that is not an int goes straight to the
                // catch.
                int maksimum = int.Parse(textBox30.Text.ToString());
                if (maksimum > 2400)
                {
                    textBox30.Text = "1200";
                }

                // skal ikke foreta kontrollering
                Step_Change = false;
                // manuell endring av trekning må ikke kontrolleres
                numericUpDown3.Value = int.Parse(textBox30.Text.ToString());
                // restarter
                Spin3_Old = int.Parse(textBox30.Text.ToString());
                // fungerer
                Step_Change = true;
            }
            catch
            {
                // Turns Step_Change back on in case the failure came after it was set false.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Pause Dag 1", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as textBox29_Leave, for textBox33, numericUpDown5 and Spin5_Old, with 1000 as the
        /// fallback.
        /// </summary>
        private void textBox33_Leave(object sender, EventArgs e)
        {
            try
            {
                int maksimum = int.Parse(textBox33.Text.ToString());
                // Values up to and including 2400 pass through; 2401 and above become 1000.
                if (maksimum > 2400)
                {
                    textBox33.Text = "1000";
                }

                // skal ikke foreta kontrollering
                Step_Change = false;
                // manuell endring av trekning må ikke kontrolleres
                numericUpDown5.Value = int.Parse(textBox33.Text.ToString());
                // restarter
                Spin5_Old = int.Parse(textBox33.Text.ToString());
                // fungerer
                Step_Change = true;
            }
            catch
            {
                // Restores the guard so numericUpDown5 and the other spinners keep stepping after
                // an error.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Dag 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same as textBox30_Leave, for textBox34, numericUpDown7 and Spin7_Old, with 1200 as the
        /// fallback.
        /// </summary>
        private void textBox34_Leave(object sender, EventArgs e)
        {
            try
            {
                int maksimum = int.Parse(textBox34.Text.ToString());
                // 2400 itself is accepted; anything larger becomes 1200 before it reaches
                // numericUpDown7.
                if (maksimum > 2400)
                {
                    textBox34.Text = "1200";
                }

                // skal ikke foreta kontrollering
                Step_Change = false;
                // manuell endring av trekning må ikke kontrolleres
                numericUpDown7.Value = int.Parse(textBox34.Text.ToString());
                // restarter
                Spin7_Old = int.Parse(textBox34.Text.ToString());
                // fungerer
                Step_Change = true;
            }
            catch
            {
                // Restores the guard; the caption matches numericUpDown7_ValueChanged.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Pause Dag 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same stepping as numericUpDown1_ValueChanged, for numericUpDown5, with Spin5_Old as the
        /// previous time and textBox33 as the mirror. Trace with Increment 5: old 1058, spin up,
        /// 658 + 5 = 663 minutes, Time 11, Min 3 padded to "03", result 1103.
        /// </summary>
        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips changes made by this form's own assignments to numericUpDown5.Value.
                if (Step_Change.Equals(false))
                {
                    return;
                }

                int Min = 0;
                string Strnng2 = "";
                int Time = 0;
                string Strnng = "";

                // hvilken Increment er gjeldende ?
                int ValueIncrement = decimal.ToInt32(numericUpDown5.Increment);

                // skal restarte Spin, første gang kontrolleren blir startet
                if (Spin5_Old.Equals(0))
                {
                    // First change with Spin5_Old at 0 only seeds the reference and textBox33.
                    textBox33.Text = numericUpDown5.Value.ToString();
                    Spin5_Old = int.Parse(numericUpDown5.Value.ToString());
                    return;
                }


                // Used for the direction test only.
                int Nawigasjon = int.Parse(numericUpDown5.Value.ToString());
                //Fånga upp om klokkeslettet er ned, eller opp
                if (numericUpDown5.Value.Equals(""))
                {
                    Klokkeslett = "1000";
                }
                else
                {
                    // A three-digit time such as 800 splits into hour 8 and minutes 00.
                    Klokkeslett = Spin5_Old.ToString();
                    // time 0-12 er til stede i 3 eller 4 posisjoner
                    if (Klokkeslett.Length.Equals(3))
                    {
                        T_Time = StrLeft(Klokkeslett, 1);
                    }
                    else
                    {
                        T_Time = StrLeft(Klokkeslett, 2);
                    }

                    T_Min = StrRight(Klokkeslett, 2);

                    // må regne om til minutt for å få resultat
                    Tid_I_Min = int.Parse(T_Time);
                    // 8 * 60 + 0 = 480 minutes for 800.
                    Tid_I_Min *= 60;
                    Tid_I_Min += int.Parse(T_Min);


                    // Down from 800 by 5: 475 minutes, Time 7 padded to "07", Min 55, text "0755",
                    // spinner 755.
                    if (Nawigasjon < Spin5_Old)
                    {

                        // gått ned i tid
                        Tid_I_Min -= ValueIncrement;
                        Time = (Tid_I_Min / 60);
                        // time skal alltid være 2-sifret
                        if (Time < 10)
                        {
                            Strnng = "0" + Time.ToString();
                        }
                        else
                        {
                            Strnng = Time.ToString();
                        }

                        // 475 - 7 * 60 = 55.
                        Min = Tid_I_Min - (Time * 60);
                        if (Min < 10)
                        {
                            // min skal alltid være 2-sifret
                            Strnng2 = "0" + Min.ToString();
                        }
                        else
                        {
                            Strnng2 = Min.ToString();
                        }

                        // dette blir endelig time
                        Klokkeslett = Strnng + Strnng2;
                    }
                    else
                    {
                        // Up from 800 by 5: 485 minutes, Time 8, Min 5 padded to "05", result 805.
                        if (Nawigasjon > Spin5_Old)
                        {

                            // gått opp i tid
                            Tid_I_Min += ValueIncrement;
                            Time = (Tid_I_Min / 60);
                            // time skal alltid være 2-sifret
                            if (Time < 10)
                            {
                                Strnng = "0" + Time.ToString();
                            }
                            else
                            {
                                Strnng = Time.ToString();
                            }

                            // 485 - 8 * 60 = 5, which gets a leading zero below.
                            Min = Tid_I_Min - (Time * 60);
                            if (Min < 10)
                            {
                                // min skal alltid være 2-sifret
                                Strnng2 = "0" + Min.ToString();
                            }
                            else
                            {
                                Strnng2 = Min.ToString();
                            }

                            // dette blir endelig time
                            Klokkeslett = Time.ToString() + Strnng2;
                        }
                    }

                    // dekker inn ved fange opp klokkeslett
                    textBox33.Text = Klokkeslett;

                    // skal ikke foreta kontrollering
                    Step_Change = false;

                    // manuell endring av klokkeslett må ikke kontrolleres
                    numericUpDown5.Value = int.Parse(Klokkeslett.ToString());

                    // fungerer
                    Step_Change = true;

                    // restarter knapp for neste gang
                    Spin5_Old = int.Parse(Klokkeslett.ToString());
                }
            }
            catch
            {
                // Restores the guard; the caption matches textBox33_Leave.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Dag 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Same stepping as numericUpDown1_ValueChanged, for numericUpDown7, with Spin7_Old as the
        /// previous time and textBox34 as the mirror. Trace with Increment 60: old 1200, spin down,
        /// 720 - 60 = 660 minutes, Time 11, Min 0 padded to "00", result 1100.
        /// </summary>
        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips changes made by this form's own assignments to numericUpDown7.Value.
                if (Step_Change.Equals(false))
                {
                    return;
                }

                int Min = 0;
                string Strnng2 = "";
                int Time = 0;
                string Strnng = "";

                // hvilken Increment er gjeldende ?
                int ValueIncrement = decimal.ToInt32(numericUpDown7.Increment);

                // skal restarte Spin, første gang kontrolleren blir startet
                if (Spin7_Old.Equals(0))
                {
                    // First change with Spin7_Old at 0 only seeds the reference and textBox34.
                    textBox34.Text = numericUpDown7.Value.ToString();
                    Spin7_Old = int.Parse(numericUpDown7.Value.ToString());
                    return;
                }


                // Used for the direction test only.
                int Nawigasjon = int.Parse(numericUpDown7.Value.ToString());
                //Fånga upp om klokkeslettet er ned, eller opp
                if (numericUpDown7.Value.Equals(""))
                {
                    Klokkeslett = "1000";
                }
                else
                {
                    // 1200 has four digits: hour "12", minutes "00".
                    Klokkeslett = Spin7_Old.ToString();
                    // time 0-12 er til stede i 3 eller 4 posisjoner
                    if (Klokkeslett.Length.Equals(3))
                    {
                        T_Time = StrLeft(Klokkeslett, 1);
                    }
                    else
                    {
                        T_Time = StrLeft(Klokkeslett, 2);
                    }

                    T_Min = StrRight(Klokkeslett, 2);

                    // må regne om til minutt for å få resultat
                    Tid_I_Min = int.Parse(T_Time);
                    // 12 * 60 = 720 minutes for 1200.
                    Tid_I_Min *= 60;
                    Tid_I_Min += int.Parse(T_Min);


                    // Down step, as in the trace above: 660 minutes and 1100.
                    if (Nawigasjon < Spin7_Old)
                    {

                        // gått ned i tid
                        Tid_I_Min -= ValueIncrement;
                        Time = (Tid_I_Min / 60);
                        // time skal alltid være 2-sifret
                        if (Time < 10)
                        {
                            Strnng = "0" + Time.ToString();
                        }
                        else
                        {
                            Strnng = Time.ToString();
                        }

                        // 660 - 11 * 60 = 0 minutes.
                        Min = Tid_I_Min - (Time * 60);
                        if (Min < 10)
                        {
                            // min skal alltid være 2-sifret
                            Strnng2 = "0" + Min.ToString();
                        }
                        else
                        {
                            Strnng2 = Min.ToString();
                        }

                        // dette blir endelig time
                        Klokkeslett = Strnng + Strnng2;
                    }
                    else
                    {
                        // Up step from 1200 by 60: 780 minutes, Time 13, Min 0, result 1300.
                        if (Nawigasjon > Spin7_Old)
                        {

                            // gått opp i tid
                            Tid_I_Min += ValueIncrement;
                            Time = (Tid_I_Min / 60);
                            // time skal alltid være 2-sifret
                            if (Time < 10)
                            {
                                Strnng = "0" + Time.ToString();
                            }
                            else
                            {
                                Strnng = Time.ToString();
                            }

                            // 780 - 13 * 60 = 0, written as "00".
                            Min = Tid_I_Min - (Time * 60);
                            if (Min < 10)
                            {
                                // min skal alltid være 2-sifret
                                Strnng2 = "0" + Min.ToString();
                            }
                            else
                            {
                                Strnng2 = Min.ToString();
                            }

                            // dette blir endelig time
                            Klokkeslett = Time.ToString() + Strnng2;
                        }
                    }

                    // dekker inn ved fange opp klokkeslett
                    textBox34.Text = Klokkeslett;

                    // skal ikke foreta kontrollering
                    Step_Change = false;

                    // manuell endring av klokkeslett må ikke kontrolleres
                    numericUpDown7.Value = int.Parse(Klokkeslett.ToString());

                    // fungerer
                    Step_Change = true;

                    // restarter knapp for neste gang
                    Spin7_Old = int.Parse(Klokkeslett.ToString());
                }
            }
            catch
            {
                // Restores the guard; the caption matches textBox34_Leave.
                Step_Change = true;
                MessageBox.Show("Noe gikk feil ifm tidsangivelsen!!!", "Starttid Pause Dag 2", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// When radioButton37 becomes checked, both Dag2_Angitt and IsSecondDay are set and
        /// checkBox21 is cleared. Clearing the box raises checkBox21_CheckedChanged if it was
        /// checked, which enables radioButton34 and radioButton35 and hides numericUpDown6 and
        /// label53. Unchecking radioButton37 also runs this handler but changes nothing, so both
        /// flags stay true.
        /// </summary>
        private void radioButton37_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton37.Checked)
            {
                Dag2_Angitt = true;
                // IsSecondDay decides whether PopulateListView19 sets up its day header in Dansk,
                // Svensk, English and Finnish; PopulateListView8 tests radioButton37 itself
                // instead.
                IsSecondDay = true;

                // snu Checked
                checkBox21.Checked = false;
            }
        }

        /// <summary>
        /// Runs on every CheckedChanged, whether radioButton33 is being checked or unchecked, so
        /// Type_Klasse ends with the value of whichever of the two handlers ran last.
        /// </summary>
        private void radioButton33_CheckedChanged(object sender, EventArgs e)
        {
            Type_Klasse = "Senior";
        }

        /// <summary>
        /// Same as radioButton33_CheckedChanged with "Junior"; it also runs when radioButton31 is
        /// unchecked.
        /// </summary>
        private void radioButton31_CheckedChanged(object sender, EventArgs e)
        {
            Type_Klasse = "Junior";
        }

        /// <summary>
        /// Checking checkBox21 is refused while radioButton37 is checked: a message is shown and
        /// the box is cleared again. Otherwise radioButton35 is checked and numericUpDown6 with
        /// label53 are shown, numericUpDown6 starting at numericUpDown2's value. Unchecking enables
        /// radioButton34 and radioButton35 and hides the spinner again.
        /// </summary>
        private void checkBox21_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox21.Checked.Equals(true))
            {
                if (radioButton37.Checked)
                {
                    // The message rejects this box in a two-day setup; setting Checked to false
                    // right after raises this handler again, and it then runs the unchecked
                    // branch.
                    MessageBox.Show("Obs! Kampoppsett ikke tilgjengelig med Normal+Retur ved 2 dagers oppsett!", "Obs, noe gikk feil med rapporten!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    checkBox21.Checked = false;
                }
                else
                {
                    radioButton35.Checked = true;
                    numericUpDown6.Visible = true;
                    label53.Visible = true;

                    // Copied from numericUpDown2 each time the box is checked, so earlier edits to
                    // numericUpDown6 are replaced. There is no try block here, so a value outside
                    // numericUpDown6's range throws out of the handler.
                    numericUpDown6.Value = numericUpDown2.Value;
                }
            }
            else
            {
                // Enables both radio buttons and hides the spinner; numericUpDown6.Value is left
                // as it was.
                radioButton34.Enabled = true;
                radioButton35.Enabled = true;
                numericUpDown6.Visible = false;
                label53.Visible = false;
            }
        }

        #region PopulatListVier
        // Set ut opp kampoppsett.
        public void PopulateListView8()
        {
            // Rebuilds the header of listView8 for the language in Språk_Valg: a narrow spacer,
            // team, number, home team, away team, match time and, when radioButton37 is checked or
            // Dag4_Valgt is true, a day column. Clearing first lets repeated calls replace the set
            // rather than append to it.
            listView8.Columns.Clear();
            // The widths add up to 577 pixels, or 617 with the day column, within the fixed 700.
            listView8.Width = 700;

            // Seven headers are created on each call, but Kolonne7 is only added when the day
            // condition below holds.
            System.Windows.Forms.ColumnHeader Linje1 = new System.Windows.Forms.ColumnHeader();
            ColumnHeader Kolonne1 = new ColumnHeader();
            ColumnHeader Kolonne3 = new ColumnHeader();
            ColumnHeader Kolonne4 = new ColumnHeader();
            ColumnHeader Kolonne5 = new ColumnHeader();
            ColumnHeader Kolonne6 = new ColumnHeader();
            ColumnHeader Kolonne7 = new ColumnHeader();

            // Språk_Valg must match one of the five strings exactly; any other value leaves the
            // headers without the text, alignment and width set in these branches, and they are
            // still added.
            if (Språk_Valg.Equals("Norsk"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                // The first column is a 2-pixel spacer headed "-", so the team name starts in the
                // second column.
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Left;
                Kolonne1.Text = "Lag";
                Kolonne1.Width = 150;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hjemmelag";
                Kolonne4.Width = 160;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Bortelag";
                Kolonne5.Width = 160;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Kamptid";
                Kolonne6.Width = 70;
                // The day header is set up under the same test used when the columns are added;
                // the two tests must stay alike or a configured header is left out or an
                // unconfigured one is added.
                if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
                {
                    Kolonne7.TextAlign = HorizontalAlignment.Center;
                    Kolonne7.Text = "Dag";
                    Kolonne7.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                // Dansk uses the same widths as Norsk; only the captions differ.
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Left;
                Kolonne1.Text = "Hold";
                Kolonne1.Width = 150;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hjemmehold";
                Kolonne4.Width = 160;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Bortehold";
                Kolonne5.Width = 160;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Match tid";
                Kolonne6.Width = 70;
                if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
                {
                    Kolonne7.TextAlign = HorizontalAlignment.Center;
                    Kolonne7.Text = "Dag";
                    Kolonne7.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                // Svensk also keeps the Norsk widths, with its own home and away captions.
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Left;
                Kolonne1.Text = "Lag";
                Kolonne1.Width = 150;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hemmalag";
                Kolonne4.Width = 160;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Bortalag";
                Kolonne5.Width = 160;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Match tid";
                Kolonne6.Width = 70;
                if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
                {
                    Kolonne7.TextAlign = HorizontalAlignment.Center;
                    Kolonne7.Text = "Dag";
                    Kolonne7.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("English"))
            {
                // English keeps the same widths; the day header reads "Day" here.
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Left;
                Kolonne1.Text = "Team";
                Kolonne1.Width = 150;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Home team";
                Kolonne4.Width = 160;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Away team";
                Kolonne5.Width = 160;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Match time";
                Kolonne6.Width = 70;
                if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
                {
                    Kolonne7.TextAlign = HorizontalAlignment.Center;
                    Kolonne7.Text = "Day";
                    Kolonne7.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                // Finnish keeps the same widths; the number header reads "Nro".
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Left;
                Kolonne1.Text = "Tiimi";
                Kolonne1.Width = 150;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nro";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Kotijoukkue";
                Kolonne4.Width = 160;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Vierasjoukkue";
                Kolonne5.Width = 160;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Ottelun aika";
                Kolonne6.Width = 70;
                if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
                {
                    Kolonne7.TextAlign = HorizontalAlignment.Center;
                    Kolonne7.Text = "Päivä";
                    Kolonne7.Width = 40;
                }
            }

            // The columns are added in this order, so each item's subitems must follow it: spacer,
            // team, number, home, away, time, then day.
            listView8.Columns.Add(Linje1);
            listView8.Columns.Add(Kolonne1);
            listView8.Columns.Add(Kolonne3);
            listView8.Columns.Add(Kolonne4);
            listView8.Columns.Add(Kolonne5);
            listView8.Columns.Add(Kolonne6);

            // Same day test as in the language branches above.
            if (radioButton37.Checked || (Dag4_Valgt.Equals(true)))
            {
                listView8.Columns.Add(Kolonne7);
            }


            // Column headers are shown only in Details view.
            listView8.View = View.Details;
        }

        public void PopulateListView19()
        {
            // Builds listView19's header: spacer, court, number, home, away, result, match time
            // and day, eight columns in all. Clearing first replaces any earlier set; with Norsk
            // captions the widths add up to 627 pixels of the 700.
            listView19.Columns.Clear();
            listView19.Width = 700;

            ColumnHeader Linje1 = new ColumnHeader();
            ColumnHeader Kolonne1 = new ColumnHeader();
            ColumnHeader Kolonne3 = new ColumnHeader();
            ColumnHeader Kolonne4 = new ColumnHeader();
            ColumnHeader Kolonne5 = new ColumnHeader();
            ColumnHeader Kolonne6 = new ColumnHeader();
            ColumnHeader Kolonne7 = new ColumnHeader();
            ColumnHeader Kolonne8 = new ColumnHeader();

            // Norsk always sets the day header, at 55 pixels; the other four languages set it only
            // when IsSecondDay is true, and at 40 pixels.
            if (Språk_Valg.Equals("Norsk"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                // The court and number columns are centred, while the team names below are
                // left-aligned.
                Kolonne1.TextAlign = HorizontalAlignment.Center;
                Kolonne1.Text = "Bane";
                Kolonne1.Width = 55;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr.";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hjemmelag";
                Kolonne4.Width = 170;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Bortelag";
                Kolonne5.Width = 170;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Resultat";
                Kolonne6.Width = 75;
                Kolonne7.TextAlign = HorizontalAlignment.Center;
                Kolonne7.Text = "Kamptid";
                Kolonne7.Width = 65;
                Kolonne8.TextAlign = HorizontalAlignment.Center;
                Kolonne8.Text = "Dag";
                Kolonne8.Width = 55;
            }
            else if (Språk_Valg.Equals("Dansk"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Center;
                Kolonne1.Text = "Bane";
                Kolonne1.Width = 55;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr.";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hjemme spiller/hold";
                Kolonne4.Width = 170;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Borte spiller/hold";
                Kolonne5.Width = 170;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Resultat";
                Kolonne6.Width = 75;
                Kolonne7.TextAlign = HorizontalAlignment.Center;
                Kolonne7.Text = "Kamptid";
                Kolonne7.Width = 65;
                // When IsSecondDay is false Kolonne8 is still added below, just without the text
                // and width set here.
                if (IsSecondDay)
                {
                    Kolonne8.TextAlign = HorizontalAlignment.Center;
                    Kolonne8.Text = "Dag";
                    Kolonne8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Svensk"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Center;
                Kolonne1.Text = "Bana";
                Kolonne1.Width = 55;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr.";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Hemmalag";
                Kolonne4.Width = 170;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Bortalag";
                Kolonne5.Width = 170;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Resultat";
                Kolonne6.Width = 75;
                Kolonne7.TextAlign = HorizontalAlignment.Center;
                Kolonne7.Text = "Match tid";
                Kolonne7.Width = 65;
                // Same IsSecondDay test as in the Dansk branch.
                if (IsSecondDay)
                {
                    Kolonne8.TextAlign = HorizontalAlignment.Center;
                    Kolonne8.Text = "Dag";
                    Kolonne8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("English"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Center;
                Kolonne1.Text = "Court";
                Kolonne1.Width = 55;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nr.";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Home athlete/team";
                Kolonne4.Width = 170;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Away athlete/team";
                Kolonne5.Width = 170;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Result";
                Kolonne6.Width = 75;
                Kolonne7.TextAlign = HorizontalAlignment.Center;
                Kolonne7.Text = "Match time";
                Kolonne7.Width = 65;
                // Same IsSecondDay test; the English header reads "Day".
                if (IsSecondDay)
                {
                    Kolonne8.TextAlign = HorizontalAlignment.Center;
                    Kolonne8.Text = "Day";
                    Kolonne8.Width = 40;
                }
            }
            else if (Språk_Valg.Equals("Finnish"))
            {
                Linje1.Text = "-";
                Linje1.TextAlign = HorizontalAlignment.Left;
                Linje1.Width = 2;
                Kolonne1.TextAlign = HorizontalAlignment.Center;
                Kolonne1.Text = "Kaista";
                Kolonne1.Width = 55;
                Kolonne3.TextAlign = HorizontalAlignment.Center;
                Kolonne3.Text = "Nro";
                Kolonne3.Width = 35;
                Kolonne4.TextAlign = HorizontalAlignment.Left;
                Kolonne4.Text = "Kotiurheilija/joukkue";
                Kolonne4.Width = 170;
                Kolonne5.TextAlign = HorizontalAlignment.Left;
                Kolonne5.Text = "Vierasurheilija/joukkue";
                Kolonne5.Width = 170;
                Kolonne6.TextAlign = HorizontalAlignment.Center;
                Kolonne6.Text = "Tulos";
                Kolonne6.Width = 75;
                Kolonne7.TextAlign = HorizontalAlignment.Center;
                Kolonne7.Text = "Ottelun aika";
                // Finnish widens the match time column to 75 pixels, against 65 in the other
                // languages.
                Kolonne7.Width = 75;
                if (IsSecondDay)
                {
                    Kolonne8.TextAlign = HorizontalAlignment.Center;
                    Kolonne8.Text = "Päivä";
                    Kolonne8.Width = 40;
                }
            }
            // Unlike PopulateListView8, all eight headers are added unconditionally, in the order
            // that the items' subitems must use.
            listView19.Columns.Add(Linje1);
            listView19.Columns.Add(Kolonne1);
            listView19.Columns.Add(Kolonne3);
            listView19.Columns.Add(Kolonne4);
            listView19.Columns.Add(Kolonne5);
            listView19.Columns.Add(Kolonne6);
            listView19.Columns.Add(Kolonne7);
            // Added even when its text and width were not set above, so listView19 always has
            // eight columns.
            listView19.Columns.Add(Kolonne8);
            // Column headers are shown only in Details view.
            listView19.View = View.Details;
        } 

        #endregion PopulatListVier
    }
}
