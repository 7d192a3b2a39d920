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

            var local_name = eventArgs.Advertisement.LocalName.ToString();
            if (local_name == "")
                return;
            
            BluetoothLEDevice ble_device = await BluetoothLEDevice.FromBluetoothAddressAsync(eventArgs.BluetoothAddress);

            lock (scan_results)
            {
                if (scan_results.Keys.Contains(local_name))
                {
                    if (scan_results[local_name].timeout == 0 && scan_results[local_name].Show == false)
                    {
                        scan_results[local_name].Show = true;
                    }
                    scan_results[local_name].RSSI = eventArgs.RawSignalStrengthInDBm;
                    scan_results[local_name].timeout = 6;
                    scan_results[local_name].locked = false;
                }
                else
                {
                    scan_results.Add(local_name, new TaltaVel.TaltaVel.ScanResult(ble_device, eventArgs.RawSignalStrengthInDBm));
                }
            }
        }
    }
}
