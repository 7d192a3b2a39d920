using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Works out the sensorless startup from the motor's KV and the drive's DC voltage: the observer needs a back-EMF of
    // BEMF_FRACTION of the DC voltage, reached at RPM Closed Loop 2 (KV is in Vp/RPM); Closed Loop 1 is twice that,
    // the ramp reaches it in the chosen time at the chosen current.
    public class AutoStartup : Form
    {
        const decimal BEMF_FRACTION = 0.05M;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        Label StatusLBL = new Label();
        Label CurrentLBL = new Label();
        Label TimeLBL = new Label();
        NumericUpDown CurrentNumeric = new NumericUpDown();
        NumericUpDown RampTimeNumeric = new NumericUpDown();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public AutoStartup(string MotorID)
        {
            this.MotorID = MotorID;
            motor = int.Parse(MotorID);
            Text = "Startup Wizard - ESC " + MotorID;
            ClientSize = new Size(360, 150);
            StatusLBL.SetBounds(10, 10, 340, 40);
            CurrentLBL.SetBounds(10, 58, 150, 20);
            CurrentLBL.Text = "Startup current (A)";
            CurrentNumeric.SetBounds(170, 55, 80, 20);
            CurrentNumeric.Name = "CurrentNumeric";
            TimeLBL.SetBounds(10, 83, 150, 20);
            TimeLBL.Text = "Ramp time (s)";
            RampTimeNumeric.SetBounds(170, 80, 80, 20);
            RampTimeNumeric.DecimalPlaces = 1;
            RampTimeNumeric.Minimum = 0.1M;
            RampTimeNumeric.Value = 1;
            SaveCloseBTN.SetBounds(10, 115, 160, 23);
            SaveCloseBTN.Name = "SaveCloseBTN";
            SaveCloseBTN.Text = "Save Results and Close";
            SaveCloseBTN.Click += SaveCloseBTN_Click;
            CloseBTN.SetBounds(180, 115, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { StatusLBL, CurrentLBL, CurrentNumeric, TimeLBL, RampTimeNumeric, SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += (s, e) => ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_poll_telemetry_1 = true;
            ComTimer.Start();
            Load += AutoStartup_Load;
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void AutoStartup_Load(object sender, EventArgs e)
        {
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter("Ramp Current", MotorID);
            CurrentNumeric.DecimalPlaces = data.decimal_places;
            CurrentNumeric.Minimum = data.min;
            CurrentNumeric.Maximum = data.max;
            CurrentNumeric.Value = data.value;
            StatusLBL.Text = "Using KV " + myParameterHandler.downloadDisplayedNumericParameter("KV", MotorID).value + " Vp/RPM (measure it first) and the drive's DC voltage.";
        }

        private void setParameter(string parameter_name, decimal value)
        {
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);
            myParameterHandler.updateDisplayedNumericParameter(Math.Max(data.min, Math.Min(data.max, Math.Round(value, data.decimal_places))), parameter_name, MotorID);
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            decimal kv = myParameterHandler.downloadDisplayedNumericParameter("KV", MotorID).value;
            decimal vdc = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["DC Voltage"];
            if (kv <= 0 || vdc <= 0)
            {
                StatusLBL.Text = "KV and the DC voltage must be above zero.";
                StatusLBL.ForeColor = Color.Red;
                return;
            }
            decimal rpm_closed_loop_2 = BEMF_FRACTION * vdc / kv;
            setParameter("RPM Closed Loop 2", rpm_closed_loop_2);
            setParameter("RPM Closed Loop 1", 2 * rpm_closed_loop_2);
            setParameter("Ramp Current", CurrentNumeric.Value);
            setParameter("Ramp Rate", 2 * rpm_closed_loop_2 / RampTimeNumeric.Value);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    ((Autotune_Windows.GeneralSetup)frm).StartupClickOut();
                }
            }
            Close();
        }
    }
}
