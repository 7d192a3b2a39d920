/*
 * Runs a six-channel serial link over a BLE GATT service, moving bytes between the BleTxQ/BleRxQ
 * queues and six characteristics that are written to and send notifications. The constructor
 * starts a background worker that steps the BLE_FSS_SM state machine in a loop with a 2 ms pause.
 * The machine idles until Connect subscribes to all six characteristics and sets active. Each
 * round it packs up to 119 queued bytes into at most six 20-byte packets and writes them. It then
 * waits until notifications have filled every channel the peer announced, and appends their
 * payloads to BleRxQ. In both directions, the first byte of channel 0 carries the number of
 * packets in the round.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Storage.Streams;
using System.Threading;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

namespace TaltaVel
{
    public class TaltaVel
    {
        /// <summary>
        /// One logical message spans up to this many characteristics, so one round carries at most
        /// six packets.
        /// </summary>
        public const int NUM_OF_CHLS = 6;
        /// <summary>
        /// Maximum bytes per packet; channel 0 spends one byte on the channel count, so a full
        /// round holds 19 + 5 × 20 = 119 payload bytes.
        /// </summary>
        public const int DATA_PAK_SIZE = 20;
    
        /// <summary>
        /// Cycle is Reset → Wait_4_Connect → BleTx → BleRx_WaitforAllChls → BleRx_Assemble → BleTx;
        /// the transmit and receive states drop back to Reset once active is false.
        /// </summary>
        public enum BLE_FSS_States_e
        {
            FSS_State_Reset,
            FSS_State_Wait_4_Connect,           
            FSS_State_BleRx_WaitforAllChls,
            FSS_State_BleRx_Assemble,
            FSS_State_BleTx
        }

        /// <summary>
        /// Starts at FSS_State_Reset, the enum's default value; only the worker thread changes it.
        /// </summary>
        BLE_FSS_States_e ble_state;
        /// <summary>
        /// Set by Connect only after every characteristic is subscribed, and cleared first thing in
        /// DisconnectBTLE; fss_send and the state machine poll it to stop writing.
        /// </summary>
        public bool active;

        public enum Status_e
        {
            OK,
            GENERAL_ERROR
        }
        Status_e ble_status;

        /// <summary>
        /// Stays null if Connect found no matching service, in which case Connect returns without
        /// setting active.
        /// </summary>
        private GattDeviceService UART_Service;

        // Globally Unique Identifiers                
        private Guid UART_SERVICE_UUID = new Guid("ffff0001-0c0b-0a09-0807-060504030201");

        private Guid UART_CH0_CHAR_UUID = new Guid("ffff0002-0c0b-0a09-0807-060504030201");
        private Guid UART_CH1_CHAR_UUID = new Guid("ffff0003-0c0b-0a09-0807-060504030201");
        private Guid UART_CH2_CHAR_UUID = new Guid("ffff0004-0c0b-0a09-0807-060504030201");
        private Guid UART_CH3_CHAR_UUID = new Guid("ffff0005-0c0b-0a09-0807-060504030201");
        private Guid UART_CH4_CHAR_UUID = new Guid("ffff0006-0c0b-0a09-0807-060504030201");
        private Guid UART_CH5_CHAR_UUID = new Guid("ffff0007-0c0b-0a09-0807-060504030201");

        /// <summary>
        /// Index is the channel number; Connect uses it to fetch characteristics and the
        /// notification handler uses it to map a sender back to its channel.
        /// </summary>
        Guid[] UART_CH_CHAR_UUIDS = new Guid[6];

        /// <summary>
        /// One per channel, filled by Connect and nulled by DisconnectBTLE; fss_send writes through
        /// the entry for its channel.
        /// </summary>
        GattCharacteristic[] UART_CH_characteristics = new GattCharacteristic[6];

        // RX Variables
        byte[][] rx_buf = new byte[NUM_OF_CHLS][];
        /// <summary>
        /// Counts every notification per channel, including a channel 0 packet that is then
        /// rejected.
        /// </summary>
        public UInt32[] Rx_MsgCntr = new UInt32[NUM_OF_CHLS];        
        private UInt32 Rx_TotalMsgCntr;
        private UInt32 Rx_TotalByteCntr;
        /// <summary>
        /// Channel count announced in byte 0 of channel 0; zero means it has not arrived this
        /// round, which keeps WaitforAllChls waiting.
        /// </summary>
        private byte RxNumChls;
        /// <summary>
        /// 1 once a channel's packet has arrived this round; cleared at the start of each transmit.
        /// </summary>
        private byte[] Rx_Msg_ChlFlags = new byte[NUM_OF_CHLS];
        /// <summary>
        /// Length of the latest packet per channel; assembly copies this many bytes rather than the
        /// buffer size.
        /// </summary>
        private byte[] RxBufLen = new byte[NUM_OF_CHLS];

        // TX variables
        byte[][] tx_buf = new byte[NUM_OF_CHLS][];
        public UInt32[] Tx_MsgCntr = new UInt32[NUM_OF_CHLS];
        private UInt32 Tx_TotalMsgCntr;
        private UInt32 Tx_TotalByteCntr;
        private byte TxNumChls;
        private byte[] Tx_Msg_ChlFlags = new byte[NUM_OF_CHLS];
        /// <summary>
        /// Bytes staged per channel; channel 0 starts at 1 to count its header byte.
        /// </summary>
        private byte[] TxBufLen = new byte[NUM_OF_CHLS];
        /// <summary>
        /// Set once BleTxQ runs empty while staging, which stops filling further channels.
        /// </summary>
        private bool Tx_BuildMsgsDone;
        
        // Data Queues
        public Queue<byte> BleRxQ = new Queue<Byte>(1000000);
        /// <summary>
        /// The state machine dequeues under lock(BleTxQ), so producers need the same lock when
        /// enqueueing; the 1000000 is an initial capacity, not a limit.
        /// </summary>
        public Queue<byte> BleTxQ = new Queue<byte>(1000000);
        
        /// <summary>
        /// Written to each characteristic's client configuration descriptor in Connect so the
        /// peripheral pushes values as notifications.
        /// </summary>
        GattClientCharacteristicConfigurationDescriptorValue CHARACTERISTIC_NOTIFICATION_TYPE = GattClientCharacteristicConfigurationDescriptorValue.Notify;

        /// <summary>
        /// Started once in the constructor and cancelled by DisconnectBTLE; nothing shown here
        /// restarts it.
        /// </summary>
        private BackgroundWorker BLE_task = new BackgroundWorker();                

        /// <summary>
        /// Connect reads device from selected_result and sets locked once the link is up.
        /// </summary>
        public class ScanResult
        {
            public BluetoothLEDevice device;
            public int timeout;
            public int RSSI;
            public Boolean Show;

            public Boolean locked;

            public const int ADVERTISE_TIMEOUT = 6;                       

            public ScanResult(BluetoothLEDevice device, int RSSI)
            {
                this.device = device;
                timeout = ADVERTISE_TIMEOUT;
                this.RSSI = RSSI;
                Show = true;
                locked = false;
            }
        }

        /// <summary>
        /// Must be set before Connect, which dereferences it immediately.
        /// </summary>
        public ScanResult selected_result;

        /// <summary>
        /// The worker starts at once, so the state machine is already stepping through Reset to
        /// Wait_4_Connect before any connection exists.
        /// </summary>
        public TaltaVel()
        {
            
            // label ch's
            UART_CH_CHAR_UUIDS[0] = UART_CH0_CHAR_UUID;
            UART_CH_CHAR_UUIDS[1] = UART_CH1_CHAR_UUID;
            UART_CH_CHAR_UUIDS[2] = UART_CH2_CHAR_UUID;
            UART_CH_CHAR_UUIDS[3] = UART_CH3_CHAR_UUID;
            UART_CH_CHAR_UUIDS[4] = UART_CH4_CHAR_UUID;
            UART_CH_CHAR_UUIDS[5] = UART_CH5_CHAR_UUID;

            // Each channel gets a 20-byte buffer; the receive side later replaces its array with
            // one sized to each incoming packet.
            for (int i = 0; i < NUM_OF_CHLS; i++)
            {
                rx_buf[i] = new byte[DATA_PAK_SIZE];
                tx_buf[i] = new byte[DATA_PAK_SIZE];
            }

            BLE_task.DoWork += new DoWorkEventHandler(BLETaskDoWork);
            BLE_task.WorkerSupportsCancellation = true;

            BLE_task.RunWorkerAsync();
        }

        /// <summary>
        /// GetAwaiter().GetResult() blocks the worker until a step's writes finish;
        /// CancellationPending is checked only between steps, so cancellation takes effect after
        /// the current step.
        /// </summary>
        private void BLETaskDoWork(object sender, DoWorkEventArgs e)
        {
            do
            {
                BLE_FSS_SM().GetAwaiter().GetResult();
                Thread.Sleep(2);
            }
            while (!BLE_task.CancellationPending);
        }

        /// <summary>
        /// Uncached lookups read the peripheral's GATT table afresh. For each channel it takes the
        /// first matching characteristic, attaches the shared notification handler and enables
        /// notifications. An Unreachable status throws, leaving active false.
        /// </summary>
        public async Task Connect()
        {                                  
            // Ble selection callback handles this            
            var result = await selected_result.device.GetGattServicesForUuidAsync(UART_SERVICE_UUID, BluetoothCacheMode.Uncached);
            if (result.Status == GattCommunicationStatus.Success)
            {
                // Services exist
                var services = result.Services;
                foreach (var service in services)
                {
                    var serviceuuid = service.Uuid;
                    if (serviceuuid.Equals(UART_SERVICE_UUID))
                    {
                        UART_Service = service;

                        // Get the services characteristics                        
                        for (int ch = 0; ch < NUM_OF_CHLS; ch++)
                        {
                            var cresult = await service.GetCharacteristicsForUuidAsync(UART_CH_CHAR_UUIDS[ch], BluetoothCacheMode.Uncached);
                            UART_CH_characteristics[ch] = cresult.Characteristics[0];

                            // Characteristics notifications need to be enabled
                            var serviceCharacteristic = UART_CH_characteristics[ch];
                            // All six channels share one handler, which tells them apart by the
                            // sender's UUID.
                            serviceCharacteristic.ValueChanged += UARTRXCharacteristicValueChanged;

                            var status = await UART_CH_characteristics[ch].WriteClientCharacteristicConfigurationDescriptorAsync(CHARACTERISTIC_NOTIFICATION_TYPE);
                            if (status == GattCommunicationStatus.Unreachable)
                            {
                                throw new Exception("Error! Morgan has failed you (except he's just blindly porting code, so someone else sort of failed Morgan!).");
                            }                            
                        }
                        // Break out the search since we had a hit                        
                        break;
                    }

                }
                
            }
            if (UART_Service == null)
                return;
            // Register a connection change BLE handler to disconnect the mobile device on a change          
            selected_result.device.ConnectionStatusChanged += ConnectionStatusChanged;

            //lock it in
            selected_result.locked = true;

            ble_status = Status_e.OK;

            // active is set last, so the state machine leaves Wait_4_Connect only after every
            // channel is subscribed.
            active = true;
        }

        /// <summary>
        /// DisconnectBTLE is not awaited; its code up to the first await, including the 100 ms
        /// pause, runs on this event's thread.
        /// </summary>
        void ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            if (sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
            {
                DisconnectBTLE();
            }
        }
        
        /// <summary>
        /// Tears down in order: clear active, pause, unsubscribe and drop each characteristic,
        /// dispose the service, then cancel the worker.
        /// </summary>
        public async Task DisconnectBTLE()
        {
            active = false;            

            // Blocks the calling thread; the worker, stepping every 2 ms, can observe active as
            // false in the meantime and stop writing.
            Thread.Sleep(100);
            
            if (UART_Service != null)
            {
                for (int ch = 0; ch < NUM_OF_CHLS; ch++)
                {
                    if (UART_CH_characteristics[ch] != null)
                    {
                        //unsubscribe

                        try
                        {
                            // Failures are swallowed, so a device that is already gone does not
                            // stop the rest of the teardown.
                            var status = await UART_CH_characteristics[ch].WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.None);
                        }
                        catch
                        {
                            // do nothing
                        }
                        

                        // Nulled even if unsubscribing failed.
                        UART_CH_characteristics[ch] = null;
                    }
                }
                if (UART_Service != null)
                {
                    UART_Service.Dispose();
                    UART_Service = null;
                }
            }
            
            
            
            // Disable the BLE_worker task
            if (BLE_task.IsBusy)
                BLE_task.CancelAsync();
            return;

        }


        /// <summary>
        /// Writes the first len bytes of data to channel ch (0–5) without waiting for
        /// acknowledgement. Counters and Tx_Msg_ChlFlags change only after a successful write. When
        /// inactive nothing is written and ble_status becomes GENERAL_ERROR.
        /// </summary>
        public async Task fss_send(byte[] data, byte len, byte ch)
        {
                        
            if (!active)
            {
                ble_status = Status_e.GENERAL_ERROR;
                return;
            }

            // Only bytes 0..len-1 are exposed, so the unused tail of a 20-byte staging buffer is
            // not sent.
            var UARTdata = data.AsBuffer(0, len);
            try
            {
                await UART_CH_characteristics[ch].WriteValueAsync(UARTdata, GattWriteOption.WriteWithoutResponse);
                
                Tx_MsgCntr[ch]++;
                Tx_TotalMsgCntr++;
                Tx_TotalByteCntr+=len;
                Tx_Msg_ChlFlags[ch] = 1;

            }
            catch
            {
                ble_status = Status_e.GENERAL_ERROR;
            }
            ble_status = Status_e.OK;
        }

        /// <summary>
        /// Runs on a Bluetooth callback thread and takes the same lock the state machine holds
        /// while checking flags and assembling, so buffers are not swapped mid-assembly.
        /// </summary>
        private void UARTRXCharacteristicValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            // Locked the Rx Queue for the RX thread
            lock (BleRxQ)
            {
                // Since we are using Notification UUIDs for both Ble and Serial Rx, we need to first lookup to see which side
                // this data is arriving on. Based on that update the RxQ              
                for (int ch = 0; ch < NUM_OF_CHLS; ch++)
                {
                    if (sender.Uuid == UART_CH_CHAR_UUIDS[ch])
                    {
                        Rx_MsgCntr[ch] += 1;
                        Rx_TotalMsgCntr += 1;
                        Rx_TotalByteCntr += (UInt32)args.CharacteristicValue.Length;
                        
                        // Let's signal that the device sent us a message by providing a byte array
                        RxBufLen[ch] = (byte)args.CharacteristicValue.Length;                        
                        // The packet is copied into a fresh array; a second packet on the same
                        // channel before assembly overwrites the first.
                        rx_buf[ch] = args.CharacteristicValue.ToArray(0, (int)args.CharacteristicValue.Length);
                        
                        // A channel 0 packet that is empty or announces more than six channels is
                        // dropped with no flag set and RxNumChls unchanged; a first byte of 3
                        // means channels 0, 1 and 2 must all arrive.
                        if(ch==0)
                        {
                            // The first byte of channel 0 holds the number of channels in this message
                            if (rx_buf[0].Length == 0 || rx_buf[0][0] > NUM_OF_CHLS)
                            {
                                return;
                            }
                            RxNumChls = rx_buf[0][0];
                        }
                        
                        //Set a flag
                        Rx_Msg_ChlFlags[ch] = 1;

                        // A notification belongs to exactly one channel, so the search ends at the
                        // first match.
                        return;
                    }
                }

            }

        }
        
        /// <summary>
        /// Clears lengths and flags only; stale bytes past TxBufLen remain but are never sent.
        /// </summary>
        private void fss_tx_vars_reset()
        {
            TxNumChls = 0;
            for (int ch = 0; ch < 6; ch++)
            {                
                TxBufLen[ch] = 0;                
                Tx_Msg_ChlFlags[ch] = 0;                
            }            
        }

        /// <summary>
        /// Called at the start of each transmit, before the round's packets are written, so flags
        /// from the previous reply are gone before the peer can answer.
        /// </summary>
        private void fss_rx_vars_reset()
        {
            RxNumChls = 0;
            for (int ch = 0; ch < 6; ch++)
            {
                RxBufLen[ch] = 0;
                Rx_Msg_ChlFlags[ch] = 0;
            }
        }

        public Boolean isConnected()
        {
            return active;
        }

        /// <summary>
        /// Fills all 20 bytes of every channel's receive buffer with zeros.
        /// </summary>
        void ZeroRxBuf()
        {
            for(int ch=0;ch<NUM_OF_CHLS;ch++)
            {
                for (int i = 0; i < DATA_PAK_SIZE; i++)
                {
                    rx_buf[ch][i] = 0;
                }
            }
        }

        void ZeroTxBuf()
        {
            for (int ch = 0; ch < NUM_OF_CHLS; ch++)
            {
                for (int i = 0; i < DATA_PAK_SIZE; i++)
                {
                    tx_buf[ch][i] = 0;
                }
            }
        }


        /// <summary>
        /// Performs one step per call. Transmit and receive alternate strictly: after each send the
        /// machine waits for a complete reply, so queued outgoing data waits until the peer has
        /// answered.
        /// </summary>
        public async Task BLE_FSS_SM()
        {
            switch(ble_state)
            {
                case BLE_FSS_States_e.FSS_State_Reset:
                    {
                        fss_tx_vars_reset();
                        fss_rx_vars_reset();
                        ble_state = BLE_FSS_States_e.FSS_State_Wait_4_Connect;
                        break;
                    }

                case BLE_FSS_States_e.FSS_State_Wait_4_Connect:
                    {
                        // Connection thread will set active=1;
                        if (active)
                        {
                            // The first action after connecting is a transmit, even when BleTxQ is
                            // empty.
                            ble_state = BLE_FSS_States_e.FSS_State_BleTx;                            
                        }                        
                        break;
                    }

                case BLE_FSS_States_e.FSS_State_BleRx_WaitforAllChls:
                    {
                        lock(BleRxQ)
                        {                            
                            // Zero means channel 0 has not arrived yet, so no flags are checked.
                            if (RxNumChls > 0)
                            {
                                int AllChlsReceived = 1;
                                // Only the announced channels are checked; packets on higher
                                // channels are neither awaited nor assembled.
                                for (int ch=0;ch<RxNumChls;ch++)
                                {                                    
                                    if (Rx_Msg_ChlFlags[ch] != 1)
                                        AllChlsReceived = 0;
                                }
                                if(AllChlsReceived==1)
                                {
                                    ble_state = BLE_FSS_States_e.FSS_State_BleRx_Assemble;
                                }
                            }
                            // General External Disconnect
                            if (!active)
                            {
                                ble_state = BLE_FSS_States_e.FSS_State_Reset;
                            }
                        }
                        break;
                    }
                
                case BLE_FSS_States_e.FSS_State_BleRx_Assemble:
                    {
                        lock(BleRxQ)
                        {
                            // Starts at 1 to skip the count byte; with RxBufLen[0] = 20, RxNumChls
                            // = 2 and RxBufLen[1] = 5, 19 + 5 = 24 bytes are appended.
                            for (int i = 1; i < RxBufLen[0]; i++)
                            {
                                BleRxQ.Enqueue(rx_buf[0][i]);
                            }                                                        
                            for (UInt32 ch = 1; ch < RxNumChls; ch++)
                            {
                                for (int i = 0; i < RxBufLen[ch]; i++)
                                {
                                    BleRxQ.Enqueue(rx_buf[ch][i]);
                                }
                            }
                            // Receive flags are not cleared here; BleTx clears them before
                            // sending.
                            fss_tx_vars_reset();
                        }
                        
                        ble_state = BLE_FSS_States_e.FSS_State_BleTx;

                        // General External Disconnect
                        if (!active)
                        {
                            ble_state = BLE_FSS_States_e.FSS_State_Reset;
                        }

                        break;
                    }

                case BLE_FSS_States_e.FSS_State_BleTx:
                    {
                        fss_rx_vars_reset();

                        // Channel 0 is always sent and starts with one byte for its header, so an
                        // empty queue still yields a one-byte packet carrying the count 1.
                        TxBufLen[0] = 1;
                        TxNumChls = 1;

                        Tx_BuildMsgsDone = false;
                        lock(BleTxQ)
                        {                            
                            // With 30 queued bytes, channel 0 takes 19 (length 20) without running
                            // dry, so staging continues on channel 1.
                            for (UInt32 i = 1; i < DATA_PAK_SIZE; i++)
                            {
                                if (BleTxQ.Count > 0)
                                {
                                    tx_buf[0][i] = BleTxQ.Dequeue();
                                    TxBufLen[0]++;
                                }
                                else
                                {
                                    Tx_BuildMsgsDone = true;
                                    break;
                                }                                
                            }
                            // If we didn't emptry the first msg, build more.
                            if (!Tx_BuildMsgsDone)
                            {
                                // Channels 1–5 are filled only when channel 0 got all 19 payload
                                // bytes.
                                for (UInt32 chl = 1; chl < 6; chl++)
                                {
                                    for (UInt32 i = 0; i < DATA_PAK_SIZE; i++)
                                    {
                                        if (BleTxQ.Count > 0)
                                        {
                                            tx_buf[chl][i] = BleTxQ.Dequeue();
                                            TxBufLen[chl]++;
                                        }
                                        else
                                        {
                                            Tx_BuildMsgsDone = true;
                                            break;
                                        }
                                    }
                                    // A channel is counted only if it got a byte. With exactly 19
                                    // queued, channel 1 gets none and TxNumChls stays 1; with 30,
                                    // channel 1 gets 11 and TxNumChls becomes 2.
                                    if (TxBufLen[chl] > 0)
                                    {
                                        TxNumChls++;
                                    }
                                    if (Tx_BuildMsgsDone)
                                        break;
                                }
                            }
                        }
                        

                        // Written after staging, when the final channel count is known.
                        tx_buf[0][0] = TxNumChls;

                        byte ch = 0;
                        while (ch < TxNumChls)
                        {
                            await fss_send(tx_buf[ch], TxBufLen[ch], ch);
                            // Stops mid-round once active is cleared, leaving the remaining
                            // channels unsent.
                            if (!active)
                                break;                            
                            ch++;
                        }

                        // The machine now waits for the peer's reply before it can send again.
                        ble_state = BLE_FSS_States_e.FSS_State_BleRx_WaitforAllChls;

                        // General External Disconnect
                        if (!active)
                        {
                            ble_state = BLE_FSS_States_e.FSS_State_Reset;
                        }

                        break;
                    }
            }
        }
    }
}
