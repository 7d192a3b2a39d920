using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SoldaDex.Tests
{
    // Graph traces, CSV data logging, highspeed capture with the LogViewer, PWM override and flash logs, against the ESC stand-in.
    public class GraphLogTests : IClassFixture<DefaultEscSession>
    {
        readonly EscSession session;

        public GraphLogTests(DefaultEscSession session)
        {
            this.session = session;
        }

        [Fact]
        public void TraceIsDrawnAndRescaledByItsYDiv()
        {
            Label voltage = session.Find<Label>("DCVoltageDATA0");
            session.Ui(() =>
            {
                voltage.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(voltage, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                ((ToolStripMenuItem)typeof(MainControl).GetField("trace1ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.Main)).PerformClick();
                session.Find<NumericUpDown>("Trace1YDiv").Value = 100;
            });
            int wide = -1;
            EscSession.Until(() => (wide = session.Ui(() => BlueRow(session.Find<PictureBox>("plotPicBox")))) > 0);
            session.Ui(() => session.Find<NumericUpDown>("Trace1YDiv").Value = 25);
            EscSession.Until(() => session.Ui(() => BlueRow(session.Find<PictureBox>("plotPicBox"))) is int row && row > 0 && row < wide - 40);
        }

        [Fact]
        public void DataLoggingWritesTheTelemetryCsv()
        {
            string[] before = Directory.GetFiles(".", "GARREREN_Log_*.CSV");
            session.Click("StartStopDataLog");
            EscSession.Until(() => session.Find<Label>("DataLogTimeLBL").Text == "0:00:02");
            session.Click("StartStopDataLog");
            EscSession.Until(() => session.Find<Button>("StartStopDataLog").Text == "Start Data Logging");
            string log = Directory.GetFiles(".", "GARREREN_Log_*.CSV").Except(before).Single();
            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            int column = Array.IndexOf(lines[0].Split(','), "DC Voltage");
            Assert.True(lines.Length > 2 && column > 1);
            Assert.Equal("24.00", lines.Last().Split(',')[column]);
        }

        [Fact]
        public void HighspeedCaptureIsSavedAndShownInTheLogViewer()
        {
            session.Ui(() =>
            {
                ShowPage("HighspeedPage0");
                session.Find<ComboBox>("LogQuantityCombo0").SelectedIndex = 2;
                session.Find<ComboBox>("LogTargetCombo_Channel2_0").SelectedIndex = 1;
                session.Find<ComboBox>("LogTargetCombo_Channel3_0").SelectedIndex = 6;
                session.Find<ComboBox>("TriggerTypeCombo0").SelectedItem = "Manual";
            });
            session.Click("HighspeedSendConfigButton0");
            session.Click("HighspeedStartButton0");
            EscSession.Until(() => session.Find<Label>("LogStatusData0").Text == "Done");
            session.Click("HighspeedDownloadButton0");
            EscSession.Until(() => session.Motor.highspeed_download != null && session.Motor.highspeed_download[2, 8190 / 3 - 1] == 24f);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            SaveAs("SaveHighspeedButton0", path);
            EscSession.Until(() => session.Motor.highspeed_saveas_path == path);
            session.Click("LastLogViewerButton0");
            EscSession.Until(() => Application.OpenForms.OfType<LogViewer>().Any());
            LogViewer viewer = Application.OpenForms.OfType<LogViewer>().Single();
            DataGridView columns = (DataGridView)viewer.Controls.Find("dataGridView1", true).First();
            Chart chart = (Chart)viewer.Controls.Find("chart1", true).First();
            Assert.Equal(8190 / 3, File.ReadAllLines(path).Length);
            Assert.Equal(new object[] { "IA (Amps)", "IB (Amps)", "DCV (Volts)" }, columns.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells["Name"].Value));
            viewer.Invoke((Action)(() => columns["Graph", 2].Value = true));
            Assert.Equal("DCV (Volts)", chart.Series.Single().Name);
            viewer.Invoke((Action)viewer.Close);
        }

        [Fact]
        public void PwmOverrideDrivesThePhases()
        {
            session.Ui(() =>
            {
                ShowPage("PWMOverride0");
                session.Find<NumericUpDown>("PWMOverridePhaseANumeric0").Value = 75;
                session.Find<NumericUpDown>("PWMOverridePhaseBNumeric0").Value = 50;
                session.Find<NumericUpDown>("PWMOverridePhaseCNumeric0").Value = 25;
            });
            session.Click("PWMOverrideButton_Enter0");
            session.Click("PWMOverrideSetFixed0");
            SortedList<string, float> telemetry = session.Motor.parameterData;
            EscSession.Until(() => telemetry["Phase A Current"] > 100 && telemetry["Phase C Current"] < -100);
            session.Click("PWMOverrideButton_Exit0");
            EscSession.Until(() => Math.Abs(telemetry["Phase A Current"]) < 1);
        }

        [Fact]
        public void FlashLogIsListedDownloadedAndSaved()
        {
            ListBox logs = session.Find<ListBox>("LogListbox0");
            session.Ui(() => ShowPage("LogDownload0"));
            session.Click("LogListButton0");
            EscSession.Until(() => logs.Items.Count == 2);
            Assert.EndsWith("|  1m 30s", logs.Items[0].ToString());
            session.Ui(() => logs.SelectedIndex = 0);
            session.Click("LogDownloadButton0");
            EscSession.Until(() => session.Find<Button>("LogSaveAsButton0").Enabled);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            SaveAs("LogSaveAsButton0", path);
            string[] lines = null;
            EscSession.Until(() => session.Ui(() => File.Exists(path)) && (lines = File.ReadAllLines(path)).Length == 901);
            Assert.Equal("Time,Speed,Q-Current Measured,DC Voltage", lines[0]);
            Assert.Equal(24f, float.Parse(lines[900].Split(',')[3]));
        }

        void ShowPage(string page_name)
        {
            TabPage page = session.Find<TabPage>(page_name);
            ((TabControl)page.Parent).SelectedTab = page;
        }

        // Presses the button and answers the save dialog it opens (Mono's "Save As" form) as a user does: types the path, presses Save.
        void SaveAs(string button_name, string path)
        {
            session.Click(button_name);
            Form dialog = null;
            EscSession.Until(() => (dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.Text == "Save As")) != null);
            dialog.Invoke((Action)(() =>
            {
                Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(dialog).OfType<Button>().First(button => button.Text == "Save").PerformClick();
            }));
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        // The top row of trace 1 (blue) in the plot's shown frame, 30 pixels left of its right edge; -1 if none.
        static int BlueRow(PictureBox plot)
        {
            Bitmap frame = (Bitmap)plot.BackgroundImage;
            for (int y = 0; frame != null && y < frame.Height; y++)
            {
                Color pixel = frame.GetPixel(frame.Width - 30, y);
                if (pixel.B > 150 && pixel.R < 100 && pixel.G < 100)
                {
                    return y;
                }
            }
            return -1;
        }
    }
}
