namespace SoldaDex
{
    partial class LogViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.LogPathTXT = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.LogCSVPathLBL = new System.Windows.Forms.Label();
            this.LoadButton = new System.Windows.Forms.Button();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.VectorPlayground = new System.Windows.Forms.PictureBox();
            this.VP_CHK_DQvsDQ = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.XZoomBox = new System.Windows.Forms.PictureBox();
            this.YZoomBox = new System.Windows.Forms.PictureBox();
            this.ZoomWork = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.QAxisScaleNumeric = new System.Windows.Forms.NumericUpDown();
            this.DAxisScaleNumeric = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.PlaybackTimer = new System.Windows.Forms.Timer(this.components);
            this.PlaybackSpeedUpDown = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VectorPlayground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XZoomBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YZoomBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QAxisScaleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DAxisScaleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaybackSpeedUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // LogPathTXT
            // 
            this.LogPathTXT.Location = new System.Drawing.Point(101, 18);
            this.LogPathTXT.Name = "LogPathTXT";
            this.LogPathTXT.Size = new System.Drawing.Size(397, 20);
            this.LogPathTXT.TabIndex = 0;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(517, 16);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(75, 23);
            this.BrowseButton.TabIndex = 1;
            this.BrowseButton.Text = "Browse";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // LogCSVPathLBL
            // 
            this.LogCSVPathLBL.AutoSize = true;
            this.LogCSVPathLBL.ForeColor = System.Drawing.Color.White;
            this.LogCSVPathLBL.Location = new System.Drawing.Point(12, 21);
            this.LogCSVPathLBL.Name = "LogCSVPathLBL";
            this.LogCSVPathLBL.Size = new System.Drawing.Size(74, 13);
            this.LogCSVPathLBL.TabIndex = 2;
            this.LogCSVPathLBL.Text = "Log CSV Path";
            // 
            // LoadButton
            // 
            this.LoadButton.Location = new System.Drawing.Point(610, 16);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(75, 23);
            this.LoadButton.TabIndex = 3;
            this.LoadButton.Text = "Load";
            this.LoadButton.UseVisualStyleBackColor = true;
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(49, 324);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(1045, 555);
            this.chart1.TabIndex = 4;
            this.chart1.Text = "chart1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 54);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1095, 264);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // VectorPlayground
            // 
            this.VectorPlayground.BackColor = System.Drawing.Color.Silver;
            this.VectorPlayground.Location = new System.Drawing.Point(1116, 236);
            this.VectorPlayground.Name = "VectorPlayground";
            this.VectorPlayground.Size = new System.Drawing.Size(560, 560);
            this.VectorPlayground.TabIndex = 6;
            this.VectorPlayground.TabStop = false;
            // 
            // VP_CHK_DQvsDQ
            // 
            this.VP_CHK_DQvsDQ.AutoSize = true;
            this.VP_CHK_DQvsDQ.ForeColor = System.Drawing.Color.White;
            this.VP_CHK_DQvsDQ.Location = new System.Drawing.Point(1116, 54);
            this.VP_CHK_DQvsDQ.Name = "VP_CHK_DQvsDQ";
            this.VP_CHK_DQvsDQ.Size = new System.Drawing.Size(180, 17);
            this.VP_CHK_DQvsDQ.TabIndex = 7;
            this.VP_CHK_DQvsDQ.Text = "DQ Sensored vs. DQ Sensorless";
            this.VP_CHK_DQvsDQ.UseVisualStyleBackColor = true;
            this.VP_CHK_DQvsDQ.CheckedChanged += new System.EventHandler(this.VP_CHK_DQvsDQ_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1113, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Vector Playground";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(1113, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(421, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Required Mapping: Ia, Ib, Ic, Q Measured, D Measured, Eidx Sensored, Eidx Sensorless";
            // 
            // XZoomBox
            // 
            this.XZoomBox.BackColor = System.Drawing.Color.Silver;
            this.XZoomBox.Location = new System.Drawing.Point(49, 903);
            this.XZoomBox.Name = "XZoomBox";
            this.XZoomBox.Size = new System.Drawing.Size(1045, 25);
            this.XZoomBox.TabIndex = 10;
            this.XZoomBox.TabStop = false;
            this.XZoomBox.Click += new System.EventHandler(this.XZoomBox_Click);
            // 
            // YZoomBox
            // 
            this.YZoomBox.BackColor = System.Drawing.Color.Silver;
            this.YZoomBox.Location = new System.Drawing.Point(18, 324);
            this.YZoomBox.Name = "YZoomBox";
            this.YZoomBox.Size = new System.Drawing.Size(25, 555);
            this.YZoomBox.TabIndex = 11;
            this.YZoomBox.TabStop = false;
            // 
            // ZoomWork
            // 
            this.ZoomWork.Tick += new System.EventHandler(this.ZoomWork_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(1214, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Q-Axis Scale";
            // 
            // QAxisScaleNumeric
            // 
            this.QAxisScaleNumeric.DecimalPlaces = 2;
            this.QAxisScaleNumeric.Location = new System.Drawing.Point(1287, 206);
            this.QAxisScaleNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.QAxisScaleNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.QAxisScaleNumeric.Name = "QAxisScaleNumeric";
            this.QAxisScaleNumeric.Size = new System.Drawing.Size(120, 20);
            this.QAxisScaleNumeric.TabIndex = 13;
            this.QAxisScaleNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // DAxisScaleNumeric
            // 
            this.DAxisScaleNumeric.DecimalPlaces = 2;
            this.DAxisScaleNumeric.Location = new System.Drawing.Point(1688, 471);
            this.DAxisScaleNumeric.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.DAxisScaleNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.DAxisScaleNumeric.Name = "DAxisScaleNumeric";
            this.DAxisScaleNumeric.Size = new System.Drawing.Size(120, 20);
            this.DAxisScaleNumeric.TabIndex = 15;
            this.DAxisScaleNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(1711, 455);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "D-Axis Scale";
            // 
            // PlaybackTimer
            // 
            this.PlaybackTimer.Tick += new System.EventHandler(this.PlaybackTimer_Tick);
            // 
            // PlaybackSpeedUpDown
            // 
            this.PlaybackSpeedUpDown.DecimalPlaces = 2;
            this.PlaybackSpeedUpDown.Location = new System.Drawing.Point(1287, 855);
            this.PlaybackSpeedUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.PlaybackSpeedUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.PlaybackSpeedUpDown.Name = "PlaybackSpeedUpDown";
            this.PlaybackSpeedUpDown.Size = new System.Drawing.Size(120, 20);
            this.PlaybackSpeedUpDown.TabIndex = 17;
            this.PlaybackSpeedUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(1214, 857);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Playback";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(1422, 857);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Samples per Second";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(1565, 855);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "Play";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1646, 855);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 20;
            this.button2.Text = "Pause";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // LogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1828, 940);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PlaybackSpeedUpDown);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DAxisScaleNumeric);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.QAxisScaleNumeric);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.YZoomBox);
            this.Controls.Add(this.XZoomBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VP_CHK_DQvsDQ);
            this.Controls.Add(this.VectorPlayground);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.LogCSVPathLBL);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.LogPathTXT);
            this.Name = "LogViewer";
            this.Text = "LogViewer";
            this.Load += new System.EventHandler(this.LogViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VectorPlayground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XZoomBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YZoomBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QAxisScaleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DAxisScaleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlaybackSpeedUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox LogPathTXT;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Label LogCSVPathLBL;
        private System.Windows.Forms.Button LoadButton;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.PictureBox VectorPlayground;
        private System.Windows.Forms.CheckBox VP_CHK_DQvsDQ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox XZoomBox;
        private System.Windows.Forms.PictureBox YZoomBox;
        private System.Windows.Forms.Timer ZoomWork;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown QAxisScaleNumeric;
        private System.Windows.Forms.NumericUpDown DAxisScaleNumeric;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer PlaybackTimer;
        private System.Windows.Forms.NumericUpDown PlaybackSpeedUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
