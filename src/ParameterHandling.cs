/*
 * Builds and maintains the per-motor parameter editor inside a panel of the main window, and keeps
 * the on-screen values for each motor consistent. updateParameterListing lays out one row per
 * parameter from the motor's parameter sets. Each row is a NumericUpDown, a ComboBox or a grouped
 * "dependent" row, and tool buttons on some rows open per-motor wizard windows. Every control is
 * named as prefix + parameter name + "_" + motor id, and later handlers rebuild those names to
 * find the controls again. They also recover the motor id from the sender's Name by splitting at
 * '_'. All reads and writes go through Application.OpenForms[0] cast to MainControl, which owns
 * the motor list and the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using SoldaDex.Autotune_Windows;
using System.IO;
using System.Threading.Tasks;

namespace SoldaDex
{
    /// <summary>
    /// Holds no state of its own. Every method reaches the main form through
    /// Application.OpenForms[0], so that form must be a MainControl and must be the first form
    /// opened.
    /// </summary>
    class ParameterHandling
    {
        /// <summary>
        /// Type codes for a parameter's storage on the drive, kept in parameter.parameter_type: 0
        /// for float values and 1 for single unsigned bytes.
        /// </summary>
        public const int PARAM_TYPE_FLOAT = 0;
        public const int PARAM_TYPE_UINT8 = 1;
        /// <summary>
        /// Pairs a category title with nothing else; its only member is the private name set by the
        /// constructor.
        /// </summary>
        private struct category
        {
            private string category_name;

            public category(string category_name)
            {
                this.category_name = category_name;
            }
        }
        /// <summary>
        /// Snapshot of a numeric box's value, its allowed range and its display resolution, as
        /// returned by downloadDisplayedNumericParameter.
        /// </summary>
        public struct numeric_box_information
        {
            public decimal value;
            public decimal min;
            public decimal max;
            public int decimal_places;

            public numeric_box_information(decimal value, decimal min, decimal max, int decimal_places)
            {
                this.value = value;
                this.min = min;
                this.max = max;
                this.decimal_places = decimal_places;
            }

        }

        /// <summary>
        /// Horizontal pixel positions of the row columns: category title, parameter name, data
        /// control, units label, and the units label used by dependent (non-linear) rows, which
        /// sits further right to clear the constant box and Setup button.
        /// </summary>
        private const int X_CATEGORY = 5;
        private const int X_NAME = 30;
        private const int X_DATA = 185;
        private const int X_UNIT = 270;
        private const int X_UNIT_NONLIN = 360;

        /// <summary>
        /// Static description of one drive parameter: id, display name, category, units, type code,
        /// limits, the scale applied before display and the decimal places shown.
        /// </summary>
        struct parameter
        {
            public int param_id_number;
            public string name;
            public string category;
            public string units;
            public int parameter_type;
            public float min;
            public float max;
            public float display_multiplier;
            public int decimal_points;
            public bool active;

            public parameter(int param_id_number, string name, string category, string units, int parameter_type,
                float min, float max, float display_multiplier, int decimal_points)
            {
                this.param_id_number = param_id_number;
                this.name = name;
                this.category = category;
                this.units = units;
                this.parameter_type = parameter_type;
                this.min = min;
                this.max = max;
                this.display_multiplier = display_multiplier;
                this.decimal_points = decimal_points;
                // A new parameter always starts inactive; nothing in the constructor arguments can
                // set it.
                this.active = false;
            }
        }



        /// <summary>
        /// Nothing to initialise, because all state this class touches lives on MainControl and its
        /// motor connections.
        /// </summary>
        public ParameterHandling()
        {
        }


        /// <summary>
        /// Attached to every numeric and dropdown box so that scrolling the panel with the wheel
        /// over a box does not change its value. Marking the HandledMouseEventArgs as handled stops
        /// the control's own wheel processing. The cast assumes WinForms delivers wheel events as
        /// HandledMouseEventArgs, which it does for MouseWheel.
        /// </summary>
        public void mousewheel_handle(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Opens the encoder calibration window for the motor whose id follows the '_' in the
        /// clicked button's name, for example "SensoredAutoButton_1" gives "1". If a window of this
        /// type is already open for that motor, it is brought to the front instead, so there is at
        /// most one per motor.
        /// </summary>
        public void openEncoderCalWindow(object sender, EventArgs e)
        {
            // Scans every open form, because windows for different motors can share a type and
            // only the MotorID tells them apart.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is EncoderCal)
                {
                    EncoderCal windowPart = (EncoderCal)openForm;
                    // MotorID is compared as a string, so "1" and "01" count as different motors.
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            // No matching window was found, so a new one is shown modelessly; the method returns
            // without waiting for it to close.
            EncoderCal ec = new EncoderCal(((Button)sender).Name.Split('_')[1]);
            ec.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern as openEncoderCalWindow, for the pole pair
        /// measurement window opened from the "Pole Pairs" row.
        /// </summary>
        public void openPolePairWindow(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is PolePairMeasurement)
                {
                    PolePairMeasurement windowPart = (PolePairMeasurement)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            PolePairMeasurement ppm = new PolePairMeasurement(((Button)sender).Name.Split('_')[1]);
            ppm.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the resistance measurement window opened from
        /// the "Resistance" row.
        /// </summary>
        public void openResistanceCalWindow(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is AutoR)
                {
                    AutoR windowPart = (AutoR)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            AutoR ar = new AutoR(((Button)sender).Name.Split('_')[1]);
            ar.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the inductance measurement window opened from
        /// the "Inductance" row.
        /// </summary>
        public void openInductanceCalWindow(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is AutoL)
                {
                    AutoL windowPart = (AutoL)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            AutoL al = new AutoL(((Button)sender).Name.Split('_')[1]);
            al.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the FOC measurement window opened from the
        /// "KV" row.
        /// </summary>
        public void openFOCCalWindow(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is AutoFOC)
                {
                    AutoFOC windowPart = (AutoFOC)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            AutoFOC af = new AutoFOC(((Button)sender).Name.Split('_')[1]);
            af.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the current loop wizard opened from the "DQ
        /// Park Filter" row.
        /// </summary>
        public void openCurrentWizard(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is CurrentLoopWizard)
                {
                    CurrentLoopWizard windowPart = (CurrentLoopWizard)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            CurrentLoopWizard clw = new CurrentLoopWizard(((Button)sender).Name.Split('_')[1]);
            clw.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the flux wizard opened from the "Minimum Diff
        /// Flux" row.
        /// </summary>
        public void openFluxWizard(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is MinDiffFlux)
                {
                    MinDiffFlux windowPart = (MinDiffFlux)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            MinDiffFlux mdf = new MinDiffFlux(((Button)sender).Name.Split('_')[1]);
            mdf.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the startup wizard opened from the "RPM Closed
        /// Loop 1" row.
        /// </summary>
        public void openStartupWizard(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is AutoStartup)
                {
                    AutoStartup windowPart = (AutoStartup)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            AutoStartup ast = new AutoStartup(((Button)sender).Name.Split('_')[1]);
            ast.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the wheelie setup window opened from the
        /// "Wheelie Angle Offset" row.
        /// </summary>
        public void openWheelieWizard(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Wheelie)
                {
                    Wheelie windowPart = (Wheelie)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            Wheelie wh = new Wheelie(((Button)sender).Name.Split('_')[1]);
            wh.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the presets window opened by the "Presets/Load
        /// Config From File" button at the top of the panel.
        /// </summary>
        public void openPresets(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is Presets)
                {
                    Presets windowPart = (Presets)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            Presets pr = new Presets(((Button)sender).Name.Split('_')[1]);
            pr.Show();
        }

        //Auto fill setup for Throttle
        public void openThrottleSetupWindow(object sender, EventArgs e)
        {
            //Ensure  multiple of these windows aren't opened at once, just focus on the new one
            foreach (Form openForm in Application.OpenForms)
            {
                // A form of another type, or a ThrottleSetup for a different motor, is skipped,
                // and scanning continues.
                if (openForm is ThrottleSetup)
                {
                    ThrottleSetup windowPart = (ThrottleSetup)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            ThrottleSetup ts = new ThrottleSetup(((Button)sender).Name.Split('_')[1]);
            ts.Show();
        }

        /// <summary>
        /// Same single-window-per-motor pattern, for the general setup wizard opened by the green
        /// "Setup Wizard" button.
        /// </summary>
        public void generalSetupLaunch(object sender, EventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm is GeneralSetup)
                {
                    GeneralSetup windowPart = (GeneralSetup)openForm;
                    if (windowPart.MotorID == ((Button)sender).Name.Split('_')[1])
                    {
                        windowPart.BringToFront();
                        return;
                    }
                }
            }
            GeneralSetup gs = new GeneralSetup(((Button)sender).Name.Split('_')[1]);
            gs.Show();
        }

        /// <summary>
        /// Fires when a dependent row's "Constant" checkbox toggles. Checked shows the single
        /// constant box; unchecked shows the Setup button for a variable table. Both the motor and
        /// the parameter name are parsed from the checkbox name. This relies on parameter names
        /// containing no underscore, because the motor id is taken as the piece after the first
        /// '_'.
        /// </summary>
        public void ConstantCheckedChanged(object sender, EventArgs e)
        {
            // For a checkbox named "ParamCheckboxFoo_2", splitting at '_' gives
            // ["ParamCheckboxFoo", "2"], so motor is 2.
            int motor = int.Parse(((CheckBox)sender).Name.Split('_')[1]);
            // The 13 characters of "ParamCheckbox" are dropped, leaving "Foo_2", and the part
            // before '_' is the group's display name "Foo".
            string parameter_name = ((CheckBox)sender).Name.Substring(13).Split('_')[0];
            if (((CheckBox)sender).Checked == true)
            {
                //Visibility setup - make numeric for constant visible
                makeConstantNumericVisible(motor, parameter_name);
            }
            else //Make the setup button visible
            {
                // Unchecking switches the row to variable mode. The call then sets Checked to
                // false, which equals its current value here, so no further event is raised.
                makeSetupButtonVisible(motor, parameter_name);
            }
        }
        /// <summary>
        /// Puts a dependent row into variable mode. It hides the constant box, shows the Setup
        /// button two pixels above the checkbox's row position, keeping the button's own X, and
        /// clears the checkbox. Each control is looked up again by name, so all three must exist
        /// for this motor or First() throws. Because Checked changes raise CheckedChanged, a call
        /// made while the box is still checked re-enters through ConstantCheckedChanged once and
        /// repeats these same steps harmlessly.
        /// </summary>
        public void makeSetupButtonVisible(int motor, string parameter_name)
        {
            ((MainControl)Application.OpenForms[0]).Invoke((MethodInvoker)delegate
            {
                ((NumericUpDown)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamConstDATA" + parameter_name + "_" + motor.ToString()), true).First())).Visible = false;
                ((Button)(((MainControl)Application.OpenForms[0]).Controls.Find(("SetupVariableButton" + parameter_name + "_" + motor.ToString()), true).First())).Visible = true;
                ((Button)(((MainControl)Application.OpenForms[0]).Controls.Find(("SetupVariableButton" + parameter_name + "_" + motor.ToString()), true).First())).Location = new Point((((Button)(((MainControl)Application.OpenForms[0]).Controls.Find(("SetupVariableButton" + parameter_name + "_" + motor.ToString()), true).First())).Location.X), (((CheckBox)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamCheckbox" + parameter_name + "_" + motor.ToString()), true).First())).Location.Y - 2));
                ((CheckBox)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamCheckbox" + parameter_name + "_" + motor.ToString()), true).First())).Checked = false;
            });
        }

        /// <summary>
        /// Puts a dependent row into constant mode, the reverse of makeSetupButtonVisible. It shows
        /// the constant box at the Setup button's X and the checkbox's Y, so the box takes the
        /// button's place, and it checks the checkbox. The work runs through Invoke on the main
        /// form, so this may be called from worker threads such as the ones updating displayed
        /// values.
        /// </summary>
        public void makeConstantNumericVisible(int motor, string parameter_name)
        {
            ((MainControl)Application.OpenForms[0]).Invoke((MethodInvoker)delegate
            {
                ((NumericUpDown)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamConstDATA" + parameter_name + "_" + motor.ToString()), true).First())).Visible = true;
                ((Button)(((MainControl)Application.OpenForms[0]).Controls.Find(("SetupVariableButton" + parameter_name + "_" + motor.ToString()), true).First())).Visible = false;
                ((NumericUpDown)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamConstDATA" + parameter_name + "_" + motor.ToString()), true).First())).Location = new Point((((Button)(((MainControl)Application.OpenForms[0]).Controls.Find(("SetupVariableButton" + parameter_name + "_" + motor.ToString()), true).First())).Location.X), (((CheckBox)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamCheckbox" + parameter_name + "_" + motor.ToString()), true).First())).Location.Y));
                ((CheckBox)(((MainControl)Application.OpenForms[0]).Controls.Find(("ParamCheckbox" + parameter_name + "_" + motor.ToString()), true).First())).Checked = true;
            });
        }
        /// <summary>
        /// Opens a configuration window for the variable table of a dependent group. Unlike the
        /// other tool windows, a new instance is created on every click, with no check for one
        /// already open.
        /// </summary>
        public void LaunchSetupVariable(object sender, EventArgs e)
        {
            string motor = ((Button)sender).Name.Split('_')[1];
            // For a button named "SetupVariableButtonFoo_2", the part before '_' is
            // "SetupVariableButtonFoo", and dropping the 19 characters of "SetupVariableButton"
            // leaves "Foo".
            string parameter_name = ((Button)sender).Name.Split('_')[0].Substring(19);
            //Launch a window which is used to setup variable parameter tables
            ConfigureNonConstantParameter inst = new ConfigureNonConstantParameter(motor, parameter_name,false); //motor id, dynamic param name

            // Shown modelessly, so the parameter panel stays usable while the table is edited.
            inst.Show();
        }

        /// <summary>
        /// Writes the values currently shown in the panel for one motor, not the values read from
        /// the drive, to a text file chosen by the user. There is one line per parameter, in the
        /// order of the motor's parameter sets. Numeric rows are written as
        /// "numericParam$name$value$units" and dropdown rows as "comboParam$name$selection", using
        /// '$' as the field separator. A file loader must split on the same separator and expect
        /// these two prefixes.
        /// </summary>
        public void saveToFile(object sender, EventArgs e)
        {
            int motor = int.Parse(((Button)sender).Name.Split('_')[1]);
            string state_str = "";
            SaveFileDialog save_file = new SaveFileDialog();
            // Only the ".UMDS2" extension is offered, so every saved file gets that extension.
            save_file.Filter = "Motor Drive Config v2 (*.UMDS2)|*.UMDS2";
            save_file.RestoreDirectory = true;
            if (save_file.ShowDialog() == DialogResult.OK)
            {
                StreamWriter stream_writer;
                if ((stream_writer = new StreamWriter(save_file.OpenFile())) != null)
                {

                    // Walks every name in every category of this motor, including the b, min and
                    // max names of dependent groups that have no visible row of their own; their
                    // hidden boxes still exist, so each is found.
                    foreach (KeyValuePair<string, string[]> param_set in ((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterSets)
                    {
                        foreach (string param_name in param_set.Value)
                        {
                            //write the state and the name of the parameter then the value then the next state so that the file can be loaded
                            if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + param_name + "_" + motor, true).First().GetType() == typeof(NumericUpDown))
                            {
                                // The value comes from downloadDisplayedNumericParameter rather
                                // than straight from the box. When a group is in constant mode,
                                // its min and max entries are therefore saved as the constant
                                // box's value.
                                state_str = "numericParam$";
                                state_str = state_str + param_name + "$";
                                state_str = state_str + downloadDisplayedNumericParameter(param_name, motor.ToString()).value.ToString() + "$";
                                state_str += ((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterArray[param_name].units;
                            }
                            else if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + param_name + "_" + motor, true).First().GetType() == typeof(ComboBox))
                            {
                                // Dropdowns are named "ParamData…" and numeric boxes "ParamDATA…".
                                // Control.Find matches names without regard to case, so one lookup
                                // string serves both types, and the type test picks the format.
                                state_str = "comboParam$";
                                state_str = state_str + param_name + "$";
                                state_str += Convert.ToString(((ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + param_name + "_" + motor, true).First()).SelectedItem);
                            }
                            // Each record goes on its own line, so a value or name containing a
                            // line break would split a record in two.
                            stream_writer.WriteLine(state_str);
                        }
                    }
                    stream_writer.Close();
                    // The message warns that the file reflects the GUI, matching the source of the
                    // values collected above.
                    MessageBox.Show("Save Success! Saved currently displayed parameters, not what's necessarily loaded on the drive!");
                }

            }
        }


        /// <summary>
        /// Asks for confirmation, then asks the motor's connection to send the bootloader command
        /// and restart the drive. It polls the flag every 10 ms and awaits a disconnect once the
        /// flag is cleared. Being an async handler, it yields to the UI thread during each delay,
        /// so the window stays responsive while waiting.
        /// </summary>
        public async void bootloadAndReboot(object sender, EventArgs e)
        {
            int motor = int.Parse(((Button)sender).Name.Split('_')[1]);
            DialogResult result = MessageBox.Show("Are you sure? The drive will reboot and enter bootloader mode awaiting new firmware. This session will time out and disconnect. All parameters that have not been flashed to the device or saved to a file will be lost." +
                Environment.NewLine + Environment.NewLine + "Please stop your motor from spinning before performing this!", "Reboot and Bootload",
                MessageBoxButtons.YesNo);
            // Any answer other than Yes leaves the drive untouched and returns at once.
            if (result == DialogResult.Yes)
            {
                ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_bootstrap_bootloader_and_restart = true;
                // The flag is raised above and is expected to be lowered by whatever code sends
                // the command. The loop has no timeout, so it keeps waiting for as long as the
                // flag stays true.
                while (((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_bootstrap_bootloader_and_restart == true)
                {
                    await Task.Delay(10);
                }
                // Disconnecting only after the flag drops gives the command a chance to go out
                // before the session is closed.
                await ((MainControl)Application.OpenForms[0]).comRunDisconnect(motor);
            }
        }
        /// <summary>
        /// Pushes a value, typically one downloaded from the drive, into a parameter's numeric box.
        /// If the parameter belongs to a dependent group, the row's mode is then re-derived from
        /// its min and max boxes. Assigning Value outside the box's Minimum..Maximum makes
        /// NumericUpDown throw, so the caller must pass a value within the limits set in
        /// updateParameterListing.
        /// </summary>
        public void updateDisplayedNumericParameter(decimal value, string parameter_name, string motor)
        {
            // A parameter with no control for this motor is ignored silently, so values for rows
            // that were never drawn are dropped.
            if (((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + parameter_name + "_" + motor, true).Count() == 0)
                return;
            ((NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + parameter_name + "_" + motor, true).First()).Value = value;
            // The motor argument is a string and is parsed as an integer index into listOfMotors,
            // so it must be a decimal id such as "0".
            List<MotorConnection.dependent_parameter> dependent_parameters = ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(motor)].dependent_parameters;
            //Check if this parameter is within the dependent parameters setup array to update the const variable numeric boxes as well
            int dependent_parameter_index = checkIfParameterIsDependent(parameter_name, motor);
            // Checked for every parameter of a group, so writing any of a, b, min or max
            // recomputes the mode using whatever the other boxes hold at that moment.
            if (dependent_parameter_index != -1)
            {
                NumericUpDown maxnum = (NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + dependent_parameters[dependent_parameter_index].name_max + "_" + motor, true).First();
                NumericUpDown minnum = (NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamData" + dependent_parameters[dependent_parameter_index].name_min + "_" + motor, true).First();
                // Equal min and max mean the quantity does not vary, so the row is shown as a
                // single constant. For example, min 3 and max 3 give a checked "Constant" box
                // showing 3, while min 3 and max 5 switch to the Setup button.
                if (maxnum.Value == minnum.Value)
                {
                    //Show the numeric box for the const constant
                    makeConstantNumericVisible(int.Parse(motor), dependent_parameters[dependent_parameter_index].name);
                    ((NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamConstDATA" + dependent_parameters[dependent_parameter_index].name + "_" + motor.ToString(), true).First()).Value = maxnum.Value;

                }
                else
                {
                    // A spread between min and max needs a variable table, so the Setup button
                    // replaces the constant box.
                    makeSetupButtonVisible(int.Parse(motor), dependent_parameters[dependent_parameter_index].name);
                }
            }            
        }


        //to check if numericupdown control to see if we can update it however, it may not be downloaded from the drive yet at this stage.
        //used in other functions such as the autotune windows
        public bool checkIfNumericExists(string parameter_name, string motor)
        {
            // True when the cached lookup returns at least one control for "ParamDATA" + name +
            // "_" + motor, the name given only to numeric boxes. A dropdown parameter, whose name
            // starts "ParamData", is looked up under the same string.
            if (((MainControl)Application.OpenForms[0]).lookupCachedControls("ParamDATA" + parameter_name + "_" + motor).Count() > 0)
            {
                return true;
            }
            return false;
        }
        //Functions for use by checkAutoValues to track changes in auto loaded parameters
        public numeric_box_information downloadDisplayedNumericParameter(string parameter_name, string motor)
        {
            // Starts from a zeroed snapshot; every field is overwritten on both paths below.
            numeric_box_information output = new numeric_box_information();
            List<MotorConnection.dependent_parameter> dependent_parameters = ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(motor)].dependent_parameters;
            // When no box exists for this parameter and motor, the method returns value 50 with
            // range 0–100 and one decimal place, so callers always receive a usable range.
            if (((MainControl)Application.OpenForms[0]).lookupCachedControls("ParamDATA" + parameter_name + "_" + motor).Count() == 0)
            {
                output.value = 50;
                output.min = 0;
                output.max = 100;
                output.decimal_places = 1;
                return output;
            }
            // Reads value, limits and decimal places together from the same box, so the snapshot
            // matches what the user sees.
            NumericUpDown temp_num = (NumericUpDown)((MainControl)Application.OpenForms[0]).lookupCachedControls("ParamDATA" + parameter_name + "_" + motor).First();
            output.value = temp_num.Value;
            output.min = temp_num.Minimum;
            output.max = temp_num.Maximum;
            output.decimal_places = temp_num.DecimalPlaces;

            //sanity check to see if the parameter is in the dependent parameter list
            int depend_param_found = checkIfParameterIsDependent(parameter_name, motor);
            // Only a parameter that belongs to a group can have its value replaced below.
            if (depend_param_found != -1)
            {
                //check if the const checkbox is checked, if so return the value in the associated numeric box for the const
                if(((CheckBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamCheckbox" + dependent_parameters[depend_param_found].name + "_" + motor.ToString(), true).First()).Checked == true)
                {
                    // Only the group's min and max take the constant box's value. The a and b
                    // members keep their own box values even in constant mode.
                    if ((parameter_name == dependent_parameters[depend_param_found].name_min) || (parameter_name == dependent_parameters[depend_param_found].name_max))
                    {
                        output.value = ((NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamConstDATA" + dependent_parameters[depend_param_found].name + "_" + motor.ToString(), true).First()).Value;

                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Returns the index in the motor's dependent_parameters list of the first group that names
        /// this parameter as its a, b, min or max, or -1 if none does. The group's display name is
        /// not matched. A name listed in two groups resolves to the earlier one.
        /// </summary>
        public int checkIfParameterIsDependent(string parameter_name, string motor)
        {
            List<MotorConnection.dependent_parameter> dependent_parameters = ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(motor)].dependent_parameters;
            //for each dependent parameter, check if parameter name equals one of them
            //return the dependent parameter if so
            int dependent_param_found = -1;
            // A linear scan with an early exit; an empty list returns -1 without looping.
            for (int i = 0; i < dependent_parameters.Count(); i++)
            {
                if ((parameter_name == dependent_parameters[i].name_a) || (parameter_name == dependent_parameters[i].name_b) ||
                    (parameter_name == dependent_parameters[i].name_max) || (parameter_name == dependent_parameters[i].name_min))
                {
                    // Stopping at the first hit keeps the lowest index when a name appears in
                    // several groups.
                    dependent_param_found = i;
                    break;

                }
            }
            return dependent_param_found;
        }
        //Function that handles drawing means of controlling the parameter list for a motor and 
        //drawing them in a particular panel that's passed as an arguement
        //Here's also where all input sanity checks happen
        public void updateParameterListing(Panel list_view, string motor_num, MotorConnection mtr)
        {
            // Builds the full parameter panel for one motor. First come the fixed buttons and
            // notice, then for each category a title label and one row per visible parameter. Must
            // be called with a panel that has not been drawn yet, because controls are added
            // without removing earlier ones and their names must stay unique for the Find lookups
            // used elsewhere. The group list is read from MainControl by motor_num, while
            // parameter definitions come from the mtr argument, so both should describe the same
            // motor.
            List<MotorConnection.dependent_parameter> dependent_parameters = ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(motor_num)].dependent_parameters;
            // Running Y position of the next row, starting below the buttons and the notice label,
            // which ends at y 170. Each category title and each drawn parameter take 25 pixels,
            // and each category ends with one extra 25-pixel gap. For example, a category with two
            // parameters puts its title at 175, its rows at 200 and 225, and the next title at
            // 275.
            int i = 175;
            int row_spacing = 25;

            
            //First send four buttons to control the config file
            Button cfg_wizard = new Button();
            // The top buttons share one row at y 10 with X positions 10, 180 and 350. Their names
            // end with "_" + motor_num so the handlers can recover the motor.
            cfg_wizard.Width = 167;
            cfg_wizard.Name = "PresetsButton_" + motor_num;
            cfg_wizard.Text = "Presets/Load Config From File";
            cfg_wizard.ForeColor = Color.White;
            cfg_wizard.Location = new Point(10, 10);
            cfg_wizard.Click += openPresets;
            draw_control(list_view, cfg_wizard);

            Button save_to_file = new Button();
            save_to_file.Width = 167;
            save_to_file.Name = "SaveToFileButton_" + motor_num;
            save_to_file.Text = "Save Config To File";
            save_to_file.ForeColor = Color.White;
            save_to_file.Location = new Point(180, 10);
            save_to_file.Click += saveToFile;
            draw_control(list_view, save_to_file);

            Button reboot_button = new Button();
            reboot_button.Width = 150;
            reboot_button.Name = "BootloadButton_" + motor_num;
            reboot_button.Text = "Bootload and Reboot";
            reboot_button.ForeColor = Color.White;
            reboot_button.Location = new Point(350, 10);
            reboot_button.Click += bootloadAndReboot;
            draw_control(list_view, reboot_button);


            // Sits on a second row at y 37 and is the only button given a green background.
            Button general_setup = new Button();
            general_setup.Width = 167;
            general_setup.Name = "GeneralSetupButton_" + motor_num;
            general_setup.Text = "Setup Wizard";
            general_setup.ForeColor = Color.White;
            general_setup.BackColor = Color.Green;
            general_setup.Location = new Point(10, 37);
            general_setup.Click += generalSetupLaunch;
            draw_control(list_view, general_setup);


            // Fixed-size notice covering y 80 to 170, which is why the first category starts at
            // 175.
            Label info = new Label();
            info.Width = 490;
            info.Height = 90;
            info.ForeColor = Color.White;
            info.Location = new Point(10, 80);
            info.Text = "The GUI configuration and drive configuration are not automatically synchronized! Until you click 'Send', changes made in the GUI are not in effect on the drive. Likewise, until you click 'Download', the GUI contents don't necessarily represent what's on the drive." + 
                Environment.NewLine + Environment.NewLine +
                "If a parameter is detected to have been changed but not yet sent to the drive, it will turn yellow until you press 'Send'.";
            draw_control(list_view, info);


            //Next draw each paramter
            foreach (KeyValuePair<string, string[]> param_set in mtr.parameterSets)
            {
                // Category title at the far-left column. It occupies its own row, so the
                // parameters below start one row_spacing lower.
                Label title_display = new Label();
                title_display.Width = 400;
                title_display.ForeColor = Color.White;
                title_display.Location = new Point(X_CATEGORY, i);
                // Advanced before the parameters are drawn, so the title and the first parameter
                // never share a Y.
                i += row_spacing;
                title_display.Text = param_set.Key;
                draw_control(list_view, title_display);
                // Each name is either drawn as a normal row, drawn as the visible row of a
                // dependent group, or skipped because it is a hidden member of a group.
                foreach (string param_name in param_set.Value)
                {
                    //first get all dependent parameters that will be handled in special cases
                    bool is_a_dependent_variable = false;
                    // is_a_dependent_variable marks any member of a group, while
                    // is_dependent_variable marks only the a member, which is the one that gets
                    // the group's row.
                    bool is_dependent_variable = false;
                    int ind = 0;
                    // Checks every group without stopping, so if a name is the a member of several
                    // groups, ind ends on the last of them.
                    for (int j = 0; j < dependent_parameters.Count(); j ++)
                    {
                        if ((param_name == dependent_parameters[j].name_a)||
                            (param_name == dependent_parameters[j].name_b)||
                            (param_name == dependent_parameters[j].name_min)||
                            (param_name == dependent_parameters[j].name_max))
                        {
                            is_a_dependent_variable = true;
                            //is the missing param in this a or b varaible being drawn?
                            if(param_name == dependent_parameters[j].name_a)
                            {
                                // Only the a member is drawn, so each group produces exactly one
                                // row, placed where its a name appears in the parameter set.
                                is_dependent_variable = true;
                                ind = j;
                            }
                        }
                    }
                    // Skips the b, min and max members of groups, so they take no vertical space;
                    // their numeric boxes are created hidden on the a member's row instead.
                    if (is_a_dependent_variable == false || is_dependent_variable == true)
                    {
                        //Create and start drawing this parameter
                        Label param_display = new Label();
                        param_display.ForeColor = Color.White;
                        param_display.Location = new Point(X_NAME, i);
                        //if we're dealing with that missing a variable (which is the name displayed from among the two related)
                        if (is_dependent_variable == true)
                        {
                            // A group row is labelled with the group's display name rather than
                            // the name of its a parameter.
                            param_display.Text = dependent_parameters[ind].name;
                        }
                        else
                        {
                            param_display.Text = param_name;
                        }
                        



                        //Special test and resize procedure for too long units
                        param_display.AutoSize = false;
                        // Fixed width with AutoSize off, so long names wrap inside the label
                        // instead of running into the data column at X_DATA (185).
                        param_display.Width = 150;
                        param_display.Height = 25;
                        //Auto shrink too long text
                        Size sizeOfYourText;
                        sizeOfYourText = TextRenderer.MeasureText(param_display.Text, param_display.Font, param_display.Size);
                        // If the single-line width of the name exceeds 150 pixels, the label is
                        // doubled to 50 pixels high and raised 8 pixels, so the two wrapped lines
                        // stay roughly centred on the row.
                        if (sizeOfYourText.Width > param_display.Width)
                        {
                            param_display.Location = new Point(param_display.Location.X, param_display.Location.Y - 8);
                            param_display.Height = 50;
                        }

                        draw_control(list_view, param_display);
                        // Brought to the front so the taller wrapped label is not covered by
                        // neighbouring controls that overlap it.
                        param_display.BringToFront();


                        //next the data display which varies on the type of input we need

                        //Only create a numeric or dropdown if it's not currently involved with a dependency at the bottom of the for loop
                        if (is_a_dependent_variable == false)
                        {
                            NumericUpDown param_data = new NumericUpDown();
                            ComboBox param_dropdown = new ComboBox();
                            Label param_unit_info = new Label();

                            // A parameter with a choice list becomes a dropdown, and any other
                            // becomes a numeric box; no row gets both, even though both controls
                            // are created.
                            if (mtr.parameterChoice.ContainsKey(param_name))
                            {
                                param_dropdown.Name = "ParamData" + param_name + "_" + motor_num;
                                param_dropdown.Items.Clear();
                                foreach (string item in mtr.parameterChoice[param_name])
                                {
                                    // Entries equal to the motor's null string are left out of the
                                    // dropdown, so only real choices can be selected.
                                    if (item != mtr.null_str)
                                        param_dropdown.Items.Add(item);
                                }
                                param_dropdown.Width = 200;
                                param_dropdown.Location = new Point(X_DATA, i - 3);
                                param_dropdown.MouseWheel += mousewheel_handle;
                                draw_control(list_view, param_dropdown);
                            }
                            else//numeric data
                            {
                                // Limits come from the parameter definition. Both are converted
                                // from float to decimal, so the box rejects values outside the
                                // drive's range when they are set later.
                                param_data.Name = "ParamDATA" + param_name + "_" + motor_num;
                                param_data.Minimum = (decimal)mtr.parameterArray[param_name].min;
                                param_data.Maximum = (decimal)mtr.parameterArray[param_name].max;
                                // Display resolution follows the parameter's fs string; for
                                // example, "0.01" gives two decimal places.
                                param_data.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[param_name].fs);
                                param_data.Width = 75;
                                param_data.Location = new Point(X_DATA, i - 3);
                                param_data.MouseWheel += mousewheel_handle;
                                draw_control(list_view, param_data);
                                param_data.BringToFront();

                                //Units display
                                param_unit_info.ForeColor = Color.White;
                                param_unit_info.Location = new Point(X_UNIT, i);
                                param_unit_info.Text = mtr.parameterArray[param_name].units;
                                param_unit_info.AutoSize = false;
                                param_unit_info.Width = 105;
                                draw_control(list_view, param_unit_info);


                                //Add special buttons if there's a special parameter for this motor id
                                switch (param_name)
                                {
                                    // Each of these parameter names gets a 115-pixel tool button
                                    // at X 375 on its row. The button's name ends with "_" +
                                    // motor_num so its window can find the right motor. Names not
                                    // listed fall through to default and get no button.
                                    case "Sensored Offset":
                                        Button sensored_auto_fll = new Button();
                                        sensored_auto_fll.Width = 115;
                                        sensored_auto_fll.Name = "SensoredAutoButton_" + motor_num;
                                        sensored_auto_fll.Text = "Auto Encoder Cal";
                                        sensored_auto_fll.ForeColor = Color.White;
                                        // i - 3 aligns the button with the numeric box on the same
                                        // row, which is also offset 3 pixels up.
                                        sensored_auto_fll.Location = new Point(375, i - 3);
                                        sensored_auto_fll.Click += openEncoderCalWindow;
                                        draw_control(list_view, sensored_auto_fll);
                                        break;
                                    case "Input Throttle Min":
                                        Button throttle_auto_setup = new Button();
                                        throttle_auto_setup.Width = 115;
                                        throttle_auto_setup.Name = "InputThrottleSetupButton_" + motor_num;
                                        throttle_auto_setup.Text = "Auto Throttle";
                                        throttle_auto_setup.ForeColor = Color.White;
                                        throttle_auto_setup.Location = new Point(375, i - 3);
                                        throttle_auto_setup.Click += openThrottleSetupWindow;
                                        draw_control(list_view, throttle_auto_setup);
                                        break;
                                    case "Pole Pairs":
                                        Button polepair_cal_butn = new Button();
                                        polepair_cal_butn.Width = 115;
                                        polepair_cal_butn.Name = "PolePairsCalButton_" + motor_num;
                                        polepair_cal_butn.Text = "Measure Pole Pairs";
                                        polepair_cal_butn.ForeColor = Color.White;
                                        polepair_cal_butn.Location = new Point(375, i - 3);
                                        polepair_cal_butn.Click += openPolePairWindow;
                                        draw_control(list_view, polepair_cal_butn);
                                        break;
                                    case "Resistance":
                                        Button resistance_cal_butn = new Button();
                                        resistance_cal_butn.Width = 115;
                                        resistance_cal_butn.Name = "ResistanceCalButton_" + motor_num;
                                        resistance_cal_butn.Text = "Auto Measure R";
                                        resistance_cal_butn.ForeColor = Color.White;
                                        resistance_cal_butn.Location = new Point(375, i - 3);
                                        resistance_cal_butn.Click += openResistanceCalWindow;
                                        draw_control(list_view, resistance_cal_butn);
                                        break;
                                    case "Inductance":
                                        Button inductance_cal_butn = new Button();
                                        inductance_cal_butn.Width = 115;
                                        inductance_cal_butn.Name = "InductanceCalButton_" + motor_num;
                                        inductance_cal_butn.Text = "Auto Measure L";
                                        inductance_cal_butn.ForeColor = Color.White;
                                        inductance_cal_butn.Location = new Point(375, i - 3);
                                        inductance_cal_butn.Click += openInductanceCalWindow;
                                        draw_control(list_view, inductance_cal_butn);
                                        break;
                                    case "KV":
                                        Button foc_cal_button = new Button();
                                        foc_cal_button.Width = 115;
                                        foc_cal_button.Name = "FOCCalButton_" + motor_num;
                                        foc_cal_button.Text = "Auto Measure FOC";
                                        foc_cal_button.ForeColor = Color.White;
                                        foc_cal_button.Location = new Point(375, i - 3);
                                        foc_cal_button.Click += openFOCCalWindow;
                                        draw_control(list_view, foc_cal_button);
                                        break;
                                    case "DQ Park Filter":
                                        Button current_wizard_button = new Button();
                                        current_wizard_button.Width = 115;
                                        current_wizard_button.Name = "CurrentWizButton_" + motor_num;
                                        current_wizard_button.Text = "I-Loop Wizard";
                                        current_wizard_button.ForeColor = Color.White;
                                        current_wizard_button.Location = new Point(375, i - 3);
                                        current_wizard_button.Click += openCurrentWizard;
                                        draw_control(list_view, current_wizard_button);
                                        break;
                                    case "Minimum Diff Flux":
                                        Button flux_setup_wiz = new Button();
                                        flux_setup_wiz.Width = 115;
                                        flux_setup_wiz.Name = "MinDiffFluxWizardButton_" + motor_num;
                                        flux_setup_wiz.Text = "Flux Wizard";
                                        flux_setup_wiz.ForeColor = Color.White;
                                        flux_setup_wiz.Location = new Point(375, i - 3);
                                        flux_setup_wiz.Click += openFluxWizard;
                                        draw_control(list_view, flux_setup_wiz);
                                        break;
                                    case "RPM Closed Loop 1":
                                        Button startup_wiz = new Button();
                                        startup_wiz.Width = 115;
                                        startup_wiz.Name = "StartupWizardButton_" + motor_num;
                                        startup_wiz.Text = "Startup Wizard";
                                        startup_wiz.ForeColor = Color.White;
                                        startup_wiz.Location = new Point(375, i - 3);
                                        startup_wiz.Click += openStartupWizard;
                                        draw_control(list_view, startup_wiz);
                                        break;
                                    case "Wheelie Angle Offset":
                                        Button wheelie_wiz = new Button();
                                        wheelie_wiz.Width = 115;
                                        wheelie_wiz.Name = "WheelieWizardButton_" + motor_num;
                                        wheelie_wiz.Text = "Wheelie Setup";
                                        wheelie_wiz.ForeColor = Color.White;
                                        wheelie_wiz.Location = new Point(375, i - 3);
                                        wheelie_wiz.Click += openWheelieWizard;
                                        draw_control(list_view, wheelie_wiz);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else //dependent parameters
                        {
                            //create the four numeric boxes in the same location as others, with the ones that shouldn't be visible are not and go big and small as needed to create
                            NumericUpDown param_data_a = new NumericUpDown();
                            // All four member boxes are created hidden, each with its own
                            // parameter's limits and resolution. They exist so that values can be
                            // stored, read and saved under their own "ParamDATA" names, even
                            // though the user edits the group through the constant box or the
                            // Setup window.
                            param_data_a.Name = "ParamDATA" + dependent_parameters[ind].name_a + "_" + motor_num;
                            param_data_a.Width = 75;
                            param_data_a.Minimum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_a].min;
                            param_data_a.Maximum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_a].max;
                            param_data_a.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[dependent_parameters[ind].name_a].fs);
                            param_data_a.Location = new Point(X_DATA, i - 3);
                            param_data_a.MouseWheel += mousewheel_handle;
                            param_data_a.Visible = false;
                            draw_control(list_view, param_data_a);
                            param_data_a.BringToFront();

                            NumericUpDown param_data_b = new NumericUpDown();
                            param_data_b.Name = "ParamDATA" + dependent_parameters[ind].name_b + "_" + motor_num;
                            param_data_b.Width = 75;
                            param_data_b.Minimum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_b].min;
                            param_data_b.Maximum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_b].max;
                            param_data_b.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[dependent_parameters[ind].name_b].fs);
                            // b and max sit at X 306 and 295, beside a and min at X_DATA, but all
                            // are hidden, so the overlap is never seen.
                            param_data_b.Location = new Point(306, i - 3);
                            param_data_b.MouseWheel += mousewheel_handle;
                            param_data_b.Visible = false;
                            draw_control(list_view, param_data_b);
                            param_data_b.BringToFront();

                            NumericUpDown param_data_min = new NumericUpDown();
                            param_data_min.Name = "ParamDATA" + dependent_parameters[ind].name_min + "_" + motor_num;
                            param_data_min.Width = 75;
                            param_data_min.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[dependent_parameters[ind].name_min].fs);
                            param_data_min.Minimum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_min].min;
                            param_data_min.Maximum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_min].max;                            
                            param_data_min.Location = new Point(X_DATA, i - 3);
                            param_data_min.Visible = false;
                            param_data_min.MouseWheel += mousewheel_handle;
                            draw_control(list_view, param_data_min);
                            param_data_min.BringToFront();

                            NumericUpDown param_data_max = new NumericUpDown();
                            param_data_max.Name = "ParamDATA" + dependent_parameters[ind].name_max + "_" + motor_num;
                            param_data_max.Width = 75;
                            param_data_max.Minimum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_max].min;
                            param_data_max.Maximum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_max].max;
                            param_data_max.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[dependent_parameters[ind].name_max].fs);
                            param_data_max.Location = new Point(295, i - 3);
                            param_data_max.MouseWheel += mousewheel_handle;
                            param_data_max.Visible = false;
                            draw_control(list_view, param_data_max);
                            param_data_max.BringToFront();

                            CheckBox param_assign_const = new CheckBox();
                            param_assign_const.Name = "ParamCheckbox" + dependent_parameters[ind].name + "_" + motor_num;
                            param_assign_const.Text = "Constant";
                            param_assign_const.Width = 75;
                            // Set before the CheckedChanged handler is attached, so this initial
                            // check does not trigger ConstantCheckedChanged while the row is still
                            // being built.
                            param_assign_const.Checked = true;
                            param_assign_const.Location = new Point(X_DATA, i - 3);
                            param_assign_const.ForeColor = Color.White;
                            // Switches the row between the constant box and the Setup button; see
                            // ConstantCheckedChanged.
                            param_assign_const.CheckedChanged += ConstantCheckedChanged;
                            draw_control(list_view, param_assign_const);

                            Button param_assign_variable = new Button();
                            param_assign_variable.Name = "SetupVariableButton" + dependent_parameters[ind].name + "_" + motor_num;
                            param_assign_variable.Text = "Setup";
                            param_assign_variable.ForeColor = Color.White;
                            param_assign_variable.Location = new Point(285, i - 5);
                            param_assign_variable.Click += LaunchSetupVariable;
                            draw_control(list_view, param_assign_variable);
                            // Hidden after being added, because the row starts in constant mode;
                            // makeSetupButtonVisible shows it and moves it onto the checkbox's
                            // row.
                            param_assign_variable.Visible = false;

                            NumericUpDown param_constant = new NumericUpDown();
                            param_constant.Name = "ParamConstDATA" + dependent_parameters[ind].name + "_" + motor_num;
                            param_constant.Width = 75;
                            // The constant box takes its resolution and limits from the group's
                            // min parameter. Any value it holds therefore fits the min box, and
                            // downloadDisplayedNumericParameter reports it for both min and max.
                            param_constant.DecimalPlaces = parseDecimalPoints(mtr.parameterArray[dependent_parameters[ind].name_min].fs);
                            param_constant.Minimum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_min].min;
                            param_constant.Maximum = (decimal)mtr.parameterArray[dependent_parameters[ind].name_min].max;
                            param_constant.Location = new Point(285, i - 3);
                            param_constant.MouseWheel += mousewheel_handle;
                            draw_control(list_view, param_constant);
                            param_constant.BringToFront();

                            //Units display
                            Label param_unit_info = new Label();
                            param_unit_info.ForeColor = Color.White;
                            // Uses the wider-offset units column and the a member's units, so the
                            // label sits right of the constant box and Setup button at X 285.
                            param_unit_info.Location = new Point(X_UNIT_NONLIN, i);
                            param_unit_info.Text = mtr.parameterArray[dependent_parameters[ind].name_a].units;
                            draw_control(list_view, param_unit_info);


                        }
                        // Advanced only for drawn rows, so skipped group members leave no gaps.
                        i += row_spacing;
                    }

                }
                // Extra blank row after each category to separate it from the next title.
                i += row_spacing;
            }
        }

        //Function to convert parameter's fs attribute to a decimal value to set display resolution
        private int parseDecimalPoints(string str)
        {

            // Counts the characters after the first '.' in the fs string: "0.001" gives 3, and "1"
            // with no point gives 0. Only the second piece is counted, so "1.2.3" gives 1. A null
            // string makes Split throw.
            if (str.Split('.').Length > 1)
            {
                return str.Split('.')[1].Count();
            }
            else
                return 0;
        }
        //Function to call cross threaded to avoid exceptions
        private void draw_control(Panel panel, Control lbl)
        {
            ((MainControl)Application.OpenForms[0]).Invoke((MethodInvoker)delegate
            {
                // Invoke on the main form runs the add on that form's UI thread. From the UI
                // thread itself it runs synchronously, and from another thread the caller blocks
                // until the add has run.
                panel.Controls.Add(lbl);
            });
        }
    }
}
