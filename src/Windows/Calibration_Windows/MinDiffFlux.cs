using System.Windows.Forms;

namespace SoldaDex
{
    public class MinDiffFlux : Form
    {
        public string MotorID;

        public MinDiffFlux(string MotorID)
        {
            this.MotorID = MotorID;
        }
    }
}
