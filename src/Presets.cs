/*
 * Builds a small table of parameter presets for one motor, previews what each would change, and
 * writes the chosen values into the parameter controls of the first open form, cast to
 * MainControl. Presets_Load fills the fixed array and the list box, whose item positions match the
 * array indexes. Picking an entry rebuilds two previews: the "name = value" lines in
 * ContentsPreview, and the motor's other parameters in NotSettingPreview. Apply reads those
 * preview lines back, not the preset array, so any edit made to the preview text is what gets
 * applied. Progress and problems go to the NotesList log.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SoldaDex
{
    public partial class Presets : Form
    {
        /// <summary>
        /// Used by Apply to push numeric values into the displayed parameters for this motor.
        /// </summary>
        ParameterHandling myParameterHandler = new ParameterHandling();

        /// <summary>
        /// The motor number as text; it is appended to control names
        /// ("ParamData&lt;name&gt;_&lt;MotorID&gt;") when controls are looked up.
        /// </summary>
        public string MotorID = "";
        /// <summary>
        /// The numeric form of MotorID, used to index listOfMotors and to build control names while
        /// a file is read.
        /// </summary>
        public int motor;
        /// <summary>
        /// Slot 0 holds the "-" placeholder, slot 1 the file-loaded preset, and slot 2 the built-in
        /// preset.
        /// </summary>
        private const uint LOAD_FROM_FILE_INDEX = 1; //0 is custom
        /// <summary>
        /// Set only at the end of Presets_Load. The selection handler waits on it so it never reads
        /// a half-filled preset array.
        /// </summary>
        private volatile bool load_complete = false;
        /// <summary>
        /// int.Parse throws if MotorID_init is not a plain integer, so the form cannot be built for
        /// a non-numeric id.
        /// </summary>
        public Presets(string MotorID_init)
        {
            MotorID = MotorID_init;
            motor = int.Parse(MotorID);
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds every preset each time the form loads, so the entries are never shared with
        /// another Presets window.
        /// </summary>
        private void Presets_Load(object sender, EventArgs e)
        {
            // The placeholder has an empty parameter list, so selecting it clears "being changed"
            // and lists every parameter as untouched.
            presets[0].preset_name = "-";
            presets[0].preset_description = "";
            presets[0].parameters = new List<parameterValue>();

            presets[LOAD_FROM_FILE_INDEX].preset_name = "Load From File";
            presets[LOAD_FROM_FILE_INDEX].preset_description = "Load a custom .UMDS2 file";
            // Starts empty. The selection handler refills it from a file each time the entry is
            // picked.
            presets[LOAD_FROM_FILE_INDEX].parameters = new List<parameterValue>();

            presets[2].preset_name = "Speed Mode Pre-FOC-Tune";
            presets[2].preset_description = "Use this preset to run in speed mode after running initial R/L measurements but not knowing anything else about the motor. After using this, try to spin the motor through the function generator. First, you'll need to setup RPM Closed Loop 1, Ramp Current, and Ramp Rate in the Startup section though!";
            presets[2].parameters = new List<parameterValue>();
            // Combo-box parameters store the index of the item to select, not its text;
            // generateSelectedParameterContents turns the index back into item text.
            presets[2].parameters.Add(new parameterValue("Control Mode",                             (decimal)1.0));
            presets[2].parameters.Add(new parameterValue("Sensored vs. Sensorless",                  (decimal)0.0));
            presets[2].parameters.Add(new parameterValue("Input Throttle Mode",                      (decimal)0.0));
            presets[2].parameters.Add(new parameterValue("Sensorless Speed-Mode Startup",            (decimal)0.0));
            presets[2].parameters.Add(new parameterValue("Forward RPM Command Max",                  (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Reverse RPM Command Max",                  (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Slew Up MIN",                              (decimal)1000.0));
            presets[2].parameters.Add(new parameterValue("Slew Up MAX",                              (decimal)1000.0));
            presets[2].parameters.Add(new parameterValue("Slew Down MIN",                            (decimal)1000.0));
            presets[2].parameters.Add(new parameterValue("Slew Down MAX",                            (decimal)1000.0));
            presets[2].parameters.Add(new parameterValue("KP Up MIN",                                (decimal)0.02));
            presets[2].parameters.Add(new parameterValue("KP Up MAX",                                (decimal)0.02));
            presets[2].parameters.Add(new parameterValue("KP Down MIN",                              (decimal)0.02));
            presets[2].parameters.Add(new parameterValue("KP Down MAX",                              (decimal)0.02));
            presets[2].parameters.Add(new parameterValue("RPM Integrator",                           (decimal)0.00));
            presets[2].parameters.Add(new parameterValue("Super-Diff",                                (decimal)0.00));
            presets[2].parameters.Add(new parameterValue("Flux VIR HPF",                             (decimal)500.00));
            presets[2].parameters.Add(new parameterValue("Flux VIR LPF MIN",                         (decimal)10.0));
            presets[2].parameters.Add(new parameterValue("Flux VIR LPF MAX",                         (decimal)10.0));
            presets[2].parameters.Add(new parameterValue("Sensorless Angle Filter",                  (decimal)4.0));
            presets[2].parameters.Add(new parameterValue("Speed Filter",                             (decimal)6.0));
            presets[2].parameters.Add(new parameterValue("Minimum Diff Flux",                        (decimal)0.00));
            presets[2].parameters.Add(new parameterValue("Forward RPM Foldback End",                 (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Forward RPM Foldback Start",               (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Reverse RPM Foldback End",                 (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Reverse RPM Foldback Start",               (decimal)100000.0));
            presets[2].parameters.Add(new parameterValue("Max Battery Draw",                         (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Battery Regen",                        (decimal)10.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Accel Current MIN",              (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Accel Current MAX",              (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Regen Current MIN",              (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Regen Current MAX",              (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Accel Available With Throttle",  (decimal)100.0));
            presets[2].parameters.Add(new parameterValue("Max Phase Regen Available With Throttle",  (decimal)100.0));
            // These entries set a flag, so the 0.0 value is never used. The preview shows <MAX> or
            // <MIN>, and Apply uses the control's own Maximum or Minimum. Here the over-voltage
            // and temperature limits go to their maximum and the under-voltage limits to their
            // minimum.
            presets[2].parameters.Add(new parameterValue("Overvoltage Cutoff",                       (decimal)0.0,   false, true));
            presets[2].parameters.Add(new parameterValue("Overvoltage Foldback Start",               (decimal)0.0,   false, true));
            presets[2].parameters.Add(new parameterValue("Undervoltage Cutoff",                      (decimal)0.0,   true, false));
            presets[2].parameters.Add(new parameterValue("Undervoltage Foldback Start",              (decimal)0.0,   true, false));
            presets[2].parameters.Add(new parameterValue("ESC Temp Cutoff",                          (decimal)0.0,   false, true));
            presets[2].parameters.Add(new parameterValue("ESC Temp Foldback Start",                  (decimal)0.0,   false, true));
            presets[2].parameters.Add(new parameterValue("Thrust Drag",                              (decimal)0.0000));
            presets[2].parameters.Add(new parameterValue("KV",                                       (decimal)0.0000));

            // Adds names in array order, so a list box SelectedIndex can be used directly as an
            // index into presets.
            for (uint k = 0; k < presets.Count(); k++)
            {
                PresetsListbox.Items.Add(presets[k].preset_name);
            }

            load_complete = true;
        }

        /// <summary>
        /// One setting within a preset. value holds the number for a numeric control, or the item
        /// index for a combo box. When set_to_max or set_to_min is true, value is ignored.
        /// </summary>
        public struct parameterValue
        {
            public string parameter_name;
            public decimal value;
            public bool set_to_min;
            public bool set_to_max;

            public parameterValue(string name, decimal val, bool set_to_min_default = false, bool set_to_max_default = false)
            {
                parameter_name = name;
                value = val;
                set_to_min = set_to_min_default;
                set_to_max = set_to_max_default;
            }
        }

        /// <summary>
        /// A named group of settings, with a description shown in descriptionLBL when it is
        /// selected.
        /// </summary>
        public struct preset
        {
            public string preset_name;
            public string preset_description;
            public List<parameterValue> parameters;
        }

        /// <summary>
        /// Fixed at three entries; adding a preset means enlarging this array and filling the new
        /// slot in Presets_Load.
        /// </summary>
        preset[] presets = new preset[3];

        private void PresetsListbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Busy-waits on the UI thread until load_complete is true, in case the selection
            // changes before Presets_Load finishes.
            while (!load_complete) { }
            
            if (PresetsListbox.SelectedIndex != -1)
            {
                ContentsPreview.Items.Clear();
                // Clears the log, so each preview starts a fresh set of notes.
                startLog("Previewing Preset " + PresetsListbox.SelectedItem);

                if ((string)PresetsListbox.SelectedItem == "Load From File")
                {
                    // Replaced on every pick, so entries from a previously loaded file do not pile
                    // up.
                    presets[LOAD_FROM_FILE_INDEX].parameters = new List<parameterValue>();
                    StreamReader sr = null;
                    OpenFileDialog open = new OpenFileDialog();
                    open.Filter = "Motor Drive Config v2 (*.UMDS2)|*.UMDS2";
                    open.RestoreDirectory = true;
                    // On cancel the handler returns after ContentsPreview has already been
                    // cleared. The old "not changed" list and description stay as they were.
                    if (open.ShowDialog() == DialogResult.OK)
                    {
                        // Each line holds '$'-separated fields: kind, parameter name, value. For
                        // example, "numericParam$Speed Filter$6.0" becomes parameterValue("Speed
                        // Filter", 6.0). Lines of any other kind are skipped.
                        sr = new StreamReader(open.OpenFile());
                        while (!sr.EndOfStream)
                        {
                            var line = sr.ReadLine();
                            if (line.Split('$')[0] == "numericParam") //Numeric parameter
                            {
                                // decimal.Parse throws on a value that is not a number, and that
                                // stops the read.
                                presets[LOAD_FROM_FILE_INDEX].parameters.Add(new parameterValue(line.Split('$')[1], decimal.Parse(line.Split('$')[2])));
                            }
                            else if (line.Split('$')[0] == "comboParam")
                            {
                                bool passing = false;
                                // Combo entries are kept only if a control for that name exists on
                                // the main form for this motor. Otherwise the line is dropped
                                // without a log entry.
                                if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATA" + line.Split('$')[1] + "_" + motor.ToString(), true).Count() > 0)
                                {
                                    // Looks for the item whose text equals the file's value, and
                                    // stores its index k as the value. For example, if the file
                                    // names the second item, the value stored is 1.
                                    for (uint k = 0; k < ((ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATA" + line.Split('$')[1] + "_" + motor.ToString(), true).First()).Items.Count; k++)
                                    {
                                        if (((ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATA" + line.Split('$')[1] + "_" + motor.ToString(), true).First()).Items[(int)k].ToString() == line.Split('$')[2])
                                        {
                                            presets[LOAD_FROM_FILE_INDEX].parameters.Add(new parameterValue(line.Split('$')[1], k));
                                            passing = true;
                                        }
                                    }
                                    // Logged when no item text matched, so the parameter is left
                                    // out of the preset.
                                    if (!passing)
                                    {
                                        addLogLineError("Could not find a matching selection '" + line.Split('$')[2] + "' in parameter '" + line.Split('$')[1] + "'. Ignoring this entry.");
                                    }
                                }
                            }
                        }
                    } else { return; }
                }

                // For "Load From File" the description shown is the fixed one, not anything taken
                // from the file.
                descriptionLBL.Text = presets[PresetsListbox.SelectedIndex].preset_description;
                generateSelectedParameterContents();
                // After the preview is built, these hold the positions of the two filter lines, or
                // -1 if a line is absent.
                int DQ_PARK_FILTER_INDEX = -1;
                int SUPER_DQ_PARK_FILTER_INDEX = -1;
                for (int k = 0; k < ContentsPreview.Items.Count; k++ )
                {
                    if (ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] == "DQ Park Filter")
                    {
                        DQ_PARK_FILTER_INDEX = k;
                    }
                    if (ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] == "Super-DQ Park Filter")
                    {
                        SUPER_DQ_PARK_FILTER_INDEX = k;
                    }
                }
                // The offer is made only when both lines are present and the DQ value parses as
                // non-zero. A <MAX> or <MIN> value here would make float.Parse throw.
                if ((DQ_PARK_FILTER_INDEX != -1) && (SUPER_DQ_PARK_FILTER_INDEX != -1) && (float.Parse(ContentsPreview.Items[DQ_PARK_FILTER_INDEX].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1]) != 0))
                {
                    if (MessageBox.Show("Non-zero DQ Filter was detected. Would you like to move this value to the Super-DQ Filter and set DQ Filter to 0? In newer firmware versions, this will have better performance." + Environment.NewLine + Environment.NewLine + "If unsure, recommend 'Yes'.", "Move DQ-Filter to Super-DQ Filter", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Only the preview text is edited. Because Apply reads ContentsPreview,
                        // the moved value is what gets written, while the preset array itself is
                        // unchanged.
                        ContentsPreview.Items[SUPER_DQ_PARK_FILTER_INDEX] = "Super-DQ Park Filter = " + ContentsPreview.Items[DQ_PARK_FILTER_INDEX].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1];
                        ContentsPreview.Items[DQ_PARK_FILTER_INDEX] = "DQ Park Filter = 0";
                    }
                }
            }
        }

        /// <summary>
        /// Fills ContentsPreview with one "name = value" line per preset entry that has a matching
        /// control, and fills NotSettingPreview with the rest of the motor's parameters.
        /// </summary>
        private void generateSelectedParameterContents()
        {
            // Starts with every parameter in the motor's parameterSets, and names are removed as
            // the preset covers them. The keys must be unique across all sets, because
            // SortedList.Add throws on a duplicate. The sorted keys give an alphabetical
            // "untouched" list.
            SortedList<string, bool> parametersNotBeingChangedLIST = new SortedList<string, bool>();
            
            foreach (KeyValuePair<string, string[]> mySet in ((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterSets)
            {
                foreach (string parameter in mySet.Value)
                {
                    parametersNotBeingChangedLIST.Add(parameter, true);
                }
            }
            for (int k = 0; k < presets[PresetsListbox.SelectedIndex].parameters.Count; k++)
            {
                // The control name is "ParamData" + parameter name + "_" + MotorID. If no control
                // has that name, the firmware lacks the parameter and it is logged and skipped.
                if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + "_" + MotorID, true).Count() > 0) 
                {
                    if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + "_" + MotorID, true).First().GetType() == typeof(NumericUpDown))
                    {
                        if (presets[PresetsListbox.SelectedIndex].parameters[k].set_to_max)
                        {
                            // The marker text is later recognised by Apply, which replaces it with
                            // the control's Maximum.
                            ContentsPreview.Items.Add(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + " = <MAX>");
                        }
                        else if (presets[PresetsListbox.SelectedIndex].parameters[k].set_to_min)
                        {
                            ContentsPreview.Items.Add(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + " = <MIN>");
                        }
                        else
                        {
                            // The value is written with decimal's default ToString, and Apply
                            // parses it back with decimal.Parse.
                            ContentsPreview.Items.Add(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + " = " + presets[PresetsListbox.SelectedIndex].parameters[k].value);
                        }
                        // Remove returns false rather than throwing when the name is not in the
                        // list, for example a name outside the motor's parameterSets.
                        parametersNotBeingChangedLIST.Remove(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name);
                    }
                    else if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + "_" + MotorID, true).First().GetType() == typeof(ComboBox))
                    {
                        // Turns the stored index back into the item text. An index beyond the item
                        // count would throw here.
                        ContentsPreview.Items.Add(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + " = " + ((ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + "_" + MotorID, true).First()).Items[(int)presets[PresetsListbox.SelectedIndex].parameters[k].value]);
                        parametersNotBeingChangedLIST.Remove(presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name);
                    }
                } else
                {
                    addLogLineError("Could not find parameter '" + presets[PresetsListbox.SelectedIndex].parameters[k].parameter_name + "' in this drive firmware, ignoring this parameter.");
                }
            }

            // Cleared here rather than at the start of the selection handler, so it stays in sync
            // with the list just built.
            NotSettingPreview.Items.Clear();
            foreach (KeyValuePair<string, bool> param in parametersNotBeingChangedLIST)
            {
                NotSettingPreview.Items.Add(param.Key);
            }
        }

        /// <summary>
        /// Applies only the lines currently shown in ContentsPreview. Each line is split on " = ":
        /// the left part names the control and the right part is the value, &lt;MAX&gt; or
        /// &lt;MIN&gt;.
        /// </summary>
        private void applyPresetButton_Click(object sender, EventArgs e)
        {
            if (PresetsListbox.SelectedIndex != -1)
            {
                addLogLine("Applying preset '" + presets[PresetsListbox.SelectedIndex].preset_name + "'");
                for (int k = 0; k < ContentsPreview.Items.Count; k++)
                {
                    // A line whose control is not found is skipped without any message.
                    if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "_" + MotorID, true).Count() > 0)
                    {
                        if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "_" + MotorID, true).First().GetType() == typeof(NumericUpDown))
                        {
                            NumericUpDown myNumericUpDown = (NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "_" + MotorID, true).First();
                            if (ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1] == "<MAX>")
                            {
                                // <MAX> and <MIN> use the live bounds of the NumericUpDown, so
                                // they follow whatever range the control has at apply time.
                                myParameterHandler.updateDisplayedNumericParameter(myNumericUpDown.Maximum, ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0], MotorID);
                            }
                            else if (ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1] == "<MIN>")
                            {
                                myParameterHandler.updateDisplayedNumericParameter(myNumericUpDown.Minimum, ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0], MotorID);
                            }
                            else
                            {
                                // A value that fails to parse or is rejected lands in the catch,
                                // so one bad entry does not stop the rest of the preset.
                                try
                                {
                                    myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1]), ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0], MotorID);
                                }
                                catch
                                {
                                    addLogLineError("Tried to set parameter '" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "' to value " + decimal.Parse(ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1]).ToString() + " but that is out of acceptable range. Parameter not set!");
                                }
                            }
                        } else if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "_" + MotorID, true).First().GetType() == typeof(ComboBox))
                        {
                            // Sets the combo box by its item text, which is the text the preview
                            // showed.
                            try
                            {
                                ((ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "_" + MotorID, true).First()).SelectedItem = ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1];
                            }
                            catch
                            {
                                addLogLineError("Tried to set parameter '" + ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[0] + "' to value " + decimal.Parse(ContentsPreview.Items[k].ToString().Split(new[] { " = " }, StringSplitOptions.None)[1]).ToString() + " but that is out of acceptable range. Parameter not set!");
                            }
                        }
                    }
                }

                // After applying, each GeneralSetup window for the same motor is re-initialised so
                // it shows the new values.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is Autotune_Windows.GeneralSetup)
                    {
                        Autotune_Windows.GeneralSetup genset = (Autotune_Windows.GeneralSetup)f;
                        if (genset.MotorID == MotorID)
                        {
                            genset.runInit();
                        }
                    }
                }

                addLogLine("Complete!");
            }
            // Runs whether or not a preset was selected, so GeneralSetup windows for this motor
            // always get PresetsClickOut after an Apply click.
            foreach (Form f in Application.OpenForms)
            {
                if (f is Autotune_Windows.GeneralSetup)
                {
                    Autotune_Windows.GeneralSetup genset = (Autotune_Windows.GeneralSetup)f;
                    if (genset.MotorID == MotorID)
                    {
                        genset.PresetsClickOut();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the log and writes the first line in green. Used when a new preview starts.
        /// </summary>
        private void startLog(string line)
        {
            NotesList.Items.Clear();
            NotesList.Items.Add(line);
            NotesList.Items[NotesList.Items.Count - 1].ForeColor = System.Drawing.Color.LightGreen;
            NotesList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Appends a green line and scrolls it into view; the column is resized to fit the longest
        /// line.
        /// </summary>
        private void addLogLine(string line)
        {
            NotesList.Items.Add(line);
            NotesList.Items[NotesList.Items.Count - 1].ForeColor = System.Drawing.Color.LightGreen;
            NotesList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            NotesList.Items[NotesList.Items.Count - 1].EnsureVisible();
        }

        /// <summary>
        /// Like addLogLine but in red, for parameters that were skipped or not set.
        /// </summary>
        private void addLogLineError(string line)
        {
            NotesList.Items.Add(line);
            NotesList.Items[NotesList.Items.Count - 1].ForeColor = System.Drawing.Color.Red;
            NotesList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            NotesList.Items[NotesList.Items.Count - 1].EnsureVisible();
        }
    }
}
