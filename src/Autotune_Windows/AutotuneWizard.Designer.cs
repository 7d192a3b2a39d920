namespace SoldaDex.Autotune_Windows
{
    partial class AutotuneWizard
    {
        private static byte LOAD_PRESETS_STATE = 0;
        private static byte SEND_STATE_0 = 1;
        private static byte MEASURE_POLE_PAIRS_STATE = 2;
        private static byte MEASURE_RESISTANCE_STATE = 3;
        private static byte SEND_STATE_1 = 4;
        private static byte MEASURE_INDUCTANCE_STATE = 5;
        private static byte MEASURE_STARTUP_STATE = 6;
        private static byte SEND_STATE_2 = 7;
        private static byte SETUP_CURRENT_LOOP_STATE = 8;
        private static byte SEND_STATE_3 = 9;
        private static byte AUTOTUNE_FOC_STATE = 10;
        private static byte STOP_THE_MOTOR_STATE = 11;
        private static byte SEND_STATE_4 = 12;
        private static byte SETUP_CURRENT_LOOP_2_STATE = 13;
        private static byte SETUP_MIN_DIFF_FLUX_STATE = 14;
        private static byte RUN_GENERAL_SETUP_STATE = 15;
        private static byte FINAL_SEND_STATE = 16;
        private static string ORDER_WARNING = "Oops! It looks like you might be working out of order in the autotune wizard. If you know what you're doing that's fine, otherwise you might have skipped a step!";

        public int autotune_wizard_state = 0; //SEE THE LIST OF STATES ABOVE TO UNDERSTAND THIS VARIABLE

        public string MotorID = "";
        public int motor;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutotuneWizard));
            this.PolePairLBL = new System.Windows.Forms.Label();
            this.PolePairLaunch = new System.Windows.Forms.Button();
            this.PolePairNoteLBL = new System.Windows.Forms.Label();
            this.MeasureResistanceLBL = new System.Windows.Forms.Label();
            this.MeasureResistanceLaunch = new System.Windows.Forms.Button();
            this.MeasureResistanceNoteLBL = new System.Windows.Forms.Label();
            this.Send1LBL = new System.Windows.Forms.Label();
            this.Send1NoteLBL = new System.Windows.Forms.Label();
            this.MeasureInductanceLBL = new System.Windows.Forms.Label();
            this.MeasureInductanceNoteLBL = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LoadPresetsButton = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.SetupStartupLBL = new System.Windows.Forms.Label();
            this.Send2NoteLBL = new System.Windows.Forms.Label();
            this.Send2LBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoopNoteLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoopLaunch = new System.Windows.Forms.Button();
            this.SetupCurrentLoopLBL = new System.Windows.Forms.Label();
            this.Send3NoteLBL = new System.Windows.Forms.Label();
            this.Send3LBL = new System.Windows.Forms.Label();
            this.AutotuneFOCLBL = new System.Windows.Forms.Label();
            this.AutotuneFOCLaunch = new System.Windows.Forms.Button();
            this.AutotuneFOCNoteLBL = new System.Windows.Forms.Label();
            this.Send4NoteLBL = new System.Windows.Forms.Label();
            this.Send4LBL = new System.Windows.Forms.Label();
            this.StopMotorNoteLBL = new System.Windows.Forms.Label();
            this.StopMotorLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoop2NoteLBL = new System.Windows.Forms.Label();
            this.SetupCurrentLoopLaunch2 = new System.Windows.Forms.Button();
            this.SetupCurrentLoop2LBL = new System.Windows.Forms.Label();
            this.SetupMinDiffFluxNoteLBL = new System.Windows.Forms.Label();
            this.MinDiffFluxLaunch = new System.Windows.Forms.Button();
            this.SetupMinDiffFluxLBL = new System.Windows.Forms.Label();
            this.FinalSendLBL = new System.Windows.Forms.Label();
            this.FinalSendNoteLBL = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.SetupStartupNoteLBL = new System.Windows.Forms.Label();
            this.SetupStartupLaunch = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.RunGeneralSetupNoteLBL = new System.Windows.Forms.Label();
            this.GeneralSetupLaunch = new System.Windows.Forms.Button();
            this.RunGeneralSetupLBL = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.RPMProbe = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.MeasureInductanceLaunch = new System.Windows.Forms.Button();
            this.Send0NoteLBL = new System.Windows.Forms.Label();
            this.Send0LBL = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // PolePairLBL
            // 
            this.PolePairLBL.AutoSize = true;
            this.PolePairLBL.ForeColor = System.Drawing.Color.Gray;
            this.PolePairLBL.Location = new System.Drawing.Point(17, 181);
            this.PolePairLBL.Name = "PolePairLBL";
            this.PolePairLBL.Size = new System.Drawing.Size(41, 13);
            this.PolePairLBL.TabIndex = 0;
            this.PolePairLBL.Text = "Step 3:";
            // 
            // PolePairLaunch
            // 
            this.PolePairLaunch.BackColor = System.Drawing.Color.Gray;
            this.PolePairLaunch.Enabled = false;
            this.PolePairLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PolePairLaunch.Location = new System.Drawing.Point(70, 176);
            this.PolePairLaunch.Name = "PolePairLaunch";
            this.PolePairLaunch.Size = new System.Drawing.Size(117, 23);
            this.PolePairLaunch.TabIndex = 1;
            this.PolePairLaunch.Text = "Measure Pole Pairs";
            this.PolePairLaunch.UseVisualStyleBackColor = false;
            this.PolePairLaunch.Click += new System.EventHandler(this.PolePairLaunch_Click);
            // 
            // PolePairNoteLBL
            // 
            this.PolePairNoteLBL.AutoSize = true;
            this.PolePairNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.PolePairNoteLBL.Location = new System.Drawing.Point(195, 181);
            this.PolePairNoteLBL.Name = "PolePairNoteLBL";
            this.PolePairNoteLBL.Size = new System.Drawing.Size(142, 13);
            this.PolePairNoteLBL.TabIndex = 2;
            this.PolePairNoteLBL.Text = "\'Save and Close\' when done";
            // 
            // MeasureResistanceLBL
            // 
            this.MeasureResistanceLBL.AutoSize = true;
            this.MeasureResistanceLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureResistanceLBL.Location = new System.Drawing.Point(17, 211);
            this.MeasureResistanceLBL.Name = "MeasureResistanceLBL";
            this.MeasureResistanceLBL.Size = new System.Drawing.Size(41, 13);
            this.MeasureResistanceLBL.TabIndex = 3;
            this.MeasureResistanceLBL.Text = "Step 4:";
            // 
            // MeasureResistanceLaunch
            // 
            this.MeasureResistanceLaunch.BackColor = System.Drawing.Color.Gray;
            this.MeasureResistanceLaunch.Enabled = false;
            this.MeasureResistanceLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MeasureResistanceLaunch.Location = new System.Drawing.Point(70, 206);
            this.MeasureResistanceLaunch.Name = "MeasureResistanceLaunch";
            this.MeasureResistanceLaunch.Size = new System.Drawing.Size(117, 23);
            this.MeasureResistanceLaunch.TabIndex = 2;
            this.MeasureResistanceLaunch.Text = "Measure Resistance";
            this.MeasureResistanceLaunch.UseVisualStyleBackColor = false;
            this.MeasureResistanceLaunch.Click += new System.EventHandler(this.MeasureResistanceLaunch_Click);
            // 
            // MeasureResistanceNoteLBL
            // 
            this.MeasureResistanceNoteLBL.AutoSize = true;
            this.MeasureResistanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureResistanceNoteLBL.Location = new System.Drawing.Point(195, 211);
            this.MeasureResistanceNoteLBL.Name = "MeasureResistanceNoteLBL";
            this.MeasureResistanceNoteLBL.Size = new System.Drawing.Size(142, 13);
            this.MeasureResistanceNoteLBL.TabIndex = 5;
            this.MeasureResistanceNoteLBL.Text = "\'Save and Close\' when done";
            // 
            // Send1LBL
            // 
            this.Send1LBL.AutoSize = true;
            this.Send1LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send1LBL.Location = new System.Drawing.Point(17, 243);
            this.Send1LBL.Name = "Send1LBL";
            this.Send1LBL.Size = new System.Drawing.Size(41, 13);
            this.Send1LBL.TabIndex = 6;
            this.Send1LBL.Text = "Step 5:";
            // 
            // Send1NoteLBL
            // 
            this.Send1NoteLBL.AutoSize = true;
            this.Send1NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send1NoteLBL.Location = new System.Drawing.Point(67, 243);
            this.Send1NoteLBL.Name = "Send1NoteLBL";
            this.Send1NoteLBL.Size = new System.Drawing.Size(318, 13);
            this.Send1NoteLBL.TabIndex = 7;
            this.Send1NoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors";
            // 
            // MeasureInductanceLBL
            // 
            this.MeasureInductanceLBL.AutoSize = true;
            this.MeasureInductanceLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureInductanceLBL.Location = new System.Drawing.Point(17, 273);
            this.MeasureInductanceLBL.Name = "MeasureInductanceLBL";
            this.MeasureInductanceLBL.Size = new System.Drawing.Size(41, 13);
            this.MeasureInductanceLBL.TabIndex = 8;
            this.MeasureInductanceLBL.Text = "Step 6:";
            // 
            // MeasureInductanceNoteLBL
            // 
            this.MeasureInductanceNoteLBL.AutoSize = true;
            this.MeasureInductanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.MeasureInductanceNoteLBL.Location = new System.Drawing.Point(195, 273);
            this.MeasureInductanceNoteLBL.Name = "MeasureInductanceNoteLBL";
            this.MeasureInductanceNoteLBL.Size = new System.Drawing.Size(142, 13);
            this.MeasureInductanceNoteLBL.TabIndex = 10;
            this.MeasureInductanceNoteLBL.Text = "\'Save and Close\' when done";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(18, 129);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Step 1:";
            // 
            // LoadPresetsButton
            // 
            this.LoadPresetsButton.BackColor = System.Drawing.Color.LightGreen;
            this.LoadPresetsButton.Location = new System.Drawing.Point(71, 124);
            this.LoadPresetsButton.Name = "LoadPresetsButton";
            this.LoadPresetsButton.Size = new System.Drawing.Size(117, 23);
            this.LoadPresetsButton.TabIndex = 0;
            this.LoadPresetsButton.Text = "Load Presets";
            this.LoadPresetsButton.UseVisualStyleBackColor = false;
            this.LoadPresetsButton.Click += new System.EventHandler(this.LoadPresets_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(196, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(238, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Choose \"Speed Mode Pre-FOC-Tune\" and Apply";
            // 
            // SetupStartupLBL
            // 
            this.SetupStartupLBL.AutoSize = true;
            this.SetupStartupLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupStartupLBL.Location = new System.Drawing.Point(17, 305);
            this.SetupStartupLBL.Name = "SetupStartupLBL";
            this.SetupStartupLBL.Size = new System.Drawing.Size(41, 13);
            this.SetupStartupLBL.TabIndex = 14;
            this.SetupStartupLBL.Text = "Step 7:";
            // 
            // Send2NoteLBL
            // 
            this.Send2NoteLBL.AutoSize = true;
            this.Send2NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send2NoteLBL.Location = new System.Drawing.Point(67, 330);
            this.Send2NoteLBL.Name = "Send2NoteLBL";
            this.Send2NoteLBL.Size = new System.Drawing.Size(318, 13);
            this.Send2NoteLBL.TabIndex = 17;
            this.Send2NoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors";
            // 
            // Send2LBL
            // 
            this.Send2LBL.AutoSize = true;
            this.Send2LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send2LBL.Location = new System.Drawing.Point(17, 330);
            this.Send2LBL.Name = "Send2LBL";
            this.Send2LBL.Size = new System.Drawing.Size(41, 13);
            this.Send2LBL.TabIndex = 16;
            this.Send2LBL.Text = "Step 8:";
            // 
            // SetupCurrentLoopNoteLBL
            // 
            this.SetupCurrentLoopNoteLBL.AutoSize = true;
            this.SetupCurrentLoopNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopNoteLBL.Location = new System.Drawing.Point(195, 357);
            this.SetupCurrentLoopNoteLBL.Name = "SetupCurrentLoopNoteLBL";
            this.SetupCurrentLoopNoteLBL.Size = new System.Drawing.Size(261, 13);
            this.SetupCurrentLoopNoteLBL.TabIndex = 20;
            this.SetupCurrentLoopNoteLBL.Text = "Chose \"Slowest\", \"Autotune\", then \"Save and Close\"";
            // 
            // SetupCurrentLoopLaunch
            // 
            this.SetupCurrentLoopLaunch.BackColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLaunch.Enabled = false;
            this.SetupCurrentLoopLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupCurrentLoopLaunch.Location = new System.Drawing.Point(70, 352);
            this.SetupCurrentLoopLaunch.Name = "SetupCurrentLoopLaunch";
            this.SetupCurrentLoopLaunch.Size = new System.Drawing.Size(117, 23);
            this.SetupCurrentLoopLaunch.TabIndex = 5;
            this.SetupCurrentLoopLaunch.Text = "Setup Current Loop";
            this.SetupCurrentLoopLaunch.UseVisualStyleBackColor = false;
            this.SetupCurrentLoopLaunch.Click += new System.EventHandler(this.button2_Click);
            // 
            // SetupCurrentLoopLBL
            // 
            this.SetupCurrentLoopLBL.AutoSize = true;
            this.SetupCurrentLoopLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLBL.Location = new System.Drawing.Point(17, 357);
            this.SetupCurrentLoopLBL.Name = "SetupCurrentLoopLBL";
            this.SetupCurrentLoopLBL.Size = new System.Drawing.Size(41, 13);
            this.SetupCurrentLoopLBL.TabIndex = 18;
            this.SetupCurrentLoopLBL.Text = "Step 9:";
            // 
            // Send3NoteLBL
            // 
            this.Send3NoteLBL.AutoSize = true;
            this.Send3NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send3NoteLBL.Location = new System.Drawing.Point(67, 387);
            this.Send3NoteLBL.Name = "Send3NoteLBL";
            this.Send3NoteLBL.Size = new System.Drawing.Size(318, 13);
            this.Send3NoteLBL.TabIndex = 22;
            this.Send3NoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors";
            // 
            // Send3LBL
            // 
            this.Send3LBL.AutoSize = true;
            this.Send3LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send3LBL.Location = new System.Drawing.Point(17, 387);
            this.Send3LBL.Name = "Send3LBL";
            this.Send3LBL.Size = new System.Drawing.Size(47, 13);
            this.Send3LBL.TabIndex = 21;
            this.Send3LBL.Text = "Step 10:";
            // 
            // AutotuneFOCLBL
            // 
            this.AutotuneFOCLBL.AutoSize = true;
            this.AutotuneFOCLBL.ForeColor = System.Drawing.Color.Gray;
            this.AutotuneFOCLBL.Location = new System.Drawing.Point(17, 420);
            this.AutotuneFOCLBL.Name = "AutotuneFOCLBL";
            this.AutotuneFOCLBL.Size = new System.Drawing.Size(47, 13);
            this.AutotuneFOCLBL.TabIndex = 25;
            this.AutotuneFOCLBL.Text = "Step 11:";
            // 
            // AutotuneFOCLaunch
            // 
            this.AutotuneFOCLaunch.BackColor = System.Drawing.Color.Gray;
            this.AutotuneFOCLaunch.Enabled = false;
            this.AutotuneFOCLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AutotuneFOCLaunch.Location = new System.Drawing.Point(70, 415);
            this.AutotuneFOCLaunch.Name = "AutotuneFOCLaunch";
            this.AutotuneFOCLaunch.Size = new System.Drawing.Size(117, 23);
            this.AutotuneFOCLaunch.TabIndex = 6;
            this.AutotuneFOCLaunch.Text = "Autotune FOC";
            this.AutotuneFOCLaunch.UseVisualStyleBackColor = false;
            this.AutotuneFOCLaunch.Click += new System.EventHandler(this.AutotuneFOCLaunch_Click);
            // 
            // AutotuneFOCNoteLBL
            // 
            this.AutotuneFOCNoteLBL.AutoSize = true;
            this.AutotuneFOCNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.AutotuneFOCNoteLBL.Location = new System.Drawing.Point(195, 420);
            this.AutotuneFOCNoteLBL.Name = "AutotuneFOCNoteLBL";
            this.AutotuneFOCNoteLBL.Size = new System.Drawing.Size(142, 13);
            this.AutotuneFOCNoteLBL.TabIndex = 27;
            this.AutotuneFOCNoteLBL.Text = "\'Save and Close\' when done";
            // 
            // Send4NoteLBL
            // 
            this.Send4NoteLBL.AutoSize = true;
            this.Send4NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send4NoteLBL.Location = new System.Drawing.Point(67, 481);
            this.Send4NoteLBL.Name = "Send4NoteLBL";
            this.Send4NoteLBL.Size = new System.Drawing.Size(318, 13);
            this.Send4NoteLBL.TabIndex = 29;
            this.Send4NoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors";
            // 
            // Send4LBL
            // 
            this.Send4LBL.AutoSize = true;
            this.Send4LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send4LBL.Location = new System.Drawing.Point(17, 481);
            this.Send4LBL.Name = "Send4LBL";
            this.Send4LBL.Size = new System.Drawing.Size(47, 13);
            this.Send4LBL.TabIndex = 28;
            this.Send4LBL.Text = "Step 13:";
            // 
            // StopMotorNoteLBL
            // 
            this.StopMotorNoteLBL.AutoSize = true;
            this.StopMotorNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.StopMotorNoteLBL.Location = new System.Drawing.Point(67, 452);
            this.StopMotorNoteLBL.Name = "StopMotorNoteLBL";
            this.StopMotorNoteLBL.Size = new System.Drawing.Size(422, 13);
            this.StopMotorNoteLBL.TabIndex = 31;
            this.StopMotorNoteLBL.Text = "Stop the motor (set command to 0RPM in function generator and wait for it to spin" +
    " down)";
            // 
            // StopMotorLBL
            // 
            this.StopMotorLBL.AutoSize = true;
            this.StopMotorLBL.ForeColor = System.Drawing.Color.Gray;
            this.StopMotorLBL.Location = new System.Drawing.Point(17, 452);
            this.StopMotorLBL.Name = "StopMotorLBL";
            this.StopMotorLBL.Size = new System.Drawing.Size(47, 13);
            this.StopMotorLBL.TabIndex = 30;
            this.StopMotorLBL.Text = "Step 12:";
            // 
            // SetupCurrentLoop2NoteLBL
            // 
            this.SetupCurrentLoop2NoteLBL.AutoSize = true;
            this.SetupCurrentLoop2NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoop2NoteLBL.Location = new System.Drawing.Point(195, 512);
            this.SetupCurrentLoop2NoteLBL.Name = "SetupCurrentLoop2NoteLBL";
            this.SetupCurrentLoop2NoteLBL.Size = new System.Drawing.Size(235, 26);
            this.SetupCurrentLoop2NoteLBL.TabIndex = 34;
            this.SetupCurrentLoop2NoteLBL.Text = "Re-tune the current loop using new inductance. \r\nThis time you can select any tun" +
    "ing option.";
            // 
            // SetupCurrentLoopLaunch2
            // 
            this.SetupCurrentLoopLaunch2.BackColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoopLaunch2.Enabled = false;
            this.SetupCurrentLoopLaunch2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupCurrentLoopLaunch2.Location = new System.Drawing.Point(70, 507);
            this.SetupCurrentLoopLaunch2.Name = "SetupCurrentLoopLaunch2";
            this.SetupCurrentLoopLaunch2.Size = new System.Drawing.Size(117, 23);
            this.SetupCurrentLoopLaunch2.TabIndex = 7;
            this.SetupCurrentLoopLaunch2.Text = "Setup Current Loop";
            this.SetupCurrentLoopLaunch2.UseVisualStyleBackColor = false;
            this.SetupCurrentLoopLaunch2.Click += new System.EventHandler(this.SetupCurrentLoopLaunch2_Click);
            // 
            // SetupCurrentLoop2LBL
            // 
            this.SetupCurrentLoop2LBL.AutoSize = true;
            this.SetupCurrentLoop2LBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupCurrentLoop2LBL.Location = new System.Drawing.Point(17, 512);
            this.SetupCurrentLoop2LBL.Name = "SetupCurrentLoop2LBL";
            this.SetupCurrentLoop2LBL.Size = new System.Drawing.Size(47, 13);
            this.SetupCurrentLoop2LBL.TabIndex = 32;
            this.SetupCurrentLoop2LBL.Text = "Step 14:";
            // 
            // SetupMinDiffFluxNoteLBL
            // 
            this.SetupMinDiffFluxNoteLBL.AutoSize = true;
            this.SetupMinDiffFluxNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupMinDiffFluxNoteLBL.Location = new System.Drawing.Point(196, 553);
            this.SetupMinDiffFluxNoteLBL.Name = "SetupMinDiffFluxNoteLBL";
            this.SetupMinDiffFluxNoteLBL.Size = new System.Drawing.Size(366, 13);
            this.SetupMinDiffFluxNoteLBL.TabIndex = 37;
            this.SetupMinDiffFluxNoteLBL.Text = "Just click \'Save and Close\', no need to think on this one if you don\'t want to.";
            // 
            // MinDiffFluxLaunch
            // 
            this.MinDiffFluxLaunch.BackColor = System.Drawing.Color.Gray;
            this.MinDiffFluxLaunch.Enabled = false;
            this.MinDiffFluxLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinDiffFluxLaunch.Location = new System.Drawing.Point(71, 548);
            this.MinDiffFluxLaunch.Name = "MinDiffFluxLaunch";
            this.MinDiffFluxLaunch.Size = new System.Drawing.Size(117, 23);
            this.MinDiffFluxLaunch.TabIndex = 8;
            this.MinDiffFluxLaunch.Text = "Set Min Diff Flux";
            this.MinDiffFluxLaunch.UseVisualStyleBackColor = false;
            this.MinDiffFluxLaunch.Click += new System.EventHandler(this.MinDiffFluxLaunch_Click);
            // 
            // SetupMinDiffFluxLBL
            // 
            this.SetupMinDiffFluxLBL.AutoSize = true;
            this.SetupMinDiffFluxLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupMinDiffFluxLBL.Location = new System.Drawing.Point(18, 553);
            this.SetupMinDiffFluxLBL.Name = "SetupMinDiffFluxLBL";
            this.SetupMinDiffFluxLBL.Size = new System.Drawing.Size(47, 13);
            this.SetupMinDiffFluxLBL.TabIndex = 35;
            this.SetupMinDiffFluxLBL.Text = "Step 15:";
            // 
            // FinalSendLBL
            // 
            this.FinalSendLBL.AutoSize = true;
            this.FinalSendLBL.ForeColor = System.Drawing.Color.Gray;
            this.FinalSendLBL.Location = new System.Drawing.Point(17, 691);
            this.FinalSendLBL.Name = "FinalSendLBL";
            this.FinalSendLBL.Size = new System.Drawing.Size(47, 13);
            this.FinalSendLBL.TabIndex = 38;
            this.FinalSendLBL.Text = "Step 17:";
            // 
            // FinalSendNoteLBL
            // 
            this.FinalSendNoteLBL.AutoSize = true;
            this.FinalSendNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.FinalSendNoteLBL.Location = new System.Drawing.Point(68, 691);
            this.FinalSendNoteLBL.Name = "FinalSendNoteLBL";
            this.FinalSendNoteLBL.Size = new System.Drawing.Size(318, 26);
            this.FinalSendNoteLBL.TabIndex = 39;
            this.FinalSendNoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors\r\nAlso a good t" +
    "ime to save to flash if you\'re happy with the results!\r\n";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(18, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(497, 78);
            this.label33.TabIndex = 40;
            this.label33.Text = resources.GetString("label33.Text");
            // 
            // SetupStartupNoteLBL
            // 
            this.SetupStartupNoteLBL.AutoSize = true;
            this.SetupStartupNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.SetupStartupNoteLBL.Location = new System.Drawing.Point(195, 304);
            this.SetupStartupNoteLBL.Name = "SetupStartupNoteLBL";
            this.SetupStartupNoteLBL.Size = new System.Drawing.Size(331, 13);
            this.SetupStartupNoteLBL.TabIndex = 42;
            this.SetupStartupNoteLBL.Text = "\'Save and Close\' when done, default values will work for most motors";
            // 
            // SetupStartupLaunch
            // 
            this.SetupStartupLaunch.BackColor = System.Drawing.Color.Gray;
            this.SetupStartupLaunch.Enabled = false;
            this.SetupStartupLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SetupStartupLaunch.Location = new System.Drawing.Point(70, 299);
            this.SetupStartupLaunch.Name = "SetupStartupLaunch";
            this.SetupStartupLaunch.Size = new System.Drawing.Size(117, 23);
            this.SetupStartupLaunch.TabIndex = 4;
            this.SetupStartupLaunch.Text = "Setup Startup";
            this.SetupStartupLaunch.UseVisualStyleBackColor = false;
            this.SetupStartupLaunch.Click += new System.EventHandler(this.SetupStartupLaunch_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::SoldaDex.Properties.Resources.fidget_tyler1;
            this.pictureBox4.Location = new System.Drawing.Point(445, 124);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(117, 109);
            this.pictureBox4.TabIndex = 43;
            this.pictureBox4.TabStop = false;
            // 
            // RunGeneralSetupNoteLBL
            // 
            this.RunGeneralSetupNoteLBL.AutoSize = true;
            this.RunGeneralSetupNoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.RunGeneralSetupNoteLBL.Location = new System.Drawing.Point(66, 639);
            this.RunGeneralSetupNoteLBL.Name = "RunGeneralSetupNoteLBL";
            this.RunGeneralSetupNoteLBL.Size = new System.Drawing.Size(486, 39);
            this.RunGeneralSetupNoteLBL.TabIndex = 46;
            this.RunGeneralSetupNoteLBL.Text = "                                            Go through each tab then \'Save and Close\'\r" +
    "\n\r\nNote: You can launch the general setup wizard at any time from the configurat" +
    "ion tab of the main GUI.";
            // 
            // GeneralSetupLaunch
            // 
            this.GeneralSetupLaunch.BackColor = System.Drawing.Color.Gray;
            this.GeneralSetupLaunch.Enabled = false;
            this.GeneralSetupLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GeneralSetupLaunch.Location = new System.Drawing.Point(70, 634);
            this.GeneralSetupLaunch.Name = "GeneralSetupLaunch";
            this.GeneralSetupLaunch.Size = new System.Drawing.Size(117, 23);
            this.GeneralSetupLaunch.TabIndex = 9;
            this.GeneralSetupLaunch.Text = "Run General Setup";
            this.GeneralSetupLaunch.UseVisualStyleBackColor = false;
            this.GeneralSetupLaunch.Click += new System.EventHandler(this.GeneralSetupLaunch_Click);
            // 
            // RunGeneralSetupLBL
            // 
            this.RunGeneralSetupLBL.AutoSize = true;
            this.RunGeneralSetupLBL.ForeColor = System.Drawing.Color.Gray;
            this.RunGeneralSetupLBL.Location = new System.Drawing.Point(17, 639);
            this.RunGeneralSetupLBL.Name = "RunGeneralSetupLBL";
            this.RunGeneralSetupLBL.Size = new System.Drawing.Size(47, 13);
            this.RunGeneralSetupLBL.TabIndex = 44;
            this.RunGeneralSetupLBL.Text = "Step 16:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Gray;
            this.label34.Location = new System.Drawing.Point(28, 588);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(512, 26);
            this.label34.TabIndex = 47;
            this.label34.Text = "Now that the motor is tuned it\'s time to setup the drive\'s voltage/current/temp " +
    "limits, operating mode, speed \r\nlimits, and input control:";
            // 
            // RPMProbe
            // 
            this.RPMProbe.Enabled = true;
            this.RPMProbe.Tick += new System.EventHandler(this.RPMProbe_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 730);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(527, 52);
            this.label1.TabIndex = 48;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // MeasureInductanceLaunch
            // 
            this.MeasureInductanceLaunch.BackColor = System.Drawing.Color.Gray;
            this.MeasureInductanceLaunch.Enabled = false;
            this.MeasureInductanceLaunch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MeasureInductanceLaunch.Location = new System.Drawing.Point(70, 268);
            this.MeasureInductanceLaunch.Name = "MeasureInductanceLaunch";
            this.MeasureInductanceLaunch.Size = new System.Drawing.Size(117, 23);
            this.MeasureInductanceLaunch.TabIndex = 3;
            this.MeasureInductanceLaunch.Text = "Measure Inductance";
            this.MeasureInductanceLaunch.UseVisualStyleBackColor = false;
            this.MeasureInductanceLaunch.Click += new System.EventHandler(this.MeasureInductanceLaunch_Click);
            // 
            // Send0NoteLBL
            // 
            this.Send0NoteLBL.AutoSize = true;
            this.Send0NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Send0NoteLBL.Location = new System.Drawing.Point(68, 155);
            this.Send0NoteLBL.Name = "Send0NoteLBL";
            this.Send0NoteLBL.Size = new System.Drawing.Size(318, 13);
            this.Send0NoteLBL.TabIndex = 50;
            this.Send0NoteLBL.Text = "Press \'Send\' on Configuration tab and make sure you get no errors";
            // 
            // Send0LBL
            // 
            this.Send0LBL.AutoSize = true;
            this.Send0LBL.ForeColor = System.Drawing.Color.Gray;
            this.Send0LBL.Location = new System.Drawing.Point(18, 155);
            this.Send0LBL.Name = "Send0LBL";
            this.Send0LBL.Size = new System.Drawing.Size(41, 13);
            this.Send0LBL.TabIndex = 49;
            this.Send0LBL.Text = "Step 2:";
            // 
            // AutotuneWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(573, 807);
            this.Controls.Add(this.Send0NoteLBL);
            this.Controls.Add(this.Send0LBL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.GeneralSetupLaunch);
            this.Controls.Add(this.RunGeneralSetupLBL);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.SetupStartupNoteLBL);
            this.Controls.Add(this.SetupStartupLaunch);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.FinalSendNoteLBL);
            this.Controls.Add(this.FinalSendLBL);
            this.Controls.Add(this.SetupMinDiffFluxNoteLBL);
            this.Controls.Add(this.MinDiffFluxLaunch);
            this.Controls.Add(this.SetupMinDiffFluxLBL);
            this.Controls.Add(this.SetupCurrentLoop2NoteLBL);
            this.Controls.Add(this.SetupCurrentLoopLaunch2);
            this.Controls.Add(this.SetupCurrentLoop2LBL);
            this.Controls.Add(this.StopMotorNoteLBL);
            this.Controls.Add(this.StopMotorLBL);
            this.Controls.Add(this.Send4NoteLBL);
            this.Controls.Add(this.Send4LBL);
            this.Controls.Add(this.AutotuneFOCNoteLBL);
            this.Controls.Add(this.AutotuneFOCLaunch);
            this.Controls.Add(this.AutotuneFOCLBL);
            this.Controls.Add(this.Send3NoteLBL);
            this.Controls.Add(this.Send3LBL);
            this.Controls.Add(this.SetupCurrentLoopNoteLBL);
            this.Controls.Add(this.SetupCurrentLoopLaunch);
            this.Controls.Add(this.SetupCurrentLoopLBL);
            this.Controls.Add(this.Send2NoteLBL);
            this.Controls.Add(this.Send2LBL);
            this.Controls.Add(this.SetupStartupLBL);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.LoadPresetsButton);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MeasureInductanceNoteLBL);
            this.Controls.Add(this.MeasureInductanceLaunch);
            this.Controls.Add(this.MeasureInductanceLBL);
            this.Controls.Add(this.Send1NoteLBL);
            this.Controls.Add(this.Send1LBL);
            this.Controls.Add(this.MeasureResistanceNoteLBL);
            this.Controls.Add(this.MeasureResistanceLaunch);
            this.Controls.Add(this.MeasureResistanceLBL);
            this.Controls.Add(this.PolePairNoteLBL);
            this.Controls.Add(this.PolePairLaunch);
            this.Controls.Add(this.PolePairLBL);
            this.Controls.Add(this.RunGeneralSetupNoteLBL);
            this.Name = "AutotuneWizard";
            this.Text = "Autotune Wizard";
            this.Load += new System.EventHandler(this.AutotuneWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label PolePairLBL;
        private System.Windows.Forms.Button PolePairLaunch;
        private System.Windows.Forms.Label PolePairNoteLBL;
        private System.Windows.Forms.Label MeasureResistanceLBL;
        private System.Windows.Forms.Button MeasureResistanceLaunch;
        private System.Windows.Forms.Label MeasureResistanceNoteLBL;
        private System.Windows.Forms.Label Send1LBL;
        private System.Windows.Forms.Label Send1NoteLBL;
        private System.Windows.Forms.Label MeasureInductanceLBL;
        private System.Windows.Forms.Label MeasureInductanceNoteLBL;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button LoadPresetsButton;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label SetupStartupLBL;
        private System.Windows.Forms.Label Send2NoteLBL;
        private System.Windows.Forms.Label Send2LBL;
        private System.Windows.Forms.Label SetupCurrentLoopNoteLBL;
        private System.Windows.Forms.Button SetupCurrentLoopLaunch;
        private System.Windows.Forms.Label SetupCurrentLoopLBL;
        private System.Windows.Forms.Label Send3NoteLBL;
        private System.Windows.Forms.Label Send3LBL;
        private System.Windows.Forms.Label AutotuneFOCLBL;
        private System.Windows.Forms.Button AutotuneFOCLaunch;
        private System.Windows.Forms.Label AutotuneFOCNoteLBL;
        private System.Windows.Forms.Label Send4NoteLBL;
        private System.Windows.Forms.Label Send4LBL;
        private System.Windows.Forms.Label StopMotorNoteLBL;
        private System.Windows.Forms.Label StopMotorLBL;
        private System.Windows.Forms.Label SetupCurrentLoop2NoteLBL;
        private System.Windows.Forms.Button SetupCurrentLoopLaunch2;
        private System.Windows.Forms.Label SetupCurrentLoop2LBL;
        private System.Windows.Forms.Label SetupMinDiffFluxNoteLBL;
        private System.Windows.Forms.Button MinDiffFluxLaunch;
        private System.Windows.Forms.Label SetupMinDiffFluxLBL;
        private System.Windows.Forms.Label FinalSendLBL;
        private System.Windows.Forms.Label FinalSendNoteLBL;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label SetupStartupNoteLBL;
        private System.Windows.Forms.Button SetupStartupLaunch;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label RunGeneralSetupNoteLBL;
        private System.Windows.Forms.Button GeneralSetupLaunch;
        private System.Windows.Forms.Label RunGeneralSetupLBL;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Timer RPMProbe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button MeasureInductanceLaunch;
        private System.Windows.Forms.Label Send0NoteLBL;
        private System.Windows.Forms.Label Send0LBL;
    }
}
