/*
 * Event handlers for the GeneralSetup form's autotune wizard and settings tabs, all working
 * through the main window found as Application.OpenForms[0] and cast to MainControl. The ClickOut
 * methods and the RPMProbe timer move autotune_wizard_state forward one step when it equals the
 * expected constant, then call drawWizardSteps to redraw the steps. Launch and Send handlers find
 * a button on the main window by name plus MotorID and call a main-window or ParameterHandling
 * handler with that button as sender. Update buttons copy this form's values onto the main window:
 * combo indexes go straight into ParamDATA combos, and numbers go through
 * updateDisplayedNumericParameter. Checkbox handlers switch between a numeric entry and a popup
 * button, and the two current checkboxes also refresh buffered values and call drawCurrents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using SoldaDex;

namespace SoldaDex.Autotune_Windows
{
    public partial class GeneralSetup : Form
    {
        // Wizard tracking

        public void SendClickOut()
        {

            // The checks are separate ifs, not else-if, so they run in order within one call. Once
            // the state is advanced, every later check tests the new value, and the state moves
            // again if it equals a later constant. Unlike the other ClickOut methods, a state that
            // matches none of the six send states is left as it is, with no warning.
            if (autotune_wizard_state == SEND_STATE_0)
            {
                autotune_wizard_state = SEND_STATE_0 + 1;
            }
            if (autotune_wizard_state == SEND_STATE_1)
            {
                autotune_wizard_state = SEND_STATE_1 + 1;
            }
            if (autotune_wizard_state == SEND_STATE_2)
            {
                autotune_wizard_state = SEND_STATE_2 + 1;
            }
            if (autotune_wizard_state == SEND_STATE_3)
            {
                autotune_wizard_state = SEND_STATE_3 + 1;
            }
            if (autotune_wizard_state == SEND_STATE_4)
            {
                autotune_wizard_state = SEND_STATE_4 + 1;
            }
            if (autotune_wizard_state == FINAL_SEND_STATE)
            {
                autotune_wizard_state = FINAL_SEND_STATE + 1;
            }

            // Redraws even when the state did not change, so the steps display always matches the
            // current autotune_wizard_state.
            drawWizardSteps();

        }

        /// <summary>
        /// Advances only from MEASURE_INDUCTANCE_STATE. Clicking this step at any other point shows
        /// ORDER_WARNING and leaves the state untouched, which keeps the steps in sequence.
        /// </summary>
        public void InductanceClickOut()
        {
            if (autotune_wizard_state == MEASURE_INDUCTANCE_STATE)
            {
                autotune_wizard_state = MEASURE_INDUCTANCE_STATE + 1;
            }
            else
            {
                MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }

        /// <summary>
        /// Same advance-or-warn rule for the startup step, keyed on MEASURE_STARTUP_STATE.
        /// </summary>
        public void StartupClickOut()
        {
            if (autotune_wizard_state == MEASURE_STARTUP_STATE)
            {
                autotune_wizard_state = MEASURE_STARTUP_STATE + 1;
            }
            else
            {
                MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }

        /// <summary>
        /// Current loop setup is accepted at two points in the sequence. The else-if means one call
        /// moves at most one step, even if SETUP_CURRENT_LOOP_STATE + 1 equals
        /// SETUP_CURRENT_LOOP_2_STATE.
        /// </summary>
        public void CurrentLoopClickOut()
        {
            if (autotune_wizard_state == SETUP_CURRENT_LOOP_STATE)
            {
                autotune_wizard_state = SETUP_CURRENT_LOOP_STATE + 1;
            }
            else if (autotune_wizard_state == SETUP_CURRENT_LOOP_2_STATE)
            {
                autotune_wizard_state = SETUP_CURRENT_LOOP_2_STATE + 1;
            }
            else
            {
                MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }

        /// <summary>
        /// Same advance-or-warn rule, keyed on AUTOTUNE_FOC_STATE; the redraw runs in both
        /// branches.
        /// </summary>
        public void AutotuneFOCClickOut()
        {
            if (autotune_wizard_state == AUTOTUNE_FOC_STATE)
            {
                autotune_wizard_state = AUTOTUNE_FOC_STATE + 1;
            }
            else
            {
                MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }
        




        /// <summary>
        /// Launch handlers reuse the main window's own button handlers. Controls.Find with true
        /// searches all nested controls for the name plus MotorID. First() throws
        /// InvalidOperationException if nothing matches, and the cast throws if the match is not a
        /// Button. The found button is passed as sender, so the handler acts as if that button had
        /// been clicked on the main window.
        /// </summary>
        private void LaunchInputThrottleWizardButton_Click(System.Object sender, System.EventArgs e)
        {
           Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("InputThrottleSetupButton_" + MotorID, true).First());
           // Goes through the form's shared myParameterHandler, while most launchers below build a
           // fresh ParameterHandling for each click.
           myParameterHandler.openThrottleSetupWindow(find_controls, EventArgs.Empty);

        }

        private void LaunchEncoderCalButton_Click(object sender, EventArgs e)
        {
            // The name must match the main window's control exactly, with the underscore: if
            // MotorID is 2, this looks for SensoredAutoButton_2.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SensoredAutoButton_" + MotorID, true).First());
            myParameterHandler.openEncoderCalWindow(find_controls, EventArgs.Empty);
        }

        private void LoadPresetsButton_Click(object sender, EventArgs e)
        {
            // A new ParameterHandling is built on each click and is not kept after the call
            // returns.
            ParameterHandling presets_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("PresetsButton_" + MotorID, true).First());
            presets_launch.openPresets(find_controls, EventArgs.Empty);
        }

        private void PolePairLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling pole_pair_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("PolePairsCalButton_" + MotorID, true).First());
            pole_pair_launch.openPolePairWindow(find_controls, EventArgs.Empty);
        }

        private void MeasureResistanceLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling resistance_cal_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("ResistanceCalButton_" + MotorID, true).First());
            resistance_cal_launch.openResistanceCalWindow(find_controls, EventArgs.Empty);
        }

        private void MeasureInductanceLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling resistance_cal_launch = new ParameterHandling();
            // Looks up InductanceCalButton_ plus MotorID; openInductanceCalWindow receives that
            // main-window button, not one from this form.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("InductanceCalButton_" + MotorID, true).First());
            resistance_cal_launch.openInductanceCalWindow(find_controls, EventArgs.Empty);
        }

        private void SetupStartupLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling startup_wizard_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("StartupWizardButton_" + MotorID, true).First());
            startup_wizard_launch.openStartupWizard(find_controls, EventArgs.Empty);
        }

        private void SetupCurrentLoopLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling current_wizard_launch = new ParameterHandling();
            // Opens the same CurrentWizButton_ window as SetupCurrentLoopLaunch2_Click, matching
            // the two current loop states that CurrentLoopClickOut accepts.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("CurrentWizButton_" + MotorID, true).First());
            current_wizard_launch.openCurrentWizard(find_controls, EventArgs.Empty);
        }

        private void AutotuneFOCLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling autotune_foc_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("FOCCalButton_" + MotorID, true).First());
            autotune_foc_launch.openFOCCalWindow(find_controls, EventArgs.Empty);
        }

        private void SetupCurrentLoopLaunch2_Click(object sender, EventArgs e)
        {
            ParameterHandling current_wizard_launch = new ParameterHandling();
            // Identical to SetupCurrentLoopLaunch_Click.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("CurrentWizButton_" + MotorID, true).First());
            current_wizard_launch.openCurrentWizard(find_controls, EventArgs.Empty);
        }

        private void MinDiffFluxLaunch_Click(object sender, EventArgs e)
        {
            ParameterHandling mindiff_wizard_launch = new ParameterHandling();
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("MinDiffFluxWizardButton_" + MotorID, true).First());
            mindiff_wizard_launch.openFluxWizard(find_controls, EventArgs.Empty);
        }

        private void RPMProbe_Tick(object sender, EventArgs e)
        {
            // Driven by a timer rather than a click. The stop step advances only while the state
            // is STOP_THE_MOTOR_STATE and the main window's rpm_command for this motor is exactly
            // 0. listOfMotors is indexed by motor, while control names use MotorID. Ticks in any
            // other state do nothing and trigger no redraw.
            if (autotune_wizard_state == STOP_THE_MOTOR_STATE && ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].rpm_command == 0)
            {
                autotune_wizard_state = STOP_THE_MOTOR_STATE + 1;
                drawWizardSteps();
            }
        }

        private void SensoredVsSensorlessCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exact match on the item text: only "Sensorless" hides the sensored and transition
            // controls, and every other item shows them. A null SelectedItem would throw
            // NullReferenceException at ToString.
            if (SensoredVsSensorlessCombo.SelectedItem.ToString() == "Sensorless")
            {
                // Both branches set the same twelve controls, so a control added to one list must
                // also be added to the other.
                SensoredLBL1.Visible = false;
                SensoredLBL2.Visible = false;
                SensoredLBL3.Visible = false;
                SensoredModeCombo.Visible = false;
                LaunchEncoderCalButton.Visible = false;
                SensorlessTransitionNote.Visible = false;
                SensorlessTransitionEndLBL.Visible = false;
                SensorlessTransitionEndNumeric.Visible = false;
                SensorlessTransitionEndUnitLBL.Visible = false;
                SensorlessTransitionStartLBL.Visible = false;
                SensorlessTransitionStartNumeric.Visible = false;
                SensorlessTransitionStartUnitLBL.Visible = false;
            }
            else
            {
                SensoredLBL1.Visible = true;
                SensoredLBL2.Visible = true;
                SensoredLBL3.Visible = true;
                SensoredModeCombo.Visible = true;
                LaunchEncoderCalButton.Visible = true;
                SensorlessTransitionNote.Visible = true;
                SensorlessTransitionEndLBL.Visible = true;
                SensorlessTransitionEndNumeric.Visible = true;
                SensorlessTransitionEndUnitLBL.Visible = true;
                SensorlessTransitionStartLBL.Visible = true;
                SensorlessTransitionStartNumeric.Visible = true;
                SensorlessTransitionStartUnitLBL.Visible = true;
            }

        }

        private void Send0Button_Click(object sender, EventArgs e)
        {
            // All six send handlers are identical. Each calls the main window's
            // uploadButtonHandler with its SendButton control, whose name has no underscore before
            // MotorID. None of them changes autotune_wizard_state.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void Send1Button_Click(object sender, EventArgs e)
        {
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void Send2Button_Click(object sender, EventArgs e)
        {
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void Send3Button_Click(object sender, EventArgs e)
        {
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void Send4Button_Click(object sender, EventArgs e)
        {
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void FinalSendButton_Click(object sender, EventArgs e)
        {
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("SendButton" + MotorID, true).First());
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler(find_controls, EventArgs.Empty);
        }

        private void ControlModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Substring test on the item text, so any mode whose text contains Speed or Angle
            // keeps the speed loop tab.
            if (ControlModeCombo.SelectedItem.ToString().Contains("Speed") || ControlModeCombo.SelectedItem.ToString().Contains("Angle"))
            {
                // The Contains check stops the page from being added twice; TabPages.Add puts it
                // after the existing pages.
                if (!GeneralTabControl.TabPages.Contains(speed_tuning_page))
                {

                    GeneralTabControl.TabPages.Add(speed_tuning_page);
                }
            }
            else
            {
                if (GeneralTabControl.TabPages.Contains(speed_tuning_page))
                {
                    // The reference is taken from the tab control just before removal, so
                    // speed_tuning_page still holds the page object for the Add above when the
                    // mode switches back. Remove takes the tab out of the control but does not
                    // dispose it.
                    speed_tuning_page = GeneralTabControl.TabPages["SpeedLoopPage"];
                    GeneralTabControl.TabPages.Remove(speed_tuning_page);
                }
            }

        }

        private void SlewUpCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means one fixed value typed into the numeric; unchecked hides it and shows
            // the setup button that opens a popup. After each change, exactly one of the two is
            // visible.
            if (SlewUpCheckbox.Checked)
            {
                SlewUpNumeric.Visible = true;
                SlewUpSetupButton.Visible = false;
            }
            else
            {
                SlewUpNumeric.Visible = false;
                SlewUpSetupButton.Visible = true;
            }
        }

        private void SlewDownCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for slew down.
            if (SlewDownCheckbox.Checked)
            {
                SlewDownNumeric.Visible = true;
                SlewDownSetupButton.Visible = false;
            }
            else
            {
                SlewDownNumeric.Visible = false;
                SlewDownSetupButton.Visible = true;
            }
        }

        private void KPUpCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for KP up.
            if (KPUpCheckbox.Checked)
            {
                KPUpNumeric.Visible = true;
                KPUpSetupButton.Visible = false;
            }
            else
            {
                KPUpNumeric.Visible = false;
                KPUpSetupButton.Visible = true;
            }
        }

        private void KPDownCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Same toggle for KP down.
            if (KPDownCheckbox.Checked)
            {
                KPDownNumeric.Visible = true;
                KPDownSetupButton.Visible = false;
            }
            else
            {
                KPDownNumeric.Visible = false;
                KPDownSetupButton.Visible = true;
            }
        }

        private void SlewUpSetupButton_Click(object sender, EventArgs e)
        {
            // Shown modeless with Show, so this form stays usable and repeated clicks open more
            // popups. The string passed is the parameter name, and it must match the name the
            // other code uses for that parameter.
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "Slew Up", true);
            parameter_popup_config.Show();
        }

        private void SlewDownSetupButton_Click(object sender, EventArgs e)
        {
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "Slew Down", true);
            parameter_popup_config.Show();
        }

        private void KPUpSetupButton_Click(object sender, EventArgs e)
        {
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "KP Up", true);
            parameter_popup_config.Show();
        }

        private void KPDownSetupButton_Click(object sender, EventArgs e)
        {
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "KP Down", true);
            parameter_popup_config.Show();
        }

        private void Send0RPMButton_Click(object sender, EventArgs e)
        {
            // Calls the main window's absoluteSetToZeroButtonHandler through its
            // AbsoluteSetToZeroButton control, whose name has no underscore before MotorID.
            // RPMProbe_Tick is what watches for this motor's rpm_command to reach 0.
            Button find_controls = (Button)(((MainControl)Application.OpenForms[0]).Controls.Find("AbsoluteSetToZeroButton" + MotorID, true).First());
           ((MainControl)Application.OpenForms[0]).absoluteSetToZeroButtonHandler(find_controls, EventArgs.Empty);
        }


        private void MaxPhaseAccelCurrentButton_Click(object sender, EventArgs e)
        {
            // Same modeless popup pattern, for accel phase current.
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "Max Phase Accel Current", true);
            parameter_popup_config.Show();
        }

        private void MaxPhaseRegenCurrentButton_Click(object sender, EventArgs e)
        {
            var parameter_popup_config = new ConfigureNonConstantParameter(MotorID, "Max Phase Regen Current", true);
            parameter_popup_config.Show();
        }

        private void MaxPhaseAccelCurrentCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The buffered value follows the active mode. It takes the numeric's value when
            // checked, or the dependent_max entry for Max Phase Accel Current when unchecked; for
            // example, a numeric at 40 with the box checked buffers 40. Both branches set the
            // buffer before calling drawCurrents.
            if (MaxPhaseAccelCurrentCheckbox.Checked)
            {
                MaxPhaseAccelCurrentNumeric.Visible = true;
                MaxPhaseAccelCurrentSetupButton.Visible = false;

                MaxPhaseAccelNumeric_buffered = MaxPhaseAccelCurrentNumeric.Value;

                drawCurrents();
            }
            else
            {
                MaxPhaseAccelCurrentNumeric.Visible = false;
                MaxPhaseAccelCurrentSetupButton.Visible = true;

                // The (decimal) cast converts the stored dependent_max entry; the key string must
                // match the one used when that entry was stored.
                MaxPhaseAccelNumeric_buffered = (decimal)dependent_max["Max Phase Accel Current"];

                drawCurrents();
            }
        }

        private void MaxPhaseRegenCurrentCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the accel handler for regen current, using MaxPhaseRegenNumeric_buffered
            // and the Max Phase Regen Current key.
            if (MaxPhaseRegenCurrentCheckbox.Checked)
            {
                MaxPhaseRegenCurrentNumeric.Visible = true;
                MaxPhaseRegenCurrentSetupButton.Visible = false;

                MaxPhaseRegenNumeric_buffered = MaxPhaseRegenCurrentNumeric.Value;

                drawCurrents();
            }
            else
            {
                MaxPhaseRegenCurrentNumeric.Visible = false;
                MaxPhaseRegenCurrentSetupButton.Visible = true;

                MaxPhaseRegenNumeric_buffered = (decimal)dependent_max["Max Phase Regen Current"];

                drawCurrents();
            }
            MaxPhaseRegenCurrentNumeric.Value = MaxPhaseRegenCurrentNumeric.Value;
        }



        private void GeneralSetup_Resize(object sender, EventArgs e)
        {
            // The tab control is kept 148 pixels shorter than the form, so a form Height of 700
            // gives 552. It is resized first, so its pages already have their new height when
            // setPanelHeights copies it.
            GeneralTabControl.Height = Height - 148; 
            setPanelHeights();
        }

        private void setPanelHeights()
        {
            // Each panel takes its tab page's current height. SpeedLoopPanel is sized even while
            // SpeedLoopPage has been removed from the tab control.
            ThrottleExpoPanel.Height = ExpoPage.Height;
            AutotunePanel.Height = AutotunePage.Height;
            SensorsPanel.Height = SensorsPage.Height;
            CommandPanel.Height = CommandPage.Height;
            StartupPanel.Height = StartupPage.Height;
            VoltageLimitsPanel.Height = VoltageLimitsPage.Height;
            CurrentLimitsPanel.Height = CurrentLimitsPage.Height;
            ThermalPanel.Height = ThermalPage.Height;
            SpeedLimitsPanel.Height = SpeedLimitsPage.Height;
            SpeedLoopPanel.Height = SpeedLoopPage.Height;
        }

        // Update setup from startup panel
        private void StartupUpdateConfig_Click(object sender, EventArgs e)
        {
            // Combo settings are copied by SelectedIndex, not by text, so this form's combo must
            // list its items in the same order as the main window's ParamDATA combo. When the
            // index changes, the main combo raises its SelectedIndexChanged as if a user had
            // picked it.
            ComboBox update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATASensorless Speed-Mode Startup_" + MotorID, true).First());
            update_controls.SelectedIndex = SensorlessSpeedModeStartupCombo.SelectedIndex;

            update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATASensorless Torque-Mode Startup_" + MotorID, true).First());
            update_controls.SelectedIndex = SensorlessTorqueModeStartupCombo.SelectedIndex;

            // Numeric values go through updateDisplayedNumericParameter with the main window's
            // parameter name and MotorID.
            myParameterHandler.updateDisplayedNumericParameter(RPMClosedLoop1Numeric.Value, "RPM Closed Loop 1", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(RPMClosedLoop2Numeric.Value, "RPM Closed Loop 2", MotorID);

            // Jitter Panel Update
            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterArray.ContainsKey("Jitter Speed 1"))
            {
                // The guard tests only the Jitter Speed 1 key, and both jitter speeds are written
                // when it is present. The remaining jitter parameters below are written without a
                // guard.
                myParameterHandler.updateDisplayedNumericParameter(JitterSpeed1Numeric.Value, "Jitter Speed 1", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(JitterSpeed2Numeric.Value, "Jitter Speed 2", MotorID);
            }

            myParameterHandler.updateDisplayedNumericParameter(RampCurrentNumeric.Value, "Ramp Current", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(RampRateNumeric.Value, "Ramp Rate", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(JitterFrequencyNumeric.Value, "Jitter Frequency", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(JitterCurrentMultiplierNumeric.Value, "Jitter Current Multiplier", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(JitterAdvancementTimeNumeric.Value, "Jitter Advancement Time", MotorID);
        }

        private void ExpoUpdateButton_Click(object sender, EventArgs e)
        {
            // Throttle expo is the only value on its page, so it is written alone.
            myParameterHandler.updateDisplayedNumericParameter(ThrottleExpoNumeric.Value, "Throttle Expo", MotorID);
        }

        private void CommandUpdateButton_Click(object sender, EventArgs e)
        {
            // Control mode and input throttle mode are copied by index, in the same item-order
            // rule as the startup combos.
            ComboBox update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATAControl Mode_" + MotorID, true).First());
            update_controls.SelectedIndex = ControlModeCombo.SelectedIndex;

            update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATAInput Throttle Mode_" + MotorID, true).First());
            update_controls.SelectedIndex = InputThrottleModeCombo.SelectedIndex;

            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterArray.ContainsKey("Current Command Offset"))
            {
                // Written only if this motor's parameterArray has Current Command Offset, so
                // motors without it are skipped silently.
                myParameterHandler.updateDisplayedNumericParameter(CurrentCommandOffsetNumeric.Value, "Current Command Offset", MotorID);
            }
        }

        private void SensorsSensorlessUpdateButton_Click(object sender, EventArgs e)
        {
            // The transition numbers are written even when Sensorless has hidden their controls,
            // since hidden numerics still hold values.
            myParameterHandler.updateDisplayedNumericParameter(SensorlessTransitionStartNumeric.Value, "Sensorless Transition Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(SensorlessTransitionEndNumeric.Value, "Sensorless Transition End", MotorID);

            ComboBox update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATASensored vs. Sensorless_" + MotorID, true).First());
            // The mode combos are copied after the numbers, by index, into the main window's
            // ParamDATA combos.
            update_controls.SelectedIndex = SensoredVsSensorlessCombo.SelectedIndex;

            update_controls = (ComboBox)(((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATASensored Mode_" + MotorID, true).First());
            update_controls.SelectedIndex = SensoredModeCombo.SelectedIndex;
        }


        private void VoltageLimitsUpdateButton_Click(object sender, EventArgs e)
        {
            // Parameter names differ from control names for the foldback pair: for example,
            // UndervoltageFoldbackNumeric writes Undervoltage Foldback Start.
            myParameterHandler.updateDisplayedNumericParameter(UndervoltageCutoffNumeric.Value, "Undervoltage Cutoff", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(UndervoltageFoldbackNumeric.Value, "Undervoltage Foldback Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(OvervoltageFoldbackNumeric.Value, "Overvoltage Foldback Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(OvervoltageCutoffNumeric.Value, "Overvoltage Cutoff", MotorID);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Current limits update. Battery and throttle-availability limits are written
            // directly, and the Torque-Forward-Only foldback is written only when this motor
            // defines it.
            myParameterHandler.updateDisplayedNumericParameter(MaxBatteryDrawNumeric.Value, "Max Battery Draw", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(MaxBatteryRegenNumeric.Value, "Max Battery Regen", MotorID);

            if (((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterArray.ContainsKey("Torque-Forward-Only Regen Foldback Start-Below PWM"))
            {
                myParameterHandler.updateDisplayedNumericParameter(TorqueForwardOnlyRegenFoldbackStartBelowPWMNumeric.Value, "Torque-Forward-Only Regen Foldback Start-Below PWM", MotorID);
            }

            myParameterHandler.updateDisplayedNumericParameter(MaxPhaseAccelAvailableWithThrottleNumeric.Value, "Max Phase Accel Available With Throttle", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(MaxPhaseRegenAvailableWithThrottleNumeric.Value, "Max Phase Regen Available With Throttle", MotorID);


            // Checked writes the one numeric value as both MIN and MAX, so 40 gives MIN 40 and MAX
            // 40, and A and B are not written. Unchecked writes A, B, MIN and MAX from the four
            // dependent_ dictionaries under the same key.
            if (MaxPhaseAccelCurrentCheckbox.Checked)
            {
                myParameterHandler.updateDisplayedNumericParameter(MaxPhaseAccelCurrentNumeric.Value, "Max Phase Accel Current MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(MaxPhaseAccelCurrentNumeric.Value, "Max Phase Accel Current MAX", MotorID);
            }
            else
            {
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["Max Phase Accel Current"], "Max Phase Accel Current A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["Max Phase Accel Current"], "Max Phase Accel Current B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["Max Phase Accel Current"], "Max Phase Accel Current MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["Max Phase Accel Current"], "Max Phase Accel Current MAX", MotorID);
            }

            // Same rule for regen current: MIN and MAX are written from the numeric when checked,
            // or all four values from the dependent_ dictionaries when unchecked.
            if (MaxPhaseRegenCurrentCheckbox.Checked)
            {
                myParameterHandler.updateDisplayedNumericParameter(MaxPhaseRegenCurrentNumeric.Value, "Max Phase Regen Current MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(MaxPhaseRegenCurrentNumeric.Value, "Max Phase Regen Current MAX", MotorID);
            }
            else
            {
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["Max Phase Regen Current"], "Max Phase Regen Current A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["Max Phase Regen Current"], "Max Phase Regen Current B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["Max Phase Regen Current"], "Max Phase Regen Current MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["Max Phase Regen Current"], "Max Phase Regen Current MAX", MotorID);
            }


        }

        private void DriveTempUpdateButton_Click(object sender, EventArgs e)
        {
            // The ESC temperature foldback start and cutoff are written from their numerics.
            myParameterHandler.updateDisplayedNumericParameter(TempFoldbackStartNumeric.Value, "ESC Temp Foldback Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(TempCutoffNumeric.Value, "ESC Temp Cutoff", MotorID);
        }

        private void SpeedFoldbackUpdateButton_Click(object sender, EventArgs e)
        {
            // Forward and reverse foldback bounds are written in pairs, start before end.
            myParameterHandler.updateDisplayedNumericParameter(ForwardRPMFoldbackStartNumeric.Value, "Forward RPM Foldback Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(ForwardRPMFoldbackEndNumeric.Value, "Forward RPM Foldback End", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(ReverseRPMFoldbackStartNumeric.Value, "Reverse RPM Foldback Start", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(ReverseRPMFoldbackEndNumeric.Value, "Reverse RPM Foldback End", MotorID);
        }
    }
}
