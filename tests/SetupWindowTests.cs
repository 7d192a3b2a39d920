/*
 * Opens each setup window from its button on the connected ESC's Configuration page, runs its job
 * against the session's drive, and checks the parameters it writes back. Opening, pressing and
 * reading go through CalibrationWindowTests helpers. Each wait uses EscSession.Until on a control
 * that the window enables, shows or colours when a step ends. File dialogs are answered by finding
 * the open form by its title and filling in its controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SoldaDex.Autotune_Windows;
using Xunit;

namespace SoldaDex.Tests
{
    // The setup windows' jobs from their buttons on the connected ESC's Configuration page, against the stand-in's default
    // motor (7 pole pairs, 100 uH, KV 0.01 Vp/RPM, 50 mOhms).
    public class SetupWindowTests : IClassFixture<DefaultEscSession>
    {
        private readonly EscSession session;

        public SetupWindowTests(DefaultEscSession session)
        {
            this.session = session;
        }

        private T Open<T>(string button_name) where T : Form
        {
            return CalibrationWindowTests.Open<T>(session, button_name);
        }

        private void Press(Form window, string button_name)
        {
            CalibrationWindowTests.Press(session, window, button_name);
        }

        private decimal Parameter(string name)
        {
            return CalibrationWindowTests.Parameter(session, name);
        }

        internal static void MeasurePolePairs(EscSession session, PolePairMeasurement window)
        {
            // Start is pressed once, then Add once per pole pair. Before each press the test waits
            // for Add to be enabled again, and after it for the count to reach k. Seven presses
            // match the motor's 7 pole pairs.
            NumericUpDown count = session.Ui(() => (NumericUpDown)window.Controls.Find("PolePairNumeric", true).First());
            CalibrationWindowTests.Press(session, window, "StartPolePairButton");
            for (int k = 1; k <= 7; k++)
            {
                EscSession.Until(() => session.Ui(() => window.Controls.Find("AddPolePairButton", true).First().Enabled));
                CalibrationWindowTests.Press(session, window, "AddPolePairButton");
                EscSession.Until(() => session.Ui(() => count.Value) == k);
            }
            CalibrationWindowTests.Press(session, window, "SaveCloseBTN");
        }

        [Fact]
        public void PolePairMeasurementCountsStepsAndSaves()
        {
            MeasurePolePairs(session, Open<PolePairMeasurement>("PolePairsCalButton_0"));
            Assert.Equal(7M, Parameter("Pole Pairs"));
        }

        [Fact]
        public void AutoFOCMeasuresInductanceAndKv()
        {
            AutoFOC window = Open<AutoFOC>("FOCCalButton_0");
            Press(window, "StartBTN");
            // The test treats the inductance field becoming visible as the end of the measurement.
            // The expected 100 and 0.01 are the motor's inductance and KV.
            EscSession.Until(() => session.Ui(() => window.Controls.Find("LNumeric", true).First().Visible));
            Press(window, "SaveCloseBTN");
            Assert.Equal(100M, Parameter("Inductance"));
            Assert.Equal(0.01M, Parameter("KV"));
        }

        [Fact]
        public void PresetsAppliesTheBuiltInPreset()
        {
            Presets window = Open<Presets>("PresetsButton_0");
            // The third built-in preset (index 2) must set its filter values and raise the cutoff
            // to its control's Maximum.
            session.Ui(() => ((ListBox)window.Controls.Find("PresetsListbox", true).First()).SelectedIndex = 2);
            Press(window, "applyPresetButton");
            Assert.Equal(500M, Parameter("Flux VIR HPF"));
            Assert.Equal(6M, Parameter("Speed Filter"));
            Assert.Equal(session.Ui(() => session.Find<NumericUpDown>("ParamDATAOvervoltage Cutoff_0").Maximum), Parameter("Overvoltage Cutoff"));
            session.Ui(() => window.Close());
        }

        [Fact]
        public void CurrentLoopWizardTunesFromTheDrivesMotorAndWritesTheGains()
        {
            // Resistance and inductance are set to the motor's values first, so the wizard starts
            // from the drive's motor.
            session.Ui(() =>
            {
                session.Find<NumericUpDown>("ParamDATAResistance_0").Value = 50M;
                session.Find<NumericUpDown>("ParamDATAInductance_0").Value = 100M;
            });
            CurrentLoopWizard window = Open<CurrentLoopWizard>("CurrentWizButton_0");
            Press(window, "AutotuneButton");
            // The gains are read from the wizard before Save. Besides a phase margin of at least
            // 75 and a plotted Mag chart, each gain must land on its parameter. QInt is written to
            // both Int MIN and Int MAX.
            Dictionary<string, decimal> gains = session.Ui(() => new[] { "QInt", "QProp", "DInt", "DProp", "StartupInt", "StartupProp", "SuperDQ" }
                .ToDictionary(name => name, name => ((NumericUpDown)window.Controls.Find(name + "Numeric", true).First()).Value));
            Assert.True(decimal.Parse(session.Ui(() => window.Controls.Find("PhaseMarginLBL", true).First().Text)) >= 75M);
            Assert.True(session.Ui(() => window.Controls.Find("Mag", true).OfType<System.Windows.Forms.DataVisualization.Charting.Chart>().First().Series.Count) > 0);
            Press(window, "SaveAndCloseButton");
            Assert.Equal(gains["QInt"], Parameter("Q-Current Int MIN"));
            Assert.Equal(gains["QInt"], Parameter("Q-Current Int MAX"));
            Assert.Equal(gains["QProp"], Parameter("Q-Current Proportional"));
            Assert.Equal(gains["DInt"], Parameter("D-Current Int MAX"));
            Assert.Equal(gains["DProp"], Parameter("D-Current Proportional"));
            Assert.Equal(gains["StartupInt"], Parameter("Q-Current Int Startup"));
            Assert.Equal(gains["StartupProp"], Parameter("Q-Current Proportional Startup"));
            Assert.Equal(gains["SuperDQ"], Parameter("Super-DQ Park Filter"));
        }

        // The stand-in's vehicle is held upright for 5 s, then rolled right for 5 s: each step starts as its pose begins.
        [Fact]
        public void WheelieCalibratesFromTheImuSendsAndRebiases()
        {
            Wheelie window = Open<Wheelie>("WheelieWizardButton_0");
            // Upright means a Z acceleration above 0.5. For each step the loop waits for the other
            // pose and then for this one, so the button is pressed as the pose begins and the step
            // gets the whole 5 s. The button being enabled again marks the step done.
            Func<bool> upright = () => session.Motor.parameterData["Z IMU Accel"] > 0.5f;
            foreach (string step in new[] { "HoldingVerticalBTN", "RolledRightBTN" })
            {
                bool pose = step == "HoldingVerticalBTN";
                EscSession.Until(() => upright() != pose);
                EscSession.Until(() => upright() == pose);
                Press(window, step);
                EscSession.Until(() => session.Ui(() => window.Controls.Find(step, true).First().Enabled));
            }
            Press(window, "SendButton");
            // Adapt Bias turns light green after the send, and the rebias is complete when
            // transmit_wheelie_rebias is cleared.
            EscSession.Until(() => session.Ui(() => window.Controls.Find("AdaptBiasButton", true).First().BackColor == System.Drawing.Color.LightGreen));
            Press(window, "AdaptBiasButton");
            EscSession.Until(() => !session.Motor.transmit_wheelie_rebias);
            string[] axes = { "Ximu", "Yimu", "Zimu" };
            // Values are read row by row, X, Y, Z against Ximu, Yimu, Zimu, so the expected matrix
            // maps X to Yimu, Y to Zimu and Z to Ximu.
            Assert.Equal(new[] { 0M, 1M, 0M, 0M, 0M, 1M, 1M, 0M, 0M }, session.Ui(() => "XYZ".SelectMany(axis => axes.Select(imu => session.Find<NumericUpDown>("ParamDATA" + axis + "(" + imu + ")_0").Value)).ToArray()));
            session.Ui(() => window.Close());
        }

        // Save Config To File writes the displayed configuration; Presets loads it back over changed values.
        [Fact]
        public void SavedConfigurationLoadsBackThroughPresets()
        {
            string path = Path.Combine(Path.GetTempPath(), "SoldaDex-" + Guid.NewGuid() + ".UMDS2");
            // Keys come from every parameter set, so ToDictionary throws if a name appears in two
            // sets. Numbers and choices are compared as strings.
            Dictionary<string, string> Values() => session.Ui(() => session.Motor.parameterSets.SelectMany(set => set.Value).ToDictionary(name => name, name =>
            {
                Control control = session.Find<Control>("ParamDATA" + name + "_0");
                return control is NumericUpDown ? ((NumericUpDown)control).Value.ToString() : ((ComboBox)control).SelectedItem.ToString();
            }));
            Dictionary<string, string> saved = Values();
            session.Click("SaveToFileButton_0");
            AnswerFileDialog("Save As", path, "Save");
            EscSession.Until(() => EscSession.Messages.Any(text => text.StartsWith("Save Success!")));
            session.Ui(() =>
            {
                // Two values change before the load: the temperature cutoff drops by one, and 1 -
                // index swaps the control mode between its first two entries.
                session.Find<NumericUpDown>("ParamDATAESC Temp Cutoff_0").Value -= 1;
                session.Find<ComboBox>("ParamDATAControl Mode_0").SelectedIndex = 1 - session.Find<ComboBox>("ParamDATAControl Mode_0").SelectedIndex;
            });
            Presets window = Open<Presets>("PresetsButton_0");
            // BeginInvoke is used because selecting Load From File opens a modal Open dialog,
            // which would block an Invoke. A filled preview shows that the file was read.
            window.BeginInvoke((Action)(() => ((ListBox)window.Controls.Find("PresetsListbox", true).First()).SelectedItem = "Load From File"));
            AnswerFileDialog("Open", path, "Open");
            EscSession.Until(() => session.Ui(() => ((ListBox)window.Controls.Find("ContentsPreview", true).First()).Items.Count) > 0);
            Press(window, "applyPresetButton");
            Assert.Equal(saved, Values());
            session.Ui(() => window.Close());
            File.Delete(path);
        }

        // Answers Mono's file dialog as a user does: types the path, presses the button.
        private static void AnswerFileDialog(string title, string path, string button)
        {
            Form dialog = null;
            // The open-form list is copied before searching and polled until a form with this
            // title appears.
            EscSession.Until(() => (dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.Text == title)) != null);
            dialog.Invoke((Action)(() =>
            {
                // The path goes into the editable DropDown combo box, then the button with the
                // given text is clicked, both on the dialog's thread.
                Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(dialog).OfType<Button>().First(candidate => candidate.Text == button).PerformClick();
            }));
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth first: each child comes before its own descendants, and those come before its
            // next sibling.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }
    }

    // Bootload and Reboot ends the session, so it has a stand-in of its own.
    public class BootloadTests : IClassFixture<DefaultEscSession>
    {
        private readonly EscSession session;

        public BootloadTests(DefaultEscSession session)
        {
            this.session = session;
        }

        [Fact]
        public void BootloadAndRebootSendsItsCommandAndDisconnects()
        {
            // The confirmation box is answered while waiting. The link must close, the bootload
            // flag must be cleared, and no timeout message may follow within 5 s.
            session.Click("BootloadButton_0");
            EscSession.Until(() => EscSession.Messages.Any(text => text.StartsWith("Are you sure? The drive will reboot")));
            EscSession.Until(() => session.Ui(() => session.Find<Button>("comConnectBUTTON0").Text == "Connect" && !session.Motor.port.IsOpen));
            Assert.False(session.Motor.transmit_bootstrap_bootloader_and_restart);
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            EscSession.Until(() => watch.ElapsedMilliseconds > 5000); // longer than the drive timeout, which the disconnect stopped
            Assert.DoesNotContain(EscSession.Messages, text => text.StartsWith("The drive seems to have timed out"));
        }
    }
}
