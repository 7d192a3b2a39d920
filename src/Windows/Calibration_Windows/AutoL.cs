using System.Windows.Forms;

namespace SoldaDex
{
    public class AutoL : Form
    {
        public string MotorID;

        public AutoL(string MotorID)
        {
            this.MotorID = MotorID;
        }
    }
}
