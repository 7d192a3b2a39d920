using System.Linq;
using System.Reflection;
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
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DriveModelValueLBL0").Text) == "Universal Motor Drive Mini F7 Full IO");
            Assert.Equal("1.2.3", session.Ui(() => session.Find<Label>("DriveFirmwareValueLBL0").Text));
            Assert.Subset(session.Ui(() => session.Find<TabControl>("MotorTab0").TabPages.Cast<TabPage>().Select(page => page.Text).ToList()).ToHashSet(), new[] { "Welcome", "Configuration", "Telemetry", "Function Generator" }.ToHashSet());
            Assert.Equal(session.Motor.parameterData["Overvoltage Cutoff"], (float)session.Ui(() => session.Find<NumericUpDown>("ParamDataOvervoltage Cutoff_0").Value), 1);
        }

        [Fact]
        public void TelemetryFollowsTheDriveAtTheChosenRate()
        {
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DCVoltageDATA0").Text) == "24.00");
            session.Ui(() => session.Find<ComboBox>("TelemetryUpdateCombo").SelectedItem = "2 Hz");
            Timer update = (Timer)typeof(MainControl).GetField("UpdateTelemetryNumbers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.Main);
            Assert.Equal(500, update.Interval);
        }

        [Fact]
        public void SendWritesParametersThatTheNextDownloadReads()
        {
            float cutoff = session.Motor.parameterData["Overvoltage Cutoff"] + 1;
            session.Ui(() =>
            {
                session.Find<NumericUpDown>("ParamDataOvervoltage Foldback Start_0").Value = (decimal)session.Motor.parameterData["Overvoltage Foldback Start"];
                session.Find<NumericUpDown>("ParamDataOvervoltage Cutoff_0").Value = (decimal)cutoff;
            });
            session.Click("SendButton0");
            EscSession.Until(() => session.Ui(() => !session.Motor.UploadParamsBackgroundWorker.IsBusy));
            Assert.Equal(System.Drawing.Color.Green, session.Ui(() => session.Find<ProgressBar>("ParameterProgress0").ForeColor));
            session.Motor.parameterData["Overvoltage Cutoff"] = 0;
            session.Connect(); // downloads again
            Assert.Equal(cutoff, session.Motor.parameterData["Overvoltage Cutoff"]);
        }

        [Fact]
        public void SendRefusesParametersThatBreakARule()
        {
            float cutoff = session.Motor.parameterData["Overvoltage Cutoff"];
            float foldback = session.Motor.parameterData["Overvoltage Foldback Start"];
            session.Ui(() => session.Find<NumericUpDown>("ParamDataOvervoltage Foldback Start_0").Value = (decimal)cutoff + 1);
            EscSession.Messages.Clear();
            session.Click("SendButton0");
            EscSession.Until(() => EscSession.Messages.Any(text => text.Contains("'Overvoltage Foldback Start' must be less than or equal to parameter 'Overvoltage Cutoff'")));
            System.Threading.Thread.Sleep(2000);
            Assert.False(session.Motor.UploadParamsBackgroundWorker.IsBusy);
            Assert.Equal(foldback, session.Motor.parameterData["Overvoltage Foldback Start"]);
        }

        [Fact]
        public void FlashSaveAndEraseReportTheDrivesAnswer()
        {
            EscSession.Messages.Clear();
            session.Click("FlashButton0");
            EscSession.Until(() => EscSession.Messages.Contains("Saved!"));
            session.Click("EraseFlashButton0");
            EscSession.Until(() => EscSession.Messages.Any(text => text.StartsWith("A request was received by the drive to erase the parameter flash")));
        }
    }
}
