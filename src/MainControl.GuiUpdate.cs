/*
 * Refreshes the form on timers by copying motor state from the shared listOfMotors into controls,
 * laying out the two tab panes, and feeding a realtime plot. Each pane's selected tab has a Name
 * that is a motor index, so a tab named "3" reads listOfMotors[3] and uses controls whose names
 * end in "3", such as "OVImage3". GUIUpdate_Tick holds list_of_motors_data_lock while it sets
 * polling flags, sizes panes and marks parameter controls yellow when they differ from the
 * device's values. UpdateTelemetryNumbers_Tick fills telemetry labels and status icons without
 * taking a lock, and GraphDataPush_Tick locks listOfMotors itself. The plot's t_div and y_div stay
 * in step with their NumericUpDown boxes both ways: ValueChanged handlers write into the plot, and
 * GraphParameterUpdate_Tick copies the plot's values back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SoldaDex.Properties;
using Utilities.Windows.Forms;

namespace SoldaDex
{
    public partial class MainControl : Form
    {
        // The tick (every 50 ms) and the upload's packets look up each parameter's controls; Mono's Controls.Find walks every
        // control (about 1 ms each), so the found ones are kept.
        private readonly ConcurrentDictionary<string, Control> cached_controls = new ConcurrentDictionary<string, Control>();

        /// <summary>
        /// Returns a one-element array holding the cached control when that entry still qualifies,
        /// and otherwise the full result of a recursive Controls.Find. The array shape matches
        /// Controls.Find, so callers index [0] either way. When nothing matches, an empty array is
        /// returned and nothing is cached, so the next call with that name searches again.
        /// </summary>
        public Control[] lookupCachedControls(string name)
        {
            Control control;
            // A cached entry counts only if it is not disposed and its top-level form is still
            // this one. A control that has been disposed, or taken out of this form's hierarchy
            // (TopLevelControl is then not this form), falls through to a fresh search, and the
            // result of that search replaces the entry.
            if (cached_controls.TryGetValue(name, out control) && !control.IsDisposed && control.TopLevelControl == this)
            {
                // A new array is built on every hit, so a caller can change its copy without
                // touching the cache.
                return new Control[] { control };
            }
            Control[] found = Controls.Find(name, true);
            if (found.Length > 0)
            {
                // Only the first match is kept. Any later controls with the same name are returned
                // by this search but are not seen on cache hits.
                cached_controls[name] = found[0];
            }
            return found;
        }

        /// <summary>
        /// Runs on the UI thread with the motor data lock held for the whole pass. It sets polling
        /// flags, positions both panes and their placeholders, and then, for the selected tab of
        /// each pane, refreshes that motor's parameter highlights, special pages, log list and
        /// progress bars.
        /// </summary>
        private void GUIUpdate_Tick(object sender, EventArgs e)
        {
            lock (list_of_motors_data_lock)
            {
                DataLogTimeLBL.Text = provideTime();

                HashFailCountLBL.Text = hash_fail_count.ToString();

                DraggableTabControl wrapper1 = (DraggableTabControl)lookupControl("DragTab1");
                DraggableTabControl wrapper2 = (DraggableTabControl)lookupControl("DragTab2");

                // Every confirmed motor has all four telemetry polls switched on, and every other
                // motor has them switched off. This is redone on each tick, so a change in
                // motor_confirmed takes effect within one tick.
                for (int i = 0; i < this.listOfMotors.Count; i++)
                {
                    if (this.listOfMotors[i].motor_confirmed == true)
                    {
                        this.listOfMotors[i].transmit_poll_telemetry_1 = true;
                        this.listOfMotors[i].transmit_poll_telemetry_2 = true;
                        this.listOfMotors[i].transmit_poll_telemetry_3 = true;
                        this.listOfMotors[i].transmit_poll_drive_specific_telemetry = true;

                    }
                    else
                    {
                        this.listOfMotors[i].transmit_poll_telemetry_1 = false;
                        this.listOfMotors[i].transmit_poll_telemetry_2 = false;
                        this.listOfMotors[i].transmit_poll_telemetry_3 = false;
                        this.listOfMotors[i].transmit_poll_drive_specific_telemetry = false;
                    }
                }

                // The panes move down 30 px and lose 100 px of height only when the form is
                // narrower than 1700 px and expand_nretract is set. For example, with Height 900
                // this gives height 720 at y 62, and otherwise height 820 at y 32.
                // TabManagementPanel always sits 29 px above the pane's top.
                if (this.Width < 1700 && expand_nretract)
                {
                    wrapper1.Height = this.Height - 180;
                    wrapper1.Location = new Point(wrapper1.Location.X, 62);
                    TabManagementPanel.Location = new Point(TabManagementPanel.Location.X, 33);

                    wrapper2.Height = wrapper1.Height;
                }
                else
                {
                    wrapper1.Height = this.Height - 80;
                    wrapper1.Location = new Point(wrapper1.Location.X, 32);
                    TabManagementPanel.Location = new Point(TabManagementPanel.Location.X, 3);

                    wrapper2.Height = wrapper1.Height;
                }

                // The placeholder backgrounds take the height and top of the pane they stand
                // behind.
                Panel1NullBG.Height = wrapper1.Height;
                Panel1NullBG.Location = new Point(Panel1NullBG.Location.X, wrapper1.Location.Y);

                Panel2NullBG.Height = wrapper2.Height;
                Panel2NullBG.Location = new Point(Panel2NullBG.Location.X, wrapper2.Location.Y);

                // When expanded, the first pane is placed 1139 px in from the right edge and the
                // plot fills the space to its left. For example, Width 1800 gives pane X 661 and
                // plot width 637, with plot height Height-163. When retracted, the pane, its
                // placeholder and TabManagementPanel all shift right by wrapper1.Width+10, and the
                // plot widens by the same amount.
                if (expand_nretract == true)
                {
                    wrapper1.Location = new Point(Width - (1139 + 0), wrapper1.Location.Y);
                    Panel1NullBG.Location = new Point(Width - (1142 + 0), Panel1NullBG.Location.Y);
                    this.TabManagementPanel.Location = new Point(Width - (1142 + 0), this.TabManagementPanel.Location.Y);
                    this.plotPicBox.Size = new Size(this.Width - 1163, this.Height - 163);
                }
                else
                {
                    wrapper1.Location = new Point(Width - 1139 + wrapper1.Width + 10, wrapper1.Location.Y);
                    Panel1NullBG.Location = new Point(Width - 1142 + wrapper1.Width + 10, Panel1NullBG.Location.Y);
                    this.TabManagementPanel.Location = new Point(Width - 1142 + wrapper1.Width + 10, this.TabManagementPanel.Location.Y);
                    this.plotPicBox.Size = new Size(this.Width - 1163 + wrapper1.Width + 10, this.Height - 163);
                }

                // The second pane always follows the first, 15 px to its right and at the same
                // top.
                wrapper2.Location = new Point(wrapper1.Location.X + 15 + wrapper1.Width, wrapper1.Location.Y);


                // Panel2NullBG is placed at a fixed 568 px offset from Panel1NullBG, not relative
                // to wrapper2, so it keeps that gap even if wrapper1's width changes.
                Panel2NullBG.Location = new Point(Panel1NullBG.Location.X + 568, Panel1NullBG.Location.Y);

                GraphControlInterfacePanel.Location = new Point(GraphControlInterfacePanel.Location.X, this.Height - 115);

                // Pass 0 handles wrapper1 and pass 1 handles wrapper2. Each pass works only on
                // that pane's selected tab.
                for (byte tabs = 0; tabs < 2; tabs++)
                {
                    DraggableTabControl tabData;
                    if (tabs == 0)
                    {
                        tabData = wrapper1;
                    }
                    else
                    {
                        tabData = wrapper2;
                    }
                    if (tabData.SelectedTab != null)
                    {
                        string tab_key = tabData.SelectedTab.Name;
                        // The tab's Name must be a decimal motor index. Any other name makes
                        // int.Parse throw, and listOfMotors must have an entry at that index.
                        int motor_idx = int.Parse(tab_key);


                        ((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).Height = tabData.Height - 85;
                        // Everything below reads per-parameter and per-page controls, so it is
                        // skipped until the motor's telemetry_drawn flag is set.
                        if (listOfMotors[motor_idx].telemetry_drawn == true)
                        {
                            if (listOfMotors[motor_idx].is_btle == true)
                            {
                                ((PictureBox)Controls.Find("BTLEImage" + tab_key, true)[0]).Visible = true;
                            }
                            else
                            {
                                ((PictureBox)Controls.Find("BTLEImage" + tab_key, true)[0]).Visible = false;
                            } // only one possible due to the anonymity of each tab, multiple tabs are are working on seperate data

                            // Each parameter in each set takes one of three paths: a dropdown
                            // (listed in parameterChoice), a plain numeric box, or the first
                            // member of a dependent group. Matching controls are found through the
                            // cache, using names built from a prefix, the parameter name, "_" and
                            // the tab key.
                            foreach (string setsKey in this.listOfMotors[motor_idx].parameterSets.Keys)
                            {
                                //the data
                                foreach (string parameter in this.listOfMotors[motor_idx].parameterSets[setsKey])
                                {
                                    // first do the check for drop down, bc the following code won't even work on it
                                    if (listOfMotors[motor_idx].parameterChoice.ContainsKey(parameter))
                                    {
                                        // The ComboBox turns yellow when its index differs from
                                        // the device value after that value is passed through the
                                        // conversion method. A list that is open is left alone.
                                        // This tick only sets yellow and never clears it.
                                        ComboBox selection = (ComboBox)lookupCachedControls("ParamData" + parameter + "_" + tab_key)[0];
                                        if (selection.SelectedIndex != this.convertFromGARRERENValueToDropdownIDXCompensatingForNullStrings(motor_idx, (int)listOfMotors[motor_idx].parameterData[parameter], parameter) && !selection.DroppedDown)
                                        {
                                            selection.BackColor = Color.Yellow;
                                        }
                                    }
                                    else
                                    {
                                        // first, check for dependent parameters
                                        bool is_dependent = false;
                                        // A parameter that matches any name in a dependent entry
                                        // is marked dependent. Only a match on name_a makes it the
                                        // controller. If a parameter is name_a in several entries,
                                        // id ends on the last one, because the loop never breaks.
                                        bool is_fixed_controller = false;
                                        int id = 0;
                                        for (int i = 0; i < listOfMotors[motor_idx].dependent_parameters.Count(); i++)
                                        {
                                            if (parameter == listOfMotors[motor_idx].dependent_parameters[i].name_a ||
                                                parameter == listOfMotors[motor_idx].dependent_parameters[i].name_b ||
                                                parameter == listOfMotors[motor_idx].dependent_parameters[i].name_min ||
                                                parameter == listOfMotors[motor_idx].dependent_parameters[i].name_max)
                                            {
                                                is_dependent = true;
                                                if (parameter == listOfMotors[motor_idx].dependent_parameters[i].name_a)
                                                {
                                                    is_fixed_controller = true; id = i;
                                                }
                                            }
                                        }

                                        // Only parameters that are in no dependent entry get the
                                        // plain NumericUpDown check. Parameters that appear only
                                        // as name_b, name_min or name_max are not highlighted on
                                        // this tick.
                                        if (is_dependent == false && is_fixed_controller == false)
                                        {
                                            NumericUpDown data = (NumericUpDown)lookupCachedControls("ParamData" + parameter + "_" + tab_key)[0];
                                            // A box that has focus is skipped, so a value being
                                            // typed is not compared with the device value.
                                            if (!data.Focused)
                                            {
                                                if (data.Value != (decimal)(listOfMotors[motor_idx].parameterData[parameter]))
                                                {
                                                    data.BackColor = Color.Yellow;
                                                }
                                            }
                                        }
                                        // otherwise, we have a special scenario where a variable is dependent up the value of another variable
                                        // and thus need to take some uniwue action
                                        if (is_fixed_controller == true)
                                        {
                                            // The checkbox and constant box for the group are
                                            // found by the dependent entry's own name, not by
                                            // name_a.
                                            CheckBox data_source = (CheckBox)lookupCachedControls("ParamCheckbox" + listOfMotors[motor_idx].dependent_parameters[id].name + "_" + tab_key)[0];
                                            NumericUpDown data = (NumericUpDown)lookupCachedControls("ParamConstDATA" + listOfMotors[motor_idx].dependent_parameters[id].name + "_" + tab_key)[0];
                                            // With the checkbox cleared, the group is flagged when
                                            // any of the four "ParamDATA" boxes (a, b, min, max)
                                            // differs from its device value. With the checkbox
                                            // set, the group is flagged only when the constant box
                                            // differs from the device value of name_min.
                                            if (!data.Focused)
                                            {

                                                // in here is exposed a special case where a dependent variable can have its equation bypassed
                                                // for debug purposes
                                                if (data_source.Checked == false &&
                                                        (((NumericUpDown)lookupCachedControls("ParamDATA" + listOfMotors[motor_idx].dependent_parameters[id].name_a + "_" + tab_key)[0]).Value != (decimal)(listOfMotors[motor_idx].parameterData[listOfMotors[motor_idx].dependent_parameters[id].name_a]) ||
                                                         ((NumericUpDown)lookupCachedControls("ParamDATA" + listOfMotors[motor_idx].dependent_parameters[id].name_b + "_" + tab_key)[0]).Value != (decimal)(listOfMotors[motor_idx].parameterData[listOfMotors[motor_idx].dependent_parameters[id].name_b]) ||
                                                         ((NumericUpDown)lookupCachedControls("ParamDATA" + listOfMotors[motor_idx].dependent_parameters[id].name_min + "_" + tab_key)[0]).Value != (decimal)(listOfMotors[motor_idx].parameterData[listOfMotors[motor_idx].dependent_parameters[id].name_min]) ||
                                                         ((NumericUpDown)lookupCachedControls("ParamDATA" + listOfMotors[motor_idx].dependent_parameters[id].name_max + "_" + tab_key)[0]).Value != (decimal)(listOfMotors[motor_idx].parameterData[listOfMotors[motor_idx].dependent_parameters[id].name_max]))
                                                    || data_source.Checked == true && ((NumericUpDown)lookupCachedControls("ParamConstDATA" + listOfMotors[motor_idx].dependent_parameters[id].name + "_" + tab_key)[0]).Value != (decimal)(listOfMotors[motor_idx].parameterData[listOfMotors[motor_idx].dependent_parameters[id].name_min]))
                                                {
                                                    // Both the checkbox text and the constant box turn
                                                    // yellow, so the whole group shows as changed.
                                                    data_source.ForeColor = Color.Yellow;
                                                    data.BackColor = Color.Yellow;
                                                }
                                            }
                                        }
                                    }
                                }


                            }

                            // The function generator page is rebuilt only when "Control Mode
                            // Status" differs from the mode it was last set up for. For example,
                            // status 2 with a last mode of 0 calls setupFunctionGenerator(tab_key,
                            // 2) and stores 2, so the next tick sees a match and skips the
                            // rebuild.
                            if (((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).TabPages.ContainsKey("FunctionGenerator" + tab_key))
                            {
                                if (listOfMotors[int.Parse(tab_key)].parameterData.ContainsKey("Control Mode Status"))
                                {
                                    if (listOfMotors[int.Parse(tab_key)].parameterData["Control Mode Status"] != listOfMotors[int.Parse(tab_key)].function_gen_tab_last_configured_for)
                                    {
                                        int mode = (int)listOfMotors[int.Parse(tab_key)].parameterData["Control Mode Status"];
                                        this.setupFunctionGenerator(tab_key, mode);
                                        listOfMotors[int.Parse(tab_key)].function_gen_tab_last_configured_for = mode;
                                    }
                                }
                            }



                            // highspeed stuff now
                            if (((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).TabPages.ContainsKey("HighspeedPage" + tab_key))
                            {
                                // The status value is cast to int and used as an index into
                                // highspeed_telemetry, so it has to fall within that array's
                                // range.
                                if (listOfMotors[int.Parse(tab_key)].parameterData.ContainsKey("Highspeed Status"))
                                {
                                    ((Label)tabData.Controls.Find("LogStatusData" + tab_key, true).First()).Text = highspeed_telemetry[((int)listOfMotors[int.Parse(tab_key)].parameterData["Highspeed Status"])];
                                }
                                if (listOfMotors[int.Parse(tab_key)].parameterData.ContainsKey("Highspeed Memory"))
                                {
                                    ((Label)tabData.Controls.Find("HighspeedSampleStorage" + tab_key, true).First()).Text = listOfMotors[int.Parse(tab_key)].parameterData["Highspeed Memory"].ToString();
                                }
                                ((ProgressBar)tabData.Controls.Find("LogProgress" + tab_key, true).First()).Value = (int)listOfMotors[int.Parse(tab_key)].highspeed_download_progress;

                            }

                            // The configuration panel fills the tab control's height minus 75 px,
                            // and its button row is placed 8 px below the panel's bottom edge.
                            if (((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).TabPages.ContainsKey("ConfigurationPage" + tab_key))
                            {
                                ((Panel)tabData.Controls.Find("ConfigPanel" + tab_key, true).First()).Height = ((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).Height - 75;
                                ((Panel)tabData.Controls.Find("ConfigPanelControls" + tab_key, true).First()).Location = new Point(5, ((Panel)tabData.Controls.Find("ConfigPanel" + tab_key, true).First()).Height + 8);
                            }

                            // The telemetry panel is kept 26 px shorter than the tab control.
                            if (((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).TabPages.ContainsKey("TelemetryPage" + tab_key))
                            {
                                ((Panel)tabData.Controls.Find("TelemetryPanel" + tab_key, true).First()).Height = ((TabControl)tabData.Controls.Find("MotorTab" + tab_key, true).First()).Height - 26;
                            }


                            // Pending log entries are moved into the ListBox oldest first.
                            // Remove(item) drops the first equal element, which is the one just
                            // read at index 0, so the loop ends once the list is empty.
                            while (listOfMotors[int.Parse(tab_key)].log_download_new_items.Count > 0)
                            {
                                string item = listOfMotors[int.Parse(tab_key)].log_download_new_items[0];
                                ((ListBox)tabData.Controls.Find("LogListBox" + tab_key, true).First()).Items.Add(item);
                                listOfMotors[int.Parse(tab_key)].log_download_new_items.Remove(item);
                            }

                            // The log-load bar converts a 16-bit full-scale count to a percent by
                            // integer division: 32768 gives 50 and 65535 gives 99. The block bar
                            // assumes 126 packets per block, so 126 packets of a 2-block log give
                            // 12600/252 = 50. A zero block count shows 0 instead of dividing by
                            // zero.
                            if (tabData.Controls.Find("LogLoadProgressBar" + tab_key, true).Count() > 0)
                            {
                                ((ProgressBar)tabData.Controls.Find("LogLoadProgressBar" + tab_key, true).First()).Value = listOfMotors[int.Parse(tab_key)].log_download_progress_u16_fs * 100 / 65536;

                                // lets get a indvidiable download progres if we are mid-log-download
                                if (listOfMotors[int.Parse(tab_key)].log_download_length_in_blocks == 0)
                                {
                                    ((ProgressBar)tabData.Controls.Find("LogDataDownloadProgressBar" + tab_key, true).First()).Value = 0;
                                }
                                else
                                {
                                    ((ProgressBar)tabData.Controls.Find("LogDataDownloadProgressBar" + tab_key, true).First()).Value = (int)(listOfMotors[int.Parse(tab_key)].log_download_counter_packets * 100u / (listOfMotors[int.Parse(tab_key)].log_download_length_in_blocks * 126u));
                                }
                            }

                            ((Label)tabData.Controls.Find("DriveFirmwareValueLBL" + tab_key, true).First()).Text = listOfMotors[int.Parse(tab_key)].motor_drive_firmware;

                            ((Label)tabData.Controls.Find("DriveModelValueLBL" + tab_key, true).First()).Text = listOfMotors[int.Parse(tab_key)].motor_drive_type;

                        }
                    }
                }


                // Each pane's placeholder background and image are shown only while that pane has
                // no tabs, and they are hidden as soon as it has at least one.
                if (wrapper1.TabCount == 0)
                {
                    this.Panel1NullBG.Visible = true;
                    this.Panel1NullImage.Visible = true;
                }
                else
                {
                    this.Panel1NullBG.Visible = false;
                    this.Panel1NullImage.Visible = false;
                }

                if (wrapper2.TabCount == 0)
                {
                    this.Panel2NullBG.Visible = true;
                    this.Panel2NullImage.Visible = true;
                }
                else
                {
                    this.Panel2NullBG.Visible = false;
                    this.Panel2NullImage.Visible = false;
                }
            }
        }


        /// <summary>
        /// Fills the telemetry labels and the six status indicators for each pane's selected tab,
        /// reading motor data without taking list_of_motors_data_lock.
        /// </summary>
        private void UpdateTelemetryNumbers_Tick(object sender, EventArgs e)
        {
            DraggableTabControl wrapper1 = (DraggableTabControl)lookupControl("DragTab1");
            DraggableTabControl wrapper2 = (DraggableTabControl)lookupControl("DragTab2");

            for (byte tabs = 0; tabs < 2; tabs++)
            {
                DraggableTabControl tabData;
                if (tabs == 0)
                {
                    tabData = wrapper1;
                }
                else
                {
                    tabData = wrapper2;
                }
                if (tabData.SelectedTab != null)
                {
                    string selected = tabData.SelectedTab.Name;
                    // lets check if we don't have any telemetry drawn, and therefore not able to check the rest of the status indicators
                    if (listOfMotors[int.Parse(selected)].telemetry_drawn == true)
                    {
                        // Each chart-set parameter's label is named with the parameter's spaces
                        // removed, then "DATA", then the tab key. A scale of 0 shows the raw
                        // value, and any other scale multiplies the value first. For example, 1234
                        // with scale 0.01 and format "0.00" shows "12.34".
                        foreach (var telem in listOfMotors[int.Parse(selected)].APPchartSetParameters)
                        {
                            for (uint j = 0; j < telem.Value.Count(); j++)
                            {
                                if (listOfMotors[int.Parse(selected)].parameterArray[telem.Value[j]].scale == 0)
                                {
                                    ((Label)lookupControl(telem.Value[j].Replace(" ", "") + "DATA" + selected)).Text = string.Format("{0:" + listOfMotors[int.Parse(selected)].parameterArray[telem.Value[j]].fs + "}", listOfMotors[int.Parse(selected)].parameterData[telem.Value[j]]);
                                }
                                else
                                {
                                    ((Label)lookupControl(telem.Value[j].Replace(" ", "") + "DATA" + selected)).Text = string.Format("{0:" + listOfMotors[int.Parse(selected)].parameterArray[telem.Value[j]].fs + "}", listOfMotors[int.Parse(selected)].parameterData[telem.Value[j]] * listOfMotors[int.Parse(selected)].parameterArray[telem.Value[j]].scale);
                                }
                            }
                        }
                    }


                    // Indicators are coloured only while com_status is 1. Any other status turns
                    // them all gray.
                    if (listOfMotors[int.Parse(selected)].com_status == 1)
                    {

                        // Each enabled indicator starts green, moves to yellow when its yellow
                        // parameter, cast to UInt32, shares a bit with yellow_bitmask, and moves
                        // to red in the same way. Red is tested last, so it wins when both match.
                        // A bitmask of 0 turns that level off. Indicators whose flag is false are
                        // left as they were.
                        if (listOfMotors[int.Parse(selected)].ov_indicator == true)
                        {
                            ((PictureBox)lookupControl("OVImage" + selected)).Image = Resources.State_OVGreen;
                            ((Label)lookupControl("OVText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].ov_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].ov_yellow_parameter]) & listOfMotors[int.Parse(selected)].ov_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("OVImage" + selected)).Image = Resources.State_OVYellow;
                                ((Label)lookupControl("OVText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].ov_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].ov_red_parameter]) & listOfMotors[int.Parse(selected)].ov_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("OVImage" + selected)).Image = Resources.State_OVRed;
                                ((Label)lookupControl("OVText" + selected)).ForeColor = Color.Red;
                            }

                        }
                        // This is the same green, yellow and red sequence for the overcurrent
                        // indicator, using its own parameters and masks.
                        if (listOfMotors[int.Parse(selected)].oc_indicator == true)
                        {
                            ((PictureBox)lookupControl("OCImage" + selected)).Image = Resources.State_OCGreen;
                            ((Label)lookupControl("OCText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].oc_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].oc_yellow_parameter]) & listOfMotors[int.Parse(selected)].oc_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("OCImage" + selected)).Image = Resources.State_OCYellow;
                                ((Label)lookupControl("OCText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].oc_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].oc_red_parameter]) & listOfMotors[int.Parse(selected)].oc_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("OCImage" + selected)).Image = Resources.State_OCRed;
                                ((Label)lookupControl("OCText" + selected)).ForeColor = Color.Red;
                            }
                        }
                        // This is the same sequence for the undervoltage indicator.
                        if (listOfMotors[int.Parse(selected)].uv_indicator == true)
                        {
                            ((PictureBox)lookupControl("UVImage" + selected)).Image = Resources.State_UVGreen;
                            ((Label)lookupControl("UVText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].uv_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].uv_yellow_parameter]) & listOfMotors[int.Parse(selected)].uv_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("UVImage" + selected)).Image = Resources.State_UVYellow;
                                ((Label)lookupControl("UVText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].uv_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].uv_red_parameter]) & listOfMotors[int.Parse(selected)].uv_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("UVImage" + selected)).Image = Resources.State_UVRed;
                                ((Label)lookupControl("UVText" + selected)).ForeColor = Color.Red;
                            }
                        }
                        // This is the same sequence for the EEPROM indicator, which uses the
                        // initial-config images.
                        if (listOfMotors[int.Parse(selected)].eeprom_indicator == true)
                        {
                            ((PictureBox)lookupControl("EEPROMImage" + selected)).Image = Resources.State_InitialConfigGreen;
                            ((Label)lookupControl("EEPROMText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].eeprom_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].eeprom_yellow_parameter]) & listOfMotors[int.Parse(selected)].eeprom_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("EEPROMImage" + selected)).Image = Resources.State_InitialConfigYellow;
                                ((Label)lookupControl("EEPROMText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].eeprom_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].eeprom_red_parameter]) & listOfMotors[int.Parse(selected)].eeprom_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("EEPROMImage" + selected)).Image = Resources.State_InitialConfigRed;
                                ((Label)lookupControl("EEPROMText" + selected)).ForeColor = Color.Red;
                            }
                        }
                        // This is the same sequence for the temperature indicator.
                        if (listOfMotors[int.Parse(selected)].temp_indicator == true)
                        {
                            ((PictureBox)lookupControl("TEMPImage" + selected)).Image = Resources.State_HotGreen; // will switch to yellow and red if needed
                            ((Label)lookupControl("TEMPText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].temp_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].temp_yellow_parameter]) & listOfMotors[int.Parse(selected)].temp_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("TEMPImage" + selected)).Image = Resources.State_HotYellow;
                                ((Label)lookupControl("TEMPText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].temp_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].temp_red_parameter]) & listOfMotors[int.Parse(selected)].temp_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("TEMPImage" + selected)).Image = Resources.State_HotRed;
                                ((Label)lookupControl("TEMPText" + selected)).ForeColor = Color.Red;
                            }
                        }
                        // This is the same sequence for the self-test indicator.
                        if (listOfMotors[int.Parse(selected)].selftest_indicator == true)
                        {
                            ((PictureBox)lookupControl("SelfTestImage" + selected)).Image = Resources.State_SelfTestGreen;
                            ((Label)lookupControl("SelfTestText" + selected)).ForeColor = Color.LightGreen;
                            if (listOfMotors[int.Parse(selected)].selftest_yellow_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].selftest_yellow_parameter]) & listOfMotors[int.Parse(selected)].selftest_yellow_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("SelfTestImage" + selected)).Image = Resources.State_SelfTestYellow;
                                ((Label)lookupControl("SelfTestText" + selected)).ForeColor = Color.Yellow;
                            }
                            if (listOfMotors[int.Parse(selected)].selftest_red_bitmask != 0 && ((UInt32)(listOfMotors[int.Parse(selected)].parameterData[listOfMotors[int.Parse(selected)].selftest_red_parameter]) & listOfMotors[int.Parse(selected)].selftest_red_bitmask) != 0)
                            {
                                ((PictureBox)lookupControl("SelfTestImage" + selected)).Image = Resources.State_SelfTestRed;
                                ((Label)lookupControl("SelfTestText" + selected)).ForeColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        // Any com_status other than 1 resets this motor's indicators by calling
                        // setAllStatusIndicatorsGray.
                        this.setAllStatusIndicatorsGray(int.Parse(selected));
                    }
                }
            }
        }


        /// <summary>
        /// Pushes one sample per plot trace. A trace slot is empty when its graph_motor entry is -1
        /// or its graph_index entry is "". Values are scaled the same way as the telemetry labels,
        /// with a scale of 0 meaning the raw value. The lock is taken on listOfMotors itself, once
        /// for each slot.
        /// </summary>
        private void GraphDataPush_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < this.graph_motor.Length; i++)
            {
                lock (listOfMotors)
                {
                    if (this.graph_motor[i] != -1 && this.graph_index[i] != "")
                    {
                        if (this.listOfMotors[this.graph_motor[i]].parameterArray[this.graph_index[i]].scale == 0)
                        {
                            this.realtime_plot.pushData(i, this.listOfMotors[this.graph_motor[i]].parameterData[this.graph_index[i]]);
                        }
                        else
                        {
                            this.realtime_plot.pushData(i, this.listOfMotors[this.graph_motor[i]].parameterData[this.graph_index[i]] * this.listOfMotors[this.graph_motor[i]].parameterArray[this.graph_index[i]].scale);
                        }
                    }
                }
            }



        }

        /// <summary>
        /// Redraws the plot into plotPicBox. This is separate from GraphDataPush_Tick, so pushing
        /// samples and drawing can run at different rates.
        /// </summary>
        private void GraphDraw_Tick(object sender, EventArgs e)
        {
            this.realtime_plot.updatePlot(plotPicBox);
        }

        /// <summary>
        /// Copies the plot's current time and Y scales into the boxes, so the boxes show changes
        /// made inside realtime_plot. Setting a new Value fires the matching ValueChanged handler,
        /// which writes the same value back.
        /// </summary>
        private void GraphParameterUpdate_Tick(object sender, EventArgs e)
        {
            this.TimeScaleUpDown.Value = (decimal)(this.realtime_plot.t_div);
            this.Trace1YDiv.Value = (decimal)(this.realtime_plot.y_div[0]);
            this.Trace2YDiv.Value = (decimal)(this.realtime_plot.y_div[1]);
            this.Trace3YDiv.Value = (decimal)(this.realtime_plot.y_div[2]);
            this.Trace4YDiv.Value = (decimal)(this.realtime_plot.y_div[3]);
        }

        /// <summary>
        /// The decimal is cast to int and truncated toward zero, so 2.7 becomes a t_div of 2.
        /// </summary>
        private void TimeScaleUpDown_ValueChanged(object sender, EventArgs e)
        {
            this.realtime_plot.t_div = (int)(this.TimeScaleUpDown.Value);
        }

        /// <summary>
        /// Each trace box writes its value as a float into its own y_div slot. Trace1 through
        /// Trace4 map to indices 0 through 3, and the next three handlers follow the same pattern.
        /// </summary>
        private void Trace1YDiv_ValueChanged(object sender, EventArgs e)
        {
            this.realtime_plot.y_div[0] = (float)(this.Trace1YDiv.Value);
        }

        /// <summary>
        /// Trace 2 writes into y_div[1].
        /// </summary>
        private void Trace2YDiv_ValueChanged(object sender, EventArgs e)
        {
            this.realtime_plot.y_div[1] = (float)(this.Trace2YDiv.Value);
        }

        /// <summary>
        /// Trace 3 writes into y_div[2].
        /// </summary>
        private void Trace3YDiv_ValueChanged(object sender, EventArgs e)
        {
            this.realtime_plot.y_div[2] = (float)(this.Trace3YDiv.Value);
        }

        /// <summary>
        /// Trace 4 writes into y_div[3], the last of the four slots that GraphParameterUpdate_Tick
        /// reads back.
        /// </summary>
        private void Trace4YDiv_ValueChanged(object sender, EventArgs e)
        {
            this.realtime_plot.y_div[3] = (float)(this.Trace4YDiv.Value);
        }



    }
}
