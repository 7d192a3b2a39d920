/*
 * Builds the whole per-motor control surface inside one motor's tab control. Six tab pages are
 * always appended: Welcome, Configuration, Telemetry, Function Generator, Highspeed Logging and
 * PWM Override. A Log Download page follows when the motor's listOfMotors entry reports flash
 * logging support. Every control is named as a fixed prefix followed by the motor index string, so
 * other code can find one motor's controls by name, as this method does itself with Controls.Find
 * for the instructions image. Layout uses absolute pixel coordinates, a few of them derived from
 * the tab control's size at call time. Handlers are attached here, and the method ends by calling
 * setupFunctionGenerator and then resetting the motor's function generator marker.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;


namespace SoldaDex
{
    public partial class MainControl : Form
    {
        /// <summary>
        /// motor_count is the motor's index as a decimal string. It is appended unchanged to every
        /// control name and parsed with Int32.Parse to index listOfMotors, so a non-numeric string
        /// throws FormatException at the first parse. An index the list does not hold also throws
        /// there, after most of the pages have already been built. The motor's tab control, its
        /// ConnectionInstructionsImage control and its listOfMotors entry must all exist before the
        /// call.
        /// </summary>
        void setup_motor_tab(string motor_count)
        {
            // Only used to obtain the two value labels (sample storage and logging status) from
            // SampleTelemetryTXT; their text, name, width, location and visibility are then set
            // explicitly.
            CopyControls copier = new CopyControls();
            // The returned control's TabPages, Width and Height are used below: the new pages are
            // appended to it, and the telemetry, configuration and function generator sizes are
            // computed from its dimensions.
            var motor_control_tabpage = findMotorTabControlByIndex(motor_count);
            // Controls.Find searches all nested children (second argument true) for the name with
            // the index appended, e.g. ConnectionInstructionsImage2 for motor "2". First() throws
            // InvalidOperationException if nothing matches, so the image must exist before this
            // method runs.
            Control control_to_hide = Controls.Find("ConnectionInstructionsImage" + motor_count, true).First();
            control_to_hide.Visible = false;
            // Pages appear in the tab strip in the order they are added here, Welcome first and
            // PWM Override last, with the optional Log Download page after all of them.
            TabPage welcomePage = new TabPage("Welcome");
            // Page names follow the prefix-plus-index pattern, e.g. WelcomePage0 for motor "0";
            // calling ToString on the string returns the same text.
            welcomePage.Name = "WelcomePage" + motor_count.ToString();
            welcomePage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(welcomePage);
            TabPage configPage = new TabPage("Configuration");
            configPage.Name = "ConfigurationPage" + motor_count.ToString();
            configPage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(configPage);
            TabPage telemPage = new TabPage("Telemetry");
            telemPage.Name = "TelemetryPage" + motor_count.ToString();
            telemPage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(telemPage);
            TabPage functionGenPage = new TabPage("Function Generator");
            functionGenPage.Name = "FunctionGenerator" + motor_count.ToString();
            functionGenPage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(functionGenPage);
            TabPage highspeedPage = new TabPage("Highspeed Logging");
            highspeedPage.Name = "HighspeedPage" + motor_count.ToString();
            highspeedPage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(highspeedPage);
            TabPage pwmOverridePage = new TabPage("PWM Override");
            pwmOverridePage.Name = "PWMOverride" + motor_count.ToString();
            pwmOverridePage.BackColor = tab_dark_gray;
            motor_control_tabpage.TabPages.Add(pwmOverridePage);
            // The picture box is placed at (1,1) and sized to the Welcome image, so the image
            // shows at full size without scaling; the resource is read twice, once for Image and
            // once for Size.
            PictureBox welcomePic = new PictureBox();
            welcomePic.Location = new Point(1, 1);
            welcomePic.Name = "WelcomePicture" + motor_count.ToString();
            welcomePic.Image = SoldaDex.Properties.Resources.Welcome;
            welcomePic.Size = SoldaDex.Properties.Resources.Welcome.Size;
            welcomePage.Controls.Add(welcomePic);
            // The telemetry panel's size is computed once from the motor tab control, 7 pixels
            // narrower and 28 shorter (a 600x500 tab control gives 593x472). It does not follow
            // later resizes of the tab control. AutoScroll lets anything placed beyond those
            // bounds be reached by scrolling.
            Panel telemetry_panel = new Panel();
            telemetry_panel.Width = motor_control_tabpage.Width - 7;
            telemetry_panel.Height = motor_control_tabpage.Height - 28;
            telemetry_panel.BackColor = tab_lighter_gray;
            telemetry_panel.AutoScroll = true;
            telemetry_panel.Name = "TelemetryPanel" + motor_count.ToString();
            telemPage.Controls.Add(telemetry_panel);
            // The Highspeed Logging page opens with a channel count selector. The caption starts
            // at x=5 and the combo at x=50, so with a label's default width they overlap, and the
            // BringToFront below keeps the combo drawn over the caption.
            Label logQtyLbl = new Label();
            logQtyLbl.ForeColor = Color.White;
            logQtyLbl.Text = "Quantity of data logs:";
            logQtyLbl.Location = new Point(5, 11);
            highspeedPage.Controls.Add(logQtyLbl);
            // Offers channel counts 1 to 12 as text, matching the 12 rows built in the loop below.
            // The selected text is a count while SelectedIndex is one less, so index 0 means one
            // channel.
            ComboBox logQuantityCombo = new System.Windows.Forms.ComboBox();
            logQuantityCombo.Name = "LogQuantityCombo" + motor_count.ToString();
            logQuantityCombo.Location = new Point(logQtyLbl.Location.X + 45 , 8);
            logQuantityCombo.Items.Add("1");
            logQuantityCombo.Items.Add("2");
            logQuantityCombo.Items.Add("3");
            logQuantityCombo.Items.Add("4");
            logQuantityCombo.Items.Add("5");
            logQuantityCombo.Items.Add("6");
            logQuantityCombo.Items.Add("7");
            logQuantityCombo.Items.Add("8");
            logQuantityCombo.Items.Add("9");
            logQuantityCombo.Items.Add("10");
            logQuantityCombo.Items.Add("11");
            logQuantityCombo.Items.Add("12");
            // SelectedIndex is set before the handlers are attached, so this initial selection
            // raises neither handler during setup. The same order, value first and subscription
            // after, is kept for the other highspeed inputs below.
            logQuantityCombo.SelectedIndex = 0;
            // Both handlers run on each change in attachment order:
            // logQuantityComboIndexChangeHandler first, then highspeedChangeHandler, which most of
            // the other highspeed inputs share.
            logQuantityCombo.SelectedIndexChanged += new System.EventHandler(logQuantityComboIndexChangeHandler);
            logQuantityCombo.SelectedIndexChanged += new System.EventHandler(highspeedChangeHandler);
            highspeedPage.Controls.Add(logQuantityCombo);
            logQuantityCombo.BringToFront();
            
            // Builds 12 channel rows, each with a number label, a target combo, a multiplier
            // caption and a multiplier box. Rows advance 25 pixels: labels sit at 50+25*i and
            // inputs 3 pixels higher at 47+25*i so their text lines up, giving y=325 and y=322 for
            // the last row (i=11). Only row 1 starts visible, matching the quantity combo's
            // default of 1.
            for (int telem_index = 0; telem_index < 12; telem_index++)
            {
                Label highspeedPageRowLabel = new Label();
                highspeedPageRowLabel.ForeColor = Color.White;
                // Shows the one-based channel number, e.g. i=0 gives "1:" and i=11 gives "12:".
                highspeedPageRowLabel.Text = "" + (telem_index + 1).ToString() + ":";
                highspeedPageRowLabel.Location = new Point(15, 50 + 25*telem_index);
                if(telem_index > 0)
                {
                    highspeedPageRowLabel.Visible = false; //Don't show 1:, 2:, 3:... 12: until a lenum is selected.
                }
                // Row names put the channel first and the motor index after an underscore, e.g.
                // LogRowLbl_Channel3_0 for channel 3 of motor 0. The underscore keeps names apart
                // that would otherwise read the same, such as channel 1 of motor 12 (Channel1_12)
                // and channel 11 of motor 2 (Channel11_2).
                highspeedPageRowLabel.Name = "LogRowLbl_Channel" + (telem_index + 1).ToString() + "_" + motor_count.ToString();
                highspeedPage.Controls.Add(highspeedPageRowLabel);
                
                // Each target combo spans x=45 to 290 (245 wide), ending just before the
                // multiplier caption at x=295.
                ComboBox logTargetCombo = new System.Windows.Forms.ComboBox();
                logTargetCombo.Name = "LogTargetCombo_Channel" + (telem_index + 1).ToString() + "_" + motor_count.ToString();
                logTargetCombo.Location = new Point(45, 47 + 25*telem_index);
                // The channel combos and the trigger target combo below are filled from the same
                // highspeed_listing in the same order, so an equal SelectedIndex in any of them
                // names the same entry.
                foreach (string item in highspeed_listing)
                {
                    logTargetCombo.Items.Add(item);
                }
                logTargetCombo.Width = 245;
                // Index 0 is selected so each row starts on the first listing entry.
                // highspeed_listing must therefore hold at least one item, or this assignment
                // throws ArgumentOutOfRangeException.
                logTargetCombo.SelectedIndex = 0;
                if(telem_index > 0)
                {
                    logTargetCombo.Visible = false; //Don't show 1:, 2:, 3:... 12: until a lenum is selected.
                }
                logTargetCombo.SelectedIndexChanged += new System.EventHandler(highspeedChangeHandler);
                highspeedPage.Controls.Add(logTargetCombo);
                logTargetCombo.BringToFront(); //Panels may stack on controls, bringing these to the front is good.
                Label remoteLevelLbl = new Label();
                remoteLevelLbl.ForeColor = Color.White;
                remoteLevelLbl.Text = "Remote Multiplier:";
                if(telem_index > 0)
                {
                    remoteLevelLbl.Visible = false; //Don't show 1:, 2:, 3:... 12: until a lenum is selected.
                }
                remoteLevelLbl.Location = new Point(295, 50 + 25*telem_index);
                remoteLevelLbl.Name = "RemoteGainLbl_Channel" + (telem_index + 1).ToString() + "_" + motor_count.ToString();
                highspeedPage.Controls.Add(remoteLevelLbl);
                
                // Per-channel multiplier, accepting 0 to 1,000,000 with six decimal places and
                // starting at 1. Like the other row inputs, it reports changes to the shared
                // highspeedChangeHandler.
                NumericUpDown remoteGainUD = new NumericUpDown();
                remoteGainUD.DecimalPlaces = 6;
                remoteGainUD.Maximum = new decimal(1000000);
                remoteGainUD.Minimum = new decimal(0);
                if(telem_index > 0)
                {
                    remoteGainUD.Visible = false;
                }
                remoteGainUD.Width = 100;
                // Set one line before the handler is attached, so the starting value of 1 does not
                // raise highspeedChangeHandler during setup.
                remoteGainUD.Value = new decimal(1);
                remoteGainUD.ValueChanged += new System.EventHandler(highspeedChangeHandler);
                remoteGainUD.Name = "RemoteGainUpDown_Channel" + (telem_index + 1).ToString() + "_" + motor_count.ToString();
                // The box sits at x=395, 100 pixels right of its caption at x=295, and 3 pixels
                // higher like the other inputs in the row.
                remoteGainUD.Location = new Point(395, 47 + 25*telem_index);
                highspeedPage.Controls.Add(remoteGainUD);
                remoteLevelLbl.BringToFront(); //Panels may stack on controls, bringing these to the front is good.
            }

            //Adjust these offsets as you see fit...
            int hs_ystart = 100;
            //
            
            //Statistics
            //sample_storage
            Label copyInst_HS_storage = copier.copyLabelInstance(SampleTelemetryTXT);
            // Every lower highspeed control adds hs_ystart (100) to its y, which places it below
            // the channel rows, whose last inputs sit at y=322. This value label sits at y=367 and
            // starts with the text "0" ("" + 0 + "").
            copyInst_HS_storage.Text = "" + 0 + "";
            copyInst_HS_storage.Name = "HighspeedSampleStorage" + motor_count.ToString();
            copyInst_HS_storage.Width = 100;
            copyInst_HS_storage.Location = new Point(175, 267 + hs_ystart);
            copyInst_HS_storage.Visible = true;
            highspeedPage.Controls.Add(copyInst_HS_storage);
            Label copyLabel_HS_storage = new Label();
            // The caption sits 5 pixels lower than its value label (y=372) and spans x=25 to 175,
            // where the value label begins.
            copyLabel_HS_storage.Location = new Point(25, copyInst_HS_storage.Location.Y + 5);
            copyLabel_HS_storage.Text = "Maximum Combined Samples:";
            copyLabel_HS_storage.Name = "HighspeedSampleStorageLbl" + motor_count.ToString();
            copyLabel_HS_storage.Width = 150;
            copyLabel_HS_storage.ForeColor = Color.White;
            highspeedPage.Controls.Add(copyLabel_HS_storage);
            
            //prescaler
            Label copyLabel_HS_prescaler = new Label();
            // Prescaler row: caption at y=400 and box at y=397. The box starts at x=125,
            // immediately after the 100-pixel-wide caption.
            copyLabel_HS_prescaler.Location = new Point(25, 300 + hs_ystart);
            copyLabel_HS_prescaler.Text = "Fastloop Prescaler:";
            copyLabel_HS_prescaler.ForeColor = Color.White;
            copyLabel_HS_prescaler.Name = "HighspeedPrescalerLbl" + motor_count.ToString();
            copyLabel_HS_prescaler.Width = 100;
            highspeedPage.Controls.Add(copyLabel_HS_prescaler);
            NumericUpDown copyInstUD_HS_prescaler = new NumericUpDown();
            copyInstUD_HS_prescaler.Location = new Point(copyLabel_HS_prescaler.Location.X + 100, 297 + hs_ystart);
            // Value 1 is assigned while the default 0 to 100 range is still in force and before
            // either handler is attached. Minimum 1 and Maximum 65535 then bound it, so this box
            // can never hold 0.
            copyInstUD_HS_prescaler.Value = 1;
            copyInstUD_HS_prescaler.Minimum = 1;
            // Two handlers share this ValueChanged event and run in attachment order:
            // highspeedChangeHandler first, then prescalerValueChangeHandler.
            copyInstUD_HS_prescaler.ValueChanged += new System.EventHandler(highspeedChangeHandler);
            copyInstUD_HS_prescaler.Maximum = 65535;
            copyInstUD_HS_prescaler.Name = "HighspeedPrescalerUpDown" + motor_count.ToString();
            copyInstUD_HS_prescaler.ValueChanged += new System.EventHandler(prescalerValueChangeHandler);
            highspeedPage.Controls.Add(copyInstUD_HS_prescaler);
            
            //Config Button
            Button HS_SendConfigButton = new Button();
            // The three action buttons share row y=450: Send Config at x=25 (150 wide), Start at
            // x=175 and Download at x=250.
            HS_SendConfigButton.Location = new Point(25, 350 + hs_ystart);
            HS_SendConfigButton.Text = "Send Config (And Reset)";
            HS_SendConfigButton.Width = 150;
            HS_SendConfigButton.Name = "HighspeedSendConfigButton" + motor_count.ToString();
            HS_SendConfigButton.Click += new System.EventHandler(highspeedSetButtonHandler);
            HS_SendConfigButton.ForeColor = Color.White;
            highspeedPage.Controls.Add(HS_SendConfigButton);
            //Manual Trigger Button
            Button copyInstSend_HS_manual_trig = new Button();
            copyInstSend_HS_manual_trig.Location = new Point(175, 350 + hs_ystart);
            copyInstSend_HS_manual_trig.Text = "Start";
            copyInstSend_HS_manual_trig.Name = "HighspeedStartButton" + motor_count.ToString();
            copyInstSend_HS_manual_trig.Click += new System.EventHandler(highspeedStartButtonHandler);
            copyInstSend_HS_manual_trig.ForeColor = Color.White;
            // Start and Download begin disabled while Send Config is enabled, so sending the
            // configuration is the only highspeed action available at first.
            copyInstSend_HS_manual_trig.Enabled = false;
            highspeedPage.Controls.Add(copyInstSend_HS_manual_trig);
            copyInstSend_HS_manual_trig.Enabled = false;
            //Download
            Button copyInstGet_HS_download = new Button();
            copyInstGet_HS_download.Location = new Point(250, 350 + hs_ystart);
            copyInstGet_HS_download.Text = "Download";
            copyInstGet_HS_download.Name = "HighspeedDownloadButton" + motor_count.ToString();
            copyInstGet_HS_download.Click += new System.EventHandler(highspeedDownloadButtonHandler);
            copyInstGet_HS_download.ForeColor = Color.White;
            copyInstGet_HS_download.Enabled = false;
            copyInstSend_HS_manual_trig.Enabled = false;
            highspeedPage.Controls.Add(copyInstGet_HS_download);
            //Trigger level controls
            
            Label copyLabel_HS_trigger_lvl = new Label();
            // The trigger row is created after the buttons but placed above them: caption at
            // y=425, inputs at y=423. The target combo spans x=100 to 300, the type combo 310 to
            // 370, and the level box 380 to 480. Only the coordinates decide position, not
            // creation order.
            copyLabel_HS_trigger_lvl.ForeColor = Color.White;
            copyLabel_HS_trigger_lvl.Text = "Trigger Setup:";
            copyLabel_HS_trigger_lvl.Location = new Point(25, 325 + hs_ystart);
            highspeedPage.Controls.Add(copyLabel_HS_trigger_lvl);
            // Trigger type choices in index order: 0 is ">", 1 is "<" and 2 is "Manual". Index 0
            // is preselected before the handlers are attached.
            ComboBox copyInstCB_HS_trigger_lvl = new System.Windows.Forms.ComboBox();
            copyInstCB_HS_trigger_lvl.Name = "TriggerType" + motor_count.ToString();
            copyInstCB_HS_trigger_lvl.Location = new Point(310, 323 + hs_ystart);
            copyInstCB_HS_trigger_lvl.Items.Add(">");
            copyInstCB_HS_trigger_lvl.Items.Add("<");
            copyInstCB_HS_trigger_lvl.Items.Add("Manual");
            copyInstCB_HS_trigger_lvl.SelectedIndex = 0;
            // This second assignment replaces the Name set a few lines above, so the combo is
            // found as TriggerTypeCombo plus the motor index, not TriggerType plus the index.
            copyInstCB_HS_trigger_lvl.Name = "TriggerTypeCombo" + motor_count.ToString();
            copyInstCB_HS_trigger_lvl.Width = 60;
            // On each change, highspeedTriggerTypeChangeHandler runs first and
            // highspeedChangeHandler second, following attachment order.
            copyInstCB_HS_trigger_lvl.SelectedIndexChanged += new System.EventHandler(highspeedTriggerTypeChangeHandler);
            copyInstCB_HS_trigger_lvl.SelectedIndexChanged += new System.EventHandler(highspeedChangeHandler);
            highspeedPage.Controls.Add(copyInstCB_HS_trigger_lvl);

            // The trigger level accepts -1,000,000,000 to 1,000,000,000 with six decimal places.
            // Value 0 is set after both limits, and before the handler so setup does not fire it.
            NumericUpDown copyInstUD_HS_trigger_lvl = new NumericUpDown();
            copyInstUD_HS_trigger_lvl.Minimum = new decimal(-1000000000);
            copyInstUD_HS_trigger_lvl.Maximum = new decimal(1000000000);
            copyInstUD_HS_trigger_lvl.Value = 0;
            copyInstUD_HS_trigger_lvl.ValueChanged += new System.EventHandler(highspeedChangeHandler);
            copyInstUD_HS_trigger_lvl.DecimalPlaces = 6;
            copyInstUD_HS_trigger_lvl.Name = "TriggerLevelUpDown" + motor_count.ToString();
            copyInstUD_HS_trigger_lvl.Width = 100;
            copyInstUD_HS_trigger_lvl.Location = new Point(380, 323 + hs_ystart);
            highspeedPage.Controls.Add(copyInstUD_HS_trigger_lvl);
            
            // Filled from the same highspeed_listing as the channel combos, so it likewise needs
            // at least one entry for SelectedIndex = 0 to succeed.
            ComboBox copyInstCB_HS_trigger_target = new System.Windows.Forms.ComboBox();
            copyInstCB_HS_trigger_target.Name = "TriggerTargetCombo" + motor_count.ToString();
            copyInstCB_HS_trigger_target.Location = new Point(100, 323 + hs_ystart);
            foreach (string item in highspeed_listing)
            {
                copyInstCB_HS_trigger_target.Items.Add(item);
            }
            copyInstCB_HS_trigger_target.Width = 200;
            copyInstCB_HS_trigger_target.SelectedIndex = 0;
            copyInstCB_HS_trigger_target.SelectedIndexChanged += new System.EventHandler(highspeedChangeHandler);
            highspeedPage.Controls.Add(copyInstCB_HS_trigger_target);
            // Brought to front so it is drawn over the "Trigger Setup:" caption, which starts at
            // x=25 and, at a label's default width, reaches past x=100 where this combo begins.
            copyInstCB_HS_trigger_target.BringToFront();

            //Status message
            Label copyLabel_HS_status = new Label();
            // As in the storage row, the caption sits 5 pixels below its value: caption at y=485
            // and value at y=480, starting at x=125.
            copyLabel_HS_status.Location = new Point(25, 385 + hs_ystart);
            copyLabel_HS_status.Text = "Logging Status:";
            copyLabel_HS_status.ForeColor = Color.White;
            copyLabel_HS_status.Name = "LogStatusLBL" + motor_count.ToString();
            highspeedPage.Controls.Add(copyLabel_HS_status);
            // Second label from the copier. It starts with "Not Connected" and is 300 pixels wide,
            // leaving room for longer status text.
            Label copyInst_HS_status = copier.copyLabelInstance(SampleTelemetryTXT);
            copyInst_HS_status.Text = "Not Connected";
            copyInst_HS_status.Name = "LogStatusData" + motor_count.ToString();
            copyInst_HS_status.Width = 300;
            copyInst_HS_status.Location = new Point(125, 380 + hs_ystart);
            copyInst_HS_status.Visible = true;
            highspeedPage.Controls.Add(copyInst_HS_status);
            
            //Progress bar
            ProgressBar copyInst_HS_prog = new ProgressBar();
            // The progress bar sits at y=509, spanning x=25 to 425, and starts at 0 of the
            // ProgressBar default range of 0 to 100.
            copyInst_HS_prog.Location = new Point(25, 409 + hs_ystart);
            copyInst_HS_prog.Width = 400;
            copyInst_HS_prog.Name = "LogProgress" + motor_count.ToString();
            copyInst_HS_prog.Value = 0;
            highspeedPage.Controls.Add(copyInst_HS_prog);

            // Bottom row at y=540. Save As CSV is at x=25; Load Log Viewer is at 115, the save
            // button's x plus 90, a 15-pixel gap after a default-width button. Send Last Log to
            // Viewer is at 275, the viewer button's x plus 160, 10 pixels after its 150-pixel
            // width.
            Button copyInstDownload_HS_save = new Button();
            copyInstDownload_HS_save.Location = new Point(25, 440 + hs_ystart);
            copyInstDownload_HS_save.Text = "Save As CSV";
            copyInstDownload_HS_save.ForeColor = Color.White;
            copyInstDownload_HS_save.Name = "SaveHighspeedButton" + motor_count.ToString();
            copyInstDownload_HS_save.Click += new System.EventHandler(highspeedSaveAsHandler);
            highspeedPage.Controls.Add(copyInstDownload_HS_save);
            
            Button copyInstSend_HS_start_python_viewer = new Button();
            copyInstSend_HS_start_python_viewer.Location = new Point(copyInstDownload_HS_save.Location.X + 90, 440 + hs_ystart);
            copyInstSend_HS_start_python_viewer.Text = "Load Log Viewer";
            copyInstSend_HS_start_python_viewer.ForeColor = Color.White;
            copyInstSend_HS_start_python_viewer.Width = 150;
            copyInstSend_HS_start_python_viewer.Name = "LogViewerButton" + motor_count.ToString();
            copyInstSend_HS_start_python_viewer.Click += new System.EventHandler(logViewerButtonHandler);
            highspeedPage.Controls.Add(copyInstSend_HS_start_python_viewer);
            Button copyInstSend_HS_lastlog_python_viewer = new Button();
            copyInstSend_HS_lastlog_python_viewer.Location = new Point(copyInstSend_HS_start_python_viewer.Location.X + 160, 440 + hs_ystart);
            copyInstSend_HS_lastlog_python_viewer.Text = "Send Last Log to Viewer";
            copyInstSend_HS_lastlog_python_viewer.ForeColor = Color.White;
            copyInstSend_HS_lastlog_python_viewer.Width = 200;
            copyInstSend_HS_lastlog_python_viewer.Name = "LastLogViewerButton" + motor_count.ToString();
            copyInstSend_HS_lastlog_python_viewer.Click += new System.EventHandler(lastLogViewerButtonHandler);
            highspeedPage.Controls.Add(copyInstSend_HS_lastlog_python_viewer);
            
            // The configuration area is a scrollable panel 7 pixels narrower and 75 shorter than
            // the tab control, with a 30-pixel button strip placed 8 pixels below its bottom. For
            // a 500-pixel-tall tab control, the panel is 425 tall and the strip sits at y=433.
            Panel configuration_panel_container_scrollable = new Panel();
            configuration_panel_container_scrollable.Width = motor_control_tabpage.Width - 7;
            configuration_panel_container_scrollable.Height = motor_control_tabpage.Height - 75;
            configuration_panel_container_scrollable.BackColor = tab_lighter_gray;
            configuration_panel_container_scrollable.AutoScroll = true;
            configuration_panel_container_scrollable.Name = "ConfigPanel" + motor_count.ToString();
            configPage.Controls.Add(configuration_panel_container_scrollable);
            Panel configuration_panel_container_controls = new Panel();
            configuration_panel_container_controls.Width = motor_control_tabpage.Width - 7;
            configuration_panel_container_controls.Height = 30;
            configuration_panel_container_controls.Location = new Point(5, configuration_panel_container_scrollable.Height + 8);
            configuration_panel_container_controls.Name = "ConfigPanelControls" + motor_count.ToString();
            // Buttons in the strip are chained left to right, each at the previous x plus its
            // width plus 5. With Send at x=5 and the default button width of 75, Download lands at
            // 85, Write to Flash at 165 and Erase Flash at 270, followed by the progress bar at
            // 355 after a 10-pixel gap.
            Button uploadButton = new Button();
            uploadButton.Text = "Send";
            uploadButton.ForeColor = Color.White;
            uploadButton.Name = "SendButton" + motor_count.ToString();
            uploadButton.Location = new Point(5, 0);
            uploadButton.Click += new System.EventHandler(uploadButtonHandler);
            // Send and Write to Flash start disabled, while Download and Erase Flash start
            // enabled.
            uploadButton.Enabled = false;
            configuration_panel_container_controls.Controls.Add(uploadButton);
            Button downloadButton = new Button();
            downloadButton.Text = "Download";
            downloadButton.ForeColor = Color.White;
            downloadButton.Name = "DownloadButton" + motor_count.ToString();
            downloadButton.Click += new System.EventHandler(downloadButtonHandler);
            downloadButton.Location = new Point((uploadButton.Location.X + 5 + uploadButton.Width), uploadButton.Location.Y);
            configuration_panel_container_controls.Controls.Add(downloadButton);
            Button writeFlashButton = new Button();
            writeFlashButton.Text = "Write to Flash";
            writeFlashButton.Width = 100;
            writeFlashButton.ForeColor = Color.White;
            writeFlashButton.Name = "FlashButton" + motor_count.ToString();
            writeFlashButton.Enabled = false;
            writeFlashButton.Location = new Point((downloadButton.Location.X + 5 + downloadButton.Width), downloadButton.Location.Y);
            writeFlashButton.Click += new System.EventHandler(flashButtonHandler);
            configuration_panel_container_controls.Controls.Add(writeFlashButton);
            Button eraseFlashButton = new Button();
            eraseFlashButton.Text = "Erase Flash";
            eraseFlashButton.ForeColor = Color.White;
            eraseFlashButton.Name = "EraseFlashButton" + motor_count.ToString();
            eraseFlashButton.Enabled = true;
            eraseFlashButton.Location = new Point((writeFlashButton.Location.X + 5 + writeFlashButton.Width), downloadButton.Location.Y);
            eraseFlashButton.Click += new System.EventHandler(flashEraseButtonhandler);
            configuration_panel_container_controls.Controls.Add(eraseFlashButton);
            // The last control in the strip: 150 wide, yellow on an (80,80,80) background, on the
            // same row as the flash buttons. MarqueeAnimationSpeed set to 1 only affects the bar
            // while it is in marquee style.
            ModernAndCoolProgressBar parameterProgress = new ModernAndCoolProgressBar();
            parameterProgress.ForeColor = Color.Yellow;
            parameterProgress.BackColor = Color.FromArgb(80, 80, 80);
            parameterProgress.Name = "ParameterProgress" + motor_count.ToString();
            parameterProgress.Location = new Point(eraseFlashButton.Location.X + eraseFlashButton.Width + 10, writeFlashButton.Location.Y);
            parameterProgress.Width = 150;
            parameterProgress.MarqueeAnimationSpeed = 1;
            
            configuration_panel_container_controls.Controls.Add(parameterProgress);
            // The strip is a direct child of the Configuration page, not of the scrollable panel,
            // so it stays fixed while the panel's contents scroll.
            configPage.Controls.Add(configuration_panel_container_controls);
            //Start function generator stuff...
            Label controlVariableLbl = new Label();
            // Caption at the top of the Function Generator page. It is named ControlVariable plus
            // the motor index so it can be looked up later, and its 400-pixel width leaves room
            // beyond the initial text.
            controlVariableLbl.Text = "Control Variable:";
            controlVariableLbl.Width = 400;
            controlVariableLbl.Name = "ControlVariable" + motor_count.ToString();
            controlVariableLbl.ForeColor = Color.White;
            controlVariableLbl.Location = new Point(5, 11);
            functionGenPage.Controls.Add(controlVariableLbl);
            
            // Nested tab control holding the Absolute Control, Square Wave and Arbitrary pages in
            // that order. It starts at y=35 below the caption and is 20 pixels narrower and 70
            // shorter than the motor tab control.
            TabControl functionGenTabControl = new TabControl();
            functionGenTabControl.Name = "FunctionGenTabControl" + motor_count.ToString();
            functionGenTabControl.Location = new Point(5, 35);
            functionGenTabControl.Width = motor_control_tabpage.Width - 20;
            functionGenTabControl.Height = motor_control_tabpage.Height - 70;
            TabPage functionGenAbsolutePg = new TabPage("Absolute Control");
            functionGenAbsolutePg.Name = "FunctionGenTabAbsolute" + motor_count.ToString();
            functionGenAbsolutePg.BackColor = tab_lighter_gray;
            functionGenTabControl.TabPages.Add(functionGenAbsolutePg);
            //Absolute controls
            TrackBar deviceSetpointTrackbar = new TrackBar();
            deviceSetpointTrackbar.Name = "AbsoluteTrackbar" + motor_count.ToString();
            deviceSetpointTrackbar.ValueChanged += new System.EventHandler(absoluteTrackBarHandler);
            deviceSetpointTrackbar.Width = functionGenTabControl.Width - 70;
            deviceSetpointTrackbar.Location = new Point(30, 60);
            functionGenAbsolutePg.Controls.Add(deviceSetpointTrackbar);
            // Both range boxes accept -100000 to 100000 and share adjust_trackbar_range. The right
            // box is placed at the nested tab control's width minus 85, so with its 75-pixel width
            // it ends 10 pixels short of the edge (x=515 to 590 for a width of 600).
            NumericUpDown absoluteRangeMin = new NumericUpDown();
            absoluteRangeMin.Name = "TrackbarLeftAdjust" + motor_count.ToString();
            absoluteRangeMin.Location = new Point(10, deviceSetpointTrackbar.Location.Y - 30);
            absoluteRangeMin.Minimum = new decimal(-100000);
            // Subscribed before Maximum is assigned, but raising Maximum leaves the current value
            // 0 unchanged, so no event fires during setup.
            absoluteRangeMin.ValueChanged += new System.EventHandler(adjust_trackbar_range);
            absoluteRangeMin.Maximum = new decimal(100000);
            absoluteRangeMin.Width = 75;
            functionGenAbsolutePg.Controls.Add(absoluteRangeMin);
            Label absoluteRangeMinLBL = new Label();
            absoluteRangeMinLBL.Text = "Slider Min:";
            absoluteRangeMinLBL.Width = 75;
            absoluteRangeMinLBL.Name = "SliderMin" + motor_count.ToString();
            absoluteRangeMinLBL.ForeColor = Color.White;
            absoluteRangeMinLBL.Location = new Point(10, absoluteRangeMin.Location.Y - 20);
            functionGenAbsolutePg.Controls.Add(absoluteRangeMinLBL);
            NumericUpDown absoluteRangeMax = new NumericUpDown();
            absoluteRangeMax.Name = "TrackbarRightAdjust" + motor_count.ToString();
            absoluteRangeMax.Location = new Point(functionGenTabControl.Width - 85, deviceSetpointTrackbar.Location.Y - 30);
            absoluteRangeMax.Minimum = new decimal(-100000);
            absoluteRangeMax.ValueChanged += new System.EventHandler(adjust_trackbar_range);
            absoluteRangeMax.Maximum = new decimal(100000);
            absoluteRangeMax.Width = 75;
            functionGenAbsolutePg.Controls.Add(absoluteRangeMax);
            Label absoluteRangeMaxLBL = new Label();
            absoluteRangeMaxLBL.Text = "Slider Max:";
            absoluteRangeMaxLBL.Width = 75;
            absoluteRangeMaxLBL.Name = "SliderMax" + motor_count.ToString();
            absoluteRangeMaxLBL.ForeColor = Color.White;
            absoluteRangeMaxLBL.Location = new Point(absoluteRangeMax.Location.X, absoluteRangeMax.Location.Y - 20);
            functionGenAbsolutePg.Controls.Add(absoluteRangeMaxLBL);
            // This setpoint box keeps the NumericUpDown defaults apart from Value, so it accepts 0
            // to 100 in whole numbers. The Set button beside it, at x=135 and 2 pixels higher,
            // carries absoluteSetButtonHandler.
            NumericUpDown absoluteUpDown = new System.Windows.Forms.NumericUpDown();
            absoluteUpDown.Name = "AbsoluteUpDown" + motor_count.ToString();
            absoluteUpDown.Location = new Point(10, deviceSetpointTrackbar.Location.Y + 50);
            absoluteUpDown.Value = 0;
            functionGenAbsolutePg.Controls.Add(absoluteUpDown);
            Button absoluteSetButton = new Button();
            absoluteSetButton.Name = "AbsoluteSetButton" + motor_count.ToString();
            absoluteSetButton.Location = new Point(absoluteUpDown.Location.X + 125, absoluteUpDown.Location.Y - 2);
            absoluteSetButton.Text = "Set";
            absoluteSetButton.Width = 160;
            absoluteSetButton.Click += new System.EventHandler(absoluteSetButtonHandler);
            absoluteSetButton.ForeColor = Color.White;
            functionGenAbsolutePg.Controls.Add(absoluteSetButton);
            // Step button row at y=135: the lower button at x=10 (75 wide), Send 0 Command at x=90
            // (125 wide) and the raise button at x=220, each placed after the previous one plus a
            // 5-pixel gap. The lower and raise buttons share adjustByFixedHandler and differ only
            // in name and text.
            Button absoluteLowerByFixedAmountButton = new Button();
            absoluteLowerByFixedAmountButton.Name = "AbsoluteLowerByFixedAmountButton" + motor_count.ToString();
            absoluteLowerByFixedAmountButton.Location = new Point(10, absoluteUpDown.Location.Y + 25);
            absoluteLowerByFixedAmountButton.Width = 75;
            absoluteLowerByFixedAmountButton.Text = "-1000 RPM";
            absoluteLowerByFixedAmountButton.Click += new System.EventHandler(adjustByFixedHandler);
            absoluteLowerByFixedAmountButton.ForeColor = Color.White;
            functionGenAbsolutePg.Controls.Add(absoluteLowerByFixedAmountButton);
            Button absoluteSetToZeroButton = new Button();
            absoluteSetToZeroButton.Name = "AbsoluteSetToZeroButton" + motor_count.ToString();
            absoluteSetToZeroButton.Location = new Point(absoluteLowerByFixedAmountButton.Location.X + absoluteLowerByFixedAmountButton.Width + 5, absoluteLowerByFixedAmountButton.Location.Y);
            absoluteSetToZeroButton.Width = 125;
            absoluteSetToZeroButton.Text = "Send 0 Command";
            absoluteSetToZeroButton.Click += new System.EventHandler(absoluteSetToZeroButtonHandler);
            absoluteSetToZeroButton.ForeColor = Color.White;
            functionGenAbsolutePg.Controls.Add(absoluteSetToZeroButton);
            Button absoluteRaiseByFixedAmountButton = new Button();
            absoluteRaiseByFixedAmountButton.Name = "AbsoluteRaiseByFixedAmountButton" + motor_count.ToString();
            absoluteRaiseByFixedAmountButton.Location = new Point(absoluteSetToZeroButton.Location.X + absoluteSetToZeroButton.Width + 5, absoluteUpDown.Location.Y + 25);
            absoluteRaiseByFixedAmountButton.Width = 75;
            absoluteRaiseByFixedAmountButton.Text = "+1000 RPM";
            absoluteRaiseByFixedAmountButton.Click += new System.EventHandler(adjustByFixedHandler);
            absoluteRaiseByFixedAmountButton.ForeColor = Color.White;
            functionGenAbsolutePg.Controls.Add(absoluteRaiseByFixedAmountButton);
            // Sits on the range row at (150,30), between the two range boxes, and is wired to
            // setTrackbarRangeAdjustmentToFull.
            Button absoluteRangeSelectSetToFullRangeButton = new Button();
            absoluteRangeSelectSetToFullRangeButton.Name = "AbsoluteRangeSelectSetToFullRangeButton" + motor_count.ToString();
            absoluteRangeSelectSetToFullRangeButton.Location = new Point(150, deviceSetpointTrackbar.Location.Y - 30);
            absoluteRangeSelectSetToFullRangeButton.Text = "Set Slider Limits to Full Range";
            absoluteRangeSelectSetToFullRangeButton.Width = 180;
            absoluteRangeSelectSetToFullRangeButton.Click += new System.EventHandler(setTrackbarRangeAdjustmentToFull);
            absoluteRangeSelectSetToFullRangeButton.ForeColor = Color.White;
            functionGenAbsolutePg.Controls.Add(absoluteRangeSelectSetToFullRangeButton);
            //Square wave controls
            TabPage functionGenSquarePg = new TabPage("Square Wave");
            functionGenSquarePg.Name = "FunctionGenTabSquare" + motor_count.ToString();
            functionGenSquarePg.BackColor = tab_lighter_gray;

            Label frequencySquareLabel = new Label();
            frequencySquareLabel.Text = "Frequency: ";
            frequencySquareLabel.Name = "FunctionGenSquareFrequencyLBL" + motor_count.ToString();
            frequencySquareLabel.Visible = true;
            frequencySquareLabel.ForeColor = Color.White;
            frequencySquareLabel.Location = new Point(10, 15);
            frequencySquareLabel.Width = 63;
            functionGenSquarePg.Controls.Add(frequencySquareLabel);
            // Frequency accepts 0.0001 to 5 with four decimals. Raising Minimum above the default
            // value of 0 also raises the value, so the box starts at 0.0001.
            NumericUpDown frequencySquareNumericUpDown = new NumericUpDown();
            frequencySquareNumericUpDown.Name = "FunctionGenSquareFrequencyNumericUpDown" + motor_count.ToString();
            frequencySquareNumericUpDown.Location = new Point(75, 13);
            frequencySquareNumericUpDown.Maximum = new decimal(5);
            frequencySquareNumericUpDown.Minimum = new decimal(0.0001);
            frequencySquareNumericUpDown.DecimalPlaces = 4;
            functionGenSquarePg.Controls.Add(frequencySquareNumericUpDown);
            Label frequencySquareUnitLabel = new Label();
            frequencySquareUnitLabel.Text = "Hz";
            frequencySquareUnitLabel.Name = "FunctionGenSquareFrequencyUnitLBL" + motor_count.ToString();
            frequencySquareUnitLabel.Visible = true;
            frequencySquareUnitLabel.ForeColor = Color.White;
            frequencySquareUnitLabel.Location = new Point(150, 15);
            frequencySquareUnitLabel.Width = 63;
            functionGenSquarePg.Controls.Add(frequencySquareUnitLabel);

            // Square wave rows advance 30 pixels: captions at y=15, 45, 75 and 105, boxes 2 pixels
            // higher, all boxes at x=75.
            Label level1Label = new Label();
            level1Label.Text = "Level 1:";
            level1Label.Name = "FunctionGenSquareLevel1LBL" + motor_count.ToString();
            level1Label.Visible = true;
            level1Label.ForeColor = Color.White;
            level1Label.Location = new Point(10, 45);
            level1Label.Width = 63;
            functionGenSquarePg.Controls.Add(level1Label);
            // Both levels accept -500000 to 500000 with two decimals and start at 0.
            NumericUpDown level1NumericUpDown = new NumericUpDown();
            level1NumericUpDown.Name = "FunctionGenSquareLevel1NumericUpDown" + motor_count.ToString();
            level1NumericUpDown.Location = new Point(75, 43);
            level1NumericUpDown.Maximum = new decimal(500000);
            level1NumericUpDown.Minimum = new decimal(-500000);
            level1NumericUpDown.DecimalPlaces = 2;
            functionGenSquarePg.Controls.Add(level1NumericUpDown);

            Label level2Label = new Label();
            level2Label.Text = "Level 2:";
            level2Label.Name = "FunctionGenSquareLevel2LBL" + motor_count.ToString();
            level2Label.Visible = true;
            level2Label.ForeColor = Color.White;
            level2Label.Location = new Point(10, 75);
            level2Label.Width = 63;
            functionGenSquarePg.Controls.Add(level2Label);
            NumericUpDown level2NumericUpDown = new NumericUpDown();
            level2NumericUpDown.Name = "FunctionGenSquareLevel2NumericUpDown" + motor_count.ToString();
            level2NumericUpDown.Location = new Point(75, 73);
            level2NumericUpDown.Maximum = new decimal(500000);
            level2NumericUpDown.Minimum = new decimal(-500000);
            level2NumericUpDown.DecimalPlaces = 2;
            functionGenSquarePg.Controls.Add(level2NumericUpDown);

            Label dutySquareLabel = new Label();
            dutySquareLabel.Text = "Duty Cyc:";
            dutySquareLabel.Name = "FunctionGenSquareDutyLBL" + motor_count.ToString();
            dutySquareLabel.Visible = true;
            dutySquareLabel.ForeColor = Color.White;
            dutySquareLabel.Location = new Point(10, 105);
            dutySquareLabel.Width = 63;
            functionGenSquarePg.Controls.Add(dutySquareLabel);
            // Duty accepts 0 to 1 with two decimals and starts at 0. With the default increment of
            // 1, the arrows only move between 0 and 1, so values in between have to be typed.
            NumericUpDown dutySquareNumericUpDown = new NumericUpDown();
            dutySquareNumericUpDown.Name = "FunctionGenSquareDutyNumericUpDown" + motor_count.ToString();
            dutySquareNumericUpDown.Location = new Point(75, 103);
            dutySquareNumericUpDown.Maximum = new decimal(1);
            dutySquareNumericUpDown.Minimum = new decimal(0);
            dutySquareNumericUpDown.DecimalPlaces = 2;
            functionGenSquarePg.Controls.Add(dutySquareNumericUpDown);

            

            // Start and Stop share row y=135 at x=10 and x=100, each 80 wide, with their own
            // handlers.
            Button startSquareButton = new Button();
            startSquareButton.Name = "FunctionGenSquareStartButton" + motor_count.ToString();
            startSquareButton.ForeColor = Color.White;
            startSquareButton.Location = new Point(10, 135);
            startSquareButton.Width = 80;
            startSquareButton.Text = "Start";
            startSquareButton.Click += new System.EventHandler(squareStartButtonHandler);
            functionGenSquarePg.Controls.Add(startSquareButton);

            Button stopSquareButton = new Button();
            stopSquareButton.Name = "FunctionGenSquareStopButton" + motor_count.ToString();
            stopSquareButton.ForeColor = Color.White;
            stopSquareButton.Location = new Point(100, 135);
            stopSquareButton.Width = 80;
            stopSquareButton.Text = "Stop";
            stopSquareButton.Click += new System.EventHandler(squareStopButtonHandler);
            functionGenSquarePg.Controls.Add(stopSquareButton);

            functionGenTabControl.TabPages.Add(functionGenSquarePg);

            // No controls are added to the Arbitrary page in this method; it is the third and last
            // page of the nested tab control.
            TabPage functionGenCustomPg = new TabPage("Arbitrary");
            functionGenCustomPg.Name = "FunctionGenTabArbitrary" + motor_count.ToString();
            functionGenCustomPg.BackColor = tab_lighter_gray;
            
            functionGenTabControl.TabPages.Add(functionGenCustomPg);
            // The nested tab control is placed on the Function Generator page only after all three
            // of its pages are attached.
            functionGenPage.Controls.Add(functionGenTabControl);
            //PWM Override stuff
            Button enter_PWM_override = new Button();
            // The PWM Override page starts with Enter at x=24 and Exit at x=194, both 150 wide on
            // row y=20, each with its own click handler.
            enter_PWM_override.Name = "PWMOverrideButton_Enter" + motor_count.ToString();
            enter_PWM_override.ForeColor = Color.White;
            enter_PWM_override.Location = new Point(24, 20);
            enter_PWM_override.Width = 150;
            enter_PWM_override.Text = "Enter PWM Override";
            enter_PWM_override.Click += new System.EventHandler(enterPwmOverride);
            pwmOverridePage.Controls.Add(enter_PWM_override);

            Button exit_PWM_override = new Button();
            exit_PWM_override.Name = "PWMOverrideButton_Exit" + motor_count.ToString();
            exit_PWM_override.ForeColor = Color.White;
            exit_PWM_override.Location = new Point(194, 20);
            exit_PWM_override.Width = 150;
            exit_PWM_override.Text = "Exit PWM Override";
            exit_PWM_override.Click += new System.EventHandler(exitPwmOverride);
            pwmOverridePage.Controls.Add(exit_PWM_override);

            // Phase rows sit at y=75, 100 and 125. Each has a caption at x=24, a percentage box at
            // x=80 (2 pixels higher) and a "%" sign at x=134.
            Label label_A_phase = new Label();
            label_A_phase.Name = "PWMOverridePhaseALbl" + motor_count.ToString();
            label_A_phase.ForeColor = Color.White;
            label_A_phase.Location = new Point(24, 75);
            label_A_phase.Width = 50;
            label_A_phase.Text = "Phase A:";
            pwmOverridePage.Controls.Add(label_A_phase);

            Label label_B_phase = new Label();
            label_B_phase.Name = "PWMOverridePhaseBLbl" + motor_count.ToString();
            label_B_phase.ForeColor = Color.White;
            label_B_phase.Location = new Point(24, 100);
            label_B_phase.Width = 50;
            label_B_phase.Text = "Phase B:";
            pwmOverridePage.Controls.Add(label_B_phase);

            Label label_C_phase = new Label();
            label_C_phase.Name = "PWMOverridePhaseCLbl" + motor_count.ToString();
            label_C_phase.ForeColor = Color.White;
            label_C_phase.Location = new Point(24, 125);
            label_C_phase.Width = 50;
            label_C_phase.Text = "Phase C:";
            pwmOverridePage.Controls.Add(label_C_phase);

            // Each phase level accepts 0 to 100 with two decimals and starts at 0. Value is set
            // while the default 0 to 100 range applies, so the later Minimum and Maximum leave it
            // unchanged.
            NumericUpDown phaseA_level = new NumericUpDown();
            phaseA_level.Location = new Point(80, 73);
            phaseA_level.DecimalPlaces = 2;
            phaseA_level.Value = 0;
            phaseA_level.Minimum = 0;
            phaseA_level.Maximum = 100;
            phaseA_level.Width = 50;
            phaseA_level.Name = "PWMOverridePhaseANumeric" + motor_count.ToString();
            pwmOverridePage.Controls.Add(phaseA_level);

            NumericUpDown phaseB_level = new NumericUpDown();
            phaseB_level.Location = new Point(80, 98);
            phaseB_level.DecimalPlaces = 2;
            phaseB_level.Value = 0;
            phaseB_level.Minimum = 0;
            phaseB_level.Maximum = 100;
            phaseB_level.Width = 50;
            phaseB_level.Name = "PWMOverridePhaseBNumeric" + motor_count.ToString();
            pwmOverridePage.Controls.Add(phaseB_level);

            NumericUpDown phaseC_level = new NumericUpDown();
            phaseC_level.Location = new Point(80, 123);
            phaseC_level.DecimalPlaces = 2;
            phaseC_level.Value = 0;
            phaseC_level.Minimum = 0;
            phaseC_level.Maximum = 100;
            phaseC_level.Width = 50;
            phaseC_level.Name = "PWMOverridePhaseCNumeric" + motor_count.ToString();
            pwmOverridePage.Controls.Add(phaseC_level);

            Label A_ending_perc = new Label();
            A_ending_perc.Name = "PWMOverridePhaseALbl" + motor_count.ToString();
            A_ending_perc.ForeColor = Color.White;
            A_ending_perc.Location = new Point(134, 75);
            A_ending_perc.Width = 20;
            A_ending_perc.Text = "%";
            pwmOverridePage.Controls.Add(A_ending_perc);

            Label B_ending_perc = new Label();
            B_ending_perc.Name = "PWMOverridePhaseBLbl" + motor_count.ToString();
            B_ending_perc.ForeColor = Color.White;
            B_ending_perc.Location = new Point(134, 100);
            B_ending_perc.Width = 20;
            B_ending_perc.Text = "%";
            pwmOverridePage.Controls.Add(B_ending_perc);

            Label C_ending_perc = new Label();
            C_ending_perc.Name = "PWMOverridePhaseCLbl" + motor_count.ToString();
            C_ending_perc.ForeColor = Color.White;
            C_ending_perc.Location = new Point(134, 125);
            C_ending_perc.Width = 20;
            C_ending_perc.Text = "%";
            pwmOverridePage.Controls.Add(C_ending_perc);

            // Sits at x=175 beside the middle phase row (y=98) and calls pwmOverrideSetFixed.
            Button set_to_fixed = new Button();
            set_to_fixed.Name = "PWMOverrideSetFixed" + motor_count.ToString();
            set_to_fixed.ForeColor = Color.White;
            set_to_fixed.Location = new Point(175, 98);
            set_to_fixed.Width = 200;
            set_to_fixed.Text = "Set to These Fixed Values";
            set_to_fixed.Click += new System.EventHandler(pwmOverrideSetFixed);
            pwmOverridePage.Controls.Add(set_to_fixed);

            // A plain 500-pixel-wide notice at y=170, between the fixed-value rows and the sine
            // settings.
            Label maximum_percent_notice = new Label();
            maximum_percent_notice.Name = "PWMOverrideMaxWarningLbl" + motor_count.ToString();
            maximum_percent_notice.ForeColor = Color.White;
            maximum_percent_notice.Location = new Point(45, 170);
            maximum_percent_notice.Width = 500;
            maximum_percent_notice.Text = "Note: Hardware may enforce a max PWM below 100%";
            pwmOverridePage.Controls.Add(maximum_percent_notice);

            // Sine settings row at y=223: magnitude accepts 0 to 50 and offset 0 to 100, both
            // whole numbers, each followed by a "%" label. Their captions sit 2 pixels lower, at
            // y=225.
            NumericUpDown variable_magnitude = new NumericUpDown();
            variable_magnitude.Location = new Point(140, 223);
            variable_magnitude.Name = "PWMOverrideMagnitude" + motor_count.ToString();
            variable_magnitude.DecimalPlaces = 0;
            variable_magnitude.Value = 0;
            variable_magnitude.Minimum = 0;
            variable_magnitude.Maximum = 50;
            variable_magnitude.Width = 50;
            pwmOverridePage.Controls.Add(variable_magnitude);

            NumericUpDown start_offset = new NumericUpDown();
            start_offset.Location = new Point(350, 223);
            start_offset.Name = "PWMOverrideOffset" + motor_count.ToString();
            start_offset.DecimalPlaces = 0;
            start_offset.Value = 0;
            start_offset.Minimum = 0;
            start_offset.Maximum = 100;
            start_offset.Width = 50;
            pwmOverridePage.Controls.Add(start_offset);

            Label variable_magnitude_lbl = new Label();
            variable_magnitude_lbl.Name = "PWMOverrideMagnitudeLbl" + motor_count.ToString();
            variable_magnitude_lbl.ForeColor = Color.White;
            variable_magnitude_lbl.Location = new Point(45, 225);
            variable_magnitude_lbl.Width = 100;
            variable_magnitude_lbl.Text = "Sine Magnitude";
            pwmOverridePage.Controls.Add(variable_magnitude_lbl);

            Label magnitude_lbl = new Label();
            magnitude_lbl.Name = "PWMOverrideMagPercentLBL" + motor_count.ToString();
            magnitude_lbl.ForeColor = Color.White;
            magnitude_lbl.Location = new Point(200, 225);
            magnitude_lbl.Width = 15;
            magnitude_lbl.Text = "%";
            pwmOverridePage.Controls.Add(magnitude_lbl);

            Label offset_lbl = new Label();
            offset_lbl.Name = "PWMOverrideOffsetLBL" + motor_count.ToString();
            offset_lbl.ForeColor = Color.White;
            offset_lbl.Location = new Point(300, 225);
            offset_lbl.Width = 50;
            offset_lbl.Text = "Offset";
            pwmOverridePage.Controls.Add(offset_lbl);

            Label percent_offset_lbl = new Label();
            percent_offset_lbl.Name = "PWMOverrideOffsetPercentLbl" + motor_count.ToString();
            percent_offset_lbl.ForeColor = Color.White;
            percent_offset_lbl.Location = new Point(410, 225);
            percent_offset_lbl.Width = 15;
            percent_offset_lbl.Text = "%";
            pwmOverridePage.Controls.Add(percent_offset_lbl);

            // Sits at (175,275) below the sine settings row and calls pwmOverrideStartSine.
            Button start_pwm_sine = new Button();
            start_pwm_sine.Name = "PWMOverrideSineStartButton" + motor_count.ToString();
            start_pwm_sine.ForeColor = Color.White;
            start_pwm_sine.Location = new Point(175, 275);
            start_pwm_sine.Width = 200;
            start_pwm_sine.Text = "Start 3-Phase Sine";
            start_pwm_sine.Click += new System.EventHandler(pwmOverrideStartSine);
            pwmOverridePage.Controls.Add(start_pwm_sine);

            //End of function generator stuff.
            
            if (listOfMotors[Int32.Parse(motor_count)].support_flash_logging)
            {
                //Logging data from motor controller
                TabPage logDownloadPage = new TabPage("Log Download");
                // Only created when the motor's support_flash_logging is set. It is appended after
                // PWM Override, so it becomes the last page of the motor tab control.
                logDownloadPage.Name = "LogDownload" + motor_count.ToString();
                logDownloadPage.BackColor = tab_dark_gray;
                motor_control_tabpage.TabPages.Add(logDownloadPage);
                
                // motor_count is parsed again here to read is_btle. The Bluetooth branch adds only
                // a notice label, so none of the log listing, download or erase control names
                // exist for such a motor.
                if (listOfMotors[Int32.Parse(motor_count)].is_btle)
                {
                    Label fyiLabel = new Label();
                    fyiLabel.Name = "LogListboxBluetoothFYILabel" + motor_count.ToString();
                    fyiLabel.ForeColor = Color.White;
                    fyiLabel.Location = new Point(15, 15);
                    fyiLabel.Width = 475;
                    fyiLabel.Text = "Logs cannot be downloaded over Bluetooth. Connect your drive over USB to use logging functions.";
                    logDownloadPage.Controls.Add(fyiLabel);
                }
                else
                {
                    // The USB layout stacks at x=15: list button at y=45, list progress at 80,
                    // notice at 120, list box from 180 to 353, download and save buttons at 370,
                    // download progress at 400, erase notice at 460 and erase button at 520. Most
                    // of these are 490 wide.
                    Button logListButton = new Button();
                    logListButton.Name = "LogListButton" + motor_count.ToString();
                    logListButton.ForeColor = Color.White;
                    logListButton.Location = new Point(15, 45);
                    logListButton.Width = 150;
                    logListButton.Text = "View Available Logs";
                    logListButton.Click += new System.EventHandler(LogListHandler);
                    logDownloadPage.Controls.Add(logListButton);
                    ProgressBar logLoadProgressBar = new ProgressBar();
                    logLoadProgressBar.Name = "LogLoadProgressBar" + motor_count.ToString();
                    logLoadProgressBar.Location = new Point(15, 80);
                    logLoadProgressBar.Width = 490;
                    logDownloadPage.Controls.Add(logLoadProgressBar);
                    Label listFyiLabel = new Label();
                    listFyiLabel.Name = "LogListboxFyiLabel" + motor_count.ToString();
                    listFyiLabel.ForeColor = Color.White;
                    listFyiLabel.Location = new Point(15, 120);
                    listFyiLabel.Width = 490;
                    listFyiLabel.Height = 45;
                    listFyiLabel.Text = "Logs are displayed most recent first. The log currently being produced cannot be downloaded (power cycle first).";
                    logDownloadPage.Controls.Add(listFyiLabel);
                    ListBox logListBox = new System.Windows.Forms.ListBox();
                    logListBox.Name = "LogListbox" + motor_count.ToString();
                    logListBox.Location = new Point(15, 180);
                    logListBox.Width = 490;
                    logListBox.Height = 173;
                    // Courier New is monospaced, so every character in the list takes the same
                    // width and space-padded columns in the entries line up.
                    logListBox.Font = new Font("Courier New", 8.25F, FontStyle.Regular);
                    logDownloadPage.Controls.Add(logListBox);
                    Button logDownloadButton = new Button();
                    logDownloadButton.Name = "LogDownloadButton" + motor_count.ToString();
                    logDownloadButton.ForeColor = Color.White;
                    logDownloadButton.Location = new Point(15, 370);
                    logDownloadButton.Width = 150;
                    logDownloadButton.Text = "Download Selected Log";
                    logDownloadButton.Click += new System.EventHandler(LogDownloadHandler);
                    logDownloadPage.Controls.Add(logDownloadButton);
                    Button logSaveAsButton = new Button();
                    logSaveAsButton.Name = "LogSaveAsButton" + motor_count.ToString();
                    logSaveAsButton.ForeColor = Color.White;
                    logSaveAsButton.Location = new Point(175, 370);
                    // Save As starts disabled, while Download Selected Log and this page's Erase
                    // Flash start enabled.
                    logSaveAsButton.Enabled = false;
                    logSaveAsButton.Width = 100;
                    logSaveAsButton.Text = "Save As";
                    logSaveAsButton.Click += new System.EventHandler(LogSaveAsHandler);
                    logDownloadPage.Controls.Add(logSaveAsButton);
                    ProgressBar logDataDownloadProgressBar = new ProgressBar();
                    logDataDownloadProgressBar.Name = "LogDataDownloadProgressBar" + motor_count.ToString();
                    logDataDownloadProgressBar.Location = new Point(15, 400);
                    logDataDownloadProgressBar.Width = 490;
                    logDownloadPage.Controls.Add(logDataDownloadProgressBar);

                    Label logEraseFlashNote = new Label();
                    logEraseFlashNote.Name = "LogEraseNoteLBL" + motor_count.ToString();
                    logEraseFlashNote.ForeColor = Color.White;
                    logEraseFlashNote.Location = new Point(15, 460);
                    logEraseFlashNote.Width = 490;
                    logEraseFlashNote.Height = 60;
                    logEraseFlashNote.Text = "Erasing flash will permanently wipe the log flash chip. " +
                        "This only clears logs and will not affect the tuning/configuration of the drive. The LED on the drive will flash during this operation. " +
                        "This is only supported by certain firmware versions, if this does not trigger the drive LED to flash try updating your drive firmware first.";
                    logDownloadPage.Controls.Add(logEraseFlashNote);
                    // This button is separate from the Erase Flash button in the Configuration
                    // strip: it is named LogEraseFlash plus the index and calls
                    // LogEraseFlashHandler instead of flashEraseButtonhandler.
                    Button logEraseFlashButton = new Button();
                    logEraseFlashButton.Name = "LogEraseFlash" + motor_count.ToString();
                    logEraseFlashButton.ForeColor = Color.White;
                    logEraseFlashButton.Location = new Point(15, 520);
                    logEraseFlashButton.Enabled = true;
                    logEraseFlashButton.Width = 100;
                    logEraseFlashButton.Text = "Erase Flash";
                    logEraseFlashButton.Click += new System.EventHandler(LogEraseFlashHandler);
                    logDownloadPage.Controls.Add(logEraseFlashButton);
                }
            }
            // setupFunctionGenerator runs only after every page and control above exists,
            // receiving the motor index string and 1.
            setupFunctionGenerator(motor_count.ToString(), 1);
            // Assigned after setupFunctionGenerator returns, so any value that call stored in
            // function_gen_tab_last_configured_for is replaced with -1.0f.
            listOfMotors[Int32.Parse(motor_count)].function_gen_tab_last_configured_for = -1.0f;
        }

        
    }
}
