using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SoldaDex.Tests
{
    // Starts the ESC stand-in (stubs/esc/esc.py) and the main window on a UI thread of its own, as the program runs,
    // then connects "ESC 0" to the stand-in as a user does: open the port list, pick the stand-in's port, press Connect,
    // and wait for the parameter download. Message boxes are closed and their texts kept in Messages.
    public class EscSession : IDisposable
    {
        public static readonly string Root = FindRoot();
        public MainControl Main;
        public readonly string Port;
        public static readonly List<string> Messages = new List<string>();
        private readonly Process esc;
        private readonly Thread ui_thread;

        public MotorConnection Motor
        {
            get { return Main.listOfMotors[0]; }
        }

        public EscSession(params string[] esc_arguments)
        {
            esc = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "esc", "esc.py") + "\" " + string.Join(" ", esc_arguments))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Port = esc.StandardOutput.ReadLine();
            ManualResetEvent shown = new ManualResetEvent(false);
            ui_thread = new Thread(() =>
            {
                Main = new MainControl();
                Main.Shown += (sender, e) => shown.Set();
                Application.Run(Main);
            });
            ui_thread.SetApartmentState(ApartmentState.STA);
            ui_thread.Start();
            shown.WaitOne();
            Connect();
        }

        public void Connect()
        {
            Ui(() =>
            {
                ComboBox ports = Find<ComboBox>("serialPortCOMBO0");
                Raise(ports, "OnDropDown");
                ports.SelectedItem = Port;
            });
            Click("comConnectBUTTON0");
            Until(() => Motor.motor_confirmed && Ui(() => Find<ProgressBar>("ParameterProgress0").ForeColor == System.Drawing.Color.Green && Find<Button>("DownloadButton0").Enabled), 120000);
        }

        public T Ui<T>(Func<T> function)
        {
            return (T)Main.Invoke(function);
        }

        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Main.Controls.Find(name, true).First();
        }

        public void Click(string button_name)
        {
            Main.BeginInvoke((Action)(() => Find<Button>(button_name).PerformClick()));
        }

        // Calls a control's protected On... method, as the user's action would.
        public static void Raise(Control control, string on_method)
        {
            control.GetType().GetMethod(on_method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Waits until the condition holds, closing message boxes on the way.
        public static void Until(Func<bool> condition, int timeout_ms = 60000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout_ms, "timed out");
                Thread.Sleep(50);
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.BeginInvoke((Action)box.Close);
                }
            }
        }

        public void StopEsc()
        {
            if (!esc.HasExited)
            {
                Process.Start("kill", "-TERM " + esc.Id).WaitForExit();
                esc.WaitForExit();
            }
        }

        public void Dispose()
        {
            StopEsc();
            Main.BeginInvoke((Action)Main.Close);
            ui_thread.Join(10000);
        }

        private static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(EscSession).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "SoldaDex.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }

    // The session with the stand-in's defaults, as a class fixture.
    public class DefaultEscSession : EscSession
    {
        public DefaultEscSession()
        {
        }
    }
}
