using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    // The stand-in's motor for these tests: its measurements are what the windows must bring into the Configuration page.
    public class CalibrationEscSession : EscSession
    {
        /// <summary>
        /// Each argument feeds a test below: resistance, encoder offset and range and throttle
        /// range are expected back unchanged, the zero inductance goes with the failing AutoL test,
        /// the 20 V with AutoStartup and the flux with MinDiffFlux.
        /// </summary>
        public CalibrationEscSession() : base("--resistance", "123.45", "--inductance", "0", "--encoder-offset", "0.3125", "--encoder-min", "0.05", "--encoder-max", "0.95",
            "--throttle-min", "1100", "--throttle-max", "1900", "--vdc", "20", "--flux", "0.02")
        {
        }
    }

    // Each calibration window opened from its button on the connected ESC's Configuration page, run against the stand-in.
    public class CalibrationWindowTests : IClassFixture<CalibrationEscSession>
    {
        private readonly EscSession session;

        public CalibrationWindowTests(CalibrationEscSession session)
        {
            this.session = session;
        }

        // Presses a button on the Configuration page and returns the window it opened.
        internal static T Open<T>(EscSession session, string button_name) where T : Form
        {
            // Click only posts the click with BeginInvoke, so the window may not exist yet; Until
            // waits for it and answers any message box on the way.
            session.Click(button_name);
            EscSession.Until(() => session.Ui(() => Application.OpenForms.OfType<T>().Any()));
            return session.Ui(() => Application.OpenForms.OfType<T>().First());
        }

        internal static void Press(EscSession session, Form window, string button_name)
        {
            // Controls.Find searches nested controls too; First throws InvalidOperationException
            // when no control has that name.
            session.Ui(() => EscSession.Raise(window.Controls.Find(button_name, true).First(), "OnClick"));
        }

        internal static decimal Parameter(EscSession session, string name)
        {
            return session.Ui(() => session.Find<NumericUpDown>("ParamDATA" + name + "_0").Value);
        }

        [Fact]
        public void AutoRMeasuresAndSavesResistance()
        {
            AutoR window = Open<AutoR>(session, "ResistanceCalButton_0");
            Press(session, window, "StartBTN");
            // The window's first NumericUpDown becoming visible is taken as the sign that the
            // measurement has arrived.
            EscSession.Until(() => session.Ui(() => window.Controls.OfType<NumericUpDown>().First().Visible));
            Press(session, window, "SaveCloseBTN");
            Assert.Equal(123.45M, Parameter(session, "Resistance"));
            Assert.True(session.Ui(() => window.IsDisposed));
        }

        [Fact]
        public void AutoLFailedMeasurementLeavesInductance()
        {
            // Taken first, so the assertion shows that the failed measurement left the value as it
            // was.
            decimal before = Parameter(session, "Inductance");
            AutoL window = Open<AutoL>(session, "InductanceCalButton_0");
            Press(session, window, "StartBTN");
            EscSession.Until(() => session.Ui(() => window.Controls.OfType<Label>().First().ForeColor == System.Drawing.Color.Red));
            Press(session, window, "SaveCloseBTN");
            Assert.Equal(before, Parameter(session, "Inductance"));
            session.Ui(() => window.Close());
        }

        [Fact]
        public void EncoderCalSavesOffsetAndRange()
        {
            EncoderCal window = Open<EncoderCal>(session, "SensoredAutoButton_0");
            Press(session, window, "StartBTN");
            EscSession.Until(() => session.Ui(() => window.Controls.OfType<Label>().First().Text.StartsWith("Offset")));
            Press(session, window, "SaveBTN");
            Assert.Equal(0.3125M, Parameter(session, "Sensored Offset"));
            Assert.Equal(0.05M, Parameter(session, "Sensored Abs. Encoder Min"));
            Assert.Equal(0.95M, Parameter(session, "Sensored Abs. Encoder Max"));
            session.Ui(() => window.Close());
        }

        [Fact]
        public void ThrottleSetupTakesRangeFromRawThrottle()
        {
            ThrottleSetup window = Open<ThrottleSetup>(session, "InputThrottleSetupButton_0");
            // ThrottleSetup's timer requests the telemetry, and its Start reads Raw Throttle
            // Level, which must therefore be present first.
            EscSession.Until(() => session.Motor.parameterData.ContainsKey("Raw Throttle Level"));
            Press(session, window, "StartBTN");
            System.Threading.Thread.Sleep(2500);
            Press(session, window, "FinishBTN");
            Assert.Equal(1100M, Parameter(session, "Input Throttle Min"));
            Assert.Equal(1900M, Parameter(session, "Input Throttle Max"));
            Assert.Equal(16M, Parameter(session, "Input Throttle Deadband"));
            // Neutral is whatever reading Start caught, so only its range is checked.
            Assert.InRange(Parameter(session, "Input Throttle Zero Neutral"), 1100M, 1900M);
            session.Ui(() => window.Close());
        }

        [Fact]
        public void AutoStartupSetsStartupFromKvAndVoltage()
        {
            session.Ui(() => session.Find<NumericUpDown>("ParamDATAKV_0").Value = 0.01M);
            AutoStartup window = Open<AutoStartup>(session, "StartupWizardButton_0");
            EscSession.Until(() => session.Ui(() => window.Controls.Find("RampRateNumeric", true).OfType<NumericUpDown>().First().Value) == 200M); // proposed from the 20 V
            // Overrides the proposed ramp current, so the saved 12.5 shows that an edit in the
            // window wins over its proposal.
            session.Ui(() => window.Controls.Find("RampCurrentNumeric", true).OfType<NumericUpDown>().First().Value = 12.5M);
            Press(session, window, "SaveCloseBTN");
            Assert.Equal(100M, Parameter(session, "RPM Closed Loop 2"));
            Assert.Equal(200M, Parameter(session, "RPM Closed Loop 1"));
            Assert.Equal(12.5M, Parameter(session, "Ramp Current"));
            Assert.Equal(200M, Parameter(session, "Ramp Rate"));
        }

        [Fact]
        public void MinDiffFluxFromFluxTelemetry()
        {
            MinDiffFlux window = Open<MinDiffFlux>(session, "MinDiffFluxWizardButton_0");
            Press(session, window, "StartBTN");
            EscSession.Until(() => session.Ui(() => window.Controls.OfType<NumericUpDown>().First().Visible));
            Press(session, window, "SaveCloseBTN");
            Assert.Equal(0.008660M, Parameter(session, "Minimum Diff Flux"));
        }

        [Fact]
        public void ConfigureNonConstantParameterWritesABMinMax()
        {
            // Unchecked before opening and checked again after saving, showing that saving the A,
            // B, MIN and MAX values does not tick it.
            session.Ui(() => session.Find<CheckBox>("ParamCheckboxKP Up_0").Checked = false);
            ConfigureNonConstantParameter window = Open<ConfigureNonConstantParameter>(session, "SetupVariableButtonKP Up_0");
            decimal[] values = session.Ui(() =>
            {
                NumericUpDown[] numerics = window.Controls.OfType<NumericUpDown>().ToArray();
                // Each numeric is set to one of its bounds; the four are taken as A, B, MIN and
                // MAX in the order of the window's Controls, as the assertion matches them.
                numerics[0].Value = numerics[0].Maximum;
                numerics[1].Value = numerics[1].Minimum;
                numerics[2].Value = numerics[2].Minimum;
                numerics[3].Value = numerics[3].Maximum;
                return numerics.Select(numeric => numeric.Value).ToArray();
            });
            Press(session, window, "SaveCloseBTN");
            Assert.Equal(values, new[] { "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX" }.Select(name => Parameter(session, name)).ToArray());
            Assert.False(session.Ui(() => session.Find<CheckBox>("ParamCheckboxKP Up_0").Checked));
        }

        [Fact]
        public void WorkoutWinchSendsBothExposedMotorsSettings()
        {
            session.Click("AddMotorButton");
            EscSession.Until(() => session.Ui(() => session.Main.Controls.Find("1", true).OfType<TabPage>().Any()));
            // Drops tab "1" onto Panel2NullBG by calling its protected OnDragDrop with a
            // DataObject holding the TabPage and Move, as a drag from the DraggableTabControl
            // would, exposing the second motor for WorkoutWinch.
            session.Ui(() => typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(session.Find<Panel>("Panel2NullBG"),
                new object[] { new DragEventArgs(new DataObject(session.Main.Controls.Find("1", true).OfType<TabPage>().First()), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move) }));
            WorkoutWinch window = Open<WorkoutWinch>(session, "WWButton");
            session.Ui(() =>
            {
                DataGridView torques = (DataGridView)window.Controls.Find("TorqueGrid", true).First();
                // The indexer is [column, row]: ESC 0 at distance 20 and ESC 1 at distance 1,
                // entered as strings as a user types them.
                torques[0, 19].Value = "1.5";
                torques[1, 0].Value = "2.25";
                NumericUpDown[] numerics = window.Controls.OfType<NumericUpDown>().ToArray(); // speed dependence, max multiplier of ESC 0, then of ESC 1
                numerics[0].Value = 0.125M;
                numerics[1].Value = 2.5M;
                numerics[2].Value = 4M;
                numerics[3].Value = 8M;
            });
            Press(session, window, "SendBTN");
            string held = null; // the stand-in prints what it holds
            System.Threading.Tasks.Task.Run(() => held = ((Process)typeof(EscSession).GetField("esc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session)).StandardOutput.ReadLine());
            EscSession.Until(() => held != null, 10000);
            Assert.Equal("winch " + string.Join(" ", Enumerable.Repeat("3", 19)) + " 1.5 0.125 2.5", held);
            MotorConnection second = session.Main.listOfMotors[1];
            // ESC 1 is checked on its MotorConnection: 2.25 entered, 3 left at distance 20, then 4
            // and 8 from the numerics.
            Assert.Equal(new[] { 2.25f, 3f, 4f, 8f }, new[] { second.workout_torque_at_distance[0], second.workout_torque_at_distance[19], second.speed_dependence_parameter, second.max_speed_dependent_multiplier });
            session.Ui(() => window.Close());
        }
    }
}
