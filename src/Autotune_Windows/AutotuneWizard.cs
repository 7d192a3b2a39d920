/*
 * Runs a step-by-step autotune checklist for one motor, driven by the integer
 * autotune_wizard_state, which runs from 0 up to 17 once the final send is done. Each launch
 * button looks up the matching button on the main form by a name prefix plus MotorID and passes it
 * to a ParameterHandling method that opens that tool. The public ...ClickOut methods move the
 * state forward by one when they are called at their own step; most show ORDER_WARNING otherwise.
 * The RPMProbe timer moves past the stop-motor step by itself once the motor's rpm command is
 * zero. Every state change ends in drawWizardSteps, which recolours the whole list from the state
 * value alone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SoldaDex.Autotune_Windows
{
    public partial class AutotuneWizard : Form
    {
        /// <summary>
        /// MotorID_init must be the text of an integer, because it is used both as a suffix in
        /// main-form control names and as an index into listOfMotors.
        /// </summary>
        public AutotuneWizard(string MotorID_init)
        {
            MotorID = MotorID_init;//Pass over the reference to what motor this is
            // int.Parse throws a FormatException on non-numeric text such as "" and an
            // OverflowException on out-of-range text. Because this comes before
            // InitializeComponent, a bad id stops construction before any control exists.
            motor = int.Parse(MotorID);//Parse it
            InitializeComponent();
        }

        private void AutotuneWizard_Load(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Each ...ClickOut method follows the same pattern. It advances only when the wizard is
        /// exactly at its own step, so repeating a call after that step has passed does not skip
        /// ahead. In every other state it leaves the state unchanged and warns the user. It redraws
        /// in either case.
        /// </summary>
        public void PresetsClickOut()
        {
            // The state constants are bytes and autotune_wizard_state is an int. The comparison
            // and the +1 are both done as int, so the stored value stays a plain step number, for
            // example 0 becomes 1.
            if(autotune_wizard_state == LOAD_PRESETS_STATE)
                autotune_wizard_state = LOAD_PRESETS_STATE+1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// Pole pairs move the state from 2 to 3. This is only reachable after SendClickOut has
        /// moved it from 1 to 2.
        /// </summary>
        public void PolePairsClickOut()
        {
            if (autotune_wizard_state == MEASURE_POLE_PAIRS_STATE)
                autotune_wizard_state = MEASURE_POLE_PAIRS_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// Resistance moves the state from 3 to 4, which makes Send step 1 current.
        /// </summary>
        public void ResistanceClickOut()
        {
            if (autotune_wizard_state == MEASURE_RESISTANCE_STATE)
                autotune_wizard_state = MEASURE_RESISTANCE_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// All send steps share this one method. The checks are separate ifs, not else-ifs, but
        /// each result (2, 5, 8, 10, 13 or 17) matches none of the later send states, so one call
        /// advances at most one step. For example, state 4 becomes 5 and the remaining checks fail.
        /// Unlike the other ClickOuts, a call at a non-send state shows no warning and only
        /// redraws.
        /// </summary>
        public void SendClickOut()
        {
            if (autotune_wizard_state == SEND_STATE_0)
                autotune_wizard_state = SEND_STATE_0 + 1;
            if (autotune_wizard_state == SEND_STATE_1)
                autotune_wizard_state = SEND_STATE_1 + 1;
            if (autotune_wizard_state == SEND_STATE_2)
                autotune_wizard_state = SEND_STATE_2 + 1;
            if (autotune_wizard_state == SEND_STATE_3)
                autotune_wizard_state = SEND_STATE_3 + 1;
            if (autotune_wizard_state == SEND_STATE_4)
                autotune_wizard_state = SEND_STATE_4 + 1;
            if (autotune_wizard_state == FINAL_SEND_STATE)
                autotune_wizard_state = FINAL_SEND_STATE + 1;
            drawWizardSteps();
        }

        /// <summary>
        /// Inductance moves the state from 5 to 6, which makes the startup step current.
        /// </summary>
        public void InductanceClickOut()
        {
            if (autotune_wizard_state == MEASURE_INDUCTANCE_STATE)
                autotune_wizard_state = MEASURE_INDUCTANCE_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// The startup step uses MEASURE_STARTUP_STATE (6) and moves the state to 7, which is Send
        /// step 2.
        /// </summary>
        public void StartupClickOut()
        {
            if (autotune_wizard_state == MEASURE_STARTUP_STATE)
                autotune_wizard_state = MEASURE_STARTUP_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// The same current-loop tool serves two steps, so the current state decides which one is
        /// finished. At 8 it goes to 9; at 13 it goes to 14. Any other state warns.
        /// </summary>
        public void CurrentLoopClickOut()
        {
            if (autotune_wizard_state == SETUP_CURRENT_LOOP_STATE)
                autotune_wizard_state = SETUP_CURRENT_LOOP_STATE + 1;
            else if (autotune_wizard_state == SETUP_CURRENT_LOOP_2_STATE)
                autotune_wizard_state = SETUP_CURRENT_LOOP_2_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// The FOC autotune moves the state from 10 to 11. That makes the stop-motor step current,
        /// and there RPMProbe_Tick takes over instead of a ClickOut.
        /// </summary>
        public void AutotuneFOCClickOut()
        {
            if (autotune_wizard_state == AUTOTUNE_FOC_STATE)
                autotune_wizard_state = AUTOTUNE_FOC_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }


        /// <summary>
        /// The timer is enabled in the designer and fires on the UI thread, so it can change the
        /// state and redraw directly. It does nothing unless the wizard is waiting at the
        /// stop-motor step (11).
        /// </summary>
        private void RPMProbe_Tick(object sender, EventArgs e)
        {
            if (autotune_wizard_state == STOP_THE_MOTOR_STATE)
            {
                // This relies on the first open form being the MainControl; the cast throws if it
                // is not. The same assumption is made in every launch handler below.
                MainControl P = (MainControl)Application.OpenForms[0];

                // The test is on the commanded rpm, not on a measured speed, and it uses exact
                // float equality. Only a command of exactly 0.0 advances the state to 12, which is
                // Send step 4.
                if (P.listOfMotors[motor].rpm_command == 0.0f)
                {
                    autotune_wizard_state = STOP_THE_MOTOR_STATE + 1;
                    drawWizardSteps();
                }
            }
        }

        /// <summary>
        /// Min diff flux moves the state from 14 to 15, which makes the general setup step current.
        /// </summary>
        public void MinDiffFluxClickOut()
        {
            if (autotune_wizard_state == SETUP_MIN_DIFF_FLUX_STATE)
                autotune_wizard_state = SETUP_MIN_DIFF_FLUX_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }

        /// <summary>
        /// General setup moves the state from 15 to 16. That leaves only the final send, which
        /// SendClickOut moves to 17.
        /// </summary>
        public void GeneralSetupClickOut()
        {
            if (autotune_wizard_state == RUN_GENERAL_SETUP_STATE)
                autotune_wizard_state = RUN_GENERAL_SETUP_STATE + 1;
            else
                MessageBox.Show(ORDER_WARNING);
            drawWizardSteps();
        }


        /// <summary>
        /// Each launch handler builds the name of this motor's button on the main form, for example
        /// "PolePairsCalButton_" + "2". Controls.Find with true searches all nested controls. First
        /// throws if no control has that name, and the cast throws if the match is not a Button.
        /// The found main-form button, not this wizard's button, is passed as the sender. These
        /// handlers never change the state themselves.
        /// </summary>
        private void PolePairLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            // A new ParameterHandling is created for each click, so these handlers keep no
            // ParameterHandling state between launches.
            ParameterHandling ParameterHandler = new ParameterHandling();
            ParameterHandler.openPolePairWindow((Button)P.Controls.Find("PolePairsCalButton_" + MotorID, true).First(), new EventArgs());
        }

        private void MeasureResistanceLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling ParameterHandler = new ParameterHandling();
            ParameterHandler.openResistanceCalWindow((Button)P.Controls.Find("ResistanceCalButton_" + MotorID, true).First(), new EventArgs());
        }

        private void MeasureInductanceLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling ParameterHandler = new ParameterHandling();
            ParameterHandler.openInductanceCalWindow((Button)P.Controls.Find("InductanceCalButton_" + MotorID, true).First(), new EventArgs());
        }

        /// <summary>
        /// Step 1's button is never disabled in the designer, so presets can be opened at any time.
        /// The state still only advances from 0, through PresetsClickOut.
        /// </summary>
        private void LoadPresets_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openPresets((Button)P.Controls.Find("PresetsButton_" + MotorID, true).First(), new EventArgs());
        }

        /// <summary>
        /// This handler is wired to the first current-loop button (step 9). It opens the same
        /// current wizard as SetupCurrentLoopLaunch2_Click; CurrentLoopClickOut tells the two uses
        /// apart by the state.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openCurrentWizard((Button)P.Controls.Find("CurrentWizButton_" + MotorID, true).First(), new EventArgs());
        }

        private void AutotuneFOCLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openFOCCalWindow((Button)P.Controls.Find("FOCCalButton_" + MotorID, true).First(), new EventArgs());
        }

        /// <summary>
        /// This is the second current-loop launch (step 14). It uses the same main-form button and
        /// tool as the first.
        /// </summary>
        private void SetupCurrentLoopLaunch2_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openCurrentWizard((Button)P.Controls.Find("CurrentWizButton_" + MotorID, true).First(), new EventArgs());
        }

        /// <summary>
        /// The name prefix here is "MinDiffFluxWizardButton_", and the tool is opened through
        /// openFluxWizard.
        /// </summary>
        private void MinDiffFluxLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openFluxWizard((Button)P.Controls.Find("MinDiffFluxWizardButton_" + MotorID, true).First(), new EventArgs());
        }

        private void SetupStartupLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.openStartupWizard((Button)P.Controls.Find("StartupWizardButton_" + MotorID, true).First(), new EventArgs());
        }

        /// <summary>
        /// General setup goes through generalSetupLaunch and is found under the
        /// "GeneralSetupButton_" prefix.
        /// </summary>
        private void GeneralSetupLaunch_Click(object sender, EventArgs e)
        {
            MainControl P = (MainControl)Application.OpenForms[0];

            ParameterHandling PH = new ParameterHandling();
            PH.generalSetupLaunch((Button)P.Controls.Find("GeneralSetupButton_" + MotorID, true).First(), new EventArgs());
        }


        /// <summary>
        /// Each step is coloured by comparing its constant with the current state. Steps above the
        /// state are Gray, the step equal to it is LightGreen, and steps below it are White. For
        /// example, at state 5, steps 0 through 4 are white, the inductance button is green and
        /// enabled, and everything from startup on is gray. At 17, every step is white.
        /// </summary>
        public void drawWizardSteps()
        {
            // Step 1 only swaps its button colour, green while current and white afterwards. Its
            // labels keep the white text set in the designer.
            if (autotune_wizard_state != LOAD_PRESETS_STATE)
                LoadPresetsButton.BackColor = Color.White;

            else
                LoadPresetsButton.BackColor = Color.LightGreen;

            // Send steps have no button. The step label turns white and the note line is the part
            // that turns green while that send is pending.
            if (autotune_wizard_state >= SEND_STATE_0)
            {
                Send0LBL.ForeColor = Color.White;
                if (autotune_wizard_state == SEND_STATE_0)
                    Send0NoteLBL.ForeColor = Color.LightGreen;
                else
                    Send0NoteLBL.ForeColor = Color.White;
            }
            else
            {
                Send0LBL.ForeColor = Color.Gray;
                Send0NoteLBL.ForeColor = Color.Gray;
            }





            // For button steps the label and note turn white as soon as the step is reached, and
            // the button carries the green highlight.
            if (autotune_wizard_state >= MEASURE_POLE_PAIRS_STATE)
            {
                PolePairLBL.ForeColor = Color.White;
                PolePairNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == MEASURE_POLE_PAIRS_STATE)
                {
                    PolePairLaunch.BackColor = Color.LightGreen;
                    // Enabled is only ever set to true, never back to false. A launch button stays
                    // clickable after its step passes, and also if the state later drops below
                    // that step, though it is then coloured gray.
                    PolePairLaunch.Enabled = true;
                }
                else
                {
                    PolePairLaunch.BackColor = Color.White;
                }
            }
            else
            {
                PolePairLBL.ForeColor = Color.Gray;
                PolePairNoteLBL.ForeColor = Color.Gray;
                // Going back below a step only restores the gray colours; Enabled is not touched.
                PolePairLaunch.BackColor = Color.Gray;
            }


            if (autotune_wizard_state >= MEASURE_RESISTANCE_STATE)
            {
                MeasureResistanceLBL.ForeColor = Color.White;
                MeasureResistanceNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == MEASURE_RESISTANCE_STATE)
                {
                    MeasureResistanceLaunch.BackColor = Color.LightGreen;
                    MeasureResistanceLaunch.Enabled = true;
                }
                    
                else
                {
                    MeasureResistanceLaunch.BackColor = Color.White;
                }
            }
            else
            {
                MeasureResistanceLBL.ForeColor = Color.Gray;
                MeasureResistanceNoteLBL.ForeColor = Color.Gray;
                MeasureResistanceLaunch.BackColor = Color.Gray;
            }


            if (autotune_wizard_state >= SEND_STATE_1)
            {
                Send1LBL.ForeColor = Color.White;
                if (autotune_wizard_state == SEND_STATE_1)
                    Send1NoteLBL.ForeColor = Color.LightGreen;
                else
                    Send1NoteLBL.ForeColor = Color.White;
            }
            else
            {
                Send1LBL.ForeColor = Color.Gray;
                Send1NoteLBL.ForeColor = Color.Gray;
            }


            if (autotune_wizard_state >= MEASURE_INDUCTANCE_STATE)
            {
                MeasureInductanceLBL.ForeColor = Color.White;
                MeasureInductanceNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == MEASURE_INDUCTANCE_STATE)
                {
                    MeasureInductanceLaunch.Enabled = true;
                    MeasureInductanceLaunch.BackColor = Color.LightGreen;
                }
                else
                {
                    MeasureInductanceLaunch.BackColor = Color.White;
                }
            }
            else
            {
                MeasureInductanceLBL.ForeColor = Color.Gray;
                MeasureInductanceNoteLBL.ForeColor = Color.Gray;
                MeasureInductanceLaunch.BackColor = Color.Gray;
            }


            if (autotune_wizard_state >= MEASURE_STARTUP_STATE)
            {
                SetupStartupLBL.ForeColor = Color.White;
                SetupStartupNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == MEASURE_STARTUP_STATE)
                {
                    SetupStartupLaunch.BackColor = Color.LightGreen;
                    SetupStartupLaunch.Enabled = true;
                }
                else
                    SetupStartupLaunch.BackColor = Color.White;
            }
            else
            {
                SetupStartupLBL.ForeColor = Color.Gray;
                SetupStartupNoteLBL.ForeColor = Color.Gray;
                SetupStartupLaunch.BackColor = Color.Gray;
            }


            // Send step 2 is state 7, reached when StartupClickOut leaves state 6.
            if (autotune_wizard_state >= SEND_STATE_2)
            {
                Send2LBL.ForeColor = Color.White;
                if (autotune_wizard_state == SEND_STATE_2)
                    Send2NoteLBL.ForeColor = Color.LightGreen;
                else
                    Send2NoteLBL.ForeColor = Color.White;
            }
            else
            {
                Send2LBL.ForeColor = Color.Gray;
                Send2NoteLBL.ForeColor = Color.Gray;
            }


            // This block covers the first current-loop step (8). Its second use at 13 is drawn by
            // the SETUP_CURRENT_LOOP_2_STATE block, which uses separate controls.
            if (autotune_wizard_state >= SETUP_CURRENT_LOOP_STATE)
            {
                SetupCurrentLoopLBL.ForeColor = Color.White;
                SetupCurrentLoopNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == SETUP_CURRENT_LOOP_STATE)
                {
                    SetupCurrentLoopLaunch.BackColor = Color.LightGreen;
                    SetupCurrentLoopLaunch.Enabled = true;
                }
                else
                    SetupCurrentLoopLaunch.BackColor = Color.White;
            }
            else
            {
                SetupCurrentLoopLBL.ForeColor = Color.Gray;
                SetupCurrentLoopNoteLBL.ForeColor = Color.Gray;
                SetupCurrentLoopLaunch.BackColor = Color.Gray;
            }


            if (autotune_wizard_state >= SEND_STATE_3)
            {
                Send3LBL.ForeColor = Color.White;
                if (autotune_wizard_state == SEND_STATE_3)
                    Send3NoteLBL.ForeColor = Color.LightGreen;
                else
                    Send3NoteLBL.ForeColor = Color.White;
            }
            else
            {
                Send3LBL.ForeColor = Color.Gray;
                Send3NoteLBL.ForeColor = Color.Gray;
            }


            if (autotune_wizard_state >= AUTOTUNE_FOC_STATE)
            {
                AutotuneFOCLBL.ForeColor = Color.White;
                AutotuneFOCNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == AUTOTUNE_FOC_STATE)
                {
                    AutotuneFOCLaunch.BackColor = Color.LightGreen;
                    AutotuneFOCLaunch.Enabled = true;
                }
                else
                    AutotuneFOCLaunch.BackColor = Color.White;
            }
            else
            {
                AutotuneFOCLBL.ForeColor = Color.Gray;
                AutotuneFOCNoteLBL.ForeColor = Color.Gray;
                AutotuneFOCLaunch.BackColor = Color.Gray;
            }


            // The stop-motor step has no button. Its note stays green until RPMProbe_Tick sees a
            // zero rpm command.
            if (autotune_wizard_state >= STOP_THE_MOTOR_STATE)
            {
                StopMotorLBL.ForeColor = Color.White;
                if (autotune_wizard_state == STOP_THE_MOTOR_STATE)
                    StopMotorNoteLBL.ForeColor = Color.LightGreen;
                else
                    StopMotorNoteLBL.ForeColor = Color.White;
            }
            else
            {
                StopMotorLBL.ForeColor = Color.Gray;
                StopMotorNoteLBL.ForeColor = Color.Gray;
            }


            if (autotune_wizard_state >= SEND_STATE_4)
            {
                Send4LBL.ForeColor = Color.White;
                if (autotune_wizard_state == SEND_STATE_4)
                    Send4NoteLBL.ForeColor = Color.LightGreen;
                else
                    Send4NoteLBL.ForeColor = Color.White;
            }
            else
            {
                Send4LBL.ForeColor = Color.Gray;
                Send4NoteLBL.ForeColor = Color.Gray;
            }


            if (autotune_wizard_state >= SETUP_CURRENT_LOOP_2_STATE)
            {
                SetupCurrentLoop2LBL.ForeColor = Color.White;
                SetupCurrentLoop2NoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == SETUP_CURRENT_LOOP_2_STATE)
                {
                    SetupCurrentLoopLaunch2.BackColor = Color.LightGreen;
                    SetupCurrentLoopLaunch2.Enabled = true;
                }
                else
                    SetupCurrentLoopLaunch2.BackColor = Color.White;
            }
            else
            {
                SetupCurrentLoop2LBL.ForeColor = Color.Gray;
                SetupCurrentLoop2NoteLBL.ForeColor = Color.Gray;
                SetupCurrentLoopLaunch2.BackColor = Color.Gray;
            }


            if (autotune_wizard_state >= SETUP_MIN_DIFF_FLUX_STATE)
            {
                SetupMinDiffFluxLBL.ForeColor = Color.White;
                SetupMinDiffFluxNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == SETUP_MIN_DIFF_FLUX_STATE)
                {
                    MinDiffFluxLaunch.BackColor = Color.LightGreen;
                    MinDiffFluxLaunch.Enabled = true;
                }
                else
                    MinDiffFluxLaunch.BackColor = Color.White;
            }
            else
            {
                SetupMinDiffFluxLBL.ForeColor = Color.Gray;
                SetupMinDiffFluxNoteLBL.ForeColor = Color.Gray;
                MinDiffFluxLaunch.BackColor = Color.Gray;
            }


            // General setup (15) is the last step with a launch button. After it comes only the
            // final send.
            if (autotune_wizard_state >= RUN_GENERAL_SETUP_STATE)
            {
                RunGeneralSetupLBL.ForeColor = Color.White;
                RunGeneralSetupNoteLBL.ForeColor = Color.White;
                if (autotune_wizard_state == RUN_GENERAL_SETUP_STATE)
                {
                    GeneralSetupLaunch.BackColor = Color.LightGreen;
                    GeneralSetupLaunch.Enabled = true;
                }
                else
                    GeneralSetupLaunch.BackColor = Color.White;
            }
            else
            {
                RunGeneralSetupLBL.ForeColor = Color.Gray;
                RunGeneralSetupNoteLBL.ForeColor = Color.Gray;
                GeneralSetupLaunch.BackColor = Color.Gray;
            }


            // The final send note is green at state 16 and white at 17. No state above 17 is ever
            // set, so there is no further step to draw.
            if (autotune_wizard_state >= FINAL_SEND_STATE)
            {
                FinalSendLBL.ForeColor = Color.White;
                if (autotune_wizard_state == FINAL_SEND_STATE)
                    FinalSendNoteLBL.ForeColor = Color.LightGreen;
                else
                    FinalSendNoteLBL.ForeColor = Color.White;
            }
            else
            {
                FinalSendLBL.ForeColor = Color.Gray;
                FinalSendNoteLBL.ForeColor = Color.Gray;
            }

        }
    }
}
