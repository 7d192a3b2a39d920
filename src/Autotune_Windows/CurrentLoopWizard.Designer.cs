namespace SoldaDex.Autotune_Windows
{
    partial class CurrentLoopWizard
    {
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentLoopWizard));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ResistanceNumeric = new System.Windows.Forms.NumericUpDown();
            this.InductanceNumeric = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LockAxes = new System.Windows.Forms.CheckBox();
            this.CrossoverLBL = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.PhaseMarginLBL = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.StartupRadio = new System.Windows.Forms.RadioButton();
            this.DRadio = new System.Windows.Forms.RadioButton();
            this.Mag = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Phase = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.QRadio = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.StartupPropNumeric = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.StartupIntNumeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.DPropNumeric = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DIntNumeric = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.QPropNumeric = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.DQNumeric = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.QIntNumeric = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SuperDQNumeric = new System.Windows.Forms.NumericUpDown();
            this.SaveAndCloseButton = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.SlowestRadio = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.FastestCFRadio = new System.Windows.Forms.RadioButton();
            this.SlowestWithProportionalRadio = new System.Windows.Forms.RadioButton();
            this.FastestZCFRadio = new System.Windows.Forms.RadioButton();
            this.AutotuneButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ResistanceNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InductanceNumeric)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Phase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupPropNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupIntNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPropNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DIntNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QPropNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DQNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QIntNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuperDQNumeric)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(311, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = "This wizard is for configuration of the current loop. This does not \r\nrequire any " +
    "measurements. Knowledge of R and L is necessary, \r\nvalues have been grabbed from " +
    "the GUI.\r\n\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(22, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Resistance:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(22, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Inductance:";
            // 
            // ResistanceNumeric
            // 
            this.ResistanceNumeric.DecimalPlaces = 2;
            this.ResistanceNumeric.Location = new System.Drawing.Point(100, 23);
            this.ResistanceNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.ResistanceNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ResistanceNumeric.Name = "ResistanceNumeric";
            this.ResistanceNumeric.Size = new System.Drawing.Size(120, 20);
            this.ResistanceNumeric.TabIndex = 3;
            this.ResistanceNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.ResistanceNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // InductanceNumeric
            // 
            this.InductanceNumeric.DecimalPlaces = 2;
            this.InductanceNumeric.Location = new System.Drawing.Point(100, 52);
            this.InductanceNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.InductanceNumeric.Name = "InductanceNumeric";
            this.InductanceNumeric.Size = new System.Drawing.Size(120, 20);
            this.InductanceNumeric.TabIndex = 4;
            this.InductanceNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(226, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "mOhm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(226, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "uH";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ResistanceNumeric);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.InductanceNumeric);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(17, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 90);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inputs";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LockAxes);
            this.groupBox2.Controls.Add(this.CrossoverLBL);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.PhaseMarginLBL);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.StartupRadio);
            this.groupBox2.Controls.Add(this.DRadio);
            this.groupBox2.Controls.Add(this.Mag);
            this.groupBox2.Controls.Add(this.Phase);
            this.groupBox2.Controls.Add(this.QRadio);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.StartupPropNumeric);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.StartupIntNumeric);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.DPropNumeric);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.DIntNumeric);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.QPropNumeric);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.DQNumeric);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.QIntNumeric);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.SuperDQNumeric);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(17, 499);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1106, 459);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Outputs";
            // 
            // LockAxes
            // 
            this.LockAxes.AutoSize = true;
            this.LockAxes.Location = new System.Drawing.Point(290, 421);
            this.LockAxes.Name = "LockAxes";
            this.LockAxes.Size = new System.Drawing.Size(151, 17);
            this.LockAxes.TabIndex = 40;
            this.LockAxes.Text = "Lock Axes (No auto scale)";
            this.LockAxes.UseVisualStyleBackColor = true;
            // 
            // CrossoverLBL
            // 
            this.CrossoverLBL.AutoSize = true;
            this.CrossoverLBL.ForeColor = System.Drawing.Color.White;
            this.CrossoverLBL.Location = new System.Drawing.Point(388, 370);
            this.CrossoverLBL.Name = "CrossoverLBL";
            this.CrossoverLBL.Size = new System.Drawing.Size(10, 13);
            this.CrossoverLBL.TabIndex = 37;
            this.CrossoverLBL.Text = "-";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(287, 370);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 13);
            this.label26.TabIndex = 36;
            this.label26.Text = "Crossover Freq (Hz)";
            // 
            // PhaseMarginLBL
            // 
            this.PhaseMarginLBL.AutoSize = true;
            this.PhaseMarginLBL.ForeColor = System.Drawing.Color.White;
            this.PhaseMarginLBL.Location = new System.Drawing.Point(390, 350);
            this.PhaseMarginLBL.Name = "PhaseMarginLBL";
            this.PhaseMarginLBL.Size = new System.Drawing.Size(10, 13);
            this.PhaseMarginLBL.TabIndex = 35;
            this.PhaseMarginLBL.Text = "-";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(287, 350);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(102, 13);
            this.label24.TabIndex = 34;
            this.label24.Text = "Phase Margin (deg):";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(32, 423);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 13);
            this.label23.TabIndex = 33;
            this.label23.Text = "Plot:";
            // 
            // StartupRadio
            // 
            this.StartupRadio.AutoSize = true;
            this.StartupRadio.Location = new System.Drawing.Point(208, 421);
            this.StartupRadio.Name = "StartupRadio";
            this.StartupRadio.Size = new System.Drawing.Size(59, 17);
            this.StartupRadio.TabIndex = 32;
            this.StartupRadio.Text = "Startup";
            this.StartupRadio.UseVisualStyleBackColor = true;
            this.StartupRadio.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // DRadio
            // 
            this.DRadio.AutoSize = true;
            this.DRadio.Location = new System.Drawing.Point(144, 421);
            this.DRadio.Name = "DRadio";
            this.DRadio.Size = new System.Drawing.Size(58, 17);
            this.DRadio.TabIndex = 31;
            this.DRadio.Text = "D Path";
            this.DRadio.UseVisualStyleBackColor = true;
            this.DRadio.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // Mag
            // 
            chartArea1.Name = "ChartArea1";
            this.Mag.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.Mag.Legends.Add(legend1);
            this.Mag.Location = new System.Drawing.Point(497, 15);
            this.Mag.Name = "Mag";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.Mag.Series.Add(series1);
            this.Mag.Size = new System.Drawing.Size(584, 210);
            this.Mag.TabIndex = 28;
            this.Mag.Text = "chart1";
            // 
            // Phase
            // 
            chartArea2.Name = "ChartArea1";
            this.Phase.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.Phase.Legends.Add(legend2);
            this.Phase.Location = new System.Drawing.Point(497, 235);
            this.Phase.Name = "Phase";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.Phase.Series.Add(series2);
            this.Phase.Size = new System.Drawing.Size(584, 210);
            this.Phase.TabIndex = 29;
            this.Phase.Text = "chart2";
            // 
            // QRadio
            // 
            this.QRadio.AutoSize = true;
            this.QRadio.Checked = true;
            this.QRadio.Location = new System.Drawing.Point(77, 421);
            this.QRadio.Name = "QRadio";
            this.QRadio.Size = new System.Drawing.Size(58, 17);
            this.QRadio.TabIndex = 30;
            this.QRadio.TabStop = true;
            this.QRadio.Text = "Q Path";
            this.QRadio.UseVisualStyleBackColor = true;
            this.QRadio.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(266, 235);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 13);
            this.label21.TabIndex = 27;
            this.label21.Text = "V/A";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(18, 235);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 25;
            this.label22.Text = "Startup Proportional";
            // 
            // StartupPropNumeric
            // 
            this.StartupPropNumeric.DecimalPlaces = 2;
            this.StartupPropNumeric.Location = new System.Drawing.Point(140, 233);
            this.StartupPropNumeric.Name = "StartupPropNumeric";
            this.StartupPropNumeric.Size = new System.Drawing.Size(120, 20);
            this.StartupPropNumeric.TabIndex = 26;
            this.StartupPropNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(266, 207);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 13);
            this.label19.TabIndex = 24;
            this.label19.Text = "V/(A-s)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(18, 207);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(89, 13);
            this.label20.TabIndex = 22;
            this.label20.Text = "Startup Integrator";
            // 
            // StartupIntNumeric
            // 
            this.StartupIntNumeric.DecimalPlaces = 2;
            this.StartupIntNumeric.Location = new System.Drawing.Point(140, 205);
            this.StartupIntNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.StartupIntNumeric.Name = "StartupIntNumeric";
            this.StartupIntNumeric.Size = new System.Drawing.Size(120, 20);
            this.StartupIntNumeric.TabIndex = 23;
            this.StartupIntNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(266, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 13);
            this.label17.TabIndex = 21;
            this.label17.Text = "V/A";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(18, 179);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(111, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = "D-Current Proportional";
            // 
            // DPropNumeric
            // 
            this.DPropNumeric.DecimalPlaces = 2;
            this.DPropNumeric.Location = new System.Drawing.Point(140, 177);
            this.DPropNumeric.Name = "DPropNumeric";
            this.DPropNumeric.Size = new System.Drawing.Size(120, 20);
            this.DPropNumeric.TabIndex = 20;
            this.DPropNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(266, 151);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "V/(A-s)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(18, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "D-Current Integrator";
            // 
            // DIntNumeric
            // 
            this.DIntNumeric.DecimalPlaces = 3;
            this.DIntNumeric.Location = new System.Drawing.Point(140, 149);
            this.DIntNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.DIntNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.DIntNumeric.Name = "DIntNumeric";
            this.DIntNumeric.Size = new System.Drawing.Size(120, 20);
            this.DIntNumeric.TabIndex = 17;
            this.DIntNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.DIntNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(266, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "V/A";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(18, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 13);
            this.label14.TabIndex = 13;
            this.label14.Text = "Q-Current Proportional";
            // 
            // QPropNumeric
            // 
            this.QPropNumeric.DecimalPlaces = 2;
            this.QPropNumeric.Location = new System.Drawing.Point(140, 121);
            this.QPropNumeric.Name = "QPropNumeric";
            this.QPropNumeric.Size = new System.Drawing.Size(120, 20);
            this.QPropNumeric.TabIndex = 14;
            this.QPropNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(266, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "V/(A-s)";
            // 
            // DQNumeric
            // 
            this.DQNumeric.DecimalPlaces = 2;
            this.DQNumeric.Location = new System.Drawing.Point(140, 26);
            this.DQNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.DQNumeric.Name = "DQNumeric";
            this.DQNumeric.Size = new System.Drawing.Size(120, 20);
            this.DQNumeric.TabIndex = 3;
            this.DQNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(18, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "Q-Current Integrator";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(18, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "DQ Park Filter";
            // 
            // QIntNumeric
            // 
            this.QIntNumeric.DecimalPlaces = 3;
            this.QIntNumeric.Location = new System.Drawing.Point(140, 93);
            this.QIntNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.QIntNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.QIntNumeric.Name = "QIntNumeric";
            this.QIntNumeric.Size = new System.Drawing.Size(120, 20);
            this.QIntNumeric.TabIndex = 11;
            this.QIntNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.QIntNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(266, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "ms";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(18, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Super-DQ Park Filter";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(266, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "ms, leave this 0 unless you are an expert user";
            // 
            // SuperDQNumeric
            // 
            this.SuperDQNumeric.DecimalPlaces = 2;
            this.SuperDQNumeric.Location = new System.Drawing.Point(140, 65);
            this.SuperDQNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SuperDQNumeric.Name = "SuperDQNumeric";
            this.SuperDQNumeric.Size = new System.Drawing.Size(120, 20);
            this.SuperDQNumeric.TabIndex = 4;
            this.SuperDQNumeric.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // SaveAndCloseButton
            // 
            this.SaveAndCloseButton.ForeColor = System.Drawing.Color.Black;
            this.SaveAndCloseButton.Location = new System.Drawing.Point(308, 964);
            this.SaveAndCloseButton.Name = "SaveAndCloseButton";
            this.SaveAndCloseButton.Size = new System.Drawing.Size(410, 23);
            this.SaveAndCloseButton.TabIndex = 39;
            this.SaveAndCloseButton.Text = "Save Results and Close";
            this.SaveAndCloseButton.UseVisualStyleBackColor = true;
            this.SaveAndCloseButton.Click += new System.EventHandler(this.SaveAndCloseButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.SlowestRadio);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.FastestCFRadio);
            this.groupBox3.Controls.Add(this.SlowestWithProportionalRadio);
            this.groupBox3.Controls.Add(this.FastestZCFRadio);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(347, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(776, 390);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Autotune";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(2, 110);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(145, 39);
            this.label35.TabIndex = 41;
            this.label35.Text = "Use this one for autotune!\r\nMost users can stick with this\r\nsetting forever.";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(166, 31);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 13);
            this.label33.TabIndex = 22;
            this.label33.Text = "Slowest:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(192, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(104, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "Beginner Tuning:";
            // 
            // SlowestRadio
            // 
            this.SlowestRadio.AutoSize = true;
            this.SlowestRadio.Location = new System.Drawing.Point(151, 29);
            this.SlowestRadio.Name = "SlowestRadio";
            this.SlowestRadio.Size = new System.Drawing.Size(541, 56);
            this.SlowestRadio.TabIndex = 20;
            this.SlowestRadio.Text = resources.GetString("SlowestRadio.Text");
            this.SlowestRadio.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(166, 208);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(173, 13);
            this.label31.TabIndex = 19;
            this.label31.Text = "Fastest with Current Filtering:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(166, 299);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(250, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "Fastest (Not Recommended, Experts Only):";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(165, 92);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(240, 13);
            this.label29.TabIndex = 17;
            this.label29.Text = "Slowest With Proportional Compensation:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(191, 186);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(111, 13);
            this.label27.TabIndex = 15;
            this.label27.Text = "Advanced Tuning:";
            // 
            // FastestCFRadio
            // 
            this.FastestCFRadio.AutoSize = true;
            this.FastestCFRadio.Location = new System.Drawing.Point(150, 206);
            this.FastestCFRadio.Name = "FastestCFRadio";
            this.FastestCFRadio.Size = new System.Drawing.Size(538, 82);
            this.FastestCFRadio.TabIndex = 12;
            this.FastestCFRadio.Text = resources.GetString("FastestCFRadio.Text");
            this.FastestCFRadio.UseVisualStyleBackColor = true;
            this.FastestCFRadio.MouseHover += new System.EventHandler(this.FastestCFRadio_MouseHover);
            // 
            // SlowestWithProportionalRadio
            // 
            this.SlowestWithProportionalRadio.AutoSize = true;
            this.SlowestWithProportionalRadio.Checked = true;
            this.SlowestWithProportionalRadio.Location = new System.Drawing.Point(150, 91);
            this.SlowestWithProportionalRadio.Name = "SlowestWithProportionalRadio";
            this.SlowestWithProportionalRadio.Size = new System.Drawing.Size(543, 82);
            this.SlowestWithProportionalRadio.TabIndex = 11;
            this.SlowestWithProportionalRadio.TabStop = true;
            this.SlowestWithProportionalRadio.Text = resources.GetString("SlowestWithProportionalRadio.Text");
            this.SlowestWithProportionalRadio.UseVisualStyleBackColor = true;
            this.SlowestWithProportionalRadio.MouseHover += new System.EventHandler(this.SlowestRadio_MouseHover);
            // 
            // FastestZCFRadio
            // 
            this.FastestZCFRadio.AutoSize = true;
            this.FastestZCFRadio.Location = new System.Drawing.Point(150, 297);
            this.FastestZCFRadio.Name = "FastestZCFRadio";
            this.FastestZCFRadio.Size = new System.Drawing.Size(542, 82);
            this.FastestZCFRadio.TabIndex = 1;
            this.FastestZCFRadio.Text = resources.GetString("FastestZCFRadio.Text");
            this.FastestZCFRadio.UseVisualStyleBackColor = true;
            this.FastestZCFRadio.MouseHover += new System.EventHandler(this.FastestZCFRadio_MouseHover);
            // 
            // AutotuneButton
            // 
            this.AutotuneButton.ForeColor = System.Drawing.Color.Black;
            this.AutotuneButton.Location = new System.Drawing.Point(433, 445);
            this.AutotuneButton.Name = "AutotuneButton";
            this.AutotuneButton.Size = new System.Drawing.Size(292, 23);
            this.AutotuneButton.TabIndex = 13;
            this.AutotuneButton.Text = "Run (Motor will not move)";
            this.AutotuneButton.UseVisualStyleBackColor = true;
            this.AutotuneButton.Click += new System.EventHandler(this.AutotuneButton_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(337, 425);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(498, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "After setting the above inputs, press Autotune. Review the results then click \'Sa" +
    "ve and Close\' if satisfied.";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.SaveAndCloseButton);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AutotuneButton);
            this.panel1.Location = new System.Drawing.Point(-7, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1158, 998);
            this.panel1.TabIndex = 41;
            // 
            // CurrentLoopWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1151, 1008);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1167, 1047);
            this.MinimumSize = new System.Drawing.Size(1167, 500);
            this.Name = "CurrentLoopWizard";
            this.Text = "Current Loop Tuning Wizard";
            this.Load += new System.EventHandler(this.CurrentLoopWizard_Load);
            this.Resize += new System.EventHandler(this.CurrentLoopWizard_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ResistanceNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InductanceNumeric)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Phase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupPropNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartupIntNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DPropNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DIntNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QPropNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DQNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QIntNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuperDQNumeric)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown ResistanceNumeric;
        private System.Windows.Forms.NumericUpDown InductanceNumeric;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown DQNumeric;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown SuperDQNumeric;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown StartupIntNumeric;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown DPropNumeric;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown DIntNumeric;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown QPropNumeric;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown QIntNumeric;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown StartupPropNumeric;
        private System.Windows.Forms.DataVisualization.Charting.Chart Mag;
        private System.Windows.Forms.DataVisualization.Charting.Chart Phase;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton StartupRadio;
        private System.Windows.Forms.RadioButton DRadio;
        private System.Windows.Forms.RadioButton QRadio;
        private System.Windows.Forms.Label PhaseMarginLBL;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label CrossoverLBL;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button SaveAndCloseButton;
        private System.Windows.Forms.CheckBox LockAxes;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton FastestZCFRadio;
        private System.Windows.Forms.RadioButton FastestCFRadio;
        private System.Windows.Forms.RadioButton SlowestWithProportionalRadio;
        private System.Windows.Forms.Button AutotuneButton;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton SlowestRadio;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel1;
    }
}
