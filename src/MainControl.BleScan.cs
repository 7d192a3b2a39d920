using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Windows.UI.Core;
using Windows.Devices.Bluetooth;
using SFML.Graphics;
using SFML.Window;
using SFML.System;
using TaltaVel;
using System.Windows.Forms.DataVisualization.Charting;
#if DEBUG
#endif

namespace SoldaDex
{
    public partial class MainControl : Form
    {
        private async void Watcher_Received(Windows.Devices.Bluetooth.Advertisement.BluetoothLEAdvertisementWatcher sender, Windows.Devices.Bluetooth.Advertisement.BluetoothLEAdvertisementReceivedEventArgs eventArgs)
        {
            // We can obtain various information about the advertisement we just received by accessing 
            // the properties of the EventArgs class
            // See: https://msdn.microsoft.com/en-us/library/windows/apps/windows.devices.bluetooth.advertisement.bluetoothleadvertisementreceivedeventargs.aspx

            var foo = eventArgs.Advertisement.LocalName.ToString();
            if (foo == "")
                return;
            
            BluetoothLEDevice ble_device = await BluetoothLEDevice.FromBluetoothAddressAsync(eventArgs.BluetoothAddress);

            lock (scan_results)
            {
                if (scan_results.Keys.Contains(foo))
                {
                    if (scan_results[foo].timeout == 0 && scan_results[foo].Show == false)
                    {
                        scan_results[foo].Show = true;
                    }
                    scan_results[foo].RSSI = eventArgs.RawSignalStrengthInDBm;
                    scan_results[foo].timeout = 6;
                    scan_results[foo].locked = false;
                }
                else
                {
                    scan_results.Add(foo, new TaltaVel.TaltaVel.ScanResult(ble_device, eventArgs.RawSignalStrengthInDBm));
                }
            }
        }
    }
}
