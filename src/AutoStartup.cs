using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SoldaDex
{
    // Sets the sensorless startup: RPM Closed Loop 1 and 2, Ramp Current and Ramp Rate, shown from the Configuration page
    // and editable. Where the motor's KV is known, it proposes them from KV and the drive's DC voltage: the observer needs
    // a back-EMF of BEMF_FRACTION of the DC voltage, reached at RPM Closed Loop 2 (KV is in Vp/RPM); Closed Loop 1 is
    // twice that, which the ramp reaches in a second.
    public class AutoStartup : Form
    {
        const decimal BEMF_FRACTION = 0.05M;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        decimal kv;
        bool proposed = false;
        string[] names = { "RPM Closed Loop 1", "RPM Closed Loop 2", "Ramp Current", "Ramp Rate" };
        NumericUpDown[] numerics = new NumericUpDown[4];
        Label StatusLBL = new Label();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public AutoStartup(string MotorID)
        {
            this.MotorID = MotorID;
            motor = int.Parse(MotorID);
            Text = "Startup Wizard - ESC " + MotorID;
            ClientSize = new Size(360, 200);
            StatusLBL.SetBounds(10, 10, 340, 40);
            Controls.Add(StatusLBL);
            for (int i = 0; i < 4; i++)
            {
                Label name = new Label();
                name.SetBounds(10, 58 + 25 * i, 150, 20);
                name.Text = names[i];
                numerics[i] = new NumericUpDown();
                numerics[i].SetBounds(170, 55 + 25 * i, 100, 20);
                // "RPM Closed Loop 1" becomes "RPMClosedLoop1Numeric". Save finds the setup
                // window's box by this name, and First() throws if there is none.
                numerics[i].Name = names[i].Replace(" ", "") + "Numeric";
                Controls.Add(name);
                Controls.Add(numerics[i]);
            }
            SaveCloseBTN.SetBounds(10, 165, 160, 23);
            SaveCloseBTN.Name = "SaveCloseBTN";
            SaveCloseBTN.Text = "Save Results and Close";
            SaveCloseBTN.Click += SaveCloseBTN_Click;
            CloseBTN.SetBounds(180, 165, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            // Started before Load; until Load sets kv, ticks only poll telemetry.
            ComTimer.Start();
            Load += AutoStartup_Load;
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void AutoStartup_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter(names[i], MotorID);
                numerics[i].DecimalPlaces = data.decimal_places;
                numerics[i].Minimum = data.min;
                numerics[i].Maximum = data.max;
                numerics[i].Value = data.value;
            }
            kv = myParameterHandler.downloadDisplayedNumericParameter("KV", MotorID).value;
            StatusLBL.Text = kv > 0 ? "Proposing from KV " + kv + " Vp/RPM and the drive's DC voltage; edit as needed." : "KV is not measured yet (Auto FOC): these are the Configuration page's values; edit as needed.";
        }

        // proposes the startup once, when the drive's DC voltage is known
        private void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            mtr.transmit_poll_telemetry_1 = true;
            // Waits for KV from Load and a positive DC voltage from telemetry, which also keeps kv
            // from being zero in the division. proposed makes it run only once, while telemetry is
            // still polled on every tick.
            if (proposed || kv <= 0 || !mtr.parameterData.ContainsKey("DC Voltage") || mtr.parameterData["DC Voltage"] <= 0)
            {
                return;
            }
            proposed = true;
            // KV is in Vp/RPM, so this is the RPM where back-EMF reaches 5% of the DC voltage.
            // Example: 48 V and KV 0.002 give 2.4 / 0.002 = 1200 for Closed Loop 2. That makes
            // Closed Loop 1 2400 and Ramp Rate 2400, which reaches it in one second.
            decimal rpm_closed_loop_2 = BEMF_FRACTION * (decimal)mtr.parameterData["DC Voltage"] / kv;
            propose(0, 2 * rpm_closed_loop_2);
            propose(1, rpm_closed_loop_2);
            // Ramp Current (index 2) is never proposed and keeps its config value.
            propose(3, 2 * rpm_closed_loop_2);
        }

        private void propose(int index, decimal value)
        {
            // Rounded to the box's decimals and clamped to its range, so the assignment cannot
            // throw.
            numerics[index].Value = Math.Max(numerics[index].Minimum, Math.Min(numerics[index].Maximum, Math.Round(value, numerics[index].DecimalPlaces)));
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                myParameterHandler.updateDisplayedNumericParameter(numerics[i].Value, names[i], MotorID);
            }
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        ((NumericUpDown)frm.Controls.Find(numerics[i].Name, true).First()).Value = numerics[i].Value;
                    }
                    ((Autotune_Windows.GeneralSetup)frm).StartupClickOut();
                }
            }
            Close();
        }
    }
}
