/*
 * Builds a new WinForms Label that takes its text, colours, border, sizing, name and font from an
 * existing label.
 */
using System.Windows.Forms;

namespace SoldaDex
{
    class CopyControls
    {
        public System.Windows.Forms.Label copyLabelInstance(Label input)
        {
            // Position and parent are left unset, so the caller must place the copy and add it to
            // a container itself.
            Label DupLabel = new Label()
            {
                Text = input.Text,
                ForeColor = input.ForeColor,
                BorderStyle = input.BorderStyle,
                AutoSize = input.AutoSize,
                Width = input.Width,
                Height = input.Height,
                Name = input.Name,
                BackColor = input.BackColor,
                Font = input.Font,
            };

            return DupLabel;
        }
    }
}
