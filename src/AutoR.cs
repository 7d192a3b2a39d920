using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Measures one motor quantity on the drive (an autotune command, results in the 1051 state poll) and saves it as its parameter:
    // AutoR the resistance, AutoL the inductance; MinDiffFlux measures from the telemetry instead.
    public class AutoMeasure : Form
    {
        readonly uint autotune_command;
        readonly string parameter, units;
        readonly Action<Autotune_Windows.GeneralSetup> click_out;
        const int AUTOTUNE_FLAGS_IN_PROCESS = 1;
        const int AUTOTUNE_FLAGS_COMPLETE = 2;
        const int AUTOTUNE_FLAGS_FAULT = 3;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        protected int motor;
        protected bool measured = false;
        protected Label StatusLBL = new Label();
        protected NumericUpDown MeasuredNumeric = new NumericUpDown();
        Button StartBTN = new Button();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        protected Timer ComTimer = new Timer();

        protected AutoMeasure(string MotorID, uint autotune_command, string parameter, string units, string symbol, string method, Action<Autotune_Windows.GeneralSetup> click_out)
        {
            this.MotorID = MotorID;
            this.autotune_command = autotune_command;
            this.parameter = parameter;
            this.units = units;
            this.click_out = click_out;
            // MotorID must be an integer string, because it indexes listOfMotors.
            motor = int.Parse(MotorID);
            Text = "Auto Measure " + symbol + " - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 40);
            StatusLBL.Text = "Hold the rotor still and press Start. The drive " + method + " and measures the " + parameter.ToLower() + ".";
            MeasuredNumeric.SetBounds(10, 60, 100, 20);
            MeasuredNumeric.Visible = false;
            StartBTN.SetBounds(120, 58, 70, 23);
            StartBTN.Name = "StartBTN";
            StartBTN.Text = "Start";
            StartBTN.Click += StartBTN_Click;
            SaveCloseBTN.SetBounds(10, 95, 160, 23);
            SaveCloseBTN.Name = "SaveCloseBTN";
            SaveCloseBTN.Text = "Save Results and Close";
            SaveCloseBTN.Click += SaveCloseBTN_Click;
            CloseBTN.SetBounds(180, 95, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { StatusLBL, MeasuredNumeric, StartBTN, SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            Load += AutoMeasure_Load;
            // Without this, ticks would keep requesting state polls after the window closes.
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void AutoMeasure_Load(object sender, EventArgs e)
        {
            // Range and decimals come from config here, and the completion check relies on them.
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter(parameter, MotorID);
            MeasuredNumeric.DecimalPlaces = data.decimal_places;
            MeasuredNumeric.Minimum = data.min;
            MeasuredNumeric.Maximum = data.max;
            MeasuredNumeric.Value = data.value;
        }

        protected virtual void StartBTN_Click(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            // Cleared on every start, so a failed retry cannot save the previous result.
            measured = false;
            MeasuredNumeric.Visible = false;
            // The flag is reset before the command is sent, so a COMPLETE or FAULT left from an
            // earlier run is not read on the first tick.
            mtr.parameterData["Autotune " + parameter + " Flags"] = AUTOTUNE_FLAGS_IN_PROCESS;
            mtr.autotune_command = autotune_command;
            mtr.transmit_autotune_command = true;
            StatusLBL.Text = "Measuring...";
            StatusLBL.ForeColor = SystemColors.ControlText;
            ComTimer.Start();
        }

        protected virtual void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            // Anything but COMPLETE or FAULT, including IN_PROCESS, falls through and requests
            // another state poll, every 100 ms until one of them arrives.
            switch ((int)mtr.parameterData["Autotune " + parameter + " Flags"])
            {
                case AUTOTUNE_FLAGS_COMPLETE:
                    ComTimer.Stop();
                    decimal measured_value = (decimal)mtr.parameterData["Autotune " + parameter];
                    // Checked against the box's range from config first, since assigning an
                    // out-of-range Value throws. measured stays false, so this result cannot be
                    // saved.
                    if (measured_value < MeasuredNumeric.Minimum || measured_value > MeasuredNumeric.Maximum)
                    {
                        StatusLBL.Text = "Measured " + measured_value + " " + units + ", out of the range this ESC accepts. Try again.";
                        StatusLBL.ForeColor = Color.Red;
                        return;
                    }
                    MeasuredNumeric.Value = measured_value;
                    MeasuredNumeric.Visible = true;
                    measured = true;
                    StatusLBL.Text = "Measured " + parameter.ToLower() + " (" + units + "):";
                    return;
                case AUTOTUNE_FLAGS_FAULT:
                    ComTimer.Stop();
                    StatusLBL.Text = "The drive could not measure the " + parameter.ToLower() + " (fault during the test). Check the motor wiring and supply, then try again.";
                    StatusLBL.ForeColor = Color.Red;
                    return;
            }
            mtr.transmit_autotune_state_poll = true;
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            if (!measured)
            {
                StatusLBL.Text = "No successful measurement to save.";
                StatusLBL.ForeColor = Color.Red;
                return;
            }
            myParameterHandler.updateDisplayedNumericParameter(MeasuredNumeric.Value, parameter, MotorID);
            foreach (Form frm in Application.OpenForms)
            {
                // Every open setup window of the same motor gets click_out; windows for other
                // motors are left alone.
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    click_out((Autotune_Windows.GeneralSetup)frm);
                }
            }
            Close();
        }
    }

    public class AutoR : AutoMeasure
    {
        public AutoR(string MotorID) : base(MotorID, 1, "Resistance", "mOhms", "R", "pushes current through the phases", setup => setup.ResistanceClickOut())
        {
        }
    }
}
