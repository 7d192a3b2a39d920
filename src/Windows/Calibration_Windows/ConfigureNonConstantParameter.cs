using System.Windows.Forms;

namespace SoldaDex
{
    public class ConfigureNonConstantParameter : Form
    {
        public string MotorID;

        public ConfigureNonConstantParameter(string MotorID, string parameter_name, bool from_general_setup)
        {
            this.MotorID = MotorID;
        }
    }
}
