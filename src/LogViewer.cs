/*
 * Reads a comma-separated log of numbers into per-column float arrays and lists each column as a
 * grid row with its range, clamps, multiplier and an optional special role. Any grid edit rebuilds
 * the chart from every row whose Graph box is ticked. A click on the strip under the chart, or a
 * playback timer step, picks a sample index, marks it with a red line and, when the DQ checkbox is
 * on, draws current vectors for that sample from the mapped columns. A zoom timer keeps both
 * strips aligned with the chart's visible range so wheel zoom and clicks map onto it.
 * special_map_index is rebuilt by MakeSpecialMappings each time the checkbox is ticked, and the
 * vector drawing reads it only while the checkbox is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SoldaDex
{
    public partial class LogViewer : Form
    {
        /// <summary>
        /// Positions in special_maps and special_map_index; the order must match the special_maps
        /// list below.
        /// </summary>
        const Int32 IA_INDEX = 0;
        const Int32 IB_INDEX = 1;
        const Int32 IC_INDEX = 2;
        const Int32 Q_MEASURED_INDEX = 3;
        const Int32 D_MEASURED_INDEX = 4;
        const Int32 EIDX_SENSORED_INDEX = 5;
        const Int32 EIDX_SENSORLESS_INDEX = 6;
        const Int32 VIDX_ANGLE_INDEX = 7;

        /// <summary>
        /// For each special_maps entry, the grid row (and so the log_data column) mapped to it, or
        /// -1 when none is.
        /// </summary>
        Int32[] special_map_index;
        /// <summary>
        /// Sample index shown in the vector view; set by a strip click and advanced by playback.
        /// </summary>
        UInt32 playground_index;

        /// <summary>
        /// Absolute limit applied to every plotted value, on top of the per-row Max and Min clamps.
        /// </summary>
        const float clamp_max = 100000;

        /// <summary>
        /// Holds the fractional part of playback progress between timer ticks.
        /// </summary>
        float PlaybackTimer_Counter = 0;

        /// <summary>
        /// Names for at most 12 columns, given to the constructor; loadFile copies fields[i] into
        /// the Name cell of row i.
        /// </summary>
        string[] fields = new string[12];
        string load_path = "";
        /// <summary>
        /// Choices for the Special Map combo; a column whose name equals one of these exactly is
        /// mapped to it when loaded.
        /// </summary>
        string[] special_maps = { "IA (Amps)",
                                  "IB (Amps)",
                                  "IC (Amps)",
                                  "Q Current Measured (A)",
                                  "D Current Measured (A)",
                                  "eidx Angle, Sensored derived (16-bit)",
                                  "eidx Angle, Sensorless derived (16-bit)",
                                  "vidx Angle (8-bit)" };

        /// <summary>
        /// Column-major: log_data[column][sample]. Every column gets the same length from loadFile.
        /// </summary>
        float[][] log_data = new float[1][];

        public LogViewer(string path = "", string field1 = "", string field2 = "", string field3 = "", string field4 = "",
                         string field5 = "", string field6 = "", string field7 = "", string field8 = "", string field9 = "",
                         string field10 = "", string field11 = "", string field12 = "")
        {
            // Names must be stored before loadFile runs, because it reads fields when it fills the
            // grid.
            InitializeComponent();
            load_path = path;
            fields[0] = field1;
            fields[1] = field2;
            fields[2] = field3;
            fields[3] = field4;
            fields[4] = field5;
            fields[5] = field6;
            fields[6] = field7;
            fields[7] = field8;
            fields[8] = field9;
            fields[9] = field10;
            fields[10] = field11;
            fields[11] = field12;

            // With no path the form opens empty and waits for Browse and Load.
            if (load_path != "")
            {
                LogPathTXT.Text = load_path;
                loadFile(load_path);
            }
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // Only fills the text box; nothing is read until Load is pressed.
                LogPathTXT.Text = fd.FileName;
            }
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            // Resets the checkbox and the mappings first, so row indexes mapped for a previous
            // file are not used to draw from the new one.
            uncheckAllVectorPlaygroundsAndClearMappings();

            loadFile(LogPathTXT.Text);
        }



        /// <summary>
        /// Makes two passes: the first counts lines to size the arrays, the second parses them. The
        /// first line is data, not a header, and sets the column count. Example: lines "1,2",
        /// "3,4", "5,6" give lines = 3, num = 2, log_data[0] = {1,3,5}, log_data[1] = {2,4,6}. Any
        /// exception, such as a missing file, an empty file, a field that is not a number, or a
        /// line with fewer fields than the first, ends in the catch below.
        /// </summary>
        private void loadFile(string path)
        {
            try
            {
                StreamReader sr = new StreamReader(path);

                UInt32 lines = 0;
                while (!sr.EndOfStream)
                {
                    lines++;
                    String line = sr.ReadLine();
                }

                sr = new StreamReader(path);
                String strline = sr.ReadLine();
                UInt32 num = (UInt32)strline.Split(',').Length;

                // Allocates every column at full length before parsing, so each later row writes
                // into a slot that exists.
                log_data = new float[num][];
                for(UInt32 i = 0; i < num; i++)
                {
                    log_data[i] = new float[lines];
                }

                String[] strsplit = strline.Split(',');
                for(UInt32 i = 0; i < num; i++)
                {
                    log_data[i][0] = float.Parse(strsplit[i]);
                }

                // Starts at 1 because sample 0 came from the first line read above.
                for(UInt32 i = 1; i < lines; i++)
                {
                    strsplit = sr.ReadLine().Split(',');
                    for (UInt32 j = 0; j < num; j++)
                    {
                        log_data[j][i] = float.Parse(strsplit[j]);
                    }
                }

                // Columns are rebuilt on each load; graph_enabled is made early but added later,
                // giving the order Index, Name, Multiplier, Max, Max Clamp, Min, Min Clamp, Graph,
                // Special.
                dataGridView1.Columns.Clear();
                dataGridView1.Columns.Add("Index", "Index");
                dataGridView1.Columns.Add("Name", "Name");
                DataGridViewCheckBoxColumn graph_enabled = new DataGridViewCheckBoxColumn();
                dataGridView1.Columns.Add("Multiplier", "Graph Multiplier");
                DataGridViewTextBoxColumn maxcolumn = new DataGridViewTextBoxColumn();
                maxcolumn.ReadOnly = true;
                maxcolumn.Name = "Max";
                maxcolumn.HeaderText = "Max";
                maxcolumn.DefaultCellStyle.BackColor = Color.LightGray;
                dataGridView1.Columns.Add(maxcolumn);
                dataGridView1.Columns.Add("Max Clamp", "Max Clamp");
                DataGridViewTextBoxColumn mincolumn = new DataGridViewTextBoxColumn();
                mincolumn.ReadOnly = true;
                mincolumn.DefaultCellStyle.BackColor = Color.LightGray;
                mincolumn.Name = "Min";
                mincolumn.HeaderText = "Min";
                dataGridView1.Columns.Add(mincolumn);
                dataGridView1.Columns.Add("Min Clamp", "Min Clamp");
                graph_enabled.Name = "Graph";
                graph_enabled.HeaderText = "Graph Enabled";
                dataGridView1.Columns.Add(graph_enabled);
                DataGridViewComboBoxColumn specialmaps = new DataGridViewComboBoxColumn();
                specialmaps.Name = "Special";
                specialmaps.HeaderText = "Special Map";
                specialmaps.Width = 200;
                dataGridView1.Columns.Add(specialmaps);

                // Row i describes column i; MakeSpecialMappings and addGraphMember rely on row
                // index equal to column index. Index is shown 1-based.
                for (UInt32 i=0;i<num;i++)
                {
                    dataGridView1.Rows.Add(1);
                    dataGridView1["Index", (Int32)i].Value = i+1;
                    dataGridView1["Multiplier", (Int32)i].Value = 1;
                    dataGridView1["Name", (Int32)i].Value = fields[i];

                    ((DataGridViewComboBoxCell)dataGridView1["Special", (Int32)i]).Items.Add(" ");
                    // Each combo gets a blank " " choice first, then every special map.
                    for(UInt32 j = 0; j < special_maps.Count(); j++)
                    {
                        ((DataGridViewComboBoxCell)dataGridView1["Special", (Int32)i]).Items.Add(special_maps[j]);
                    }

                    // Sentinels replaced by the first sample; every column has at least one sample
                    // here.
                    float max = -1e18f;
                    float min = 1e18f;

                    for (UInt32 j = 0; j < log_data[i].Length; j++)
                    {
                        if (log_data[i][j] > max)
                        {
                            max = log_data[i][j];
                        }

                        if (log_data[i][j] < min)
                        {
                            min = log_data[i][j];
                        }
                    }


                    // Clamps start at the full data range, so the first plot is cut only by
                    // clamp_max.
                    dataGridView1["Max", (Int32)i].Value = max;
                    dataGridView1["Max Clamp", (Int32)i].Value = max;
                    dataGridView1["Min", (Int32)i].Value = min;
                    dataGridView1["Min Clamp", (Int32)i].Value = min;

                    // Auto-mapping: a field named exactly "IA (Amps)" gets that Special choice
                    // preset.
                    for (UInt32 j = 0; j < special_maps.Length; j++)
                    {
                        if (Convert.ToString(dataGridView1["Name", (Int32)i].Value) == special_maps[j])
                        {
                            ((DataGridViewComboBoxCell)dataGridView1["Special", (Int32)i]).Value = special_maps[j];
                        }
                    }
                }
            }
            catch
            {
                // Shown for every failure inside the load; rows or arrays built before the failure
                // stay as they are.
                MessageBox.Show("Could not load CSV file");
            }
        }
    
        private void LogViewer_Load(object sender, EventArgs e)
        {
            // ZoomWork has no interval set, so it ticks at the Timer default of 100 ms.
            ZoomWork.Enabled = true;
        }

        /// <summary>
        /// The Screen position of the pointer decides which strip is under it; e.Location is
        /// converted to chart pixels by subtracting the chart's position, with the same 6 offset
        /// used in XZoomBox_Click.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Point curloc = e.Location;
            Point MousePos = MousePosition;
            if (XZoomBox.RectangleToScreen(XZoomBox.ClientRectangle).Contains(MousePos))
            {
                double zoomOrigin = chart1.ChartAreas[0].AxisX.PixelPositionToValue(curloc.X - chart1.Location.X - 6);
                double minimum = chart1.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
                double maximum = chart1.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
                if (e.Delta > 0)
                {
                    // Zoom in halves both distances to the pointer: view 0..100 with the pointer
                    // at 40 becomes 20..70.
                    chart1.ChartAreas[0].AxisX.ScaleView.Zoom((zoomOrigin - minimum) / 2d + minimum, (maximum - zoomOrigin) / 2d + zoomOrigin);
                }
                if (e.Delta<0)
                {
                    // Zoom out doubles them: 0..100 at 40 becomes -40..160.
                    chart1.ChartAreas[0].AxisX.ScaleView.Zoom(minimum - (zoomOrigin - minimum), maximum + (maximum - zoomOrigin));
                }
            }
            if (YZoomBox.RectangleToScreen(YZoomBox.ClientRectangle).Contains(MousePos))
            {
                double zoomOrigin = chart1.ChartAreas[0].AxisY.PixelPositionToValue(curloc.Y - chart1.Location.Y);
                double minimum = chart1.ChartAreas[0].AxisY.ScaleView.ViewMinimum;
                double maximum = chart1.ChartAreas[0].AxisY.ScaleView.ViewMaximum;
                if (e.Delta > 0)
                {
                    // Y zoom in cuts the lower gap to a quarter and the upper gap to three
                    // quarters: 0..100 at 40 becomes 10..85.
                    chart1.ChartAreas[0].AxisY.ScaleView.Zoom((zoomOrigin - minimum) / 4d + minimum, 3d * (maximum - zoomOrigin) / 4d + zoomOrigin);
                }
                if (e.Delta < 0)
                {
                    // Y zoom out adds half of each gap: 0..100 at 40 becomes -20..130.
                    chart1.ChartAreas[0].AxisY.ScaleView.Zoom(minimum - (zoomOrigin - minimum) / 2d, maximum + (maximum - zoomOrigin) / 2d);
                }
            }
        }

        private void XZoomBox_Click(object sender, EventArgs e)
        {
            // Subtracts the form's screen position and the chart's position to turn the screen
            // cursor X into a chart pixel, then casts the axis value to a sample index.
            playground_index = (UInt32)chart1.ChartAreas[0].AxisX.PixelPositionToValue(Cursor.Position.X - Location.X - chart1.Location.X - 6);
            renderXZoomBoxAndPassToPlayground(playground_index);

        }

        private void renderXZoomBoxAndPassToPlayground(UInt32 value)
        { 
            Bitmap i = new Bitmap(XZoomBox.Width, XZoomBox.Height);
            Graphics g = Graphics.FromImage(i);

            g.FillRectangle(new SolidBrush(Color.FromArgb(192, 192, 192)), new Rectangle(new Point(0, 0),
                            new Size(XZoomBox.Width, XZoomBox.Height)));

            // Measured from the view minimum's pixel, because ZoomWork_Tick keeps the strip's left
            // edge there.
            int xpos = (int)chart1.ChartAreas[0].AxisX.ValueToPixelPosition(value) - (int)chart1.ChartAreas[0].AxisX.ValueToPixelPosition(chart1.ChartAreas[0].AxisX.ScaleView.ViewMinimum);

            g.DrawLine(new Pen(Color.Red), new Point(xpos, 0), new Point(xpos, XZoomBox.Height));

            XZoomBox.Image = i;
            g.Dispose();
            // Drawing the vector view from here ties it to every marker move, from clicks and from
            // playback alike.
            passToVectorPlayground(value);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every edit rebuilds the whole chart, so multiplier and clamp edits take effect at
            // once. A Graph checkbox change fires only once the cell edit is committed, usually
            // when the cell loses focus.
            clearGraphMembers();
            for (UInt32 i = 0; i < dataGridView1.Rows.Count; i++)
            {

                // Rows.Count also counts the grid's blank new row, whose null Graph value converts
                // to false.
                if (Convert.ToBoolean(dataGridView1["Graph", (Int32)i].Value))
                {
                    addGraphMember(i);
                }

            }
        }

        private void clearGraphMembers()
        {
            chart1.Series.Clear();
        }

        /// <summary>
        /// Per sample the order is: Max Clamp, then ±clamp_max, then Min Clamp, then the
        /// multiplier, so the multiplier scales the clamped value: 50 with Max Clamp 40 and
        /// multiplier 2 plots 80.
        /// </summary>
        private void addGraphMember(UInt32 index)
        {
            float[] floatlist = new float[log_data[index].Length];

            for (UInt32 i = 0; i < log_data[index].Length; i++)
            {
                floatlist[i] = log_data[index][i];

                if (floatlist[i] > Convert.ToSingle(dataGridView1["Max Clamp", (Int32)index].Value))
                {
                    floatlist[i] = Convert.ToSingle(dataGridView1["Max Clamp", (Int32)index].Value);
                }

                if (floatlist[i] > clamp_max)
                {
                    floatlist[i] = clamp_max;
                }
                if (floatlist[i] < -(clamp_max))
                {
                    floatlist[i] = -(clamp_max);
                }

                if (floatlist[i] < Convert.ToSingle(dataGridView1["Min Clamp", (Int32)index].Value))
                {
                    floatlist[i] = Convert.ToSingle(dataGridView1["Min Clamp", (Int32)index].Value);
                }

                floatlist[i] *= Convert.ToSingle(dataGridView1["Multiplier", (Int32)index].Value);
            }

            // The series takes the row's Name, which is what the legend shows.
            System.Windows.Forms.DataVisualization.Charting.Series newseries = new System.Windows.Forms.DataVisualization.Charting.Series(
                    Convert.ToString(dataGridView1["Name", (Int32)index].Value) );

            // Only Y values are bound, so points run along the X axis in sample order.
            newseries.Points.DataBindY(new[] { floatlist });

            newseries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;

            chart1.Series.Add(newseries);
            // Axis formats and scale are reset after each added series so the axes cover all of
            // them.
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "#";
            chart1.ChartAreas[0].AxisY.LabelStyle.Format = "#.###";
            chart1.ChartAreas[0].RecalculateAxesScale();
        }

        private void ZoomWork_Tick(object sender, EventArgs e)
        {
            // Stretches the X strip from the pixel of the view minimum to that of the view
            // maximum, so it always spans the visible range.
            XZoomBox.Location = new Point(chart1.Location.X + (int)chart1.ChartAreas[0].AxisX.ValueToPixelPosition(chart1.ChartAreas[0].AxisX.ScaleView.ViewMinimum), XZoomBox.Location.Y);
            XZoomBox.Width = (int)chart1.ChartAreas[0].AxisX.ValueToPixelPosition(chart1.ChartAreas[0].AxisX.ScaleView.ViewMaximum) -
                             (int)chart1.ChartAreas[0].AxisX.ValueToPixelPosition(chart1.ChartAreas[0].AxisX.ScaleView.ViewMinimum);
            // The Y strip's top sits at the view maximum because pixel Y grows downward.
            YZoomBox.Location = new Point(YZoomBox.Location.X, chart1.Location.Y + (int)chart1.ChartAreas[0].AxisY.ValueToPixelPosition(chart1.ChartAreas[0].AxisY.ScaleView.ViewMaximum));
            YZoomBox.Height = (int)chart1.ChartAreas[0].AxisY.ValueToPixelPosition(chart1.ChartAreas[0].AxisY.ScaleView.ViewMinimum) -
                              (int)chart1.ChartAreas[0].AxisY.ValueToPixelPosition(chart1.ChartAreas[0].AxisY.ScaleView.ViewMaximum);
        }

        private void passToVectorPlayground(UInt32 time_stamp)
        {
            // All columns share one length, so checking against the Ia column bounds every lookup
            // below; indexes past the end, for example from playback, draw nothing.
            if (VP_CHK_DQvsDQ.Checked && time_stamp < log_data[special_map_index[IA_INDEX]].Length)
            {
                Bitmap i = new Bitmap(VectorPlayground.Width, VectorPlayground.Height);
                Graphics g = Graphics.FromImage(i);

                g.FillRectangle(new SolidBrush(Color.Silver), new Rectangle(new Point(0, 0),
                            new Size(VectorPlayground.Width, VectorPlayground.Height)));

                Pen blackpen = new Pen(Color.Black);
                Pen lightgreenpen = new Pen(Color.LightGreen,3);
                Pen darkgreenpen = new Pen(Color.DarkGreen, 3);
                Pen redpen = new Pen(Color.Red, 3);
                Pen darkredpen = new Pen(Color.DarkRed, 3);

                g.DrawLine(blackpen, new Point(VectorPlayground.Width / 2, 0), new Point(VectorPlayground.Width / 2, VectorPlayground.Height));
                g.DrawLine(blackpen, new Point(0, VectorPlayground.Height / 2), new Point(VectorPlayground.Width, VectorPlayground.Height / 2));

                // Pixels per unit: half the picture height over the Q-axis scale, e.g. 560 px high
                // with scale 1 gives 280 px per unit. Every vector below uses this factor.
                float qscale = (float)(VectorPlayground.Height - VectorPlayground.Height/2) / (float) QAxisScaleNumeric.Value;

                float sensed_iq = 0;
                // Angles are scaled by 2π/65536 per count, so 16384 counts is about π/2; B and C
                // are offset by ∓2.09439 (about 2π/3) and the sum is scaled by 2/3, giving the q
                // projection of the three phase currents.
                sensed_iq += log_data[special_map_index[IA_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp]);
                sensed_iq += log_data[special_map_index[IB_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - 2.09439);
                sensed_iq += log_data[special_map_index[IC_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] + 2.09439);
                sensed_iq *= 0.666667f;

                // Same projection with a further -π/2 shift, giving the d component.
                float sensed_id = 0;
                sensed_id += log_data[special_map_index[IA_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - 3.14159 / 2);
                sensed_id += log_data[special_map_index[IB_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - 2.09439 - 3.14159 / 2);
                sensed_id += log_data[special_map_index[IC_INDEX]][time_stamp]
                                        * (float)Math.Sin(2 * 3.14159 / 65536 * log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] + 2.09439 - 3.14159 / 2);
                sensed_id *= 0.666667f;


                try
                {
                    // Measured q is drawn up from the centre (negated since screen Y grows
                    // downward), and measured d is drawn sideways from its tip.
                    double y_end_1st_vector1 = (-log_data[special_map_index[Q_MEASURED_INDEX]][time_stamp]) * qscale;

                    g.DrawLine(darkgreenpen, new Point(VectorPlayground.Width / 2, VectorPlayground.Height / 2), new Point(VectorPlayground.Width / 2, (int)(VectorPlayground.Height / 2f + y_end_1st_vector1)));

                    double x_end_1st_vector2 = (log_data[special_map_index[D_MEASURED_INDEX]][time_stamp]) * qscale;

                    g.DrawLine(darkredpen, new Point(VectorPlayground.Width / 2, (int)(VectorPlayground.Height / 2f + y_end_1st_vector1)), new Point((int)(VectorPlayground.Width / 2 + x_end_1st_vector2), (int)(VectorPlayground.Height / 2f + y_end_1st_vector1)));

                    // The computed q vector is rotated by the sensored minus sensorless angle;
                    // with equal angles it points straight up like measured q.
                    double x_end_iq = -(double)sensed_iq * qscale * Math.Sin(2 * 3.14 / 65536 *
                        (log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - log_data[special_map_index[EIDX_SENSORLESS_INDEX]][time_stamp]));

                    double y_end_iq = -(double)sensed_iq * qscale * Math.Cos(2 * 3.14 / 65536 *
                        (log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - log_data[special_map_index[EIDX_SENSORLESS_INDEX]][time_stamp]));
                    g.DrawLine(lightgreenpen, new Point(VectorPlayground.Width / 2, VectorPlayground.Height / 2),
                        new Point((int)(VectorPlayground.Width / 2d + x_end_iq), (int)(VectorPlayground.Height / 2d + y_end_iq)));

                    // The computed d vector gets the same rotation, drawn from the tip of the
                    // computed q vector; with equal angles it is horizontal.
                    double x_end_id =  (double)sensed_id * (double)qscale * Math.Cos(2 * 3.14 / 65536 *
                        (log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - log_data[special_map_index[EIDX_SENSORLESS_INDEX]][time_stamp]));

                    double y_end_id = -(double)sensed_id * qscale * Math.Sin(2 * 3.14 / 65536 *
                        (log_data[special_map_index[EIDX_SENSORED_INDEX]][time_stamp] - log_data[special_map_index[EIDX_SENSORLESS_INDEX]][time_stamp]));
                    g.DrawLine(redpen, new Point((int)(VectorPlayground.Width / 2 + x_end_iq), (int)(VectorPlayground.Height / 2 + y_end_iq)),
                        new Point((int)(VectorPlayground.Width / 2 + x_end_iq + x_end_id), (int)(VectorPlayground.Height / 2 + y_end_iq + y_end_id)));
                }
                catch
                {
                   
                }

                // Any exception while drawing the vectors is swallowed, so the axes and any lines
                // drawn before it are still shown.
                VectorPlayground.Image = i;
                g.Dispose();
            }
        }

        private void uncheckAllVectorPlaygroundsAndClearMappings()
        {
           // Unchecking raises CheckedChanged, which does nothing when the box is off.
           VP_CHK_DQvsDQ.Checked = false;

           ClearSpecialMappings();
        }

        private void ClearSpecialMappings()
        {
           // Length matches special_maps; -1 marks an entry with no row.
           special_map_index = new int[special_maps.Length];

           for (UInt32 i = 0; i < special_map_index.Length; i++)
           {
              special_map_index[i] = -1;
           }

        }

        /// <summary>
        /// Compares each row's Special choice as a string; if several rows pick the same entry the
        /// last row wins, and the blank choice matches nothing.
        /// </summary>
        private void MakeSpecialMappings()
        {
            ClearSpecialMappings();

            for (UInt32 i = 0; i < special_maps.Length; i++)
            {
                for (UInt32 j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    DataGridViewComboBoxCell mapping = ((DataGridViewComboBoxCell)dataGridView1["Special", (Int32)j]);

                    if (mapping.Value != null && (string) mapping.Value == special_maps[i])
                    {
                        special_map_index[i] = (Int32) j;
                    }
                }
            }
        }

        private void VP_CHK_DQvsDQ_CheckedChanged(object sender, EventArgs e)
        {
            // Entries 0 to 6 must all be mapped; vidx is not checked. The first missing one is
            // reported and the box is unchecked, which re-enters this handler with Checked false
            // and returns. Nothing is drawn until the next click or playback tick.
            if(VP_CHK_DQvsDQ.Checked)
            {
                MakeSpecialMappings();

                if (special_map_index[IA_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires Ia to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[IB_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires Ib to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[IC_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires Ic to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[Q_MEASURED_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires Q_MEASURED to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[D_MEASURED_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires D_MEASURED to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[EIDX_SENSORED_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires EIDX_SENSORED to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }

                if (special_map_index[EIDX_SENSORLESS_INDEX] == -1)
                {
                    MessageBox.Show("This mode requires EIDX_SENSORLESS to be mapped");
                    VP_CHK_DQvsDQ.Checked = false;
                    return;
                }
   
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Playback resumes from the current playground_index.
            PlaybackTimer.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The fractional counter is kept, so resuming continues smoothly.
            PlaybackTimer.Enabled = false;
        }

        private void PlaybackTimer_Tick(object sender, EventArgs e)
        {
            //Interval is fixed at 100 miliseconds
            PlaybackTimer_Counter += (float) PlaybackSpeedUpDown.Value * 0.1f;
            // Advances by whole samples and keeps the fraction: speed 2.5 adds 0.25 per tick, one
            // sample every 4 ticks; speed 25 adds 2.5, moving 2 and carrying 0.5.
            if (PlaybackTimer_Counter >= 1)
            {
                // playground_index is not bounded here; past the last sample only the red marker
                // keeps moving.
                playground_index += (UInt32)PlaybackTimer_Counter;
                renderXZoomBoxAndPassToPlayground(playground_index);
                PlaybackTimer_Counter -= (UInt32)PlaybackTimer_Counter;
            }
        }
    }
}
