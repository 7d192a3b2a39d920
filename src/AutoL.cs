namespace SoldaDex
{
    // Measures the motor's inductance on the drive (autotune command 2) and saves it as "Inductance".
    public class AutoL : AutoMeasure
    {
        /// <summary>
        /// The name "Inductance" also forms the autotune keys read from parameterData.
        /// </summary>
        public AutoL(string MotorID) : base(MotorID, 2, "Inductance", "uH", "L", "pulses voltage across the phases", setup => setup.InductanceClickOut())
        {
        }
    }
}
