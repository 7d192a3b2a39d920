// Left out of the build: the first BLE advertisement handler of MainControl, moved here unchanged from
// src/MainControl.cs. It is written against TaltaVel members that exist nowhere; the watcher now runs
// Watcher_Received (src/MainControl.BleScan.cs), the same job against the TaltaVel in the tree.
using System;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;

namespace SoldaDex
{
    public partial class MainControl
    {
        /// <summary>
        /// For a device that carries the magic string in its name and is strong enough, opens it,
        /// writes a location command to each matching control characteristic and records it in
        /// scan_results. Any exception ends the handling of that advertisement, and nothing is
        /// reported.
        /// </summary>
        async void onAdvertisementReceived(BluetoothLEAdvertisementWatcher watcher, BluetoothLEAdvertisementReceivedEventArgs eventArgs)
        {
            try
            {
                // The comparison is strict: a reading of -59 dBm passes, while -60 or -75 dBm is
                // skipped.
                if ((eventArgs.Advertisement.LocalName.Contains(TaltaVel.TaltaVel.MAGIC_STRING)) && (eventArgs.RawSignalStrengthInDBm > -60))
                {
                    BluetoothLEDevice device;

                    // If no device has this address, device is null, the next line throws and the
                    // catch skips this advertisement.
                    device = await BluetoothLEDevice.FromBluetoothAddressAsync(eventArgs.BluetoothAddress);
                    var result = await device.GetGattServicesForUuidAsync(Guid.Parse(TaltaVel.TaltaVel.BLUETOOTH_SERVICE_GUID));
                    foreach (var service in result.Services)
                    {
                        var result2 = await service.GetCharacteristicsForUuidAsync(Guid.Parse(TaltaVel.TaltaVel.SSP_CONTROL_OUT_GUID));
                        foreach (var characteristic in result2.Characteristics)
                        {
                            // Trim strips any leading and trailing brackets from the location text
                            // before it joins the magic string and ":a:".
                            await characteristic.WriteValueAsync(TaltaVel.TaltaVel.EncodeStringToGattPayload(TaltaVel.TaltaVel.MAGIC_STRING + ":a:" + TaltaVel.TaltaVel.ssp_location.ToString().Trim('[', ']')));
                        }
                    }

                    var temp = eventArgs.Advertisement.LocalName;
                    if (eventArgs.Advertisement.LocalName.Length > 0)
                    {
                        temp += " - ";
                    }
                    // Example: name "X", address 123 and -50 dBm give "X - 123   -   -50dBm". The
                    // address prints in decimal.
                    temp += eventArgs.BluetoothAddress.ToString() + "   -   " + eventArgs.RawSignalStrengthInDBm.ToString() + "dBm";

                    // The key joins name and address, so a device seen again replaces its earlier
                    // entry.
                    scan_results[eventArgs.Advertisement.LocalName + "@" + eventArgs.BluetoothAddress.ToString()] = new TaltaVel.TaltaVel.ScanResult(BluetoothLEDevice.FromIdAsync(device.DeviceId).AsTask(), eventArgs.RawSignalStrengthInDBm, eventArgs.BluetoothAddress);
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
