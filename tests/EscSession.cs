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
    // and wait for the parameter download. Message boxes are answered Yes and their texts kept in Messages.
    // With ble_tcp_port the stand-in also serves TCP, the Bluetooth LE stand-in advertises it and its entry is picked instead.
    public class EscSession : IDisposable
    {
        /// <summary>
        /// FindRoot climbs from the test assembly's folder to the one holding SoldaDex.csproj. If
        /// none holds it, GetDirectoryName reaches null and Path.Combine throws.
        /// </summary>
        public static readonly string Root = FindRoot();
        public MainControl Main;
        public readonly string Port;
        /// <summary>
        /// Messages is static, shared by every session, and cleared at each Connect attempt.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        private readonly Process esc;

        // One UI thread for the whole test process, as the program has: Mono's WindowsFormsSynchronizationContext posts
        // every BackgroundWorker's completion to the thread that made the first control, so that thread must live on.
        private static readonly Control ui_thread_invoker = StartUiThread();

        public MotorConnection Motor
        {
            get { return Main.listOfMotors[0]; }
        }

        public EscSession(params string[] esc_arguments) : this(0, esc_arguments)
        {
        }

        protected EscSession(int ble_tcp_port, params string[] esc_arguments)
        {
            // A port of 0 means a serial connection only.
            if (ble_tcp_port != 0)
            {
                esc_arguments = esc_arguments.Concat(new[] { "--tcp", ble_tcp_port.ToString() }).ToArray();
                Environment.SetEnvironmentVariable("SOLDADEX_BLE_ESC", "127.0.0.1:" + ble_tcp_port);
            }
            Console.SetOut(TextWriter.Null); // the program writes every frame it sends to the console
            ThreadPool.SetMinThreads(64, 64); // each MotorConnection keeps pool threads busy (TaltaVel's loop, the transfer workers)
            // Only the script path is quoted. The arguments are joined with single spaces.
            esc = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "stubs", "esc", "esc.py") + "\" " + string.Join(" ", esc_arguments))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Port = esc.StandardOutput.ReadLine(); // printed once the stand-in listens
            if (ble_tcp_port != 0)
            {
                // This must equal the combo entry exactly, or SelectedItem finds no match.
                Port = "ESC-" + ble_tcp_port + "   |   -40dB";
            }
            Main = ShowMainWindow();
            try
            {
                Connect();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Connect()
        {
            Ui(() =>
            {
                ComboBox ports = Find<ComboBox>("serialPortCOMBO0");
                Raise(ports, "OnDropDown");
                ports.SelectedItem = Port;
            });
            // A handshake or download that timed out is tried again, as the user does (the first one in a process is slow to start).
            for (int attempt = 1; ; attempt++)
            {
                // Clearing here keeps a Timeout from an earlier attempt from ending this one's
                // wait.
                Messages.Clear();
                if (Motor.com_status == 1)
                {
                    Ui(() => Find<ProgressBar>("ParameterProgress0").ForeColor = System.Drawing.Color.Yellow); // the download turns it green or red
                }
                // When already connected, only the parameter download is repeated.
                Click(Motor.com_status == 1 ? "DownloadButton0" : "comConnectBUTTON0");
                // The progress bar may not exist yet, hence the Length check before Find.
                Until(() => Messages.Any(text => text.StartsWith("Timeout!")) || Motor.motor_confirmed && Ui(() => Main.Controls.Find("ParameterProgress0", true).Length > 0 && Find<ProgressBar>("ParameterProgress0").ForeColor != System.Drawing.Color.Yellow && Find<Button>("DownloadButton0").Enabled));
                if (Messages.Any(text => text.StartsWith("Timeout!")))
                {
                    // After a timeout, this waits for the disconnect so the next attempt starts
                    // from Connect.
                    Until(() => Motor.com_status == 0);
                }
                else if (Ui(() => Find<ProgressBar>("ParameterProgress0").ForeColor == System.Drawing.Color.Green) || attempt == 3)
                {
                    break;
                }
                // A timeout on the third attempt fails here. A third attempt without one breaks
                // above and is checked below.
                Assert.True(attempt < 3, "no connection; messages: " + string.Join(" | ", Messages));
            }
            Assert.Equal(System.Drawing.Color.Green, Ui(() => Find<ProgressBar>("ParameterProgress0").ForeColor));
        }

        // Enters a parameter's value on the Configuration page, presses Send, and downloads again: returns what the drive then holds.
        public float SendAndDownload(string parameter, float value)
        {
            // "ParamData" finds the "ParamDATA" control because Controls.Find ignores case.
            Ui(() => Find<NumericUpDown>("ParamData" + parameter + "_0").Value = (decimal)value);
            Click("SendButton0");
            Until(() => Ui(() => !Motor.UploadParamsBackgroundWorker.IsBusy));
            Assert.Equal(System.Drawing.Color.Green, Ui(() => Find<ProgressBar>("ParameterProgress0").ForeColor));
            // Zeroing the cached value makes the result come from the new download, not from the
            // value sent.
            Motor.parameterData[parameter] = 0;
            Connect();
            return Motor.parameterData[parameter];
        }

        public T Ui<T>(Func<T> function)
        {
            // Invoke runs on Main's thread, waits, and returns the result boxed as object.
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

        // Brings the button's tab pages to the front, as the user does, then clicks it.
        public void Click(string button_name)
        {
            // BeginInvoke does not wait. A click that opens a modal message box would otherwise
            // block this thread, and Until is what closes such boxes.
            Main.BeginInvoke((Action)(() =>
            {
                Button button = Find<Button>(button_name);
                // Every enclosing tab page is selected, so nested tab controls all show the path
                // to the button.
                for (Control page = button; page != null; page = page.Parent)
                {
                    if (page is TabPage)
                    {
                        ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    }
                }
                button.PerformClick();
            }));
        }

        // Calls a control's protected On... method, as the user's action would.
        public static void Raise(Control control, string on_method)
        {
            // The method must take a single EventArgs. An unknown name gives a null MethodInfo and
            // a NullReferenceException.
            control.GetType().GetMethod(on_method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Waits until the condition holds, closing message boxes on the way.
        public static void Until(Func<bool> condition, int timeout_ms = 120000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout_ms, "timed out; messages: " + string.Join(" | ", Messages));
                Thread.Sleep(50);
                // ToList copies the list before BeginInvoke closes boxes and changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult on a modal form closes it, and its ShowDialog returns
                    // Yes.
                    box.BeginInvoke((Action)(() => box.DialogResult = DialogResult.Yes));
                }
            }
        }

        public void StopEsc()
        {
            if (!esc.HasExited)
            {
                // SIGTERM goes through the kill command, which needs a Unix-like system.
                Process.Start("kill", "-TERM " + esc.Id).WaitForExit();
                esc.WaitForExit();
            }
        }

        // Disconnects as the user does before closing the window, and stops the drive timeout once no more frames come:
        // otherwise it would fire later on Application.OpenForms[0], the next session's window.
        public void Dispose()
        {
            if (Motor.com_status == 1)
            {
                Click("comConnectBUTTON0");
                Until(() => Motor.com_status == 0);
            }
            StopEsc();
            Environment.SetEnvironmentVariable("SOLDADEX_BLE_ESC", null);
            Thread.Sleep(200);
            foreach (MotorConnection motor in Main.listOfMotors)
            {
                motor.motor_timeout.Enabled = false; // as when the program's process ends with its window
            }
            // OnUiThread is used instead of Ui because Main may already be disposed. The invoker
            // control lives for the whole process.
            Until(() => OnUiThread(() =>
            {
                if (!Main.IsDisposed)
                {
                    Main.Close(); // Mono ignores it while a message box is open
                }
                return Application.OpenForms.Count == 0; // the next window is Application.OpenForms[0]
            }), 10000);
        }

        private static Control StartUiThread()
        {
            Control invoker = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                invoker = new Control();
                // Creating the handle here binds the invoker to this thread, so its Invoke runs
                // work on it.
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            // Windows Forms needs a single-threaded apartment, for drag-and-drop data among
            // others.
            thread.SetApartmentState(ApartmentState.STA);
            // As a background thread, its message loop does not keep the test process alive.
            thread.IsBackground = true;
            thread.Start();
            // Invoke needs the invoker's handle, so this waits until it exists.
            ready.WaitOne();
            return invoker;
        }

        // Opens the program's main window on the UI thread, as the program starts.
        public static MainControl ShowMainWindow()
        {
            return OnUiThread(() =>
            {
                MainControl main = new MainControl();
                main.Show();
                return main;
            });
        }

        public static T OnUiThread<T>(Func<T> function)
        {
            return (T)ui_thread_invoker.Invoke(function);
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
