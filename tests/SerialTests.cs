using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    public class SerialTests : IClassFixture<DefaultEscSession>
    {
        private readonly EscSession session;

        public SerialTests(DefaultEscSession session)
        {
            this.session = session;
        }

        [Fact]
        public void ConnectShowsTheDriveAndItsParameters()
        {
            Assert.Equal("Universal Motor Drive Mini F7 Full IO", session.Motor.motor_drive_type);
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DriveModelValueLBL0").Text) == "Universal Motor Drive Mini F7 Full IO");
            Assert.Equal(session.Motor.parameterData["Pole Pairs"], (float)session.Ui(() => session.Find<NumericUpDown>("ParamDataPole Pairs_0").Value));
        }

        [Fact]
        public void TelemetryFollowsTheDrive()
        {
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DCVoltageDATA0").Text) == "24.00");
        }
    }
}
