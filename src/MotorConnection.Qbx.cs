/*
 * Carries the serial frame protocol between this program and a motor drive, and the downloads and
 * file exports built on it. qbxProcess takes received bytes one at a time through a state machine
 * that rebuilds a frame's attribute, option and payload and checks its checksum. It then calls
 * handleQBXPayload, which dispatches on the attribute to update parameter values, confirm the
 * handshake, list flash logs or store download data. txQBX builds outgoing frames; while
 * downloading_highspeed or downloading_lowspeed_log is set it sends only calls that pass
 * override_thread. Each download therefore runs as a request, reply, next-request loop, with a 150
 * ms retry timer armed before each request and disarmed when the reply arrives. highspeedSaveAs
 * and FlashLogSaveAs write the downloaded buffers out as comma-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Timers;

namespace SoldaDex
{
    public partial class MotorConnection
    {

        /**************** FUNCTION BLOCK **********************************/

        private void motorTimeout(Object myObject, EventArgs myEventArgs)
        {
            ((System.Timers.Timer)myObject).Enabled = false;
            // The timer was switched off just above so it does not fire again while the disconnect
            // runs. handleQBXPayload restarts it on every accepted frame, so reaching this point
            // means no valid frame arrived within one interval.
            if (com_status == 0) return; // a frame read while disconnecting restarted the timer: the drive is already disconnected

             ((MainControl)System.Windows.Forms.Application.OpenForms[0]).Invoke((MethodInvoker)delegate {((MainControl)System.Windows.Forms.Application.OpenForms[0]).comRunDisconnect(motor_ID);});

                // Invoke runs comRunDisconnect on the thread that owns the first open form and
                // waits for it to return before this message box is shown.
                System.Windows.Forms.MessageBox.Show("The drive seems to have timed out. Disconnecting!");

        }

        /// <summary>
        /// Asks the drive for the block of high-speed samples starting at highspeed_download_idx.
        /// The payload is GARREREN_ID followed by the index as four big-endian bytes, so index 512
        /// gives 00 00 02 00. The retry timer is armed before sending and is disarmed by case
        /// 0x0414 when the block arrives. override_thread is true because downloading_highspeed is
        /// already set when this runs; without it, txQBX would send nothing.
        /// </summary>
        void transmitHighspeedPayloadRequest()
        {
            highspeed_retry_timer.Interval = 150;
            highspeed_retry_timer.Enabled = true;

            Byte[] txbuf = new Byte[5];

            txbuf[0] = GARREREN_ID;
            txbuf[1] = (Byte)((highspeed_download_idx >> 24) & 0xFF);
            txbuf[2] = (Byte)((highspeed_download_idx >> 16) & 0xFF);
            txbuf[3] = (Byte)((highspeed_download_idx >> 8) & 0xFF);
            txbuf[4] = (Byte)((highspeed_download_idx) & 0xFF);
            // txQBX turns message type 2 into the type byte 0x62.
            txQBX(QX_ADDR_HIGHSPEED_PAYLOAD, txbuf, 2, true);
        }

        /// <summary>
        /// Requests one 1024-byte packet of the flash log selected by log_download_address. The
        /// payload is the 16-bit address followed by the 32-bit packet counter, both big-endian, so
        /// address 3 and packet 10 give 00 03 00 00 00 0A. The retry timer is armed first and
        /// disarmed by case 0x044E. override_thread lets the frame through while
        /// downloading_lowspeed_log is set.
        /// </summary>
        void transmitLowspeedLogPayloadRequest()
        {
            lowspeed_log_retry_timer.Interval = 150;
            lowspeed_log_retry_timer.Enabled = true;

            Byte[] txbuf = new Byte[6];

            txbuf[0] = (Byte)((log_download_address >> 8) & 0xFF);
            txbuf[1] = (Byte)((log_download_address) & 0xFF);
            txbuf[2] = (Byte)((log_download_counter_packets >> 24) & 0xFF);
            txbuf[3] = (Byte)((log_download_counter_packets >> 16) & 0xFF);
            txbuf[4] = (Byte)((log_download_counter_packets >> 8) & 0xFF);
            txbuf[5] = (Byte)((log_download_counter_packets) & 0xFF);
            txQBX(QX_ADDR_LOG_DOWNLOAD_DATA_PACKET, txbuf, 2, true);
        }

        /// <summary>
        /// Starts a flash-log download once case 0x044D has set log_download_length_in_blocks. The
        /// buffer holds 126 packets of 1024 bytes per block, so 2 blocks give 258048 bytes. The
        /// counter restarts at packet 0 and the first request goes out at once; after that, each
        /// 0x044E reply asks for the next packet.
        /// </summary>
        public void triggerLogDownload()
        {

            log_download_bytes = new Byte[log_download_length_in_blocks * 1024 * 126];

            log_download_counter_packets = 0;

            log_download_data_complete = false;

            transmitLowspeedLogPayloadRequest();
        }

        /// <summary>
        /// Acts on one complete, checksum-checked frame that qbxProcess has left in the qbx_rx_*
        /// fields; qbxProcess calls this from its final state. Multi-byte fields in these payloads
        /// are big-endian, with the most significant byte at the lowest index. Replies that drive a
        /// download either send the next request from here or clear the download flag that holds
        /// back other transmissions.
        /// </summary>
        public void handleQBXPayload()
        {

            UInt32 raw_value = 0;
            UInt32 addr = 0;
            UInt32 idx;
            UInt32 bptr;
            String logstr = "";

            //Reset the timeout
            motor_timeout.Enabled = false;
            // Switching the timer off and on again restarts its full interval, so motorTimeout
            // fires only after a gap with no valid frame.
            motor_timeout.Enabled = true;

            switch (qbx_rx_attrib)
            {

                // Any attribute without its own case is treated as a parameter reply. Every
                // parameterArray entry with this attribute is decoded from its own offset os in
                // the same payload, so one frame can update several parameters.
                default:
                    
                    // Check if the attribute is one of those to be polled and process lowspeed data generically

                    //Check if there's an associated set

                    bool in_parameter_set = false;

                    foreach (KeyValuePair<String, ParameterStructure> item in parameterArray)
                    {
                        if (qbx_rx_attrib == item.Value.attrib)
                        {
                           
                            // A zero scale marks a float: the four big-endian bytes at os are
                            // joined and passed to binaryToFloat. An entry that fits none of the
                            // three branches, such as a signed or two-byte one, leaves
                            // parameterData unchanged.
                            if (item.Value.scale == 0) 
                            {
                                raw_value = qbx_rx_payload_buffer[3 + item.Value.os];
                                raw_value |= (UInt32)qbx_rx_payload_buffer[2 + item.Value.os] << 8;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[1 + item.Value.os] << 16;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[0 + item.Value.os] << 24;
                                parameterData[item.Key] = binaryToFloat(raw_value);
                            }
                            else if (item.Value.size == 1 && item.Value.su == false) //Unsigned 1 byte
                            {
                                parameterData[item.Key] = qbx_rx_payload_buffer[item.Value.os];
                            }
                            else if (item.Value.size == 4 && item.Value.su == false) //Unsigned 4 bytes
                            {
                                // Example: os 0 with bytes 00 00 01 2C gives 300.
                                raw_value = qbx_rx_payload_buffer[3 + item.Value.os];
                                raw_value |= (UInt32)qbx_rx_payload_buffer[2 + item.Value.os] << 8;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[1 + item.Value.os] << 16;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[0 + item.Value.os] << 24;
                                parameterData[item.Key] = raw_value;
                            }
                            // Once a matching parameter has been found in a set, the scan of sets
                            // is skipped for later matches, because the flag can only change from
                            // false to true.
                            if(in_parameter_set == false)
                            {
                                //check if there is a set containing this parameter, if so, mark the set as being connected
                                foreach (KeyValuePair<String, String[]> item2 in parameterSets)
                                {
                                    if (item2.Value.Contains(item.Key))
                                    {
                                        in_parameter_set = true;
                                    }

                                }
                            }

                        }
                    }

                    // When the parameter belongs to a set, the reply confirms the packet sent on
                    // this attribute. The scan does not stop at the first hit, so if the attribute
                    // appears more than once in transmit_send_param_packet_addr, the last index
                    // found is the one marked.
                    if(in_parameter_set == true)
                    {
                        int addrscan = -1;
                        for (int i = 0; i < transmit_send_param_packet_addr.Count(); i++)
                        {
                            if (transmit_send_param_packet_addr[i] == qbx_rx_attrib)
                            {
                                addrscan = i;
                            }
                        }
                                
                        if (addrscan != -1)
                        {
                        // Both flags use the index found in transmit_send_param_packet_addr, so
                        // these arrays are addressed in step with it.
                        transmit_send_param_packet_rel_zero_poll[addrscan] = false;
                        parameter_transmission_verified[addrscan] = true;
                        }
                    }


                    break;


                // Handshake reply. A 33-byte frame carries one more leading byte than a 32-byte
                // one, so every offset is one higher. DefineParameters_hwGARREREN receives the
                // big-endian value at bytes 5-6 first, then the one at bytes 3-4, then three
                // single bytes. A return of 1 confirms the motor, and any other frame length
                // leaves motor_confirmed as it was.
                case 0x79:
                    //This is a payload of the handshake attribute
                    if (qbx_rx_len == 32)
                    {
                        if (DefineParameters_hwGARREREN((UInt16)((((UInt16)qbx_rx_payload_buffer[5]) * 256) + ((UInt16)qbx_rx_payload_buffer[6])), (UInt16)((((UInt16)qbx_rx_payload_buffer[3]) * 256) + ((UInt16)qbx_rx_payload_buffer[4])), qbx_rx_payload_buffer[23], qbx_rx_payload_buffer[24], qbx_rx_payload_buffer[25]) == 1)
                        {
                            motor_confirmed = true;
                        }
                        else
                        {
                            motor_confirmed = false;
                            error_displayed = true;
                        }
                    }
                    else if (qbx_rx_len == 33)
                    {
                        if (DefineParameters_hwGARREREN((UInt16)((((UInt16)qbx_rx_payload_buffer[6]) * 256) + ((UInt16)qbx_rx_payload_buffer[7])), (UInt16)((((UInt16)qbx_rx_payload_buffer[4]) * 256) + ((UInt16)qbx_rx_payload_buffer[5])), qbx_rx_payload_buffer[24], qbx_rx_payload_buffer[25], qbx_rx_payload_buffer[26]) == 1)
                        {
                            motor_confirmed = true;
                        }
                        else
                        {
                            motor_confirmed = false;
                            error_displayed = true;
                        }
                    }

                    break;
                
                case 0x044C: // Receiving the flash listing

                    if (qbx_rx_payload_buffer[2] != 0) // All good, no errors, add log to listing
                    {


                        if (qbx_rx_payload_buffer[10] != 0) // Anything other than 0 is a abnormal state
                        {

                            // Display errors reported by the drive about it's internal state
                            Task.Run(() =>
                            {

                                // Task.Run shows the modal box from a pool thread, so this receive
                                // path goes on without waiting for the user to close it.
                                System.Windows.Forms.MessageBox.Show("There was an error with the flash memory. Try rebooting the ESC");

                            });

                        }
                        else
                        {

                            // The entry's duration in seconds is a big-endian 32-bit value at
                            // bytes 3-6, and its memory address is a big-endian 16-bit value at
                            // bytes 0-1.
                            raw_value = qbx_rx_payload_buffer[6];
                            raw_value |= (UInt32)qbx_rx_payload_buffer[5] << 8;
                            raw_value |= (UInt32)qbx_rx_payload_buffer[4] << 16;
                            raw_value |= (UInt32)qbx_rx_payload_buffer[3] << 24;
                            addr = qbx_rx_payload_buffer[1];
                            addr |= (UInt32)qbx_rx_payload_buffer[0] << 8;
                            logstr = "Mem Addr: ";
                            logstr += addr;

                            // Pad
                            for (bptr = (UInt32)logstr.Length; bptr < 16; bptr++)
                            {
                                // The address text is padded with spaces to 16 characters so the
                                // separators line up: address 5 gives "Mem Addr: 5" (11
                                // characters) plus five spaces.
                                logstr += " ";
                            }

                            logstr += "|  ";
                            // Subtracting the remainder before dividing gives whole minutes, so
                            // 125 seconds becomes "2m 5s" and the entry reads "Mem Addr: 5     |
                            // 2m 5s".
                            logstr += ((raw_value - (raw_value % 60)) / 60);
                            logstr += "m ";
                            logstr += raw_value % 60;
                            logstr += "s";



                            log_download_new_items.Add(logstr);

                        }

                    }

                    // The continuation flag is raised only when byte 7 and the error byte 10 are
                    // both zero, and it is lowered otherwise. This test runs whatever byte 2 said
                    // about the entry.
                    if (qbx_rx_payload_buffer[7] == 0 && qbx_rx_payload_buffer[10] == 0)
                    {
                        transmit_log_continued_download_listing_request = true;
                    }
                    else
                    {
                        transmit_log_continued_download_listing_request = false;
                    }

                    if(qbx_rx_payload_buffer[10] != 0)
                    {

                        // Display errors reported by the drive about it's internal state
                        Task.Run(() =>
                        {

                            System.Windows.Forms.MessageBox.Show("There was an unknown error reported by the drive when polling for logs. Not all logs listed!");

                        });

                    }

                    // Progress is a 16-bit big-endian value at bytes 8-9, stored on every listing
                    // reply.
                    log_download_progress_u16_fs = (UInt16)((qbx_rx_payload_buffer[8] << 8) | qbx_rx_payload_buffer[9]);

                    break;

                   
                case 0x044D: // Receiving a starting address and length

                    if (qbx_rx_payload_buffer[2] != 0) // All good, no errors
                    {

                        addr = qbx_rx_payload_buffer[1];
                        addr |= (UInt32)qbx_rx_payload_buffer[0] << 8;

                        // A reply for any address other than the one requested starts nothing; it
                        // raises transmit_log_download_request, just as an error reply does.
                        if (addr == log_download_address)
                        {

                            raw_value = qbx_rx_payload_buffer[6];
                            raw_value |= (UInt32)qbx_rx_payload_buffer[5] << 8;
                            raw_value |= (UInt32)qbx_rx_payload_buffer[4] << 16;
                            raw_value |= (UInt32)qbx_rx_payload_buffer[3] << 24;
                            // The length is counted in flash blocks; triggerLogDownload sizes its
                            // buffer from it, and the end test in case 0x044E uses it.
                            log_download_length_in_blocks = raw_value;


                            // Spins until txQBX clears transmitting_packet, so the first request
                            // is not written in the middle of another frame. Because this runs
                            // inside qbxProcess, no received bytes are processed while it spins.
                            while (transmitting_packet == true) { }

                            // Setting the flag before the first request makes txQBX hold back
                            // every frame not marked override_thread until the download ends.
                            downloading_lowspeed_log = true;
                            triggerLogDownload();

                        }
                        else
                        {
                            transmit_log_download_request = true;
                        }


                    }
                    else
                    {
                        transmit_log_download_request = true;
                    }


                    break;

                case 0x044E: // Status for the flash log, comes with poll payload data

                    // A reply has arrived, so the retry timer armed by
                    // transmitLowspeedLogPayloadRequest is stopped before the next request is
                    // chosen.
                    lowspeed_log_retry_timer.Enabled = false;

                    bool end_dl = false;

                    // A byte 6 of 1 marks a usable reply. A byte 7 of 1 ends the download without
                    // setting log_download_data_complete. With any other byte 6, nothing is stored
                    // and, unless the end count is already reached, the same packet is requested
                    // again.
                    if (qbx_rx_payload_buffer[6] == 1)
                    {
                        if (qbx_rx_payload_buffer[7] == 1)
                        {
                            //The log is malformed!
                            end_dl = true;
                        }
                        else
                        {
                            //request correct
                            addr = qbx_rx_payload_buffer[1];
                            addr |= (UInt32)qbx_rx_payload_buffer[0] << 8;
                            if (addr == log_download_address)
                            {
                                raw_value = qbx_rx_payload_buffer[5];
                                raw_value |= (UInt32)qbx_rx_payload_buffer[4] << 8;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[3] << 16;
                                raw_value |= (UInt32)qbx_rx_payload_buffer[2] << 24;
                                // Only the packet whose big-endian number at bytes 2-5 equals the
                                // counter is kept. A duplicate or late reply is therefore dropped,
                                // and the same counter is requested again instead of a packet
                                // being written twice.
                                if (raw_value == log_download_counter_packets)
                                {
                                    //scroll back through the payload and add it to the packets
                                    for (UInt16 i = 0; i < 1024; i++)
                                    {
                                        // Packet data starts at payload byte 8; packet 3 fills
                                        // log_download_bytes[3072..4095].
                                        log_download_bytes[i + (UInt32)(log_download_counter_packets * 1024)] = qbx_rx_payload_buffer[i + 8];
                                    }
                                    log_download_counter_packets++;
                                }

                            }

                        }
                    }

                    // The end test counts packets, not bytes: with log_download_length_in_blocks
                    // at 2, the download ends once the counter reaches 2 ×
                    // PACKETS_PER_FLASH_BLOCK.
                    if ((log_download_counter_packets >= (log_download_length_in_blocks * PACKETS_PER_FLASH_BLOCK)))
                    {

                        end_dl = true;
                        log_download_data_complete = true;

                        //when the download is completed, enable the save as button
                        ((MainControl)System.Windows.Forms.Application.OpenForms[0]).Invoke((MethodInvoker)delegate {
                            ((Button)((MainControl)System.Windows.Forms.Application.OpenForms[0]).Controls.Find("LogSaveAsButton" + motor_ID, true).First()).Enabled = true;
                        });
                    }

                    // Each reply triggers the next request, so the download moves one packet per
                    // round trip. Clearing downloading_lowspeed_log on the way out lets ordinary
                    // frames through txQBX again.
                    if (end_dl == false)
                    {
                        transmitLowspeedLogPayloadRequest();
                    }
                    else
                    {
                        downloading_lowspeed_log = false;
                    }

                    break;

                // Announces a high-speed capture. Byte 5 is the number of interleaved series, and
                // bytes 1-4 are the total sample count, big-endian. The array holds one row per
                // series, so 4 series and 1000 samples give a 4 × 250 array.
                case 0x0413: // Highspeed receive address & metadata for a block of data to transmit
                    highspeed_download_quantity = qbx_rx_payload_buffer[5];
                    raw_value = (UInt32)qbx_rx_payload_buffer[4];
                    raw_value |= (UInt32)qbx_rx_payload_buffer[3] << 8;
                    raw_value |= (UInt32)qbx_rx_payload_buffer[2] << 16;
                    raw_value |= (UInt32)qbx_rx_payload_buffer[1] << 24;
                    highspeed_download_size = raw_value;
                    highspeed_download_idx = 0;
                    highspeed_download = new float[highspeed_download_quantity, highspeed_download_size / highspeed_download_quantity];



                    // Spins until txQBX clears transmitting_packet, as in case 0x044D, before the
                    // download is flagged and the request for sample 0 is sent.
                    while (transmitting_packet == true) { }


                    downloading_highspeed = true;
                    transmitHighspeedPayloadRequest();



                    break;


                // A non-zero byte 1 reports a successful save; the boxes come from pool threads so
                // frame handling continues while they are open.
                case 0x03F5: // Save to flash response
                    if(qbx_rx_payload_buffer[1] != 0)
                    {
                        Task.Run(() =>
                        {

                            System.Windows.Forms.MessageBox.Show("Saved!");

                        });
                    }
                    else
                    {
                        Task.Run(() =>
                        {

                            System.Windows.Forms.MessageBox.Show("FAILED TO SAVE!");

                        });
                    }

                    break;

                // Same pattern for the erase reply: a non-zero byte 1 means the drive accepted the
                // erase request.
                case 0x03F6: // Erase paramemter flash response
                    if (qbx_rx_payload_buffer[1] != 0)
                    {
                        Task.Run(() =>
                        {

                            System.Windows.Forms.MessageBox.Show("A request was received by the drive to erase the parameter flash. This may take a few seconds to complete.");

                        });
                    }
                    else
                    {
                        Task.Run(() =>
                        {

                            System.Windows.Forms.MessageBox.Show("This drive doesn't seem to have support for erasing the parameters from flash!");

                        });
                    }

                    break;

                // One reply carries 256 big-endian 32-bit values. They start at the sample index
                // in bytes 1-4, and the first value sits at bytes 5-8, so the payload buffer must
                // hold at least 1029 bytes.
                case 0x0414: // Highspeed receive a block of data to transmit

                    highspeed_retry_timer.Enabled = false;

                    bool exitmode = false;

                    raw_value = (UInt32)qbx_rx_payload_buffer[4];
                    raw_value |= (UInt32)qbx_rx_payload_buffer[3] << 8;
                    raw_value |= (UInt32)qbx_rx_payload_buffer[2] << 16;
                    raw_value |= (UInt32)qbx_rx_payload_buffer[1] << 24;

                    UInt32 ik;

                    idx = raw_value;

                    for (ik = 0; ik < 256; ik++)
                    {
                        raw_value = (UInt32)qbx_rx_payload_buffer[8 + (4 * ik)];
                        raw_value |= (UInt32)qbx_rx_payload_buffer[7 + (4 * ik)] << 8;
                        raw_value |= (UInt32)qbx_rx_payload_buffer[6 + (4 * ik)] << 16;
                        raw_value |= (UInt32)qbx_rx_payload_buffer[5 + (4 * ik)] << 24;

                        // Samples are interleaved across series: flat index idx+ik goes to series
                        // (idx+ik) mod quantity and row (idx+ik) div quantity. With 4 series, idx
                        // 256 and ik 3, flat index 259 lands in series 3, row 64.
                        UInt32 downloadmode = ((idx + (ik)) - ((idx + (ik)) % highspeed_download_quantity)) / highspeed_download_quantity;
                        

                        // Values past the last row are discarded and mark the final block. With
                        // 1000 samples in 4 series, the block at 768 reaches index 1023, and
                        // indices 1000 onward set exitmode. With exactly 1024 samples, that block
                        // fits, so one more block is requested; its reply lies wholly past the end
                        // and finishes the download.
                        if(downloadmode < (highspeed_download_size / highspeed_download_quantity))
                        {
                            highspeed_download[(idx + (ik)) % highspeed_download_quantity, downloadmode] = binaryToFloat(raw_value);

                        }
                        else
                        {
                            exitmode = true;
                         
                        }
                    }

                    // Progress is a percentage of the sample count: idx 512 of 1000 gives 51.
                    highspeed_download_progress = (Byte)((100 * idx) / highspeed_download_size);

                    // The index moves on only when the reply answers the block that was requested.
                    // A stale or repeated reply is written again, but the same block is asked for
                    // next.
                    if (highspeed_download_idx == idx)
                    {
                        highspeed_download_idx += 256;
                    }

                    

                    // Each reply sends the next request until a block runs past the end; clearing
                    // downloading_highspeed then lets other frames through txQBX again.
                    if (exitmode == false)
                    {
                        transmitHighspeedPayloadRequest();
                    }
                    else
                    {
                        downloading_highspeed = false;
                    }

                    break;



            }
            // qbxProcess raises this flag just before calling handleQBXPayload, and it is lowered
            // again after every dispatch.
            qbx_rx_payload_full = 0;
        }

        /// <summary>
        /// Feeds one received byte through the frame state machine held in qbx_rx_state. A frame
        /// runs: 0x51, 0x58, a length byte with an optional extension, an attribute of one to three
        /// bytes, an option byte with an optional second one, four more bytes, the payload and a
        /// checksum. Every byte between the length and the checksum is added into qbx_rx_checksum.
        /// </summary>
        private void qbxProcess(Byte input)
        {


            switch (qbx_rx_state)
            {

                case 0:
                    if (input == 0x51)
                    { qbx_rx_state = 1; }
                    return;

                case 1:

                    // Any byte other than 0x58 after 0x51 sends the machine back to waiting for
                    // 0x51. The checksum is cleared here so each frame's sum starts from zero.
                    if (input == 0x58)
                        qbx_rx_state = 3;
                    else
                        qbx_rx_state = 0;
                    qbx_rx_checksum = 0;

                    return;

                case 3:

                    //Extract length

                    qbx_rx_len = (input & 0x7F);
                    // The length carries seven bits per byte; with bit 7 set, a second byte
                    // supplies bits 7-13, so 0x85 then 0x01 gives 5 + 128 = 133. The counter
                    // restarts at 1, so length bytes are not counted against qbx_rx_len.
                    qbx_rx_counter = 1;

                    if ((input & 0x80) == 0x80)
                    {
                        qbx_rx_state = 2;
                        qbx_rx_len_ext_present = 1;
                        return;

                    }
                    else
                    {
                        qbx_rx_state = 5;
                        qbx_rx_len_ext_present = 0;
                        qbx_attrib_counter = 0;
                        return;
                    }

                case 2:

                    qbx_rx_counter = 1;
                    qbx_rx_len |= ((input & 0x7F) << 7);
                    qbx_rx_state = 5;
                    qbx_attrib_counter = 0;
                    return;

                // Attribute bytes carry seven bits each, lowest group first, and bit 7 means
                // another byte follows; a third byte always ends the attribute. txQBX sends 0x044C
                // as CC 88 00, which decodes here to 0x4C | (0x08 << 7) = 0x044C.
                case 5:

                    qbx_rx_checksum += input;
                    qbx_rx_counter++;

                    switch (qbx_attrib_counter)
                    {
                        case 0:
                            qbx_rx_attrib = (UInt32)(input & 0x7F);
                            if ((input & 0x80) == 0x80)
                            {
                                qbx_attrib_counter = 1;
                            }
                            else
                            {
                                qbx_rx_state = 6;
                            }
                            return;

                        case 1:
                            qbx_rx_attrib |= (UInt32)((input & 0x7F) << 7);
                            if ((input & 0x80) == 0x80)
                            {
                                qbx_attrib_counter = 2;
                            }
                            else
                            {
                                qbx_rx_state = 6;
                            }
                            return;

                        case 2:
                            qbx_rx_attrib |= (UInt32)((input & 0x7F) << 14);
                            qbx_rx_state = 6;
                            return;
                    }
                    break;


                case 6:
                    // Only the low seven bits of the option byte are kept, and bit 7 means a
                    // second option byte follows. qbx_rx_header_len records the counter at the end
                    // of the option, so state 7 can index the payload from zero whatever the
                    // header size.
                    qbx_rx_option_byte = (UInt32)((input & 0x7F));
                    qbx_rx_checksum += input;
                    qbx_rx_counter++;

                    if ((input & 0x80) == 0x80)
                    {
                        qbx_rx_state = 9;
                        return;
                    }
                    else
                    {
                        qbx_rx_state = QBX_RX_STATE_ADDR_1;
                        qbx_rx_header_len = qbx_rx_counter;
                        return;
                    }
                case 9:
                    qbx_rx_option_byte = (UInt32)((input & 0x7F) << 7);
                    qbx_rx_checksum += input;
                    qbx_rx_counter++;
                    qbx_rx_state = QBX_RX_STATE_ADDR_1;
                    qbx_rx_header_len = qbx_rx_counter;
                    return;

                // The four bytes after the option are only counted and added into the checksum;
                // their values are not kept.
                case QBX_RX_STATE_ADDR_1: //fill the headers
                    qbx_rx_counter++;
                    qbx_rx_state = QBX_RX_STATE_ADDR_2;
                    qbx_rx_checksum += input;
                    return;

                case QBX_RX_STATE_ADDR_2: //fill the headers
                    qbx_rx_counter++;
                    qbx_rx_state = QBX_RX_STATE_ADDR_3;
                    qbx_rx_checksum += input;
                    return;

                case QBX_RX_STATE_ADDR_3: //fill the headers
                    qbx_rx_counter++;
                    qbx_rx_state = QBX_RX_STATE_ADDR_4;
                    qbx_rx_checksum += input;
                    return;


                case QBX_RX_STATE_ADDR_4:

                    qbx_rx_counter++;
                    qbx_rx_state = 7;
                    qbx_rx_checksum += input;
                    return;


                case 7:

                    //This is the entry point for payload bytes

                    qbx_rx_counter++;

                    // The index is the counter minus the header length minus 5, which is 0 for the
                    // first payload byte. With one attribute byte and one option byte, header_len
                    // is 3, the four following bytes take the counter to 7, and the first payload
                    // byte arrives at 8.
                    qbx_rx_payload_buffer[qbx_rx_counter - qbx_rx_header_len - 5] = input;

                    if (qbx_rx_counter == (qbx_rx_len + 1 + qbx_rx_len_ext_present))
                    { qbx_rx_state = 8; }

                    qbx_rx_checksum += input;

                    // The payload ends once the counter reaches qbx_rx_len + 1, so qbx_rx_len
                    // counts every byte from the attribute through the payload. With one attribute
                    // byte, one option byte and qbx_rx_len 10, the payload is 4 bytes.
                    if (qbx_rx_counter >= (qbx_rx_len + 1))
                    {
                        qbx_rx_state = 8;
                    }

                    return;

                // A frame passes when the checksum byte plus the running sum equals 255, matching
                // txQBX, which sends 0xFF minus its own byte sum. A failure only adds to the first
                // open form's counter. Either way the machine returns to state 0 to wait for the
                // next 0x51.
                case 8:
                    //See if the chksum matches

                    if ((input + qbx_rx_checksum) == 255)
                    {

                        qbx_rx_payload_full = 1;

                        handleQBXPayload();

                    }
                    else
                    {
                        ((MainControl)System.Windows.Forms.Application.OpenForms[0]).hash_fail_count++;
                    }

                    qbx_rx_state = 0;

                    return;

                default:
                    return;
            }


            //Should never get here
            return;
        }


        //Tx routine
        public short txQBX(UInt32 attrib, Byte[] payload, UInt16 message_type, bool override_thread = false)
        {

            // Writes one frame and returns 0, or -1 when the first byte cannot be written. While a
            // download flag is set, nothing is sent unless override_thread is true, and 0 is still
            // returned in that case.
            Byte temp;
            Byte chksum = 0;
            char[] printbuffer = new char[4096];
            UInt16 printpos = 0;



            if ((downloading_highspeed == false && downloading_lowspeed_log == false) |override_thread)
            {
                // transmitting_packet stays set while the bytes go out. The busy-waits in
                // handleQBXPayload depend on it being cleared, which happens on the early return
                // and after the block alike.
                transmitting_packet = true;
                

                if (txByte(0x51) == 0)
                { printbuffer[printpos] = 'Q'; printpos++; }
                else
                { transmitting_packet = false; return -1; }

                txByte(0x58);
                printbuffer[printpos] = 'X'; 
                printpos++;


                // The length counts the three attribute bytes, the type byte and the payload, kept
                // to seven bits with no extension byte: a 5-byte payload gives 9. The two start
                // bytes and the length are left out of the checksum.
                temp = (Byte)((payload.Length + 4) & 0x7F);
                txByte(temp);
                printbuffer[printpos] = (char)temp;
                printpos++;



                // The first two attribute bytes have bit 7 set to say another byte follows, and
                // the third does not. The attribute therefore always takes three bytes and covers
                // 21 bits.
                temp = (Byte)((attrib & 0x7F) | 0x80);
                printbuffer[printpos] = (char)temp;
                printpos++;
                txByte(temp);
                chksum += temp;
                temp = (Byte)(((attrib & 0x3F80) >> 7) | 0x80);
                printbuffer[printpos] = (char)temp;
                printpos++;
                txByte(temp);
                chksum += temp;
                temp = (Byte)((attrib & 0x1FC000) >> 14);
                printbuffer[printpos] = (char)temp;
                printpos++;
                txByte(temp);
                chksum += temp;

                // message_type goes into the low bits of 0x60, so type 2 is sent as 0x62.
                printbuffer[printpos] = (char)(0x60 | message_type);
                printpos++;
                txByte((Byte)(0x60 | message_type));
                chksum += ((Byte)(0x60 | message_type));

                foreach (Byte tempb in payload)
                {
                    chksum += tempb;
                    printbuffer[printpos] = (char)tempb;
                    printpos++;
                    txByte(tempb);
                }

                // chksum is a byte, so the sum wraps at 256. For attribute 0x044D, type 2 and no
                // payload, the bytes CD 88 00 62 sum to 0xB7, and 0x48 is sent.
                txByte((Byte)(0xFF - chksum));
                printbuffer[printpos] = (char)(0xFF - chksum);
                printpos++;
            }


            transmitting_packet = false;


            // The frame recorded in printbuffer is written to the console as decimal values
            // separated by commas, such as 81, 88, 9, and so on. When nothing was sent, the line
            // is empty.
            string frame_text = "";
            for (UInt16 byte_index = 0; byte_index < printpos; byte_index++)
            {
                frame_text = frame_text + ((Byte)printbuffer[byte_index]).ToString() + ", ";

            }


            Console.WriteLine(frame_text);

            return 0;
        }

        //Highspeed data save
        public void highspeedSaveAs()
        {
            // Writes the high-speed capture as CSV, one line per row and one column per series,
            // such as 1.5,2,3 for three series.
            StreamWriter acc1;

            // A zero quantity means no capture header has arrived; returning here also keeps the
            // divisions below from dividing by zero.
            if (highspeed_download_quantity == 0)
            {
                System.Windows.Forms.MessageBox.Show("No data has been downloaded!");
                return;
            }

            // The path is cleared first and set only after every row is written, so it stays empty
            // when the dialog is cancelled or the write fails.
            highspeed_saveas_path = "";

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CSV files (*.CSV)|*.CSV";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.RestoreDirectory = true;
            string temp = "";

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {


                try
                {


                    acc1 = new StreamWriter(saveFileDialog1.OpenFile());
                    if (acc1 != null)
                    {


                        for (UInt32 n = 0; n < (highspeed_download_size / highspeed_download_quantity); n++)
                        {
                            temp = "";
                            for (Byte m = 0; m < highspeed_download_quantity; m++)
                            {

                                temp += highspeed_download[m, n];
                                if (m != (highspeed_download_quantity - 1))
                                {
                                    temp += ",";
                                }

                            }

                            acc1.WriteLine(temp);



                        }
                        highspeed_saveas_path = saveFileDialog1.FileName;
                        acc1.Close();
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("Could not open the file for writing. Unsuccessful save!");
                }
            }
        }

        //Unpack the baked flash block
        public UInt32 increment_addr(UInt32 present_value, UInt32 how_much_increment)
        {


            // Advances present_value by how_much_increment positions, stepping over the first four
            // bytes of every 2048-byte page, the same bytes FlashLogSaveAs skips. From 2046, one
            // step gives 2047; a second gives 2048, which moves on to 2052. A zero count returns
            // the value unchanged.
            for (; how_much_increment > 0; how_much_increment--)
            {
                present_value++;
                while ((present_value % 2048) <= 3) { present_value++; }
            }

            return present_value;
        }

        // Write the block to disk
        public void FlashLogSaveAs(Stream stream_path)
        {
            // Decodes the downloaded log into CSV on stream_path. The parser expects column names,
            // each ended by a zero byte and the list ended by a second zero. Records follow, each
            // made of col_count four-byte little-endian floats and a four-byte little-endian
            // record index. Parsing stops at the buffer end or at the first index other than the
            // expected 0, 1, 2 and so on, and a record cut off there is not written.
            UInt32 parse_state = 0; // 0 is header, 1 payload 1, 3 for done


            StreamWriter acc1;

            string temp = "";



            // col_count starts at 1 because the first name has no comma before it; each further
            // name adds one.
            UInt32 col_count = 1;
            UInt32 current_col = 0;
            UInt32 next_log_index = 0;
            UInt32 test_addr;




            // Closing this writer at the end also closes the caller's stream.
            acc1 = new StreamWriter(stream_path);
            if (acc1 != null)
            {

                // The loop's own step plus the page test below skip the same bytes that
                // increment_addr skips inside a record.
                for (UInt32 n = 0; n < (UInt32)log_download_bytes.Length; n++)
                {

                    if ((n % 2048) > 3) //skip ECC 
                    {
                        switch (parse_state)
                        {
                            default:
                                break;

                            case 0: //header character parse

                                if (log_download_bytes[n] != 0x00)
                                {
                                    temp += (Char)log_download_bytes[n];

                                }
                                else
                                {
                                    parse_state = 1;
                                }

                                break;

                            // After a name's zero byte, a second zero ends the header and writes
                            // it as the first CSV line. Any other byte starts the next name, so
                            // 'A' 0 'B' 0 0 gives the header A,B with col_count 2.
                            case 1: //Header string generation
                                if (log_download_bytes[n] == 0x00)
                                {
                                    parse_state = 2;
                                    acc1.WriteLine(temp);
                                    temp = "";
                                }
                                else
                                {
                                    temp += ",";
                                    col_count++;
                                    temp += (Char)log_download_bytes[n];
                                    parse_state = 0;


                                }
                                break;

                            case 2: //state for parsing data, grab the first value which should be the index

                                if (n >= (UInt32)log_download_bytes.Length)
                                {
                                    parse_state = 3;
                                }
                                else
                                {

                                    // Each four-byte value is read lowest byte first, unlike the
                                    // big-endian fields of the live protocol, and increment_addr
                                    // steps over page headers between its bytes. Every step checks
                                    // the buffer end and moves to state 3 on overrun.
                                    test_addr = log_download_bytes[n];

                                    n = increment_addr(n, 1);

                                    if (n >= (UInt32)log_download_bytes.Length)
                                    {
                                        parse_state = 3;
                                    }
                                    else
                                    {
                                        test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 8));

                                        n = increment_addr(n, 1);

                                        if (n >= (UInt32)log_download_bytes.Length)
                                        {
                                            parse_state = 3;
                                        }
                                        else
                                        {
                                            test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 16));

                                            n = increment_addr(n, 1);

                                            if (n >= (UInt32)log_download_bytes.Length)
                                            {
                                                parse_state = 3;
                                            }
                                            else
                                            {

                                                test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 24));

                                                // Values are added as text; after col_count of them,
                                                // the record's index follows instead of another
                                                // comma.
                                                temp += binaryToFloat(test_addr);
                                                current_col++;
                                                if (current_col >= col_count)
                                                {

                                                    n = increment_addr(n, 1);

                                                    if (n >= (UInt32)log_download_bytes.Length)
                                                    {
                                                        parse_state = 3;
                                                    }
                                                    else
                                                    {
                                                        test_addr = log_download_bytes[n];

                                                        n = increment_addr(n, 1);

                                                        if (n >= (UInt32)log_download_bytes.Length)
                                                        {
                                                            parse_state = 3;
                                                        }
                                                        else
                                                        {

                                                            test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 8));

                                                            n = increment_addr(n, 1);

                                                            if (n >= (UInt32)log_download_bytes.Length)
                                                            {
                                                                parse_state = 3;
                                                            }
                                                            else
                                                            {

                                                                test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 16));

                                                                n = increment_addr(n, 1);

                                                                if (n >= (UInt32)log_download_bytes.Length)
                                                                {
                                                                    parse_state = 3;
                                                                }
                                                                else
                                                                {
                                                                    test_addr = (UInt32)(test_addr | ((UInt32)log_download_bytes[n] << 24));
                                                                    //The two indices do not match, something is up.
                                                                    if (test_addr != next_log_index)
                                                                    {
                                                                        parse_state = 3;
                                                                    }
                                                                    else
                                                                    {
                                                                        // A matching index writes the row and moves the
                                                                        // expected index on by one. State 3 makes the rest
                                                                        // of the loop do nothing, so the file holds only
                                                                        // rows up to the first mismatch.
                                                                        current_col = 0;
                                                                        acc1.WriteLine(temp);
                                                                        temp = "";
                                                                        next_log_index += 1;
                                                                    }

                                                                }

                                                            }


                                                        }

                                                    }
                                                }
                                                else
                                                {
                                                    temp += ",";




                                                }
                                            }
                                        }
                                    }
                                }


                                break;

                            case 3:
                                break;




                        }



                    }


                }
            }

            acc1.Close();

            return;

        }

        /// <summary>
        /// Replaces the min and max of one parameterArray entry. It takes the entry, changes the
        /// copy and adds it back under the same key; the Remove is needed because Add rejects a key
        /// that is already present. A missing name makes the first lookup throw before anything
        /// changes.
        /// </summary>
        private void adjustParameterMinAndMax(String parameter_name, Single min, Single max)
        {
            ParameterStructure tempparam = parameterArray[parameter_name];
            tempparam.max = max;
            tempparam.min = min;

            parameterArray.Remove(parameter_name);
            parameterArray.Add(parameter_name, tempparam);

        }
    }
}
