/*
 * Edits workout winch values held on two MotorConnection objects of the main window's
 * listOfMotors. The constructor copies them once into a 20-row grid, one column per motor, and
 * into two NumericUpDowns per motor. Send copies everything back into the same objects and sets
 * each one's transmit_workout_winch_distances flag, leaving the transfer itself to
 * MotorConnection. Index m (0 or 1) ties together motors[m], grid column m and both numeric
 * arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Edits the workout winch settings of the two exposed motors: the torque at each of the 20 distance steps, the speed
    // dependence and the max speed-dependent multiplier; Send transmits them to both drives (address 3000).
    public class WorkoutWinch : Form
    {
        int[] motors;
        DataGridView TorqueGrid = new DataGridView();
        NumericUpDown[] SpeedDependenceNumeric = new NumericUpDown[2];
        NumericUpDown[] MaxMultiplierNumeric = new NumericUpDown[2];
        Button SendBTN = new Button();

        public WorkoutWinch(int motor1ID, int motor2ID)
        {
            motors = new int[] { motor1ID, motor2ID };
            Text = "Workout Winch";
            ClientSize = new Size(330, 620);
            TorqueGrid.SetBounds(10, 10, 310, 480);
            TorqueGrid.Name = "TorqueGrid";
            TorqueGrid.AllowUserToAddRows = false;
            TorqueGrid.RowHeadersWidth = 90;
            Controls.Add(TorqueGrid);
            // Columns must exist before the rows below, since each Rows.Add call fills its two
            // values into columns 0 and 1 in order.
            for (int m = 0; m < 2; m++)
            {
                MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motors[m]];
                TorqueGrid.Columns.Add("Motor" + m, "ESC " + motors[m] + " torque");
                Label speed = new Label();
                // Motor 1's two rows sit 50 px below motor 0's: labels at 500 and 525, then at 550
                // and 575.
                speed.SetBounds(10, 500 + 50 * m, 180, 20);
                speed.Text = "ESC " + motors[m] + " speed dependence";
                SpeedDependenceNumeric[m] = new NumericUpDown();
                SpeedDependenceNumeric[m].SetBounds(200, 498 + 50 * m, 100, 20);
                SpeedDependenceNumeric[m].DecimalPlaces = 3;
                // Minimum stays at its default 0, so a stored value outside 0 to 1000 makes the
                // Value assignment throw ArgumentOutOfRangeException.
                SpeedDependenceNumeric[m].Maximum = 1000;
                SpeedDependenceNumeric[m].Value = (decimal)mtr.speed_dependence_parameter;
                Label multiplier = new Label();
                multiplier.SetBounds(10, 525 + 50 * m, 180, 20);
                multiplier.Text = "ESC " + motors[m] + " max multiplier";
                MaxMultiplierNumeric[m] = new NumericUpDown();
                MaxMultiplierNumeric[m].SetBounds(200, 523 + 50 * m, 100, 20);
                MaxMultiplierNumeric[m].DecimalPlaces = 3;
                MaxMultiplierNumeric[m].Maximum = 1000;
                MaxMultiplierNumeric[m].Value = (decimal)mtr.max_speed_dependent_multiplier;
                Controls.AddRange(new Control[] { speed, SpeedDependenceNumeric[m], multiplier, MaxMultiplierNumeric[m] });
            }
            for (int i = 0; i < 20; i++)
            {
                TorqueGrid.Rows.Add(((MainControl)Application.OpenForms[0]).listOfMotors[motors[0]].workout_torque_at_distance[i], ((MainControl)Application.OpenForms[0]).listOfMotors[motors[1]].workout_torque_at_distance[i]);
                TorqueGrid.Rows[i].HeaderCell.Value = "Distance " + (i + 1);
            }
            SendBTN.SetBounds(10, 595, 100, 23);
            SendBTN.Name = "SendBTN";
            SendBTN.Text = "Send";
            SendBTN.Click += SendBTN_Click;
            Controls.Add(SendBTN);
        }

        private void SendBTN_Click(object sender, EventArgs e)
        {
            for (int m = 0; m < 2; m++)
            {
                MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motors[m]];
                for (int i = 0; i < 20; i++)
                {
                    // Edited cells hold strings such as "1.5" and untouched ones the original
                    // floats; Convert.ToSingle parses strings with the current culture, so text
                    // that is not a number throws FormatException after earlier motors in the loop
                    // were already updated and flagged.
                    mtr.workout_torque_at_distance[i] = Convert.ToSingle(TorqueGrid.Rows[i].Cells[m].Value);
                }
                mtr.speed_dependence_parameter = (float)SpeedDependenceNumeric[m].Value;
                mtr.max_speed_dependent_multiplier = (float)MaxMultiplierNumeric[m].Value;
                mtr.transmit_workout_winch_distances = true;
            }
        }
    }
}
