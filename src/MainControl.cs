/*
 * Builds the main window for a set of motor drives and, on load, prepares its contents. Loading
 * clamps the window to the primary screen's working area, fills the list of high-speed telemetry
 * channel labels and starts a Bluetooth LE advertisement watcher. It then adds two draggable tab
 * panels side by side, initializes data logging and adds one motor tab. Each addMotor call appends
 * a MotorConnection to listOfMotors and builds a TabPage whose child controls are named with a
 * numeric suffix taken from motor_count. setAllStatusIndicatorsGray and findMotorTabControlByIndex
 * later find those controls by rebuilding the names. Order matters: the panel named "DragTab1"
 * must already be in Controls before addMotor runs, because addMotor sizes its inner tab control
 * from that panel and looks it up by name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Utilities.Windows.Forms;

using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Enumeration;
using TaltaVel;

namespace SoldaDex
{
    public partial class MainControl : Form
    {
        private object list_of_motors_data_lock = new object();

        private const bool IM_AN_ENGINEER = false;

        /// <summary>
        /// MainControl_Load joins these three numbers with dots into GuiVersionLBL, giving
        /// "1.1.11".
        /// </summary>
        private const int MAJOR_VERSION = 1;
        private const int MINOR_VERSION = 1;
        private const int PATCH_VERSION = 11;

        /// <summary>
        /// Drive operating-mode codes. Zero is the undefined mode, and each of the other five is a
        /// distinct power of two (1, 2, 4, 8, 16).
        /// </summary>
        private const int CONTROL_MODE_UNDEFINED = 0;
        private const int CONTROL_MODE_TORQUE_WITH_REVERSE = 2;
        private const int CONTROL_MODE_TORQUE_FORWARD_ONLY = 8;
        private const int CONTROL_MODE_TORQUE_WITH_SMART_REVERSAL = 16;
        private const int CONTROL_MODE_SPEED = 1;
        private const int CONTROL_MODE_ANGLE = 4;
        private const string torque_mode_label_txt = "Control Variable: Torque (Amps)";
        private const string speed_mode_label_txt = "Control Variable: Speed (RPM)";
        private const string angle_mode_label_txt = "Control Variable: Angle (Degrees)";
        private const string undefined_mode_label_txt = "Drive in safety state: No control!";
        private const string error_unrecognized_mode = "Drive is in an unrecognized operating mode, please report this bug to Priletor!";
        bool expand_nretract;

        public uint hash_fail_count = 0;

        // General aux variables (i.e., counters, etc.)
        private UInt32 motor_count = 0;

        private ParameterHandling parameter_handler = new ParameterHandling();
        private int motor_idx_download_cross_thread = 0;
        private int motor_idx_upload_cross_thread = 0;
        private string telemetry_name;
        private volatile bool trackbar_set_by_absolute_set = false;

        /// <summary>
        /// Four slots, one per plot trace. The colour loop in MainControl_Load uses
        /// graph_index.Length as its trace count, so resizing this array changes how many
        /// TraceNYDiv controls and trace_pens entries it looks up.
        /// </summary>
        private int[] graph_motor = { -1, -1, -1, -1 };
        private string[] graph_index = { "", "", "", "" };
        private int trace_set_motor_idx = 0;
        private int context_tab_index = 0;

        private RealtimePlot realtime_plot = new RealtimePlot();

        /// <summary>
        /// Four readable state names, held in the order they are listed.
        /// </summary>
        private string[] highspeed_telemetry = { "Idle", "Armed - Awaiting Trigger", "Collecting Data", "Done" };
        /// <summary>
        /// Created with the form, but it only receives events after MainControl_Load subscribes its
        /// handlers and calls Start.
        /// </summary>
        BluetoothLEAdvertisementWatcher watcher = new BluetoothLEAdvertisementWatcher();
        /// <summary>
        /// SortedList keeps its entries ordered by their string key, and adding a key that is
        /// already present throws.
        /// </summary>
        SortedList<string, TaltaVel.TaltaVel.ScanResult> scan_results = new SortedList<string, TaltaVel.TaltaVel.ScanResult>();

        /// <summary>
        /// Filled in MainControl_Load, so each label's position in this list is its channel index.
        /// For example, "IA (Amps)" is index 0.
        /// </summary>
        IList<string> highspeed_listing = new List<string>();

        /// <summary>
        /// Paired values for the public logging_status field.
        /// </summary>
        public const int LOGGING = 1;
        public const int NOT_LOGGING = 0;
        private DateTime start_time;
        private DateTime stop_time;
        public int logging_status;
        private TextWriter logging_stream;

        /// <summary>
        /// One MotorConnection per motor tab, appended by addMotor in the same call that builds the
        /// tab.
        /// </summary>
        public IList<MotorConnection> listOfMotors = new List<MotorConnection>();
        /// <summary>
        /// Background colour given to each new motor TabPage in addMotor.
        /// </summary>
        private Color tab_dark_gray = Color.FromArgb(40, 40, 40);
        private Color tab_lighter_gray = Color.FromArgb(56, 56, 56);
        private int y_step_size = 30;
        private int x_step_size = 120;
        private uint x_column_1 = 10u;
        private uint x_column_2 = 265u;
        /// <summary>
        /// Top-left position of the inner per-motor TabControl inside its TabPage. The connection
        /// instructions image is placed relative to it.
        /// </summary>
        private Point motor_tab_offset = new Point(5, 55);
        private DraggableTabControl motor_tab_context_tab_control = new DraggableTabControl();
        private System.Windows.Forms.Timer tick_time = new System.Windows.Forms.Timer();

        private IContainer components;
        private Button AddMotorButton;
        private ContextMenuStrip CloseButtonContext;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private Label SampleTelemetryTXT;
        private Label SampleTelemetryName;
        private Label SampleTelemetryUnits;
        private Button StartStopDataLog;
        private Label DataLogTimeLBL;
        private System.Windows.Forms.Timer PollAndDrawGUI;
        private ContextMenuStrip TraceContext;
        private ToolStripMenuItem trace1ToolStripMenuItem;
        private ToolStripMenuItem trace2ToolStripMenuItem;
        private ToolStripMenuItem trace3ToolStripMenuItem;
        private ToolStripMenuItem trace4ToolStripMenuItem;
        private System.Windows.Forms.Timer GraphDataPush;
        private System.Windows.Forms.Timer GraphDraw;
        private NumericUpDown Trace1YDiv;
        private Label label1;
        private NumericUpDown Trace2YDiv;
        private NumericUpDown Trace3YDiv;
        private NumericUpDown Trace4YDiv;
        private Label label2;
        private NumericUpDown TimeScaleUpDown;
        private Label label3;
        private System.Windows.Forms.Timer GraphParameterUpdate;
        private Button ExpandRetractSecondMotorButton;
        private PictureBox Panel2NullImage;
        private Panel Panel2NullBG;
        private PictureBox Panel1NullImage;
        private Panel Panel1NullBG;
        private Panel GraphControlInterfacePanel;
        private Panel TabManagementPanel;
        private Button startTesterButton;
        private Label label4;
        public Label HashFailCountLBL;
        public PictureBox plotPicBox;
        private System.Windows.Forms.Timer UpdateTelemetryNumbers;
        private ComboBox TelemetryUpdateCombo;
        private Label label5;
        public Label SFML_fail_LBL;
        public Label GuiVersionLBL;
        private Label GUIVersionTitleLBL;
        private Button WWButton;

        public MainControl()
        {
            InitializeComponent();
        }

        #region InitPopulateOption

        void onAdvertisementWatcherStopped(BluetoothLEAdvertisementWatcher watcher, BluetoothLEAdvertisementWatcherStoppedEventArgs eventArgs)
        {
        }

        /// <summary>
        /// Work runs in a set order: size clamp, version label, telemetry labels, Bluetooth
        /// watcher, the two panels, logging, the first motor tab, then trace colours. addMotor must
        /// come after the panels are added to Controls, and the colour loop needs the designer's
        /// TraceNYDiv controls.
        /// </summary>
        private void MainControl_Load(object sender, EventArgs e)
        {
            // Each dimension is clamped on its own. For example, a 1400-wide window on a 1366-wide
            // working area becomes 1366 wide and keeps its height.
            if (this.Size.Width > Screen.PrimaryScreen.WorkingArea.Width)
            {
                this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, this.Size.Height);
            }
            if (this.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                this.Size = new Size(this.Size.Width, Screen.PrimaryScreen.WorkingArea.Height);
            }
            #region AddStartupTabs
            startTesterButton.Visible = false;

            // Builds the string "1.1.11" from the three version constants.
            GuiVersionLBL.Text = MAJOR_VERSION.ToString() + "." + MINOR_VERSION.ToString() + "." + PATCH_VERSION.ToString();
            // Adds 36 entries in total, the last being an empty string. Inserting or reordering
            // entries shifts the index of every entry after it.
            highspeed_listing.Add("IA (Amps)");
            highspeed_listing.Add("IB (Amps)");
            highspeed_listing.Add("IC (Amps)");
            highspeed_listing.Add("Flux A (Wb)");
            highspeed_listing.Add("Flux B (Wb)");
            highspeed_listing.Add("Flux C (Wb)");
            highspeed_listing.Add("DCV (Volts)");
            highspeed_listing.Add("Speed Measured (RPM)");
            highspeed_listing.Add("Speed Command (raw)");
            highspeed_listing.Add("Speed Command (slew limit)");
            highspeed_listing.Add("Slowloop State");
            highspeed_listing.Add("Q Current Measured (A)");               // Tq
            highspeed_listing.Add("Q Current Command (A)");                // Tq_cmd
            highspeed_listing.Add("D Current Measured (A)");               // Ds
            highspeed_listing.Add("D Current Command (A)");                // Ds_cmd
            highspeed_listing.Add("eidx Angle, Sensorless derived (16-bit)");             // eidx
            highspeed_listing.Add("eidx Angle, Sensored derived (16-bit)");             // Hidx
            highspeed_listing.Add("vidx Angle (8-bit)");             // vidx
            highspeed_listing.Add("Fastloop Speed, Sensorless derived (16-bit/FL)");          // ShE
            highspeed_listing.Add("Fastloop Speed, Sensored derived (16-bit/FL)");          // ShP
            highspeed_listing.Add("Sensored Sensorless Dither Factor");       // dith
            highspeed_listing.Add("PWM Magnitude (Bits PWM)");            // PWMMAG
            highspeed_listing.Add("PWMA Output");               // PWMA_out
            highspeed_listing.Add("PWMB Output");               // PWMB_out
            highspeed_listing.Add("PWMC Output");               // PWMC_out
            highspeed_listing.Add("D-Axis Integrator Output");           // I_Dset
            highspeed_listing.Add("Q-Axis Integrator Output");           // I_Tset
            highspeed_listing.Add("Phase A (FOC) Voltage");             // PhA
            highspeed_listing.Add("Phase B (FOC) Voltage");             // PhB
            highspeed_listing.Add("Phase C (FOC) Voltage");             // PhC
            highspeed_listing.Add("Phase Offset EIDX to VIDX");         // Manghid
            highspeed_listing.Add("Voltage Magnitude (signed)");             // VMAG
            highspeed_listing.Add("Digital Hall State");             // Hstat
            highspeed_listing.Add("Fault State");             //  drv_faults 
            highspeed_listing.Add("Sensored Shaft Angle (16-bit)");
            highspeed_listing.Add("");
            // Sets a two-second out-of-range timeout on the watcher's signal strength filter.
            watcher.SignalStrengthFilter.OutOfRangeTimeout = TimeSpan.FromMilliseconds(2000);
            // The handlers are attached before Start, so the first advertisements received are not
            // missed.
            watcher.Received += Watcher_Received;
            watcher.Stopped += onAdvertisementWatcherStopped;
            watcher.Start();

            // These two panels are created in code rather than by the designer. Later code finds
            // them only through the names set below.
            var motorsDragTab1 = new DraggableTabControl();
            var motorsDragTab2 = new DraggableTabControl();

            motorsDragTab1.Name = "DragTab1";
            motorsDragTab2.Name = "DragTab2";

            // Both panels share one mouse-up handler, which has to use the sender to tell them
            // apart.
            motorsDragTab1.MouseUp += MotorsTab_MouseUp;
            motorsDragTab2.MouseUp += MotorsTab_MouseUp;

            #endregion

            #region AddStartupMotors

            motorsDragTab1.Width = 550;
            motorsDragTab2.Width = 550;

            motorsDragTab1.Height = 663;
            motorsDragTab2.Height = 663;

            // The second panel sits 10 pixels to the right of the first on the same row. With the
            // values above, it lands at x = 601 + 10 + 550 = 1161, y = 32.
            motorsDragTab1.Location = new Point(601, 32);
            motorsDragTab2.Location = new Point(motorsDragTab1.Location.X + 10 + motorsDragTab1.Width, motorsDragTab1.Location.Y);


            // The panels must be in Controls before addMotor runs, since addMotor calls
            // Find("DragTab1").First(), and First throws when nothing matches.
            Controls.Add(motorsDragTab1);
            Controls.Add(motorsDragTab2);
            #endregion

            #region loadDataLogging();
            DataLoggingInit();
            #endregion

            #region addStartupData
            // Panel 0 places the first motor tab in DragTab1.
            addMotor(0);


            #endregion

            #region GraphTraceColorApply

            // Colours each trace's Y-division box to match that trace's pen, so each control is
            // tied to its plot line by colour.
            for (int idx = 0; idx < graph_index.Length; idx++)
            {
                Color tempColor = realtime_plot.trace_pens[idx].Color;

                ((NumericUpDown)this.Controls.Find("Trace" + (idx + 1) + "YDiv", true).First()).BackColor = tempColor;

                // Weighted brightness test that picks readable text. Pure red (255,0,0) gives
                // sqrt(0.299·65025) ≈ 139 > 130, so black text. Pure blue (0,0,255) gives
                // sqrt(0.114·65025) ≈ 86, so white text.
                if (Math.Sqrt(0.299 * tempColor.R * tempColor.R + 0.587 * tempColor.G * tempColor.G + 0.114 * tempColor.B * tempColor.B) > 130)
                {
                    ((NumericUpDown)this.Controls.Find("Trace" + (idx + 1) + "YDiv", true).First()).ForeColor = Color.Black;
                }
                else
                {
                    ((NumericUpDown)this.Controls.Find("Trace" + (idx + 1) + "YDiv", true).First()).ForeColor = Color.White;
                }
            }
            #endregion
        }

        #endregion

        #region ConfigControl

        /// <summary>
        /// Each click adds another motor tab to the first panel.
        /// </summary>
        private void AddMotorButton_Click(object sender, EventArgs e)
        {
            addMotor(0);
        }

        /// <summary>
        /// Searches the whole control tree recursively and returns the first match. First throws
        /// InvalidOperationException when no control has the name.
        /// </summary>
        private object lookupControl(string name)
        {
            return this.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Resets the six indicator pairs (OV, UV, OC, EEPROM, TEMP, SelfTest) to their gray images
        /// and gray labels. The names rebuilt here from the motor number must match the ones
        /// addMotor gives, or First throws.
        /// </summary>
        private void setAllStatusIndicatorsGray(int motor)
        {
            ((PictureBox)lookupTabControlByID(motor).Controls.Find("OVImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_OVGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("OVText" + motor, true).First()).ForeColor = Color.Gray;

            ((PictureBox)lookupTabControlByID(motor).Controls.Find("UVImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_UVGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("UVText" + motor, true).First()).ForeColor = Color.Gray;

            ((PictureBox)lookupTabControlByID(motor).Controls.Find("OCImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_OCGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("OCText" + motor, true).First()).ForeColor = Color.Gray;

            ((PictureBox)lookupTabControlByID(motor).Controls.Find("EEPROMImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_InitialConfigGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("EEPROMText" + motor, true).First()).ForeColor = Color.Gray;

            ((PictureBox)lookupTabControlByID(motor).Controls.Find("TEMPImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_HotGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("TEMPText" + motor, true).First()).ForeColor = Color.Gray;

            ((PictureBox)lookupTabControlByID(motor).Controls.Find("SelfTestImage" + motor, true).First()).Image = (Image)(Properties.Resources.State_SelfTestGray);
            ((Label)lookupTabControlByID(motor).Controls.Find("SelfTestText" + motor, true).First()).ForeColor = Color.Gray;
        }

        /// <summary>
        /// Every control in the new tab gets the current motor_count as a name suffix. motor_count
        /// is only bumped at the end, so all names from one call share that suffix. Any panel value
        /// other than 0 sends the tab to DragTab2.
        /// </summary>
        private void addMotor(byte panel)
        {
            CopyControls copy = new CopyControls();
            // listOfMotors.Count is read before the Add, so the new connection gets the index it
            // will occupy. In the code shown, both this count and motor_count start at zero and
            // grow by one per call, so the index matches the tab's name suffix.
            listOfMotors.Add(new MotorConnection(listOfMotors.Count));

            // The tab's Name is the bare number as a string, for example "0", while its visible
            // title is "ESC 0".
            TabPage newTab = new TabPage((String)("ESC " + motor_count));
            newTab.Name = "" + motor_count;
            newTab.BackColor = tab_dark_gray;

            ComboBox newcombo = new ComboBox();
            newcombo.Name = "serialPortCOMBO" + motor_count;
            newcombo.Location = new System.Drawing.Point(5, 5);
            newcombo.Width = 235;
            // Each tab's port combo shares one dropdown handler and one connect handler. The
            // handlers can tell tabs apart by the numeric suffix on the sender's Name.
            newcombo.DropDown += comDropdownHandlerAsync;
            newTab.Controls.Add(newcombo);

            Button newbutton = new Button();
            newbutton.Name = "comConnectBUTTON" + motor_count;
            newbutton.Location = new System.Drawing.Point(255, 4);
            newbutton.Width = 150;
            newbutton.Text = "Connect";
            newbutton.BackColor = Color.Gray;
            newbutton.ForeColor = Color.Black;
            newbutton.Click += comConnectButtonHandler;
            newTab.Controls.Add(newbutton);

            // Bluetooth logo, hidden when the tab is created.
            var pictureBLE = new PictureBox();
            pictureBLE.Image = (Image)(Properties.Resources.Bluetooth_logo_small);
            pictureBLE.Location = new System.Drawing.Point(410, 6);
            pictureBLE.Name = "BTLEImage" + motor_count;
            pictureBLE.Width = 20;
            pictureBLE.Visible = false;
            pictureBLE.Height = 22;
            newTab.Controls.Add(pictureBLE);

            // The status indicators form one row: an icon at y = 30 and its label at y = 34, with
            // the label starting one pixel right of its 20-pixel icon. setAllStatusIndicatorsGray
            // returns these same images and colours.
            var pictureOC = new PictureBox();
            pictureOC.Image = (Image)(Properties.Resources.State_OCGray);
            pictureOC.Location = new System.Drawing.Point(5, 30);
            pictureOC.Name = "OCImage" + motor_count;
            pictureOC.Width = 20;
            pictureOC.Height = 20;
            newTab.Controls.Add(pictureOC);

            var labelOC = new Label();
            labelOC.Text = "OC";
            labelOC.Name = "OCText" + motor_count;
            labelOC.BackColor = Color.Transparent;
            labelOC.ForeColor = Color.Gray;
            labelOC.Height = 17;
            labelOC.Width = 30;
            labelOC.Location = new System.Drawing.Point(26, 34);
            newTab.Controls.Add(labelOC);

            var pictureOV = new PictureBox();
            pictureOV.Image = (Image)(Properties.Resources.State_OVGray);
            pictureOV.Location = new System.Drawing.Point(55, 30);
            pictureOV.Name = "OVImage" + motor_count;
            pictureOV.Width = 20;
            pictureOV.Height = 20;
            newTab.Controls.Add(pictureOV);

            var labelOV = new Label();
            labelOV.Text = "OV";
            labelOV.Name = "OVText" + motor_count;
            labelOV.BackColor = Color.Transparent;
            labelOV.ForeColor = Color.Gray;
            labelOV.Height = 17;
            labelOV.Width = 30;
            labelOV.Location = new System.Drawing.Point(76, 34);
            newTab.Controls.Add(labelOV);


            var pictureUV = new PictureBox();
            pictureUV.Image = (Image)(Properties.Resources.State_UVGray);
            pictureUV.Location = new System.Drawing.Point(105, 30);
            pictureUV.Name = "UVImage" + motor_count;
            pictureUV.Width = 20;
            pictureUV.Height = 20;
            newTab.Controls.Add(pictureUV);

            var labelUV = new Label();
            labelUV.Text = "UV";
            labelUV.Name = "UVText" + motor_count;
            labelUV.BackColor = Color.Transparent;
            labelUV.ForeColor = Color.Gray;
            labelUV.Height = 17;
            labelUV.Width = 30;
            labelUV.Location = new System.Drawing.Point(126, 34);
            newTab.Controls.Add(labelUV);


            var pictureEEPROM = new PictureBox();
            pictureEEPROM.Image = (Image)(Properties.Resources.State_InitialConfigGray);
            pictureEEPROM.Location = new System.Drawing.Point(155, 30);
            pictureEEPROM.Name = "EEPROMImage" + motor_count;
            pictureEEPROM.Width = 20;
            pictureEEPROM.Height = 20;
            newTab.Controls.Add(pictureEEPROM);

            var labelEEPROM = new Label();
            labelEEPROM.Text = "EEPROM";
            labelEEPROM.Name = "EEPROMText" + motor_count;
            labelEEPROM.BackColor = Color.Transparent;
            labelEEPROM.ForeColor = Color.Gray;
            labelEEPROM.Height = 17;
            labelEEPROM.Width = 60;
            labelEEPROM.Location = new System.Drawing.Point(176, 34);
            newTab.Controls.Add(labelEEPROM);


            var pictureTemp = new PictureBox();
            pictureTemp.Image = (Image)(Properties.Resources.State_HotGray);
            pictureTemp.Location = new System.Drawing.Point(235, 30);
            pictureTemp.Name = "TEMPImage" + motor_count;
            pictureTemp.Width = 20;
            pictureTemp.Height = 20;
            newTab.Controls.Add(pictureTemp);

            var labelTemp = new Label();
            labelTemp.Text = "OVER TEMP";
            labelTemp.Name = "TEMPText" + motor_count;
            labelTemp.BackColor = Color.Transparent;
            labelTemp.ForeColor = Color.Gray;
            labelTemp.Height = 17;
            labelTemp.Width = 70;
            labelTemp.Location = new System.Drawing.Point(256, 34);
            newTab.Controls.Add(labelTemp);


            var pictureST = new PictureBox();
            pictureST.Image = (Image)(Properties.Resources.State_SelfTestGray);
            pictureST.Location = new System.Drawing.Point(330, 30);
            pictureST.Name = "SelfTestImage" + motor_count;
            pictureST.Width = 20;
            pictureST.Height = 20;
            newTab.Controls.Add(pictureST);

            var labelST = new Label();
            labelST.Text = "SELF TEST";
            labelST.Name = "SelfTestText" + motor_count;
            labelST.BackColor = Color.Transparent;
            labelST.ForeColor = Color.Gray;
            labelST.Height = 17;
            labelST.Width = 100;
            labelST.Location = new System.Drawing.Point(351, 34);
            newTab.Controls.Add(labelST);


            // Sized from DragTab1 even when the tab goes into DragTab2. With the values in
            // MainControl_Load, that is 550 - 20 = 530 wide by 663 - 82 = 581 high, placed at (5,
            // 55).
            TabControl newcontrol = new TabControl();
            newcontrol.Width = ((DraggableTabControl)this.Controls.Find("DragTab1", true).First()).Width - 20;
            newcontrol.Height = ((DraggableTabControl)this.Controls.Find("DragTab1", true).First()).Height - 82;
            newcontrol.Location = motor_tab_offset;
            // findMotorTabControlByIndex finds this control by the name "MotorTab" plus the
            // suffix.
            newcontrol.Name = "MotorTab" + motor_count;
            newcontrol.Multiline = true;
            newcontrol.Selected += ConfigTabSelectHandler;
            newTab.Controls.Add(newcontrol);


            // Image drawn over the inner tab control, offset by (3, 5) from it, which puts it at
            // (8, 60). It is 200 pixels shorter than the resource image.
            var ConnectionInstructions = new PictureBox();
            ConnectionInstructions.Image = (Image)(Properties.Resources.connection);
            ConnectionInstructions.Name = "ConnectionInstructionsImage" + motor_count;
            ConnectionInstructions.Width = (Properties.Resources.connection.Width);
            ConnectionInstructions.Height = (Properties.Resources.connection.Height - 200);
            ConnectionInstructions.Location = new Point(newcontrol.Location.X + 3, newcontrol.Location.Y + 5);
            
            newTab.Controls.Add(ConnectionInstructions);
            // Called after the image is added to the tab, so it is stacked above the inner
            // TabControl added earlier in the same tab.
            ConnectionInstructions.BringToFront();

            if (panel == 0)
                ((DraggableTabControl)this.Controls.Find("DragTab1", true).First()).TabPages.Add(newTab);
            else
                ((DraggableTabControl)this.Controls.Find("DragTab2", true).First()).TabPages.Add(newTab);

            // Incremented only after every name has been built. Nothing here decrements it, so
            // each new tab gets a suffix one higher than the last.
            motor_count++;
        }
        
        /// <summary>
        /// The string parameter hides the motor_count field, so the lookup uses the caller's value,
        /// for example "2" gives "MotorTab2". First throws if no such control exists.
        /// </summary>
        private TabControl findMotorTabControlByIndex(string motor_count)
        {
            return (TabControl)this.Controls.Find("MotorTab" + motor_count, true).First();
        }

        #endregion
    }
}
