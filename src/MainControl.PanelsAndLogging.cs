/*
 * Moves motor tabs between two draggable tab controls, which are looked up by the names DragTab1
 * and DragTab2, and writes a CSV telemetry log. DataLoggingInit starts a 100 ms timer.
 * start_stop_logging switches logging on or off; switching on opens a new file and writes a header
 * built from the motor tab selected in the first control. Each timer tick then adds one row for
 * that same tab, walking the parameters in the same order so each value lands under its header.
 * provideTime reports the time between start_time and stop_time, which the tick keeps moving
 * forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.IO.Ports;
using Utilities.Windows.Forms;

namespace SoldaDex
{
    public partial class MainControl : Form
    {
        private void ExpandRetractSecondMotorButton_Click(object sender, EventArgs e)
        {
            // When the panel is open, closing it moves every page of DragTab2 to the end of
            // DragTab1 so no tab is lost; opening it only flips the flag and the button text.
            if (expand_nretract)
            {
                DraggableTabControl tabC1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();
                DraggableTabControl tabC2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();

                while (tabC2.TabPages.Count > 0)
                {
                    // The loop ends only because inserting a page into tabC1 takes it off tabC2,
                    // so the count drops by one on each pass.
                    tabC1.TabPages.Insert(tabC1.TabPages.Count, tabC2.TabPages[0]);  //NOTE: THE MOST RECENTLY ADDED TAB CONTROL IS ALWAYS 0!
                }

                expand_nretract = false;
                ExpandRetractSecondMotorButton.Text = ">>>";
            }
            else
            {
                expand_nretract = true;
                ExpandRetractSecondMotorButton.Text = "<<<";
            }
        }

        private void Panel2NullBG_DragOver(object sender, DragEventArgs e)
        {
            // A drop is only accepted, and DragDrop only fires, if DragOver sets an effect.
            e.Effect = DragDropEffects.Move;
        }

        private void Panel2NullBG_DragDrop(object sender, DragEventArgs e)
        {
            TabPage draggingTab = (TabPage)e.Data.GetData(typeof(TabPage));
            DraggableTabControl tabC2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();  //ADD THIS TAB TO TABCONTROL2's TAB CONTAINER.

            // Inserting at index 0 puts the dropped tab first in DragTab2.
            tabC2.TabPages.Insert(0, draggingTab);
        }


        private void Panel1NullBG_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void Panel1NullBG_DragDrop(object sender, DragEventArgs e)
        {
            TabPage draggingTab = (TabPage)e.Data.GetData(typeof(TabPage));
            DraggableTabControl tabC1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();  //ADD THIS TAB TO TABCONTROL1's TAB CONTAINER.

            // Same as the panel 2 drop, but into DragTab1.
            tabC1.TabPages.Insert(0, draggingTab);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Tester test_form = new Tester();
            test_form.Show();
        }

        private string logging_tab = null;  //MOTOR TAB SELECTED AT LOGGING START; ONLY ITS ROWS ARE LOGGED, TO MATCH THE HEADER.

        public void DataLoggingInit()
        {
            logging_status = 0;  //NOT LOGGING AT START...
            start_time = DateTime.Now;
            stop_time = start_time;
            // The timer keeps running while logging is off; those ticks do nothing. Each call adds
            // another Tick handler, so this is meant to run once.
            tick_time.Interval = 100;  //10 Hz rate of logging data.
            tick_time.Enabled = true;
            tick_time.Tick += loggingTick;
        }
        public void start_stop_logging()
        {
            if(logging_status == 1)
            {
                // The catch also covers the case where no stream has been opened yet.
                try { logging_stream.Close(); }
                catch { }
                logging_status = 0;
            }
            else  //INIT EVERYTHING FOR NEW LOGGING. 
            {
                try { logging_stream.Close(); }
                catch { }

                // The file goes in the working directory. The date and time parts are not
                // zero-padded, so a month of 3 appears as 3, not 03.
                logging_stream = new StreamWriter("GARREREN_Log_Tab1_"+ DateTime.Now.Year + "_" + DateTime.Now.Month + "_" + DateTime.Now.Day + "___" + DateTime.Now.Hour + "_" + DateTime.Now.Minute + "_" + DateTime.Now.Second + ".CSV");
                logging_tab = null;

                //DOING THIS JUST IN CASE I CAN ALLOW LOGGING OF MOTOR TABS IN THE FUTURE.
                DraggableTabControl tabC1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();
                DraggableTabControl tabC2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();
                string selected_tab;

                // Only the tab selected in DragTab1 is logged. If none is selected, logging_tab
                // stays null, and the file is opened but gets no rows.
                if (tabC1.SelectedTab != null)
                {                    
                    selected_tab = tabC1.SelectedTab.Name;
                    logging_tab = selected_tab;
                    // The tab's Name is parsed as an index into listOfMotors, so a tab name that
                    // is not a number throws here.
                    if (listOfMotors[int.Parse(selected_tab)].telemetry_drawn)      
                    {
                        //GOING TO WRITE THE HEADER USING THE STORED CSV FORMAT IN THE MOTOR ENTITY.
                        string temp = "Time,Unix Time,";
                        // The header starts with the two time columns, then lists every parameter
                        // name in each chart-set entry. For example, entries [x,y] and [z] give
                        // "Time,Unix Time,x,y,z".
                        foreach(KeyValuePair<string, string[]> tab_array in listOfMotors[int.Parse(selected_tab)].APPchartSetParameters)
                        {
                            for (uint i = 0; i < tab_array.Value.Count(); i++)
                            {
                                temp += tab_array.Value[i];
                                temp += ",";
                            }
                        } //EACH TAB IN APP CHART SET.
                        // Removes the comma left after the last column.
                        temp = temp.TrimEnd(new char[] { ',' });
                        logging_stream.WriteLine(temp);
                    }
                }
                

                // start_time is reset so that provideTime counts from the start of logging.
                logging_status = 1;
                start_time = DateTime.Now;
            }   
        }
        private void loggingTick(Object myObj, EventArgs e)
        {
            if (logging_status == 1)
            {
                // stop_time moves forward only while logging, so the elapsed time shown stops when
                // logging stops.
                stop_time = DateTime.Now;
                DraggableTabControl tabC2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();
                string selected_tab;

                if(logging_tab != null)
                {
                    selected_tab = logging_tab;
                    if (listOfMotors[int.Parse(selected_tab)].telemetry_drawn)
                    {
                        // The first column is the local time in the current culture's format. The
                        // second is whole seconds since 1970 UTC; the int cast drops the fraction.
                        string temp = (DateTime.Now.ToString())+ ","+ ((int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds).ToString() +",";
                        //send this one row of data to the logging_stream
                        foreach (KeyValuePair<string, string[]> tab_array in listOfMotors[int.Parse(selected_tab)].APPchartSetParameters)
                        {

                            for (uint i = 0; i < tab_array.Value.Count(); i++)
                            {
                                // A scale of 0 means the raw value is written; any other scale
                                // multiplies the value first. In both cases the parameter's fs
                                // becomes the format, so fs "F2" gives "{0:F2}" and 1.234 is
                                // written as 1.23.
                                if (listOfMotors[int.Parse(selected_tab)].parameterArray[tab_array.Value[i]].scale == 0) //WILL EITHER NOT SCALE OR BE DESIGNATED AS A BOOLEAN FLAG
                                {
                                    temp += string.Format("{0:" + listOfMotors[int.Parse(selected_tab)].parameterArray[tab_array.Value[i]].fs + "}", listOfMotors[int.Parse(selected_tab)].parameterData[tab_array.Value[i]]);
                                    temp += ",";
                                }
                                else
                                {
                                    temp += string.Format("{0:" + listOfMotors[int.Parse(selected_tab)].parameterArray[tab_array.Value[i]].fs + "}", listOfMotors[int.Parse(selected_tab)].parameterData[tab_array.Value[i]] * listOfMotors[int.Parse(selected_tab)].parameterArray[tab_array.Value[i]].scale);
                                    temp += ",";
                                }
                            }
             
                        } //EACH TAB IN APP CHART SET.
                        // Removes the trailing comma to match the header's layout.
                        temp = temp.TrimEnd(new char[] { ',' });
                        logging_stream.WriteLine(temp);
                    }
                }
                
                

            }
        }        
        public string provideTime()
        {          
            // For example, 1 hour, 5 minutes and 7 seconds gives "1:05:07". The hours are not
            // padded, but minutes and seconds always have two digits.
            TimeSpan duration = stop_time - start_time;

            // Get the components and pad with leading zeroes.

            string time = "";
            time += duration.Hours.ToString() + ":";
            if (duration.Minutes < 10) time += "0";
            time += (duration.Minutes.ToString()+":");
            if (duration.Seconds < 10) time += "0";
            time += duration.Seconds.ToString();

            return time;
        }



        private void TelemetryUpdateCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The number at the start of the combo text is used as a rate per second, and the
            // timer interval is 1000 divided by that rate, cut to an int. For example, 20 gives 50
            // ms and 3 gives 333 ms. Text that does not start with a number throws.
            UpdateTelemetryNumbers.Interval = (int)(1000.0M / decimal.Parse(TelemetryUpdateCombo.Text.Split(' ')[0]));
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            int motor1ID;
            int motor2ID;

            try
            {
                DraggableTabControl tabC1 = (DraggableTabControl)Controls.Find("DragTab1", true).First();
                DraggableTabControl tabC2 = (DraggableTabControl)Controls.Find("DragTab2", true).First();

                // If either control has no selected tab, or a tab name is not a number, an
                // exception is thrown here and the catch shows the message.
                motor1ID = int.Parse(tabC1.SelectedTab.Name);
                motor2ID = int.Parse(tabC2.SelectedTab.Name);

                WorkoutWinch winch_form = new WorkoutWinch(motor1ID, motor2ID);
                winch_form.Show();
            }
            catch
            {
                //BREAKS IF DOES NOT FIND TWO ACTIVE TABS FOR MOTORS.
                System.Windows.Forms.MessageBox.Show("You must have two motor tabs exposed!");
            }
            

        }//CLICK, OPEN WORKOUT WINCH SETTINGS.

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
