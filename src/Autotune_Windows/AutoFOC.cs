/*
 * A Windows Forms dialog that runs an FOC autotune on one motor and shows the results. The motor
 * ID string is parsed into an index into listOfMotors on the first open form, which is cast to
 * MainControl. StartBTN_Click sets command flags on that motor entry. ComTimer then cycles through
 * four steps that read the status, ask for parameters, show resistance and poll the autotune state
 * again. At the final state, the measured inductance and KV go into numeric boxes, which
 * SaveCloseBTN_Click writes through ParameterHandling. FetchMag shows the live magnitude on its
 * own schedule, and the slider's value is pushed to the main form's trackbar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SoldaDex.Autotune_Windows
{
    public class AutoFOC : Form
    {

        /// <summary>
        /// Command code that StartBTN_Click writes into the motor's autotune_command.
        /// </summary>
        const uint AUTOTUNE_REQUEST_FOC = 10;

        /// <summary>
        /// Values of the "Autotune FOC Flags" parameter, each mapped to a status text in
        /// ComTimer_Tick. Any other value leaves the label's previous text and colour.
        /// </summary>
        const uint RX_AUTOTUNE_FOC_ERROR_IDLE = 0;
        const uint RX_AUTOTUNE_FOC_ERROR_IN_PROCESS = 1;
        const uint RX_AUTOTUNE_FOC_ERROR_TOO_SLOW = 2;
        const uint RX_AUTOTUNE_FOC_ERROR_COULDNT_CONVERGE = 3;
        const uint RX_AUTOTUNE_FOC_ERROR_COMPLETE_SUCCESS = 4;
        const uint RX_AUTOTUNE_FOC_ERROR_FAULT_DURING = 5;

        /// <summary>
        /// Value of "Autotune Status" at which ComTimer_Tick treats the measurement as finished and
        /// reads the results.
        /// </summary>
        const UInt32 AUTOTUNE_STATE_FOC_LAST = 69;


        /// <summary>
        /// Index into listOfMotors, parsed from MotorID. A non-numeric ID makes the constructor
        /// throw FormatException.
        /// </summary>
        public int motor;

        /// <summary>
        /// Current step of the ComTimer cycle, from 0 to 3. Each tick runs one step and advances,
        /// and step 3 wraps back to 0, so a full cycle takes four ticks.
        /// </summary>
        int transmit_state = 0;  //Not using defines as we need to assign using an int...

        ParameterHandling myParameterHandler = new ParameterHandling();

        public string MotorID = "";

        /// <summary>
        /// Set once an out-of-range message has been shown, so later cycles that still see the
        /// final state show no more boxes. While it is set, the result boxes are not made visible,
        /// and that blocks saving. StartBTN_Click clears it.
        /// </summary>
        bool displayed_out_of_range = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label AutoFOCInstructionsLBL;
        private System.Windows.Forms.Button SaveCloseBTN;
        private System.Windows.Forms.Button CloseBTN;
        private System.Windows.Forms.Button StartBTN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label StatusLBL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer ComTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label SampleTelemetryName;
        private System.Windows.Forms.Label MagnitudeTXT;
        private System.Windows.Forms.Timer FetchMag;
        private System.Windows.Forms.NumericUpDown KFFVNumeric;
        private System.Windows.Forms.NumericUpDown LNumeric;
        private System.Windows.Forms.Label UsingRLBL;
        private System.Windows.Forms.ProgressBar MagnitudeProgressBar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label SetPointTXT;
        private System.Windows.Forms.Label Step4SetPointLBL;
        private System.Windows.Forms.Label Step4Unit2LBL;
        private System.Windows.Forms.Label Step4Unit1LBL;
        private System.Windows.Forms.Label Step4NoteSupplementalLBL;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// MotorID is parsed before InitializeComponent runs, so a bad ID fails before any control
        /// exists.
        /// </summary>
        public AutoFOC(string MotorID_init)
        {
            MotorID = MotorID_init;
            motor = int.Parse(MotorID);
            InitializeComponent();

        }

        /// <summary>
        /// Each tick runs one step of a round-robin. Step 0 reads the status and the results, step
        /// 1 requests a parameter packet, step 2 shows the resistance, and step 3 requests an
        /// autotune state poll. Spreading the requests over separate ticks keeps to one transmit
        /// flag per tick.
        /// </summary>
        private void ComTimer_Tick(object sender, EventArgs e)
        {
            switch (transmit_state)
            {

                case 0:
                    
                    // Maps the drive's flag value to status text. Only a fault turns the text red.
                    switch ((uint)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Autotune FOC Flags"])
                    {
                        case RX_AUTOTUNE_FOC_ERROR_IDLE:
                            StatusLBL.Text = "Idle";
                            StatusLBL.ForeColor = Color.White;
                            break;
                        case RX_AUTOTUNE_FOC_ERROR_IN_PROCESS:
                            StatusLBL.Text = "Test in process";
                            StatusLBL.ForeColor = Color.White;
                            break;
                        case RX_AUTOTUNE_FOC_ERROR_TOO_SLOW:
                            StatusLBL.Text = "Spinning too slow, try again";
                            StatusLBL.ForeColor = Color.White;
                            break;
                        case RX_AUTOTUNE_FOC_ERROR_COULDNT_CONVERGE:
                            StatusLBL.Text = "Numeric solver couldn't converge, sorry!";
                            StatusLBL.ForeColor = Color.White;
                            break;
                        case RX_AUTOTUNE_FOC_ERROR_COMPLETE_SUCCESS:
                            StatusLBL.Text = "Test successfully completed";
                            StatusLBL.ForeColor = Color.White;
                            break;
                        case RX_AUTOTUNE_FOC_ERROR_FAULT_DURING:
                            StatusLBL.Text = "The drive experienced a fault condition during the test. A common problem is running the drive on a power supply that is going into current limit.";
                            StatusLBL.ForeColor = Color.Red;
                            break;
                    }

                    //Now get the state of the autotune routine
                    switch((uint)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Autotune Status"])
                    {
                        // Measurement done: the results are read, and the motor's autotune
                        // transmit state goes back to 0 with the state-only flag set.
                        case AUTOTUNE_STATE_FOC_LAST:
                            //Store the values from telemetry into input boxes
                            decimal measured_L = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Autotune FOC Inductance"];
                            decimal measured_KV = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Autotune FOC KV"];

                            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].autotune_transmit_state = 0;
                            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_autotune_state_only = true; //Set this back to idle so the drive knows it can begin telemetry for the next test

                            // An out-of-range value is not assigned, because NumericUpDown.Value
                            // throws outside the Minimum..Maximum range that setupNumeric loaded.
                            // For example, with a maximum of 1000 and a measured 1500, the message
                            // appears and the box keeps its old value.
                            if ((measured_L < LNumeric.Minimum) || (measured_L > LNumeric.Maximum))
                            {
                                if (!displayed_out_of_range)
                                {
                                    displayed_out_of_range = true;
                                    MessageBox.Show("Autotune measured " + measured_L + "uH which is out of range accepted by this ESC. The auto-tune system may not have worked correctly for your motor. Try again");
                                }
                            }
                            else
                                LNumeric.Value = (decimal) measured_L;

                            // KV shares the same flag, so if inductance already triggered a
                            // message, no second box appears for KV.
                            if ((measured_KV < KFFVNumeric.Minimum) || (measured_KV > KFFVNumeric.Maximum))
                            {
                                if (!displayed_out_of_range)
                                {
                                    displayed_out_of_range = true;
                                    MessageBox.Show("Autotune measured " + measured_KV + "Vp/RPM which is out of range accepted by this ESC. The auto-tune system may not have worked correctly for your motor. Try again");
                                }
                            }
                            else
                                KFFVNumeric.Value = (decimal) measured_KV;

                            // SaveCloseBTN_Click uses visibility as its success signal. Nothing in
                            // this form hides the boxes again once they are shown.
                            if (displayed_out_of_range == false)
                            {
                                LNumeric.Visible = true;
                                KFFVNumeric.Visible = true;
                            }
                            break;

                        // Not finished yet, so the drive is asked for the autotune state again.
                        default:
                            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_autotune_state_poll = true;
                            break;
                    }


                    transmit_state = 1;
                    
                    break;

                // Raises entry 1 of the motor's transmit_send_param_packet_rel_zero_poll array.
                case 1:
                    ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_send_param_packet_rel_zero_poll[1] = true;
                    transmit_state = 2;
                    break;

                case 2:
                    // Shows whatever Resistance value is currently stored, one tick after the
                    // request in step 1.
                    UsingRLBL.Text = ((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Resistance"].ToString();
                    transmit_state = 3;
                    break;

                // Wraps the cycle and requests a state poll, so step 0 of the next cycle sees a
                // fresh status.
                case 3:
                    transmit_state = 0;
                    ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_autotune_state_poll = true;
                    break;

            }
            
        }

        /// <summary>
        /// Clears the message flag so a new out-of-range result can be reported. It then sets the
        /// command and its transmit flag. It also zeroes the local copy of "Autotune Status", so a
        /// final value left from an earlier run is not read as finished.
        /// </summary>
        private void StartBTN_Click(object sender, EventArgs e)
        {
            displayed_out_of_range = false;

            //Run FOC
            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].autotune_command = AUTOTUNE_REQUEST_FOC;
            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].transmit_autotune_command = true;
            ((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Autotune Status"] = 0;


        }

        /// <summary>
        /// Refuses to save unless both result boxes were made visible by a completed, in-range
        /// measurement.
        /// </summary>
        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            if ((LNumeric.Visible == false) || (KFFVNumeric.Visible == false))
            {
                MessageBox.Show("Auto FOC measurement did not successfully complete! Cannot save.");
                return;
            }

            // Writes the values under the parameter names "Inductance" and "KV" for this motor.
            myParameterHandler.updateDisplayedNumericParameter(LNumeric.Value, "Inductance", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(KFFVNumeric.Value, "KV", MotorID);

            // Tells every open GeneralSetup form for the same MotorID that the autotune finished,
            // before this form closes.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is GeneralSetup)
                {
                    GeneralSetup myForm = (GeneralSetup)frm;
                    if (myForm.MotorID == MotorID)
                    {
                        myForm.AutotuneFOCClickOut();
                    }
                }
            }
                


            this.Close();
        }

        private void CloseBTN_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Loads the parameter's display rules into a box. Minimum and Maximum are set before
        /// Value, so the value is checked against the new range, and a stored value outside it
        /// throws.
        /// </summary>
        private void setupNumeric(string parameter_name, NumericUpDown numeric_box)
        {
            ParameterHandling.numeric_box_information numeric_info = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);
            numeric_box.DecimalPlaces = numeric_info.decimal_places;
            numeric_box.Minimum = numeric_info.min;
            numeric_box.Maximum = numeric_info.max;
            numeric_box.Value = numeric_info.value;
        }

        /// <summary>
        /// Caps the form height at the screen's working area, then loads both boxes from the stored
        /// parameters. It also copies the main form's RPM trackbar into trackBar1, fills in the
        /// instruction text and swaps in the custom progress bar.
        /// </summary>
        private void AutoFOC_Load(object sender, EventArgs e)
        {
            if (this.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }


            //synchronize all the numeric boxes with all the other forms (either way around)
            setupNumeric("Inductance", LNumeric);
            setupNumeric("KV", KFFVNumeric);



            // Finds the main form's trackbar by the name "AbsoluteTrackbar" plus MotorID. First()
            // throws if none matches.
            TrackBar motor_trackbar = (TrackBar)((MainControl)Application.OpenForms[0]).Controls.Find("AbsoluteTrackbar" + MotorID, true).First();
            // trackBar1 runs from 0 to 20000, and a value outside that range is skipped rather
            // than assigned.
            if ((motor_trackbar.Value >= trackBar1.Minimum) && (motor_trackbar.Value <= trackBar1.Maximum))  //this logic stops exceptions from being thrown when current value is out of range
            {
                trackBar1.Value = motor_trackbar.Value;
            }


            // Replaces the "-X-" marker in the instruction text with the motor's
            // autotune_watts_max. With text "A -X- B" and 50, the result is "A 50 B". Index [1]
            // needs the marker to be present, and any text after a second marker is dropped.
            string temp_instructions = AutoFOCInstructionsLBL.Text.Split(new string[] { "-X-" }, StringSplitOptions.None)[0];
            temp_instructions += ((MainControl)Application.OpenForms[0]).listOfMotors[motor].autotune_watts_max;
            temp_instructions += AutoFOCInstructionsLBL.Text.Split(new string[] { "-X-" }, StringSplitOptions.None)[1];
            AutoFOCInstructionsLBL.Text = temp_instructions;


            // The replacement bar takes the standard bar's place in panel1, and the standard bar
            // is hidden. Its name, "MagnitudeProgressBarFancy", is how FetchMag_Tick finds it.
            ModernAndCoolProgressBar fancy_progressbar = new ModernAndCoolProgressBar();
            fancy_progressbar.Name = MagnitudeProgressBar.Name + "Fancy";
            fancy_progressbar.ForeColor = Color.Yellow;
            fancy_progressbar.BackColor = Color.FromArgb(80, 80, 80);
            fancy_progressbar.Location = MagnitudeProgressBar.Location;
            fancy_progressbar.Width = MagnitudeProgressBar.Width;
            fancy_progressbar.MarqueeAnimationSpeed = 1;

            panel1.Controls.Add(fancy_progressbar);
            fancy_progressbar.BringToFront();


            MagnitudeProgressBar.Visible = false;
        }

        /// <summary>
        /// Shows the magnitude as text and as a bar percentage of 1024, so 512 gives 50. The colour
        /// bands are red below 260, yellow up to 449, green up to 599, yellow up to 759 and red
        /// from 760 on. For example, 500 is green.
        /// </summary>
        private void FetchMag_Tick(object sender, EventArgs e)
        {
            MagnitudeTXT.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Magnitude"]).ToString();
            ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).Value = (int)(((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Magnitude"] * 100 / 1024);

            // The bands are tested on the number parsed back from the label text just written.
            if ((decimal.Parse(MagnitudeTXT.Text) < 260) )
            {
                MagnitudeTXT.ForeColor = System.Drawing.Color.Red;
                ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).ForeColor = Color.Red;
            }
            else
            {

                if( (decimal.Parse(MagnitudeTXT.Text) < 450))
                {
                    MagnitudeTXT.ForeColor = System.Drawing.Color.Yellow;
                    ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).ForeColor = Color.Yellow;
                }
                else if ((decimal.Parse(MagnitudeTXT.Text) < 600))
                {
                    MagnitudeTXT.ForeColor = System.Drawing.Color.Green;
                    ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).ForeColor = Color.Green;
                }
                else if ((decimal.Parse(MagnitudeTXT.Text) < 760))
                {
                    MagnitudeTXT.ForeColor = System.Drawing.Color.Yellow;
                    ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).ForeColor = Color.Yellow;
                }
                else
                {
                    MagnitudeTXT.ForeColor = System.Drawing.Color.Red;
                    ((ModernAndCoolProgressBar)Controls.Find("MagnitudeProgressBarFancy", true).First()).ForeColor = Color.Red;
                }

            }








            // The set-point label follows the slider on each tick rather than in the Scroll
            // handler.
            SetPointTXT.Text = trackBar1.Value.ToString();

            

        }

        /// <summary>
        /// Pushes the slider position to the main form's trackbar for this motor. The reverse copy
        /// happens only once, in AutoFOC_Load.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {

            TrackBar motor_trackbar = (TrackBar)((MainControl)Application.OpenForms[0]).Controls.Find("AbsoluteTrackbar" + MotorID, true).First();
            motor_trackbar.Value = trackBar1.Value;

        }

        /// <summary>
        /// Keeps panel1 60 px shorter than the form, so its AutoScroll can bring in scrollbars when
        /// the form is shrunk.
        /// </summary>
        private void AutoFOC_Resize(object sender, EventArgs e)
        {
            panel1.Height = this.Height - 60;
        }

        /// <summary>
        /// Disposing components also disposes the two timers, which were created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both timers are created enabled with the default interval, so polling
        /// needs no call from the other methods. The result boxes start hidden, and the trackbar
        /// maximum of 20000 matches the "20,000 RPM" label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoFOC));
            this.AutoFOCInstructionsLBL = new System.Windows.Forms.Label();
            this.SaveCloseBTN = new System.Windows.Forms.Button();
            this.CloseBTN = new System.Windows.Forms.Button();
            this.StartBTN = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UsingRLBL = new System.Windows.Forms.Label();
            this.KFFVNumeric = new System.Windows.Forms.NumericUpDown();
            this.LNumeric = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.StatusLBL = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ComTimer = new System.Windows.Forms.Timer(this.components);
            this.SampleTelemetryName = new System.Windows.Forms.Label();
            this.MagnitudeTXT = new System.Windows.Forms.Label();
            this.FetchMag = new System.Windows.Forms.Timer(this.components);
            this.MagnitudeProgressBar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SetPointTXT = new System.Windows.Forms.Label();
            this.Step4SetPointLBL = new System.Windows.Forms.Label();
            this.Step4Unit2LBL = new System.Windows.Forms.Label();
            this.Step4Unit1LBL = new System.Windows.Forms.Label();
            this.Step4NoteSupplementalLBL = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KFFVNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // AutoFOCInstructionsLBL
            // 
            this.AutoFOCInstructionsLBL.AutoSize = true;
            this.AutoFOCInstructionsLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.AutoFOCInstructionsLBL.Location = new System.Drawing.Point(13, 15);
            this.AutoFOCInstructionsLBL.MaximumSize = new System.Drawing.Size(400, 507);
            this.AutoFOCInstructionsLBL.MinimumSize = new System.Drawing.Size(550, 120);
            this.AutoFOCInstructionsLBL.Name = "AutoFOCInstructionsLBL";
            this.AutoFOCInstructionsLBL.Size = new System.Drawing.Size(550, 120);
            this.AutoFOCInstructionsLBL.TabIndex = 20;
            this.AutoFOCInstructionsLBL.Text = resources.GetString("AutoFOCInstructionsLBL.Text");
            // 
            // SaveCloseBTN
            // 
            this.SaveCloseBTN.Location = new System.Drawing.Point(92, 674);
            this.SaveCloseBTN.Name = "SaveCloseBTN";
            this.SaveCloseBTN.Size = new System.Drawing.Size(268, 23);
            this.SaveCloseBTN.TabIndex = 19;
            this.SaveCloseBTN.Text = "Save Results and Close";
            this.SaveCloseBTN.UseVisualStyleBackColor = true;
            this.SaveCloseBTN.Click += new System.EventHandler(this.SaveCloseBTN_Click);
            // 
            // CloseBTN
            // 
            this.CloseBTN.Location = new System.Drawing.Point(388, 674);
            this.CloseBTN.Name = "CloseBTN";
            this.CloseBTN.Size = new System.Drawing.Size(75, 23);
            this.CloseBTN.TabIndex = 18;
            this.CloseBTN.Text = "Close";
            this.CloseBTN.UseVisualStyleBackColor = true;
            this.CloseBTN.Click += new System.EventHandler(this.CloseBTN_Click);
            // 
            // StartBTN
            // 
            this.StartBTN.Location = new System.Drawing.Point(248, 430);
            this.StartBTN.Name = "StartBTN";
            this.StartBTN.Size = new System.Drawing.Size(75, 23);
            this.StartBTN.TabIndex = 17;
            this.StartBTN.Text = "Start";
            this.StartBTN.UseVisualStyleBackColor = true;
            this.StartBTN.Click += new System.EventHandler(this.StartBTN_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UsingRLBL);
            this.groupBox1.Controls.Add(this.KFFVNumeric);
            this.groupBox1.Controls.Add(this.LNumeric);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.StatusLBL);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(92, 457);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(371, 175);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Results";
            // 
            // UsingRLBL
            // 
            this.UsingRLBL.AutoSize = true;
            this.UsingRLBL.Location = new System.Drawing.Point(119, 146);
            this.UsingRLBL.Name = "UsingRLBL";
            this.UsingRLBL.Size = new System.Drawing.Size(13, 13);
            this.UsingRLBL.TabIndex = 49;
            this.UsingRLBL.Text = "0";
            // 
            // KFFVNumeric
            // 
            this.KFFVNumeric.Location = new System.Drawing.Point(110, 120);
            this.KFFVNumeric.Name = "KFFVNumeric";
            this.KFFVNumeric.Size = new System.Drawing.Size(120, 20);
            this.KFFVNumeric.TabIndex = 48;
            this.KFFVNumeric.Visible = false;
            // 
            // LNumeric
            // 
            this.LNumeric.Location = new System.Drawing.Point(205, 96);
            this.LNumeric.Name = "LNumeric";
            this.LNumeric.Size = new System.Drawing.Size(120, 20);
            this.LNumeric.TabIndex = 24;
            this.LNumeric.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(20, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Using Resistance:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label3.Location = new System.Drawing.Point(20, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Measured KFFV:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label9.Location = new System.Drawing.Point(20, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(179, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Measured Synchronous Inductance:";
            // 
            // StatusLBL
            // 
            this.StatusLBL.AutoSize = true;
            this.StatusLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.StatusLBL.Location = new System.Drawing.Point(69, 19);
            this.StatusLBL.MaximumSize = new System.Drawing.Size(250, 60);
            this.StatusLBL.MinimumSize = new System.Drawing.Size(250, 60);
            this.StatusLBL.Name = "StatusLBL";
            this.StatusLBL.Size = new System.Drawing.Size(250, 60);
            this.StatusLBL.TabIndex = 7;
            this.StatusLBL.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(20, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Status:";
            // 
            // ComTimer
            // 
            this.ComTimer.Enabled = true;
            this.ComTimer.Tick += new System.EventHandler(this.ComTimer_Tick);
            // 
            // SampleTelemetryName
            // 
            this.SampleTelemetryName.AutoSize = true;
            this.SampleTelemetryName.BackColor = System.Drawing.Color.Transparent;
            this.SampleTelemetryName.ForeColor = System.Drawing.Color.White;
            this.SampleTelemetryName.Location = new System.Drawing.Point(219, 186);
            this.SampleTelemetryName.Name = "SampleTelemetryName";
            this.SampleTelemetryName.Size = new System.Drawing.Size(60, 13);
            this.SampleTelemetryName.TabIndex = 47;
            this.SampleTelemetryName.Text = "Magnitude:";
            // 
            // MagnitudeTXT
            // 
            this.MagnitudeTXT.BackColor = System.Drawing.Color.Black;
            this.MagnitudeTXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MagnitudeTXT.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MagnitudeTXT.ForeColor = System.Drawing.Color.White;
            this.MagnitudeTXT.Location = new System.Drawing.Point(285, 180);
            this.MagnitudeTXT.Name = "MagnitudeTXT";
            this.MagnitudeTXT.Size = new System.Drawing.Size(63, 25);
            this.MagnitudeTXT.TabIndex = 46;
            this.MagnitudeTXT.Text = "0.00";
            // 
            // FetchMag
            // 
            this.FetchMag.Enabled = true;
            this.FetchMag.Tick += new System.EventHandler(this.FetchMag_Tick);
            // 
            // MagnitudeProgressBar
            // 
            this.MagnitudeProgressBar.Location = new System.Drawing.Point(140, 216);
            this.MagnitudeProgressBar.Name = "MagnitudeProgressBar";
            this.MagnitudeProgressBar.Size = new System.Drawing.Size(320, 23);
            this.MagnitudeProgressBar.TabIndex = 48;
            this.MagnitudeProgressBar.Value = 50;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SoldaDex.Properties.Resources.Target;
            this.pictureBox1.Location = new System.Drawing.Point(140, 245);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 76);
            this.pictureBox1.TabIndex = 49;
            this.pictureBox1.TabStop = false;
            // 
            // SetPointTXT
            // 
            this.SetPointTXT.BackColor = System.Drawing.Color.Black;
            this.SetPointTXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SetPointTXT.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetPointTXT.ForeColor = System.Drawing.Color.White;
            this.SetPointTXT.Location = new System.Drawing.Point(104, 178);
            this.SetPointTXT.Name = "SetPointTXT";
            this.SetPointTXT.Size = new System.Drawing.Size(88, 25);
            this.SetPointTXT.TabIndex = 78;
            this.SetPointTXT.Text = "0.00";
            // 
            // Step4SetPointLBL
            // 
            this.Step4SetPointLBL.AutoSize = true;
            this.Step4SetPointLBL.ForeColor = System.Drawing.Color.White;
            this.Step4SetPointLBL.Location = new System.Drawing.Point(20, 184);
            this.Step4SetPointLBL.Name = "Step4SetPointLBL";
            this.Step4SetPointLBL.Size = new System.Drawing.Size(80, 13);
            this.Step4SetPointLBL.TabIndex = 76;
            this.Step4SetPointLBL.Text = "RPM Set Point:";
            // 
            // Step4Unit2LBL
            // 
            this.Step4Unit2LBL.AutoSize = true;
            this.Step4Unit2LBL.ForeColor = System.Drawing.Color.White;
            this.Step4Unit2LBL.Location = new System.Drawing.Point(496, 119);
            this.Step4Unit2LBL.Name = "Step4Unit2LBL";
            this.Step4Unit2LBL.Size = new System.Drawing.Size(67, 13);
            this.Step4Unit2LBL.TabIndex = 75;
            this.Step4Unit2LBL.Text = "20,000 RPM";
            // 
            // Step4Unit1LBL
            // 
            this.Step4Unit1LBL.AutoSize = true;
            this.Step4Unit1LBL.ForeColor = System.Drawing.Color.White;
            this.Step4Unit1LBL.Location = new System.Drawing.Point(75, 119);
            this.Step4Unit1LBL.Name = "Step4Unit1LBL";
            this.Step4Unit1LBL.Size = new System.Drawing.Size(40, 13);
            this.Step4Unit1LBL.TabIndex = 74;
            this.Step4Unit1LBL.Text = "0 RPM";
            // 
            // Step4NoteSupplementalLBL
            // 
            this.Step4NoteSupplementalLBL.AutoSize = true;
            this.Step4NoteSupplementalLBL.ForeColor = System.Drawing.Color.White;
            this.Step4NoteSupplementalLBL.Location = new System.Drawing.Point(20, 144);
            this.Step4NoteSupplementalLBL.Name = "Step4NoteSupplementalLBL";
            this.Step4NoteSupplementalLBL.Size = new System.Drawing.Size(70, 13);
            this.Step4NoteSupplementalLBL.TabIndex = 73;
            this.Step4NoteSupplementalLBL.Text = "RPM Control:";
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1000;
            this.trackBar1.Location = new System.Drawing.Point(93, 135);
            this.trackBar1.Maximum = 20000;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(470, 45);
            this.trackBar1.TabIndex = 72;
            this.trackBar1.TickFrequency = 1000;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Location = new System.Drawing.Point(79, 648);
            this.label4.MaximumSize = new System.Drawing.Size(400, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "STOP THE MOTOR BEFORE PROCEEDING IN THE AUTOTUNE PROCEDURE!";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.SetPointTXT);
            this.panel1.Controls.Add(this.StartBTN);
            this.panel1.Controls.Add(this.Step4SetPointLBL);
            this.panel1.Controls.Add(this.CloseBTN);
            this.panel1.Controls.Add(this.Step4Unit2LBL);
            this.panel1.Controls.Add(this.SaveCloseBTN);
            this.panel1.Controls.Add(this.Step4Unit1LBL);
            this.panel1.Controls.Add(this.MagnitudeTXT);
            this.panel1.Controls.Add(this.Step4NoteSupplementalLBL);
            this.panel1.Controls.Add(this.SampleTelemetryName);
            this.panel1.Controls.Add(this.trackBar1);
            this.panel1.Controls.Add(this.MagnitudeProgressBar);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.AutoFOCInstructionsLBL);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 753);
            this.panel1.TabIndex = 81;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label5.Location = new System.Drawing.Point(20, 320);
            this.label5.MaximumSize = new System.Drawing.Size(400, 507);
            this.label5.MinimumSize = new System.Drawing.Size(550, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(550, 104);
            this.label5.TabIndex = 81;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // AutoFOC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(609, 753);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(625, 792);
            this.MinimumSize = new System.Drawing.Size(625, 100);
            this.Name = "AutoFOC";
            this.Text = "AutoFOC";
            this.Load += new System.EventHandler(this.AutoFOC_Load);
            this.Resize += new System.EventHandler(this.AutoFOC_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KFFVNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
