using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Calibrates the encoder: the drive turns the rotor through the electrical angles (autotune command 3) and reports
    // the offset, arrangement and the absolute encoder's range in the 1051 state poll; Save puts them in the Configuration page.
    public class EncoderCal : Form
    {
        /// <summary>
        /// The command number and the flag values are separate sets, even where both use 3.
        /// </summary>
        const uint AUTOTUNE_COMMAND_ENCODER = 3;
        const int AUTOTUNE_FLAGS_IN_PROCESS = 1;
        const int AUTOTUNE_FLAGS_COMPLETE = 2;
        const int AUTOTUNE_FLAGS_FAULT = 3;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        bool measured = false, saved = false;
        decimal offset, minimum, maximum;
        Label StatusLBL = new Label();
        Button StartBTN = new Button();
        Button SaveBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public EncoderCal(string MotorID)
        {
            this.MotorID = MotorID;
            // MotorID must be a decimal integer, or int.Parse throws FormatException.
            motor = int.Parse(MotorID);
            Text = "Auto Encoder Cal - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 60);
            StatusLBL.Text = "Let the rotor turn freely and press Start. Save puts the results in the Configuration page; press Send there to write them to the drive.";
            StartBTN.SetBounds(10, 95, 70, 23);
            StartBTN.Name = "StartBTN";
            StartBTN.Text = "Start";
            StartBTN.Click += StartBTN_Click;
            SaveBTN.SetBounds(90, 95, 160, 23);
            SaveBTN.Name = "SaveBTN";
            SaveBTN.Text = "Save Results";
            SaveBTN.Click += SaveBTN_Click;
            CloseBTN.SetBounds(260, 95, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { StatusLBL, StartBTN, SaveBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            // Stops the polling once the form is gone, so no further state polls are requested.
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            // Start drops any earlier result, so an old measurement can be neither saved nor
            // reported as sent.
            measured = saved = false;
            // The flag is set to in-process before the command goes out. Otherwise a COMPLETE or
            // FAULT left from an earlier run could end the new run on its first tick.
            mtr.parameterData["Autotune Encoder Flags"] = AUTOTUNE_FLAGS_IN_PROCESS;
            mtr.autotune_command = AUTOTUNE_COMMAND_ENCODER;
            mtr.transmit_autotune_command = true;
            StatusLBL.Text = "Calibrating...";
            StatusLBL.ForeColor = SystemColors.ControlText;
            ComTimer.Start();
        }

        private void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            switch ((int)mtr.parameterData["Autotune Encoder Flags"])
            {
                case AUTOTUNE_FLAGS_COMPLETE:
                    ComTimer.Stop();
                    offset = (decimal)mtr.parameterData["Autotune Encoder Offset"];
                    minimum = (decimal)mtr.parameterData["Autotune Encoder Minimum"];
                    maximum = (decimal)mtr.parameterData["Autotune Encoder Maximum"];
                    measured = true;
                    // The arrangement is only shown here; Save writes offset, minimum and maximum.
                    StatusLBL.Text = "Offset " + offset + ", arrangement " + mtr.parameterData["Autotune Encoder Arrangement"] + ", range " + minimum + " to " + maximum;
                    return;
                case AUTOTUNE_FLAGS_FAULT:
                    ComTimer.Stop();
                    StatusLBL.Text = "The drive could not calibrate the encoder. Check the encoder wiring and that the rotor turns freely.";
                    StatusLBL.ForeColor = Color.Red;
                    return;
            }
            // Any other flag value, including in-process, asks for another state poll. Every 100
            // ms tick does this until the drive reports complete or fault, or the timer stops.
            mtr.transmit_autotune_state_poll = true;
        }

        private void SaveBTN_Click(object sender, EventArgs e)
        {
            if (!measured)
            {
                StatusLBL.Text = "No successful calibration to save.";
                StatusLBL.ForeColor = Color.Red;
                return;
            }
            myParameterHandler.updateDisplayedNumericParameter(offset, "Sensored Offset", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(minimum, "Sensored Abs. Encoder Min", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(maximum, "Sensored Abs. Encoder Max", MotorID);
            saved = true;
            StatusLBL.Text = "Saved to the Configuration page; press Send to write it to the drive.";
        }

        // Called by MotorConnection when a Send to this drive succeeded.
        public void SendClickOut()
        {
            // Reports only when a result measured since the last Start was also saved to the
            // Configuration page.
            if (measured && saved)
            {
                StatusLBL.Text = "The calibration was sent to the drive.";
                StatusLBL.ForeColor = Color.Green;
            }
        }
    }
}
