/*
 * Keeps groups of unit text boxes on a converter form in step with each other: typing in any box
 * of a group recomputes every other box of that group, and buttons blank the boxes on a tab or in
 * a group box. Each linear group follows one pattern. The sender's Tag selects its factor in a
 * rate array, and the typed value is divided by that factor onto a common scale. It is then
 * multiplied by every factor into the shared output array, which is copied into each box except
 * the sender. The handlers share the form-level fields indexTB, inputValue and output, and each
 * sets inputValue back to 0 when it finishes; temperature uses fixed offset formulas instead of a
 * rate array, and a spinner feeds its value to NumberConvertDX for display.
 */
using System;
using System.Windows.Forms;

namespace 吊装助理
{
    public partial class UnitConvert : Form
    {
        /// <summary>
        /// Runs on key release in a volume box. The box is taken from sender and its Tag, not from
        /// its name, so any box wired to this handler works. Each of textBoxVV1 to textBoxVV28 must
        /// carry a Tag that converts to its own position in VolumRate, 0 to 27, because that same
        /// number picks its slot in output below.
        /// </summary>
        private void textBoxVV1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                // An emptied box is shown as 0 so the parse below succeeds; moving the caret past
                // the 0 lets the next keystroke land after it rather than in front of it.
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                // Convert.ToInt32 parses a string Tag; a Tag that isn't a whole number throws
                // here, and so does an index past the end of VolumRate, and both are reported by
                // the same message as bad input.
                indexTB = Convert.ToInt32(tb.Tag);
                // Dividing by the sender's factor puts the value on the scale whose factor is 1.
                // For instance, with rates 1 and 1000 at positions 0 and 1, typing 5 into the box
                // tagged 1 gives 5 / 1000 = 0.005 here.
                inputValue = double.Parse(tb.Text) / VolumRate[indexTB];
            }
            catch (Exception)
            {
                // After this message the handler carries on. inputValue keeps its prior value,
                // which each of these handlers resets to 0 at its end, so unless other code has
                // changed it the remaining boxes are filled with 0.
                MessageBox.Show("请输入数字，并保证格式正确");
            }


            // Continuing the example, output[0] becomes 0.005 × 1 = 0.005 and output[1] becomes
            // 0.005 × 1000 = 5, which matches what was typed. output must have at least
            // VolumRate.Length slots.
            for (int x = 0; x < VolumRate.Length; x++)
            {
                output[x] = inputValue * VolumRate[x];
            }

            // Tags are compared as object references, so the box whose Tag is the sender's own
            // object is skipped and its text, caret and half-typed input stay as the user left
            // them. Setting Text raises no KeyUp, so these writes do not re-enter the handler or
            // cascade across the group.
            if (textBoxVV1.Tag != tb.Tag)
            {
                textBoxVV1.Text = output[0].ToString();
            }
            if (textBoxVV2.Tag != tb.Tag)
            {
                textBoxVV2.Text = output[1].ToString();
            }
            if (textBoxVV3.Tag != tb.Tag)
            {
                textBoxVV3.Text = output[2].ToString();
            }
            if (textBoxVV4.Tag != tb.Tag)
            {
                textBoxVV4.Text = output[3].ToString();
            }
            if (textBoxVV5.Tag != tb.Tag)
            {
                textBoxVV5.Text = output[4].ToString();
            }
            if (textBoxVV6.Tag != tb.Tag)
            {
                textBoxVV6.Text = output[5].ToString();
            }
            if (textBoxVV7.Tag != tb.Tag)
            {
                textBoxVV7.Text = output[6].ToString();
            }
            if (textBoxVV8.Tag != tb.Tag)
            {
                textBoxVV8.Text = output[7].ToString();
            }
            if (textBoxVV9.Tag != tb.Tag)
            {
                textBoxVV9.Text = output[8].ToString();
            }
            if (textBoxVV10.Tag != tb.Tag)
            {
                textBoxVV10.Text = output[9].ToString();
            }
            if (textBoxVV11.Tag != tb.Tag)
            {
                textBoxVV11.Text = output[10].ToString();
            }
            if (textBoxVV12.Tag != tb.Tag)
            {
                textBoxVV12.Text = output[11].ToString();
            }
            if (textBoxVV13.Tag != tb.Tag)
            {
                textBoxVV13.Text = output[12].ToString();
            }
            if (textBoxVV14.Tag != tb.Tag)
            {
                textBoxVV14.Text = output[13].ToString();
            }
            if (textBoxVV15.Tag != tb.Tag)
            {
                textBoxVV15.Text = output[14].ToString();
            }
            if (textBoxVV16.Tag != tb.Tag)
            {
                textBoxVV16.Text = output[15].ToString();
            }
            if (textBoxVV17.Tag != tb.Tag)
            {
                textBoxVV17.Text = output[16].ToString();
            }
            if (textBoxVV18.Tag != tb.Tag)
            {
                textBoxVV18.Text = output[17].ToString();
            }
            if (textBoxVV19.Tag != tb.Tag)
            {
                textBoxVV19.Text = output[18].ToString();
            }
            if (textBoxVV20.Tag != tb.Tag)
            {
                textBoxVV20.Text = output[19].ToString();
            }
            if (textBoxVV21.Tag != tb.Tag)
            {
                textBoxVV21.Text = output[20].ToString();
            }
            if (textBoxVV22.Tag != tb.Tag)
            {
                textBoxVV22.Text = output[21].ToString();
            }
            if (textBoxVV23.Tag != tb.Tag)
            {
                textBoxVV23.Text = output[22].ToString();
            }
            if (textBoxVV24.Tag != tb.Tag)
            {
                textBoxVV24.Text = output[23].ToString();
            }
            if (textBoxVV25.Tag != tb.Tag)
            {
                textBoxVV25.Text = output[24].ToString();
            }
            if (textBoxVV26.Tag != tb.Tag)
            {
                textBoxVV26.Text = output[25].ToString();
            }
            if (textBoxVV27.Tag != tb.Tag)
            {
                textBoxVV27.Text = output[26].ToString();
            }
            if (textBoxVV28.Tag != tb.Tag)
            {
                textBoxVV28.Text = output[27].ToString();
            }

            // Resetting here means a later failed parse in any of these handlers starts from 0
            // rather than from the last converted value.
            inputValue = 0;
        }
        /// <summary>
        /// Mass group, same scheme as the volume handler, driven by MessRate. The Tags of textBoxM1
        /// to textBoxM27 must index MessRate and match output positions 0 to 26.
        /// </summary>
        private void textBoxM1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                inputValue = double.Parse(tb.Text) / MessRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }


            // Only the first MessRate.Length entries of output are rewritten here, while the boxes
            // below read output[0] to output[26]. The array is shared with the other groups, so
            // slots beyond this group's rates keep whatever the last handler stored.
            for (int x = 0; x < MessRate.Length; x++)
            {
                output[x] = inputValue * MessRate[x];
            }

            // Each box is written from the slot equal to its own Tag position, so the sender's
            // slot, which would round-trip back to the typed value, is simply not shown.
            if (textBoxM1.Tag != tb.Tag)
            {
                textBoxM1.Text = output[0].ToString();
            }
            if (textBoxM2.Tag != tb.Tag)
            {
                textBoxM2.Text = output[1].ToString();
            }
            if (textBoxM3.Tag != tb.Tag)
            {
                textBoxM3.Text = output[2].ToString();
            }
            if (textBoxM4.Tag != tb.Tag)
            {
                textBoxM4.Text = output[3].ToString();
            }
            if (textBoxM5.Tag != tb.Tag)
            {
                textBoxM5.Text = output[4].ToString();
            }
            if (textBoxM6.Tag != tb.Tag)
            {
                textBoxM6.Text = output[5].ToString();
            }
            if (textBoxM7.Tag != tb.Tag)
            {
                textBoxM7.Text = output[6].ToString();
            }
            if (textBoxM8.Tag != tb.Tag)
            {
                textBoxM8.Text = output[7].ToString();
            }
            if (textBoxM9.Tag != tb.Tag)
            {
                textBoxM9.Text = output[8].ToString();
            }
            if (textBoxM10.Tag != tb.Tag)
            {
                textBoxM10.Text = output[9].ToString();
            }
            if (textBoxM11.Tag != tb.Tag)
            {
                textBoxM11.Text = output[10].ToString();
            }
            if (textBoxM12.Tag != tb.Tag)
            {
                textBoxM12.Text = output[11].ToString();
            }
            if (textBoxM13.Tag != tb.Tag)
            {
                textBoxM13.Text = output[12].ToString();
            }
            if (textBoxM14.Tag != tb.Tag)
            {
                textBoxM14.Text = output[13].ToString();
            }
            if (textBoxM15.Tag != tb.Tag)
            {
                textBoxM15.Text = output[14].ToString();
            }
            if (textBoxM16.Tag != tb.Tag)
            {
                textBoxM16.Text = output[15].ToString();
            }
            if (textBoxM17.Tag != tb.Tag)
            {
                textBoxM17.Text = output[16].ToString();
            }
            if (textBoxM18.Tag != tb.Tag)
            {
                textBoxM18.Text = output[17].ToString();
            }
            if (textBoxM19.Tag != tb.Tag)
            {
                textBoxM19.Text = output[18].ToString();
            }
            if (textBoxM20.Tag != tb.Tag)
            {
                textBoxM20.Text = output[19].ToString();
            }
            if (textBoxM21.Tag != tb.Tag)
            {
                textBoxM21.Text = output[20].ToString();
            }
            if (textBoxM22.Tag != tb.Tag)
            {
                textBoxM22.Text = output[21].ToString();
            }
            if (textBoxM23.Tag != tb.Tag)
            {
                textBoxM23.Text = output[22].ToString();
            }
            if (textBoxM24.Tag != tb.Tag)
            {
                textBoxM24.Text = output[23].ToString();
            }
            if (textBoxM25.Tag != tb.Tag)
            {
                textBoxM25.Text = output[24].ToString();
            }
            if (textBoxM26.Tag != tb.Tag)
            {
                textBoxM26.Text = output[25].ToString();
            }
            if (textBoxM27.Tag != tb.Tag)
            {
                textBoxM27.Text = output[26].ToString();
            }

            inputValue = 0;
        }
        /// <summary>
        /// Force group: textBoxN1 to textBoxN11 are converted through ForceRate, with Tags 0 to 10
        /// naming both their rate and their output slot.
        /// </summary>
        private void textBoxN1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                // A rate entry of 0 does not throw in double arithmetic; it yields infinity or
                // NaN, which then spreads to every box without reaching the catch.
                inputValue = double.Parse(tb.Text) / ForceRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // Every box is refreshed on each key release, including keys such as arrows that leave
            // the sender's text unchanged.
            for (int x = 0; x < ForceRate.Length; x++)
            {
                output[x] = inputValue * ForceRate[x];
            }

            if (textBoxN1.Tag != tb.Tag)
            {
                textBoxN1.Text = output[0].ToString();
            }
            if (textBoxN2.Tag != tb.Tag)
            {
                textBoxN2.Text = output[1].ToString();
            }
            if (textBoxN3.Tag != tb.Tag)
            {
                textBoxN3.Text = output[2].ToString();
            }
            if (textBoxN4.Tag != tb.Tag)
            {
                textBoxN4.Text = output[3].ToString();
            }
            if (textBoxN5.Tag != tb.Tag)
            {
                textBoxN5.Text = output[4].ToString();
            }
            if (textBoxN6.Tag != tb.Tag)
            {
                textBoxN6.Text = output[5].ToString();
            }
            if (textBoxN7.Tag != tb.Tag)
            {
                textBoxN7.Text = output[6].ToString();
            }
            if (textBoxN8.Tag != tb.Tag)
            {
                textBoxN8.Text = output[7].ToString();
            }
            if (textBoxN9.Tag != tb.Tag)
            {
                textBoxN9.Text = output[8].ToString();
            }
            if (textBoxN10.Tag != tb.Tag)
            {
                textBoxN10.Text = output[9].ToString();
            }
            if (textBoxN11.Tag != tb.Tag)
            {
                textBoxN11.Text = output[10].ToString();
            }

            inputValue = 0;
        }
        /// <summary>
        /// Pressure group: textBoxP1 to textBoxP16 follow the same scheme with PressureRate and
        /// Tags 0 to 15.
        /// </summary>
        private void textBoxP1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                // double.Parse uses the current culture, so the decimal separator the user must
                // type follows the system settings; the ToString calls below format with the same
                // culture.
                inputValue = double.Parse(tb.Text) / PressureRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int x = 0; x < PressureRate.Length; x++)
            {
                output[x] = inputValue * PressureRate[x];
            }

            if (textBoxP1.Tag != tb.Tag)
            {
                textBoxP1.Text = output[0].ToString();
            }
            if (textBoxP2.Tag != tb.Tag)
            {
                textBoxP2.Text = output[1].ToString();
            }
            if (textBoxP3.Tag != tb.Tag)
            {
                textBoxP3.Text = output[2].ToString();
            }
            if (textBoxP4.Tag != tb.Tag)
            {
                textBoxP4.Text = output[3].ToString();
            }
            if (textBoxP5.Tag != tb.Tag)
            {
                textBoxP5.Text = output[4].ToString();
            }
            if (textBoxP6.Tag != tb.Tag)
            {
                textBoxP6.Text = output[5].ToString();
            }
            if (textBoxP7.Tag != tb.Tag)
            {
                textBoxP7.Text = output[6].ToString();
            }
            if (textBoxP8.Tag != tb.Tag)
            {
                textBoxP8.Text = output[7].ToString();
            }
            if (textBoxP9.Tag != tb.Tag)
            {
                textBoxP9.Text = output[8].ToString();
            }
            if (textBoxP10.Tag != tb.Tag)
            {
                textBoxP10.Text = output[9].ToString();
            }
            if (textBoxP11.Tag != tb.Tag)
            {
                textBoxP11.Text = output[10].ToString();
            }
            if (textBoxP12.Tag != tb.Tag)
            {
                textBoxP12.Text = output[11].ToString();
            }
            if (textBoxP13.Tag != tb.Tag)
            {
                textBoxP13.Text = output[12].ToString();
            }
            if (textBoxP14.Tag != tb.Tag)
            {
                textBoxP14.Text = output[13].ToString();
            }
            if (textBoxP15.Tag != tb.Tag)
            {
                textBoxP15.Text = output[14].ToString();
            }
            if (textBoxP16.Tag != tb.Tag)
            {
                textBoxP16.Text = output[15].ToString();
            }

            inputValue = 0;
        }
        /// <summary>
        /// Energy group: textBoxE1 to textBoxE16 follow the same scheme with EngerRate and Tags 0
        /// to 15.
        /// </summary>
        private void textBoxE1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                inputValue = double.Parse(tb.Text) / EngerRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            // Converting through the common scale, then back, means the factors only need to be
            // consistent relative to each other; scaling every entry of EngerRate by the same
            // number leaves all results unchanged.
            for (int x = 0; x < EngerRate.Length; x++)
            {
                output[x] = inputValue * EngerRate[x];
            }

            if (textBoxE1.Tag != tb.Tag)
            {
                textBoxE1.Text = output[0].ToString();
            }
            if (textBoxE2.Tag != tb.Tag)
            {
                textBoxE2.Text = output[1].ToString();
            }
            if (textBoxE3.Tag != tb.Tag)
            {
                textBoxE3.Text = output[2].ToString();
            }
            if (textBoxE4.Tag != tb.Tag)
            {
                textBoxE4.Text = output[3].ToString();
            }
            if (textBoxE5.Tag != tb.Tag)
            {
                textBoxE5.Text = output[4].ToString();
            }
            if (textBoxE6.Tag != tb.Tag)
            {
                textBoxE6.Text = output[5].ToString();
            }
            if (textBoxE7.Tag != tb.Tag)
            {
                textBoxE7.Text = output[6].ToString();
            }
            if (textBoxE8.Tag != tb.Tag)
            {
                textBoxE8.Text = output[7].ToString();
            }
            if (textBoxE9.Tag != tb.Tag)
            {
                textBoxE9.Text = output[8].ToString();
            }
            if (textBoxE10.Tag != tb.Tag)
            {
                textBoxE10.Text = output[9].ToString();
            }
            if (textBoxE11.Tag != tb.Tag)
            {
                textBoxE11.Text = output[10].ToString();
            }
            if (textBoxE12.Tag != tb.Tag)
            {
                textBoxE12.Text = output[11].ToString();
            }
            if (textBoxE13.Tag != tb.Tag)
            {
                textBoxE13.Text = output[12].ToString();
            }
            if (textBoxE14.Tag != tb.Tag)
            {
                textBoxE14.Text = output[13].ToString();
            }
            if (textBoxE15.Tag != tb.Tag)
            {
                textBoxE15.Text = output[14].ToString();
            }
            if (textBoxE16.Tag != tb.Tag)
            {
                textBoxE16.Text = output[15].ToString();
            }

            inputValue = 0;
        }

        /// <summary>
        /// Power group: textBoxPP1 to textBoxPP15 follow the same scheme with PowerRate and Tags 0
        /// to 14.
        /// </summary>
        private void textBoxPP1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                inputValue = double.Parse(tb.Text) / PowerRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int x = 0; x < PowerRate.Length; x++)
            {
                output[x] = inputValue * PowerRate[x];
            }

            if (textBoxPP1.Tag != tb.Tag)
            {
                textBoxPP1.Text = output[0].ToString();
            }
            if (textBoxPP2.Tag != tb.Tag)
            {
                textBoxPP2.Text = output[1].ToString();
            }
            if (textBoxPP3.Tag != tb.Tag)
            {
                textBoxPP3.Text = output[2].ToString();
            }
            if (textBoxPP4.Tag != tb.Tag)
            {
                textBoxPP4.Text = output[3].ToString();
            }
            if (textBoxPP5.Tag != tb.Tag)
            {
                textBoxPP5.Text = output[4].ToString();
            }
            if (textBoxPP6.Tag != tb.Tag)
            {
                textBoxPP6.Text = output[5].ToString();
            }
            if (textBoxPP7.Tag != tb.Tag)
            {
                textBoxPP7.Text = output[6].ToString();
            }
            if (textBoxPP8.Tag != tb.Tag)
            {
                textBoxPP8.Text = output[7].ToString();
            }
            if (textBoxPP9.Tag != tb.Tag)
            {
                textBoxPP9.Text = output[8].ToString();
            }
            if (textBoxPP10.Tag != tb.Tag)
            {
                textBoxPP10.Text = output[9].ToString();
            }
            if (textBoxPP11.Tag != tb.Tag)
            {
                textBoxPP11.Text = output[10].ToString();
            }
            if (textBoxPP12.Tag != tb.Tag)
            {
                textBoxPP12.Text = output[11].ToString();
            }
            if (textBoxPP13.Tag != tb.Tag)
            {
                textBoxPP13.Text = output[12].ToString();
            }
            if (textBoxPP14.Tag != tb.Tag)
            {
                textBoxPP14.Text = output[13].ToString();
            }
            if (textBoxPP15.Tag != tb.Tag)
            {
                textBoxPP15.Text = output[14].ToString();
            }

            inputValue = 0;
        }
        /// <summary>
        /// Speed group: textBoxS1 to textBoxS10 follow the same scheme with SpeedRate and Tags 0 to
        /// 9.
        /// </summary>
        private void textBoxS1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                inputValue = double.Parse(tb.Text) / SpeedRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int x = 0; x < SpeedRate.Length; x++)
            {
                output[x] = inputValue * SpeedRate[x];
            }

            if (textBoxS1.Tag != tb.Tag)
            {
                textBoxS1.Text = output[0].ToString();
            }
            if (textBoxS2.Tag != tb.Tag)
            {
                textBoxS2.Text = output[1].ToString();
            }
            if (textBoxS3.Tag != tb.Tag)
            {
                textBoxS3.Text = output[2].ToString();
            }
            if (textBoxS4.Tag != tb.Tag)
            {
                textBoxS4.Text = output[3].ToString();
            }
            if (textBoxS5.Tag != tb.Tag)
            {
                textBoxS5.Text = output[4].ToString();
            }
            if (textBoxS6.Tag != tb.Tag)
            {
                textBoxS6.Text = output[5].ToString();
            }
            if (textBoxS7.Tag != tb.Tag)
            {
                textBoxS7.Text = output[6].ToString();
            }
            if (textBoxS8.Tag != tb.Tag)
            {
                textBoxS8.Text = output[7].ToString();
            }
            if (textBoxS9.Tag != tb.Tag)
            {
                textBoxS9.Text = output[8].ToString();
            }
            if (textBoxS10.Tag != tb.Tag)
            {
                textBoxS10.Text = output[9].ToString();
            }
            inputValue = 0;
        }
        /// <summary>
        /// Temperature scales are related by offsets as well as factors, so no rate array is used.
        /// The Tag picks the scale that was typed, the value is first brought to Celsius, and each
        /// other box is then computed from that Celsius value. The branches below pair index 0 with
        /// tempC, 1 with tempK, 2 with tempF, 3 with tempRe and 4 with tempRa, and the Tags must
        /// follow that pairing.
        /// </summary>
        private void tempC_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                // Unlike the rate handlers, the sender is recognised by comparing this index by
                // value. A Tag outside 0 to 4 leaves inputValue unchanged and all five boxes are
                // rewritten, the sender included.
                indexTB = Convert.ToInt32(tb.Tag);
                if (indexTB == 0)
                {
                    inputValue = double.Parse(tb.Text);
                }
                if (indexTB == 1)
                {
                    // Kelvin to Celsius is a pure offset of 273.15.
                    inputValue = double.Parse(tb.Text) - 273.15;
                }
                if (indexTB == 2)
                {
                    // Example: 212 typed into the box tagged 2 gives (212 − 32) × 5 / 9 = 100.
                    inputValue = (double.Parse(tb.Text) - 32) * 5 / 9;
                }
                if (indexTB == 3)
                {
                    // Réaumur degrees are 4/5 the size of Celsius degrees with the same zero, so
                    // multiplying by 5/4 gives Celsius.
                    inputValue = double.Parse(tb.Text) * 5 / 4;
                }
                if (indexTB == 4)
                {
                    // Rankine is Fahrenheit-sized degrees counted from absolute zero: × 5/9 gives
                    // Kelvin, and − 273.15 then gives Celsius.
                    inputValue = (double.Parse(tb.Text)) * 5 / 9 - 273.15;
                }
            }
            catch (Exception)
            {
                // If the Tag converted but the text did not parse, indexTB already names the
                // sender, so it is still skipped below while the other boxes get values computed
                // from the leftover inputValue.
                MessageBox.Show("请输入数字，并保证格式正确");
            }

            // With 100 from the example, tempC shows 100, tempK shows 373.15, tempRe shows 80 and
            // tempRa shows about 671.67, while tempF is left as typed. Doubles may print with
            // trailing digits, since 273.15 has no exact binary form.
            if (indexTB != 0)
            {
                tempC.Text = inputValue.ToString();
            }
            if (indexTB != 1)
            {
                tempK.Text = (inputValue + 273.15).ToString();
            }
            if (indexTB != 2)
            {
                tempF.Text = (inputValue * 9 / 5 + 32).ToString();
            }
            if (indexTB != 3)
            {
                tempRe.Text = ((inputValue) * 4 / 5).ToString();
            }
            if (indexTB != 4)
            {
                // Celsius to Rankine goes through Kelvin first and then scales by 9/5.
                tempRa.Text = (((inputValue) + 273.15) * 9 / 5).ToString();
            }
            inputValue = 0;
        }
        /// <summary>
        /// Time group: textBoxT1 to textBoxT8 follow the same scheme with TimeRate and Tags 0 to 7.
        /// </summary>
        private void textBoxT1_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                if (tb.Text == "")
                {
                    tb.Text = "0";
                    tb.SelectionStart = tb.Text.Length;
                }
                indexTB = Convert.ToInt32(tb.Tag);
                inputValue = double.Parse(tb.Text) / TimeRate[indexTB];
            }
            catch (Exception)
            {
                MessageBox.Show("请输入数字，并保证格式正确");
            }
            for (int x = 0; x < TimeRate.Length; x++)
            {
                output[x] = inputValue * TimeRate[x];
            }

            if (textBoxT1.Tag != tb.Tag)
            {
                textBoxT1.Text = output[0].ToString();
            }
            if (textBoxT2.Tag != tb.Tag)
            {
                textBoxT2.Text = output[1].ToString();
            }
            if (textBoxT3.Tag != tb.Tag)
            {
                textBoxT3.Text = output[2].ToString();
            }
            if (textBoxT4.Tag != tb.Tag)
            {
                textBoxT4.Text = output[3].ToString();
            }
            if (textBoxT5.Tag != tb.Tag)
            {
                textBoxT5.Text = output[4].ToString();
            }
            if (textBoxT6.Tag != tb.Tag)
            {
                textBoxT6.Text = output[5].ToString();
            }
            if (textBoxT7.Tag != tb.Tag)
            {
                textBoxT7.Text = output[6].ToString();
            }
            if (textBoxT8.Tag != tb.Tag)
            {
                textBoxT8.Text = output[7].ToString();
            }

            inputValue = 0;
        }

        /// <summary>
        /// Clears every TextBox that is a direct child of tabPage2. Controls lists only immediate
        /// children, so boxes nested in a group box on that tab are not reached. Blank text raises
        /// no KeyUp, so the boxes stay empty rather than turning into 0 until the user types again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage2.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears the direct TextBox children of groupBox7, groupBox6 and groupBox2. The order has
        /// no effect, because clearing fires none of the conversion handlers.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            foreach (Control gb in this.groupBox7.Controls)
            {
                if (gb is TextBox)//如果控件的类型是为TextBox
                {
                    (gb as TextBox).Text = "";
                }
            }
            foreach (Control gb in this.groupBox6.Controls)
            {
                if (gb is TextBox)//如果控件的类型是为TextBox
                {
                    (gb as TextBox).Text = "";
                }
            }
            foreach (Control gb in this.groupBox2.Controls)
            {
                if (gb is TextBox)//如果控件的类型是为TextBox
                {
                    (gb as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears the direct TextBox children of groupBox1, groupBox3, groupBox4 and groupBox5, one
        /// container at a time.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.groupBox1.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
            foreach (Control a in this.groupBox3.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
            foreach (Control a in this.groupBox4.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
            foreach (Control a in this.groupBox5.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Clears tabPage5's direct TextBox children; button6 to button11 each do the same for
        /// tabPage6 to tabPage11 respectively.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage5.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage6.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage7.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage8.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage9.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage10.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            foreach (Control a in this.tabPage11.Controls)
            {
                if (a is TextBox)//如果控件的类型是为TextBox
                {
                    (a as TextBox).Text = "";
                }
            }
        }

        /// <summary>
        /// Rebuilds the rich text box on every spinner change, using a fresh NumberConvertDX each
        /// time. ToString("0.00") always passes exactly two decimals, rounding longer values and
        /// padding shorter ones, so 12.5 is sent as "12.50"; the decimal separator follows the
        /// current culture.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            NumberConvertDX numberConvert = new NumberConvertDX();
            richTextBox1.Text = numberConvert.ConvertSum(numericUpDown1.Value.ToString("0.00"));
        }

        /// <summary>
        /// When called with disposing true, the components container is disposed along with what it
        /// holds, if the form created one. base.Dispose runs in both cases, so the form's own
        /// resources are released even when components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
