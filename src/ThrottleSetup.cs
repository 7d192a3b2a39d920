/*
 * Calibrates an ESC's input throttle from live telemetry. A 50 ms timer runs from construction
 * until the form closes. On every tick it sets the motor's transmit_poll_telemetry_1 flag, and
 * after Start it widens minimum and maximum with the latest "Raw Throttle Level". Finish writes
 * the results into the displayed Configuration parameters through ParameterHandling, and
 * SendClickOut reports success only after such a Finish. The motor is looked up by index in the
 * MainControl that must be Application.OpenForms[0].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Sets Input Throttle Min / Max / Zero Neutral / Deadband from the "Raw Throttle Level" telemetry while the user
    // moves the throttle: the level at Start is the neutral, the extremes seen until Finish are the range.
    public class ThrottleSetup : Form
    {
        /// <summary>
        /// The deadband is this share of the seen range: 1100 to 1900 gives (1900 - 1100) × 0.02 =
        /// 16.
        /// </summary>
        const decimal DEADBAND_FRACTION = 0.02M;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        bool sampling = false;
        /// <summary>
        /// Set only by a successful Finish and cleared by Start, so SendClickOut reports only sends
        /// that follow a completed setup.
        /// </summary>
        bool finished = false;
        decimal neutral, minimum, maximum;
        Label StatusLBL = new Label();
        Button StartBTN = new Button();
        Button FinishBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public ThrottleSetup(string MotorID)
        {
            this.MotorID = MotorID;
            // A MotorID that is not an integer throws FormatException here; the number indexes
            // listOfMotors.
            motor = int.Parse(MotorID);
            Text = "Auto Throttle - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 60);
            StatusLBL.Text = "Leave the throttle at rest and press Start, then move it through its whole travel and press Finish.";
            StartBTN.SetBounds(10, 95, 70, 23);
            StartBTN.Name = "StartBTN";
            StartBTN.Text = "Start";
            StartBTN.Click += StartBTN_Click;
            FinishBTN.SetBounds(90, 95, 70, 23);
            FinishBTN.Name = "FinishBTN";
            FinishBTN.Text = "Finish";
            FinishBTN.Click += FinishBTN_Click;
            CloseBTN.SetBounds(170, 95, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { StatusLBL, StartBTN, FinishBTN, CloseBTN });
            ComTimer.Interval = 50;
            ComTimer.Tick += ComTimer_Tick;
            ComTimer.Start();
            // Without this the timer would keep flagging polls on the motor after the window is
            // gone.
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private decimal rawThrottle()
        {
            // Reads the last telemetry value on every call; the key must already be present before
            // Start, which is why the tests wait for it.
            return (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Raw Throttle Level"];
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            // A second Start resets the range to the current reading, so only movement after the
            // latest Start counts.
            neutral = minimum = maximum = rawThrottle();
            sampling = true;
            finished = false;
        }

        private void ComTimer_Tick(object sender, EventArgs e)
        {
            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_poll_telemetry_1 = true;
            if (sampling)
            {
                minimum = Math.Min(minimum, rawThrottle());
                maximum = Math.Max(maximum, rawThrottle());
                StatusLBL.Text = "Raw throttle " + rawThrottle() + ", seen " + minimum + " to " + maximum + ", neutral " + neutral;
            }
        }

        private void FinishBTN_Click(object sender, EventArgs e)
        {
            // Refuses without a Start, after a Finish (sampling is then false), or with an unmoved
            // throttle, which would also give a zero deadband.
            if (!sampling || maximum == minimum)
            {
                StatusLBL.Text = "The throttle has not moved yet.";
                StatusLBL.ForeColor = Color.Red;
                return;
            }
            sampling = false;
            finished = true;
            // All four values are rounded to the decimal places of Input Throttle Min; with 0
            // places a neutral of 1500.5 becomes 1500, as decimal Math.Round rounds halves to
            // even.
            int decimals = myParameterHandler.downloadDisplayedNumericParameter("Input Throttle Min", MotorID).decimal_places;
            myParameterHandler.updateDisplayedNumericParameter(Math.Round(minimum, decimals), "Input Throttle Min", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(Math.Round(maximum, decimals), "Input Throttle Max", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(Math.Round(neutral, decimals), "Input Throttle Zero Neutral", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(Math.Round((maximum - minimum) * DEADBAND_FRACTION, decimals), "Input Throttle Deadband", MotorID);
            StatusLBL.Text = "Saved to the Configuration page; press Send to write it to the drive.";
            StatusLBL.ForeColor = SystemColors.ControlText;
        }

        // Called by MotorConnection when a Send to this drive succeeded.
        public void SendClickOut()
        {
            if (finished)
            {
                StatusLBL.Text = "The throttle setup was sent to the drive.";
                StatusLBL.ForeColor = Color.Green;
            }
        }
    }
}
