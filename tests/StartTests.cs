/*
 * Checks the main window's start-up layout and the moving, renaming and closing of ESC tabs, all
 * on the UI thread through EscSession.OnUiThread. Private controls are reached by reflection. The
 * protected OnDragDrop and OnMouseUp are invoked directly to play a drop and a right-click.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadBuildsTheFirstEscTab()
        {
            // OnUiThread needs a value back, so the checks live in a helper that returns true.
            EscSession.OnUiThread(() => LoadBuildsTheFirstEscTabOnTheUiThread());
        }

        private static bool LoadBuildsTheFirstEscTabOnTheUiThread()
        {
            using (MainControl main = new MainControl())
            {
                main.Show();
                // The first panel must open on ESC 0, with exactly one port combo box and one
                // Connect button.
                TabControl drag_tab = (TabControl)main.Controls.Find("DragTab1", true).Single();
                Assert.Equal("ESC 0", drag_tab.TabPages[0].Text);
                Assert.Single(main.Controls.Find("serialPortCOMBO0", true));
                Assert.Single(main.Controls.Find("comConnectBUTTON0", true));
                Assert.Equal("1.1.11", main.GuiVersionLBL.Text);
            }
            return true;
        }

        // The second panel takes a dragged tab and gives it back when retracted; a tab's right-click menu renames it (the prompt
        // answered) and closes it.
        [Fact]
        public void EscTabsMoveBetweenPanelsAndAreRenamedAndClosed()
        {
            MainControl main = EscSession.ShowMainWindow();
            T Field<T>(string name) => (T)typeof(MainControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            TabControl drag_tab1 = null, drag_tab2 = null;
            try
            {
                EscSession.OnUiThread(() =>
                {
                    drag_tab1 = (TabControl)main.Controls.Find("DragTab1", true).Single();
                    drag_tab2 = (TabControl)main.Controls.Find("DragTab2", true).Single();
                    // Add Motor puts ESC 1 at index 1 of the first panel. After the second panel
                    // is expanded, a drop on its empty background moves that page there.
                    Field<Button>("AddMotorButton").PerformClick();
                    Field<Button>("ExpandRetractSecondMotorButton").PerformClick();
                    Assert.Equal("<<<", Field<Button>("ExpandRetractSecondMotorButton").Text);
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.Controls.Find("Panel2NullBG", true).Single(),
                        new object[] { new DragEventArgs(new DataObject(drag_tab1.TabPages[1]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) });
                    Assert.Equal("ESC 1", drag_tab2.TabPages[0].Text);
                    // Retracting must return ESC 1 after ESC 0 and leave the second panel empty.
                    Field<Button>("ExpandRetractSecondMotorButton").PerformClick();
                    Assert.Equal(new[] { "ESC 0", "ESC 1" }, drag_tab1.TabPages.Cast<TabPage>().Select(page => page.Text));
                    Assert.Equal(0, drag_tab2.TabCount);
                    Assert.Equal(">>>", Field<Button>("ExpandRetractSecondMotorButton").Text);
                    // Releasing the right button at the centre of tab 1 opens that tab's menu.
                    // Rename is clicked through BeginInvoke because its prompt is modal, and the
                    // returned IAsyncResult supplies OnUiThread's value.
                    System.Drawing.Rectangle tab = drag_tab1.GetTabRect(1);
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(drag_tab1,
                        new object[] { new MouseEventArgs(MouseButtons.Right, 1, tab.X + tab.Width / 2, tab.Y + tab.Height / 2, 0) });
                    return main.BeginInvoke((Action)(() => Field<ToolStripMenuItem>("renameToolStripMenuItem").PerformClick()));
                });
                EscSession.Until(() => EscSession.OnUiThread(() => Application.OpenForms.Cast<Form>().Any(form => form.Text == "Rename")), 10000);
                EscSession.OnUiThread(() =>
                {
                    Form prompt = Application.OpenForms.Cast<Form>().First(form => form.Text == "Rename");
                    prompt.Controls.OfType<TextBox>().Single().Text = "Left wheel";
                    prompt.Controls.OfType<Button>().Single().PerformClick();
                    return true;
                });
                EscSession.Until(() => EscSession.OnUiThread(() => drag_tab1.TabPages[1].Text == "Left wheel"), 10000);
                EscSession.OnUiThread(() =>
                {
                    // Close removes the right-clicked tab, leaving only ESC 0.
                    Field<ToolStripMenuItem>("closeToolStripMenuItem").PerformClick();
                    Assert.Equal(new[] { "ESC 0" }, drag_tab1.TabPages.Cast<TabPage>().Select(page => page.Text));
                    return true;
                });
            }
            finally
            {
                // The window is closed on the UI thread even when an assertion failed.
                EscSession.OnUiThread(() =>
                {
                    main.Close();
                    return true;
                });
            }
        }
    }
}
