namespace SoldaDex.Autotune_Windows
{
    partial class Wheelie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button SaveCloseBTN;
        private System.Windows.Forms.Label WheelieAngleOffsetUnitLBL;
        private System.Windows.Forms.Label WheelieAngleOffsetLBL;
        private System.Windows.Forms.NumericUpDown WheelieAngleOffsetNumeric;
        private System.Windows.Forms.Label WheeliePGainUnitsLBL;
        private System.Windows.Forms.Label WheeliePGainLBL;
        private System.Windows.Forms.NumericUpDown WheeliePGainNumeric;
        private System.Windows.Forms.Label WheelieDGainUnitsLBL;
        private System.Windows.Forms.Label WheelieDGainLBL;
        private System.Windows.Forms.NumericUpDown WheelieDGainNumeric;
        private System.Windows.Forms.Label XXimuLBL;
        private System.Windows.Forms.NumericUpDown XXimuNumeric;
        private System.Windows.Forms.Label XYimuLBL;
        private System.Windows.Forms.NumericUpDown XYimuNumeric;
        private System.Windows.Forms.Label XZimuLBL;
        private System.Windows.Forms.NumericUpDown XZimuNumeric;
        private System.Windows.Forms.Label YXimuLBL;
        private System.Windows.Forms.NumericUpDown YXimuNumeric;
        private System.Windows.Forms.Label YYimuLBL;
        private System.Windows.Forms.NumericUpDown YYimuNumeric;
        private System.Windows.Forms.Label YZimuLBL;
        private System.Windows.Forms.NumericUpDown YZimuNumeric;
        private System.Windows.Forms.Label ZXimuLBL;
        private System.Windows.Forms.NumericUpDown ZXimuNumeric;
        private System.Windows.Forms.Label ZYimuLBL;
        private System.Windows.Forms.NumericUpDown ZYimuNumeric;
        private System.Windows.Forms.Label ZZimuLBL;
        private System.Windows.Forms.NumericUpDown ZZimuNumeric;
        private System.Windows.Forms.Timer FetchNumbers;
        private System.Windows.Forms.Label PitchLBL;
        private System.Windows.Forms.Label PitchDisplayLBL;
        private System.Windows.Forms.Label PitchUnitsLBL;
        private System.Windows.Forms.Label XIMUAccelUnitsLBL;
        private System.Windows.Forms.Label YIMUAccelUnitsLBL;
        private System.Windows.Forms.Label XIMUAccelLBL;
        private System.Windows.Forms.Label XIMUAccelDisplayLBL;
        private System.Windows.Forms.Label YIMUAccelLBL;
        private System.Windows.Forms.Label YIMUAccelDisplayLBL;
        private System.Windows.Forms.Label ZIMUAccelUnitsLBL;
        private System.Windows.Forms.Label ZIMUAccelLBL;
        private System.Windows.Forms.Label ZIMUAccelDisplayLBL;
        private System.Windows.Forms.Label ZIMUGyroUnitsLBL;
        private System.Windows.Forms.Label ZIMUGyroLBL;
        private System.Windows.Forms.Label ZIMUGyroDisplayLBL;
        private System.Windows.Forms.Label XIMUGyroUnitsLBL;
        private System.Windows.Forms.Label YIMUGyroUnitsLBL;
        private System.Windows.Forms.Label XIMUGyroLBL;
        private System.Windows.Forms.Label XIMUGyroDisplayLBL;
        private System.Windows.Forms.Label YIMUGyroLBL;
        private System.Windows.Forms.Label YIMUGyroDisplayLBL;
        private System.Windows.Forms.Button HoldingVerticalBTN;
        private System.Windows.Forms.Label Step1LBL;
        private System.Windows.Forms.Label Step2LBL;
        private System.Windows.Forms.Button RolledRightBTN;
        private System.Windows.Forms.ProgressBar HoldVerticalProgress;
        private System.Windows.Forms.ProgressBar RolledRightProgress;
        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.Label Step3NoteLBL;
        private System.Windows.Forms.Label Step3LBL;
        private System.Windows.Forms.Label Step5LBL;
        private System.Windows.Forms.Button AdaptBiasButton;
        private System.Windows.Forms.Label Step4LBL;
        private System.Windows.Forms.Label Step6LBL;
        private System.Windows.Forms.Label ControlModeLBL;
        private System.Windows.Forms.ComboBox ControlModeCombo;
        private System.Windows.Forms.Label GainAdjustLBL;
        private System.Windows.Forms.Label EnableWheelieModeLBL;
        private System.Windows.Forms.ComboBox EnableWheelieModeCombo;
        private System.Windows.Forms.Label ActivateIMUAsistLBL;
        private System.Windows.Forms.Panel panel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wheelie));
            this.SaveCloseBTN = new System.Windows.Forms.Button();
            this.WheelieAngleOffsetUnitLBL = new System.Windows.Forms.Label();
            this.WheelieAngleOffsetLBL = new System.Windows.Forms.Label();
            this.WheelieAngleOffsetNumeric = new System.Windows.Forms.NumericUpDown();
            this.WheeliePGainUnitsLBL = new System.Windows.Forms.Label();
            this.WheeliePGainLBL = new System.Windows.Forms.Label();
            this.WheeliePGainNumeric = new System.Windows.Forms.NumericUpDown();
            this.WheelieDGainUnitsLBL = new System.Windows.Forms.Label();
            this.WheelieDGainLBL = new System.Windows.Forms.Label();
            this.WheelieDGainNumeric = new System.Windows.Forms.NumericUpDown();
            this.XXimuLBL = new System.Windows.Forms.Label();
            this.XXimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.XYimuLBL = new System.Windows.Forms.Label();
            this.XYimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.XZimuLBL = new System.Windows.Forms.Label();
            this.XZimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.YXimuLBL = new System.Windows.Forms.Label();
            this.YXimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.YYimuLBL = new System.Windows.Forms.Label();
            this.YYimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.YZimuLBL = new System.Windows.Forms.Label();
            this.YZimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.ZXimuLBL = new System.Windows.Forms.Label();
            this.ZXimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.ZYimuLBL = new System.Windows.Forms.Label();
            this.ZYimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.ZZimuLBL = new System.Windows.Forms.Label();
            this.ZZimuNumeric = new System.Windows.Forms.NumericUpDown();
            this.FetchNumbers = new System.Windows.Forms.Timer(this.components);
            this.PitchLBL = new System.Windows.Forms.Label();
            this.PitchDisplayLBL = new System.Windows.Forms.Label();
            this.PitchUnitsLBL = new System.Windows.Forms.Label();
            this.XIMUAccelUnitsLBL = new System.Windows.Forms.Label();
            this.YIMUAccelUnitsLBL = new System.Windows.Forms.Label();
            this.XIMUAccelLBL = new System.Windows.Forms.Label();
            this.XIMUAccelDisplayLBL = new System.Windows.Forms.Label();
            this.YIMUAccelLBL = new System.Windows.Forms.Label();
            this.YIMUAccelDisplayLBL = new System.Windows.Forms.Label();
            this.ZIMUAccelUnitsLBL = new System.Windows.Forms.Label();
            this.ZIMUAccelLBL = new System.Windows.Forms.Label();
            this.ZIMUAccelDisplayLBL = new System.Windows.Forms.Label();
            this.ZIMUGyroUnitsLBL = new System.Windows.Forms.Label();
            this.ZIMUGyroLBL = new System.Windows.Forms.Label();
            this.ZIMUGyroDisplayLBL = new System.Windows.Forms.Label();
            this.XIMUGyroUnitsLBL = new System.Windows.Forms.Label();
            this.YIMUGyroUnitsLBL = new System.Windows.Forms.Label();
            this.XIMUGyroLBL = new System.Windows.Forms.Label();
            this.XIMUGyroDisplayLBL = new System.Windows.Forms.Label();
            this.YIMUGyroLBL = new System.Windows.Forms.Label();
            this.YIMUGyroDisplayLBL = new System.Windows.Forms.Label();
            this.HoldingVerticalBTN = new System.Windows.Forms.Button();
            this.Step1LBL = new System.Windows.Forms.Label();
            this.Step2LBL = new System.Windows.Forms.Label();
            this.RolledRightBTN = new System.Windows.Forms.Button();
            this.HoldVerticalProgress = new System.Windows.Forms.ProgressBar();
            this.RolledRightProgress = new System.Windows.Forms.ProgressBar();
            this.SendButton = new System.Windows.Forms.Button();
            this.Step3NoteLBL = new System.Windows.Forms.Label();
            this.Step3LBL = new System.Windows.Forms.Label();
            this.Step5LBL = new System.Windows.Forms.Label();
            this.AdaptBiasButton = new System.Windows.Forms.Button();
            this.Step4LBL = new System.Windows.Forms.Label();
            this.Step6LBL = new System.Windows.Forms.Label();
            this.ControlModeLBL = new System.Windows.Forms.Label();
            this.ControlModeCombo = new System.Windows.Forms.ComboBox();
            this.GainAdjustLBL = new System.Windows.Forms.Label();
            this.EnableWheelieModeLBL = new System.Windows.Forms.Label();
            this.EnableWheelieModeCombo = new System.Windows.Forms.ComboBox();
            this.ActivateIMUAsistLBL = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.WheelieAngleOffsetNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheeliePGainNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheelieDGainNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XXimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XYimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XZimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YXimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YYimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YZimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZXimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZYimuNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZZimuNumeric)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveCloseBTN
            // 
            this.SaveCloseBTN.Location = new System.Drawing.Point(216, 773);
            this.SaveCloseBTN.Name = "SaveCloseBTN";
            this.SaveCloseBTN.Size = new System.Drawing.Size(268, 23);
            this.SaveCloseBTN.TabIndex = 20;
            this.SaveCloseBTN.Text = "Save Results and Close";
            this.SaveCloseBTN.UseVisualStyleBackColor = true;
            this.SaveCloseBTN.Click += new System.EventHandler(this.SaveCloseBTN_Click);
            // 
            // WheelieAngleOffsetUnitLBL
            // 
            this.WheelieAngleOffsetUnitLBL.AutoSize = true;
            this.WheelieAngleOffsetUnitLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheelieAngleOffsetUnitLBL.Location = new System.Drawing.Point(313, 472);
            this.WheelieAngleOffsetUnitLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheelieAngleOffsetUnitLBL.Name = "WheelieAngleOffsetUnitLBL";
            this.WheelieAngleOffsetUnitLBL.Size = new System.Drawing.Size(47, 13);
            this.WheelieAngleOffsetUnitLBL.TabIndex = 37;
            this.WheelieAngleOffsetUnitLBL.Text = "Degrees";
            // 
            // WheelieAngleOffsetLBL
            // 
            this.WheelieAngleOffsetLBL.AutoSize = true;
            this.WheelieAngleOffsetLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheelieAngleOffsetLBL.Location = new System.Drawing.Point(79, 472);
            this.WheelieAngleOffsetLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheelieAngleOffsetLBL.Name = "WheelieAngleOffsetLBL";
            this.WheelieAngleOffsetLBL.Size = new System.Drawing.Size(110, 13);
            this.WheelieAngleOffsetLBL.TabIndex = 36;
            this.WheelieAngleOffsetLBL.Text = "Wheelie Angle Offset:";
            // 
            // WheelieAngleOffsetNumeric
            // 
            this.WheelieAngleOffsetNumeric.Location = new System.Drawing.Point(199, 468);
            this.WheelieAngleOffsetNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.WheelieAngleOffsetNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WheelieAngleOffsetNumeric.Name = "WheelieAngleOffsetNumeric";
            this.WheelieAngleOffsetNumeric.Size = new System.Drawing.Size(108, 20);
            this.WheelieAngleOffsetNumeric.TabIndex = 35;
            this.WheelieAngleOffsetNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // WheeliePGainUnitsLBL
            // 
            this.WheeliePGainUnitsLBL.AutoSize = true;
            this.WheeliePGainUnitsLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheeliePGainUnitsLBL.Location = new System.Drawing.Point(330, 716);
            this.WheeliePGainUnitsLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheeliePGainUnitsLBL.Name = "WheeliePGainUnitsLBL";
            this.WheeliePGainUnitsLBL.Size = new System.Drawing.Size(37, 13);
            this.WheeliePGainUnitsLBL.TabIndex = 40;
            this.WheeliePGainUnitsLBL.Text = "A/deg";
            // 
            // WheeliePGainLBL
            // 
            this.WheeliePGainLBL.AutoSize = true;
            this.WheeliePGainLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheeliePGainLBL.Location = new System.Drawing.Point(96, 716);
            this.WheeliePGainLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheeliePGainLBL.Name = "WheeliePGainLBL";
            this.WheeliePGainLBL.Size = new System.Drawing.Size(81, 13);
            this.WheeliePGainLBL.TabIndex = 39;
            this.WheeliePGainLBL.Text = "Wheelie P-Gain";
            // 
            // WheeliePGainNumeric
            // 
            this.WheeliePGainNumeric.Location = new System.Drawing.Point(216, 712);
            this.WheeliePGainNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.WheeliePGainNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WheeliePGainNumeric.Name = "WheeliePGainNumeric";
            this.WheeliePGainNumeric.Size = new System.Drawing.Size(108, 20);
            this.WheeliePGainNumeric.TabIndex = 38;
            this.WheeliePGainNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // WheelieDGainUnitsLBL
            // 
            this.WheelieDGainUnitsLBL.AutoSize = true;
            this.WheelieDGainUnitsLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheelieDGainUnitsLBL.Location = new System.Drawing.Point(330, 742);
            this.WheelieDGainUnitsLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheelieDGainUnitsLBL.Name = "WheelieDGainUnitsLBL";
            this.WheelieDGainUnitsLBL.Size = new System.Drawing.Size(53, 13);
            this.WheelieDGainUnitsLBL.TabIndex = 43;
            this.WheelieDGainUnitsLBL.Text = "A/(deg/s)";
            // 
            // WheelieDGainLBL
            // 
            this.WheelieDGainLBL.AutoSize = true;
            this.WheelieDGainLBL.ForeColor = System.Drawing.Color.Gray;
            this.WheelieDGainLBL.Location = new System.Drawing.Point(96, 742);
            this.WheelieDGainLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.WheelieDGainLBL.Name = "WheelieDGainLBL";
            this.WheelieDGainLBL.Size = new System.Drawing.Size(82, 13);
            this.WheelieDGainLBL.TabIndex = 42;
            this.WheelieDGainLBL.Text = "Wheelie D-Gain";
            // 
            // WheelieDGainNumeric
            // 
            this.WheelieDGainNumeric.Location = new System.Drawing.Point(216, 738);
            this.WheelieDGainNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.WheelieDGainNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.WheelieDGainNumeric.Name = "WheelieDGainNumeric";
            this.WheelieDGainNumeric.Size = new System.Drawing.Size(108, 20);
            this.WheelieDGainNumeric.TabIndex = 41;
            this.WheelieDGainNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // XXimuLBL
            // 
            this.XXimuLBL.AutoSize = true;
            this.XXimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.XXimuLBL.Location = new System.Drawing.Point(338, 274);
            this.XXimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.XXimuLBL.Name = "XXimuLBL";
            this.XXimuLBL.Size = new System.Drawing.Size(43, 13);
            this.XXimuLBL.TabIndex = 45;
            this.XXimuLBL.Text = "X(Ximu)";
            // 
            // XXimuNumeric
            // 
            this.XXimuNumeric.Location = new System.Drawing.Point(390, 270);
            this.XXimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.XXimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XXimuNumeric.Name = "XXimuNumeric";
            this.XXimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.XXimuNumeric.TabIndex = 44;
            this.XXimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // XYimuLBL
            // 
            this.XYimuLBL.AutoSize = true;
            this.XYimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.XYimuLBL.Location = new System.Drawing.Point(338, 300);
            this.XYimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.XYimuLBL.Name = "XYimuLBL";
            this.XYimuLBL.Size = new System.Drawing.Size(43, 13);
            this.XYimuLBL.TabIndex = 48;
            this.XYimuLBL.Text = "X(Yimu)";
            // 
            // XYimuNumeric
            // 
            this.XYimuNumeric.Location = new System.Drawing.Point(390, 296);
            this.XYimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.XYimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XYimuNumeric.Name = "XYimuNumeric";
            this.XYimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.XYimuNumeric.TabIndex = 47;
            this.XYimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // XZimuLBL
            // 
            this.XZimuLBL.AutoSize = true;
            this.XZimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.XZimuLBL.Location = new System.Drawing.Point(338, 326);
            this.XZimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.XZimuLBL.Name = "XZimuLBL";
            this.XZimuLBL.Size = new System.Drawing.Size(43, 13);
            this.XZimuLBL.TabIndex = 51;
            this.XZimuLBL.Text = "X(Zimu)";
            // 
            // XZimuNumeric
            // 
            this.XZimuNumeric.Location = new System.Drawing.Point(390, 322);
            this.XZimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.XZimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.XZimuNumeric.Name = "XZimuNumeric";
            this.XZimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.XZimuNumeric.TabIndex = 50;
            this.XZimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // YXimuLBL
            // 
            this.YXimuLBL.AutoSize = true;
            this.YXimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.YXimuLBL.Location = new System.Drawing.Point(341, 154);
            this.YXimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.YXimuLBL.Name = "YXimuLBL";
            this.YXimuLBL.Size = new System.Drawing.Size(43, 13);
            this.YXimuLBL.TabIndex = 54;
            this.YXimuLBL.Text = "Y(Ximu)";
            // 
            // YXimuNumeric
            // 
            this.YXimuNumeric.Location = new System.Drawing.Point(390, 150);
            this.YXimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.YXimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.YXimuNumeric.Name = "YXimuNumeric";
            this.YXimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.YXimuNumeric.TabIndex = 53;
            this.YXimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // YYimuLBL
            // 
            this.YYimuLBL.AutoSize = true;
            this.YYimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.YYimuLBL.Location = new System.Drawing.Point(341, 180);
            this.YYimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.YYimuLBL.Name = "YYimuLBL";
            this.YYimuLBL.Size = new System.Drawing.Size(43, 13);
            this.YYimuLBL.TabIndex = 57;
            this.YYimuLBL.Text = "Y(Yimu)";
            // 
            // YYimuNumeric
            // 
            this.YYimuNumeric.Location = new System.Drawing.Point(390, 176);
            this.YYimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.YYimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.YYimuNumeric.Name = "YYimuNumeric";
            this.YYimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.YYimuNumeric.TabIndex = 56;
            this.YYimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // YZimuLBL
            // 
            this.YZimuLBL.AutoSize = true;
            this.YZimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.YZimuLBL.Location = new System.Drawing.Point(341, 206);
            this.YZimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.YZimuLBL.Name = "YZimuLBL";
            this.YZimuLBL.Size = new System.Drawing.Size(43, 13);
            this.YZimuLBL.TabIndex = 60;
            this.YZimuLBL.Text = "Y(Zimu)";
            // 
            // YZimuNumeric
            // 
            this.YZimuNumeric.Location = new System.Drawing.Point(390, 202);
            this.YZimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.YZimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.YZimuNumeric.Name = "YZimuNumeric";
            this.YZimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.YZimuNumeric.TabIndex = 59;
            this.YZimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ZXimuLBL
            // 
            this.ZXimuLBL.AutoSize = true;
            this.ZXimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ZXimuLBL.Location = new System.Drawing.Point(519, 272);
            this.ZXimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.ZXimuLBL.Name = "ZXimuLBL";
            this.ZXimuLBL.Size = new System.Drawing.Size(43, 13);
            this.ZXimuLBL.TabIndex = 63;
            this.ZXimuLBL.Text = "Z(Ximu)";
            // 
            // ZXimuNumeric
            // 
            this.ZXimuNumeric.Location = new System.Drawing.Point(568, 270);
            this.ZXimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ZXimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ZXimuNumeric.Name = "ZXimuNumeric";
            this.ZXimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.ZXimuNumeric.TabIndex = 62;
            this.ZXimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ZYimuLBL
            // 
            this.ZYimuLBL.AutoSize = true;
            this.ZYimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ZYimuLBL.Location = new System.Drawing.Point(519, 298);
            this.ZYimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.ZYimuLBL.Name = "ZYimuLBL";
            this.ZYimuLBL.Size = new System.Drawing.Size(43, 13);
            this.ZYimuLBL.TabIndex = 66;
            this.ZYimuLBL.Text = "Z(Yimu)";
            // 
            // ZYimuNumeric
            // 
            this.ZYimuNumeric.Location = new System.Drawing.Point(568, 296);
            this.ZYimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ZYimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ZYimuNumeric.Name = "ZYimuNumeric";
            this.ZYimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.ZYimuNumeric.TabIndex = 65;
            this.ZYimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ZZimuLBL
            // 
            this.ZZimuLBL.AutoSize = true;
            this.ZZimuLBL.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ZZimuLBL.Location = new System.Drawing.Point(519, 324);
            this.ZZimuLBL.MaximumSize = new System.Drawing.Size(400, 0);
            this.ZZimuLBL.Name = "ZZimuLBL";
            this.ZZimuLBL.Size = new System.Drawing.Size(43, 13);
            this.ZZimuLBL.TabIndex = 69;
            this.ZZimuLBL.Text = "Z(Zimu)";
            // 
            // ZZimuNumeric
            // 
            this.ZZimuNumeric.Location = new System.Drawing.Point(568, 322);
            this.ZZimuNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.ZZimuNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ZZimuNumeric.Name = "ZZimuNumeric";
            this.ZZimuNumeric.Size = new System.Drawing.Size(108, 20);
            this.ZZimuNumeric.TabIndex = 68;
            this.ZZimuNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FetchNumbers
            // 
            this.FetchNumbers.Enabled = true;
            this.FetchNumbers.Tick += new System.EventHandler(this.FetchNumbers_Tick);
            // 
            // PitchLBL
            // 
            this.PitchLBL.AutoSize = true;
            this.PitchLBL.BackColor = System.Drawing.Color.Transparent;
            this.PitchLBL.ForeColor = System.Drawing.Color.White;
            this.PitchLBL.Location = new System.Drawing.Point(148, 509);
            this.PitchLBL.Name = "PitchLBL";
            this.PitchLBL.Size = new System.Drawing.Size(34, 13);
            this.PitchLBL.TabIndex = 71;
            this.PitchLBL.Text = "Pitch:";
            // 
            // PitchDisplayLBL
            // 
            this.PitchDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.PitchDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PitchDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitchDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.PitchDisplayLBL.Location = new System.Drawing.Point(188, 504);
            this.PitchDisplayLBL.Name = "PitchDisplayLBL";
            this.PitchDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.PitchDisplayLBL.TabIndex = 70;
            this.PitchDisplayLBL.Text = "0.00";
            // 
            // PitchUnitsLBL
            // 
            this.PitchUnitsLBL.AutoSize = true;
            this.PitchUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.PitchUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.PitchUnitsLBL.Location = new System.Drawing.Point(291, 509);
            this.PitchUnitsLBL.Name = "PitchUnitsLBL";
            this.PitchUnitsLBL.Size = new System.Drawing.Size(27, 13);
            this.PitchUnitsLBL.TabIndex = 74;
            this.PitchUnitsLBL.Text = "Deg";
            // 
            // XIMUAccelUnitsLBL
            // 
            this.XIMUAccelUnitsLBL.AutoSize = true;
            this.XIMUAccelUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.XIMUAccelUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUAccelUnitsLBL.Location = new System.Drawing.Point(191, 18);
            this.XIMUAccelUnitsLBL.Name = "XIMUAccelUnitsLBL";
            this.XIMUAccelUnitsLBL.Size = new System.Drawing.Size(15, 13);
            this.XIMUAccelUnitsLBL.TabIndex = 80;
            this.XIMUAccelUnitsLBL.Text = "G";
            // 
            // YIMUAccelUnitsLBL
            // 
            this.YIMUAccelUnitsLBL.AutoSize = true;
            this.YIMUAccelUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.YIMUAccelUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUAccelUnitsLBL.Location = new System.Drawing.Point(191, 52);
            this.YIMUAccelUnitsLBL.Name = "YIMUAccelUnitsLBL";
            this.YIMUAccelUnitsLBL.Size = new System.Drawing.Size(15, 13);
            this.YIMUAccelUnitsLBL.TabIndex = 81;
            this.YIMUAccelUnitsLBL.Text = "G";
            // 
            // XIMUAccelLBL
            // 
            this.XIMUAccelLBL.AutoSize = true;
            this.XIMUAccelLBL.BackColor = System.Drawing.Color.Transparent;
            this.XIMUAccelLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUAccelLBL.Location = new System.Drawing.Point(13, 18);
            this.XIMUAccelLBL.Name = "XIMUAccelLBL";
            this.XIMUAccelLBL.Size = new System.Drawing.Size(70, 13);
            this.XIMUAccelLBL.TabIndex = 77;
            this.XIMUAccelLBL.Text = "X IMU Accel:";
            // 
            // XIMUAccelDisplayLBL
            // 
            this.XIMUAccelDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.XIMUAccelDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.XIMUAccelDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XIMUAccelDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUAccelDisplayLBL.Location = new System.Drawing.Point(88, 13);
            this.XIMUAccelDisplayLBL.Name = "XIMUAccelDisplayLBL";
            this.XIMUAccelDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.XIMUAccelDisplayLBL.TabIndex = 76;
            this.XIMUAccelDisplayLBL.Text = "0.00";
            // 
            // YIMUAccelLBL
            // 
            this.YIMUAccelLBL.AutoSize = true;
            this.YIMUAccelLBL.BackColor = System.Drawing.Color.Transparent;
            this.YIMUAccelLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUAccelLBL.Location = new System.Drawing.Point(13, 52);
            this.YIMUAccelLBL.Name = "YIMUAccelLBL";
            this.YIMUAccelLBL.Size = new System.Drawing.Size(70, 13);
            this.YIMUAccelLBL.TabIndex = 79;
            this.YIMUAccelLBL.Text = "Y IMU Accel:";
            // 
            // YIMUAccelDisplayLBL
            // 
            this.YIMUAccelDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.YIMUAccelDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.YIMUAccelDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YIMUAccelDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUAccelDisplayLBL.Location = new System.Drawing.Point(88, 47);
            this.YIMUAccelDisplayLBL.Name = "YIMUAccelDisplayLBL";
            this.YIMUAccelDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.YIMUAccelDisplayLBL.TabIndex = 78;
            this.YIMUAccelDisplayLBL.Text = "0.00";
            // 
            // ZIMUAccelUnitsLBL
            // 
            this.ZIMUAccelUnitsLBL.AutoSize = true;
            this.ZIMUAccelUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.ZIMUAccelUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUAccelUnitsLBL.Location = new System.Drawing.Point(191, 86);
            this.ZIMUAccelUnitsLBL.Name = "ZIMUAccelUnitsLBL";
            this.ZIMUAccelUnitsLBL.Size = new System.Drawing.Size(15, 13);
            this.ZIMUAccelUnitsLBL.TabIndex = 84;
            this.ZIMUAccelUnitsLBL.Text = "G";
            // 
            // ZIMUAccelLBL
            // 
            this.ZIMUAccelLBL.AutoSize = true;
            this.ZIMUAccelLBL.BackColor = System.Drawing.Color.Transparent;
            this.ZIMUAccelLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUAccelLBL.Location = new System.Drawing.Point(13, 86);
            this.ZIMUAccelLBL.Name = "ZIMUAccelLBL";
            this.ZIMUAccelLBL.Size = new System.Drawing.Size(70, 13);
            this.ZIMUAccelLBL.TabIndex = 83;
            this.ZIMUAccelLBL.Text = "Z IMU Accel:";
            // 
            // ZIMUAccelDisplayLBL
            // 
            this.ZIMUAccelDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.ZIMUAccelDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZIMUAccelDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZIMUAccelDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUAccelDisplayLBL.Location = new System.Drawing.Point(88, 81);
            this.ZIMUAccelDisplayLBL.Name = "ZIMUAccelDisplayLBL";
            this.ZIMUAccelDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.ZIMUAccelDisplayLBL.TabIndex = 82;
            this.ZIMUAccelDisplayLBL.Text = "0.00";
            // 
            // ZIMUGyroUnitsLBL
            // 
            this.ZIMUGyroUnitsLBL.AutoSize = true;
            this.ZIMUGyroUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.ZIMUGyroUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUGyroUnitsLBL.Location = new System.Drawing.Point(447, 86);
            this.ZIMUGyroUnitsLBL.Name = "ZIMUGyroUnitsLBL";
            this.ZIMUGyroUnitsLBL.Size = new System.Drawing.Size(37, 13);
            this.ZIMUGyroUnitsLBL.TabIndex = 93;
            this.ZIMUGyroUnitsLBL.Text = "Deg/s";
            // 
            // ZIMUGyroLBL
            // 
            this.ZIMUGyroLBL.AutoSize = true;
            this.ZIMUGyroLBL.BackColor = System.Drawing.Color.Transparent;
            this.ZIMUGyroLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUGyroLBL.Location = new System.Drawing.Point(244, 86);
            this.ZIMUGyroLBL.Name = "ZIMUGyroLBL";
            this.ZIMUGyroLBL.Size = new System.Drawing.Size(65, 13);
            this.ZIMUGyroLBL.TabIndex = 92;
            this.ZIMUGyroLBL.Text = "Z IMU Gyro:";
            // 
            // ZIMUGyroDisplayLBL
            // 
            this.ZIMUGyroDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.ZIMUGyroDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZIMUGyroDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZIMUGyroDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.ZIMUGyroDisplayLBL.Location = new System.Drawing.Point(344, 81);
            this.ZIMUGyroDisplayLBL.Name = "ZIMUGyroDisplayLBL";
            this.ZIMUGyroDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.ZIMUGyroDisplayLBL.TabIndex = 91;
            this.ZIMUGyroDisplayLBL.Text = "0.00";
            // 
            // XIMUGyroUnitsLBL
            // 
            this.XIMUGyroUnitsLBL.AutoSize = true;
            this.XIMUGyroUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.XIMUGyroUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUGyroUnitsLBL.Location = new System.Drawing.Point(447, 18);
            this.XIMUGyroUnitsLBL.Name = "XIMUGyroUnitsLBL";
            this.XIMUGyroUnitsLBL.Size = new System.Drawing.Size(37, 13);
            this.XIMUGyroUnitsLBL.TabIndex = 89;
            this.XIMUGyroUnitsLBL.Text = "Deg/s";
            // 
            // YIMUGyroUnitsLBL
            // 
            this.YIMUGyroUnitsLBL.AutoSize = true;
            this.YIMUGyroUnitsLBL.BackColor = System.Drawing.Color.Transparent;
            this.YIMUGyroUnitsLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUGyroUnitsLBL.Location = new System.Drawing.Point(447, 52);
            this.YIMUGyroUnitsLBL.Name = "YIMUGyroUnitsLBL";
            this.YIMUGyroUnitsLBL.Size = new System.Drawing.Size(37, 13);
            this.YIMUGyroUnitsLBL.TabIndex = 90;
            this.YIMUGyroUnitsLBL.Text = "Deg/s";
            // 
            // XIMUGyroLBL
            // 
            this.XIMUGyroLBL.AutoSize = true;
            this.XIMUGyroLBL.BackColor = System.Drawing.Color.Transparent;
            this.XIMUGyroLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUGyroLBL.Location = new System.Drawing.Point(244, 18);
            this.XIMUGyroLBL.Name = "XIMUGyroLBL";
            this.XIMUGyroLBL.Size = new System.Drawing.Size(63, 13);
            this.XIMUGyroLBL.TabIndex = 86;
            this.XIMUGyroLBL.Text = "X IMU gyro:";
            // 
            // XIMUGyroDisplayLBL
            // 
            this.XIMUGyroDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.XIMUGyroDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.XIMUGyroDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XIMUGyroDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.XIMUGyroDisplayLBL.Location = new System.Drawing.Point(344, 13);
            this.XIMUGyroDisplayLBL.Name = "XIMUGyroDisplayLBL";
            this.XIMUGyroDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.XIMUGyroDisplayLBL.TabIndex = 85;
            this.XIMUGyroDisplayLBL.Text = "0.00";
            // 
            // YIMUGyroLBL
            // 
            this.YIMUGyroLBL.AutoSize = true;
            this.YIMUGyroLBL.BackColor = System.Drawing.Color.Transparent;
            this.YIMUGyroLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUGyroLBL.Location = new System.Drawing.Point(244, 52);
            this.YIMUGyroLBL.Name = "YIMUGyroLBL";
            this.YIMUGyroLBL.Size = new System.Drawing.Size(63, 13);
            this.YIMUGyroLBL.TabIndex = 88;
            this.YIMUGyroLBL.Text = "Y IMU gyro:";
            // 
            // YIMUGyroDisplayLBL
            // 
            this.YIMUGyroDisplayLBL.BackColor = System.Drawing.Color.Black;
            this.YIMUGyroDisplayLBL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.YIMUGyroDisplayLBL.Font = new System.Drawing.Font("Impact", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YIMUGyroDisplayLBL.ForeColor = System.Drawing.Color.White;
            this.YIMUGyroDisplayLBL.Location = new System.Drawing.Point(344, 47);
            this.YIMUGyroDisplayLBL.Name = "YIMUGyroDisplayLBL";
            this.YIMUGyroDisplayLBL.Size = new System.Drawing.Size(97, 25);
            this.YIMUGyroDisplayLBL.TabIndex = 87;
            this.YIMUGyroDisplayLBL.Text = "0.00";
            // 
            // HoldingVerticalBTN
            // 
            this.HoldingVerticalBTN.BackColor = System.Drawing.Color.LightGreen;
            this.HoldingVerticalBTN.Location = new System.Drawing.Point(131, 150);
            this.HoldingVerticalBTN.Name = "HoldingVerticalBTN";
            this.HoldingVerticalBTN.Size = new System.Drawing.Size(165, 23);
            this.HoldingVerticalBTN.TabIndex = 94;
            this.HoldingVerticalBTN.Text = "Holding Neutral and Flat";
            this.HoldingVerticalBTN.UseVisualStyleBackColor = false;
            this.HoldingVerticalBTN.Click += new System.EventHandler(this.HoldingVerticalBTN_Click);
            // 
            // Step1LBL
            // 
            this.Step1LBL.AutoSize = true;
            this.Step1LBL.ForeColor = System.Drawing.Color.White;
            this.Step1LBL.Location = new System.Drawing.Point(25, 128);
            this.Step1LBL.Name = "Step1LBL";
            this.Step1LBL.Size = new System.Drawing.Size(711, 13);
            this.Step1LBL.TabIndex = 95;
            this.Step1LBL.Text = "Step 1:    Ensure the vehicle is sitting still at a neutral level riding position on fl" +
    "at ground, then click here to establish the Y axis rotation matrix elements:";
            // 
            // Step2LBL
            // 
            this.Step2LBL.AutoSize = true;
            this.Step2LBL.ForeColor = System.Drawing.Color.Gray;
            this.Step2LBL.Location = new System.Drawing.Point(25, 246);
            this.Step2LBL.Name = "Step2LBL";
            this.Step2LBL.Size = new System.Drawing.Size(606, 13);
            this.Step2LBL.TabIndex = 97;
            this.Step2LBL.Text = "Step 2:    Roll the vehicle to the right (at least 10 degrees), then click here to es" +
    "tablish the X and Z axis rotation matrix elements:";
            // 
            // RolledRightBTN
            // 
            this.RolledRightBTN.BackColor = System.Drawing.Color.Gray;
            this.RolledRightBTN.Location = new System.Drawing.Point(131, 267);
            this.RolledRightBTN.Name = "RolledRightBTN";
            this.RolledRightBTN.Size = new System.Drawing.Size(165, 23);
            this.RolledRightBTN.TabIndex = 96;
            this.RolledRightBTN.Text = "Rolled Right";
            this.RolledRightBTN.UseVisualStyleBackColor = false;
            this.RolledRightBTN.Click += new System.EventHandler(this.RolledRightBTN_Click);
            // 
            // HoldVerticalProgress
            // 
            this.HoldVerticalProgress.Location = new System.Drawing.Point(131, 179);
            this.HoldVerticalProgress.Name = "HoldVerticalProgress";
            this.HoldVerticalProgress.Size = new System.Drawing.Size(165, 23);
            this.HoldVerticalProgress.TabIndex = 98;
            // 
            // RolledRightProgress
            // 
            this.RolledRightProgress.Location = new System.Drawing.Point(131, 296);
            this.RolledRightProgress.Name = "RolledRightProgress";
            this.RolledRightProgress.Size = new System.Drawing.Size(165, 23);
            this.RolledRightProgress.TabIndex = 99;
            // 
            // SendButton
            // 
            this.SendButton.BackColor = System.Drawing.Color.Gray;
            this.SendButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SendButton.Location = new System.Drawing.Point(77, 355);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(117, 23);
            this.SendButton.TabIndex = 108;
            this.SendButton.Text = "Send";
            this.SendButton.UseVisualStyleBackColor = false;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // Step3NoteLBL
            // 
            this.Step3NoteLBL.AutoSize = true;
            this.Step3NoteLBL.ForeColor = System.Drawing.Color.Gray;
            this.Step3NoteLBL.Location = new System.Drawing.Point(202, 360);
            this.Step3NoteLBL.Name = "Step3NoteLBL";
            this.Step3NoteLBL.Size = new System.Drawing.Size(161, 13);
            this.Step3NoteLBL.TabIndex = 107;
            this.Step3NoteLBL.Text = "Send IMU rotation matrix to drive";
            // 
            // Step3LBL
            // 
            this.Step3LBL.AutoSize = true;
            this.Step3LBL.ForeColor = System.Drawing.Color.Gray;
            this.Step3LBL.Location = new System.Drawing.Point(24, 360);
            this.Step3LBL.Name = "Step3LBL";
            this.Step3LBL.Size = new System.Drawing.Size(41, 13);
            this.Step3LBL.TabIndex = 106;
            this.Step3LBL.Text = "Step 3:";
            // 
            // Step5LBL
            // 
            this.Step5LBL.AutoSize = true;
            this.Step5LBL.ForeColor = System.Drawing.Color.Gray;
            this.Step5LBL.Location = new System.Drawing.Point(25, 420);
            this.Step5LBL.Name = "Step5LBL";
            this.Step5LBL.Size = new System.Drawing.Size(631, 26);
            this.Step5LBL.TabIndex = 110;
            this.Step5LBL.Text = resources.GetString("Step5LBL.Text");
            // 
            // AdaptBiasButton
            // 
            this.AdaptBiasButton.BackColor = System.Drawing.Color.Gray;
            this.AdaptBiasButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AdaptBiasButton.Location = new System.Drawing.Point(77, 387);
            this.AdaptBiasButton.Name = "AdaptBiasButton";
            this.AdaptBiasButton.Size = new System.Drawing.Size(243, 23);
            this.AdaptBiasButton.TabIndex = 113;
            this.AdaptBiasButton.Text = "Adapt Filter Biases";
            this.AdaptBiasButton.UseVisualStyleBackColor = false;
            this.AdaptBiasButton.Click += new System.EventHandler(this.AdaptBiasButton_Click);
            // 
            // Step4LBL
            // 
            this.Step4LBL.AutoSize = true;
            this.Step4LBL.ForeColor = System.Drawing.Color.Gray;
            this.Step4LBL.Location = new System.Drawing.Point(24, 392);
            this.Step4LBL.Name = "Step4LBL";
            this.Step4LBL.Size = new System.Drawing.Size(41, 13);
            this.Step4LBL.TabIndex = 111;
            this.Step4LBL.Text = "Step 4:";
            // 
            // Step6LBL
            // 
            this.Step6LBL.AutoSize = true;
            this.Step6LBL.ForeColor = System.Drawing.Color.Gray;
            this.Step6LBL.Location = new System.Drawing.Point(24, 546);
            this.Step6LBL.Name = "Step6LBL";
            this.Step6LBL.Size = new System.Drawing.Size(438, 13);
            this.Step6LBL.TabIndex = 114;
            this.Step6LBL.Text = "Step 6:    Make sure your drive is set in a torque-mode to activate any IMU control" +
    " functions";
            // 
            // ControlModeLBL
            // 
            this.ControlModeLBL.AutoSize = true;
            this.ControlModeLBL.ForeColor = System.Drawing.Color.Gray;
            this.ControlModeLBL.Location = new System.Drawing.Point(109, 574);
            this.ControlModeLBL.Name = "ControlModeLBL";
            this.ControlModeLBL.Size = new System.Drawing.Size(73, 13);
            this.ControlModeLBL.TabIndex = 116;
            this.ControlModeLBL.Text = "Control Mode:";
            // 
            // ControlModeCombo
            // 
            this.ControlModeCombo.FormattingEnabled = true;
            this.ControlModeCombo.Location = new System.Drawing.Point(200, 571);
            this.ControlModeCombo.Name = "ControlModeCombo";
            this.ControlModeCombo.Size = new System.Drawing.Size(240, 21);
            this.ControlModeCombo.TabIndex = 115;
            // 
            // GainAdjustLBL
            // 
            this.GainAdjustLBL.AutoSize = true;
            this.GainAdjustLBL.ForeColor = System.Drawing.Color.Gray;
            this.GainAdjustLBL.Location = new System.Drawing.Point(70, 682);
            this.GainAdjustLBL.Name = "GainAdjustLBL";
            this.GainAdjustLBL.Size = new System.Drawing.Size(558, 13);
            this.GainAdjustLBL.TabIndex = 117;
            this.GainAdjustLBL.Text = "You may need to adjust the wheelie controller gains. The default values are a goo" +
    "d starting point for a typical scooter.";
            // 
            // EnableWheelieModeLBL
            // 
            this.EnableWheelieModeLBL.AutoSize = true;
            this.EnableWheelieModeLBL.ForeColor = System.Drawing.Color.Gray;
            this.EnableWheelieModeLBL.Location = new System.Drawing.Point(112, 644);
            this.EnableWheelieModeLBL.Name = "EnableWheelieModeLBL";
            this.EnableWheelieModeLBL.Size = new System.Drawing.Size(115, 13);
            this.EnableWheelieModeLBL.TabIndex = 120;
            this.EnableWheelieModeLBL.Text = "Enable Wheelie Mode:";
            // 
            // EnableWheelieModeCombo
            // 
            this.EnableWheelieModeCombo.FormattingEnabled = true;
            this.EnableWheelieModeCombo.Location = new System.Drawing.Point(233, 641);
            this.EnableWheelieModeCombo.Name = "EnableWheelieModeCombo";
            this.EnableWheelieModeCombo.Size = new System.Drawing.Size(240, 21);
            this.EnableWheelieModeCombo.TabIndex = 119;
            // 
            // ActivateIMUAsistLBL
            // 
            this.ActivateIMUAsistLBL.AutoSize = true;
            this.ActivateIMUAsistLBL.ForeColor = System.Drawing.Color.Gray;
            this.ActivateIMUAsistLBL.Location = new System.Drawing.Point(71, 611);
            this.ActivateIMUAsistLBL.Name = "ActivateIMUAsistLBL";
            this.ActivateIMUAsistLBL.Size = new System.Drawing.Size(139, 13);
            this.ActivateIMUAsistLBL.TabIndex = 118;
            this.ActivateIMUAsistLBL.Text = "Activate IMU assist features";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.XIMUAccelDisplayLBL);
            this.panel1.Controls.Add(this.EnableWheelieModeLBL);
            this.panel1.Controls.Add(this.SaveCloseBTN);
            this.panel1.Controls.Add(this.EnableWheelieModeCombo);
            this.panel1.Controls.Add(this.WheelieAngleOffsetNumeric);
            this.panel1.Controls.Add(this.ActivateIMUAsistLBL);
            this.panel1.Controls.Add(this.WheelieAngleOffsetLBL);
            this.panel1.Controls.Add(this.GainAdjustLBL);
            this.panel1.Controls.Add(this.WheelieAngleOffsetUnitLBL);
            this.panel1.Controls.Add(this.ControlModeLBL);
            this.panel1.Controls.Add(this.WheeliePGainNumeric);
            this.panel1.Controls.Add(this.ControlModeCombo);
            this.panel1.Controls.Add(this.WheeliePGainLBL);
            this.panel1.Controls.Add(this.Step6LBL);
            this.panel1.Controls.Add(this.WheeliePGainUnitsLBL);
            this.panel1.Controls.Add(this.AdaptBiasButton);
            this.panel1.Controls.Add(this.WheelieDGainNumeric);
            this.panel1.Controls.Add(this.Step4LBL);
            this.panel1.Controls.Add(this.WheelieDGainLBL);
            this.panel1.Controls.Add(this.Step5LBL);
            this.panel1.Controls.Add(this.WheelieDGainUnitsLBL);
            this.panel1.Controls.Add(this.SendButton);
            this.panel1.Controls.Add(this.XXimuNumeric);
            this.panel1.Controls.Add(this.Step3NoteLBL);
            this.panel1.Controls.Add(this.XXimuLBL);
            this.panel1.Controls.Add(this.Step3LBL);
            this.panel1.Controls.Add(this.XYimuNumeric);
            this.panel1.Controls.Add(this.RolledRightProgress);
            this.panel1.Controls.Add(this.XYimuLBL);
            this.panel1.Controls.Add(this.HoldVerticalProgress);
            this.panel1.Controls.Add(this.XZimuNumeric);
            this.panel1.Controls.Add(this.Step2LBL);
            this.panel1.Controls.Add(this.XZimuLBL);
            this.panel1.Controls.Add(this.RolledRightBTN);
            this.panel1.Controls.Add(this.YXimuNumeric);
            this.panel1.Controls.Add(this.Step1LBL);
            this.panel1.Controls.Add(this.YXimuLBL);
            this.panel1.Controls.Add(this.HoldingVerticalBTN);
            this.panel1.Controls.Add(this.YYimuNumeric);
            this.panel1.Controls.Add(this.ZIMUGyroUnitsLBL);
            this.panel1.Controls.Add(this.YYimuLBL);
            this.panel1.Controls.Add(this.ZIMUGyroLBL);
            this.panel1.Controls.Add(this.YZimuNumeric);
            this.panel1.Controls.Add(this.ZIMUGyroDisplayLBL);
            this.panel1.Controls.Add(this.YZimuLBL);
            this.panel1.Controls.Add(this.XIMUGyroUnitsLBL);
            this.panel1.Controls.Add(this.ZXimuNumeric);
            this.panel1.Controls.Add(this.YIMUGyroUnitsLBL);
            this.panel1.Controls.Add(this.ZXimuLBL);
            this.panel1.Controls.Add(this.XIMUGyroLBL);
            this.panel1.Controls.Add(this.ZYimuNumeric);
            this.panel1.Controls.Add(this.XIMUGyroDisplayLBL);
            this.panel1.Controls.Add(this.ZYimuLBL);
            this.panel1.Controls.Add(this.YIMUGyroLBL);
            this.panel1.Controls.Add(this.ZZimuNumeric);
            this.panel1.Controls.Add(this.YIMUGyroDisplayLBL);
            this.panel1.Controls.Add(this.ZZimuLBL);
            this.panel1.Controls.Add(this.ZIMUAccelUnitsLBL);
            this.panel1.Controls.Add(this.PitchDisplayLBL);
            this.panel1.Controls.Add(this.ZIMUAccelLBL);
            this.panel1.Controls.Add(this.PitchLBL);
            this.panel1.Controls.Add(this.ZIMUAccelDisplayLBL);
            this.panel1.Controls.Add(this.PitchUnitsLBL);
            this.panel1.Controls.Add(this.XIMUAccelUnitsLBL);
            this.panel1.Controls.Add(this.YIMUAccelDisplayLBL);
            this.panel1.Controls.Add(this.YIMUAccelUnitsLBL);
            this.panel1.Controls.Add(this.YIMUAccelLBL);
            this.panel1.Controls.Add(this.XIMUAccelLBL);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 822);
            this.panel1.TabIndex = 121;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // Wheelie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(779, 822);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(795, 861);
            this.MinimumSize = new System.Drawing.Size(795, 500);
            this.Name = "Wheelie";
            this.Text = "Wheelie Setup";
            this.Load += new System.EventHandler(this.Wheelie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WheelieAngleOffsetNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheeliePGainNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WheelieDGainNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XXimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XYimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XZimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YXimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YYimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YZimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZXimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZYimuNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZZimuNumeric)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
