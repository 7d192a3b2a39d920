/*
 * Runs an interactive pole pair count for one motor: the user starts a measurement, steps the
 * count up or down, and can save the result to the motor's "Pole Pairs" parameter. Button clicks
 * write an autotune command and raise a transmit flag on the motor entry held by the main window.
 * The timer raises a poll flag on every tick and reacts to the cached "Autotune Status" value. The
 * count lives in pole_pair_count and is mirrored into the numeric box. All motor access goes
 * through the first open form, cast to MainControl and indexed by motor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    public partial class PolePairMeasurement : Form
    {
        /// <summary>
        /// Values of the cached "Autotune Status" parameter that timer1_Tick reacts to; any other
        /// value falls to the default case.
        /// </summary>
        const uint AUTOTUNE_POLES_3 = 117;
        const uint AUTOTUNE_POLES_4 = 118;
        const uint AUTOTUNE_POLES_5 = 119;
        const uint AUTOTUNE_POLES_6 = 120;
        const uint AUTOTUNE_POLES_7_UV = 121;
        const uint AUTOTUNE_POLES_8_OV = 122;
        /// <summary>
        /// Command codes the three measurement buttons write to autotune_command.
        /// </summary>
        const uint AUTOTUNE_COMMAND_START_POLES = 4;
        const uint AUTOTUNE_COMMAND_ADD_POLES = 5;
        const uint AUTOTUNE_COMMAND_REMOVE_POLES = 6;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public int motor;
        public string MotorID = "";
        /// <summary>
        /// The status handler enables Remove only while this is above 0 and Add only while it is
        /// below 255.
        /// </summary>
        uint pole_pair_count = 0;
        bool command_started = false;
        bool no_status_poll_last_time = false;
        /// <summary>
        /// Add and Remove clicks clear this, and it is set once the matching status has changed the
        /// count, so a status that stays the same over several ticks counts only once.
        /// </summary>
        bool pole_step_processed = false;

        public PolePairMeasurement(string MotorID_init)
        {
            MotorID = MotorID_init;
            // motor indexes listOfMotors; int.Parse throws if MotorID is not an integer string.
            motor = int.Parse(MotorID);
            InitializeComponent();
        }
        private void setupNumeric(string parameter_name, NumericUpDown numeric_box)
        {
            ParameterHandling.numeric_box_information data;

            //Receive the numbers
            data = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);

            //Put the numbers in the boxes
            numeric_box.DecimalPlaces = data.decimal_places;
            numeric_box.Minimum = data.min;
            numeric_box.Maximum = data.max;
            // Value is set after Minimum and Maximum so it is checked against the new bounds; a
            // value outside them makes the NumericUpDown throw.
            numeric_box.Value = data.value;
        }


        private void PolePairMeasurement_Load(object sender, EventArgs e)
        {
            setupNumeric("Pole Pairs", PolePairNumeric);
            // Lowered to 0 after the download so StartPolePairButton_Click_1 can reset the box to
            // 0 whatever minimum the parameter reports.
            PolePairNumeric.Minimum = 0;
            // The resource text must contain the -X- marker: for "A-X-B" the label becomes "A" +
            // autotune_watts_max + "B"; without the marker, index [1] throws.
            string instr = this.PolePairInstructionLBL.Text.Split(new string[] { "-X-" }, StringSplitOptions.None)[0];
            instr += ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].autotune_watts_max;
            instr += this.PolePairInstructionLBL.Text.Split(new string[] { "-X-" }, StringSplitOptions.None)[1];
            PolePairInstructionLBL.Text = instr;
        }

        /// <summary>
        /// timer1 is enabled in the designer, so this runs from form creation. Every tick requests
        /// a fresh status poll, and a tick that finds a cached status runs the switch first.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (((MainControl)(Application.OpenForms[0])).listOfMotors[motor].parameterData.ContainsKey("Autotune Status") && !no_status_poll_last_time)
            {
                no_status_poll_last_time = true;
                switch ((int)((MainControl)(Application.OpenForms[0])).listOfMotors[motor].parameterData["Autotune Status"])
                {
                    // An add step has been reported, so the count goes up by one, once per click,
                    // and is shown.
                    case (int)AUTOTUNE_POLES_4:
                        if (pole_step_processed == false)
                        {
                            pole_pair_count++;
                            PolePairNumeric.Value = pole_pair_count;
                            pole_step_processed = true;
                        }
                        break;
                    // All three buttons stay disabled while this status is reported, until POLES_6
                    // re-enables them.
                    case (int)AUTOTUNE_POLES_3:
                        StartPolePairButton.Enabled = false;
                        AddPolePairButton.Enabled = false;
                        RemovePolePairButton.Enabled = false;
                        break;
                    case (int)AUTOTUNE_POLES_5:
                        if (pole_step_processed == false)
                        {
                            pole_pair_count -= 1;
                            PolePairNumeric.Value = pole_pair_count;
                            pole_step_processed = true;
                        }
                        break;
                    case (int)AUTOTUNE_POLES_6:
                        // For example, with a count of 0 only Start and Add are enabled, and at
                        // 255 only Start and Remove.
                        if (pole_pair_count > 0)
                            RemovePolePairButton.Enabled = true;

                        if (pole_pair_count < 255)
                            AddPolePairButton.Enabled = true;
                        StartPolePairButton.Enabled = true;
                        break;
                    case (int)AUTOTUNE_POLES_7_UV:
                        // The warning appears only after a button in this window has sent a
                        // command, so a status cached before then does not trigger it.
                        if (command_started)
                        {
                                StatusLBL.Text = "Under voltage foldback voltage exceeded due to insufficient DC voltage, results may be corrupt. Recommend closing this window and restarting after ensuring voltage supply is sufficient and/or decreasing under-voltage limit thresholds";
                                StatusLBL.ForeColor = Color.Red;
                        }
                            break;
                    case (int)AUTOTUNE_POLES_8_OV:
                        if (command_started)
                        {
                            StatusLBL.Text = "Over voltage foldback voltage exceeded due to excessive DC voltage, results may be corrupt. Recommend closing this window and restarting after ensuring voltage supply is not set too high and/or increasing over-voltage limit thresholds";
                            StatusLBL.ForeColor = Color.Red;
                        }
                        break;
                    default:
                        break;
                }
                //transmit a poll for the autotune state
                ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].transmit_autotune_state_poll = true;
                no_status_poll_last_time = false;
            }
            else
            {           //transmit a poll for the autotune state
                ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].transmit_autotune_state_poll = true;
                no_status_poll_last_time = false;
            }
        }

        /// <summary>
        /// Each measurement button follows the same order: set autotune_command, raise
        /// transmit_autotune_command, overwrite the cached status with 0, then mark a command
        /// started. The 0 matches no case, so the tick does not act on the previous step's status
        /// until that value is replaced.
        /// </summary>
        private void StartPolePairButton_Click_1(object sender, EventArgs e)
        {
            // Resets the count before the start command goes out, so later add steps count up from
            // zero.
            pole_pair_count = 0;
            PolePairNumeric.Value = 0;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].autotune_command = AUTOTUNE_COMMAND_START_POLES;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].transmit_autotune_command = true;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].parameterData["Autotune Status"] = 0;
            command_started = true;
        }

        private void RemovePolePairButton_Click_1(object sender, EventArgs e)
        {
            // Re-arms the one-step guard before sending, so the next POLES_5 status decrements the
            // count only once.
            pole_step_processed = false;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].autotune_command = AUTOTUNE_COMMAND_REMOVE_POLES;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].transmit_autotune_command = true;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].parameterData["Autotune Status"] = 0;
            command_started = true;
        }

        private void AddPolePairButton_Click_1(object sender, EventArgs e)
        {
            // Re-arms the one-step guard before sending, so the next POLES_4 status increments the
            // count only once.
            pole_step_processed = false;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].autotune_command = AUTOTUNE_COMMAND_ADD_POLES;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].transmit_autotune_command = true;
            ((MainControl)(Application.OpenForms[0])).listOfMotors[motor].parameterData["Autotune Status"] = 0;
            command_started = true;
        }

        private void CloseBTN_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            // A count of 0 is refused, so nothing is written and the window stays open.
            if (this.PolePairNumeric.Value == 0)
            {
                MessageBox.Show("Cannot save with pole pairs = 0! Must be at least 1");
                return;
            }
            // Saves the box value rather than pole_pair_count, so a value typed into the box is
            // saved as well.
            myParameterHandler.updateDisplayedNumericParameter(PolePairNumeric.Value, "Pole Pairs", MotorID);
            //find parameterized setup box
            foreach (var v in Application.OpenForms)
            {
                // Every open GeneralSetup window for the same MotorID gets PolePairsClickOut
                // called after the new value is written.
                if (v is Autotune_Windows.GeneralSetup)
                {
                    Autotune_Windows.GeneralSetup a = (Autotune_Windows.GeneralSetup)v;
                    if (a.MotorID == MotorID)
                    {
                        a.PolePairsClickOut();
                    }
                }
            }
            Close();
        }

    }
}
