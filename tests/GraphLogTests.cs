/*
 * Exercises the main window's trace plot, CSV data logging, highspeed capture, PWM override, flash
 * logs and the LogViewer through the class's shared ESC session. Controls are touched only on
 * their UI thread, through session.Ui or the viewer's Invoke. Results that arrive later from
 * telemetry, background work or timers are polled with EscSession.Until. Private members of
 * Control, MainControl and LogViewer are reached by reflection to raise mouse events, click a menu
 * item, and read the playback timer and index. The helpers open a LogViewer on a generated CSV,
 * place the real cursor over a control, answer a Save As dialog and scan the plot bitmap for the
 * blue trace.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
        /// <summary>
        /// The same fixture instance for every test in the class; settings one test leaves on the
        /// pages are seen by later ones.
        /// </summary>
        readonly EscSession session;

        public GraphLogTests(DefaultEscSession session)
        {
            this.session = session;
        }

        [Fact]
        public void TraceIsDrawnAndRescaledByItsYDiv()
        {
            // Sets up trace 1 the way the user does, from the DC voltage label's right-click menu,
            // and then checks that the plot's Y division rescales it.
            Label voltage = session.Find<Label>("DCVoltageDATA0");
            session.Ui(() =>
            {
                // OnMouseDown is protected, so it is invoked by reflection with a right-button
                // event. The private trace1 menu item of MainControl is then clicked the same way.
                voltage.GetType().GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(voltage, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                ((ToolStripMenuItem)typeof(MainControl).GetField("trace1ToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(session.Main)).PerformClick();
                session.Find<NumericUpDown>("Trace1YDiv").Value = 100;
            });
            // -1 is only a start value; the wait below replaces it with the first positive row
            // that BlueRow finds at 100 per division.
            int wide = -1;
            EscSession.Until(() => (wide = session.Ui(() => BlueRow(session.Find<PictureBox>("plotPicBox")))) > 0);
            session.Ui(() => session.Find<NumericUpDown>("Trace1YDiv").Value = 25);
            // Rows count down from the top, so at a quarter of the division the trace must sit at
            // least 40 pixels higher. For example, if wide was 200, any row from 1 to 159 passes.
            // The pattern test also rejects BlueRow's -1.
            EscSession.Until(() => session.Ui(() => BlueRow(session.Find<PictureBox>("plotPicBox"))) is int row && row > 0 && row < wide - 40);
        }

        [Fact]
        public void DataLoggingWritesTheTelemetryCsv()
        {
            // Files that already exist are listed first, so Except leaves only this run's log.
            // Single fails if none or several new files appear.
            string[] before = Directory.GetFiles(".", "GARREREN_Log_*.CSV");
            session.Click("StartStopDataLog");
            // Logging runs until the elapsed-time label shows two seconds, which gives several
            // data rows.
            EscSession.Until(() => session.Find<Label>("DataLogTimeLBL").Text == "0:00:02");
            session.Click("StartStopDataLog");
            // The button's caption returning to Start shows the logger has stopped and closed the
            // file before it is read.
            EscSession.Until(() => session.Find<Button>("StartStopDataLog").Text == "Start Data Logging");
            string log = Directory.GetFiles(".", "GARREREN_Log_*.CSV").Except(before).Single();
            string[] lines = File.ReadAllLines(log);
            // Deleted once read, so no later run counts it among the files that already exist.
            File.Delete(log);
            // The column is found by its header name, so the check does not depend on column
            // order.
            int column = Array.IndexOf(lines[0].Split(','), "DC Voltage");
            // Requires the header plus at least two data rows, with DC Voltage found past the
            // first two columns.
            Assert.True(lines.Length > 2 && column > 1);
            // The last row holds the drive's 24 V, written with two decimals.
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
                // A manual trigger lets the start press capture without waiting for a signal.
                session.Find<ComboBox>("TriggerTypeCombo0").SelectedItem = "Manual";
            });
            session.Click("HighspeedSendConfigButton0");
            session.Click("HighspeedStartButton0");
            EscSession.Until(() => session.Find<Label>("LogStatusData0").Text == "Done");
            session.Click("HighspeedDownloadButton0");
            // 8190 / 3 is 2730 samples per channel under integer division, so index 2729 is the
            // last sample of the third channel. It must read 24 once the download has filled it.
            EscSession.Until(() => session.Motor.highspeed_download != null && session.Motor.highspeed_download[2, 8190 / 3 - 1] == 24f);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            // The file goes to a new temp path, so the existence and length checks below cannot
            // see an older file.
            SaveAs("SaveHighspeedButton0", path);
            EscSession.Until(() => session.Motor.highspeed_saveas_path == path);
            session.Click("LastLogViewerButton0");
            EscSession.Until(() => Application.OpenForms.OfType<LogViewer>().Any());
            LogViewer viewer = Application.OpenForms.OfType<LogViewer>().Single();
            DataGridView columns = (DataGridView)viewer.Controls.Find("dataGridView1", true).First();
            Chart chart = (Chart)viewer.Controls.Find("chart1", true).First();
            // One line for each of the 2730 samples.
            Assert.Equal(8190 / 3, File.ReadAllLines(path).Length);
            // The new-row placeholder is skipped, so only the three channel rows of the capture
            // are named.
            Assert.Equal(new object[] { "IA (Amps)", "IB (Amps)", "DCV (Volts)" }, columns.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells["Name"].Value));
            // Ticking Graph on the third row should leave DC voltage as the only series.
            viewer.Invoke((Action)(() => columns["Graph", 2].Value = true));
            Assert.Equal("DCV (Volts)", chart.Series.Single().Name);
            // Closed through Invoke because the viewer belongs to the UI thread.
            viewer.Invoke((Action)viewer.Close);
        }

        [Fact]
        public void PwmOverrideDrivesThePhases()
        {
            session.Ui(() =>
            {
                ShowPage("PWMOverride0");
                // Duties of 75, 50 and 25 on A, B and C push current out of A and back through C.
                session.Find<NumericUpDown>("PWMOverridePhaseANumeric0").Value = 75;
                session.Find<NumericUpDown>("PWMOverridePhaseBNumeric0").Value = 50;
                session.Find<NumericUpDown>("PWMOverridePhaseCNumeric0").Value = 25;
            });
            session.Click("PWMOverrideButton_Enter0");
            session.Click("PWMOverrideSetFixed0");
            // The reference is taken once, so the waits below rely on this same list being updated
            // with new telemetry.
            SortedList<string, float> telemetry = session.Motor.parameterData;
            // Phase A is expected above 100 and phase C below -100, which shows the fixed duties
            // drive opposite currents through those two phases.
            EscSession.Until(() => telemetry["Phase A Current"] > 100 && telemetry["Phase C Current"] < -100);
            session.Click("PWMOverrideButton_Exit0");
            // Leaving override lets phase A's current fall to under 1.
            EscSession.Until(() => Math.Abs(telemetry["Phase A Current"]) < 1);
        }

        [Fact]
        public void FlashLogIsListedDownloadedAndSaved()
        {
            ListBox logs = session.Find<ListBox>("LogListbox0");
            session.Ui(() => ShowPage("LogDownload0"));
            session.Click("LogListButton0");
            // Listing runs in the background, so the wait is for both entries to appear.
            EscSession.Until(() => logs.Items.Count == 2);
            // The first entry ends with its recorded duration.
            Assert.EndsWith("|  1m 30s", logs.Items[0].ToString());
            session.Ui(() => logs.SelectedIndex = 0);
            session.Click("LogDownloadButton0");
            // Save As turns enabled only once the selected log has been downloaded.
            EscSession.Until(() => session.Find<Button>("LogSaveAsButton0").Enabled);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            SaveAs("LogSaveAsButton0", path);
            string[] lines = null;
            // 901 lines are the header plus 900 rows. The file is read again until it reaches that
            // length, since it may exist before it is fully written.
            EscSession.Until(() => session.Ui(() => File.Exists(path)) && (lines = File.ReadAllLines(path)).Length == 901);
            Assert.Equal("Time,Speed,Q-Current Measured,DC Voltage", lines[0]);
            // Index 3 is DC Voltage, per the header asserted just above, and the last row holds
            // the drive's 24 V.
            Assert.Equal(24f, float.Parse(lines[900].Split(',')[3]));
            session.Click("LogEraseFlash0");
            // Erasing takes a while, so each poll re-lists the logs, waits a second for the answer
            // and checks that the list is empty, with a longer limit than the default.
            EscSession.Until(() =>
            {
                session.Click("LogListButton0");
                System.Threading.Thread.Sleep(1000); // a listed log would be shown by now
                return session.Ui(() => logs.Items.Count) == 0;
            }, 10000);
        }

        [Fact]
        public void PwmOverrideSineTurnsThePhasesUntilFixedValuesAreSet()
        {
            session.Ui(() =>
            {
                ShowPage("PWMOverride0");
                // An offset of 60 with a magnitude of 40 drives the sine. The fixed values of 50
                // set below are what PWMOverrideSetFixed0 later applies.
                session.Find<NumericUpDown>("PWMOverrideOffset0").Value = 60;
                session.Find<NumericUpDown>("PWMOverrideMagnitude0").Value = 40;
                new[] { "A", "B", "C" }.ToList().ForEach(phase => session.Find<NumericUpDown>("PWMOverridePhase" + phase + "Numeric0").Value = 50);
            });
            session.Click("PWMOverrideButton_Enter0");
            session.Click("PWMOverrideSineStartButton0");
            SortedList<string, float> telemetry = session.Motor.parameterData;
            // 40 / 100 × 24 / 0.05 gives 192.
            float peak = 40 / 100f * 24 / 0.05f; // the magnitude's share of 24 V across the stand-in's 50 mOhm winding
            // Samples of all three phases are gathered across polls, because a single read would
            // rarely land on a crest.
            List<float> levels = new List<float>();
            EscSession.Until(() =>
            {
                levels.AddRange(new[] { "A", "B", "C" }.Select(phase => telemetry["Phase " + phase + " Current"]));
                // Waits until the gathered samples reach beyond ±0.97 of the peak, that is ±186.24
                // for a 192 peak.
                return levels.Max() > 0.97f * peak && levels.Min() < -0.97f * peak;
            });
            // No sample may overshoot by more than 1 %, that is 193.92 for a 192 peak, and the
            // extremes must have the expected signs.
            Assert.InRange(levels.Max(), 0, 1.01f * peak);
            Assert.InRange(levels.Min(), -1.01f * peak, 0);
            session.Click("PWMOverrideSetFixed0");
            // A sine passing zero could satisfy this wait alone. The pause and the check of two
            // phases below show the currents stay near zero with equal duties.
            EscSession.Until(() => Math.Abs(telemetry["Phase A Current"]) < 1);
            System.Threading.Thread.Sleep(300);
            Assert.True(Math.Abs(telemetry["Phase A Current"]) < 1 && Math.Abs(telemetry["Phase B Current"]) < 1);
            session.Click("PWMOverrideButton_Exit0");
        }

        [Fact]
        public void LogViewerZoomsWithTheWheel()
        {
            // 1001 rows of a single column give an X range of 0 to 1000.
            LogViewer viewer = OpenLog(Enumerable.Range(0, 1001).Select(i => new float[] { i }));
            Chart chart = (Chart)viewer.Controls.Find("chart1", true).First();
            viewer.Invoke((Action)(() => ((DataGridView)viewer.Controls.Find("dataGridView1", true).First())["Graph", 0].Value = true));
            // Reads the axis's current view on the UI thread as a minimum and maximum pair.
            Func<Axis, double[]> view = axis => (double[])viewer.Invoke((Func<double[]>)(() => new[] { axis.ScaleView.ViewMinimum, axis.ScaleView.ViewMaximum }));
            EscSession.Until(() => (bool)viewer.Invoke((Func<bool>)(() => viewer.Controls.Find("XZoomBox", true).First().Width < chart.Width))); // ZoomWork fitted the boxes to the plot
            // One notch forward halves the X view to a width of 500. Its start must fall between
            // 200 and 300, so the zoom stays near the middle of the data.
            Wheel(viewer, "XZoomBox", 120);
            double[] x = view(chart.ChartAreas[0].AxisX);
            Assert.Equal(500, x[1] - x[0], 6);
            Assert.InRange(x[0], 200, 300);
            // One notch back returns the X view to the full 0 to 1000, rounded to absorb floating
            // error.
            Wheel(viewer, "XZoomBox", -120);
            Assert.Equal(new double[] { 0, 1000 }, view(chart.ChartAreas[0].AxisX).Select(value => Math.Round(value, 6)));
            // The same notch on the Y box leaves a view 750 wide.
            Wheel(viewer, "YZoomBox", 120);
            double[] y = view(chart.ChartAreas[0].AxisY);
            Assert.Equal(750, y[1] - y[0], 6);
            viewer.Invoke((Action)viewer.Close);
        }

        [Fact]
        public void LogViewerPlaygroundShowsTheDqVectors()
        {
            // Phase currents of 1 A along the sensored angle, Q measured 1 A, D measured 0, sensorless angle a quarter turn behind.
            LogViewer viewer = OpenLog(Enumerable.Range(0, 100).Select(i => i * 6553.6f).Select(e => new[] { 0, -120, 120 }
                .Select(shift => (float)Math.Sin(2 * Math.PI * e / 65536 + shift * Math.PI / 180)).Concat(new[] { 1, 0, e, e - 16384 }).ToArray()));
            PictureBox playground = (PictureBox)viewer.Controls.Find("VectorPlayground", true).First();
            viewer.Invoke((Action)(() =>
            {
                DataGridView columns = (DataGridView)viewer.Controls.Find("dataGridView1", true).First();
                // Row i of the grid is given the i-th special meaning, which matches the column
                // order of the generated CSV.
                string[] maps = { "IA (Amps)", "IB (Amps)", "IC (Amps)", "Q Current Measured (A)", "D Current Measured (A)", "eidx Angle, Sensored derived (16-bit)", "eidx Angle, Sensorless derived (16-bit)" };
                for (int i = 0; i < maps.Length; i++)
                {
                    columns["Special", i].Value = maps[i];
                }
                columns["Graph", 0].Value = true;
                ((CheckBox)viewer.Controls.Find("VP_CHK_DQvsDQ", true).First()).Checked = true;
            }));
            // Places the cursor over XZoomBox before its click is raised, since the raised OnClick
            // carries no position of its own.
            Aim(viewer, "XZoomBox");
            Color[] colors = (Color[])viewer.Invoke((Func<Color[]>)(() =>
            {
                EscSession.Raise(viewer.Controls.Find("XZoomBox", true).First(), "OnClick");
                int middle = playground.Height / 2; // 1 A = half the height
                // middle / 2 away from the centre is half of 1 A. The first pixel lies that far
                // straight above the centre, the second that far to its left, a quarter turn
                // round.
                return new[] { ((Bitmap)playground.Image).GetPixel(playground.Width / 2, middle / 2), ((Bitmap)playground.Image).GetPixel(playground.Width / 2 - middle / 2, middle) };
            }));
            Assert.Equal(Color.DarkGreen.ToArgb(), colors[0].ToArgb()); // Q measured: up from the centre
            Assert.Equal(Color.LightGreen.ToArgb(), colors[1].ToArgb()); // Q sensed, turned by the sensored-sensorless angle
            // Playing back on past the last sample leaves the playground as it was.
            int ticks = 0;
            viewer.Invoke((Action)(() =>
            {
                ((System.Windows.Forms.Timer)typeof(LogViewer).GetField("PlaybackTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).Tick += (sender, e) => ticks++;
                ((NumericUpDown)viewer.Controls.Find("PlaybackSpeedUpDown", true).First()).Value = 500;
                EscSession.Raise(viewer.Controls.Find("button1", true).First(), "OnClick");
            }));
            EscSession.Until(() => ticks >= 3);
            // button2 stops the playback, and the viewer is closed.
            viewer.Invoke((Action)(() => EscSession.Raise(viewer.Controls.Find("button2", true).First(), "OnClick")));
            viewer.Invoke((Action)viewer.Close);
        }

        [Fact]
        public void LogViewerPlaysBackAtTheSetRate()
        {
            // 1000 single-column rows, enough for 20 ticks at 1.5 samples each without reaching
            // the end.
            LogViewer viewer = OpenLog(Enumerable.Range(0, 1000).Select(i => new float[] { i }));
            int ticks = 0;
            viewer.Invoke((Action)(() =>
            {
                ((System.Windows.Forms.Timer)typeof(LogViewer).GetField("PlaybackTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer)).Tick += (sender, e) => ticks++;
                ((NumericUpDown)viewer.Controls.Find("PlaybackSpeedUpDown", true).First()).Value = 15; // samples per second, at 10 ticks a second
                EscSession.Raise(viewer.Controls.Find("button1", true).First(), "OnClick");
            }));
            // Waits for at least 20 ticks of playback.
            EscSession.Until(() => ticks >= 20);
            int[] played = (int[])viewer.Invoke((Func<int[]>)(() =>
            {
                EscSession.Raise(viewer.Controls.Find("button2", true).First(), "OnClick");
                // The tick count and the private playground_index are read in the same UI call
                // that stops playback, so no tick can land between them. The boxed uint is unboxed
                // as uint before the cast to int.
                return new[] { ticks, (int)(uint)typeof(LogViewer).GetField("playground_index", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer) };
            }));
            // Integer maths: 20 ticks give 30 and 21 ticks give 31, matching 1.5 samples a tick.
            Assert.Equal(played[0] * 3 / 2, played[1]);
            viewer.Invoke((Action)viewer.Close);
        }

        // Opens the LogViewer from the highspeed page, types the path of a CSV of these rows and presses Load.
        LogViewer OpenLog(IEnumerable<float[]> rows)
        {
            // Each row becomes one comma-joined line with no header line. A GUID name keeps runs
            // and tests from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            File.WriteAllLines(path, rows.Select(row => string.Join(",", row)));
            session.Ui(() => ShowPage("HighspeedPage0"));
            session.Click("LogViewerButton0");
            EscSession.Until(() => Application.OpenForms.OfType<LogViewer>().Any());
            // Single fails if a viewer from an earlier step is still open.
            LogViewer viewer = Application.OpenForms.OfType<LogViewer>().Single();
            viewer.Invoke((Action)(() =>
            {
                viewer.Controls.Find("LogPathTXT", true).First().Text = path;
                EscSession.Raise(viewer.Controls.Find("LoadButton", true).First(), "OnClick");
            }));
            // The viewer is returned with its load raised. Callers wait on the viewer's own state
            // where it matters.
            return viewer;
        }

        // Moves the mouse pointer onto the middle of the viewer's control, as the user does before a click or a wheel turn
        // (first dragging the window so that the control is on the screen).
        static Point Aim(LogViewer viewer, string control_name)
        {
            // Moves the viewer so that the control's centre lands at screen point (100, 100). For
            // example, a centre at (700, 500) with Left 50 sets Left to −550. The cursor is then
            // placed on that point.
            Point target = (Point)viewer.Invoke((Func<Point>)(() =>
            {
                Control control = viewer.Controls.Find(control_name, true).First();
                Point middle = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
                viewer.Location = new Point(viewer.Left - middle.X + 100, viewer.Top - middle.Y + 100);
                return Cursor.Position = new Point(100, 100);
            }));
            // Waits up to 5000 for the system to report the pointer at the target through both
            // APIs.
            EscSession.Until(() => Control.MousePosition == target && Cursor.Position == target, 5000);
            // Returns the point in the viewer's client coordinates, which is what Wheel passes to
            // the viewer's OnMouseWheel.
            return (Point)viewer.Invoke((Func<Point>)(() => viewer.PointToClient(target)));
        }

        /// <summary>
        /// OnMouseWheel is protected, so it is invoked by reflection on the viewer itself. The
        /// position tells the viewer which box sits under the wheel, and 120 is one notch.
        /// </summary>
        static void Wheel(LogViewer viewer, string control_name, int delta)
        {
            Point at = Aim(viewer, control_name);
            viewer.Invoke((Action)(() => typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(viewer, new object[] { new MouseEventArgs(MouseButtons.None, 0, at.X, at.Y, delta) })));
        }

        void ShowPage(string page_name)
        {
            // The cast assumes the page sits directly inside its TabControl; selecting it there
            // shows the page.
            TabPage page = session.Find<TabPage>(page_name);
            ((TabControl)page.Parent).SelectedTab = page;
        }

        // Presses the button and answers the save dialog it opens (Mono's "Save As" form) as a user does: types the path, presses Save.
        void SaveAs(string button_name, string path)
        {
            // Clicks the button that opens the save dialog.
            session.Click(button_name);
            Form dialog = null;
            // ToList snapshots OpenForms, which can change while the dialog is opening and would
            // otherwise break the enumeration.
            EscSession.Until(() => (dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(form => form.Text == "Save As")) != null);
            dialog.Invoke((Action)(() =>
            {
                // The path goes into the dialog's first editable combo box, found among all nested
                // controls.
                Descendants(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(dialog).OfType<Button>().First(button => button.Text == "Save").PerformClick();
            }));
        }

        /// <summary>
        /// Pre-order and depth-first: each child comes before its own descendants, down to any
        /// depth.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        // The top row of trace 1 (blue) in the plot's shown frame, 30 pixels left of its right edge; -1 if none.
        static int BlueRow(PictureBox plot)
        {
            // The frame is read from BackgroundImage. A null frame skips the loop and gives -1.
            Bitmap frame = (Bitmap)plot.BackgroundImage;
            for (int y = 0; frame != null && y < frame.Height; y++)
            {
                // Only one column is scanned, 30 pixels in from the right edge, where the newest
                // samples are drawn.
                Color pixel = frame.GetPixel(frame.Width - 30, y);
                // A pixel counts as trace 1 when blue dominates strongly over red and green. The
                // first match from the top is the trace's highest row.
                if (pixel.B > 150 && pixel.R < 100 && pixel.G < 100)
                {
                    return y;
                }
            }
            return -1;
        }
    }
}
