using System.Windows.Forms;

namespace SoldaDex
{
    public class AutoStartup : Form
    {
        public string MotorID;

        public AutoStartup(string MotorID)
        {
            this.MotorID = MotorID;
        }
    }
}
