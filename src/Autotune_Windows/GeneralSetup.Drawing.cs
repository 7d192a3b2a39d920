/*
 * Draws the form's setup charts (throttle expo curve, available phase current against duty cycle,
 * drive temperature foldback) from the *_buffered copies of the numeric settings, and recolours
 * the autotune wizard's steps. Each chart method renders with GDI+ and paints the result onto its
 * picture box through CreateGraphics, so the control keeps nothing between calls. drawAll redraws
 * the charts and is called on tab changes and on each tick of timer1_Tick_1. The ClickOut methods
 * move autotune_wizard_state forward one step only when it equals their own step, then call
 * drawWizardSteps to recolour the labels and buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
namespace SoldaDex.Autotune_Windows
{
    public partial class GeneralSetup : Form
    {
        //Throttle Expo
        private void drawExpo()
        {
            // Plots input command from -100% to 100% on the x axis against output command on the y
            // axis, shaped by throttleExpoNumeric_buffered. Everything is drawn into an off-screen
            // bitmap first and copied to ThrottleExpoPicture in a single DrawImage call at the
            // end.
            Bitmap myBitmap = new Bitmap(ThrottleExpoPicture.Width, ThrottleExpoPicture.Height);
            Graphics myGraph = Graphics.FromImage(myBitmap);
            myGraph.Clear(Color.FromArgb(255, 80, 80, 80));
            Pen myPen = new Pen(Color.Red, 2);
            Pen myPen2 = new Pen(Color.Blue, 2);



            decimal maxCurrent = 0;
            if (MaxPhaseAccelNumeric_buffered > maxCurrent)
            {
                maxCurrent = MaxPhaseAccelNumeric_buffered;
            }
            if (MaxPhaseRegenNumeric_buffered > maxCurrent)
            {
                maxCurrent = MaxPhaseRegenNumeric_buffered;
            }
            Pen myPen3 = new Pen(Color.White, 1);
            myPen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            //numbers
            myGraph.DrawString("100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, 15));
            // The plot area runs from y = 25 (output +100%) down to y = Height - 50 (output
            // -100%). The dashed centre lines drawn next cross at its midpoints: horizontal at y =
            // 25 + (Height - 75)/2 for 0% output, vertical at x = 60 + (Width - 110)/2 for 0%
            // input.
            myGraph.DrawString("-100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, ThrottleExpoPicture.Height - 50 - 8));


            //Horizontal line
            myGraph.DrawLine(myPen3, 50 + 10, 25 + ((ThrottleExpoPicture.Height - 25) - (50)) / 2f, ThrottleExpoPicture.Width - 50, 25 + ((ThrottleExpoPicture.Height - 25) - (50)) / 2f);
            //Vertical line
            myGraph.DrawLine(myPen3, 50 + 10 + (ThrottleExpoPicture.Width - 50 - (50) - 10) / 2f, 25, 60 + (ThrottleExpoPicture.Width - 50 - (50) - 10) / 2f, ThrottleExpoPicture.Height - (50));
            //X axis
            myGraph.DrawString("-100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(45, ThrottleExpoPicture.Height - 50 + 20));
            myGraph.DrawString("100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point((ThrottleExpoPicture.Width - 50) - 20, ThrottleExpoPicture.Height - 50 + 20));
            myGraph.DrawString("Input Command", new Font("Arial", 12), new SolidBrush(Color.White), new Point(200, ThrottleExpoPicture.Height - 50 + 20));


            int x1, x2, y1, y2;


            // Takes 101 samples, with index i standing for input (i - 50)/50: i = 0 is -100%, 50
            // is 0% and 100 is +100%. Each sample is the input's magnitude raised to 1 + expo/50,
            // with the input's sign put back, so the curve is odd-symmetric about the origin. Expo
            // 0 gives a straight line. Expo 50 gives exponent 2, so i = 75 (input 0.5) maps to
            // 0.25 and i = 25 maps to -0.25.
            double[] throttlePoint = new double[101];
            for (int i = 0; i < throttlePoint.Count(); i++)
            {
                if (i >= 50)
                {
                    // At i = 50 the base is 0, so for any positive exponent the curve passes
                    // through the origin.
                    throttlePoint[i] = Math.Pow(-1d + (i / 50.0), 1d + (double)throttleExpoNumeric_buffered / 50.0);
                }
                else
                {
                    // For i below 50, (100 - i)/50 - 1 equals 1 - i/50, the magnitude of the
                    // negative input. The base therefore stays non-negative, because Math.Pow
                    // returns NaN for a negative base with a non-integer exponent. The minus sign
                    // is applied to the result instead.
                    throttlePoint[i] = -Math.Pow(-1d + ((100.0 - i) / 50.0), 1d + (double)throttleExpoNumeric_buffered / 50.0);
                }
            }

            // Each segment joins sample i to sample i + 1. Output p maps to y = 25 + (Height -
            // 75)(1 - p)/2, so p = 1 lands at y = 25 and p = -1 at y = Height - 50. Index i maps
            // to x = 60 + (Width - 110)i/100, which spans 60 to Width - 50. For a 400-pixel-wide
            // picture, i = 50 gives x = 60 + 290 × 0.5 = 205.
            for (int i = 0; i < throttlePoint.Count() - 1; i++)
            {
                y1 = (int)(25d + ((ThrottleExpoPicture.Height - 25) - 50) * (1 - throttlePoint[i]) / 2);
                y2 = (int)(25d + ((ThrottleExpoPicture.Height - 25) - 50) * (1 - throttlePoint[i + 1]) / 2);

                x1 = (int)((decimal)50 + (10) + ((decimal)(ThrottleExpoPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)i / 100));
                x2 = (int)((decimal)50 + (10) + ((decimal)(ThrottleExpoPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)(i + 1) / 100));
                myGraph.DrawLine(myPen, x1, y1, x2, y2);
            }

            // A 270-degree rotation maps a drawing point (x, y) to (y, -x) on the bitmap. The
            // label at (-180, 10) therefore appears at x = 10, y = 180 and reads bottom to top
            // along the left edge. It is drawn last because the rotation stays on myGraph.
            myGraph.RotateTransform(270);
            myGraph.DrawString("Actual Command", new Font("Arial", 10), new SolidBrush(Color.White), new Point(-180, 10));
            // The finished bitmap goes to the control through a short-lived Graphics. The control
            // does not keep what is drawn this way, so the chart shows only until the picture box
            // repaints, and drawAll redraws it.
            Graphics graph3 = ThrottleExpoPicture.CreateGraphics();
            graph3.DrawImage(myBitmap, 0, 0);
            graph3.Dispose();

            myBitmap.Dispose();
            myPen.Dispose();
            myPen2.Dispose();
            myPen3.Dispose();

            myGraph.Dispose();
        }


        private void drawCurrents()
        {
            // Plots the phase current available at each duty cycle from 0% to 100%, once for
            // acceleration in red and once for regen in blue. Each curve is a value derived from a
            // battery limit, which falls as duty rises, clipped at the matching phase limit. The y
            // scale tops out at the larger of the two phase limits.
            Bitmap myBitmap = new Bitmap(CurrentPicture.Width, CurrentPicture.Height);
            Graphics myGraph = Graphics.FromImage(myBitmap);
            myGraph.Clear(Color.FromArgb(255, 80, 80, 80));
            Pen myPen = new Pen(Color.Red, 2);
            Pen myPen2 = new Pen(Color.Blue, 2);



            // maxCurrent ends as the larger of MaxPhaseAccelNumeric_buffered and
            // MaxPhaseRegenNumeric_buffered, or stays 0 if both are zero or negative. It becomes
            // the value at the top of the y scale.
            decimal maxCurrent = 0;
            if (MaxPhaseAccelNumeric_buffered > maxCurrent)
            {
                maxCurrent = MaxPhaseAccelNumeric_buffered;
            }
            if (MaxPhaseRegenNumeric_buffered > maxCurrent)
            {
                maxCurrent = MaxPhaseRegenNumeric_buffered;
            }
            Pen myPen3 = new Pen(Color.White, 1);
            myPen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // When maxCurrent is 0 the scale has no height, and every y mapping below divides by
            // maxCurrent. In that case only the background and the rotated axis title are drawn.
            if (maxCurrent != 0)
            {


                //numbers
                myGraph.DrawString(maxCurrent.ToString() + "A", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, 15));
                // The 0A label sits beside the bottom dashed line at y = Height - 50, and the
                // maxCurrent label beside the top one at y = 25.
                myGraph.DrawString("0A", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, CurrentPicture.Height - 50 - 8));
                //Horizontal Maximum Line 50 left 25px from top
                myGraph.DrawLine(myPen3, 50, 25, CurrentPicture.Width - 50, 25);
                //Horizontal Lower Line 50 left 50 from bottom
                myGraph.DrawLine(myPen3, 50, CurrentPicture.Height - 50, CurrentPicture.Width - 50, CurrentPicture.Height - 50);
                //Vertical line 25px from top
                myGraph.DrawLine(myPen3, 50 + 10, 25, 50 + 10, CurrentPicture.Height - 50 + 10);
                // The vertical dashed lines at x = 60 and x = Width - 50 mark the 0% and 100% ends
                // of the duty-cycle axis used by the curve's x mapping.
                myGraph.DrawLine(myPen3, CurrentPicture.Width - 50, 25, CurrentPicture.Width - 50, CurrentPicture.Height - 50 + 10);
                //X axis
                myGraph.DrawString("0%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(45, CurrentPicture.Height - 50 + 20));
                myGraph.DrawString("100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point((CurrentPicture.Width - 50) - 20, CurrentPicture.Height - 50 + 20));
                myGraph.DrawString("Duty Cycle", new Font("Arial", 12), new SolidBrush(Color.White), new Point(200, CurrentPicture.Height - 50 + 20));


                int x1, x2, y1, y2;


                // Index i is the duty cycle in percent. Entries 1 to 100 are
                // MaxBatteryDrawNumeric_buffered / (1.5 × i/100) × 2 × 1772/2048, which fall as
                // duty rises. With a limit of 30, i = 50 gives 30/0.75 × 2 × 1772/2048 ≈ 69.2 and
                // i = 100 gives about 34.6.
                decimal[] batteryDraw = new decimal[101];
                // The formula would divide by zero at entry 0, so that entry gets a value far
                // above any phase limit. The clipping below turns it into the phase limit itself,
                // so each curve starts flat at its own limit.
                batteryDraw[0] = 100000000000;
                for (int i = 1; i < batteryDraw.Count(); i++)
                {
                    batteryDraw[i] = (MaxBatteryDrawNumeric_buffered / ((decimal)1.5 * ((decimal)(i) / (decimal)100.0))) * Convert.ToDecimal(2) * 1772 / 2048;
                }


                for (int i = 0; i < batteryDraw.Count() - 1; i++)
                {
                    // Each segment end is the smaller of the battery-derived value and the
                    // acceleration phase limit. It is mapped by 25 + (Height - 75)(maxCurrent -
                    // value)/maxCurrent, which puts maxCurrent on the top dashed line and 0 A on
                    // the bottom one. With maxCurrent 100, an accel limit of 80 and Height 275, a
                    // clipped point sits at y = 25 + 200 × 20/100 = 65.
                    if (batteryDraw[i] > MaxPhaseAccelNumeric_buffered)
                    {
                        y1 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - MaxPhaseAccelNumeric_buffered) / maxCurrent);
                    }
                    else
                    {
                        y1 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - batteryDraw[i]) / maxCurrent);
                    }
                    if (batteryDraw[i + 1] > MaxPhaseAccelNumeric_buffered)
                    {
                        y2 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - MaxPhaseAccelNumeric_buffered) / maxCurrent);
                    }
                    else
                    {
                        y2 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - batteryDraw[i + 1]) / maxCurrent);
                    }

                    // x uses the same mapping as the expo chart, from 60 at 0% duty to Width - 50
                    // at 100%.
                    x1 = (int)((decimal)50 + (10) + ((decimal)(CurrentPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)i / 100));
                    x2 = (int)((decimal)50 + (10) + ((decimal)(CurrentPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)(i + 1) / 100));
                    myGraph.DrawLine(myPen, x1, y1, x2, y2);

                }

                int offset;
                offset = 1;
                // The array is reused for the regen curve. Entries 1 to 100 are recomputed from
                // MaxBatteryRegenNumeric_buffered with the same formula, while entry 0 keeps its
                // large value, so the regen curve also starts at its phase limit.
                for (int i = 1; i < batteryDraw.Count(); i++)
                {
                    batteryDraw[i] = (MaxBatteryRegenNumeric_buffered / ((decimal)1.5 * ((decimal)(i) / (decimal)100.0))) * Convert.ToDecimal(2) * 1772 / 2048;
                }
                for (int i = 0; i < batteryDraw.Count() - 1; i++)
                {
                    // Same clipping and y mapping as the acceleration curve, but against
                    // MaxPhaseRegenNumeric_buffered.
                    if (batteryDraw[i] > MaxPhaseRegenNumeric_buffered)
                    {
                        y1 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - MaxPhaseRegenNumeric_buffered) / maxCurrent);
                    }
                    else
                    {
                        y1 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - batteryDraw[i]) / maxCurrent);
                    }
                    if (batteryDraw[i + 1] > MaxPhaseRegenNumeric_buffered)
                    {
                        y2 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - MaxPhaseRegenNumeric_buffered) / maxCurrent);
                    }
                    else
                    {
                        y2 = (int)((decimal)25 + ((decimal)(CurrentPicture.Height) - (decimal)25 - (50)) * (maxCurrent - batteryDraw[i + 1]) / maxCurrent);
                    }

                    x1 = (int)((decimal)50 + (10) + ((decimal)(CurrentPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)i / 100));
                    x2 = (int)((decimal)50 + (10) + ((decimal)(CurrentPicture.Width) - (decimal)50 - (10) - (decimal)50) * ((decimal)(i + 1) / 100));
                    // Subtracting offset lifts the regen curve by one pixel. Where both curves
                    // have the same values, the blue line then sits just above the red one instead
                    // of exactly on it.
                    myGraph.DrawLine(myPen2, x1, y1 - offset, x2, y2 - offset);

                }
                // The legend is written in the curve colours, just above the bottom dashed line at
                // the left of the plot.
                myGraph.DrawString("Acceleration", new Font("Arial", 10), new SolidBrush(Color.Red), new Point(67, CurrentPicture.Height - 50 - 35));
                myGraph.DrawString("Regen", new Font("Arial", 10), new SolidBrush(Color.Blue), new Point(67, CurrentPicture.Height - 50 - 20));
            }
            // The axis title is drawn even when maxCurrent is 0. After the 270-degree rotation,
            // (-200, 10) lands at x = 10, y = 200 in the picture.
            myGraph.RotateTransform(270);
            myGraph.DrawString("Available Phase Current", new Font("Arial", 10), new SolidBrush(Color.White), new Point(-200, 10));

            Graphics graph3 = CurrentPicture.CreateGraphics();
            graph3.DrawImage(myBitmap, 0, 0);
            graph3.Dispose();

            myBitmap.Dispose();
            myPen.Dispose();
            myPen2.Dispose();
            myPen3.Dispose();

            myGraph.Dispose();
        }

        //Drive Temp
        private void TempFoldbackStartNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Each handler copies the control's value into its _buffered field before redrawing,
            // because drawDriveTemp and validateDriveTempLimits read only the buffered copies.
            TempFoldbackStartNumeric_buffered = TempFoldbackStartNumeric.Value;
            drawDriveTemp();
        }

        private void TempCutoffNumeric_ValueChanged(object sender, EventArgs e)
        {

            TempCutoffNumeric_buffered = TempCutoffNumeric.Value;
            drawDriveTemp();
        }
        private void drawDriveTemp()
        {
            Bitmap myBitmap = new Bitmap(DriveTempPicture.Width, DriveTempPicture.Height);
            // Unlike the other charts, this one draws straight onto DriveTempPicture through
            // CreateGraphics, so Clear and every line and label reach the control as soon as they
            // are drawn.
            Graphics myGraph = DriveTempPicture.CreateGraphics();
            myGraph.Clear(Color.FromArgb(255, 80, 80, 80));
            Pen myPen = new Pen(Color.Red, 2);
            // The chart is drawn only when validateDriveTempLimits passes, which also ensures
            // TempCutoffNumeric_buffered is above zero for the division in endOfLine.
            if (validateDriveTempLimits())
            {
                // endOfLine reduces to 50 + (Width - 100) × start / cutoff, the x position of the
                // foldback start on a 0 °C-to-cutoff axis running from x = 50 to Width - 50. With
                // Width 500, start 80 and cutoff 100, it is 50 + 400 × 0.8 = 370. The line holds
                // at 100% (y = 25) up to that point, then falls straight to y = Height - 100 at
                // the cutoff.
                decimal endOfLine = DriveTempPicture.Width - 50 - 50 - (TempCutoffNumeric_buffered - TempFoldbackStartNumeric_buffered) * (DriveTempPicture.Width - 50 - 50) / (TempCutoffNumeric_buffered - 0) + 50;
                myGraph.DrawLine(myPen, 50, 25, (int)endOfLine, 25);
                myGraph.DrawLine(myPen, (int)endOfLine, 25, DriveTempPicture.Width - 50, DriveTempPicture.Height - 25 - 75);
                myGraph.DrawString("100%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, 15));
                myGraph.DrawString("0%", new Font("Arial", 12), new SolidBrush(Color.White), new Point(5, VoltagePicture.Height - 75 - 8));
                myGraph.DrawString(0 + "C", new Font("Arial", 12), new SolidBrush(Color.White), new Point(30, VoltagePicture.Height - 75 + 5));
                myGraph.DrawString(TempCutoffNumeric_buffered.ToString() + "C", new Font("Arial", 12), new SolidBrush(Color.White), new Point((VoltagePicture.Width - 20) - 50, VoltagePicture.Height - 75 + 30));
                myGraph.DrawString("Temp (C)", new Font("Arial", 10), new SolidBrush(Color.White), new Point(200, VoltagePicture.Height - 20));
                // The rotation comes after every horizontal label, so only the axis title runs
                // bottom to top, placed at x = 10, y = 200.
                myGraph.RotateTransform(270);
                myGraph.DrawString("Available Torque Command", new Font("Arial", 10), new SolidBrush(Color.White), new Point(-200, 10));
            }
            else
            {
                // Shown instead of the chart when the foldback start is above the cutoff, or the
                // cutoff is zero or below.
                myGraph.DrawString("ERROR: Invalid ranges, must be", new Font("Arial", 12), new SolidBrush(Color.Red), new Point(30, 30));
                myGraph.DrawString("ESC Temp Foldback Start <= ESC Temp Cutoff", new Font("Arial", 12), new SolidBrush(Color.Red), new Point(30, 50));
            }
            Graphics graph3 = DriveTempPicture.CreateGraphics();
            graph3.DrawImage(myBitmap, 0, 0);
            graph3.Dispose();

            myBitmap.Dispose();
            myPen.Dispose();

            myGraph.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void GeneralSetup_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Redraws each chart from the current buffered settings. It is called on tab changes and
        /// on every tick of timer1_Tick_1.
        /// </summary>
        private void drawAll()
        {
            drawExpo();
            drawVoltages();
            drawCurrents();
            drawDriveTemp();
        }
        private bool validateVoltageLimits()
        {
            // Requires the thresholds to rise in order: undervoltage cutoff ≤ undervoltage
            // foldback < overvoltage foldback ≤ overvoltage cutoff. A cutoff may equal its
            // foldback, but the two foldbacks must differ. For example, 30, 32, 50, 54 passes,
            // while 30, 40, 40, 54 fails.
            if ((UndervoltageCutoffNumeric_buffered <= UndervoltageFoldbackNumeric_buffered) && (UndervoltageFoldbackNumeric_buffered < OvervoltageFoldbackNumeric_buffered) && (OvervoltageFoldbackNumeric_buffered <= OvervoltageCutoffNumeric_buffered)
                && (UndervoltageCutoffNumeric_buffered < OvervoltageCutoffNumeric_buffered))
            {
                return true;
            }
            return false;

        }
        private bool validateDriveTempLimits()
        {
            // Passes when start ≤ cutoff and cutoff > 0. A start equal to the cutoff also passes;
            // it puts the knee at x = Width - 50, so the chart becomes a flat line that drops
            // vertically at the right edge.
            if (TempFoldbackStartNumeric_buffered <= TempCutoffNumeric_buffered && TempCutoffNumeric_buffered > 0)
            {
                return true;

            }
            return false;
        }


        private void GeneralTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The charts are drawn again on each tab switch, since the controls keep nothing drawn
            // through CreateGraphics. setPanelHeights then runs after the drawing.
            drawAll();
            setPanelHeights();
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Redraws every chart on each tick, which restores any chart the control has painted
            // over since the last draw.
            drawAll();
        }

        private void SaveAndCloseButton_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recolours the wizard from autotune_wizard_state, treating the state as a step position.
        /// A step counts as reached when the state is at or past its constant: its labels turn
        /// white, and its button turns light green and is enabled if the state equals that step, or
        /// white if the state has passed it. Unreached steps get gray labels. This method only ever
        /// sets Enabled to true, never false.
        /// </summary>
        public void drawWizardSteps()
        {
            // The presets button is light green only while the state equals LOAD_PRESETS_STATE,
            // and white at every other state, earlier or later.
            if (autotune_wizard_state != LOAD_PRESETS_STATE)
            {
                LoadPresetsButton.BackColor = System.Drawing.Color.White;
            }
            else
            {
                LoadPresetsButton.BackColor = System.Drawing.Color.LightGreen;
            }

            if (autotune_wizard_state >= SEND_STATE_0)
            {
                Send0LBL.ForeColor = System.Drawing.Color.White;
                Send0NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SEND_STATE_0)
                {
                    Send0Button.BackColor = System.Drawing.Color.LightGreen;
                    Send0Button.Enabled = true;
                }
                else
                {
                    Send0Button.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                // An unreached send step greys only its labels and leaves its button's colour as
                // it was.
                Send0LBL.ForeColor = System.Drawing.Color.Gray;
                Send0NoteLBL.ForeColor = System.Drawing.Color.Gray;
            }

            //MEASURE POLE PAIRS STATE
            if (autotune_wizard_state >= MEASURE_POLE_PAIRS_STATE)
            {
                PolePairLBL.ForeColor = System.Drawing.Color.White;
                PolePairNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == MEASURE_POLE_PAIRS_STATE)
                {
                    PolePairLaunch.BackColor = System.Drawing.Color.LightGreen;
                    PolePairLaunch.Enabled = true;
                }
                else
                {
                    PolePairLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                // Unlike the send steps, the measurement and setup steps also turn their launch
                // button gray while not yet reached.
                PolePairLBL.ForeColor = System.Drawing.Color.Gray;
                PolePairNoteLBL.ForeColor = System.Drawing.Color.Gray;
                PolePairLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= MEASURE_RESISTANCE_STATE)
            {
                MeasureResistanceLBL.ForeColor = System.Drawing.Color.White;
                MeasureResistanceNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == MEASURE_RESISTANCE_STATE)
                {
                    MeasureResistanceLaunch.BackColor = System.Drawing.Color.LightGreen;
                    MeasureResistanceLaunch.Enabled = true;
                }
                else
                {
                    MeasureResistanceLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                MeasureResistanceLBL.ForeColor = System.Drawing.Color.Gray;
                MeasureResistanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
                MeasureResistanceLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SEND_STATE_1)
            {
                Send1LBL.ForeColor = System.Drawing.Color.White;
                Send1NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SEND_STATE_1)
                {
                    Send1Button.BackColor = System.Drawing.Color.LightGreen;
                    Send1Button.Enabled = true;
                }
                else
                {
                    Send1Button.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                Send1LBL.ForeColor = System.Drawing.Color.Gray;
                Send1NoteLBL.ForeColor = System.Drawing.Color.Gray;
            }

            //MEASURE INDUCTANCE
            if (autotune_wizard_state >= MEASURE_INDUCTANCE_STATE)
            {
                MeasureInductanceLBL.ForeColor = System.Drawing.Color.White;
                MeasureInductanceNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == MEASURE_INDUCTANCE_STATE)
                {
                    MeasureInductanceLaunch.Enabled = true;
                    MeasureInductanceLaunch.BackColor = System.Drawing.Color.LightGreen;
                }
                else
                {
                    MeasureInductanceLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                MeasureInductanceLBL.ForeColor = System.Drawing.Color.Gray;
                MeasureInductanceNoteLBL.ForeColor = System.Drawing.Color.Gray;
                MeasureInductanceLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= MEASURE_STARTUP_STATE)
            {
                SetupStartupLBL.ForeColor = System.Drawing.Color.White;
                SetupStartupNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == MEASURE_STARTUP_STATE)
                {
                    SetupStartupLaunch.BackColor = System.Drawing.Color.LightGreen;
                    SetupStartupLaunch.Enabled = true;
                }
                else
                {
                    SetupStartupLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                SetupStartupLBL.ForeColor = System.Drawing.Color.Gray;
                SetupStartupNoteLBL.ForeColor = System.Drawing.Color.Gray;
                SetupStartupLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SEND_STATE_2)
            {
                Send2LBL.ForeColor = System.Drawing.Color.White;
                Send2NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SEND_STATE_2)
                {
                    Send2Button.BackColor = System.Drawing.Color.LightGreen;
                    Send2Button.Enabled = true;
                }
                else
                {
                    Send2Button.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                Send2LBL.ForeColor = System.Drawing.Color.Gray;
                Send2NoteLBL.ForeColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SETUP_CURRENT_LOOP_STATE)
            {
                SetupCurrentLoopLBL.ForeColor = System.Drawing.Color.White;
                SetupCurrentLoopNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SETUP_CURRENT_LOOP_STATE)
                {
                    SetupCurrentLoopLaunch.BackColor = System.Drawing.Color.LightGreen;
                    SetupCurrentLoopLaunch.Enabled = true;
                }
                else
                {
                    SetupCurrentLoopLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                SetupCurrentLoopLBL.ForeColor = System.Drawing.Color.Gray;
                SetupCurrentLoopNoteLBL.ForeColor = System.Drawing.Color.Gray;
                SetupCurrentLoopLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SEND_STATE_3)
            {
                Send3LBL.ForeColor = System.Drawing.Color.White;
                Send3NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SEND_STATE_3)
                {
                    Send3Button.BackColor = System.Drawing.Color.LightGreen;
                    Send3Button.Enabled = true;
                }
                else
                {
                    Send3Button.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                Send3LBL.ForeColor = System.Drawing.Color.Gray;
                Send3NoteLBL.ForeColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= AUTOTUNE_FOC_STATE)
            {
                AutotuneFOCLBL.ForeColor = System.Drawing.Color.White;
                AutotuneFOCNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == AUTOTUNE_FOC_STATE)
                {
                    AutotuneFOCLaunch.BackColor = System.Drawing.Color.LightGreen;
                    AutotuneFOCLaunch.Enabled = true;
                }
                else
                {
                    AutotuneFOCLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                AutotuneFOCLBL.ForeColor = System.Drawing.Color.Gray;
                AutotuneFOCNoteLBL.ForeColor = System.Drawing.Color.Gray;
                AutotuneFOCLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= STOP_THE_MOTOR_STATE)
            {
                StopMotorLBL.ForeColor = System.Drawing.Color.White;
                StopMotorNoteLBL.ForeColor = System.Drawing.Color.White;
                // This step has a second note label, and its button is Send0RPMButton.
                StopMotorNoteLBL2.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == STOP_THE_MOTOR_STATE)
                {
                    Send0RPMButton.BackColor = System.Drawing.Color.LightGreen;
                    Send0RPMButton.Enabled = true;
                }
                else
                {
                    Send0RPMButton.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                StopMotorLBL.ForeColor = System.Drawing.Color.Gray;
                StopMotorNoteLBL.ForeColor = System.Drawing.Color.Gray;
                StopMotorNoteLBL2.ForeColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SEND_STATE_4)
            {
                Send4LBL.ForeColor = System.Drawing.Color.White;
                Send4NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SEND_STATE_4)
                {
                    Send4Button.BackColor = System.Drawing.Color.LightGreen;
                    Send4Button.Enabled = true;
                }
                else
                {
                    Send4Button.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                Send4LBL.ForeColor = System.Drawing.Color.Gray;
                Send4NoteLBL.ForeColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SETUP_CURRENT_LOOP_2_STATE)
            {
                SetupCurrentLoop2LBL.ForeColor = System.Drawing.Color.White;
                SetupCurrentLoop2NoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SETUP_CURRENT_LOOP_2_STATE)
                {
                    SetupCurrentLoopLaunch2.BackColor = System.Drawing.Color.LightGreen;
                    SetupCurrentLoopLaunch2.Enabled = true;
                }
                else
                {
                    SetupCurrentLoopLaunch2.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                SetupCurrentLoop2LBL.ForeColor = System.Drawing.Color.Gray;
                SetupCurrentLoop2NoteLBL.ForeColor = System.Drawing.Color.Gray;
                SetupCurrentLoopLaunch2.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= SETUP_MIN_DIFF_FLUX_STATE)
            {
                SetupMinDiffFluxLBL.ForeColor = System.Drawing.Color.White;
                SetupMinDiffFluxNoteLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == SETUP_MIN_DIFF_FLUX_STATE)
                {
                    MinDiffFluxLaunch.BackColor = System.Drawing.Color.LightGreen;
                    MinDiffFluxLaunch.Enabled = true;
                }
                else
                {
                    MinDiffFluxLaunch.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                SetupMinDiffFluxLBL.ForeColor = System.Drawing.Color.Gray;
                SetupMinDiffFluxNoteLBL.ForeColor = System.Drawing.Color.Gray;
                MinDiffFluxLaunch.BackColor = System.Drawing.Color.Gray;
            }
            if (autotune_wizard_state >= FINAL_SEND_STATE)
            {
                FinalSendLBL.ForeColor = System.Drawing.Color.White;
                FinalSendNoteLBL.ForeColor = System.Drawing.Color.White;
                // The final step also whitens LastGuideStepLBL once reached.
                LastGuideStepLBL.ForeColor = System.Drawing.Color.White;
                if (autotune_wizard_state == FINAL_SEND_STATE)
                {
                    FinalSendButton.BackColor = System.Drawing.Color.LightGreen;
                    FinalSendButton.Enabled = true;
                }
                else
                {
                    FinalSendButton.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                FinalSendLBL.ForeColor = System.Drawing.Color.Gray;
                FinalSendNoteLBL.ForeColor = System.Drawing.Color.Gray;
            }
        }
        /// <summary>
        /// Each ClickOut method moves autotune_wizard_state forward by exactly one, and only when
        /// the state equals its own step, so these methods cannot skip or repeat a step. In any
        /// other state it shows ORDER_WARNING and leaves the state unchanged. drawWizardSteps runs
        /// in both cases.
        /// </summary>
        public void MinDiffFluxClickOut()
        {
            if (autotune_wizard_state == SETUP_MIN_DIFF_FLUX_STATE)
            {
                autotune_wizard_state = SETUP_MIN_DIFF_FLUX_STATE + 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }
        /// <summary>
        /// Same guard for LOAD_PRESETS_STATE. A second call after success finds the state at
        /// LOAD_PRESETS_STATE + 1 and shows the warning.
        /// </summary>
        public void PresetsClickOut()
        {
            if (autotune_wizard_state == LOAD_PRESETS_STATE)
            {
                autotune_wizard_state = LOAD_PRESETS_STATE + 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }
        /// <summary>
        /// Same guard for MEASURE_POLE_PAIRS_STATE, moving the state to MEASURE_POLE_PAIRS_STATE +
        /// 1.
        /// </summary>
        public void PolePairsClickOut()
        {
            if (autotune_wizard_state == MEASURE_POLE_PAIRS_STATE)
            {
                autotune_wizard_state = MEASURE_POLE_PAIRS_STATE + 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }
        /// <summary>
        /// Same guard for MEASURE_RESISTANCE_STATE, moving the state to MEASURE_RESISTANCE_STATE +
        /// 1.
        /// </summary>
        public void ResistanceClickOut()
        {
            if (autotune_wizard_state == MEASURE_RESISTANCE_STATE)
            {
                autotune_wizard_state = MEASURE_RESISTANCE_STATE + 1;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ORDER_WARNING);
            }
            drawWizardSteps();
        }
    }
}
