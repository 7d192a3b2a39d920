// Stand-in (not the real WinRT projection) for Windows.Devices.Bluetooth, its GenericAttributeProfile
// and Advertisement namespaces. No radio here: the only device in reach is an ESC stand-in behind the
// FSS serial-over-BLE service (FssEsc), reached over TCP on this machine when the environment variable
// SOLDADEX_BLE_ESC=127.0.0.1:PORT names it; without it the watcher receives no advertisements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
        // Devices in reach of this machine.
        internal static readonly List<BluetoothLEDevice> Reachable = new List<BluetoothLEDevice>();

        // Opens the link when a client looks up the device's services; false if the device does not answer.
        internal Func<bool> Open = () => true;

        private readonly GattDeviceService[] services;

        internal BluetoothLEDevice(ulong bluetoothAddress, string name, params GattDeviceService[] services)
        {
            BluetoothAddress = bluetoothAddress;
            Name = name;
            this.services = services;
        }

        internal ulong BluetoothAddress { get; }
        public string Name { get; }
        public BluetoothConnectionStatus ConnectionStatus { get; internal set; }

        /// <summary>
        /// This stub never raises the event, not even when Close marks the device disconnected.
        /// WinRT raises it on each change of connection status.
        /// </summary>
        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        public static IAsyncOperation<BluetoothLEDevice> FromBluetoothAddressAsync(ulong bluetoothAddress) =>
            Task.FromResult(Reachable.Find(d => d.BluetoothAddress == bluetoothAddress)).AsAsyncOperation();

        /// <summary>
        /// cacheMode is ignored here. In WinRT, Uncached asks the device itself rather than cached
        /// results.
        /// </summary>
        public IAsyncOperation<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid serviceUuid, BluetoothCacheMode cacheMode = BluetoothCacheMode.Cached)
        {
            bool open = Open();
            ConnectionStatus = open ? BluetoothConnectionStatus.Connected : BluetoothConnectionStatus.Disconnected;
            return Task.FromResult(new GattDeviceServicesResult(open ? GattCommunicationStatus.Success : GattCommunicationStatus.Unreachable,
                services.Where(s => open && s.Uuid == serviceUuid).ToList())).AsAsyncOperation();
        }
    }

    // The device side of an ESC behind the FSS serial-over-BLE service (ffff0001-..., channels ch0..ch5 =
    // ffff0002..ffff0007): a message is ch0 (a header byte with the channel count, then up to 19 bytes) and
    // up to 20 bytes on each following channel. Each message written is sent to the ESC stand-in over TCP
    // and answered, one connection interval later, by a message of the bytes the ESC sent back meanwhile.
    internal sealed class FssEsc
    {
        private const int ConnectionIntervalMs = 7;
        private readonly IPEndPoint endPoint;
        private readonly GattCharacteristic[] channels = new GattCharacteristic[6];
        private readonly List<byte> message = new List<byte>();
        private int pending;
        private Socket socket;

        private FssEsc(IPEndPoint endPoint)
        {
            this.endPoint = endPoint;
            for (int ch = 0; ch < channels.Length; ch++)
            {
                channels[ch] = new GattCharacteristic(new Guid("ffff000" + (ch + 2) + "-0c0b-0a09-0807-060504030201")) { Written = Written };
            }
            var service = new GattDeviceService(new Guid("ffff0001-0c0b-0a09-0807-060504030201"), channels) { Disposed = Close };
            // A Bluetooth address of 48 bits: the IPv4 address and the port.
            Device = new BluetoothLEDevice((ulong)BitConverter.ToUInt32(endPoint.Address.GetAddressBytes(), 0) << 16 | (ushort)endPoint.Port, "ESC-" + endPoint.Port, service) { Open = Open };
        }

        internal BluetoothLEDevice Device { get; }

        // The ESC named by SOLDADEX_BLE_ESC (a loopback IPv4 address and port), now in reach; null if none.
        internal static BluetoothLEDevice Advertised()
        {
            string[] setting = (Environment.GetEnvironmentVariable("SOLDADEX_BLE_ESC") ?? "").Split(':');
            if (setting.Length != 2 || !IPAddress.TryParse(setting[0], out IPAddress address) || address.AddressFamily != AddressFamily.InterNetwork
                || !IPAddress.IsLoopback(address) || !ushort.TryParse(setting[1], out ushort port))
            {
                return null;
            }
            BluetoothLEDevice device = new FssEsc(new IPEndPoint(address, port)).Device;
            lock (BluetoothLEDevice.Reachable)
            {
                BluetoothLEDevice known = BluetoothLEDevice.Reachable.Find(d => d.BluetoothAddress == device.BluetoothAddress);
                if (known != null)
                {
                    return known;
                }
                BluetoothLEDevice.Reachable.Add(device);
            }
            return device;
        }

        private bool Open()
        {
            if (socket == null)
            {
                var connecting = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                try
                {
                    connecting.Connect(endPoint);
                }
                catch (SocketException)
                {
                    connecting.Close();
                    return false;
                }
                socket = connecting;
            }
            return true;
        }

        private void Close()
        {
            socket?.Close();
            socket = null;
            Device.ConnectionStatus = BluetoothConnectionStatus.Disconnected;
        }

        private void Written(GattCharacteristic channel, byte[] value)
        {
            lock (message)
            {
                if (channel == channels[0])
                {
                    message.Clear();
                    pending = value[0];
                    message.AddRange(value.Skip(1));
                }
                else
                {
                    message.AddRange(value);
                }
                if (--pending == 0)
                {
                    Socket link = socket;
                    link.Send(message.ToArray());
                    Task.Delay(ConnectionIntervalMs).ContinueWith(t => Answer(link));
                }
            }
        }

        private void Answer(Socket link)
        {
            if (link != socket)
            {
                return;
            }
            byte[] answer = new byte[Math.Min(link.Available, 20 * channels.Length - 1)];
            if (answer.Length > 0)
            {
                link.Receive(answer);
            }
            var framed = new List<byte> { (byte)((answer.Length + 20) / 20) };
            framed.AddRange(answer);
            for (int ch = 0; ch < framed[0]; ch++)
            {
                channels[ch].RaiseValueChanged(framed.Skip(20 * ch).Take(20).ToArray());
            }
        }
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
        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            Status = status;
            Services = services;
        }

        public GattCommunicationStatus Status { get; }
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

        // Closes the device's link.
        internal Action Disposed;

        public IAsyncOperation<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid, BluetoothCacheMode cacheMode = BluetoothCacheMode.Cached) =>
            Task.FromResult(new GattCharacteristicsResult(characteristics.Where(c => c.Uuid == characteristicUuid).ToList())).AsAsyncOperation();

        public void Dispose()
        {
            Disposed?.Invoke();
        }
    }

    public sealed class GattCharacteristic
    {
        // Carries written bytes to the device.
        internal Action<GattCharacteristic, byte[]> Written;

        private GattClientCharacteristicConfigurationDescriptorValue configuration;

        internal GattCharacteristic(Guid uuid)
        {
            Uuid = uuid;
        }

        public Guid Uuid { get; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        /// <summary>
        /// Only the value is stored here and Success is always returned. WinRT writes the
        /// descriptor to the device and reports the device's status.
        /// </summary>
        public IAsyncOperation<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue clientCharacteristicConfigurationDescriptorValue)
        {
            configuration = clientCharacteristicConfigurationDescriptorValue;
            return Task.FromResult(GattCommunicationStatus.Success).AsAsyncOperation();
        }

        /// <summary>
        /// The bytes reach the device handler inside this call, and Success comes back whenever a
        /// handler is attached. The write option is ignored, while in WinRT WriteWithoutResponse
        /// does not wait for the device's acknowledgement.
        /// </summary>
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
        /// <summary>
        /// Stopped is never raised here. WinRT raises it when scanning stops or fails.
        /// </summary>
        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementWatcherStoppedEventArgs> Stopped;

        /// <summary>
        /// Here Received fires at most once, synchronously inside Start, with a fixed -40 dBm. In
        /// WinRT, Start returns at once and advertisements arrive later and repeatedly with
        /// measured signal strength.
        /// </summary>
        public void Start()
        {
            // Scanning: the one device in reach, if any, advertises its name.
            BluetoothLEDevice device = FssEsc.Advertised();
            if (device != null)
            {
                Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs { Advertisement = new BluetoothLEAdvertisement { LocalName = device.Name }, RawSignalStrengthInDBm = -40, BluetoothAddress = device.BluetoothAddress });
            }
        }
    }

    public sealed class BluetoothSignalStrengthFilter
    {
        /// <summary>
        /// The timeout is stored but has no effect here. WinRT uses it to decide when a device is
        /// out of range.
        /// </summary>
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
