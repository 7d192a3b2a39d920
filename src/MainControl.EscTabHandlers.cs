/*
 * Builds and drives each motor's tab pages on a form that holds two draggable tab controls,
 * DragTab1 and DragTab2. Almost every handler follows the same path. It finds which tab control
 * contains the sending control, parses that control's selected tab name as the motor ID, and then
 * finds per-motor controls by a fixed name with the ID appended. The handlers then either change
 * what is visible or enabled, or set a flag or field on listOfMotors[motor_ID]. None of them
 * transmits anything itself. The two populate methods rebuild panels from scratch, so they can be
 * called again without leaving old controls behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Runtime.InteropServices;
using Utilities.Windows.Forms;

namespace SoldaDex
{
    public partial class MainControl : Form
    {

        /// <summary>
        /// Rebuilds the telemetry panel for one motor. It first adds two fixed header rows, then
        /// adds one block for each parameter set in APPchartSetParameters. Each parameter gets a
        /// name label, a value label and a units label, all copied from the Sample* template
        /// labels. The first half of a set goes in column 1 and the rest in column 2.
        /// </summary>
        public void populateTelemetryPage(int index)
        {
            CopyControls myCopier = new CopyControls();
            // Y is the top of the current parameter block. It starts at 65, below the fixed rows
            // at 10 and 35, and moves down after each set.
            int Y = 65;
            int count = 0;
            // lookupTabControlByID matches the motor ID against the selected tab, so this motor's
            // page must be the selected one. Find searches child controls recursively, and First
            // throws InvalidOperationException when no panel has the name.
            Panel entryPanel = (Panel)lookupTabControlByID(index).Controls.Find("TelemetryPanel" + index.ToString(), true).First() as Panel;
            // Clearing first lets the method be called repeatedly without stacking duplicate
            // labels on the panel.
            entryPanel.Controls.Clear();

            //Do constant info label
            Label MotorTitle = new Label();
            MotorTitle.Name = "DriveModelTitleLBL" + index.ToString();
            MotorTitle.ForeColor = Color.White;
            MotorTitle.Location = new Point(10, 10);
            MotorTitle.Text = "Motor Drive Model:";
            entryPanel.Controls.Add(MotorTitle);

            Label MotorLBL = new Label();
            MotorLBL.Name = "DriveModelValueLBL" + index.ToString();
            MotorLBL.ForeColor = Color.White;
            MotorLBL.Location = new Point(110, 10);
            MotorLBL.Width = 150;
            // "-1" is a placeholder shown until a real model value is written into this label. The
            // index suffix on the name keeps it distinct from the same label on other motors'
            // pages.
            MotorLBL.Text = "-1";
            entryPanel.Controls.Add(MotorLBL);
            // A default-width title at x=10 reaches about x=110, where this value label starts.
            // BringToFront keeps the value drawn on top if they touch.
            MotorLBL.BringToFront();

            Label FirmwareTitle = new Label();
            FirmwareTitle.Name = "DriveFirmwareTitleLBL" + index.ToString();
            FirmwareTitle.ForeColor = Color.White;
            // This title is 150 wide from x=10, so it runs past x=125, where the firmware value
            // label starts.
            FirmwareTitle.Width = 150;
            FirmwareTitle.Location = new Point(10, 35);
            FirmwareTitle.Text = "Motor Drive Firmware:";
            entryPanel.Controls.Add(FirmwareTitle);

            Label FirmareLBL = new Label();
            FirmareLBL.Name = "DriveFirmwareValueLBL" + index.ToString();
            FirmareLBL.ForeColor = Color.White;
            FirmareLBL.Location = new Point(125, 35);
            FirmareLBL.Width = 150;
            FirmareLBL.Text = "-1";
            entryPanel.Controls.Add(FirmareLBL);
            // Because the title overlaps the value area, bringing the value label to the front
            // keeps its text visible.
            FirmareLBL.BringToFront();

            //create the columns
            foreach (KeyValuePair<String, String[]> entry in listOfMotors[index].APPchartSetParameters)
            {
                // count is the number of parameters in this set and decides how many rows each
                // column gets.
                count = entry.Value.Count();

                // parameterIndex is not reset between the two loops, so column 2 picks up where
                // column 1 stopped. Each parameter appears exactly once.
                uint parameterIndex = 0;
                // The bound is ceil(count/2). For count 5 it is (5-1)/2 + 1 = 3 rows in column 1.
                // For count 4 it is 2. With count 0 neither loop runs, but Y still advances one
                // step at the end.
                for (uint j = 0; j < (count - count % 2) / 2 + count % 2; j++)
                {

                    Label tempParamName = myCopier.copyLabelInstance(SampleTelemetryName);
                    // The control name is the parameter text with spaces removed, plus a role
                    // suffix and the motor index. For example, "Bus Current" on motor 2 gives
                    // "BusCurrentNAME2". This keeps names unique across roles and motors.
                    tempParamName.Name = entry.Value[parameterIndex].Replace(" ", "") + "NAME" + index.ToString();
                    tempParamName.Text = entry.Value[parameterIndex];
                    tempParamName.Location = new Point((int)x_column_1, Y + (int)j * y_step_size);
                    tempParamName.Visible = true;
                    entryPanel.Controls.Add(tempParamName);

                    Label tempParamUnits = myCopier.copyLabelInstance(SampleTelemetryUnits);
                    tempParamUnits.Name = entry.Value[parameterIndex].Replace(" ", "") + "UNITS" + index.ToString();
                    // parameterArray is keyed by the same display string that the chart set lists.
                    // The units come from that entry.
                    tempParamUnits.Text = listOfMotors[index].parameterArray[entry.Value[parameterIndex]].units;
                    // The units sit 65 px to the right of the value label, which itself starts
                    // x_step_size past the column's x.
                    tempParamUnits.Location = new Point((int)x_column_1 + x_step_size + 65, Y + (int)j * y_step_size);
                    tempParamUnits.Visible = true;
                    entryPanel.Controls.Add(tempParamUnits);

                    Label tempParamData = myCopier.copyLabelInstance(SampleTelemetryTXT);
                    tempParamData.Name = entry.Value[parameterIndex].Replace(" ", "") + "DATA" + index.ToString();
                    tempParamData.Text = listOfMotors[index].parameterArray[entry.Value[parameterIndex]].value.ToString();
                    // The value label is placed 5 px higher than its name and units labels on the
                    // same row.
                    tempParamData.Location = new Point((int)x_column_1 + x_step_size, Y + (int)j * y_step_size - 5);

                    tempParamData.Visible = true;
                    // Only the value labels get the mouse-down handler; name and units labels do
                    // not.
                    tempParamData.MouseDown += new MouseEventHandler(this.telemetryRightClickHandle);
                    entryPanel.Controls.Add(tempParamData);


                    parameterIndex++;

                }

                // Column 2 gets floor(count/2) rows: 2 for count 5, and 2 for count 4. Together
                // with column 1 that accounts for every parameter.
                for (uint j = 0; j < (count - count % 2) / 2; j++)
                {
                    Label tempParamName = myCopier.copyLabelInstance(SampleTelemetryName);
                    tempParamName.Name = entry.Value[parameterIndex].Replace(" ", "") + "NAME" + index.ToString();
                    tempParamName.Text = entry.Value[parameterIndex];
                    tempParamName.Location = new Point((int)x_column_2, Y + (int)j * y_step_size);
                    tempParamName.Visible = true;
                    entryPanel.Controls.Add(tempParamName);

                    Label tempParamUnits = myCopier.copyLabelInstance(SampleTelemetryUnits);
                    tempParamUnits.Name = entry.Value[parameterIndex].Replace(" ", "") + "UNITS" + index.ToString();
                    tempParamUnits.Text = listOfMotors[index].parameterArray[entry.Value[parameterIndex]].units;
                    tempParamUnits.Location = new Point((int)x_column_2 + x_step_size + 65, Y + (int)j * y_step_size);
                    tempParamUnits.Visible = true;
                    entryPanel.Controls.Add(tempParamUnits);

                    Label tempParamData = myCopier.copyLabelInstance(SampleTelemetryTXT);
                    tempParamData.Name = entry.Value[parameterIndex].Replace(" ", "") + "DATA" + index.ToString();
                    tempParamData.Text = listOfMotors[index].parameterArray[entry.Value[parameterIndex]].value.ToString();
                    tempParamData.Location = new Point((int)x_column_2 + x_step_size, Y + (int)j * y_step_size - 5);

                    tempParamData.Visible = true;
                    tempParamData.MouseDown += new MouseEventHandler(this.telemetryRightClickHandle);
                    entryPanel.Controls.Add(tempParamData);

                    parameterIndex++;

                }
                // Y moves past the taller column, which is column 1 with ceil(count/2) rows, plus
                // one spare row as a gap. For count 5 that adds 4 × y_step_size.
                Y += y_step_size * (1 + ((count - count % 2) / 2 + count % 2));
            }
            // The flag is set only after every label for all sets has been added.
            listOfMotors[index].telemetry_drawn = true;

        }

        /// <summary>
        /// Clears the config panel and lets parameter_handler refill it. The selected tab name
        /// passed along is the motor ID as text, because lookupTabControlByID only returns a
        /// control whose selected tab name equals motor_ID.
        /// </summary>
        public void populateConfigPage(int motor_ID)
        {
            Panel entryPanel = (Panel)lookupTabControlByID(motor_ID).Controls.Find("ConfigPanel" + motor_ID.ToString(), true).First() as Panel;
            entryPanel.Controls.Clear();
            parameter_handler.updateParameterListing(entryPanel, lookupTabControlByID(motor_ID).SelectedTab.Name, listOfMotors[motor_ID]);
        }
        /// <summary>
        /// The sine parameters are stored before the timer is enabled, so they are in place before
        /// the timer runs. The (int) cast of each decimal value truncates toward zero, so an offset
        /// of 2.7 becomes 2.
        /// </summary>
        public void pwmOverrideStartSine(object sender, EventArgs e)
        {
            // The sender's Name selects the tab control that contains it. The motor ID is then
            // that control's selected tab, so the pressed control is expected to sit on the
            // visible tab.
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            listOfMotors[motor_ID].override_sine_gen_offset = (int)((NumericUpDown)Controls.Find("PWMOverrideOffset" + motor_ID.ToString(), true).First()).Value;
            listOfMotors[motor_ID].override_sine_gen_mag = (int)((NumericUpDown)Controls.Find("PWMOverrideMagnitude" + motor_ID.ToString(), true).First()).Value;
            listOfMotors[motor_ID].override_sine_gen_timer.Enabled = true;

        }
        /// <summary>
        /// Only the selected tab of each control is compared, so a motor whose tab is not selected
        /// is not found. DragTab2 is checked second and wins if both match. If neither matches, a
        /// new, unattached DraggableTabControl is returned.
        /// </summary>
        public DraggableTabControl lookupTabControlByID(int motor_ID)
        {
            DraggableTabControl dragTab1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();
            DraggableTabControl dragTab2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();
            DraggableTabControl tempTabCtrl = new DraggableTabControl();
            // The TabCount check comes first so SelectedTab is read only when the control has
            // tabs. int.Parse throws FormatException if the tab name is not numeric.
            if (dragTab1.TabCount > 0 && motor_ID == int.Parse(dragTab1.SelectedTab.Name))
            {
                tempTabCtrl = dragTab1;
            }
            if (dragTab2.TabCount > 0 && motor_ID == int.Parse(dragTab2.SelectedTab.Name))
            {
                tempTabCtrl = dragTab2;
            }
            return tempTabCtrl;
        }
        /// <summary>
        /// Searches DragTab1 first and then DragTab2, looking through nested children by control
        /// name. If neither contains the name, it shows an error box and returns a new, unattached
        /// DraggableTabControl.
        /// </summary>
        public DraggableTabControl lookupTabControlByControlName(string control_name)
        {
            DraggableTabControl dragTab1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();
            DraggableTabControl dragTab2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();
            DraggableTabControl tempTabCtrl = new DraggableTabControl();
            if (dragTab1.Controls.Find(control_name, true).Count() > 0)
            {
                tempTabCtrl = dragTab1;
            }
            else if (dragTab2.Controls.Find(control_name, true).Count() > 0)
            {
                tempTabCtrl = dragTab2;
            }
            else
            {
                MessageBox.Show("Critical GUI error, the drag tab couldn't be found!");
            }
            return tempTabCtrl;
        }
        public void enterPwmOverride(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Only records the request to enter override mode on the motor object.
            listOfMotors[motor_ID].transmit_pwm_override_start = true;
        }
        public void exitPwmOverride(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            listOfMotors[motor_ID].transmit_pwm_override_stop = true;
            // Besides requesting the stop, this disables the sine timer so sine generation stops
            // along with override mode.
            listOfMotors[motor_ID].override_sine_gen_timer.Enabled = false;
        }
        public void pwmOverrideSetFixed(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Stopping the sine timer first means a fixed setting is not followed by further sine
            // updates.
            listOfMotors[motor_ID].override_sine_gen_timer.Enabled = false;
            listOfMotors[motor_ID].pwm_override_a = (float)((NumericUpDown)Controls.Find("PWMOverridePhaseANumeric" + motor_ID.ToString(), true).First()).Value;
            listOfMotors[motor_ID].pwm_override_b = (float)((NumericUpDown)Controls.Find("PWMOverridePhaseBNumeric" + motor_ID.ToString(), true).First()).Value;
            listOfMotors[motor_ID].pwm_override_c = (float)((NumericUpDown)Controls.Find("PWMOverridePhaseCNumeric" + motor_ID.ToString(), true).First()).Value;
            // The three phase values are stored before the flag is raised, so the request always
            // has its values already set.
            listOfMotors[motor_ID].transmit_pwm_override_fixed_set = true;
        }
        public void autotuneStartButtonHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
        }

        public void logQuantityComboIndexChangeHandler(object sender, EventArgs e)
        {
            //get motor id
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.ComboBox)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // The channel count is the selected index plus one: index 0 means 1 channel and index
            // 3 means 4. With no selection the index is -1, so the count is 0 and all rows are
            // hidden.
            ushort nChannels = (ushort)(((ComboBox)Controls.Find("LogQuantityCombo" + motor_ID.ToString(), true).First()).SelectedIndex + 1);
            //reformat the logging targets, make invisible the extra ones
            for (int chan = 0; chan < nChannels; chan++)
            {
                ((Label)Controls.Find("LogRowLbl_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = true;
                ((ComboBox)Controls.Find("LogTargetCombo_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = true;
                ((Label)Controls.Find("RemoteGainLbl_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = true;
                ((NumericUpDown)Controls.Find("RemoteGainUpDown_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = true;
            }
            // Channels from nChannels+1 up to 12 are hidden. For 4 channels, rows 5 to 12 are
            // hidden. All four controls must exist for every channel 1 to 12, or First throws.
            for (int chan = nChannels; chan < 12; chan++)
            {
                ((Label)Controls.Find("LogRowLbl_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = false;
                ((ComboBox)Controls.Find("LogTargetCombo_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = false;
                ((Label)Controls.Find("RemoteGainLbl_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = false;
                ((NumericUpDown)Controls.Find("RemoteGainUpDown_Channel" + (chan + 1).ToString() + "_" + motor_ID.ToString(), true).First()).Visible = false;
            }
        }
        public void prescalerValueChangeHandler(object sender, EventArgs e)
        {
        }
        public void highspeedSaveAsHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Saving is handled entirely by the motor object's highspeedSaveAs.
            listOfMotors[motor_ID].highspeedSaveAs();
        }
        public void logViewerButtonHandler(object sender, EventArgs e)
        {
            // This viewer is opened without a file path or channel names from any motor.
            LogViewer logViewer = new LogViewer("", "", "", "", "", "", "", "", "", "", "", "", "");
            logViewer.Show();
        }
        
        public void lastLogViewerButtonHandler(object sender, EventArgs e)
        {
            LogViewer logViewer = new LogViewer("", "", "", "", "", "", "", "", "", "", "", "", "");
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // If no save-as path is stored for this motor, the user is told to save a CSV first.
            // The viewer created above is disposed before returning.
            if (listOfMotors[motor_ID].highspeed_saveas_path == "")
            {
                MessageBox.Show("Unknown path. You have to save the log as a CSV first.");
                logViewer.Dispose();
                return;
            }
            // Each of the 12 highspeed_target entries is an index into highspeed_listing, which
            // gives the viewer one channel name per column, in channel order. For example,
            // target[0] = 3 names the first column highspeed_listing[3].
            logViewer = new LogViewer(listOfMotors[motor_ID].highspeed_saveas_path, highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[0]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[1]], highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[2]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[3]], highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[4]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[5]], highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[6]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[7]], highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[8]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[9]], highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[10]],
                highspeed_listing[(int)listOfMotors[motor_ID].highspeed_target[11]]);
            logViewer.Show();
        }

        public void highspeedSetButtonHandler(object sender, EventArgs e)
        {
            //make both buttons active
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            // The Download and Start buttons are enabled only here, after a configuration has been
            // set for this motor.
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            ((System.Windows.Forms.Button)Controls.Find("HighspeedDownloadButton" + motor_ID.ToString(), true).First()).Enabled = true;
            ((System.Windows.Forms.Button)Controls.Find("HighspeedStartButton" + motor_ID.ToString(), true).First()).Enabled = true;

            // Enabling the buttons and raising the config flag happen together, so Start and
            // Download become usable as soon as a configuration is requested.
            listOfMotors[motor_ID].transmit_highspeed_config = true;

        }

        public void highspeedStartButtonHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Only records the request; the capture itself is not started here.
            listOfMotors[motor_ID].transmit_highspeed_start = true;
        }
        public void highspeedDownloadButtonHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Only records the download request on the motor object.
            listOfMotors[motor_ID].transmit_highspeed_download = true;
        }
        public void flashButtonHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Only records the flash request on the motor object.
            listOfMotors[motor_ID].transmit_flash_start = true;
        }
        public void flashEraseButtonhandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // The erase request is recorded only when the user answers Yes; answering No leaves
            // the motor untouched.
            if (MessageBox.Show("Are you sure? This will erase the flashed parameters and after a reboot the drive will be restored to factory configuration! " + Environment.NewLine + Environment.NewLine +
                "Unless you have saved your configuration, you will have to re-configure the drive to a motor and controller. If your drive is equipped with flash data logs, this will not clear those logs."
                , "Erase Flash Parameters", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                listOfMotors[motor_ID].transmit_flash_erase_start = true;
            }
        }
        public void LogListHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            ((ListBox)Controls.Find("LogListBox" + motor_ID.ToString(), true).First()).Items.Clear();
            listOfMotors[motor_ID].transmit_log_download_listing_request = true;
        }
        public void LogDownloadHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            ListBox listBox = (ListBox)Controls.Find("LogListBox" + motor_ID.ToString(), true).First();
            // SelectedIndex is -1 when nothing is selected; the handler stops before parsing any
            // text.
            if (listBox.SelectedIndex == -1)
            {
                MessageBox.Show("No log selected!");
                return;
            }
            ((Button)Controls.Find("LogSaveAsButton" + motor_ID.ToString(), true).First()).Enabled = false;
            // The address is the text after "Addr: " up to the next space. For "Log 1 Addr: 512
            // Size: 40" it is 512. Text without "Addr: " makes the [1] index throw
            // IndexOutOfRangeException.
            int address = int.Parse(listBox.SelectedItem.ToString().Split(new string[] { "Addr: " }, StringSplitOptions.None)[1].Split(' ')[0]);

            //Build the messages
            listOfMotors[motor_ID].log_download_address = (ushort)address;
            listOfMotors[motor_ID].transmit_log_download_request = true;
        }
        public void LogSaveAsHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Saving needs a completed download; the flag is checked before any dialog opens.
            if (!listOfMotors[motor_ID].log_download_data_complete)
            {
                MessageBox.Show("Error: System has not fully downloaded a log. Try downloading first!");
                return;
            }
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV";
            saveFileDialog1.FilterIndex = 0;
            // RestoreDirectory restores the process's current directory after the dialog closes.
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // OpenFile creates or opens the chosen file, and the resulting stream is
                    // handed to FlashLogSaveAs. Only IOException is caught; any other exception
                    // propagates.
                    listOfMotors[motor_ID].FlashLogSaveAs(saveFileDialog1.OpenFile());

                }
                catch (IOException)
                {
                    MessageBox.Show("Could not open the file for writing! Not saved");
                }
            }

        }
        public void LogEraseFlashHandler(object sender, EventArgs e)
        {

            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.Button)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);

            // Unlike the flash parameter erase, this sets the erase flag without asking for
            // confirmation.
            listOfMotors[motor_ID].transmit_log_erase_start = true;
        }
        public void highspeedTriggerTypeChangeHandler(object sender, EventArgs e)
        {
            DraggableTabControl tabCtrl = lookupTabControlByControlName(((System.Windows.Forms.ComboBox)sender).Name);
            int motor_ID = int.Parse(tabCtrl.SelectedTab.Name);
            // Only the exact item "Manual" disables the target and level inputs. Any other item,
            // or no selection (which casts to null), enables them.
            if ((string)((ComboBox)Controls.Find("TriggerTypeCombo" + motor_ID.ToString(), true).First()).SelectedItem == "Manual")
            {
                ((ComboBox)Controls.Find("TriggerTargetCombo" + motor_ID.ToString(), true).First()).Enabled = false;
                ((NumericUpDown)Controls.Find("TriggerLevelUpDown" + motor_ID.ToString(), true).First()).Enabled = false;
            }
            else
            {
                ((ComboBox)Controls.Find("TriggerTargetCombo" + motor_ID.ToString(), true).First()).Enabled = true;
                ((NumericUpDown)Controls.Find("TriggerLevelUpDown" + motor_ID.ToString(), true).First()).Enabled = true;
            }
        }
    }
}
