// Stand-in for Utilities.Windows.Forms.DraggableTabControl, which is not available here.
// Dragging a tab header starts a drag-and-drop carrying that TabPage (DragDropEffects.Move).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utilities.Windows.Forms
{
    public class DraggableTabControl : TabControl
    {
        Point dragStart;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left
                || (Math.Abs(e.X - dragStart.X) <= SystemInformation.DragSize.Width / 2
                    && Math.Abs(e.Y - dragStart.Y) <= SystemInformation.DragSize.Height / 2))
            {
                return;
            }
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(dragStart))
                {
                    DoDragDrop(TabPages[i], DragDropEffects.Move);
                    return;
                }
            }
        }
    }
}
