// Stand-in (not the real WinRT projection) for Windows.Devices.Bluetooth, its GenericAttributeProfile
// and Advertisement namespaces. No radio here: nothing is reachable, so the watcher receives no
// advertisements and device look-ups find nothing. Devices, services and characteristics are real
// objects so that a device side can be added (Reachable, Written, RaiseValueChanged).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Foundation;
using Windows.Storage.Streams;
using System.Runtime.InteropServices.WindowsRuntime;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode
    {
        Cached,
        Uncached
    }

    public enum BluetoothConnectionStatus
    {
        Disconnected,
        Connected
    }

    public sealed class BluetoothLEDevice
    {
        // Devices in reach of this machine; none for now.
        internal static readonly List<BluetoothLEDevice> Reachable = new List<BluetoothLEDevice>();

        private readonly GattDeviceService[] services;

        internal BluetoothLEDevice(ulong bluetoothAddress, string name, params GattDeviceService[] services)
        {
            BluetoothAddress = bluetoothAddress;
            Name = name;
            DeviceId = "BluetoothLE#" + bluetoothAddress.ToString("x12");
            this.services = services;
        }

        public ulong BluetoothAddress { get; }
        public string Name { get; }
        public string DeviceId { get; }
        public BluetoothConnectionStatus ConnectionStatus { get; internal set; }

        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        public static IAsyncOperation<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress) =>
            Task.FromResult(Reachable.Find(d => d.BluetoothAddress == bluetoothAddress)).AsAsyncOperation();

        public static IAsyncOperation<BluetoothLEDevice> FromIdAsync(string deviceId) =>
            Task.FromResult(Reachable.Find(d => d.DeviceId == deviceId)).AsAsyncOperation();

        public IAsyncOperation<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid serviceUuid, BluetoothCacheMode cacheMode = BluetoothCacheMode.Cached) =>
            Task.FromResult(new GattDeviceServicesResult(services.Where(s => s.Uuid == serviceUuid).ToList())).AsAsyncOperation();
    }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success,
        Unreachable
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None,
        Notify
    }

    public enum GattWriteOption
    {
        WriteWithResponse,
        WriteWithoutResponse
    }

    public sealed class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(IReadOnlyList<GattDeviceService> services)
        {
            Services = services;
        }

        public GattCommunicationStatus Status => GattCommunicationStatus.Success;
        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public sealed class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(IReadOnlyList<GattCharacteristic> characteristics)
        {
            Characteristics = characteristics;
        }

        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public sealed class GattDeviceService : IDisposable
    {
        private readonly GattCharacteristic[] characteristics;

        internal GattDeviceService(Guid uuid, params GattCharacteristic[] characteristics)
        {
            Uuid = uuid;
            this.characteristics = characteristics;
        }

        public Guid Uuid { get; }

        public IAsyncOperation<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid, BluetoothCacheMode cacheMode = BluetoothCacheMode.Cached) =>
            Task.FromResult(new GattCharacteristicsResult(characteristics.Where(c => c.Uuid == characteristicUuid).ToList())).AsAsyncOperation();

        public void Dispose()
        {
        }
    }

    public sealed class GattCharacteristic
    {
        // Carries written bytes to the device; none while nothing is reachable.
        internal Action<GattCharacteristic, byte[]> Written;

        private GattClientCharacteristicConfigurationDescriptorValue configuration;

        internal GattCharacteristic(Guid uuid)
        {
            Uuid = uuid;
        }

        public Guid Uuid { get; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public IAsyncOperation<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            configuration = clientCharacteristicConfigurationDescriptorValue;
            return Task.FromResult(GattCommunicationStatus.Success).AsAsyncOperation();
        }

        public IAsyncOperation<GattCommunicationStatus> WriteValueAsync(IBuffer value, GattWriteOption writeOption = GattWriteOption.WriteWithResponse)
        {
            var written = Written;
            written?.Invoke(this, value.ToArray(0, (int)value.Length));
            return Task.FromResult(written == null ? GattCommunicationStatus.Unreachable : GattCommunicationStatus.Success).AsAsyncOperation();
        }

        // A notification from the device, delivered if the client subscribed.
        internal void RaiseValueChanged(byte[] value)
        {
            if (configuration == GattClientCharacteristicConfigurationDescriptorValue.Notify)
            {
                ValueChanged?.Invoke(this, new GattValueChangedEventArgs(value.AsBuffer(0, value.Length)));
            }
        }
    }

    public sealed class GattValueChangedEventArgs
    {
        internal GattValueChangedEventArgs(IBuffer characteristicValue)
        {
            CharacteristicValue = characteristicValue;
        }

        public IBuffer CharacteristicValue { get; }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    public sealed class BluetoothLEAdvertisementWatcher
    {
        public BluetoothSignalStrengthFilter SignalStrengthFilter { get; } = new BluetoothSignalStrengthFilter();

        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;
        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementWatcherStoppedEventArgs> Stopped;

        public void Start()
        {
            // Scanning; no radio here, so no advertisement is ever received.
        }
    }

    public sealed class BluetoothSignalStrengthFilter
    {
        public TimeSpan? OutOfRangeTimeout { get; set; }
    }

    public sealed class BluetoothLEAdvertisement
    {
        public string LocalName { get; internal set; }
    }

    public sealed class BluetoothLEAdvertisementReceivedEventArgs
    {
        public BluetoothLEAdvertisement Advertisement { get; internal set; }
        public short RawSignalStrengthInDBm { get; internal set; }
        public ulong BluetoothAddress { get; internal set; }
    }

    public sealed class BluetoothLEAdvertisementWatcherStoppedEventArgs
    {
    }
}
