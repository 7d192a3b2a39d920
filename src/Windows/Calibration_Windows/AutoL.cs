using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Measures the motor's inductance on the drive (autotune command 2, results in the 1051 state poll) and saves it as "Inductance".
    public class AutoL : Form
    {
        const uint AUTOTUNE_COMMAND_INDUCTANCE = 2;
        const int AUTOTUNE_FLAGS_IN_PROCESS = 1;
        const int AUTOTUNE_FLAGS_COMPLETE = 2;
        const int AUTOTUNE_FLAGS_FAULT = 3;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        bool measured = false;
        Label StatusLBL = new Label();
        NumericUpDown InductanceNumeric = new NumericUpDown();
        Button StartBTN = new Button();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public AutoL(string MotorID)
        {
            this.MotorID = MotorID;
            motor = int.Parse(MotorID);
            Text = "Auto Measure L - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 40);
            StatusLBL.Text = "Hold the rotor still and press Start. The drive pulses voltage across the phases and measures the inductance.";
            InductanceNumeric.SetBounds(10, 60, 100, 20);
            InductanceNumeric.Visible = false;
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
            Controls.AddRange(new Control[] { StatusLBL, InductanceNumeric, StartBTN, SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            Load += AutoL_Load;
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void AutoL_Load(object sender, EventArgs e)
        {
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter("Inductance", MotorID);
            InductanceNumeric.DecimalPlaces = data.decimal_places;
            InductanceNumeric.Minimum = data.min;
            InductanceNumeric.Maximum = data.max;
            InductanceNumeric.Value = data.value;
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            measured = false;
            InductanceNumeric.Visible = false;
            mtr.parameterData["Autotune Inductance Flags"] = AUTOTUNE_FLAGS_IN_PROCESS;
            mtr.autotune_command = AUTOTUNE_COMMAND_INDUCTANCE;
            mtr.transmit_autotune_command = true;
            StatusLBL.Text = "Measuring...";
            StatusLBL.ForeColor = SystemColors.ControlText;
            ComTimer.Start();
        }

        private void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            switch ((int)mtr.parameterData["Autotune Inductance Flags"])
            {
                case AUTOTUNE_FLAGS_COMPLETE:
                    ComTimer.Stop();
                    decimal measured_l = (decimal)mtr.parameterData["Autotune Inductance"];
                    if (measured_l < InductanceNumeric.Minimum || measured_l > InductanceNumeric.Maximum)
                    {
                        StatusLBL.Text = "Measured " + measured_l + " uH, out of the range this ESC accepts. Try again.";
                        StatusLBL.ForeColor = Color.Red;
                        return;
                    }
                    InductanceNumeric.Value = measured_l;
                    InductanceNumeric.Visible = true;
                    measured = true;
                    StatusLBL.Text = "Measured inductance (uH):";
                    return;
                case AUTOTUNE_FLAGS_FAULT:
                    ComTimer.Stop();
                    StatusLBL.Text = "The drive could not measure the inductance (fault during the test). Check the motor wiring and supply, then try again.";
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
            myParameterHandler.updateDisplayedNumericParameter(InductanceNumeric.Value, "Inductance", MotorID);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    ((Autotune_Windows.GeneralSetup)frm).InductanceClickOut();
                }
            }
            Close();
        }
    }
}
