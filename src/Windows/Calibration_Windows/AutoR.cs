using System.Windows.Forms;

namespace SoldaDex
{
    public class AutoR : Form
    {
        public string MotorID;

        public AutoR(string MotorID)
        {
            this.MotorID = MotorID;
        }
    }
}
