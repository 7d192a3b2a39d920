/*
 * Copies speed-loop settings from this form's controls into myParameterHandler for the motor in
 * MotorID when button2 is clicked, and releases the form's designer components on disposal. Five
 * values go straight across. Four groups (Slew Up, Slew Down, KP Up, KP Down) each pick between a
 * single fixed value and a set of dependent values, depending on that group's checkbox.
 */
using System;
using System.Windows.Forms;

namespace SoldaDex.Autotune_Windows
{
    public partial class GeneralSetup : Form
    {
        private void button2_Click(object sender, EventArgs e)
        {
            // These five values are written on every click, each from its own numeric control.
            // MotorID is read at click time, so they go to whichever motor is current then.
            myParameterHandler.updateDisplayedNumericParameter(ForwardRPMCommandMaxNumeric.Value, "Forward RPM Command Max", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(ReverseRPMCommandNumeric.Value, "Reverse RPM Command Max", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(RPMIntegratorNumeric.Value, "RPM Integrator", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(RPMIntegratorMaxNumeric.Value, "RPM Integrator Max", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(ThrustDragNumeric.Value, "Thrust Drag", MotorID);

            // When checked, the one SlewUpNumeric value is written to both MIN and MAX, so the
            // range collapses to a single value. Slew Up A and B are not written on this path and
            // keep whatever the handler already holds.
            if (SlewUpCheckbox.Checked == true)
            {
                myParameterHandler.updateDisplayedNumericParameter(SlewUpNumeric.Value, "Slew Up MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(SlewUpNumeric.Value, "Slew Up MAX", MotorID);
            }
            else
            {
                // When unchecked, the values are read under the "Slew Up" key from dependent_a,
                // dependent_b, dependent_min and dependent_max, cast to decimal, and written as A,
                // B, MIN and MAX.
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["Slew Up"], "Slew Up A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["Slew Up"], "Slew Up B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["Slew Up"], "Slew Up MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["Slew Up"], "Slew Up MAX", MotorID);
            }

            // Slew Down follows the same fixed-versus-dependent choice as Slew Up, keyed by "Slew
            // Down".
            if (SlewDownCheckbox.Checked == true)
            {
                myParameterHandler.updateDisplayedNumericParameter(SlewDownNumeric.Value, "Slew Down MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(SlewDownNumeric.Value, "Slew Down MAX", MotorID);
            }
            else
            {
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["Slew Down"], "Slew Down A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["Slew Down"], "Slew Down B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["Slew Down"], "Slew Down MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["Slew Down"], "Slew Down MAX", MotorID);
            }

            // KP Up uses the same pattern. Its lookup key "KP Up" has to match the key used in the
            // dependent collections.
            if (KPUpCheckbox.Checked == true)
            {
                myParameterHandler.updateDisplayedNumericParameter(KPUpNumeric.Value, "KP Up MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(KPUpNumeric.Value, "KP Up MAX", MotorID);
            }
            else
            {
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["KP Up"], "KP Up A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["KP Up"], "KP Up B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["KP Up"], "KP Up MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["KP Up"], "KP Up MAX", MotorID);
            }

            // KP Down repeats the pattern with the "KP Down" key and its own checkbox and numeric
            // control.
            if (KPDownCheckbox.Checked == true)
            {
                myParameterHandler.updateDisplayedNumericParameter(KPDownNumeric.Value, "KP Down MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter(KPDownNumeric.Value, "KP Down MAX", MotorID);
            }
            else
            {
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_a["KP Down"], "KP Down A", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_b["KP Down"], "KP Down B", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_min["KP Down"], "KP Down MIN", MotorID);
                myParameterHandler.updateDisplayedNumericParameter((decimal)dependent_max["KP Down"], "KP Down MAX", MotorID);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components, and this check
            // skips it in that case. Managed cleanup runs only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both cases, so the Form still releases its own resources even
            // when components was null or disposing was false.
            base.Dispose(disposing);
        }
    }
}
