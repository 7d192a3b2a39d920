/*
 * Handles, for the main form, each motor's parameter reads and writes, the serial or BTLE
 * connection, telemetry trace assignment and motor-tab context menus. A read or write starts only
 * when both of the motor's background workers are idle. It then colours the config panel's inputs
 * and stores the motor index in a shared field before the worker starts. The set and verify
 * helpers find inputs by the name "ParamDATA" + parameter + "_" + motor, then colour them white or
 * yellow by outcome. Connecting opens UART or BTLE, waits for the hardware to answer, then builds
 * the pages and reads parameters. Disconnecting closes the motor's tool windows and resets its UI
 * under list_of_motors_data_lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;
using SoldaDex.Autotune_Windows;

namespace SoldaDex
{
    public partial class MainControl : Form
    {
        /// <summary>
        /// Starts a parameter read for a motor. Nothing starts while either the download or the
        /// upload worker is busy, so only one transfer runs per motor. Every NumericUpDown and
        /// ComboBox on the selected tab's config panel is painted red first, marking values not yet
        /// read back; setComboboxDuringParameterDownload and setNumericDuringParameterDownload
        /// repaint them white as values arrive.
        /// </summary>
        private void downloadButtonDoWork(int motor)
        {
			if (!(listOfMotors[motor].DownloadParamsBackgroundWorker.IsBusy || listOfMotors[motor].UploadParamsBackgroundWorker.IsBusy))
			{
                // First() throws InvalidOperationException if no panel is named "ConfigPanel" plus
                // the selected tab's name.
                Panel TabConfigPanel = (Panel)this.lookupTabControlByID(motor).Controls.Find("ConfigPanel" + this.lookupTabControlByID(motor).SelectedTab.Name, true).First();

                for (int i = 0; i<TabConfigPanel.Controls.Count; i++)
                {
                    if (TabConfigPanel.Controls[i] is NumericUpDown)
                    { TabConfigPanel.Controls[i].BackColor = Color.Red; }

                    if (TabConfigPanel.Controls[i] is ComboBox)
                    { TabConfigPanel.Controls[i].BackColor = Color.Red; }
                }

                // The index comes from the selected tab's name, not from the motor argument. It is
                // written to the shared field before RunWorkerAsync, so it is in place when the
                // worker starts.
                motor_idx_download_cross_thread = int.Parse(this.lookupTabControlByID(motor).SelectedTab.Name);

                listOfMotors[motor].DownloadParamsBackgroundWorker.RunWorkerAsync();

            }
            else
            {
                MessageBox.Show("A parameter transfer operation is already in progress, wait for it to finish or time out");
            }

        }

		/// <summary>
		/// Pairs a found object with a flag, so callers can tell an empty search result from a
		/// found control.
		/// </summary>
		struct getFirst_t
		{
            public object first_entry;
            public bool has_entry;
        }

        /// <summary>
        /// Returns has_entry false and first_entry null for an empty array; otherwise returns the
        /// first element. Controls.Find returns an empty array when nothing matches, so this lets
        /// callers skip missing controls instead of throwing.
        /// </summary>
        private getFirst_t getFirstEntry(object[] input)
		{
            getFirst_t getFirst;
            getFirst.has_entry = false;
            getFirst.first_entry = null;

            if (input.Count() > 0)
            {
                getFirst.first_entry = input.First();
                getFirst.has_entry = true;
            }

            return getFirst;
        }
        /// <summary>
        /// Enables or disables the motor's transfer buttons, found by name plus motor index; for
        /// motor 2 these are "SendButton2", "DownloadButton2" and "FlashButton2". A button that is
        /// not found is skipped.
        /// </summary>
        public void setDownloadUploadButtonEnabled(int motor, bool enabled_disabled)
		{
            getFirst_t getFirst;

            object[] ret;

            ret = this.lookupTabControlByID(motor).Controls.Find("SendButton" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            { 
                ((Button)getFirst.first_entry).Enabled = enabled_disabled;
            }

            ret = this.lookupTabControlByID(motor).Controls.Find("DownloadButton" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            {
                ((Button)getFirst.first_entry).Enabled = enabled_disabled;
            }

            ret = this.lookupTabControlByID(motor).Controls.Find("FlashButton" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            {
                ((Button)getFirst.first_entry).Enabled = enabled_disabled;
            }
        }

        /// <summary>
        /// Sets the ForeColor of the "ParameterProgress" bar for the motor; does nothing if the bar
        /// is not found.
        /// </summary>
        public void setDownloadUploadProgressBarColor(int motor, Color progress_color)
		{
            getFirst_t getFirst;

            object[] ret;

            ret = this.lookupTabControlByID(motor).Controls.Find("ParameterProgress" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            {
                ((ProgressBar)getFirst.first_entry).ForeColor = progress_color;
            }
        }

        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException for values outside
        /// Minimum..Maximum; nothing here catches it, so it reaches the caller.
        /// </summary>
        public void setDownloadUploadProgressBarValue(int motor, int val)
        {
            getFirst_t getFirst;

            object[] ret;

            ret = this.lookupTabControlByID(motor).Controls.Find("ParameterProgress" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            {
            
                ((ProgressBar)getFirst.first_entry).Value = val;
            }
        }

        /// <summary>
        /// Shows a read-back choice in the motor's combo box. On success the red "not yet read"
        /// colour becomes white. If the assignment throws, a message is shown and the box turns
        /// yellow.
        /// </summary>
        public void setComboboxDuringParameterDownload(int motor, string parameter_name, string selected_item)
        {
            getFirst_t getFirst;

            object[] ret = this.lookupTabControlByID(motor).Controls.Find("ParamDATA" + parameter_name + "_" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);
            
            if (getFirst.has_entry)
            {

                ComboBox getFirstRetCombo = (ComboBox)getFirst.first_entry;

                try
                {
                    getFirstRetCombo.SelectedItem = selected_item;
                    getFirstRetCombo.BackColor = Color.White;
                }
                catch
                {
                    MessageBox.Show("Error! Could not assign value, probably out of range");
                    getFirstRetCombo.BackColor = Color.Yellow;
                }
            }
        }
        /// <summary>
        /// Shows a read-back numeric value through parameter_handler, which receives the motor
        /// index as a string. On success the box turns white and any dependent constant tied to
        /// this parameter is cleared as well. Any exception shows the received value and turns the
        /// box yellow.
        /// </summary>
        public void setNumericDuringParameterDownload(int motor, string parameter_name, decimal val)
        {

            getFirst_t getFirst;

            object[] ret = this.lookupTabControlByID(motor).Controls.Find("ParamDATA" + parameter_name + "_" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);

            if (getFirst.has_entry)
            {
                NumericUpDown getFirstRetCombo = (NumericUpDown)getFirst.first_entry;
                try
                {
                    parameter_handler.updateDisplayedNumericParameter(val, parameter_name, motor.ToString());
                    getFirstRetCombo.BackColor = Color.White;
                    setDependentConstantNumericColorIfApplicable(parameter_name, Color.White, motor);
                }
                catch
                {
                    MessageBox.Show("Error! Could not assign value to parameter '" + parameter_name + "'. Received value " + val.ToString() + " which may be out of range.");
                    getFirstRetCombo.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Checks a written choice against the read-back in parameterData. The raw read-back is
        /// first mapped to a dropdown index by removing null-string entries below it, then compared
        /// with SelectedIndex. Returns false only on a mismatch. A missing control returns true.
        /// </summary>
        public bool verifyComboBox(int motor, string parameter_name)
        {

            getFirst_t getFirst;

            object[] ret = this.lookupTabControlByID(motor).Controls.Find("ParamDATA" + parameter_name + "_" + motor.ToString(), true);
            getFirst = getFirstEntry(ret);



            if (getFirst.has_entry)
            {
                ComboBox getFirstRetCombo = (ComboBox)getFirst.first_entry;

                if (convertFromGARRERENValueToDropdownIDXCompensatingForNullStrings(motor, (int)listOfMotors[motor].parameterData[parameter_name], parameter_name) == getFirstRetCombo.SelectedIndex)
                {
                    getFirstRetCombo.BackColor = Color.White;
                }
                else
                {
                    getFirstRetCombo.BackColor = Color.Yellow;
                    // The message prints the raw read-back, not the mapped index, so the two
                    // numbers can differ even though the comparison used the mapped one.
                    MessageBox.Show("Error in verification of parameter '" + parameter_name + "'! Value may be incorrect, try again. Readback was " + listOfMotors[motor].parameterData[parameter_name].ToString() + " but tried to program " + getFirstRetCombo.SelectedIndex.ToString());
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Checks a written numeric value: the displayed decimal is cast to Single and compared
        /// exactly with the read-back. On a match the box and any dependent constant turn white. On
        /// a mismatch the box turns yellow, a message shows both values and the method returns
        /// false. The comparison runs even if the control is not found.
        /// </summary>
        public bool verifyNumericParameter(int motor, string parameter_name)
        {

            getFirst_t getFirst;
            decimal temp_val = parameter_handler.downloadDisplayedNumericParameter(parameter_name, motor.ToString()).value;

            // Exact equality after the cast, so the read-back must equal the Single nearest the
            // displayed decimal.
            if ((Single)temp_val == listOfMotors[motor].parameterData[parameter_name])
            {

                object[] ret = this.lookupTabControlByID(motor).Controls.Find("ParamDATA" + parameter_name + "_" + motor.ToString(), true);
                getFirst = getFirstEntry(ret);

                if (getFirst.has_entry)
                {
                    NumericUpDown getFirstRetCombo = (NumericUpDown)getFirst.first_entry;
                    getFirstRetCombo.BackColor = Color.White;

                }
                setDependentConstantNumericColorIfApplicable(parameter_name, Color.White, motor);
            }
            else
            {
                object[] ret = this.lookupTabControlByID(motor).Controls.Find("ParamDATA" + parameter_name + "_" + motor.ToString(), true);
                getFirst = getFirstEntry(ret);
                if (getFirst.has_entry)
                {
                    NumericUpDown getFirstRetCombo = (NumericUpDown)getFirst.first_entry;
                    getFirstRetCombo.BackColor = Color.Yellow;
                }
                MessageBox.Show("Error in verification of parameter '" + parameter_name + "'! Value may be incorrect, try again. Readback was " + listOfMotors[motor].parameterData[parameter_name].ToString() + " but tried to program " + temp_val.ToString());
                return false;
            }

            return true;
        }

		/// <summary>
		/// Clears the marking on a dependent constant's numeric box and checkbox.
		/// checkIfParameterIsDependent returns -1 or an index used into the motor's
		/// dependent_parameters list. Only the entry's name_min parameter triggers the reset.
		/// listOfMotors is read through Application.OpenForms[0] cast to MainControl, so that form
		/// must be first in the list.
		/// </summary>
		private void setDependentConstantNumericColorIfApplicable(string parameter_name, Color set_to_color, int motor_idx)
		{
			List<MotorConnection.dependent_parameter> list = ((MainControl)Application.OpenForms[0]).listOfMotors[motor_idx].dependent_parameters;
			int num = parameter_handler.checkIfParameterIsDependent(parameter_name, motor_idx.ToString());
			if (num != -1 && parameter_name == list[num].name_min)
			{
				((NumericUpDown)((MainControl)Application.OpenForms[0]).Controls.Find("ParamConstDATA" + list[num].name + "_" + motor_idx.ToString(), true).First()).BackColor = Color.White;
				((CheckBox)this.Controls.Find("ParamCheckbox" + list[num].name + "_" + motor_idx.ToString(), true)[0]).ForeColor = Color.White;
			}
		}

        /// <summary>
        /// Reads a combo box's SelectedIndex through Invoke, which runs the delegate on the UI
        /// thread and waits, so val is set when it is returned. An index of -1 becomes 4294967295
        /// in the default unchecked context. Exceptions inside the delegate, such as no control
        /// found, reach the caller.
        /// </summary>
        public uint lookupComboSelectedIndex(int motor_id, string param_name)
		{
			uint val = 0;
			this.Invoke((MethodInvoker)delegate
			{
				val = (uint)((ComboBox)this.lookupTabControlByID(motor_id).Controls.Find("ParamDATA" + param_name + "_" + motor_id.ToString(), true).First()).SelectedIndex;
				});
			return val;
		}
		/// <summary>
		/// Same pattern as lookupComboSelectedIndex, returning the selected item's text. If nothing
		/// is selected, SelectedItem is null and ToString throws.
		/// </summary>
		public string lookupComboSelectedString(int motor_id, string param_name)
		{
			string val = "";
			this.Invoke((MethodInvoker)delegate
			{
				val = ((ComboBox)this.lookupTabControlByID(motor_id).Controls.Find("ParamDATA" + param_name + "_" + motor_id.ToString(), true).First()).SelectedItem.ToString();
			});
			return val;
		}
        /// <summary>
        /// Sends parameters for the motor owning the clicked button. It passes three gates in
        /// order: every choice parameter with a combo box has a selection, every rule in ruleArray
        /// holds, and neither worker is busy. Its inputs turn light green while the values are
        /// sent.
        /// </summary>
        public void uploadButtonHandler(object sender, EventArgs e)
		{
            bool validation_error = false;
            // The motor index is the name of the selected tab in the tab control that holds the
            // sender.
            int motor_idx = int.Parse(this.lookupTabControlByControlName(((Button)sender).Name).SelectedTab.Name);

            // Parameters without a matching combo box on the tab are skipped.
            foreach (string parameter_key in listOfMotors[motor_idx].parameterChoice.Keys)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    if(this.lookupTabControlByID(motor_idx).Controls.Find("ParamDATA" + parameter_key + "_" + motor_idx.ToString(), true).Count() > 0)
                        if (((ComboBox)this.lookupTabControlByID(motor_idx).Controls.Find("ParamDATA" + parameter_key + "_" + motor_idx.ToString(), true).First()).SelectedIndex ==-1)
                        {
                            validation_error = true;
                            MessageBox.Show("Error: Parameter '" + parameter_key + "' has no selected value. Aborting send operation.");
                        }
                });
                // Returns at the first parameter with no selection, so only one such message
                // appears.
                if(validation_error)
				{
                    return;
				}
                
            }

            bool rule_failed = false;

			// Every rule is checked, not just the first failing one, so each broken rule shows its
			// own message before the send is refused.
			foreach(KeyValuePair<string, MotorConnection.RuleStructure> keyValuePair in listOfMotors[motor_idx].ruleArray)
            {
                decimal param_a_value = parameter_handler.downloadDisplayedNumericParameter(keyValuePair.Value.param_a, motor_idx.ToString()).value;
                decimal param_b_value = parameter_handler.downloadDisplayedNumericParameter(keyValuePair.Value.param_b, motor_idx.ToString()).value;
                // greater_than_nless_than picks the direction and or_equal_to allows equality. For
                // example, a "greater than" rule with a = 5 and b = 5 fails on 5 <= 5, while the
                // "or equal" form passes.
                if (keyValuePair.Value.greater_than_nless_than)
				{
                    if (keyValuePair.Value.or_equal_to)
                    {
						if (param_a_value < param_b_value)
						{
							MessageBox.Show("Parameter '" + keyValuePair.Value.param_a + "' must be greater than or equal to parameter '" + keyValuePair.Value.param_b + "'. Not sending parameters!");
                            rule_failed = true;
                        }
					}
                    else
					{
						if (param_a_value <= param_b_value)
						{
							MessageBox.Show("Parameter '" + keyValuePair.Value.param_a + "' must be greater than parameter '" + keyValuePair.Value.param_b + "'. Not sending parameters!");
							rule_failed = true;
						}
					}
				}
				else
				{
					if (keyValuePair.Value.or_equal_to)
					{
						if (param_a_value > param_b_value)
						{
							MessageBox.Show("Parameter '" + keyValuePair.Value.param_a + "' must be less than or equal to parameter '" + keyValuePair.Value.param_b + "'. Not sending parameters!");
							rule_failed = true;
						}
					}
					else
					{
						if (param_a_value >= param_b_value)
						{
							MessageBox.Show("Parameter '" + keyValuePair.Value.param_a + "' must be less than parameter '" + keyValuePair.Value.param_b + "'. Not sending parameters!");
							rule_failed = true;
						}
					}
				}
            }
			if (!rule_failed)
			{
                // Raises the first element of transmit_send_param_packet_rel_zero_poll once every
                // rule has passed.
                listOfMotors[motor_idx].transmit_send_param_packet_rel_zero_poll[0] = true;

                if (!(listOfMotors[motor_idx].DownloadParamsBackgroundWorker.IsBusy || listOfMotors[motor_idx].UploadParamsBackgroundWorker.IsBusy))
                {

                    // The panel is found by "ConfigPanel" plus the motor index; First() throws if
                    // it is missing.
                    Panel TabConfigPanel = (Panel)this.lookupTabControlByControlName(((Button)sender).Name).Controls.Find("ConfigPanel" + motor_idx.ToString(), true).First();

                    for (int i = 0; i < TabConfigPanel.Controls.Count; i++)
                    {
                        if (TabConfigPanel.Controls[i] is NumericUpDown)
                        { TabConfigPanel.Controls[i].BackColor = Color.LightGreen; }

                        if (TabConfigPanel.Controls[i] is ComboBox)
                        { TabConfigPanel.Controls[i].BackColor = Color.LightGreen; }
                    }


                    // Set before RunWorkerAsync so the upload worker starts with this motor's
                    // index in place.
                    motor_idx_upload_cross_thread = motor_idx;


                    listOfMotors[motor_idx].UploadParamsBackgroundWorker.RunWorkerAsync();

                }
                else
                {
                    MessageBox.Show("A parameter transfer operation is already in progress, wait for it to finish or time out");
                }

            }

		}


        /// <summary>
        /// Maps a stored choice value to a dropdown index by subtracting one for each choice below
        /// it that equals null_str. Example: choices ["A", null_str, "B", "C"] and value 3 check
        /// indices 2, 1 and 0; one null is found, giving 2, which is C's position once null entries
        /// are left out. Values of zero or less are returned unchanged.
        /// </summary>
        private int convertFromGARRERENValueToDropdownIDXCompensatingForNullStrings(int motor_idx, int garreren_value, string param_name = "")
        {
            if (garreren_value > 0)
            {
                for (uint i = (uint)garreren_value; i > 0; i--)
                {
                    if (listOfMotors[motor_idx].parameterChoice[param_name][(int)i - 1] == listOfMotors[motor_idx].null_str)
                    {
                        garreren_value--;

                    }
                }
            }


            return garreren_value;
        }


		#region Right Click Context Menu Handling

		/*********************
         *      TELEMETRY    *
         *      RIGHT CLICK  *
         *      ASSIGNMENT   *
         *********************/

		private void telemetryRightClickHandle(Object myObject, MouseEventArgs e)
        {
            // Only a right click acts. The label's name is saved for assignTelemetry, and the
            // trace menu opens at the cursor. The motor index is the text after the last "DATA" in
            // the name: "SpeedDATA3" gives 3. int.Parse throws if that suffix is not numeric.
            if (e.Button == MouseButtons.Right)
            {
                telemetry_name = ((Label)myObject).Name;
                Point p = Cursor.Position;
                TraceContext.Show(p);
                trace_set_motor_idx = int.Parse(Regex.Split(((Label)myObject).Name, "DATA").Last());
            }
        }

		/// <summary>
		/// The four trace menu items map to trace slots 0 to 3.
		/// </summary>
		private void trace1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            assignTelemetry(0);
        }

		private void trace2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            assignTelemetry(1);
        }

		private void trace3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            assignTelemetry(2);
        }

		private void trace4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
            assignTelemetry(3);
        }

        /// <summary>
        /// Binds a trace slot to the right-clicked telemetry. The slot's motor is set first, even
        /// if no match follows. Digits and hyphens are stripped from the label name. Each entry of
        /// APPchartSetParameters is stripped of digits, hyphens and spaces, then "DATA" is added.
        /// On a match the slot gets that entry and the scale at the same key and position in
        /// APPchartSetScales. A later match overwrites an earlier one.
        /// </summary>
        private void assignTelemetry(int trace)
        {
            graph_motor[trace] = trace_set_motor_idx;

            // Stripping digits also drops the motor index, so "MotorCurrentDATA1" becomes
            // "MotorCurrentDATA" and can match an entry such as "Motor Current 1".
            string telemetry_name_without_numbers = Regex.Replace(telemetry_name, "[\\d-]", string.Empty);

            byte found = 0;

            foreach (KeyValuePair<string, string[]> data_pair in listOfMotors[trace_set_motor_idx].APPchartSetParameters)
            {
                for(uint i = 0; i< data_pair.Value.Count(); i++)
                {
                    if (Regex.Replace(data_pair.Value[i], "[\\d-]", string.Empty).Replace(" ", "") + "DATA" == telemetry_name_without_numbers)
                    {
                        found = 1;
                        graph_index[trace] = data_pair.Value[i];
                        realtime_plot.y_div[trace] = (float)listOfMotors[trace_set_motor_idx].APPchartSetScales[data_pair.Key][i];
                    }
                    
                }
                
            }

            if(found == 0)
            {
                MessageBox.Show("Error matching this telemetry, please contact the developer");
            }
        }

        #endregion

        #region COM_Port_Maintenance

        /// <summary>
        /// Rebuilds the port dropdown when it is used. Insert(0) puts each item at the top, so
        /// serial ports end up in reverse order and BTLE scan results sit above them.
        /// </summary>
        private void comDropdownHandlerAsync(object myObject, System.EventArgs myEventArgs)
        {
            string[] ports = SerialPort.GetPortNames();

            // Add available ports to the combo box
            ((ComboBox)myObject).Items.Clear();
            for (int i = 0; i < ports.Length; i++)
            {
                ((ComboBox)myObject).Items.Insert(0, ports[i]);
            }


            // BTLE entries read "name   |   RSSIdB". The "dB" suffix is how
            // comConnectButtonHandler tells them from serial port names.
            for (int i = 0; i < scan_results.Count; i++)
            {
               
                ((ComboBox)myObject).Items.Insert(0, scan_results[scan_results.Keys[i]].device.Name.ToString() + "   |   " + scan_results[scan_results.Keys[i]].RSSI.ToString() +  "dB");
            }

        }

        /// <summary>
        /// Toggles the motor's connection. The connect button is disabled for the whole operation
        /// and enabled again at the end, including after the awaited steps.
        /// </summary>
        private async void comConnectButtonHandler(object myObject, System.EventArgs myEventArgs)
        {
            int index = int.Parse(this.lookupTabControlByControlName(((Button)myObject).Name).SelectedTab.Name);

            

            ((Button)this.lookupTabControlByID(index).Controls.Find("comConnectBUTTON" + index.ToString(), true).First()).Enabled = false;

            // A com_status of 0 means no connection, so this click connects; any other value
            // disconnects.
            if (listOfMotors[index].com_status == 0)
            {
                listOfMotors[index] = new MotorConnection(index);// We want to make sure all the members here are reloaded and InitMotorConnection is only part of the Class
                String port_name;
                try
                {
                     // With nothing selected, SelectedItem is null and ToString throws, which
                     // takes the catch path; that path re-enables the button and returns.
                     port_name = ((ComboBox)this.lookupTabControlByControlName(((Button)myObject).Name).Controls.Find("serialPortCOMBO" + index.ToString(), true).First()).SelectedItem.ToString();
                }
                catch
                {
                    ((Button)this.lookupTabControlByID(index).Controls.Find("comConnectBUTTON" + index.ToString(), true).First()).Enabled = true;
                    MessageBox.Show("Could not connect to the selected port");
                    return;
                }
                // Entries ending in "dB" come from the BTLE scan results added by
                // comDropdownHandlerAsync.
                if (port_name.Contains("dB"))
                {
                    listOfMotors[index].motor_connection_mode = MotorConnection.ConnectionMode.BTLE;
                    // The scan result is looked up by the first space-separated token of the
                    // dropdown text.
                    listOfMotors[index].FSS.selected_result = scan_results[port_name.Split(' ')[0]];
                    await listOfMotors[index].FSS.Connect();
                    if (listOfMotors[index].FSS.active)
                    {
                        listOfMotors[index].is_btle = true;
                        // BTLE uses a 200 poll interval and UART uses 50.
                        this.PollAndDrawGUI.Interval = 200;
                    }
                    else
                    {
                        MessageBox.Show("BTLE could not connect!");
                        listOfMotors[index].is_btle = false;
                        this.PollAndDrawGUI.Interval = 50;
                    }
                }
                else
                {
                    listOfMotors[index].motor_connection_mode = MotorConnection.ConnectionMode.UART;

                    listOfMotors[index].port.PortName = port_name; // We want to attempt connection when we click the button
                    try
                    {
                        // Whether Open succeeds or fails, execution goes on below. The
                        // motor_confirmed check then decides whether the link stays up.
                        listOfMotors[index].port.Open(); // Attempt to connect
                        listOfMotors[index].is_btle = false;
                        PollAndDrawGUI.Interval = 50;
                    }
                    catch
                    {
                        MessageBox.Show("COM Port Failing - Try Reconnecting!");
                        listOfMotors[index].is_btle = false;
                        PollAndDrawGUI.Interval = 50;
                    }
                }
                
                
                    // Set to 1 here so a later click on the same button disconnects, even if
                    // confirmation fails and comRunDisconnect resets it to 0.
                    listOfMotors[index].com_status = 1;


                    ((Button)myObject).Text = ("Disconnect / STOP"); // Change the button display after a successful connection
                    ((Button)myObject).BackColor = System.Drawing.Color.Red;

                    listOfMotors[index].initMotorConnection();

                    // These sleeps block the UI thread. After 500 the query-prestring and
                    // hardware-ID flags are raised, then a further 1000 passes before
                    // motor_confirmed is read.
                    Thread.Sleep(500);
                    listOfMotors[index].transmit_q_prestring = true;
                    listOfMotors[index].transmit_poll_hardware_id = true;
                    Thread.Sleep(1000);
                    listOfMotors[index].motor_timeout.Enabled = true;

                    // Once confirmed, the tab, telemetry and config pages are built, then a
                    // parameter read starts immediately.
                    if (listOfMotors[index].motor_confirmed) // After sending a packet we want to check for a response 
                    {


                        setup_motor_tab(index.ToString());
                        this.populateTelemetryPage(index);
                        this.populateConfigPage(index);
                        // The log list is cleared only for UART connections on hardware that
                        // supports flash logging.
                        if (listOfMotors[index].support_flash_logging && !listOfMotors[index].is_btle)
                        {
                            ((ListBox)this.lookupTabControlByControlName(((Button)myObject).Name).Controls.Find("LogListbox" + index.ToString(), true).First()).Items.Clear();
                        }
                        this.downloadButtonDoWork(index);
                    }
                    else
                    {
                        // error_displayed keeps this message from appearing when an error has
                        // already been shown.
                        if (!listOfMotors[index].error_displayed)
                        {
                            MessageBox.Show("Timeout! ESC did not respond with HW ID and Coms rev in time");
                        }
                        await comRunDisconnect(index);

                    }
                
            }
            else
            {
                await comRunDisconnect(index);
            }
            
            ((Button)this.lookupTabControlByID(index).Controls.Find("comConnectBUTTON" + index.ToString(), true).First()).Enabled = true;
        }


        /// <summary>
        /// Tears down a motor's connection. It closes each open tool window whose MotorID matches
        /// the index, closes the serial port, disconnects BTLE if that mode was used, then resets
        /// status and tab UI.
        /// </summary>
        public async Task comRunDisconnect(int index)
        {
            

            

            // Closing a form removes it from OpenForms, shifting the next form into slot i. Each
            // branch therefore steps i back and continues, so the shifted form is checked from the
            // start and none is skipped.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                
                if (Application.OpenForms[i] is Presets)
                {
                    Presets pre_open = (Presets)Application.OpenForms[i];
                    if (pre_open.MotorID == index.ToString())
                    {
                        pre_open.Close();
                        i--;
                        continue;
                    }
                    
                }

                
                if (Application.OpenForms[i] is ConfigureNonConstantParameter)
                {
                    ConfigureNonConstantParameter cons_open = (ConfigureNonConstantParameter)Application.OpenForms[i];
                    if (cons_open.MotorID == index.ToString())
                    {
                        cons_open.Close();
                        i--;
                        continue;
                    }
                }
                

                
                if (Application.OpenForms[i] is ThrottleSetup)
                {
                    ThrottleSetup thr_open = (ThrottleSetup)Application.OpenForms[i];
                    if (thr_open.MotorID == index.ToString())
                    {
                        thr_open.Close();
                        i--;
                        continue;
                    }
                }

                
                if (Application.OpenForms[i] is PolePairMeasurement)
                {
                    PolePairMeasurement pp_open = (PolePairMeasurement)Application.OpenForms[i];
                    if (pp_open.MotorID == index.ToString())
                    {
                        pp_open.Close();
                        i--;
                        continue;
                    }
                }

                
                if (Application.OpenForms[i] is MinDiffFlux)
                {
                    MinDiffFlux mdf_open = (MinDiffFlux)Application.OpenForms[i];
                    if (mdf_open.MotorID == index.ToString())
                    {
                        mdf_open.Close();
                        i--;
                        continue;
                    }
                }
                if (Application.OpenForms[i] is GeneralSetup)
                {
                    GeneralSetup mdf_open = (GeneralSetup)Application.OpenForms[i];
                    if (mdf_open.MotorID == index.ToString())
                    {
                        mdf_open.Close();
                        i--;
                        continue;
                    }
                }

                           
                if (Application.OpenForms[i] is EncoderCal)
                {
                    EncoderCal enc_cal_open = (EncoderCal)Application.OpenForms[i];
                    if (enc_cal_open.MotorID == index.ToString())
                    {
                        enc_cal_open.Close();
                        i--;
                        continue;
                    }
                }

                
                if (Application.OpenForms[i] is CurrentLoopWizard)
                {
                    CurrentLoopWizard clw_open = (CurrentLoopWizard)Application.OpenForms[i];
                    if (clw_open.MotorID == index.ToString())
                    {
                        clw_open.Close();
                        i--;
                        continue;
                    }
                }

                
                if (Application.OpenForms[i] is AutoStartup)
                {
                    AutoStartup as_open = (AutoStartup)Application.OpenForms[i];
                    if (as_open.MotorID == index.ToString())
                    {
                        as_open.Close();
                        i--;
                        continue;
                    }
                }

    
                if (Application.OpenForms[i] is Wheelie)
                {
                    Wheelie aw_open = (Wheelie)Application.OpenForms[i];
                    if (aw_open.MotorID == index.ToString())
                    {
                        aw_open.Close();
                        i--;
                        continue;
                    }
                }


                if (Application.OpenForms[i] is AutoFOC)
                {
                    AutoFOC autofoc_open = (AutoFOC)Application.OpenForms[i];
                    if (autofoc_open.MotorID == index.ToString())
                    {
                        autofoc_open.Close();
                        i--;
                        continue;
                    }
                }


                if (Application.OpenForms[i] is AutoR)
                {
                    AutoR autofoc_open = (AutoR)Application.OpenForms[i];
                    if (autofoc_open.MotorID == index.ToString())
                    {
                        autofoc_open.Close();
                        i--;
                        continue;
                    }
                }


                if (Application.OpenForms[i] is AutoL)
                {
                    AutoL autofoc_open = (AutoL)Application.OpenForms[i];
                    if (autofoc_open.MotorID == index.ToString())
                    {
                        autofoc_open.Close();
                        // Last check in the loop body, so no continue is needed.
                        i--;
                    }
                }
            }

            listOfMotors[index].is_btle = false; // In case it is timing out because of COM switching make sure this changes here

            



            // Exceptions from Close are ignored so the rest of the disconnect still runs.
            if (listOfMotors[index].port.IsOpen)
            {
                try
                {
                    listOfMotors[index].port.Close();
                }
                catch
                {
                }
            }
            // Decided by connection mode, so a BTLE session is disconnected whatever the serial
            // port's state.
            if(listOfMotors[index].motor_connection_mode == MotorConnection.ConnectionMode.BTLE)
            {
                await listOfMotors[index].FSS.DisconnectBTLE();
            }

            // Holding list_of_motors_data_lock keeps these resets from interleaving with other
            // code that takes the same lock.
            lock (list_of_motors_data_lock)
            {

                //***We need to set these fields since we should start off in the
                //   "No Comms" state
                listOfMotors[index].com_status = 0;
                ((Button)this.lookupTabControlByID(index).Controls.Find("comConnectBUTTON" + index.ToString(), true).First()).Text = "Connect";
                ((Button)this.lookupTabControlByID(index).Controls.Find("comConnectBUTTON" + index.ToString(), true).First()).BackColor = System.Drawing.Color.Gray;

                listOfMotors[index].motor_timeout.Enabled = false;
                listOfMotors[index].telemetry_drawn = false;

                // Removes all of the motor's tab pages and shows the connection instructions image
                // in their place.
                this.findMotorTabControlByIndex(index.ToString()).TabPages.Clear();

                ((PictureBox)this.Controls.Find("ConnectionInstructionsImage" + index.ToString(), true).First()).Visible = true;

            }
            this.setAllStatusIndicatorsGray(index);
        }

        #endregion

        /**************
         * TabControl *
         * Close/Rename*
         * ************/

        #region TabRightClickCallbacks

        private void MotorsTab_MouseUp(object sender, MouseEventArgs e)
        {
            // On a right click, GetTabRect finds the tab under the cursor. Its index and tab
            // control are saved for the close and rename items, then the menu is shown. The cast
            // throws if the sender is not a DraggableTabControl.
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < ((TabControl)sender).TabCount; i++)
                {
                    if (((TabControl)sender).GetTabRect(i).Contains(e.Location))
                    {
                        context_tab_index = i;
                        motor_tab_context_tab_control = (Utilities.Windows.Forms.DraggableTabControl)sender;
                        CloseButtonContext.Show(Cursor.Position);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the tab saved by MotorsTab_MouseUp.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            motor_tab_context_tab_control.TabPages.RemoveAt(context_tab_index);
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tab's current text is the default, and whatever the prompt returns becomes the
            // new name.
            string return_code = Prompt.ShowDialog("Enter a new motor name", "Rename", motor_tab_context_tab_control.TabPages[context_tab_index].Text);
            motor_tab_context_tab_control.TabPages[context_tab_index].Text = return_code;
        }

        /// <summary>
        /// start_stop_logging toggles logging. A logging_status of 1 afterwards means logging is
        /// on, so the button offers to stop.
        /// </summary>
        private void StartStopDataLog_Click(object sender, EventArgs e)
        {

            start_stop_logging();

            if (logging_status == 1)
            {
                ((Button)sender).Text = "Stop Data Logging";
            }
            else
            {
                ((Button)sender).Text = "Start Data Logging";
            }

        }

        #endregion
    }
}
