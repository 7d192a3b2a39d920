using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadBuildsTheFirstEscTab()
        {
            EscSession.OnUiThread(() => LoadBuildsTheFirstEscTabOnTheUiThread());
        }

        private static bool LoadBuildsTheFirstEscTabOnTheUiThread()
        {
            using (MainControl main = new MainControl())
            {
                main.Show();
                TabControl drag_tab = (TabControl)main.Controls.Find("DragTab1", true).Single();
                Assert.Equal("ESC 0", drag_tab.TabPages[0].Text);
                Assert.Single(main.Controls.Find("serialPortCOMBO0", true));
                Assert.Single(main.Controls.Find("comConnectBUTTON0", true));
                Assert.Equal("1.1.11", main.GuiVersionLBL.Text);
            }
            return true;
        }
    }
}
