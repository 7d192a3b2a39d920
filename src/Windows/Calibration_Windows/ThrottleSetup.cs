using System.Windows.Forms;

namespace SoldaDex
{
    public class ThrottleSetup : Form
    {
        public string MotorID;

        public ThrottleSetup(string MotorID)
        {
            this.MotorID = MotorID;
        }

        public void SendClickOut()
        {
        }
    }
}
