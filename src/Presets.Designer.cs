namespace SoldaDex
{
    partial class Presets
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NotSettingPreview = new System.Windows.Forms.ListBox();
            this.NotesList = new System.Windows.Forms.ListView();
            this.ContentsPreview = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.applyPresetButton = new System.Windows.Forms.Button();
            this.descriptionLBL = new System.Windows.Forms.Label();
            this.PresetsListbox = new System.Windows.Forms.ListBox();
            System.Windows.Forms.ColumnHeader StatusPrompt = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // StatusPrompt
            // 
            StatusPrompt.Width = 475;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(892, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Parameters Remaining Untouched:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(534, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Parameters Being Changed:";
            // 
            // NotSettingPreview
            // 
            this.NotSettingPreview.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.NotSettingPreview.FormattingEnabled = true;
            this.NotSettingPreview.Location = new System.Drawing.Point(882, 38);
            this.NotSettingPreview.Name = "NotSettingPreview";
            this.NotSettingPreview.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.NotSettingPreview.Size = new System.Drawing.Size(278, 316);
            this.NotSettingPreview.TabIndex = 15;
            // 
            // NotesList
            // 
            this.NotesList.BackColor = System.Drawing.Color.Black;
            this.NotesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            StatusPrompt});
            this.NotesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.NotesList.Location = new System.Drawing.Point(12, 369);
            this.NotesList.MultiSelect = false;
            this.NotesList.Name = "NotesList";
            this.NotesList.Size = new System.Drawing.Size(1148, 180);
            this.NotesList.TabIndex = 14;
            this.NotesList.UseCompatibleStateImageBehavior = false;
            this.NotesList.View = System.Windows.Forms.View.Details;
            // 
            // ContentsPreview
            // 
            this.ContentsPreview.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ContentsPreview.FormattingEnabled = true;
            this.ContentsPreview.Location = new System.Drawing.Point(528, 38);
            this.ContentsPreview.Name = "ContentsPreview";
            this.ContentsPreview.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.ContentsPreview.Size = new System.Drawing.Size(331, 316);
            this.ContentsPreview.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(438, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Select a preset to preview its contents and then click apply to set it in the mot" +
    "or parameters.";
            // 
            // applyPresetButton
            // 
            this.applyPresetButton.BackColor = System.Drawing.Color.Transparent;
            this.applyPresetButton.ForeColor = System.Drawing.Color.Black;
            this.applyPresetButton.Location = new System.Drawing.Point(12, 331);
            this.applyPresetButton.Name = "applyPresetButton";
            this.applyPresetButton.Size = new System.Drawing.Size(75, 23);
            this.applyPresetButton.TabIndex = 1;
            this.applyPresetButton.Text = "Apply";
            this.applyPresetButton.UseVisualStyleBackColor = false;
            this.applyPresetButton.Click += new System.EventHandler(this.applyPresetButton_Click);
            // 
            // descriptionLBL
            // 
            this.descriptionLBL.AutoSize = true;
            this.descriptionLBL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.descriptionLBL.ForeColor = System.Drawing.Color.White;
            this.descriptionLBL.Location = new System.Drawing.Point(209, 41);
            this.descriptionLBL.MaximumSize = new System.Drawing.Size(300, 125);
            this.descriptionLBL.MinimumSize = new System.Drawing.Size(300, 125);
            this.descriptionLBL.Name = "descriptionLBL";
            this.descriptionLBL.Size = new System.Drawing.Size(300, 125);
            this.descriptionLBL.TabIndex = 2;
            // 
            // PresetsListbox
            // 
            this.PresetsListbox.FormattingEnabled = true;
            this.PresetsListbox.Location = new System.Drawing.Point(12, 38);
            this.PresetsListbox.Name = "PresetsListbox";
            this.PresetsListbox.Size = new System.Drawing.Size(182, 277);
            this.PresetsListbox.TabIndex = 1;
            this.PresetsListbox.SelectedIndexChanged += new System.EventHandler(this.PresetsListbox_SelectedIndexChanged);
            // 
            // Presets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1170, 557);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NotSettingPreview);
            this.Controls.Add(this.PresetsListbox);
            this.Controls.Add(this.NotesList);
            this.Controls.Add(this.descriptionLBL);
            this.Controls.Add(this.ContentsPreview);
            this.Controls.Add(this.applyPresetButton);
            this.MaximumSize = new System.Drawing.Size(1186, 596);
            this.MinimumSize = new System.Drawing.Size(1186, 596);
            this.Name = "Presets";
            this.Text = "Presets";
            this.Load += new System.EventHandler(this.Presets_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListBox PresetsListbox;
        private System.Windows.Forms.Label descriptionLBL;
        private System.Windows.Forms.Button applyPresetButton;
        private System.Windows.Forms.ListBox ContentsPreview;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView NotesList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox NotSettingPreview;
    }
}
