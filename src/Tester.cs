using System.Windows.Forms;

namespace SoldaDex
{
    // The code tells nothing of what the Tester does and hides its button at start: it stays the plainest window.
    public class Tester : Form
    {
    }
}
