/*
 * Keeps up to four time-stamped sample traces and draws them with SFML as a scrolling plot inside
 * the main form's picture box. Callers add samples with pushData. updatePlot is called repeatedly;
 * it recreates the render window whenever the box size changes. It then draws a grey background, a
 * black grid and a thicker centre line, and each trace as thin rotated rectangles placed by sample
 * age and value. Samples older than the visible time span are dropped while drawing, and a failed
 * background draw shows a failure label and stops plotting permanently.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SFML.Graphics;
using SFML.Window;
using SFML.System;

namespace SoldaDex
{
    class RealtimePlot
    {
        RenderWindow renderView;
        /// <summary>
        /// Once true, updatePlot returns at once; nothing in this class sets it back to false.
        /// </summary>
        public bool plotting_killed = false;

        /// <summary>
        /// Box size when the window was last created, also used as the drawing width and height.
        /// </summary>
        int width_history;
        int height_history;
        /// <summary>
        /// Milliseconds per horizontal division; the width holds eight divisions, so the default
        /// 500 shows the last 4000 ms.
        /// </summary>
        public int t_div = 500;
        /// <summary>
        /// Sample units per vertical division for each trace; eight divisions centred on zero, so
        /// 50 spans -200 to 200.
        /// </summary>
        public float[] y_div = new float[] { 50, 50, 50, 50 };

        struct data_point
        {
            public DateTime sample_time;
            public double sample;

            public data_point(DateTime sample_time, double sample)
            {
                this.sample_time = sample_time;
                this.sample = sample;
            }
        }

        /// <summary>
        /// One list per trace, appended in arrival order, so timestamps rise along each list.
        /// </summary>
        List<data_point>[] traces = new List<data_point>[4];
        public Pen[] trace_pens = new Pen[4] { new Pen(System.Drawing.Color.Blue, 3.0F), new Pen(System.Drawing.Color.Red, 3.0F), new Pen(System.Drawing.Color.Yellow, 3.0F), new Pen(System.Drawing.Color.Green, 3.0F) };

        public RealtimePlot()
        {
            for (int i = 0; i < traces.Length; i++)
            {
                traces[i] = new List<data_point>();
            }
        }

        /// <summary>
        /// The trace index must be 0 to 3, or the array access throws.
        /// </summary>
        public void pushData(int trace, double sample)
        {
            traces[trace].Add(new data_point(DateTime.Now, sample));
        }
        
        public void updatePlot(PictureBox draw_box)
        {
            if (plotting_killed) return;
            // The window is bound to plotPicBox's handle, while the size check reads draw_box.
            if (renderView == null || draw_box.Width != width_history || draw_box.Height != height_history)
            {
                if (renderView != null) renderView.Close();

                ContextSettings settings = new ContextSettings();
                settings.AntialiasingLevel = 8;
                renderView = new RenderWindow(((MainControl)Application.OpenForms[0]).plotPicBox.Handle, settings);

                width_history = draw_box.Width;
                height_history = draw_box.Height;
            }

            var background = new SFML.Graphics.RectangleShape();
            background.Size = (Vector2f)renderView.Size;
            background.FillColor = new SFML.Graphics.Color(64, 64, 64);

            ((MainControl)Application.OpenForms[0]).SFML_fail_LBL.Visible = false;
            try
            {
                renderView.Draw(background);
            }
            catch
            {
                ((MainControl)Application.OpenForms[0]).SFML_fail_LBL.Visible = true;
                plotting_killed = true;
                return;
            }
            

            var backgroundLines = new SFML.Graphics.RectangleShape();
            backgroundLines.FillColor = new SFML.Graphics.Color(0, 0, 0);

            for (int x = 1; x < 8; x++)
            {
                backgroundLines.Position = new Vector2f(0, x * height_history / 8);
                backgroundLines.Size = new Vector2f(width_history, 1);
                renderView.Draw(backgroundLines);

                backgroundLines.Position = new Vector2f(x * width_history / 8, 0);
                backgroundLines.Size = new Vector2f(1, height_history);
                renderView.Draw(backgroundLines);
            }

            // The centre line is three pixels thick, starting one pixel above the middle, to mark
            // zero.
            backgroundLines.Position = new Vector2f(0, height_history / 2 - 1);
            backgroundLines.Size = new Vector2f(width_history, 3);
            renderView.Draw(backgroundLines);

            var traceLines = new SFML.Graphics.RectangleShape();
            for (int trace = 0; trace < 4; trace++)
            {
                // Any exception while drawing a trace is swallowed, and the loop moves on to the
                // next trace.
                try
                {
                    SFML.Graphics.Color trace_color = new SFML.Graphics.Color(trace_pens[trace].Color.R, trace_pens[trace].Color.G, trace_pens[trace].Color.B);
                    if (traces[trace].Count > 1)
                    {
                        for (int i = 1; i < traces[trace].Count; i++)
                        {
                            // The newest samples sit at the right edge and older ones move left;
                            // with width 800 and t_div 500, a 2000 ms old sample gives 800 -
                            // 2000*800/4000 = 400.
                            int x1 = width_history + (int)((traces[trace][i - 1].sample_time - DateTime.Now).TotalMilliseconds * width_history / (t_div*8));
                            int x2 = width_history + (int)((traces[trace][i].sample_time - DateTime.Now).TotalMilliseconds * width_history / (t_div*8));

                            // Screen y grows downward, so positive samples are drawn above the
                            // centre; with height 400 and y_div 50, a sample of 100 gives 200 -
                            // 100*400/400 = 100.
                            int y1 = (height_history / 2 - (int)(traces[trace][i - 1].sample * height_history / (8.0 * y_div[trace])));
                            int y2 = (height_history / 2 - (int)(traces[trace][i].sample * height_history / (8.0 * y_div[trace])));

                            traceLines.FillColor = trace_color;
                            traceLines.Position = new SFML.System.Vector2f(x1, y1);
                            // The segment is a 1.5-pixel-high rectangle whose length is the point
                            // distance, rotated from radians to degrees about its start.
                            traceLines.Size = new SFML.System.Vector2f((float)Math.Sqrt((x2 - x1)*(x2 - x1) + (y2 - y1)*(y2 - y1)), 1.5f);
                            traceLines.Rotation = 180 / 3.141f * (float)Math.Atan2(y2 - y1, x2 - x1);
                            renderView.Draw(traceLines);


                            // Once point i is older than the eight-division span, its predecessor
                            // is removed from the list.
                            if ((DateTime.Now - traces[trace][i].sample_time).TotalMilliseconds > 8*t_div) 
                            {
                                traces[trace].RemoveAt(i - 1);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // Shows the finished frame in the hosted window.
            renderView.Display();
        }
    }
}
