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

        private void MeasurePolePairs(PolePairMeasurement window)
        {
            NumericUpDown count = session.Ui(() => (NumericUpDown)window.Controls.Find("PolePairNumeric", true).First());
            Press(window, "StartPolePairButton");
            for (int k = 1; k <= 7; k++)
            {
                EscSession.Until(() => session.Ui(() => window.Controls.Find("AddPolePairButton", true).First().Enabled));
                Press(window, "AddPolePairButton");
                EscSession.Until(() => session.Ui(() => count.Value) == k);
            }
            Press(window, "SaveCloseBTN");
        }

        [Fact]
        public void PolePairMeasurementCountsStepsAndSaves()
        {
            MeasurePolePairs(Open<PolePairMeasurement>("PolePairsCalButton_0"));
            Assert.Equal(7M, Parameter("Pole Pairs"));
        }

        [Fact]
        public void AutoFOCMeasuresInductanceAndKv()
        {
            AutoFOC window = Open<AutoFOC>("FOCCalButton_0");
            Press(window, "StartBTN");
            EscSession.Until(() => session.Ui(() => window.Controls.Find("LNumeric", true).First().Visible));
            Press(window, "SaveCloseBTN");
            Assert.Equal(100M, Parameter("Inductance"));
            Assert.Equal(0.01M, Parameter("KV"));
        }

        [Fact]
        public void PresetsAppliesTheBuiltInPreset()
        {
            Presets window = Open<Presets>("PresetsButton_0");
            session.Ui(() => ((ListBox)window.Controls.Find("PresetsListbox", true).First()).SelectedIndex = 2);
            Press(window, "applyPresetButton");
            Assert.Equal(500M, Parameter("Flux VIR HPF"));
            Assert.Equal(6M, Parameter("Speed Filter"));
            Assert.Equal(session.Ui(() => session.Find<NumericUpDown>("ParamDATAOvervoltage Cutoff_0").Maximum), Parameter("Overvoltage Cutoff"));
            session.Ui(() => window.Close());
        }
    }
}
