namespace SoldaDex
{
    partial class PolePairMeasurement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolePairMeasurement));
            this.RemovePolePairButton = new System.Windows.Forms.Button();
            this.AddPolePairButton = new System.Windows.Forms.Button();
            this.PolePairNumeric = new System.Windows.Forms.NumericUpDown();
            this.StartPolePairButton = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.PolePairInstructionLBL = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SaveCloseBTN = new System.Windows.Forms.Button();
            this.CloseBTN = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.StatusLBL = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PolePairNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // RemovePolePairButton
            // 
            this.RemovePolePairButton.Enabled = false;
            this.RemovePolePairButton.ForeColor = System.Drawing.Color.Black;
            this.RemovePolePairButton.Location = new System.Drawing.Point(100, 318);
            this.RemovePolePairButton.Name = "RemovePolePairButton";
            this.RemovePolePairButton.Size = new System.Drawing.Size(105, 23);
            this.RemovePolePairButton.TabIndex = 18;
            this.RemovePolePairButton.Text = "-1";
            this.RemovePolePairButton.UseVisualStyleBackColor = true;
            this.RemovePolePairButton.Click += new System.EventHandler(this.RemovePolePairButton_Click_1);
            // 
            // AddPolePairButton
            // 
            this.AddPolePairButton.Enabled = false;
            this.AddPolePairButton.ForeColor = System.Drawing.Color.Black;
            this.AddPolePairButton.Location = new System.Drawing.Point(263, 318);
            this.AddPolePairButton.Name = "AddPolePairButton";
            this.AddPolePairButton.Size = new System.Drawing.Size(105, 23);
            this.AddPolePairButton.TabIndex = 17;
            this.AddPolePairButton.Text = "+1";
            this.AddPolePairButton.UseVisualStyleBackColor = true;
            this.AddPolePairButton.Click += new System.EventHandler(this.AddPolePairButton_Click_1);
            // 
            // PolePairNumeric
            // 
            this.PolePairNumeric.Location = new System.Drawing.Point(223, 357);
            this.PolePairNumeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.PolePairNumeric.Name = "PolePairNumeric";
            this.PolePairNumeric.Size = new System.Drawing.Size(97, 20);
            this.PolePairNumeric.TabIndex = 19;
            // 
            // StartPolePairButton
            // 
            this.StartPolePairButton.Location = new System.Drawing.Point(139, 281);
            this.StartPolePairButton.Name = "StartPolePairButton";
            this.StartPolePairButton.Size = new System.Drawing.Size(193, 23);
            this.StartPolePairButton.TabIndex = 16;
            this.StartPolePairButton.Text = "Start Pole Pair Measurement";
            this.StartPolePairButton.UseVisualStyleBackColor = true;
            this.StartPolePairButton.Click += new System.EventHandler(this.StartPolePairButton_Click_1);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(137, 361);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 15;
            this.label23.Text = "Pole Pair Count";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(21, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(236, 25);
            this.label25.TabIndex = 13;
            this.label25.Text = "Pole Pair Measurement";
            // 
            // PolePairInstructionLBL
            // 
            this.PolePairInstructionLBL.AutoSize = true;
            this.PolePairInstructionLBL.ForeColor = System.Drawing.Color.White;
            this.PolePairInstructionLBL.Location = new System.Drawing.Point(23, 69);
            this.PolePairInstructionLBL.Name = "PolePairInstructionLBL";
            this.PolePairInstructionLBL.Size = new System.Drawing.Size(404, 182);
            this.PolePairInstructionLBL.TabIndex = 11;
            this.PolePairInstructionLBL.Text = resources.GetString("PolePairInstructionLBL.Text");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SaveCloseBTN
            // 
            this.SaveCloseBTN.Location = new System.Drawing.Point(26, 473);
            this.SaveCloseBTN.Name = "SaveCloseBTN";
            this.SaveCloseBTN.Size = new System.Drawing.Size(268, 23);
            this.SaveCloseBTN.TabIndex = 21;
            this.SaveCloseBTN.Text = "Save Results and Close";
            this.SaveCloseBTN.UseVisualStyleBackColor = true;
            this.SaveCloseBTN.Click += new System.EventHandler(this.SaveCloseBTN_Click);
            // 
            // CloseBTN
            // 
            this.CloseBTN.Location = new System.Drawing.Point(321, 473);
            this.CloseBTN.Name = "CloseBTN";
            this.CloseBTN.Size = new System.Drawing.Size(75, 23);
            this.CloseBTN.TabIndex = 20;
            this.CloseBTN.Text = "Close";
            this.CloseBTN.UseVisualStyleBackColor = true;
            this.CloseBTN.Click += new System.EventHandler(this.CloseBTN_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(34, 396);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Warnings:";
            // 
            // StatusLBL
            // 
            this.StatusLBL.AutoSize = true;
            this.StatusLBL.ForeColor = System.Drawing.Color.White;
            this.StatusLBL.Location = new System.Drawing.Point(95, 396);
            this.StatusLBL.MaximumSize = new System.Drawing.Size(340, 60);
            this.StatusLBL.Name = "StatusLBL";
            this.StatusLBL.Size = new System.Drawing.Size(33, 13);
            this.StatusLBL.TabIndex = 23;
            this.StatusLBL.Text = "None";
            // 
            // PolePairMeasurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(440, 516);
            this.Controls.Add(this.StatusLBL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SaveCloseBTN);
            this.Controls.Add(this.CloseBTN);
            this.Controls.Add(this.RemovePolePairButton);
            this.Controls.Add(this.AddPolePairButton);
            this.Controls.Add(this.PolePairNumeric);
            this.Controls.Add(this.StartPolePairButton);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.PolePairInstructionLBL);
            this.MaximumSize = new System.Drawing.Size(456, 555);
            this.MinimumSize = new System.Drawing.Size(456, 555);
            this.Name = "PolePairMeasurement";
            this.Text = "PolePairMeasurement";
            this.Load += new System.EventHandler(this.PolePairMeasurement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PolePairNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button RemovePolePairButton;
        private System.Windows.Forms.Button AddPolePairButton;
        private System.Windows.Forms.NumericUpDown PolePairNumeric;
        private System.Windows.Forms.Button StartPolePairButton;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label PolePairInstructionLBL;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button SaveCloseBTN;
        private System.Windows.Forms.Button CloseBTN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label StatusLBL;
    }
}
