using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Sets "Minimum Diff Flux" from the Flux A/B/C telemetry while the motor spins: the line-to-line flux amplitude,
    // sqrt(3) * sqrt(2/3 * (A^2 + B^2 + C^2)), averaged over SAMPLES polls, times MIN_FRACTION.
    public class MinDiffFlux : Form
    {
        const int SAMPLES = 20;
        const double MIN_FRACTION = 0.25;
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        int motor;
        int samples_taken = -1;
        double amplitude_sum;
        Label StatusLBL = new Label();
        NumericUpDown FluxNumeric = new NumericUpDown();
        Button StartBTN = new Button();
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();
        Timer ComTimer = new Timer();

        public MinDiffFlux(string MotorID)
        {
            this.MotorID = MotorID;
            motor = int.Parse(MotorID);
            Text = "Flux Wizard - ESC " + MotorID;
            ClientSize = new Size(360, 130);
            StatusLBL.SetBounds(10, 10, 340, 40);
            StatusLBL.Text = "Spin the motor at a low steady speed and press Start.";
            FluxNumeric.SetBounds(10, 60, 100, 20);
            FluxNumeric.Visible = false;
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
            Controls.AddRange(new Control[] { StatusLBL, FluxNumeric, StartBTN, SaveCloseBTN, CloseBTN });
            ComTimer.Interval = 100;
            ComTimer.Tick += ComTimer_Tick;
            Load += MinDiffFlux_Load;
            FormClosed += (s, e) => ComTimer.Stop();
        }

        private void MinDiffFlux_Load(object sender, EventArgs e)
        {
            ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter("Minimum Diff Flux", MotorID);
            FluxNumeric.DecimalPlaces = data.decimal_places;
            FluxNumeric.Minimum = data.min;
            FluxNumeric.Maximum = data.max;
            FluxNumeric.Value = data.value;
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            samples_taken = 0;
            amplitude_sum = 0;
            FluxNumeric.Visible = false;
            StatusLBL.Text = "Sampling the flux...";
            ComTimer.Start();
        }

        private void ComTimer_Tick(object sender, EventArgs e)
        {
            MotorConnection mtr = ((MainControl)Application.OpenForms[0]).listOfMotors[motor];
            if (samples_taken > 0)
            {
                double a = mtr.parameterData["Flux A"], b = mtr.parameterData["Flux B"], c = mtr.parameterData["Flux C"];
                amplitude_sum += Math.Sqrt(3.0) * Math.Sqrt(2.0 / 3.0 * (a * a + b * b + c * c));
            }
            if (samples_taken == SAMPLES)
            {
                ComTimer.Stop();
                decimal minimum_diff_flux = (decimal)(MIN_FRACTION * amplitude_sum / SAMPLES);
                FluxNumeric.Value = Math.Min(FluxNumeric.Maximum, Math.Round(minimum_diff_flux, FluxNumeric.DecimalPlaces));
                FluxNumeric.Visible = true;
                StatusLBL.Text = "Minimum Diff Flux (Delta-Wb):";
                return;
            }
            samples_taken++;
            mtr.transmit_poll_telemetry_1 = true;
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            if (!FluxNumeric.Visible)
            {
                StatusLBL.Text = "No flux measurement to save.";
                StatusLBL.ForeColor = Color.Red;
                return;
            }
            myParameterHandler.updateDisplayedNumericParameter(FluxNumeric.Value, "Minimum Diff Flux", MotorID);
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    ((Autotune_Windows.GeneralSetup)frm).MinDiffFluxClickOut();
                }
            }
            Close();
        }
    }
}
