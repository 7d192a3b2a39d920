using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Measures the motor's phase resistance on the drive (autotune command 1, results in the 1051 state poll) and saves it as "Resistance".
    public class AutoR : Form
    {
        const uint AUTOTUNE_COMMAND_RESISTANCE = 1;
        const int AUTOTUNE_FLAGS_IN_PROCESS = 1;
        const int AUTOTUNE_FLAGS_COMPLETE = 2;
        const int AUTOTUNE_FLAGS_FAULT = 3;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        bool measured = false;
        Label StatusLBL = new Label();
        NumericUpDown ResistanceNumeric = new NumericUpDown();
        Button StartBTN = new Button();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public AutoR(string MotorID)
        {
            this.MotorID = MotorID;
            motor = int.Parse(MotorID);
            Text = "Auto Measure R - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 40);
            StatusLBL.Text = "Hold the rotor still and press Start. The drive pushes current through the phases and measures the resistance.";
            ResistanceNumeric.SetBounds(10, 60, 100, 20);
            ResistanceNumeric.Visible = false;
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
            Controls.AddRange(new Control[] { StatusLBL, ResistanceNumeric, StartBTN, SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            Load += AutoR_Load;
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void AutoR_Load(object sender, EventArgs e)
        {
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter("Resistance", MotorID);
            ResistanceNumeric.DecimalPlaces = data.decimal_places;
            ResistanceNumeric.Minimum = data.min;
            ResistanceNumeric.Maximum = data.max;
            ResistanceNumeric.Value = data.value;
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            measured = false;
            ResistanceNumeric.Visible = false;
            mtr.parameterData["Autotune Resistance Flags"] = AUTOTUNE_FLAGS_IN_PROCESS;
            mtr.autotune_command = AUTOTUNE_COMMAND_RESISTANCE;
            mtr.transmit_autotune_command = true;
            StatusLBL.Text = "Measuring...";
            StatusLBL.ForeColor = SystemColors.ControlText;
            ComTimer.Start();
        }

        private void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            switch ((int)mtr.parameterData["Autotune Resistance Flags"])
            {
                case AUTOTUNE_FLAGS_COMPLETE:
                    ComTimer.Stop();
                    decimal measured_r = (decimal)mtr.parameterData["Autotune Resistance"];
                    if (measured_r < ResistanceNumeric.Minimum || measured_r > ResistanceNumeric.Maximum)
                    {
                        StatusLBL.Text = "Measured " + measured_r + " mOhms, out of the range this ESC accepts. Try again.";
                        StatusLBL.ForeColor = Color.Red;
                        return;
                    }
                    ResistanceNumeric.Value = measured_r;
                    ResistanceNumeric.Visible = true;
                    measured = true;
                    StatusLBL.Text = "Measured resistance (mOhms):";
                    return;
                case AUTOTUNE_FLAGS_FAULT:
                    ComTimer.Stop();
                    StatusLBL.Text = "The drive could not measure the resistance (fault during the test). Check the motor wiring and supply, then try again.";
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
            myParameterHandler.updateDisplayedNumericParameter(ResistanceNumeric.Value, "Resistance", MotorID);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    ((Autotune_Windows.GeneralSetup)frm).ResistanceClickOut();
                }
            }
            Close();
        }
    }
}
