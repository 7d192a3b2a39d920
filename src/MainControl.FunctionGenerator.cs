/*
 * Handles the per-motor function generator and high-speed logging settings on the main form. Each
 * handler finds its motor by passing the sender's name to lookupTabControlByControlName and
 * parsing the selected tab's name as an index into listOfMotors. It then finds sibling controls by
 * a name prefix plus that number and copies their values into the motor object, setting transmit
 * flags there. setupFunctionGenerator writes the mode text into the ControlVariable label, and the
 * other handlers compare that text to choose between speed, torque and angle commands, so it must
 * run for a motor before they can act. The trackbar_set_by_absolute_set field links
 * setAbsoluteTrackbar with absoluteTrackBarHandler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using SFML.Graphics;
using SFML.Window;
using System.Drawing.Imaging;

namespace SoldaDex
{
    public partial class MainControl : Form
    {

        /// <summary>
        /// Copies every high-speed logging setting on a motor's tab into that motor's object
        /// whenever one of the settings changes. It also disables that tab's download and start
        /// buttons. Each control is found with Controls.Find(...).First(), which throws
        /// InvalidOperationException if no control has the built name, so every numbered control
        /// for all 12 channels must exist on each motor tab.
        /// </summary>
        public void highspeedChangeHandler(object sender, EventArgs e)
        {
            // Stays 0 when neither cast below works, so an unrecognised sender writes into motor
            // 0's settings.
            int selected_video_tab_number = 0;
            // A ComboBox sender makes this cast throw and the empty catch passes control to the
            // ComboBox attempt. A NumericUpDown sender succeeds here, and the second attempt then
            // fails quietly and leaves this value in place.
            try
            {
                selected_video_tab_number = int.Parse(lookupTabControlByControlName(((NumericUpDown)(sender)).Name).SelectedTab.Name);
            }
            catch
            {
            }
            // The second attempt only ever overwrites the result when the sender really is a
            // ComboBox.
            try
            {
                selected_video_tab_number = int.Parse(lookupTabControlByControlName(((ComboBox)(sender)).Name).SelectedTab.Name);
            }
            catch
            { }

            ((Button)this.Controls.Find("HighspeedDownloadButton" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Enabled = false;
            ((Button)this.Controls.Find("HighspeedStartButton" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Enabled = false;

            // Each channel's target is the combo's SelectedIndex cast to byte. An empty selection
            // gives -1, which the unchecked cast turns into 255.
            listOfMotors[selected_video_tab_number].highspeed_target[0] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel1_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[1] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel2_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[2] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel3_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[3] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel4_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[4] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel5_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[5] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel6_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[6] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel7_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[7] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel8_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[8] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel9_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[9] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel10_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[10] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel11_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_target[11] = (byte)((ComboBox)this.Controls.Find("LogTargetCombo_Channel12_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            
            // The gain up-downs hold decimal values, which are narrowed to float for each
            // channel's multiplier.
            listOfMotors[selected_video_tab_number].highspeed_multiplier[0] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel1_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[1] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel2_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[2] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel3_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[3] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel4_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[4] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel5_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[5] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel6_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[6] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel7_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[7] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel8_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[8] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel9_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[9] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel10_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[10] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel11_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            listOfMotors[selected_video_tab_number].highspeed_multiplier[11] = (float)((NumericUpDown)this.Controls.Find("RemoteGainUpDown_Channel12_" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            
            // The quantity is stored one above the combo index, so the first entry (index 0) gives
            // 1 and the third gives 3.
            listOfMotors[selected_video_tab_number].highspeed_quantity = (byte)(((ComboBox)this.Controls.Find("LogQuantityCombo" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex + 1);
            // The decimal up-down value is truncated to a whole number for the prescaler, so 12.9
            // becomes 12.
            listOfMotors[selected_video_tab_number].highspeed_prescaler = (uint)((NumericUpDown)this.Controls.Find("HighspeedPrescalerUpDown" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
            // The trigger type and trigger target are stored as raw combo indexes, so the combo
            // item order defines their encoding.
            listOfMotors[selected_video_tab_number].highspeed_trigger_type = (byte)((ComboBox)this.Controls.Find("TriggerTypeCombo" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            listOfMotors[selected_video_tab_number].highspeed_trigger_target = (byte)((ComboBox)this.Controls.Find("TriggerTargetCombo" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).SelectedIndex;
            // The trigger level keeps its fraction and is converted from decimal to float.
            listOfMotors[selected_video_tab_number].highspeed_trigger = (float)((NumericUpDown)this.Controls.Find("TriggerLevelUpDown" + selected_video_tab_number.ToString(), searchAllChildren: true).First()).Value;
        }

        /// <summary>
        /// Configures one motor's absolute up-down, trackbar, range up-downs and step buttons for
        /// the given mode code, then records the mode as label text. Codes 0 and unknown values
        /// hide the function generator. Code 1 selects speed, code 4 selects angle, and codes 2, 8
        /// and 16 select torque. The step button captions set here start with '-' or '+', and
        /// adjustByFixedHandler reads that first character as the step direction.
        /// </summary>
        public void setupFunctionGenerator(string motor, int function)
        {

            // The motor argument is the numeric suffix shared by this motor's control names, for
            // example "AbsoluteTrackbar2" for motor 2.
            TrackBar  absolute_trackbar            = (TrackBar)this.Controls.Find("AbsoluteTrackbar" + motor, searchAllChildren: true).First();
            NumericUpDown trackbar_range_high      = (NumericUpDown)this.Controls.Find("TrackbarRightAdjust" + motor, searchAllChildren: true).First();
            NumericUpDown trackbar_range_low       = (NumericUpDown)this.Controls.Find("TrackbarLeftAdjust" + motor, searchAllChildren: true).First();
            TabControl functionGeneratorTabControl = (TabControl)this.Controls.Find("FunctionGenTabControl" + motor, searchAllChildren: true).First();
            NumericUpDown absoluteUpDown           = (NumericUpDown)this.Controls.Find("AbsoluteUpDown" + motor, searchAllChildren: true).First();
            Label ControlVariable                  = (Label)this.Controls.Find("ControlVariable" + motor, searchAllChildren: true).First();
            Button absoluteLowerFixedButton        = (Button)this.Controls.Find("AbsoluteLowerByFixedAmountButton" + motor, searchAllChildren: true).First();
            Button absoluteRaiseFixedButton        = (Button)this.Controls.Find("AbsoluteRaiseByFixedAmountButton" + motor, searchAllChildren: true).First();

            // The label text set in each case is the state that sendFunctionGeneratorCommand,
            // adjustByFixedHandler and squareStartButtonHandler compare against later.
            switch (function)
            {
                // Hides the generator and shows an error label. The command handlers act only when
                // the label holds the speed, torque or angle text.
                default: //if current motor state isn't recognized, hide the function generator
                    {
                        functionGeneratorTabControl.Visible = false;
                        ControlVariable.Text = error_unrecognized_mode;
                        break;
                    }

                // Hides the generator for an undefined mode, so no command can be issued through
                // it.
                case 0: //undefined mode, no control
                    {
                        functionGeneratorTabControl.Visible = false;
                        ControlVariable.Text = undefined_mode_label_txt;
                        break;
                    }

                // Sets speed limits of -40000 to 40000 with a step of 100 and a tick every 1000.
                case 1: //velocity mode
                    {
                        // The up-down limits are set first because the trackbar and range limits
                        // below are copied from them.
                        absoluteUpDown.Minimum = -40000;
                        absolute_trackbar.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_high.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_low.Minimum = (int)absoluteUpDown.Minimum;
                        // The low range up-down starts at the bottom of the full range and the
                        // high one at the top, so the trackbar covers the whole span until someone
                        // narrows it.
                        trackbar_range_low.Value = trackbar_range_low.Minimum;
                        absoluteUpDown.Maximum = 40000;
                        absolute_trackbar.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Value = trackbar_range_high.Maximum;
                        trackbar_range_high.Increment = 100;
                        trackbar_range_low.Increment = 100;
                        absoluteUpDown.Increment = 100;
                        // The low range up-down's maximum is only raised after its value has been
                        // set to the new minimum.
                        trackbar_range_low.Maximum = (int)absoluteUpDown.Maximum;
                        functionGeneratorTabControl.Visible = true;
                        absolute_trackbar.TickFrequency = 1000;
                        // Resets the trackbar to 0, which lies inside the -40000 to 40000 range.
                        absolute_trackbar.Value = 0;
                        ControlVariable.Text = speed_mode_label_txt;
                        absoluteLowerFixedButton.Text = "-1000 RPM";
                        absoluteRaiseFixedButton.Text = "+1000 RPM";
                        break;
                    }

                // Sets angle limits of 0 to 720 with a step of 10 and a tick every 90, so the
                // trackbar shows ticks at 0, 90, 180 and so on up to 720.
                case 4: //absolute position mode
                    {
                        absoluteUpDown.Minimum = 0;
                        absolute_trackbar.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_high.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_low.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_low.Value = trackbar_range_low.Minimum;
                        absoluteUpDown.Maximum = 720;
                        absolute_trackbar.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Value = trackbar_range_high.Maximum;
                        // For angle mode the low range up-down's maximum is set before the
                        // increments, since neither depends on the other.
                        trackbar_range_low.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Increment = 10;
                        trackbar_range_low.Increment = 10;
                        absoluteUpDown.Increment = 10;
                        functionGeneratorTabControl.Visible = true;
                        absolute_trackbar.TickFrequency = 90;
                        // The value 0 is this mode's minimum, so the trackbar starts at its left
                        // end.
                        absolute_trackbar.Value = 0;
                        ControlVariable.Text = angle_mode_label_txt;
                        absoluteLowerFixedButton.Text = "-10 deg";
                        absoluteRaiseFixedButton.Text = "+10 deg";
                        break;
                    }

                // Codes 2, 8 and 16 share one setup and one label text, so the handlers cannot
                // tell these three modes apart.
                case 2: //torque mode
                case 8:
                case 16: //ideal torque mode
                    {
                        //physical torque denotation is defined as amps, so I'm defining it as amps here
                        absoluteUpDown.Minimum = -200;
                        // Torque uses -200 to 200 with a step of 1, and a tick every 20 gives 21
                        // ticks across the range.
                        absolute_trackbar.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_high.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_low.Minimum = (int)absoluteUpDown.Minimum;
                        trackbar_range_low.Value = trackbar_range_low.Minimum;
                        absoluteUpDown.Maximum = 200;
                        absolute_trackbar.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Maximum = (int)absoluteUpDown.Maximum;
                        trackbar_range_high.Value = trackbar_range_high.Maximum;
                        trackbar_range_high.Increment = 1;
                        trackbar_range_low.Increment = 1;
                        absoluteUpDown.Increment = 1;
                        trackbar_range_low.Maximum = (int)absoluteUpDown.Maximum;
                        functionGeneratorTabControl.Visible = true;
                        absolute_trackbar.TickFrequency = 20;
                        // Resets the torque trackbar to 0, the middle of the -200 to 200 range.
                        absolute_trackbar.Value = 0;
                        absoluteLowerFixedButton.Text = "-10 A";
                        absoluteRaiseFixedButton.Text = "+10 A";
                        ControlVariable.Text = torque_mode_label_txt;
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs when the absolute trackbar changes and sends the trackbar's value as the new
        /// command for its motor.
        /// </summary>
        public void absoluteTrackBarHandler(object sender, EventArgs e)
        {
            // The selected tab's name is the motor number as a string, and it is used both as a
            // control-name suffix and as the index parsed later.
            string selected_function_generator_number = lookupTabControlByControlName(((TrackBar)(sender)).Name).SelectedTab.Name;

            // setAbsoluteTrackbar sets this flag while it moves the trackbar itself. The up-down
            // already holds the wanted value then, and it may be outside the trackbar's narrower
            // range, so copying the clamped trackbar value back is skipped.
            if (!trackbar_set_by_absolute_set)
            {
                ((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + selected_function_generator_number, searchAllChildren: true).First()).Value = ((TrackBar)sender).Value;
            }
            // The command is sent even when the flag is set. A caller of setAbsoluteTrackbar that
            // also sends therefore sets the same command and transmit flag twice, which leaves the
            // same result.
            sendFunctionGeneratorCommand(selected_function_generator_number);
        }

        /// <summary>
        /// Performs necessary actions to send a new command based on value in absoluteUpDown
        /// </summary>
        /// <param name="motor">Motor number to apply command to</param>
        private void sendFunctionGeneratorCommand(string motor)
        {
            // The mode is read back from the label text rather than stored separately. At most one
            // of the three branches can match.
            Label label = (Label)this.Controls.Find("ControlVariable" + motor, searchAllChildren: true).First();
            //figure out which variable to set using the mode, also set a send flag
            if (label.Text == speed_mode_label_txt)
            {
                // The value comes from the up-down, not the trackbar, so a value outside the
                // trackbar's narrowed range is still sent in full.
                listOfMotors[int.Parse(motor)].rpm_command = (float)((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + motor, searchAllChildren: true).First()).Value;
                // Setting the flag marks the new speed command for transmission. The torque and
                // angle branches below do the same for their own commands.
                listOfMotors[int.Parse(motor)].transmit_command_rpm = true;
            }

            if (label.Text == torque_mode_label_txt)
            {
                // A torque command is taken from the same up-down, which setupFunctionGenerator
                // limits to -200 to 200 in that mode.
                listOfMotors[int.Parse(motor)].torque_command = (float)((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].transmit_command_torque = true;
            }

            if (label.Text == angle_mode_label_txt)
            {
                // An angle command is taken from the up-down, which is limited to 0 to 720 in that
                // mode.
                listOfMotors[int.Parse(motor)].angle_command = (float)((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].transmit_command_angle = true;
            }

        }

        /// <summary>
        /// Applies the value typed into the up-down to the trackbar and sends it as the command.
        /// </summary>
        public void absoluteSetButtonHandler(object sender, EventArgs e)
        {
            string selected_function_generator_number = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            // The decimal value is truncated toward zero for the trackbar, so 12.7 moves the
            // trackbar to 12. The command sent afterwards still uses the full 12.7 from the
            // up-down.
            int proposed_value = (int)((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + selected_function_generator_number, searchAllChildren: true).First()).Value;
            // The trackbar must move before the command is sent. The flag set inside
            // setAbsoluteTrackbar stops absoluteTrackBarHandler from writing the trackbar value
            // back into the up-down.
            setAbsoluteTrackbar(selected_function_generator_number, proposed_value);
            sendFunctionGeneratorCommand(selected_function_generator_number);
        }

        /// <summary>
        /// Steps the absolute value up or down by the amount for the current mode, keeps it within
        /// the up-down limits, moves the trackbar and sends the command.
        /// </summary>
        private void adjustByFixedHandler(object sender, EventArgs e)
        {
            string selected_function_generator_number = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            Label actual_mode =
                (Label)this.Controls.Find("ControlVariable" + selected_function_generator_number, searchAllChildren: true).First();

            NumericUpDown updown = ((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + selected_function_generator_number, searchAllChildren: true).First());

            //figure out if we're raising or lowering the test parameter
            int sign = 0;
            // The direction comes from the first character of the button caption, such as "-1000
            // RPM" or "+10 deg". The caption must not be empty, and any first character other than
            // '-' counts as raising.
            if (((Button)sender).Text[0] == '-')
            {
                sign = -1;
            } else
            {
                sign = 1;
            }

            // The current value is truncated to an int before stepping, so 12.5 stepped by +10
            // becomes 22.
            int proposed_value = (int)updown.Value;

            // With no recognised mode text none of the three branches runs. The value is then kept
            // unchanged, apart from that truncation, and is resent.
            if (actual_mode.Text == speed_mode_label_txt)
            {
                //change vel value by +/-1000 rpm
                proposed_value += (sign * 1000);
            }

            if (actual_mode.Text == torque_mode_label_txt)
            {
                // Torque steps by 10 A per click.
                proposed_value += (sign * 10);
            }

            if (actual_mode.Text == angle_mode_label_txt)
            {
                // Angle steps by 10 degrees per click.
                proposed_value += (sign * 10);
            }

            // Clamping is needed because setting a NumericUpDown value outside its Minimum or
            // Maximum throws. For example, speed at 39500 plus 1000 gives 40500, which is stored
            // as 40000.
            if (proposed_value > updown.Maximum)
            {
                updown.Value = updown.Maximum;
            }
            else if (proposed_value < updown.Minimum)
            {
                updown.Value = updown.Minimum;
            }
            else
            {
                updown.Value = proposed_value;
            }

            // The trackbar gets the unclamped value and clamps it against its own range, which may
            // be narrower. For example, with the trackbar limited to 10000 and the up-down at
            // 12000, the trackbar stops at 10000 while 12000 is sent.
            setAbsoluteTrackbar(selected_function_generator_number, proposed_value);
            
            //send the command down
            sendFunctionGeneratorCommand(selected_function_generator_number);

        }
        
        /// <summary>
        /// Moves a motor's trackbar to a value, clamped into the trackbar's current Minimum and
        /// Maximum, since setting TrackBar.Value outside that range throws. For example, with a
        /// range of 0 to 720, 800 becomes 720 and -5 becomes 0.
        /// </summary>
        private void setAbsoluteTrackbar(string motor, int proposed_value)
        {
            TrackBar myTrackbar = (TrackBar)this.Controls.Find("AbsoluteTrackbar" + motor, searchAllChildren: true).First();
            // Raised around the Value assignment so that absoluteTrackBarHandler, if the change
            // reaches it, does not copy the clamped trackbar value back into the up-down.
            trackbar_set_by_absolute_set = true;
            if (proposed_value < myTrackbar.Minimum)
            {
                myTrackbar.Value = myTrackbar.Minimum;
            }
            else if (proposed_value > myTrackbar.Maximum)
            {
                myTrackbar.Value = myTrackbar.Maximum;
            }
            else
            {
                myTrackbar.Value = proposed_value;
            }
            // The flag is cleared only on this normal exit, so later changes made by the user are
            // copied into the up-down again.
            trackbar_set_by_absolute_set = false;
        }

        /// <summary>
        /// Takes the data residing in the range adjustment up-downs and applies it to the limits for the parameter absolute trackbar
        /// </summary>
        private void adjust_trackbar_range(object sender, EventArgs e)
        {
            // Narrows or widens the trackbar to the span chosen in the left and right range
            // up-downs, without changing the up-down limits.
            string selected_function_generator_number = lookupTabControlByControlName(((NumericUpDown)(sender)).Name).SelectedTab.Name;
            TrackBar absolute_trackbar = (TrackBar)this.Controls.Find("AbsoluteTrackbar" + selected_function_generator_number, searchAllChildren: true).First();
            NumericUpDown trackbar_range_high = (NumericUpDown)this.Controls.Find("TrackbarRightAdjust" + selected_function_generator_number, searchAllChildren: true).First();
            NumericUpDown trackbar_range_low = (NumericUpDown)this.Controls.Find("TrackbarLeftAdjust" + selected_function_generator_number, searchAllChildren: true).First();
            // The minimum is applied before the maximum, using values limited by
            // setupFunctionGenerator to the mode's full range.
            absolute_trackbar.Minimum = (int)trackbar_range_low.Value;
            absolute_trackbar.Maximum = (int)trackbar_range_high.Value;
        }

        /// <summary>
        /// Resets both range up-downs to the absolute up-down's limits, for example -40000 and
        /// 40000 in speed mode, which restores the full trackbar span once that span is applied.
        /// </summary>
        private void setTrackbarRangeAdjustmentToFull(object sender, EventArgs e)
        {
            string selected_function_generator_number = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            NumericUpDown absoluteUpDown = (NumericUpDown)this.Controls.Find("AbsoluteUpDown" + selected_function_generator_number, searchAllChildren: true).First();
            NumericUpDown trackbar_range_high = (NumericUpDown)this.Controls.Find("TrackbarRightAdjust" + selected_function_generator_number, searchAllChildren: true).First();
            NumericUpDown trackbar_range_low = (NumericUpDown)this.Controls.Find("TrackbarLeftAdjust" + selected_function_generator_number, searchAllChildren: true).First();
            // Assigning the up-down's own limits always falls within the range up-downs' limits,
            // because setupFunctionGenerator gives them the same Minimum and Maximum.
            trackbar_range_high.Value = absoluteUpDown.Maximum;
            trackbar_range_low.Value = absoluteUpDown.Minimum;
        }

        /// <summary>
        /// Sets the motor's command to 0 on the up-down and trackbar and sends it.
        /// </summary>
        public void absoluteSetToZeroButtonHandler(object sender, EventArgs e)
        {
            string selected_function_generator_number = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            ((NumericUpDown)this.Controls.Find("AbsoluteUpDown" + selected_function_generator_number, searchAllChildren: true).First()).Value = 0;
            // If the trackbar range has been narrowed so that it excludes 0, the trackbar clamps
            // to its nearest end while the up-down and the command stay at 0.
            setAbsoluteTrackbar(selected_function_generator_number, 0);
            sendFunctionGeneratorCommand(selected_function_generator_number);
        }

        /// <summary>
        /// Starts the square-wave generator for the current mode. It stores the two levels and the
        /// duty value from the square-wave up-downs in that mode's motor fields, then enables that
        /// mode's timer.
        /// </summary>
        public void squareStartButtonHandler(object sender, EventArgs e)
        {

            string motor = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            // Only the timer for the mode named in the label is started. With no recognised mode,
            // nothing starts.
            Label label = (Label)this.Controls.Find("ControlVariable" + motor, searchAllChildren: true).First();
            //figure out which variable to set using the mode, also set a send flag
            if (label.Text == speed_mode_label_txt)
            {
                listOfMotors[int.Parse(motor)].speed_square_level_1 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel1NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].speed_square_level_2 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel2NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].speed_duty = ((NumericUpDown)this.Controls.Find("FunctionGenSquareDutyNumericUpDown" + motor, searchAllChildren: true).First()).Value;
                // The interval is 50 divided by twice the frequency up-down's value. A frequency
                // of 5 gives 50 / 10 = 5, and 2.5 gives 10. A frequency of 0 makes this float
                // division produce infinity.
                listOfMotors[int.Parse(motor)].speed_square_timer.Interval = 50f / (2f * (float)((NumericUpDown)this.Controls.Find("FunctionGenSquareFrequencyNumericUpDown" + motor, searchAllChildren: true).First()).Value);
                listOfMotors[int.Parse(motor)].speed_square_timer.Enabled = true;
            }

            if (label.Text == torque_mode_label_txt)
            {
                // The torque square-wave levels and duty are stored as decimals, unconverted, in
                // the torque fields.
                listOfMotors[int.Parse(motor)].torque_square_level_1 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel1NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].torque_square_level_2 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel2NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].torque_duty = ((NumericUpDown)this.Controls.Find("FunctionGenSquareDutyNumericUpDown" + motor, searchAllChildren: true).First()).Value;
                // Uses the same interval formula as speed mode, driving the torque timer.
                listOfMotors[int.Parse(motor)].torque_square_timer.Interval = 50f / (2f * (float)((NumericUpDown)this.Controls.Find("FunctionGenSquareFrequencyNumericUpDown" + motor, searchAllChildren: true).First()).Value);
                listOfMotors[int.Parse(motor)].torque_square_timer.Enabled = true;
            }

            if (label.Text == angle_mode_label_txt)
            {
                // The angle square-wave levels and duty go into the angle fields, which are
                // separate from the speed and torque fields.
                listOfMotors[int.Parse(motor)].angle_square_level_1 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel1NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].angle_square_level_2 = ((NumericUpDown)this.Controls.Find("FunctionGenSquareLevel2NumericUpDown" + motor, searchAllChildren: true).First()).Value;
                listOfMotors[int.Parse(motor)].angle_duty = ((NumericUpDown)this.Controls.Find("FunctionGenSquareDutyNumericUpDown" + motor, searchAllChildren: true).First()).Value;
                // Uses the same interval formula as speed mode, driving the angle timer.
                listOfMotors[int.Parse(motor)].angle_square_timer.Interval = 50f / (2f * (float)((NumericUpDown)this.Controls.Find("FunctionGenSquareFrequencyNumericUpDown" + motor, searchAllChildren: true).First()).Value);
                listOfMotors[int.Parse(motor)].angle_square_timer.Enabled = true;
            }
        }

        /// <summary>
        /// Stops the square-wave generator for a motor.
        /// </summary>
        public void squareStopButtonHandler(object sender, EventArgs e)

        {
            // All three timers are disabled whatever the current label says, so a wave started in
            // one mode still stops after the mode changes.
            string motor = lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name;
            listOfMotors[int.Parse(motor)].angle_square_timer.Enabled = false;
            listOfMotors[int.Parse(motor)].speed_square_timer.Enabled = false;
            listOfMotors[int.Parse(motor)].torque_square_timer.Enabled = false;
        }

        /// <summary>
        /// When a motor's high-speed page is selected inside its settings tab control, this clears
        /// the stored "Highspeed Memory" value and requests a fresh poll.
        /// </summary>
        private void ConfigTabSelectHandler(object sender, TabControlEventArgs e)
        {
            // The motor number comes from the outer tab that contains this tab control, not from
            // the page just selected.
            int motor = int.Parse(lookupTabControlByControlName(((TabControl)(sender)).Name).SelectedTab.Name);
            // The page count is checked first because SelectedTab is null when a tab control has
            // no pages, and && skips the name comparison in that case. The page name must be
            // "HighspeedPage" followed by the same motor number.
            if ((((TabControl)(sender)).TabPages.Count > 0) && (((TabControl)(sender)).SelectedTab.Name == "HighspeedPage" + (motor.ToString())))
            {
                // Resetting the value to 0 before polling means that any reading seen afterwards
                // comes from the new poll. The assignment adds the key if it is not already
                // present.
                listOfMotors[motor].parameterData["Highspeed Memory"] = 0f;
                listOfMotors[motor].transmit_highspeed_memory_poll = true;
            }
        }

        /// <summary>
        /// Finds the motor whose download button was pressed and passes its number to
        /// downloadButtonDoWork.
        /// </summary>
        private void downloadButtonHandler(object sender, EventArgs e)
        {
            // Parsing throws FormatException if the outer tab's name is not a plain integer.
            int target = int.Parse(lookupTabControlByControlName(((Button)(sender)).Name).SelectedTab.Name);
            downloadButtonDoWork(target);
        }
 
}

}
