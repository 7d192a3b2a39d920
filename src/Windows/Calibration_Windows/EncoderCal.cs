using System.Windows.Forms;

namespace SoldaDex
{
    public class EncoderCal : Form
    {
        public string MotorID;

        public EncoderCal(string MotorID)
        {
            this.MotorID = MotorID;
        }

        public void SendClickOut()
        {
        }
    }
}
