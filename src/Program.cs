/*
 * Starts the Windows Forms app with MainControl as the main window, and provides Prompt, a small
 * modal text-entry dialog.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace SoldaDex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until MainControl closes; the forms in Presets.cs expect it to be the first
            // entry in Application.OpenForms.
            Application.Run(new MainControl());
        }
    }

    class Prompt
    {
        /// <summary>
        /// Returns the text the user confirmed, or "" if the dialog was closed any other way, such
        /// as the title-bar close button.
        /// </summary>
        public static string ShowDialog(string text, string caption, string default_val)
        {
            Form prompt = new Form()
            {
                Width = 500,
                Height = 150,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = caption,
                StartPosition = FormStartPosition.CenterScreen
            };
            Label textLabel = new Label() { Left = 50, Top = 20, Text = text };
            TextBox textBox = new TextBox() { Left = 50, Top = 50, Width = 400 };
            Button confirmation = new Button() { Text = "Ok", Left = 350, Width = 100, Top = 70, DialogResult = DialogResult.OK };
            // The button also has DialogResult.OK, which is what ShowDialog reports once it closes
            // the form.
            confirmation.Click += (sender, e) => { prompt.Close(); };
            prompt.Controls.Add(textBox);
            textBox.Text = default_val;
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(textLabel);
            prompt.AcceptButton = confirmation;

            // Pressing Enter triggers AcceptButton, so it also returns the text.
            return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
        }
    }
}
