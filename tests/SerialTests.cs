/*
 * Works the program's window against a connected drive the way a user does. Controls are found by
 * name and changed or clicked on the UI thread through the session, and EscSession.Until polls
 * until the drive's answer appears. Tests in a class that uses the DefaultEscSession fixture share
 * one connected drive, while the lamp test starts a session of its own.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    // Disconnecting, by the button or when the drive stops answering, ends the link and clears the ESC's pages.
    public class DisconnectTests : IClassFixture<DefaultEscSession>
    {
        private readonly EscSession session;

        public DisconnectTests(DefaultEscSession session)
        {
            this.session = session;
        }

        private void AssertDisconnected()
        {
            // Waits for com_status 0, then checks that the button offers Connect again and that
            // the ESC's tab control has no pages.
            EscSession.Until(() => session.Motor.com_status == 0);
            Assert.Equal("Connect", session.Ui(() => session.Find<Button>("comConnectBUTTON0").Text));
            Assert.Equal(0, session.Ui(() => session.Find<TabControl>("MotorTab0").TabCount));
        }

        [Fact]
        public void DisconnectButtonAndDriveTimeoutEndTheLink()
        {
            // The fixture starts connected, so this first click disconnects. Connect restores the
            // link before StopEsc silences the drive and lets the timeout end the link.
            session.Click("comConnectBUTTON0");
            AssertDisconnected();
            session.Connect();
            EscSession.Messages.Clear();
            session.StopEsc();
            EscSession.Until(() => EscSession.Messages.Contains("The drive seems to have timed out. Disconnecting!"));
            AssertDisconnected();
        }
    }

    // A fault bit the drive reports turns its status lamp red: here its DC voltage above the Overvoltage Cutoff.
    public class StatusIndicatorTests
    {
        [Fact]
        public void DriveFaultTurnsItsLampRed()
        {
            // The session gets its own arguments and is disposed at the end. The lamp's colour is
            // read from one pixel of its image.
            using (EscSession session = new EscSession("--vdc", "36"))
            {
                EscSession.Until(() => session.Ui(() => ((System.Drawing.Bitmap)session.Find<PictureBox>("OVImage0").Image).GetPixel(10, 10)) == System.Drawing.Color.FromArgb(220, 0, 0));
            }
        }
    }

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
            // Assert.Subset takes the superset first, so all four named pages must exist and extra
            // pages are allowed. The last check compares the displayed cutoff with the downloaded
            // value to one decimal place.
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DriveModelValueLBL0").Text) == "Universal Motor Drive Mini F7 Full IO");
            Assert.Equal("1.2.3", session.Ui(() => session.Find<Label>("DriveFirmwareValueLBL0").Text));
            Assert.Subset(session.Ui(() => session.Find<TabControl>("MotorTab0").TabPages.Cast<TabPage>().Select(page => page.Text).ToList()).ToHashSet(), new[] { "Welcome", "Configuration", "Telemetry", "Function Generator" }.ToHashSet());
            Assert.Equal(session.Motor.parameterData["Overvoltage Cutoff"], (float)session.Ui(() => session.Find<NumericUpDown>("ParamDataOvervoltage Cutoff_0").Value), 1);
        }

        [Fact]
        public void TelemetryFollowsTheDriveAtTheChosenRate()
        {
            EscSession.Until(() => session.Ui(() => session.Find<Label>("DCVoltageDATA0").Text) == "24.00");
            // Choosing 2 Hz must set the private refresh timer, read by reflection, to 1000 / 2 =
            // 500 ms.
            session.Ui(() => session.Find<ComboBox>("TelemetryUpdateCombo").SelectedItem = "2 Hz");
            Timer update = (Timer)typeof(MainControl).GetField("UpdateTelemetryNumbers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.Main);
            Assert.Equal(500, update.Interval);
        }

        [Fact]
        public void SendWritesParametersThatTheNextDownloadReads()
        {
            float cutoff = session.Motor.parameterData["Overvoltage Cutoff"] + 1;
            Assert.Equal(cutoff, session.SendAndDownload("Overvoltage Cutoff", cutoff));
        }

        private float Telemetry(string label)
        {
            // The invariant culture matches the dot in texts such as "24.00".
            return float.Parse(session.Ui(() => session.Find<Label>(label).Text), System.Globalization.CultureInfo.InvariantCulture);
        }

        // The function generator follows the control mode sent to the drive; its commands reach the drive's telemetry.
        [Fact]
        public void FunctionGeneratorCommandsTheDriveInItsControlMode()
        {
            // Speed mode is sent and confirmed by its label before any command. Setting 2000 and
            // raising once must bring telemetry to about 3000 RPM (within 30), so the fixed step
            // in this mode is 1000.
            session.Ui(() => session.Find<ComboBox>("ParamDataControl Mode_0").SelectedItem = MotorConnection.speed_mode_string);
            session.Click("SendButton0");
            EscSession.Until(() => session.Ui(() => session.Find<Label>("ControlVariable0").Text) == "Control Variable: Speed (RPM)");
            session.Ui(() => session.Find<NumericUpDown>("AbsoluteUpDown0").Value = 2000);
            session.Click("AbsoluteSetButton0");
            session.Click("AbsoluteRaiseByFixedAmountButton0");
            EscSession.Until(() => System.Math.Abs(Telemetry("SpeedDATA0") - 3000) < 30);
            session.Click("AbsoluteSetToZeroButton0");
            EscSession.Until(() => System.Math.Abs(Telemetry("SpeedDATA0")) < 30);
            // A square wave of +1000 and -1000 at 0.5 Hz with half duty holds each level for 1 s.
            // That is long enough for the speed to pass 500 in each direction.
            session.Ui(() =>
            {
                session.Find<NumericUpDown>("FunctionGenSquareLevel1NumericUpDown0").Value = 1000;
                session.Find<NumericUpDown>("FunctionGenSquareLevel2NumericUpDown0").Value = -1000;
                session.Find<NumericUpDown>("FunctionGenSquareFrequencyNumericUpDown0").Value = 0.5m;
                session.Find<NumericUpDown>("FunctionGenSquareDutyNumericUpDown0").Value = 0.5m;
            });
            session.Click("FunctionGenSquareStartButton0");
            EscSession.Until(() => Telemetry("SpeedDATA0") > 500);
            EscSession.Until(() => Telemetry("SpeedDATA0") < -500);
            session.Click("FunctionGenSquareStopButton0");

            // In torque mode, the same lower button must leave a Q-current command of -10.
            session.Ui(() => session.Find<ComboBox>("ParamDataControl Mode_0").SelectedItem = "Torque With Reverse (+-A)");
            session.Click("SendButton0");
            EscSession.Until(() => session.Ui(() => session.Find<Label>("ControlVariable0").Text) == "Control Variable: Torque (Amps)");
            session.Click("AbsoluteLowerByFixedAmountButton0");
            EscSession.Until(() => Telemetry("Q-CurrentCommandDATA0") == -10);
        }

        [Fact]
        public void SendRefusesParametersThatBreakARule()
        {
            float cutoff = session.Motor.parameterData["Overvoltage Cutoff"];
            float foldback = session.Motor.parameterData["Overvoltage Foldback Start"];
            // Setting the foldback start one above the cutoff breaks the rule in the expected
            // message. After two seconds no upload may be running and the drive's value must be
            // unchanged. The control is then restored so that the shared session does not keep the
            // bad value.
            session.Ui(() => session.Find<NumericUpDown>("ParamDataOvervoltage Foldback Start_0").Value = (decimal)cutoff + 1);
            EscSession.Messages.Clear();
            session.Click("SendButton0");
            EscSession.Until(() => EscSession.Messages.Any(text => text.Contains("'Overvoltage Foldback Start' must be less than or equal to parameter 'Overvoltage Cutoff'")));
            System.Threading.Thread.Sleep(2000);
            Assert.False(session.Motor.UploadParamsBackgroundWorker.IsBusy);
            Assert.Equal(foldback, session.Motor.parameterData["Overvoltage Foldback Start"]);
            session.Ui(() => session.Find<NumericUpDown>("ParamDataOvervoltage Foldback Start_0").Value = (decimal)foldback);
        }

        [Fact]
        public void FlashSaveAndEraseReportTheDrivesAnswer()
        {
            EscSession.Messages.Clear();
            // The only evidence of each button's effect is the message reporting the drive's
            // answer.
            session.Click("FlashButton0");
            EscSession.Until(() => EscSession.Messages.Contains("Saved!"));
            session.Click("EraseFlashButton0");
            EscSession.Until(() => EscSession.Messages.Any(text => text.StartsWith("A request was received by the drive to erase the parameter flash")));
        }
    }
}
