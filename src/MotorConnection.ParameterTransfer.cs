using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using SoldaDex.Autotune_Windows;
using System.ComponentModel;
using System.Drawing;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        // A parameter packet is acknowledged only through a parameter of some set, so one the drive's table doesn't use is not waited on.
        private bool parameterPacketUsed(uint i)
        {
            return parameterSets.Values.Any(set => set.Any(name => parameterArray[name].attrib == transmit_send_param_packet_addr[i]));
        }

        /// <summary>
        /// Runs on the worker thread, so every UI change goes through Invoke on the first open
        /// form, cast to MainControl; the method relies on that form being first. Each used packet
        /// is given up to one second, timed separately, so a slow drive can take packet_count
        /// seconds before the download gives up.
        /// </summary>
        private void DownloadParamsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // -------------        DOWNLOAD FROM MOTOR    ------------
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, false);
            }));
            int packet_count = transmit_send_param_packet.Length;
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Yellow);
            }));

            for (uint i = 0; i < packet_count; i++)
            {
                // A packet no parameter uses is set false here, so the wait below passes it at
                // once instead of timing out.
                transmit_send_param_packet_rel_zero_poll[i] = parameterPacketUsed(i);
            }
                
            // Progress is set before packet i is waited on; for example, i = 3 of 8 packets gives
            // 300 / 8 = 37 percent, and 100 is shown only after the loop. Invoke blocks until the
            // delegate has run, so it reads i before the loop moves on; an asynchronous call could
            // show a later value.
            for (uint i = 0; i < packet_count; i++)
            {
                ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                {
                    ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarValue(motor_ID, (int)(100 * i)/packet_count);
                }));

                var startTime = DateTime.Now;
                // Spins until this packet's flag is cleared elsewhere or one second passes. The
                // body runs at least once, so a flag that is already false exits without waiting.
                do
                {
                    if (transmit_send_param_packet_rel_zero_poll[i] == false)
                        break;
                }
                while ((DateTime.Now - startTime).TotalMilliseconds < 1000);

                if ((DateTime.Now - startTime).TotalMilliseconds >= 1000)
                {
                    System.Windows.Forms.MessageBox.Show("The download operation timed out, try again");

                    ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                    {
                        ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Red);
                    }));
                    ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                    {
                        ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, true);
                    }));
                    // Returning here leaves every parameter control unchanged, because the
                    // controls are filled only after all packets have arrived.
                    return;
                }
            }
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarValue(motor_ID, 100);
                ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Green);
            }));

            // Reached only when every used packet's flag has cleared; each listed name is then
            // read from parameterData.
            foreach (var set in parameterSets)
            {
                string[] paramString = set.Value;

                for (int i = 0; i < paramString.Length; i++)    // Look at each individual parameter
                {
                    string name = paramString[i];

                    // A choice parameter's value is used as an index into its choice list, so
                    // parameterData[name] must be a whole number within that list. Other
                    // parameters go to the numeric control as decimal.
                    if (parameterChoice.ContainsKey(name))
                    {
                        ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                        {
                            ((MainControl)Application.OpenForms[0]).setComboboxDuringParameterDownload(motor_ID, name, parameterChoice[name][(int)(parameterData[name])].ToString());
                        }));
                    }
                    else
                    {
                        ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                        {
                            ((MainControl)Application.OpenForms[0]).setNumericDuringParameterDownload(motor_ID, name, (decimal)parameterData[name]);
                        }));
                    }
                }
            }
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, true);
            }));
        }

        /// <summary>
        /// Uses the same one-second-per-packet wait as the download, but waits for each packet to
        /// be verified rather than for a poll flag to clear.
        /// </summary>
        private void UploadParamsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // -------------        UPLOAD TO MOTOR    ------------
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, false);
            }));
            int packet_count = transmit_send_param_packet.Length;
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Yellow);
            }));

            for (uint i = 0; i < packet_count; i++)
            {
                transmit_send_param_packet[i] = parameterPacketUsed(i);
                // Unused packets start out verified, so the wait loop skips them; only packets
                // named by some parameter must be confirmed.
                parameter_transmission_verified[i] = !transmit_send_param_packet[i];  // We'll use this to check that everything was transmitted
            }
                

            for (uint i = 0; i < packet_count; i++)
            {
                ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                {
                    ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarValue(motor_ID, (int)(100 * i)/packet_count);
                }));

                var startTime = DateTime.Now;
                do
                {
                    if (parameter_transmission_verified[i] == true)
                        break;
                }
                while ((DateTime.Now - startTime).TotalMilliseconds < 1000);

                if ((DateTime.Now - startTime).TotalMilliseconds >= 1000)
                {
                    System.Windows.Forms.MessageBox.Show("The upload operation timed out, try again");

                    ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                    {
                        ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Red);
                    }));
                    ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                    {
                        ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, true);
                    }));
                    return;
                }
            }
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarValue(motor_ID, 100);
            }));

            // Now check the UI elements to make sure everything is correct
            bool success = true;
            // Every control is checked even after one has failed, so success ends false if any
            // single parameter does not match.
            foreach (var set in parameterSets)
            {
                string[] paramString = set.Value;

                for (int i = 0; i < paramString.Length; i++)    // Look at each individual parameter
                {
                    string name = paramString[i];

                    if (parameterChoice.ContainsKey(name))
                    {
                        ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                        {
                            // The delegate captures success. Invoke waits for it to finish, so its
                            // write is visible before the next check.
                            if (!((MainControl)Application.OpenForms[0]).verifyComboBox(motor_ID, name))
                                success = false;
                        }));
                    }
                    else
                    {
                        ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                        {
                            if (!((MainControl)Application.OpenForms[0]).verifyNumericParameter(motor_ID, name))
                                success = false;
                        }));
                    }
                }
            }

            // Wizards are told only on success, so an open wizard for this motor is not advanced
            // after a failed upload.
            if (success)    // If success, notify open wizards for this motor and set download/upload progress bar to green
            {
                // Every open form is checked, so more than one wizard for the same motor can be
                // notified.
                foreach (Form form in Application.OpenForms)
                {
                    // Check for General Setup
                    if (form is GeneralSetup)
                    {
                        GeneralSetup wizard = (GeneralSetup)form;

                        // MotorID is compared with motor_ID as text, so both must format the ID
                        // the same way.
                        if (wizard.MotorID == motor_ID.ToString())
                        {
                            wizard.Invoke(new MethodInvoker(delegate ()
                            {
                                wizard.SendClickOut();
                            }));
                        }
                    }
                    // Check for Encoder Cal
                    if (form is EncoderCal)
                    {
                        EncoderCal encoder_wizard = (EncoderCal)form;

                        if (encoder_wizard.MotorID == motor_ID.ToString())
                        {
                            encoder_wizard.Invoke(new MethodInvoker(delegate ()
                            {
                                encoder_wizard.SendClickOut();
                            }));
                        }
                    }
                    // Check for Throttle Setup
                    if (form is ThrottleSetup)
                    {
                        ThrottleSetup throttle_wizard = (ThrottleSetup)form;

                        if (throttle_wizard.MotorID == motor_ID.ToString())
                        {
                            throttle_wizard.Invoke(new MethodInvoker(delegate ()
                            {
                                throttle_wizard.SendClickOut();
                            }));
                        }
                    }
                    // Check for Wheelie
                    if (form is Wheelie)
                    {
                        Wheelie wheelie_wizard = (Wheelie)form;

                        if (wheelie_wizard.MotorID == motor_ID.ToString())
                        {
                            wheelie_wizard.Invoke(new MethodInvoker(delegate ()
                            {
                                wheelie_wizard.SendclickOut();
                            }));
                        }
                    }
                }

                ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                {
                    ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Green);
                }));
            }
            else            // If error, set download/upload progress bar to red
            {
                ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
                {
                    ((MainControl)Application.OpenForms[0]).setDownloadUploadProgressBarColor(motor_ID, Color.Red);
                }));
                
            }
            ((MainControl)Application.OpenForms[0]).Invoke(new MethodInvoker(delegate ()
            {
                ((MainControl)Application.OpenForms[0]).setDownloadUploadButtonEnabled(motor_ID, true);
            }));
        }
    }
}
