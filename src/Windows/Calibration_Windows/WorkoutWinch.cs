using System.Windows.Forms;

namespace SoldaDex
{
    public class WorkoutWinch : Form
    {
        public WorkoutWinch(int motor1ID, int motor2ID)
        {
        }
    }
}
