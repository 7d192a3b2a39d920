using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SoldaDex
{
    // Edits a speed-dependent parameter: value = A * (dependent unit) + B, held between MIN and MAX. The four numbers
    // go to the parameter's A / B / MIN / MAX boxes on the Configuration page, which the program sends and reads;
    // opened from the Setup Wizard, to the wizard's working copies, which its Update Configuration writes to the page.
    public class ConfigureNonConstantParameter : Form
    {
        ParameterHandling myParameterHandler = new ParameterHandling();
        public string MotorID;
        MotorConnection.dependent_parameter parameter;
        NumericUpDown[] numerics = new NumericUpDown[4];
        string[] names;
        Autotune_Windows.GeneralSetup general_setup;
        SortedList<string, float>[] dependents;
        Button SaveCloseBTN = new Button();
        Button CloseBTN = new Button();

        public ConfigureNonConstantParameter(string MotorID, string parameter_name, bool from_general_setup)
        {
            this.MotorID = MotorID;
            // List.Find gives null when no dependent parameter has this name, so parameter_name
            // must match one exactly. The cast assumes the first open form is MainControl.
            parameter = ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(MotorID)].dependent_parameters.Find(d => d.name == parameter_name);
            names = new string[] { parameter.name_a, parameter.name_b, parameter.name_min, parameter.name_max };
            Text = parameter.name + " - ESC " + MotorID;
            foreach (Form frm in Application.OpenForms)
            {
                // Without from_general_setup, or with no wizard open for this MotorID,
                // general_setup stays null and the boxes read and write the Configuration page
                // instead.
                if (from_general_setup && frm is Autotune_Windows.GeneralSetup && ((Autotune_Windows.GeneralSetup)frm).MotorID == MotorID)
                {
                    general_setup = (Autotune_Windows.GeneralSetup)frm;
                    // Same A, B, MIN, MAX order as names and labels, so index i means the same
                    // field in all three arrays.
                    dependents = new[] { general_setup.dependent_a, general_setup.dependent_b, general_setup.dependent_min, general_setup.dependent_max };
                }
            }
            ClientSize = new Size(360, 180);
            Label info = new Label();
            info.SetBounds(10, 10, 340, 30);
            info.Text = parameter.name + " = A x (" + parameter.dependent_unit + ") + B, held between MIN and MAX";
            Controls.Add(info);
            string[] labels = { "A", "B", "MIN", "MAX" };
            for (int i = 0; i < 4; i++)
            {
                Label name = new Label();
                name.SetBounds(10, 48 + 25 * i, 50, 20);
                name.Text = labels[i];
                numerics[i] = new NumericUpDown();
                numerics[i].SetBounds(70, 45 + 25 * i, 100, 20);
                numerics[i].Name = labels[i] + "Numeric";
                ParameterHandling.numeric_box_information data = myParameterHandler.downloadDisplayedNumericParameter(names[i], MotorID);
                numerics[i].DecimalPlaces = data.decimal_places;
                numerics[i].Minimum = data.min;
                numerics[i].Maximum = data.max;
                // DecimalPlaces, Minimum and Maximum are set first because NumericUpDown throws
                // when Value falls outside its range. From the wizard, the value comes from its
                // working copy keyed by the parameter name, and a missing key throws
                // KeyNotFoundException.
                numerics[i].Value = general_setup == null ? data.value : (decimal)dependents[i][parameter.name];
                Controls.Add(name);
                Controls.Add(numerics[i]);
            }
            SaveCloseBTN.SetBounds(10, 150, 160, 23);
            SaveCloseBTN.Name = "SaveCloseBTN";
            SaveCloseBTN.Text = "Save and Close";
            SaveCloseBTN.Click += SaveCloseBTN_Click;
            CloseBTN.SetBounds(180, 150, 80, 23);
            CloseBTN.Text = "Close";
            CloseBTN.Click += (s, e) => Close();
            Controls.Add(SaveCloseBTN);
            Controls.Add(CloseBTN);
        }

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            // MIN above MAX is refused: MIN turns red, nothing is written and the form stays open.
            // MIN equal to MAX passes.
            if (numerics[2].Value > numerics[3].Value)
            {
                numerics[2].BackColor = Color.Red;
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                if (general_setup == null)
                {
                    myParameterHandler.updateDisplayedNumericParameter(numerics[i].Value, names[i], MotorID);
                }
                else
                {
                    dependents[i][parameter.name] = (float)numerics[i].Value;
                }
            }
            if (general_setup != null)
            {
                // Runs after all four working copies are written, so the wizard sees the new
                // values.
                general_setup.setupNonlinearVisibility(parameter.name);
            }
            Close();
        }
    }
}
