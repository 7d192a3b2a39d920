/*
 * Drives the General Setup wizard through the class's shared ESC session. Each test opens the
 * wizard from its button and edits tabs or a popup. It then presses the update buttons that copy
 * the edits to the Configuration page and sends them. Finally it reconnects, so the parameters are
 * downloaded again and compared. The helpers wrap CalibrationWindowTests so that control lookups,
 * presses and parameter reads go through the session. The Autotune test runs sixteen steps in the
 * order that the wizard's autotune_wizard_state expects, and waits after each step for the state
 * to pass that step's index.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SoldaDex.Autotune_Windows;
using Xunit;

namespace SoldaDex.Tests
{
    // The Setup Wizard ("General Setup") from its button on the connected ESC's Configuration page, on a stand-in of its own.
    public class GeneralSetupTests : IClassFixture<DefaultEscSession>
    {
        /// <summary>
        /// xUnit gives every test of this class the same fixture instance, so whatever one test
        /// leaves on the drive or the page is what the next test starts from.
        /// </summary>
        private readonly EscSession session;

        public GeneralSetupTests(DefaultEscSession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Controls.Find with true searches nested containers too. First throws when no control has
        /// the name, and the cast throws when its type differs, so a renamed or retyped control
        /// fails the test here.
        /// </summary>
        private T Control<T>(Form window, string name) where T : Control
        {
            return session.Ui(() => (T)window.Controls.Find(name, true).First());
        }

        private void Press(Form window, string button_name)
        {
            // Delegates to the shared helper so every test class presses buttons the same way.
            CalibrationWindowTests.Press(session, window, button_name);
        }

        private decimal Parameter(string name)
        {
            // Reads the named parameter's current value through the shared helper; after
            // session.Connect this is the freshly downloaded value.
            return CalibrationWindowTests.Parameter(session, name);
        }

        /// <summary>
        /// The loop condition reads as attempt == 1 || (attempt &lt;= 3 &amp;&amp; bar is red). The
        /// first press therefore always happens, and a red bar after it allows a second and then a
        /// third press. A red bar left after the third press ends the loop without failing here, so
        /// the later assertions catch it.
        /// </summary>
        private void Send(GeneralSetup wizard, string button_name)
        {
            // A packet not confirmed within its second ends the upload ("try again"), as it may on a loaded machine: the user sends again.
            for (int attempt = 1; attempt == 1 || attempt <= 3 && session.Ui(() => session.Find<ProgressBar>("ParameterProgress0").ForeColor) == System.Drawing.Color.Red; attempt++)
            {
                // The press starts the upload, and the wait below needs the worker to have
                // started.
                Press(wizard, button_name);
                // Finished means the upload worker is idle and the bar has left yellow. The retry
                // check above then reads a settled colour rather than one taken mid-upload.
                EscSession.Until(() => session.Ui(() => !session.Motor.UploadParamsBackgroundWorker.IsBusy && session.Find<ProgressBar>("ParameterProgress0").ForeColor != System.Drawing.Color.Yellow));
            }
        }

        [Fact]
        public void TabsReadTheDriveAndTheirUpdatesAreSent()
        {
            // Opening the wizard copies values from the connected drive into its tabs. The two
            // assertions below check two of them before any edit.
            GeneralSetup wizard = CalibrationWindowTests.Open<GeneralSetup>(session, "GeneralSetupButton_0");
            Assert.Equal(Parameter("ESC Temp Cutoff"), session.Ui(() => Control<NumericUpDown>(wizard, "TempCutoffNumeric").Value));
            // Compares against the page's Control Mode combo rather than a fixed index, so the
            // check holds whatever mode an earlier test left.
            Assert.Equal(session.Ui(() => session.Find<ComboBox>("ParamDATAControl Mode_0").SelectedIndex), session.Ui(() => Control<ComboBox>(wizard, "ControlModeCombo").SelectedIndex));
            // All edits run in one UI-thread call, so no handler sees a half-edited set of tabs.
            session.Ui(() =>
            {
                // The voltage limits asserted after the reconnect are those read back after this
                // choice and the voltage tab's update button.
                Control<ComboBox>(wizard, "comboBox1").SelectedItem = "6s";
                Control<NumericUpDown>(wizard, "TempFoldbackStartNumeric").Value = 0;
                Control<NumericUpDown>(wizard, "TempCutoffNumeric").Value = 90;
                Control<ComboBox>(wizard, "ControlModeCombo").SelectedIndex = 1;
            });
            // Every tab's update button is pressed before Send. Send uploads the page, so a tab
            // skipped here would send its old values.
            foreach (string button in new[] { "SensorsSensorlessUpdateButton", "CommandUpdateButton", "ExpoUpdateButton", "StartupUpdateConfig", "VoltageLimitsUpdateButton",
                "button1", "DriveTempUpdateButton", "SpeedFoldbackUpdateButton", "button2" })
            {
                Press(wizard, button);
            }
            Send(wizard, "Send0Button");
            session.Connect(); // downloads again
            // These values come from the new download, so they show what reached the drive, not
            // only what the page shows.
            Assert.Equal(new[] { 19.2M, 20.4M, 24.2M, 25.2M, 90M }, new[] { "Undervoltage Cutoff", "Undervoltage Foldback Start", "Overvoltage Foldback Start", "Overvoltage Cutoff", "ESC Temp Cutoff" }.Select(Parameter).ToArray());
            // Index 1 chosen in the wizard's combo has round-tripped to the page's Control Mode
            // combo.
            Assert.Equal(1, session.Ui(() => session.Find<ComboBox>("ParamDATAControl Mode_0").SelectedIndex));
            // Forms must be closed on their UI thread, hence session.Ui.
            session.Ui(() => wizard.Close());
        }

        // A Setup popup of the wizard edits the wizard's copies, which its Update Configuration writes to the page and Send to the drive.
        [Fact]
        public void SetupPopupValuesSurviveUpdateConfigurationAndAreSent()
        {
            // Verifies that values edited in a popup pass through the wizard's copies, then the
            // page, then the drive.
            GeneralSetup wizard = CalibrationWindowTests.Open<GeneralSetup>(session, "GeneralSetupButton_0");
            session.Ui(() => Control<CheckBox>(wizard, "MaxPhaseAccelCurrentCheckbox").Checked = false);
            Press(wizard, "MaxPhaseAccelCurrentSetupButton");
            // The popup opens asynchronously after the press, so the test polls the open forms
            // until one of that type exists.
            EscSession.Until(() => session.Ui(() => Application.OpenForms.OfType<ConfigureNonConstantParameter>().Any()));
            ConfigureNonConstantParameter popup = session.Ui(() => Application.OpenForms.OfType<ConfigureNonConstantParameter>().First());
            decimal[] values = session.Ui(() =>
            {
                // OfType on Controls takes only the popup's direct children, in collection order.
                // Indices 0 to 3 are matched to the A, B, MIN and MAX parameters in the final
                // assertion.
                NumericUpDown[] numerics = popup.Controls.OfType<NumericUpDown>().ToArray();
                numerics[0].Value = 0.5M;
                numerics[1].Value = 3M;
                numerics[2].Value = 10M;
                numerics[3].Value = 200M; // at least the preset's Max Phase Accel Available With Throttle
                // Returns what the numerics hold after the assignments, so the assertion compares
                // against the controls' own values rather than the literals.
                return numerics.Select(numeric => numeric.Value).ToArray();
            });
            // Saving the popup writes into the wizard's copies only. The next line's Current
            // Limits update is what copies them to the page.
            Press(popup, "SaveCloseBTN");
            Press(wizard, "button1");
            Send(wizard, "Send0Button");
            session.Connect(); // downloads again
            // Each name is read with the "Max Phase Accel Current " prefix and must match the
            // popup's numerics in order.
            Assert.Equal(values, new[] { "A", "B", "MIN", "MAX" }.Select(name => Parameter("Max Phase Accel Current " + name)).ToArray());
            session.Ui(() => wizard.Close());
        }

        // The sixteen steps, each from its button on the Autotune tab, run against the stand-in's default motor.
        [Fact]
        public void AutotuneStepsAdvanceAsEachWindowReportsBack()
        {
            GeneralSetup wizard = CalibrationWindowTests.Open<GeneralSetup>(session, "GeneralSetupButton_0");
            // Presses the button, then waits for a form of type T. If one of that type is already
            // open, the wait ends at once and that form is returned.
            T Launch<T>(string button_name) where T : Form
            {
                Press(wizard, button_name);
                EscSession.Until(() => session.Ui(() => Application.OpenForms.OfType<T>().Any()));
                return session.Ui(() => Application.OpenForms.OfType<T>().First());
            }
            // Treats the first direct-child numeric becoming visible as the end of the
            // measurement, then saves and closes.
            void Measure(Form window)
            {
                Press(window, "StartBTN");
                EscSession.Until(() => session.Ui(() => window.Controls.OfType<NumericUpDown>().First().Visible));
                Press(window, "SaveCloseBTN");
            }
            // The autotune and save presses follow each other with no wait between them.
            void TuneCurrentLoop(string button_name)
            {
                CurrentLoopWizard window = Launch<CurrentLoopWizard>(button_name);
                Press(window, "AutotuneButton");
                Press(window, "SaveAndCloseButton");
            }
            // Entry i is the action expected when autotune_wizard_state equals i, so the order
            // here must match the wizard's sequence.
            Action[] steps =
            {
                () =>
                {
                    Presets presets = Launch<Presets>("LoadPresetsButton");
                    // Selects the third entry in the preset list; the assertion below checks the
                    // two current limits it brings.
                    session.Ui(() => ((ListBox)presets.Controls.Find("PresetsListbox", true).First()).SelectedIndex = 2);
                    Press(presets, "applyPresetButton");
                    session.Ui(() => presets.Close());
                    Assert.Equal(new[] { 100M, 100M }, new[] { "MaxPhaseAccelCurrentNumeric", "MaxPhaseRegenCurrentNumeric" }.Select(name => Control<NumericUpDown>(wizard, name).Value).ToArray());
                    Press(wizard, "button1"); // the Current Limits tab's Update Configuration, sent by the next step
                },
                () => Send(wizard, "Send0Button"),
                () => SetupWindowTests.MeasurePolePairs(session, Launch<PolePairMeasurement>("PolePairLaunch")),
                () => Measure(Launch<AutoR>("MeasureResistanceLaunch")),
                () => Send(wizard, "Send1Button"),
                () => Measure(Launch<AutoL>("MeasureInductanceLaunch")),
                () =>
                {
                    AutoStartup window = Launch<AutoStartup>("SetupStartupLaunch"); // KV is 0 from the preset until Auto FOC
                    string[] names = { "RPMClosedLoop1Numeric", "RPMClosedLoop2Numeric", "RampCurrentNumeric", "RampRateNumeric" };
                    // 123 is a value the preset does not supply, so finding it as Ramp Rate after
                    // the final download shows this step's save reached the drive.
                    session.Ui(() => Control<NumericUpDown>(window, "RampRateNumeric").Value = 123M);
                    decimal[] saved = names.Select(name => Control<NumericUpDown>(window, name).Value).ToArray();
                    Press(window, "SaveCloseBTN");
                    Assert.Equal(saved, names.Select(name => Control<NumericUpDown>(wizard, name).Value).ToArray()); // the Startup tab shows what step 7 saved
                },
                () => Send(wizard, "Send2Button"),
                () => TuneCurrentLoop("SetupCurrentLoopLaunch"),
                () => Send(wizard, "Send3Button"),
                () =>
                {
                    AutoFOC window = Launch<AutoFOC>("AutotuneFOCLaunch");
                    Press(window, "StartBTN");
                    // Waits for the inductance result numeric to appear, found anywhere under the
                    // window, before saving.
                    EscSession.Until(() => session.Ui(() => window.Controls.Find("LNumeric", true).First().Visible));
                    Press(window, "SaveCloseBTN");
                },
                () => Press(wizard, "Send0RPMButton"),
                () => Send(wizard, "Send4Button"),
                () => TuneCurrentLoop("SetupCurrentLoopLaunch2"),
                () => Press(Launch<MinDiffFlux>("MinDiffFluxLaunch"), "SaveCloseBTN"), // keeps the value shown, as the step's note says
                () => Send(wizard, "FinalSendButton"),
            };
            // Cleared so the DoesNotContain check below sees only messages raised during this
            // test's steps.
            EscSession.Messages.Clear();
            for (int step = 0; step < steps.Length; step++)
            {
                // A step whose index the state has already passed was completed by the wizard
                // itself and is skipped.
                if (session.Ui(() => wizard.autotune_wizard_state) > step)
                {
                    continue; // "stop the motor" is done by itself when the motor's command is already zero
                }
                // Runs this step's action, which the wizard must accept before its state moves
                // past the current index.
                steps[step]();
                // Blocks until the wizard's own state moves past this index, so a step it does not
                // accept stalls here rather than letting the next one run early.
                EscSession.Until(() => session.Ui(() => wizard.autotune_wizard_state) > step);
            }
            // 16 equals steps.Length, so every step has been passed.
            Assert.Equal(16, session.Ui(() => wizard.autotune_wizard_state));
            Assert.DoesNotContain(EscSession.Messages, text => text.StartsWith("Oops!") || text.EndsWith("Not sending parameters!")); // no step out of order, no Send refused
            // Read before reconnecting, these are the page's values after the measurement steps.
            Assert.Equal(new[] { 7M, 50M, 100M, 0.01M }, new[] { "Pole Pairs", "Resistance", "Inductance", "KV" }.Select(Parameter).ToArray());
            session.Connect(); // what the final Send wrote is on the drive
            // Adds Flux VIR HPF and Ramp Rate to the same four, all read from the new download.
            Assert.Equal(new[] { 7M, 50M, 100M, 0.01M, 500M, 123M }, new[] { "Pole Pairs", "Resistance", "Inductance", "KV", "Flux VIR HPF", "Ramp Rate" }.Select(Parameter).ToArray());
        }
    }
}
