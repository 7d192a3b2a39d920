/*
 * Loads the connected motor's tuning parameters into the autotune form and keeps its preview
 * graphs in step with edits. runInit first reads the A, B, MIN and MAX entries of six parameters
 * into the dependent_* dictionaries. It then sets limits and values on the numeric boxes, picks
 * linear or nonlinear controls from those dictionaries, and shows optional controls only when the
 * motor's parameterArray contains their names. Next it snapshots values into the *_buffered fields
 * and copies the combo boxes from the main window. The ValueChanged handlers update one buffered
 * field and redraw, and drawVoltages reads only the buffered fields, never the boxes themselves.
 */
using static SoldaDex.ParameterHandling;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SoldaDex.Autotune_Windows
{
    public partial class GeneralSetup : Form
    {
        //this is ran when the user first opens the autotune window
        public void runInit()
        {
            //bring back the speed loop page a torque control mode took away, so that its controls are found and set up again (Presets runs this again)
            if (speed_tuning_page != null && !GeneralTabControl.TabPages.Contains(speed_tuning_page)) GeneralTabControl.TabPages.Add(speed_tuning_page);

            //get the nonlinear coefficients and limits for every numeric box that supports them
            numeric_box_information slew_up_a = myParameterHandler.downloadDisplayedNumericParameter("Slew Up A", MotorID);
            // Each nonlinear parameter is read as four entries whose names carry the suffix A, B,
            // MIN or MAX. Each value is cast to float and stored under the name without the
            // suffix, and setupNonlinearVisibility and the buffered-current code later look it up
            // by that same key.
            dependent_a["Slew Up"] = (float)slew_up_a.value;

            numeric_box_information slew_up_b = myParameterHandler.downloadDisplayedNumericParameter("Slew Up B", MotorID);
            dependent_b["Slew Up"] = (float)slew_up_b.value;

            numeric_box_information slew_up_min = myParameterHandler.downloadDisplayedNumericParameter("Slew Up MIN", MotorID);
            dependent_min["Slew Up"] = (float)slew_up_min.value;

            numeric_box_information slew_up_max = myParameterHandler.downloadDisplayedNumericParameter("Slew Up MAX", MotorID);
            dependent_max["Slew Up"] = (float)slew_up_max.value;

            numeric_box_information slew_down_a = myParameterHandler.downloadDisplayedNumericParameter("Slew Down A", MotorID);
            dependent_a["Slew Down"] = (float)slew_down_a.value;

            numeric_box_information slew_down_b = myParameterHandler.downloadDisplayedNumericParameter("Slew Down B", MotorID);
            dependent_b["Slew Down"] = (float)slew_down_b.value;

            numeric_box_information slew_down_min = myParameterHandler.downloadDisplayedNumericParameter("Slew Down MIN", MotorID);
            dependent_min["Slew Down"] = (float)slew_down_min.value;

            numeric_box_information slew_down_max = myParameterHandler.downloadDisplayedNumericParameter("Slew Down MAX", MotorID);
            dependent_max["Slew Down"] = (float)slew_down_max.value;

            // The KP pair follows the same four-entry pattern as the slew pair, so every key used
            // by the later setupNonlinearVisibility calls must be filled here first, or the
            // dictionary lookup there has nothing to find.
            numeric_box_information kp_up_a = myParameterHandler.downloadDisplayedNumericParameter("KP Up A", MotorID);
            dependent_a["KP Up"] = (float)kp_up_a.value;

            numeric_box_information kp_up_b = myParameterHandler.downloadDisplayedNumericParameter("KP Up B", MotorID);
            dependent_b["KP Up"] = (float)kp_up_b.value;

            numeric_box_information kp_up_min = myParameterHandler.downloadDisplayedNumericParameter("KP Up MIN", MotorID);
            dependent_min["KP Up"] = (float)kp_up_min.value;

            numeric_box_information kp_up_max = myParameterHandler.downloadDisplayedNumericParameter("KP Up MAX", MotorID);
            dependent_max["KP Up"] = (float)kp_up_max.value;

            numeric_box_information kp_down_a = myParameterHandler.downloadDisplayedNumericParameter("KP Down A", MotorID);
            dependent_a["KP Down"] = (float)kp_down_a.value;

            numeric_box_information kp_down_b = myParameterHandler.downloadDisplayedNumericParameter("KP Down B", MotorID);
            dependent_b["KP Down"] = (float)kp_down_b.value;

            numeric_box_information kp_down_min = myParameterHandler.downloadDisplayedNumericParameter("KP Down MIN", MotorID);
            dependent_min["KP Down"] = (float)kp_down_min.value;

            numeric_box_information kp_down_max = myParameterHandler.downloadDisplayedNumericParameter("KP Down MAX", MotorID);
            dependent_max["KP Down"] = (float)kp_down_max.value;

            // The two phase-current parameters are the ones whose MAX entry is used again further
            // down, as the buffered current when the parameter is nonlinear.
            numeric_box_information max_phase_accel_a = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Accel Current A", MotorID);
            dependent_a["Max Phase Accel Current"] = (float)max_phase_accel_a.value;

            numeric_box_information max_phase_accel_b = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Accel Current B", MotorID);
            dependent_b["Max Phase Accel Current"] = (float)max_phase_accel_b.value;

            numeric_box_information max_phase_accel_min = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Accel Current MIN", MotorID);
            dependent_min["Max Phase Accel Current"] = (float)max_phase_accel_min.value;

            numeric_box_information max_phase_accel_max = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Accel Current MAX", MotorID);
            dependent_max["Max Phase Accel Current"] = (float)max_phase_accel_max.value;

            numeric_box_information max_phase_regen_a = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Regen Current A", MotorID);
            dependent_a["Max Phase Regen Current"] = (float)max_phase_regen_a.value;

            numeric_box_information max_phase_regen_b = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Regen Current B", MotorID);
            dependent_b["Max Phase Regen Current"] = (float)max_phase_regen_b.value;

            numeric_box_information max_phase_regen_min = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Regen Current MIN", MotorID);
            dependent_min["Max Phase Regen Current"] = (float)max_phase_regen_min.value;

            numeric_box_information max_phase_regen_max = myParameterHandler.downloadDisplayedNumericParameter("Max Phase Regen Current MAX", MotorID);
            dependent_max["Max Phase Regen Current"] = (float)max_phase_regen_max.value;
            
            //update the minimums
            setupNumeric("Slew Up MIN", SlewUpNumeric);
            // The MIN entry supplies decimal places, limits and value for the single box shown in
            // linear mode. This must come before setupNonlinearVisibility, which writes
            // dependent_min into the box's Value; a NumericUpDown throws when Value is assigned
            // outside Minimum to Maximum.
            setupNumeric("Slew Down MIN", SlewDownNumeric);

            setupNumeric("KP Up MIN", KPUpNumeric);
            setupNumeric("KP Down MIN", KPDownNumeric);

            setupNumeric("Max Phase Accel Current MIN", MaxPhaseAccelCurrentNumeric);
            setupNumeric("Max Phase Regen Current MIN", MaxPhaseRegenCurrentNumeric);

            //hide dependent parameters if necessary
            setupNonlinearVisibility("Slew Up");
            // Each call turns the parameter name into control names by removing spaces, so "Slew
            // Down" needs controls named SlewDownSetupButton, SlewDownNumeric and SlewDownCheckBox
            // to exist on the form.
            setupNonlinearVisibility("Slew Down");

            setupNonlinearVisibility("KP Up");
            setupNonlinearVisibility("KP Down");

            setupNonlinearVisibility("Max Phase Accel Current");
            setupNonlinearVisibility("Max Phase Regen Current");

            //get tab page
            speed_tuning_page = GeneralTabControl.TabPages["SpeedLoopPage"];

            //update all the other numerics
            setupNumeric("RPM Closed Loop 1", RPMClosedLoop1Numeric);
            // The remaining boxes have no nonlinear variant, so one downloaded entry gives each
            // box its limits and value directly.
            setupNumeric("RPM Closed Loop 2", RPMClosedLoop2Numeric);

            setupNumeric("Ramp Current", RampCurrentNumeric);
            setupNumeric("Ramp Rate", RampRateNumeric);

            setupNumeric("Jitter Frequency", JitterFrequencyNumeric);
            setupNumeric("Jitter Current Multiplier", JitterCurrentMultiplierNumeric);
            setupNumeric("Jitter Advancement Time", JitterAdvancementTimeNumeric);

            // These four voltage boxes are the inputs that drawVoltages later graphs through their
            // buffered copies.
            setupNumeric("Undervoltage Cutoff", UndervoltageCutoffNumeric);
            setupNumeric("Undervoltage Foldback Start", UndervoltageFoldbackNumeric);
            setupNumeric("Overvoltage Foldback Start", OvervoltageFoldbackNumeric);
            setupNumeric("Overvoltage Cutoff", OvervoltageCutoffNumeric);

            setupNumeric("Max Battery Draw", MaxBatteryDrawNumeric);
            setupNumeric("Max Battery Regen", MaxBatteryRegenNumeric);

            setupNumeric("ESC Temp Foldback Start", TempFoldbackStartNumeric);
            setupNumeric("ESC Temp Cutoff", TempCutoffNumeric);

            setupNumeric("Forward RPM Foldback Start", ForwardRPMFoldbackStartNumeric);
            setupNumeric("Forward RPM Foldback End", ForwardRPMFoldbackEndNumeric);

            setupNumeric("Reverse RPM Foldback Start", ReverseRPMFoldbackStartNumeric);
            setupNumeric("Reverse RPM Foldback End", ReverseRPMFoldbackEndNumeric);

            setupNumeric("Sensorless Transition Start", SensorlessTransitionStartNumeric);
            setupNumeric("Sensorless Transition End", SensorlessTransitionEndNumeric);

            setupNumeric("Forward RPM Command Max", ForwardRPMCommandMaxNumeric);
            setupNumeric("Reverse RPM Command Max", ReverseRPMCommandNumeric);

            setupNumeric("Throttle Expo", ThrottleExpoNumeric);

            setupNumeric("RPM Integrator", RPMIntegratorNumeric);
            setupNumeric("RPM Integrator Max", RPMIntegratorMaxNumeric);

            setupNumeric("Thrust Drag", ThrustDragNumeric);

            setupNumeric("Max Phase Accel Available With Throttle", MaxPhaseAccelAvailableWithThrottleNumeric);
            setupNumeric("Max Phase Regen Available With Throttle", MaxPhaseRegenAvailableWithThrottleNumeric);

            // The main window is taken as the first open form and cast to MainControl; if another
            // form were first, this cast would throw InvalidCastException.
            MainControl main_control_ref = ((MainControl)Application.OpenForms[0]);

            //active/ switch current offset if parameter is available
            if(main_control_ref.listOfMotors[motor].parameterArray.ContainsKey("Current Command Offset"))
            {
                // setupNumeric runs only inside this branch, so the offset box is given limits and
                // a value only for motors whose parameterArray has this name; otherwise all four
                // of its controls are hidden.
                CurrentCommandOffsetInformationLBL.Visible = true;
                CurrentCommandOffsetNumeric.Visible = true;
                CurrentCommandOffsetTitleLBL.Visible = true;
                CurrentCommandOffsetUnitLBL.Visible = true;

                setupNumeric("Current Command Offset", CurrentCommandOffsetNumeric);
            }
            else
            {
                CurrentCommandOffsetInformationLBL.Visible = false;
                CurrentCommandOffsetNumeric.Visible = false;
                CurrentCommandOffsetTitleLBL.Visible = false;
                CurrentCommandOffsetUnitLBL.Visible = false;
            }

            //activate/ switch "Torque-Forward-Only Regen Foldback Start-Below PWM" if parameter is available
            if(main_control_ref.listOfMotors[motor].parameterArray.ContainsKey("Torque-Forward-Only Regen Foldback Start-Below PWM"))
            {
                // Same pattern as the offset block: show and configure the four controls when the
                // name exists, hide them all otherwise.
                TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Visible = true;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Visible = true;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Visible = true;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Visible = true;

                setupNumeric("Torque-Forward-Only Regen Foldback Start-Below PWM", TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric);
            }
            else
            {
                TorqueForwardOnlyRegenFoldbackStartBelowPWMDescriptionLBL.Visible = false;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Visible = false;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMTitleLBL.Visible = false;
                TorqueForwardOnlyRegenFoldbackStartBelowPWMUnitLBL.Visible = false;
            }

            //activate/ switch jitter parameters if "Jitter Speed 1" exists
            //If it doesn't exist, the firmware does not support this new jitter mode
            if(main_control_ref.listOfMotors[motor].parameterArray.ContainsKey("Jitter Speed 1"))
            {
                // The legacy label and the new jitter speed controls are shown in opposite states,
                // so only one jitter mode's description is visible at a time.
                LegacyJitterModeLBL.Visible = false;

                NewJitterModeLBL.Visible = true;
                JitterSpeed1LBL.Visible = true;
                JitterSpeed2LBL.Visible = true;
                JitterSpeed1UnitLBL.Visible = true;
                JitterSpeed2UnitLBL.Visible = true;
                JitterSpeed1Numeric.Visible = true;
                JitterSpeed2Numeric.Visible = true;

                setupNumeric("Jitter Speed 1", JitterSpeed1Numeric);
                setupNumeric("Jitter Speed 2", JitterSpeed2Numeric);
            }
            else
            {
                LegacyJitterModeLBL.Visible = true;

                NewJitterModeLBL.Visible = false;
                JitterSpeed1LBL.Visible = false;
                JitterSpeed2LBL.Visible = false;
                JitterSpeed1UnitLBL.Visible = false;
                JitterSpeed2UnitLBL.Visible = false;
                JitterSpeed1Numeric.Visible = false;
                JitterSpeed2Numeric.Visible = false;
            }

            //active and disable new parameters if "Max Phase Accel Available With Throttle" exists
            if (main_control_ref.listOfMotors[motor].parameterArray.ContainsKey("Max Phase Accel Available With Throttle"))
            {
                // Besides the six accel/regen throttle controls, the two current description
                // labels are swapped so that the text matches whether separate throttle limits
                // exist.
                MaxPhaseAccelAvailableWithThrottleLBL.Visible = true;
                MaxPhaseAccelAvailableWithThrottleNumeric.Visible = true;
                MaxPhaseAccelAvailableWithThrottleUnitLBL.Visible = true;

                MaxPhaseRegenAvailableWithThrottleLBL.Visible = true;
                MaxPhaseRegenAvailableWithThrottleNumeric.Visible = true;
                MaxPhaseRegenAvailableWithThrottleUnitLBL.Visible = true;

                CurrentDescriptionWithSeparateThrottle.Visible = true;
                CurrentDescriptionWithoutSeparateThrottle.Visible = false;
            }
            else
            {
                MaxPhaseAccelAvailableWithThrottleLBL.Visible = false;
                MaxPhaseAccelAvailableWithThrottleNumeric.Visible = false;
                MaxPhaseAccelAvailableWithThrottleUnitLBL.Visible = false;

                MaxPhaseRegenAvailableWithThrottleLBL.Visible = false;
                MaxPhaseRegenAvailableWithThrottleNumeric.Visible = false;
                MaxPhaseRegenAvailableWithThrottleUnitLBL.Visible = false;

                CurrentDescriptionWithSeparateThrottle.Visible = false;
                CurrentDescriptionWithoutSeparateThrottle.Visible = true;
            }

            //store the current parameters
            OvervoltageCutoffNumeric_buffered = OvervoltageCutoffNumeric.Value;
            // These snapshots seed the buffered fields that the drawing methods read, so the
            // graphs reflect the downloaded values before the user edits anything.
            OvervoltageFoldbackNumeric_buffered = OvervoltageFoldbackNumeric.Value;

            UndervoltageCutoffNumeric_buffered = UndervoltageCutoffNumeric.Value;
            UndervoltageFoldbackNumeric_buffered = UndervoltageFoldbackNumeric.Value;

            MaxBatteryDrawNumeric_buffered = MaxBatteryDrawNumeric.Value;
            MaxBatteryRegenNumeric_buffered = MaxBatteryRegenNumeric.Value;
            
            // The checkbox was set by setupNonlinearVisibility: checked means MIN equals MAX, so
            // the box holds the real value; unchecked means the box is hidden, and the MAX entry
            // is used instead. For example, with MIN 20 and MAX 60, 60 is buffered.
            if(MaxPhaseAccelCurrentCheckbox.Checked)
            {
                MaxPhaseAccelNumeric_buffered = MaxPhaseAccelCurrentNumeric.Value;   
            }
            else
            {
                MaxPhaseAccelNumeric_buffered = (decimal)dependent_max["Max Phase Accel Current"];
            }

            if (MaxPhaseRegenCurrentCheckbox.Checked)
            {
                MaxPhaseRegenNumeric_buffered = MaxPhaseRegenCurrentNumeric.Value;
            }
            else
            {
                MaxPhaseRegenNumeric_buffered = (decimal)dependent_max["Max Phase Regen Current"];
            }

            // drawExpo is redrawn from this buffered value after each expo edit.
            throttleExpoNumeric_buffered = ThrottleExpoNumeric.Value;

            TempFoldbackStartNumeric_buffered = TempFoldbackStartNumeric.Value;
            TempCutoffNumeric_buffered = TempCutoffNumeric.Value;

            //populate the combo boxes
            setupComboBox("Control Mode", ControlModeCombo);
            // Items and selection come from the main window's matching combo box, so these must
            // run after the main window has loaded its own parameter controls.
            setupComboBox("Input Throttle Mode", InputThrottleModeCombo);
            setupComboBox("Sensored vs. Sensorless", SensoredVsSensorlessCombo);
            setupComboBox("Sensored Mode", SensoredModeCombo);
            setupComboBox("Sensorless Speed-Mode Startup", SensorlessSpeedModeStartupCombo);
            setupComboBox("Sensorless Torque-Mode Startup", SensorlessTorqueModeStartupCombo);
        }
        /// <summary>
        /// Treats a parameter as linear when its MIN and MAX are exactly equal as floats. In that
        /// case it shows the plain numeric box with the MIN value and ticks the checkbox; otherwise
        /// it shows the setup button, hides the box and clears the checkbox. Controls are found by
        /// name with spaces removed, e.g. "KP Up" gives KPUpSetupButton, KPUpNumeric and
        /// KPUpCheckBox. First() throws InvalidOperationException if any such control is missing.
        /// </summary>
        public void setupNonlinearVisibility(string parameter)
        {
            //if the minimum and maximum are equal, then nonlinearity is not active
            if(dependent_min[parameter] == dependent_max[parameter])
            {
                ((Button)Controls.Find(parameter.Replace(" ", "") + "SetupButton",true).First()).Visible = false;
                ((NumericUpDown)Controls.Find(parameter.Replace(" ", "") + "Numeric", true).First()).Visible = true;
                ((NumericUpDown)Controls.Find(parameter.Replace(" ", "") + "Numeric", true).First()).Value = (decimal)dependent_min[parameter];
                ((CheckBox)Controls.Find(parameter.Replace(" ", "") + "CheckBox", true).First()).Checked = true;

                // For the two phase currents, the buffered value is refreshed from the box just
                // set and the currents graph is redrawn, so the graph stays consistent with the
                // mode chosen here.
                if (parameter == "Max Phase Accel Current")
                {
                    MaxPhaseAccelNumeric_buffered = MaxPhaseAccelCurrentNumeric.Value;
                    drawCurrents();
                }
                if (parameter == "Max Phase Regen Current")
                {
                    MaxPhaseRegenNumeric_buffered = MaxPhaseRegenCurrentNumeric.Value;
                    drawCurrents();
                }
            }
            //if the minimum and maximum are NOT equal, then nonlinearity IS active
            else
            {
                ((Button)Controls.Find(parameter.Replace(" ", "") + "SetupButton", true).First()).Visible = true;
                ((NumericUpDown)Controls.Find(parameter.Replace(" ", "") + "Numeric", true).First()).Visible = false;
                ((CheckBox)Controls.Find(parameter.Replace(" ", "") + "CheckBox", true).First()).Checked = false;

                // In nonlinear mode the hidden box is not used; the buffered current becomes the
                // MAX entry, matching what runInit buffers when the checkbox is unchecked.
                if (parameter == "Max Phase Accel Current")
                {
                    MaxPhaseAccelNumeric_buffered =  (decimal)dependent_max["Max Phase Accel Current"];
                    drawCurrents();
                }
                if (parameter == "Max Phase Regen Current")
                {
                    MaxPhaseRegenNumeric_buffered = (decimal)dependent_max["Max Phase Regen Current"];
                    drawCurrents();
                }
            }
        }
        /// <summary>
        /// Copies items and selection from the main window's combo box named "ParamDATA" +
        /// parameter name + "_" + MotorID, keeping spaces. For example, "Control Mode" with MotorID
        /// 1 looks for "ParamDATAControl Mode_1". Each item is cast to string in the loop, so a
        /// non-string item would throw InvalidCastException.
        /// </summary>
        private void setupComboBox(string parameter_name, ComboBox target_combo)
        {
            //find the matching combo box in the main window
            ComboBox source_combo = (ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATA" + parameter_name + "_" + MotorID, true).First();

            //copy over its items and selection
            target_combo.Items.Clear();
            // Items were cleared first, so running runInit again does not duplicate entries.
            foreach (string item in source_combo.Items)
            {
                target_combo.Items.Add(item);
            }
            // The index is copied after the items, so it points to the same entry as in the
            // source; -1 leaves nothing selected.
            target_combo.SelectedIndex = source_combo.SelectedIndex;
        }
        /// <summary>
        /// Applies one downloaded parameter to a box. Minimum and Maximum are set before Value so
        /// that the value is checked against the new range, not the old one; a Value outside that
        /// range throws ArgumentOutOfRangeException.
        /// </summary>
        private void setupNumeric(string parameter_name, NumericUpDown numeric_box)
        {
            //get the limits and value of the parameter and apply them to the numeric box
            numeric_box_information info = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);
            numeric_box.DecimalPlaces = info.decimal_places;
            numeric_box.Minimum = info.min;
            numeric_box.Maximum = info.max;
            numeric_box.Value = info.value;
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Derives four voltage limits from a cell count, taken as the text before the first
            // 's' of the selected item. For example, "6s" gives 6, so UV cutoff 19.2, UV foldback
            // 20.4, OV cutoff 25.2 and OV foldback 24.2. decimal.Parse throws FormatException if
            // that text is not a number.
            ComboBox cb = (ComboBox)sender;
            //extract the battery voltage
            string text = cb.SelectedItem.ToString().Split('s')[0];
            // Each assignment below must fall inside the target box's limits, or the NumericUpDown
            // throws. The OV foldback is computed from the OV cutoff box after it has been set, so
            // it is always one volt below it.
            decimal cell_count = decimal.Parse(text);

            //set the UV cutoff
            UndervoltageCutoffNumeric.Value = cell_count * 3.2m;

            //set the UV foldback
            UndervoltageFoldbackNumeric.Value = cell_count * 3.4m;

            //set the OV cutoff
            OvervoltageCutoffNumeric.Value = cell_count * 4.2m;

            //set the OV foldbcak
            OvervoltageFoldbackNumeric.Value = OvervoltageCutoffNumeric.Value - 1.0m;
        }
        private void UndervoltageCutoffNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Each voltage handler updates its buffered field before redrawing, because
            // drawVoltages reads only the buffered fields.
            UndervoltageCutoffNumeric_buffered = UndervoltageCutoffNumeric.Value;
            drawVoltages();
        }

        private void UndervoltageFoldbackNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Same buffer-then-redraw order as the cutoff handler.
            UndervoltageFoldbackNumeric_buffered = UndervoltageFoldbackNumeric.Value;
            drawVoltages();
        }

        private void OvervoltageFoldbackNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Same buffer-then-redraw order, here for the OV foldback.
            OvervoltageFoldbackNumeric_buffered = OvervoltageFoldbackNumeric.Value;
            drawVoltages();
        }

        private void OvervoltageCutoffNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Same buffer-then-redraw order, here for the OV cutoff.
            OvervoltageCutoffNumeric_buffered = OvervoltageCutoffNumeric.Value;
            drawVoltages();
        }
        /// <summary>
        /// Draws available torque against DC voltage as a trapezoid. The x axis runs from UV cutoff
        /// at pixel 50 to OV cutoff at Width-50, and torque runs from 0% at Height-75 up to 100% at
        /// y=25. Example with Width 500, cutoffs 19.2 and 25.2 and foldbacks 20.4 and 24.2: 400
        /// pixels span 6 V, so UV_cutoff_x = 1.2*400/6+50 = 130 and OV_foldback_x = 130 + 3.8*400/6
        /// ≈ 383.3.
        /// </summary>
        private void drawVoltages()
        {
            //create a new bitmap to draw into
            Bitmap bmp = new Bitmap(VoltagePicture.Width, VoltagePicture.Height);
            // Everything is drawn into an off-screen bitmap first and copied to the picture in one
            // DrawImage call at the end.
            Graphics g = Graphics.FromImage(bmp);

            //clear the screen
            g.Clear(Color.FromArgb(0xFF, 0x50, 0x50, 0x50));

            //create an assortment of pens and brushes
            Pen pen = new Pen(Color.Red, 2);

            //check if the parameters are within an acceptable range
            if (validateVoltageLimits())
            {
                //calculate where the cutoff is in the pixel domain
                decimal UV_cutoff_x = (UndervoltageFoldbackNumeric_buffered - UndervoltageCutoffNumeric_buffered) *
                    (VoltagePicture.Width - 50m - 50m) / (OvervoltageCutoffNumeric_buffered - UndervoltageCutoffNumeric_buffered) + 50m;

                //draw the first line
                g.DrawLine(pen, 50, VoltagePicture.Height - 75, (float)UV_cutoff_x, 25);

                //draw the second line
                decimal OV_foldback_x = UV_cutoff_x + (OvervoltageFoldbackNumeric_buffered - UndervoltageFoldbackNumeric_buffered) *
                    (VoltagePicture.Width - 50m - 50m) / (OvervoltageCutoffNumeric_buffered - UndervoltageCutoffNumeric_buffered);

                // The flat top at y=25 joins the two break points and marks the range where the
                // full torque command is available.
                g.DrawLine(pen, (float)UV_cutoff_x, 25, (float)OV_foldback_x, 25);

                //draw the last line
                g.DrawLine(pen, (float)OV_foldback_x, 25, VoltagePicture.Width - 50, VoltagePicture.Height - 75);

                //draw the text that shows the maximum and minimum percentage for current
                g.DrawString("100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, 15));
                // The 0% label sits 8 pixels above the baseline, and the 100% label sits near the
                // top line at y=25.
                g.DrawString("0%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, VoltagePicture.Height - 75 - 8));

                //clear like the pen and use a dashed pen for the regions
                pen.Dispose();
                // The red pen is disposed and the variable is reused for the dashed pen, so the
                // single Dispose at the end frees whichever pen is current in either branch.
                pen = new Pen(Color.White,1);
                pen.DashStyle = DashStyle.Dash;

                //draw the sectionalized regions
                g.DrawLine(pen, (float)UV_cutoff_x, 25, (float)UV_cutoff_x, VoltagePicture.Height - 75);
                // The dashed verticals run from the top line down to the baseline at both break
                // points, splitting the plot into foldback and full-torque regions.
                g.DrawLine(pen, (float)OV_foldback_x, 25, (float)OV_foldback_x, VoltagePicture.Height - 75);

                //draw text that shows what the values are
                decimal UV_foldback_x = (UndervoltageFoldbackNumeric_buffered - UndervoltageCutoffNumeric_buffered) *
                    (VoltagePicture.Width - 50m - 50m) / (OvervoltageCutoffNumeric_buffered - UndervoltageCutoffNumeric_buffered);

                // Label x positions are offsets without the 50-pixel margin, plus 30. In the
                // example, a UV foldback offset of 80 puts the label at x=110. The labels
                // alternate between rows 30 and 5 pixels below the baseline.
                g.DrawString(UndervoltageFoldbackNumeric_buffered.ToString() + "v", new Font("Arial", 12),
                    new SolidBrush(Color.White),
                    new Point(30 + (int)UV_foldback_x, VoltagePicture.Height - 75 + 30));

                // The UV cutoff label starts at x=30, left of the plot's first point at x=50.
                g.DrawString(UndervoltageCutoffNumeric_buffered.ToString() + "v", new Font("Arial", 12),
                    new SolidBrush(Color.White),
                    new Point(30, VoltagePicture.Height - 75 + 5));

                // The OV cutoff label is drawn 70 pixels from the right edge, on the lower label
                // row.
                g.DrawString(OvervoltageCutoffNumeric_buffered.ToString() + "v", new Font("Arial", 12),
                    new SolidBrush(Color.White),
                    new Point(VoltagePicture.Width - 20 - 50, VoltagePicture.Height - 75 + 30));


                // OV_foldback_x is reused here only for label placement, now measured from UV
                // cutoff without the margin; the lines above were already drawn with the earlier
                // value. In the example it becomes about 333.3, placing the label near x=363.
                OV_foldback_x = (OvervoltageFoldbackNumeric_buffered - UndervoltageCutoffNumeric_buffered) *
                    (VoltagePicture.Width - 50m - 50m) / (OvervoltageCutoffNumeric_buffered - UndervoltageCutoffNumeric_buffered);
                g.DrawString(OvervoltageFoldbackNumeric_buffered.ToString() + "v", new Font("Arial", 12),
                    new SolidBrush(Color.White),
                    new Point(30 + (int)OV_foldback_x, VoltagePicture.Height - 75 + 5));

                //draw the x axis
                g.DrawString("DC Voltage", new Font("Arial", 10),
                                    new SolidBrush(Color.White),
                                    new Point(200, VoltagePicture.Height - 20));

                //draw the y axis
                g.RotateTransform(270);
                // After RotateTransform(270), the point (-200, 10) maps to bitmap position (10,
                // 200), so this label runs bottom-to-top along the left edge. The rotation is
                // applied last so that no earlier drawing is affected.
                g.DrawString("Available Torque Command", new Font("Arial", 10),
                                   new SolidBrush(Color.White),
                                   new Point(-200, 10));
            }
            else
            {
                //draw text explaining the error
                g.DrawString("ERROR: Invalid ranges, must be", new Font("Arial", 12), new SolidBrush(Color.Red), new Point(30, 30));
                // The error path draws no graph at all, only text stating the required ordering of
                // the four voltages.
                g.DrawString("UV Cutoff <= UV Foldback < OV Foldback <= OV Cutoff", new Font("Arial", 12), new SolidBrush(Color.Red), new Point(30, 50));
            }

            //update to screen
            Graphics gr = VoltagePicture.CreateGraphics();
            // The finished bitmap is painted straight onto the control's surface through a
            // temporary Graphics, which is disposed right after.
            gr.DrawImage(bmp, 0, 0);
            gr.Dispose();

            // The bitmap can be freed here because its pixels have already been copied onto the
            // control.
            bmp.Dispose();
            pen.Dispose();
            g.Dispose();
        }
        private void MaxBatteryDrawNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Current handlers follow the same pattern as the voltage handlers: store the value in
            // the buffered field, then redraw from it.
            MaxBatteryDrawNumeric_buffered = MaxBatteryDrawNumeric.Value;
            drawCurrents();
        }

        private void MaxBatteryRegenNumeric_ValueChanged(object sender, EventArgs e)
        {
            MaxBatteryRegenNumeric_buffered = MaxBatteryRegenNumeric.Value;
            drawCurrents();
        }

        private void MaxPhaseRegenCurrentNumeric_ValueChanged(object sender, EventArgs e)
        {
            // The regen phase buffer is overwritten from the box on every change, replacing any
            // MAX value buffered while in nonlinear mode.
            MaxPhaseRegenNumeric_buffered = MaxPhaseRegenCurrentNumeric.Value;
            drawCurrents();
        }

        private void MaxPhaseAccelCurrentNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Same as the regen handler, but for the accel phase current.
            MaxPhaseAccelNumeric_buffered = MaxPhaseAccelCurrentNumeric.Value;
            drawCurrents();
        }

        private void ThrottleExpoNumeric_ValueChanged(object sender, EventArgs e)
        {
            // The expo graph is redrawn only after the buffered value changes, so drawExpo always
            // sees the latest setting.
            throttleExpoNumeric_buffered = ThrottleExpoNumeric.Value;
            drawExpo();
        }
    }
}
