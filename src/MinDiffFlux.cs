using System;
using System.Windows.Forms;

namespace SoldaDex
{
    // Sets "Minimum Diff Flux" from the Flux A/B/C telemetry while the motor spins: the line-to-line flux amplitude,
    // sqrt(3) * sqrt(2/3 * (A^2 + B^2 + C^2)), averaged over SAMPLES polls, times MIN_FRACTION. Until Start, the page's
    // value is shown and Save keeps it (the Setup Wizard's step needs no measurement).
    public class MinDiffFlux : AutoMeasure
    {
        const int SAMPLES = 20;
        const double MIN_FRACTION = 0.25;
        int samples_taken = -1;
        double amplitude_sum;

        public MinDiffFlux(string MotorID) : base(MotorID, 0, "Minimum Diff Flux", "Delta-Wb", "", "", setup => setup.MinDiffFluxClickOut())
        {
            Text = "Flux Wizard - ESC " + MotorID;
            StatusLBL.Text = "Spin the motor at a low steady speed and press Start, or save the value shown.";
            MeasuredNumeric.Visible = true;
            measured = true;
        }

        protected override void StartBTN_Click(object sender, EventArgs e)
        {
            samples_taken = 0;
            amplitude_sum = 0;
            measured = false;
            MeasuredNumeric.Visible = false;
            StatusLBL.Text = "Sampling the flux...";
            ComTimer.Start();
        }

        protected override void ComTimer_Tick(object sender, EventArgs e)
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
                MeasuredNumeric.Value = Math.Min(MeasuredNumeric.Maximum, Math.Round(minimum_diff_flux, MeasuredNumeric.DecimalPlaces));
                MeasuredNumeric.Visible = true;
                measured = true;
                StatusLBL.Text = "Minimum Diff Flux (Delta-Wb):";
                return;
            }
            samples_taken++;
            mtr.transmit_poll_telemetry_1 = true;
        }
    }
}
