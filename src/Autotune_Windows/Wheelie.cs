using System;
using System.Linq;

using System.Windows.Forms;

namespace SoldaDex.Autotune_Windows
{
    public partial class Wheelie: Form
    {
        /// <summary>
        /// MotorID is the text form of motor. Main window controls are found by names ending in
        /// MotorID, while listOfMotors is indexed by motor.
        /// </summary>
        public string MotorID = "";
        public int motor = 0;

        //VARIABLES USED TO COUNT THE CURRENT POSITION IN WIZARD PROCESS.
        const byte WIZ_STATE_INITIAL = 0;
        /// <summary>
        /// The state only moves forward one step at a time. Each advance method checks for the
        /// state just before its own, so calling one out of order only redraws.
        /// </summary>
        const byte WIZ_STATE_VERTICAL_DONE = 1;
        const byte WIZ_STATE_ROLLED_DONE = 2;
        const byte WIZ_STATE_SENT = 3;
        const byte WIZ_STATE_REBIASED = 4;
        byte wizard_state = WIZ_STATE_INITIAL;

        //VARIABLES USED TO AVERAGE VALUES OVER 20 SAMPLES TO IMPROVE ACCURACY
        const int AVERAGING_TOTAL = 20;
        /// <summary>
        /// Both sampling runs share these sums. The buttons are disabled while a run is active, so
        /// only one run uses them at a time.
        /// </summary>
        decimal accel_x_avg = 0;
        decimal accel_y_avg = 0;
        decimal accel_z_avg = 0;

        //VARIABLES USED TO COUNT THE NUMBER OF SAMPLES UNDER THE AVERAGING PROCESS
        int vertical_averaging = -1;
        /// <summary>
        /// -1 means idle. A click sets the counter to 1 because the click itself takes the first
        /// sample.
        /// </summary>
        int rolled_right_averaging = -1;
        /// <summary>
        /// Cycles through 0..20, one step per tick.
        /// </summary>
        int rotation_count = 0;
        
        //VARIABLES FOR PARAMETER HANDLING
        private ParameterHandling myParameterHandler = new ParameterHandling();

        //IF COMING IN BLIND, THE FORM CAN STILL FIND THE MOTOR BY READING THE ID INFO
        public Wheelie(string MotorID_init)
        {
            MotorID = MotorID_init;
            // MotorID must be an integer string; int.Parse throws FormatException otherwise.
            motor = int.Parse(MotorID);
            InitializeComponent();
        }

        //WIZARD STATE FLAGS
        private void advanceToVerticalDoneState()
        {
            if (wizard_state == WIZ_STATE_INITIAL)
            {
                wizard_state = WIZ_STATE_VERTICAL_DONE;
            }
            drawWizardSteps();
        }

        /// <summary>
        /// Only moves on from vertical-done; a roll finished before the vertical step leaves the
        /// state unchanged.
        /// </summary>
        private void advanceToRolledDoneState()
        {
            if (wizard_state == WIZ_STATE_VERTICAL_DONE)
            {
                wizard_state = WIZ_STATE_ROLLED_DONE;
            }
            drawWizardSteps();
        }

        public void SendclickOut()
        {
            if (wizard_state == WIZ_STATE_ROLLED_DONE)
            {
                wizard_state = WIZ_STATE_SENT;
            }
            drawWizardSteps();
        }

        public void advanceToRebiased()
        {
            if (wizard_state == WIZ_STATE_SENT)
            {
                wizard_state = WIZ_STATE_REBIASED;
            }
            drawWizardSteps();
        }


        /*-------------WIZARD STEP COLORING------------
        
        This process makes the steps progressively go parameter by parameter from Step 1, 2, 3,
        4, 5, to 6, breaking the stuff down into simpler, more digestible statements.
        */

        private void drawWizardSteps()
        {
            // The colouring is cumulative: a later state repaints every earlier step too. The next
            // button to press is light green and finished ones are white. Since the state never
            // goes back, nothing is dimmed again.
            if (wizard_state >= WIZ_STATE_VERTICAL_DONE)
            {
                HoldingVerticalBTN.BackColor = System.Drawing.Color.White;
                if (wizard_state == WIZ_STATE_VERTICAL_DONE)
                {
                    RolledRightBTN.BackColor = System.Drawing.Color.LightGreen;
                }else
                {
                    RolledRightBTN.BackColor = System.Drawing.Color.White;
                }
                
                Step2LBL.ForeColor = System.Drawing.Color.White;
            }

            if (wizard_state >= WIZ_STATE_ROLLED_DONE)
            {
                if (wizard_state == WIZ_STATE_ROLLED_DONE)
                {
                    SendButton.BackColor = System.Drawing.Color.LightGreen;
                } else
                {
                    SendButton.BackColor = System.Drawing.Color.White;
                }
                Step3LBL.ForeColor = System.Drawing.Color.White;
                Step3NoteLBL.ForeColor = System.Drawing.Color.White;
            }
            
            if (wizard_state >= WIZ_STATE_SENT)
            {
                if (wizard_state == WIZ_STATE_SENT)
                {
                    AdaptBiasButton.BackColor = System.Drawing.Color.LightGreen;
                }else
                {
                    AdaptBiasButton.BackColor = System.Drawing.Color.White;
                }
                Step4LBL.ForeColor = System.Drawing.Color.White;
            }

            if (wizard_state >= WIZ_STATE_REBIASED)
            {
                Step5LBL.ForeColor = System.Drawing.Color.White;
                WheelieAngleOffsetLBL.ForeColor = System.Drawing.Color.White;
                WheelieAngleOffsetUnitLBL.ForeColor = System.Drawing.Color.White;
                Step6LBL.ForeColor = System.Drawing.Color.White;
                GainAdjustLBL.ForeColor = System.Drawing.Color.White;
                WheeliePGainLBL.ForeColor = System.Drawing.Color.White;
                WheeliePGainUnitsLBL.ForeColor = System.Drawing.Color.White;
                WheelieDGainLBL.ForeColor = System.Drawing.Color.White;
                WheelieDGainUnitsLBL.ForeColor = System.Drawing.Color.White;
                ActivateIMUAsistLBL.ForeColor = System.Drawing.Color.White;
                EnableWheelieModeLBL.ForeColor = System.Drawing.Color.White;
                ControlModeLBL.ForeColor = System.Drawing.Color.White;
            }
        }

        /*-------------ON FORM LOAD------------
        Loads the values of the parameters for this motor from the parameter handler, and displays
        that on the screen
        */

        private void Wheelie_Load(object sender, EventArgs e)
        {
            //MAKE SURE THE THING IS SMALLER THAN THE SCREEN
            if (this.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                // Clamps the form to the primary screen's working area.
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            }

            //LOAD THE NUMERIC BOXES
            setupNumeric("Wheelie Angle Offset", WheelieAngleOffsetNumeric);
            setupNumeric("Wheelie P-Gain", WheeliePGainNumeric);
            setupNumeric("Wheelie D-Gain", WheelieDGainNumeric);
            setupNumeric("X(Ximu)", XXimuNumeric);
            setupNumeric("X(Yimu)", XYimuNumeric);
            setupNumeric("X(Zimu)", XZimuNumeric);
            setupNumeric("Y(Ximu)", YXimuNumeric);
            setupNumeric("Y(Yimu)", YYimuNumeric);
            setupNumeric("Y(Zimu)", YZimuNumeric);
            setupNumeric("Z(Ximu)", ZXimuNumeric);
            setupNumeric("Z(Yimu)", ZYimuNumeric);
            setupNumeric("Z(Zimu)", ZZimuNumeric);

            //LOAD THE COMBOBOXES
            setupComboBox("Control Mode", ControlModeCombo);
            setupComboBox("Enable Wheelie Mode (Torque modes only)", EnableWheelieModeCombo);
        }

        /// <summary>
        /// The main window combo is located and copied as in the general setup window.
        /// SaveCloseBTN_Click writes the index back, assuming both lists keep the same order.
        /// </summary>
        private void setupComboBox(string parameter_name, ComboBox target_combo)
        {
            // LOCATE THE COMBO BOX WITHIN THE MAIN FROM

            ComboBox other_combo = (ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATA" + parameter_name + "_" + MotorID, true).First();

            //SET THE ASSOCIATED GUI COMBOBOX ELEMENT TO ACCURATELY REFLECT THE OPTIONS FROM THE ASSOCIATED COMBO BOX AND CURRENT INDEX
            target_combo.Items.Clear();
            foreach(string item in other_combo.Items)
            {
                target_combo.Items.Add(item);
            }

            //SET THE VALUE
            target_combo.SelectedIndex = other_combo.SelectedIndex;
        }

        /*-------------GENERAL NUMERIC HANDLER------------
        A simple function to ingest a given numeric parameter and populate a given 
        numeric box, with given properties
        */

        private void setupNumeric(string parameter_name, NumericUpDown numeric_box)
        {
            // Minimum and Maximum go before Value, so the value is checked against the downloaded
            // range.
            ParameterHandling.numeric_box_information display_info = myParameterHandler.downloadDisplayedNumericParameter(parameter_name, MotorID);
            numeric_box.DecimalPlaces = display_info.decimal_places;
            numeric_box.Minimum = display_info.min;
            numeric_box.Maximum = display_info.max;
            numeric_box.Value = display_info.value;
        }


        /*-------------SAVE AND CLOSE BUTTON------------

        When the save and close button is clicked, save the local numerics and combo boxes back to the main GUI, and close the form
        */

        private void SaveCloseBTN_Click(object sender, EventArgs e)
        {
            //UPDATE ALL THE PARAMETER REFERENCES
            myParameterHandler.updateDisplayedNumericParameter(WheelieAngleOffsetNumeric.Value, "Wheelie Angle Offset", MotorID);
            // Axis values are rounded to four decimals by formatting and re-parsing, e.g. 0.707106
            // becomes 0.7071. Both steps use the current culture, so the text round-trips. The
            // angle offset and gains are sent unrounded.
            myParameterHandler.updateDisplayedNumericParameter(WheeliePGainNumeric.Value, "Wheelie P-Gain", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(WheelieDGainNumeric.Value, "Wheelie D-Gain", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XXimuNumeric.Value.ToString("0.0000")), "X(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XYimuNumeric.Value.ToString("0.0000")), "X(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XZimuNumeric.Value.ToString("0.0000")), "X(Zimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YXimuNumeric.Value.ToString("0.0000")), "Y(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YYimuNumeric.Value.ToString("0.0000")), "Y(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YZimuNumeric.Value.ToString("0.0000")), "Y(Zimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZXimuNumeric.Value.ToString("0.0000")), "Z(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZYimuNumeric.Value.ToString("0.0000")), "Z(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZZimuNumeric.Value.ToString("0.0000")), "Z(Zimu)", MotorID);

            //SET THE COMBO BOXES BACK
            ComboBox other_combo = (ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATAControl Mode_" + MotorID, true).First();
            // Written back by index, relying on the lists copied at load still matching the main
            // window's.
            other_combo.SelectedIndex = ControlModeCombo.SelectedIndex;

            other_combo = (ComboBox)((MainControl)Application.OpenForms[0]).Controls.Find("ParamDATAEnable Wheelie Mode (Torque modes only)_" + MotorID, true).First();
            other_combo.SelectedIndex = EnableWheelieModeCombo.SelectedIndex;

            //CLOSE THE FORM
            this.Close();
        }
        /*-------------TIMER TICK------------
        This runs at the timer frequency, and updates all the IMU values and other outputs.*/

        private void FetchNumbers_Tick(object sender, EventArgs e)
        {
            //GET THE CURRENT VALUES OF THE SENSORS
            PitchDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Pitch"]).ToString("0.0");
            // Runs on every timer tick. It refreshes the live readings and adds a sample to
            // whichever averaging run is active.
            XIMUAccelDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Accel"]).ToString("0.000");
            YIMUAccelDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Accel"]).ToString("0.000");
            ZIMUAccelDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Accel"]).ToString("0.000");
            XIMUGyroDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Gyro"]).ToString("0.000");
            YIMUGyroDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Gyro"]).ToString("0.000");
            ZIMUGyroDisplayLBL.Text = ((decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Gyro"]).ToString("0.000");

            
            //ADD TO THE TOTAL FOR THIS VALUE.
            //THIS IS STRINGED IN AN IF BECAUSE THE AVERAGING ONLY HAPPENS AFTER THE BUTTON IS PRESSED
            if (vertical_averaging != -1)
            {
                accel_x_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Accel"];
                accel_y_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Accel"];
                accel_z_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Accel"];
                // Since the click's sample counts as 1, this reaches 20 after 19 ticks, with 20
                // readings summed. Progress is count·100/20, e.g. 7 gives 35%.
                vertical_averaging++;

                //UPDATE THE PROGRESSBAR FOR THE PROGRESS
                HoldVerticalProgress.Value = Math.Min(vertical_averaging * 100 / AVERAGING_TOTAL, 100);

                //AFTER 20 SAMPLES, CALCULATE THE Y AXIS
                if (vertical_averaging >= AVERAGING_TOTAL)
                {
                    //DIVIDE ALL THE VALUES TO ACQUIRE THE MEAN
                    accel_x_avg /= vertical_averaging;
                    // The counter equals AVERAGING_TOTAL here, so the sums become means.
                    // calculateYVector must run after this division and before a roll run reuses
                    // the sums.
                    accel_y_avg /= vertical_averaging;
                    accel_z_avg /= vertical_averaging;

                    //ENABLE THE BUTTONS
                    enableButtons();

                    //RESET THE COUNTER
                    vertical_averaging = -1;

                    //CALCULATE THE Y VECTOR IN THE BACKGROUND
                    calculateYVector();

                    //MOVE THE WIZARD AHEAD
                    advanceToVerticalDoneState();
                }

            }

            //SAME THING, EXCEPT WITH THE ROLLED RIGHT
            if (rolled_right_averaging != -1)
            {
                accel_x_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Accel"];
                accel_y_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Accel"];
                accel_z_avg += (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Accel"];
                rolled_right_averaging++;
                RolledRightProgress.Value = Math.Min(rolled_right_averaging * 100 / AVERAGING_TOTAL, 100);
                if (rolled_right_averaging >= AVERAGING_TOTAL)
                {
                    //DIVIDE ALL THE VALUES TO ACQUIRE THE MEAN
                    accel_x_avg /= rolled_right_averaging;
                    // If the roll is too small the state stays where it was. The buttons are
                    // already enabled again, so the user can roll further and press again.
                    accel_y_avg /= rolled_right_averaging;
                    accel_z_avg /= rolled_right_averaging;

                    //ENABLE THE BUTTONS
                    enableButtons();

                    //RESET THE COUNTER
                    rolled_right_averaging = -1;

                    //CALCULATE THE X AND Z VECTORS, STOPPING IF THERES AN ERROR
                    if (calculateXZVector())
                    {
                        //MOVE THE WIZARD AHEAD
                        advanceToRolledDoneState();
                    }
                    
                }

            }

            rotation_count++;
            if(rotation_count> AVERAGING_TOTAL){
                rotation_count = 0;
            }
        }

        /// <summary>
        /// The averaged reading while held vertical is taken as gravity, and its unit vector
        /// becomes the Y axis in IMU coordinates. For example, (0.2, 9.7, 0.4) becomes about
        /// (0.021, 0.999, 0.041). A zero reading would divide by zero.
        /// </summary>
        private void calculateYVector()
        {
            //PULL IN THE ACCELEROMETER READINGS
            decimal average_x = accel_x_avg;
            decimal average_y = accel_y_avg;
            decimal average_z = accel_z_avg;
            decimal vect_length = (decimal)Math.Sqrt(Math.Pow((double)average_x, 2) + Math.Pow((double)average_y, 2) + Math.Pow((double)average_z, 2));

            //NORMALIZE THE VECTOR
            average_x = average_x / vect_length;
            average_y = average_y / vect_length;
            average_z = average_z / vect_length;

            //SET THE Y VECTOR VALUES
            YXimuNumeric.Value = average_x;
            YYimuNumeric.Value = average_y;
            YZimuNumeric.Value = average_z;
        }

        /// <summary>
        /// Builds X as the normalised cross product of Y with the rolled gravity direction, then Z
        /// = X × Y, giving three perpendicular unit axes. Returns false and leaves X and Z
        /// unchanged when the roll is too small. If this runs before the vertical step, Y is
        /// whatever the boxes were loaded with.
        /// </summary>
        private bool calculateXZVector()
        {
            //PULL IN THE ACCELEROMETER READINGS
            decimal numeric_x = YXimuNumeric.Value;
            decimal numeric_y = YYimuNumeric.Value;
            decimal numeric_z = YZimuNumeric.Value;
            decimal average_x = accel_x_avg;
            decimal average_y = accel_y_avg;
            decimal average_z = accel_z_avg;
            decimal vect_length = (decimal)Math.Sqrt(Math.Pow((double)average_x, 2) + Math.Pow((double)average_y, 2) + Math.Pow((double)average_z, 2));

            //NORMALIZE THE VECTOR
            average_x = average_x / vect_length;
            average_y = average_y / vect_length;
            average_z = average_z / vect_length;

            //CALCULATE THE CROSS PRODUCT - GETS ONE OF THE FULL VECTORS
            decimal cross_product_x = (numeric_y * average_z) - (numeric_z * average_y);
            decimal cross_product_y = (numeric_z * average_x) - (numeric_x * average_z);
            decimal cross_product_z = (numeric_x * average_y) - (numeric_y * average_x);
            // Both inputs are unit vectors, so this length is the sine of the angle between the
            // vertical and rolled readings. A threshold of 0.1 is about 5.7° of roll.
            vect_length = (decimal)Math.Sqrt(Math.Pow((double)cross_product_x, 2) + Math.Pow((double)cross_product_y, 2) + Math.Pow((double)cross_product_z, 2));

            //CHECK FOR BAD DATA AND PREVENT THE PROGRAM FROM CONTINUING
            if (vect_length < 0.1m)
            {
                MessageBox.Show("Need to roll the vehicle more! Try again");
                return false;
            }

            //STORE THE X VECTOR
            XXimuNumeric.Value = cross_product_x / vect_length;
            XYimuNumeric.Value = cross_product_y / vect_length;
            XZimuNumeric.Value = cross_product_z / vect_length;

            //REPEAT WITH THE 3RD VECTOR (Z)
            cross_product_x = XYimuNumeric.Value * YZimuNumeric.Value - XZimuNumeric.Value * YYimuNumeric.Value;
            // X is unit length and perpendicular to the unit Y, so this product is already near
            // unit length. The division only trims rounding.
            cross_product_y = XZimuNumeric.Value * YXimuNumeric.Value - XXimuNumeric.Value * YZimuNumeric.Value;
            cross_product_z = XXimuNumeric.Value * YYimuNumeric.Value - XYimuNumeric.Value * YXimuNumeric.Value;
            vect_length = (decimal)Math.Sqrt(Math.Pow((double)cross_product_x, 2) + Math.Pow((double)cross_product_y, 2) + Math.Pow((double)cross_product_z, 2));

            //STORE THE CROSS PRODUCT INTO THE Z MATRIX
            ZXimuNumeric.Value = cross_product_x / vect_length;
            ZYimuNumeric.Value = cross_product_y / vect_length;
            ZZimuNumeric.Value = cross_product_z / vect_length;

            return true;
        }

        private void enableButtons()
        {
            HoldingVerticalBTN.Enabled = true;
            RolledRightBTN.Enabled = true;
        }
        /// <summary>
        /// Works like the vertical step, but overwrites the sums the vertical step already turned
        /// into the Y axis.
        /// </summary>
        private void RolledRightBTN_Click(object sender, EventArgs e)
        {
            //STORE THE INITIAL AVERAGING READINGS
            accel_x_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Accel"];
            accel_y_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Accel"];
            accel_z_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Accel"];

            //DISABLE THE BUTTONS AND START THE COUNTER
            disableButtons();
            rolled_right_averaging = 1;
        }

        /// <summary>
        /// Stores the axes with the same four-decimal rounding as Save and Close. It then starts
        /// the main window's upload for this motor by calling its handler with that motor's
        /// "SendButton" + MotorID button as sender.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            //UPDATE ALL THE PARAMETER REFERENCES
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XXimuNumeric.Value.ToString("0.0000")), "X(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XYimuNumeric.Value.ToString("0.0000")), "X(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(XZimuNumeric.Value.ToString("0.0000")), "X(Zimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YXimuNumeric.Value.ToString("0.0000")), "Y(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YYimuNumeric.Value.ToString("0.0000")), "Y(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(YZimuNumeric.Value.ToString("0.0000")), "Y(Zimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZXimuNumeric.Value.ToString("0.0000")), "Z(Ximu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZYimuNumeric.Value.ToString("0.0000")), "Z(Yimu)", MotorID);
            myParameterHandler.updateDisplayedNumericParameter(decimal.Parse(ZZimuNumeric.Value.ToString("0.0000")), "Z(Zimu)", MotorID);

            //SEND THE DATA BACK
            ((MainControl)Application.OpenForms[0]).uploadButtonHandler((Button)((MainControl)Application.OpenForms[0]).Controls.Find("SendButton"+MotorID, true).First(), new EventArgs());

        }

        /// <summary>
        /// Only raises the motor's transmit_wheelie_rebias flag. The state moves to rebiased only
        /// from sent.
        /// </summary>
        private void AdaptBiasButton_Click(object sender, EventArgs e)
        {
            ((MainControl)Application.OpenForms[0]).listOfMotors[int.Parse(MotorID)].transmit_wheelie_rebias = true;
            advanceToRebiased();
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
            panel1.Height = this.Height;
        }
        private void disableButtons()
        {
            HoldingVerticalBTN.Enabled = false;
            RolledRightBTN.Enabled = false;
        }

        /// <summary>
        /// The first sample is taken at the click, so the counter starts at 1.
        /// </summary>
        private void HoldingVerticalBTN_Click(object sender, EventArgs e)
        {
            //STORE THE INITIAL AVERAGING READINGS
            accel_x_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["X IMU Accel"];
            accel_y_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Y IMU Accel"];
            accel_z_avg = (decimal)((MainControl)Application.OpenForms[0]).listOfMotors[motor].parameterData["Z IMU Accel"];

            //DISABLE THE BUTTONS AND START THE COUNTER
            disableButtons();
            vertical_averaging = 1;
        }


    }
}
