/*
 * Builds and sends outgoing packets to a motor drive, and drains incoming serial bytes. A periodic
 * timer handler checks a long series of transmit_ flags that other code sets. For each set flag it
 * packs a byte payload, usually led by GARREREN_ID, with floats written as four big-endian bytes
 * via floatToBinary. It hands the payload to txQBX with an address constant and, in most branches,
 * clears the flag so the request goes out once. Parameter packets are served one slot per tick in
 * round-robin order, with values read from the parameter handler or the main form's motor list.
 * Single bytes go out through txByte over UART or into a shared BLE queue, and received UART bytes
 * are passed one at a time to qbxProcess.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;



using System.Runtime.InteropServices;





namespace SoldaDex
{
    public partial class MotorConnection
    {
        /// <summary>
        /// The sender must be a System.Timers.Timer, because it is cast to switch Enabled off at
        /// the start and back on at the end, so the next elapsed event does not re-enter a tick
        /// that is still running. The flag blocks are independent and run in the order written.
        /// Several requests set between ticks therefore all go out in one tick, in this fixed
        /// order.
        /// </summary>
        public void txTick(Object myObject, EventArgs myEventArgs) // 250 hz
        {
            ((System.Timers.Timer)myObject).Enabled = false;



            // Sends 250 copies of byte 81 one at a time through txByte, ahead of any packet in
            // this tick. Return codes are ignored, so a byte that fails to send is simply dropped.
            if (transmit_q_prestring)
            {
                for (uint repetitions = 0; repetitions < 250; repetitions++)
                {
                    txByte(81);
                }
                transmit_q_prestring = false;
            }


            if (transmit_poll_hardware_id)
            {
                // The hardware probe carries a single zero byte instead of the drive ID.
                byte[] parsed_data = new byte[1];
                parsed_data[0] = 0x00;
                txQBX(QX_ADDR_HW_COMS_PROBE, parsed_data, 2, false);
                transmit_poll_hardware_id = false;
            }


            if (transmit_poll_drive_specific_telemetry)
            {
                byte[] parsed_data = new byte[1];
                // Telemetry polls carry only the drive ID as payload.
                parsed_data[0] = GARREREN_ID;

                txQBX(QX_ADDR_TELEMETRY_DRIVE_SPECIFIC, parsed_data, 2, false);
                transmit_poll_drive_specific_telemetry = false;

            }


            if (transmit_poll_telemetry_1)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;

                txQBX(QX_ADDR_TELEMETRY_PACKET_1, parsed_data, 2, false);

                transmit_poll_telemetry_1 = false;
            }

            if (transmit_poll_telemetry_2)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;

                // Telemetry packets 2 and 3 pass 3 as the third txQBX argument, while packet 1 and
                // the drive-specific poll pass 2.
                txQBX(QX_ADDR_TELEMETRY_PACKET_2, parsed_data, 3, false);

                transmit_poll_telemetry_2 = false;
            }

            if (transmit_poll_telemetry_3)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;

                txQBX(QX_ADDR_TELEMETRY_PACKET_3, parsed_data, 3, false);
                

                transmit_poll_telemetry_3 = false;
            }

            // Advances one slot per tick and wraps. With 4 slots, index 3 becomes 0, so each slot
            // is checked once every 4 ticks (16 ms at 250 Hz).
            round_robin_param_server = (round_robin_param_server + 1) % transmit_send_param_packet.Count();




            // Builds one parameter packet holding every parameter whose attrib equals this slot's
            // address.
            if (transmit_send_param_packet[round_robin_param_server])
            {
                byte[] parsed_data = new byte[1];
                foreach (KeyValuePair<string, ParameterStructure> myParameter in parameterArray)
                {
                    // Sizes the buffer to the largest os + size among matching parameters. For
                    // example, fields at os 1 size 4 and os 5 size 1 give a length of 6. Byte 0 is
                    // always reserved for the ID, and bytes no field covers stay zero.
                    if (parsed_data.Length < myParameter.Value.os + myParameter.Value.size &&
                        myParameter.Value.attrib == transmit_send_param_packet_addr[round_robin_param_server])
                    {
                        parsed_data = new byte[myParameter.Value.os + myParameter.Value.size];

                    }
                }
                parsed_data[0] = GARREREN_ID;

                foreach (KeyValuePair<string, ParameterStructure> myParameter in parameterArray)
                {
                    if (myParameter.Value.attrib == transmit_send_param_packet_addr[round_robin_param_server])
                    {
                        // Parameters listed in parameterChoice are sent as the index of the chosen
                        // option.
                        if (parameterChoice.ContainsKey(myParameter.Key))
                        {
                            // Only one-byte choice fields with su false are written; any other
                            // choice field keeps its zero bytes.
                            if (myParameter.Value.su == false && myParameter.Value.size == 1)
                            {
                                uint sel_read = 0;
                                string selected = myParameterHandler.checkIfNumericExists(myParameter.Key, motor_ID.ToString()) ? ((MainControl)Application.OpenForms[0]).lookupComboSelectedString(motor_ID, myParameter.Key) : null; // looked up once, not once per option
                                // Keeps the last option index whose text equals the selected
                                // string. With options {"Off","On"} and "On" selected, this gives
                                // 1. If nothing matches, 0 is sent.
                                for (uint opts = 0; opts < parameterChoice[myParameter.Key].Length; opts++)
                                {

                                    if (selected != null)
                                    {
                                        if(selected == parameterChoice[myParameter.Key][opts])
                                        {
                                            sel_read = opts;
                                        }
                                    }
                                    else
                                    {
                                        // When no displayed value exists, the stored parameterData
                                        // value is cast to a byte and used directly. Each pass
                                        // assigns the same value.
                                        sel_read = (byte)(((MainControl)Application.OpenForms[0]).listOfMotors[motor_ID].parameterData[myParameter.Key]);
                                    }

                                }
                                parsed_data[myParameter.Value.os] = (byte)sel_read;
                            }
                        }
                        else if (myParameter.Value.scale == 0)
                        {
                            // Fields with scale 0 are sent as four-byte floats.
                            float input_data;

                            // Prefers the value currently held by the parameter handler and falls
                            // back to the motor's stored parameterData.
                            if (myParameterHandler.checkIfNumericExists(myParameter.Key, motor_ID.ToString()))
                            {
                                input_data =
                                (float)myParameterHandler.downloadDisplayedNumericParameter(myParameter.Key, motor_ID.ToString()).value;
                            }
                            else
                            {
                                input_data = (float)(((MainControl)Application.OpenForms[0]).listOfMotors[motor_ID].parameterData[myParameter.Key]);
                            }

                            // Writes the float bits most significant byte first at os through
                            // os+3. These fit inside the buffer when the field's size is 4,
                            // because sizing reserved os + size bytes.
                            parsed_data[myParameter.Value.os] = (byte)((floatToBinary(input_data) >> 24) & 0xFF);
                            parsed_data[myParameter.Value.os + 1] = (byte)((floatToBinary(input_data) >> 16) & 0xFF);
                            parsed_data[myParameter.Value.os + 2] = (byte)((floatToBinary(input_data) >> 8) & 0xFF);
                            parsed_data[myParameter.Value.os + 3] = (byte)((floatToBinary(input_data)) & 0xFF);
                        }
                        else
                        {
                            // Scaled fields are written only when they are one byte with su false;
                            // their value is cast straight to a byte. Wider scaled fields stay
                            // zero.
                            if (myParameter.Value.su == false && myParameter.Value.size == 1)
                            {
                                if (myParameterHandler.checkIfNumericExists(myParameter.Key, motor_ID.ToString()))
                                {
                                    parsed_data[myParameter.Value.os] = (byte)
                                        (myParameterHandler.downloadDisplayedNumericParameter(myParameter.Key, motor_ID.ToString()).value);
                                }
                                else
                                {
                                    parsed_data[myParameter.Value.os] = (byte)
                                        (((MainControl)Application.OpenForms[0]).listOfMotors[motor_ID].parameterData[myParameter.Key]);
                                }
                            }
                        }
                    }
                }


                // Clears the slot's flag before sending, so this slot is rebuilt only after other
                // code sets the flag again.
                transmit_send_param_packet[round_robin_param_server] = false;
                txQBX(transmit_send_param_packet_addr[round_robin_param_server], parsed_data, 2, false);
            }



            // Sends a packet of the same length to the same slot address, but every byte after the
            // ID is zero, and 3 is passed to txQBX instead of 2. This flag is not cleared here, so
            // the request repeats each time the round robin reaches this slot while the flag stays
            // set.
            if (transmit_send_param_packet_rel_zero_poll[round_robin_param_server])
            {
                byte[] parsed_data = new byte[1];
                foreach (KeyValuePair<string, ParameterStructure> myParameter in parameterArray)
                {
                    if (parsed_data.Length < myParameter.Value.os + myParameter.Value.size &&
                        myParameter.Value.attrib == transmit_send_param_packet_addr[round_robin_param_server])
                    {
                        parsed_data = new byte[myParameter.Value.os + myParameter.Value.size];

                    }
                }
                parsed_data[0] = GARREREN_ID;

                // Zeroes the payload explicitly; a freshly allocated array already holds zeros.
                for (uint i = 1; i < parsed_data.Length; i++)
                {
                    parsed_data[i] = 0x00;
                }
                txQBX(transmit_send_param_packet_addr[round_robin_param_server], parsed_data, 3, false);

            }



            if (transmit_command_rpm == true)
            {
                // Command packets are five bytes: the ID, then the float's bits big-endian. An
                // rpm_command of 1.0f goes out as 3F 80 00 00.
                byte[] parsed_data = new byte[5];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(rpm_command) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(rpm_command) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(rpm_command) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(rpm_command)) & 0xFF);
                txQBX(QX_ADDR_COMMAND_PACKET_RPM, parsed_data, 2, false);
                transmit_command_rpm = false;
            }

            if (transmit_command_angle == true)
            {
                byte[] parsed_data = new byte[5];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(angle_command) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(angle_command) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(angle_command) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(angle_command)) & 0xFF);
                txQBX(QX_ADDR_COMMAND_PACKET_ANGLE, parsed_data, 2, false);
                transmit_command_angle = false;
            }

            if (transmit_command_torque == true)
            {
                byte[] parsed_data = new byte[5];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(torque_command) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(torque_command) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(torque_command) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(torque_command)) & 0xFF);
                txQBX(QX_ADDR_COMMAND_PACKET_TORQUE, parsed_data, 2, false);
                transmit_command_torque = false;
            }

            if (transmit_flash_start == true)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;
                txQBX(QX_ADDR_FLASH_REQUEST, parsed_data, 2, false);
                transmit_flash_start = false;
            }

            if (transmit_bootstrap_bootloader_and_restart == true)
            {
                // This payload is four fixed bytes with no drive ID in slot 0.
                byte[] parsed_data = new byte[4];
                parsed_data[0] = 0xB3;
                parsed_data[1] = 0xB3;
                parsed_data[2] = 0xB3;
                parsed_data[3] = 0xB3;
                txQBX(QX_ADDR_BOOTSTRAP_BOOTLOADER_AND_REBOOT, parsed_data, 2, false);
                transmit_bootstrap_bootloader_and_restart = false;
            }

            if (transmit_flash_erase_start == true)
            {
                // The ID is followed by a fixed four-byte pattern.
                byte[] parsed_data = new byte[5];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = 0xA5;
                parsed_data[2] = 0xA5;
                parsed_data[3] = 0xA5;
                parsed_data[4] = 0xA5;
                txQBX(QX_ADDR_FLASH_ERASE_REQUEST, parsed_data, 2, false);
                transmit_flash_erase_start = false;
            }

            if (transmit_highspeed_memory_poll == true)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;
                txQBX(QX_ADDR_HIGHSPEED_MEM_SIZE, parsed_data, 2, false);
                transmit_highspeed_memory_poll = false;

            }

            if (transmit_highspeed_config == true)
            {
                // Layout: byte 0 ID; bytes 1-12 the twelve targets; bytes 13-60 twelve multiplier
                // floats; byte 61 quantity; bytes 62-65 prescaler; 66 trigger type; 67 trigger
                // target; 68-71 trigger float.
                byte[] parsed_data = new byte[72];

                parsed_data[0] = GARREREN_ID;

                // Target i goes to byte 1+i and multiplier i to bytes 13+4i through 16+4i. For i =
                // 11, that is byte 12 and bytes 57-60, which meets the quantity at 61.
                for (int i = 0; i < 12; i++)
                {
                    parsed_data[i + 1] = highspeed_target[i];
                    parsed_data[(i * 4 + 12 + 1)] =
                        (byte)((floatToBinary(highspeed_multiplier[i]) >> 24) & 0xFF);
                    parsed_data[(i * 4 + 12 + 1) + 1] =
                        (byte)((floatToBinary(highspeed_multiplier[i]) >> 16) & 0xFF);
                    parsed_data[(i * 4 + 12 + 1) + 2] =
                        (byte)((floatToBinary(highspeed_multiplier[i]) >> 8) & 0xFF);
                    parsed_data[(i * 4 + 12 + 1) + 3] =
                        (byte)((floatToBinary(highspeed_multiplier[i])) & 0xFF);
                }



                parsed_data[61] = highspeed_quantity;
                // The prescaler is sent as four bytes, most significant first; bits above 32 are
                // dropped.
                parsed_data[62] = (byte)((highspeed_prescaler >> 24) & 0xFF);
                parsed_data[63] = (byte)((highspeed_prescaler >> 16) & 0xFF);
                parsed_data[64] = (byte)((highspeed_prescaler >> 8) & 0xFF);
                parsed_data[65] = (byte)((highspeed_prescaler) & 0xFF);

                parsed_data[66] = highspeed_trigger_type;
                parsed_data[67] = highspeed_trigger_target;
                parsed_data[68] = (byte)((floatToBinary(highspeed_trigger) >> 24) & 0xFF);
                parsed_data[69] = (byte)((floatToBinary(highspeed_trigger) >> 16) & 0xFF);
                parsed_data[70] = (byte)((floatToBinary(highspeed_trigger) >> 8) & 0xFF);
                parsed_data[71] = (byte)((floatToBinary(highspeed_trigger)) & 0xFF);


                txQBX(QX_ADDR_HIGHSPEED_SETUP, parsed_data, 2, false);
                transmit_highspeed_config = false;
            }

            if (transmit_highspeed_start == true)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;
                txQBX(QX_ADDR_HIGHSPEED_START, parsed_data, 2, false);
                transmit_highspeed_start = false;
            }

            if (transmit_highspeed_download == true)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;
                txQBX(QX_ADDR_HIGHSPEED_DOWNLOAD, parsed_data, 2, false);
                transmit_highspeed_download = false;
            }

            if (transmit_autotune_command == true)
            {
                byte[] parsed_data = new byte[2];
                parsed_data[0] = GARREREN_ID;
                // autotune_command is cast to a single byte, so only its low 8 bits are sent.
                parsed_data[1] = (byte)autotune_command;
                txQBX(QX_ADDR_AUTOTUNE_COMMAND, parsed_data, 2, false);
                transmit_autotune_command = false;
            }

            if (transmit_autotune_state_poll == true)
            {
                // Status poll payload: the ID, then three groups of a byte followed by a zero
                // float, then three trailing zero bytes, for 19 bytes in all. It is sent with 3 as
                // the third argument.
                byte[] parsed_data = new byte[19];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = 0;
                parsed_data[2] = (byte)((floatToBinary(0) >> 24) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(0) >> 16) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(0) >> 8) & 0xFF);
                parsed_data[5] = (byte)((floatToBinary(0)) & 0xFF);


                parsed_data[6] = 0;
                parsed_data[7] = (byte)((floatToBinary(0) >> 24) & 0xFF);
                parsed_data[8] = (byte)((floatToBinary(0) >> 16) & 0xFF);
                parsed_data[9] = (byte)((floatToBinary(0) >> 8) & 0xFF);
                parsed_data[10] = (byte)((floatToBinary(0)) & 0xFF);


                parsed_data[11] = 0;
                parsed_data[12] = (byte)((floatToBinary(0) >> 24) & 0xFF);
                parsed_data[13] = (byte)((floatToBinary(0) >> 16) & 0xFF);
                parsed_data[14] = (byte)((floatToBinary(0) >> 8) & 0xFF);
                parsed_data[15] = (byte)((floatToBinary(0)) & 0xFF);

                parsed_data[16] = 0;

                parsed_data[17] = 0;

                parsed_data[18] = 0;


                txQBX(QX_ADDR_AUTOTUNE_STATUS, parsed_data, 3, false);
                transmit_autotune_state_poll = false;
            }

            if (transmit_autotune_resistance == true)
            {
                // Resistance, inductance and KV each use the same six-byte form: the ID, the
                // value's float bits big-endian, and a trailing zero byte.
                byte[] parsed_data = new byte[6];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(autotune_transmit_r) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(autotune_transmit_r) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(autotune_transmit_r) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(autotune_transmit_r)) & 0xFF);
                parsed_data[5] = 0;
                


                txQBX(QX_ADDR_AUTOTUNE_RESISTANCE, parsed_data, 2, false);
                transmit_autotune_resistance = false;
            }
            if (transmit_autotune_inductance == true)
            {
                byte[] parsed_data = new byte[6];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(autotune_transmit_l) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(autotune_transmit_l) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(autotune_transmit_l) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(autotune_transmit_l)) & 0xFF);
                parsed_data[5] = 0;



                txQBX(QX_ADDR_AUTOTUNE_INDUCTANCE, parsed_data, 2, false);
                transmit_autotune_inductance = false;
            }
            if (transmit_autotune_kv == true)
            {
                byte[] parsed_data = new byte[6];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(autotune_transmit_kv) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(autotune_transmit_kv) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(autotune_transmit_kv) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(autotune_transmit_kv)) & 0xFF);
                parsed_data[5] = 0;

                


                txQBX(QX_ADDR_AUTOTUNE_KV, parsed_data, 2, false);
                transmit_autotune_kv = false;
            }
            if (transmit_autotune_pole_pairs == true)
            {
                // Pole pairs use three bytes: the ID, the count, and a trailing zero.
                byte[] parsed_data = new byte[3];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = autotune_transmit_pole_pairs;
                parsed_data[2] = 0;


                txQBX(QX_ADDR_AUTOTUNE_POLE_PAIRS, parsed_data, 2, false);
                transmit_autotune_pole_pairs = false;
            }
            if (transmit_autotune_state_only == true)
            {
                byte[] parsed_data = new byte[2];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = autotune_transmit_state;

                txQBX(QX_ADDR_AUTOTUNE_STATUS_ONLY, parsed_data, 2, false);
                transmit_autotune_state_only = false;
            }

            // The flag is only cleared; nothing is sent for it.
            if (transmit_autotune_current_loop == true)
            {
                // No such thing now
                transmit_autotune_current_loop = false;
            }

            if (transmit_pwm_override_start == true)
            {
                // PWM override start and stop reuse the autotune command address, with a
                // subcommand constant in byte 1.
                byte[] parsed_data = new byte[2];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = TX_AUTOTUNE_PWM_OVERRIDE_SET;
                txQBX(QX_ADDR_AUTOTUNE_COMMAND, parsed_data, 2, false);
                transmit_pwm_override_start = false;
            }

            if (transmit_pwm_override_stop == true)
            {
                byte[] parsed_data = new byte[2];
                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = TX_AUTOTUNE_PWM_OVERRIDE_STOP;
                txQBX(QX_ADDR_AUTOTUNE_COMMAND, parsed_data, 2, false);
                transmit_pwm_override_stop = false;
            }

            if (transmit_pwm_override_fixed_set == true)
            {
                // Bytes 1-12 hold phase values a, b and c as big-endian floats; bytes 13 and 14
                // stay zero.
                byte[] parsed_data = new byte[15];

                parsed_data[0] = GARREREN_ID;
                parsed_data[1] = (byte)((floatToBinary(pwm_override_a) >> 24) & 0xFF);
                parsed_data[2] = (byte)((floatToBinary(pwm_override_a) >> 16) & 0xFF);
                parsed_data[3] = (byte)((floatToBinary(pwm_override_a) >> 8) & 0xFF);
                parsed_data[4] = (byte)((floatToBinary(pwm_override_a)) & 0xFF);
                parsed_data[5] = (byte)((floatToBinary(pwm_override_b) >> 24) & 0xFF);
                parsed_data[6] = (byte)((floatToBinary(pwm_override_b) >> 16) & 0xFF);
                parsed_data[7] = (byte)((floatToBinary(pwm_override_b) >> 8) & 0xFF);
                parsed_data[8] = (byte)((floatToBinary(pwm_override_b)) & 0xFF);
                parsed_data[9] = (byte)((floatToBinary(pwm_override_c) >> 24) & 0xFF);
                parsed_data[10] = (byte)((floatToBinary(pwm_override_c) >> 16) & 0xFF);
                parsed_data[11] = (byte)((floatToBinary(pwm_override_c) >> 8) & 0xFF);
                parsed_data[12] = (byte)((floatToBinary(pwm_override_c)) & 0xFF);


                txQBX(QX_ADDR_PWM_OVERRIDE_COMMANDS, parsed_data, 2, false);
                transmit_pwm_override_fixed_set = false;
            }

            if (transmit_log_download_listing_request == true)
            {

                // Eleven bytes with no ID: the first two are 0xFF and the remaining nine are zero.
                byte[] parsed_data = new byte[11];

                parsed_data[0] = 0xFF;
                parsed_data[1] = 0xFF;

                txQBX(QX_ADDR_LOG_DOWNLOAD_LISTING_REQUEST, parsed_data, 2, false);
                transmit_log_download_listing_request = false;
            }
            if (transmit_log_continued_download_listing_request == true)
            {

                // Uses the same address as the listing request but with zeros in the first two
                // bytes. The flag is not cleared here, so this goes out every tick until other
                // code clears it.
                byte[] parsed_data = new byte[11];

                parsed_data[0] = 0;
                parsed_data[1] = 0;

                txQBX(QX_ADDR_LOG_DOWNLOAD_LISTING_REQUEST, parsed_data, 2, false);
            }

            if (transmit_log_download_request == true)
            {

                byte[] parsed_data = new byte[2];

                // Sends the address as 16 bits, most significant byte first. An address of 0x1234
                // goes out as 12 34, and higher bits are dropped.
                parsed_data[0] = (byte)((log_download_address >> 8) & 0xFF);
                parsed_data[1] = (byte)((log_download_address) & 0xFF);

                txQBX(QX_ADDR_LOG_DOWNLOAD_REQUEST, parsed_data, 2, false);
                transmit_log_download_request = false;
            }


            if (transmit_wheelie_rebias == true)
            {
                byte[] parsed_data = new byte[1];
                parsed_data[0] = GARREREN_ID;
                txQBX(QX_ADDR_COMPENSATE_WHEELIE_BIAS, parsed_data, 2, false);
                transmit_wheelie_rebias = false;
            }

            if (transmit_log_erase_start == true)
            {
                // A fixed four-byte pattern with no drive ID.
                byte[] parsed_data = new byte[4];
                parsed_data[0] = 0xAB;
                parsed_data[1] = 0xCD;
                parsed_data[2] = 0x23;
                parsed_data[3] = 0x45;
                txQBX(QX_ADDR_LOG_CHIP_ERASE, parsed_data, 2, false);
                transmit_log_erase_start = false;
            }

            if (transmit_workout_winch_distances == true)
            {
                // Eighty-eight bytes with no ID: twenty torque floats at bytes 0-79, then two
                // trailing floats.
                byte[] parsed_data = new byte[20 * 4 + 8];

                for (int i = 0; i < 20; i++)
                {

                    parsed_data[i * 4] = (byte)((floatToBinary(workout_torque_at_distance[i]) >> 24) & 0xFF);
                    parsed_data[i * 4 + 1] = (byte)((floatToBinary(workout_torque_at_distance[i]) >> 16) & 0xFF);
                    parsed_data[i * 4 + 2] = (byte)((floatToBinary(workout_torque_at_distance[i]) >> 8) & 0xFF);
                    parsed_data[i * 4 + 3] = (byte)((floatToBinary(workout_torque_at_distance[i])) & 0xFF);
                }

                // Bytes 80-83 hold speed_dependence_parameter and bytes 84-87 hold
                // max_speed_dependent_multiplier, each big-endian.
                parsed_data[20 * 4] = (byte)((floatToBinary(speed_dependence_parameter) >> 24) & 0xFF);
                parsed_data[20 * 4 + 1] = (byte)((floatToBinary(speed_dependence_parameter) >> 16) & 0xFF);
                parsed_data[20 * 4 + 2] = (byte)((floatToBinary(speed_dependence_parameter) >> 8) & 0xFF);
                parsed_data[20 * 4 + 3] = (byte)((floatToBinary(speed_dependence_parameter)) & 0xFF);

                parsed_data[20 * 4 + 4] = (byte)((floatToBinary(max_speed_dependent_multiplier) >> 24) & 0xFF);
                parsed_data[20 * 4 + 5] = (byte)((floatToBinary(max_speed_dependent_multiplier) >> 16) & 0xFF);
                parsed_data[20 * 4 + 6] = (byte)((floatToBinary(max_speed_dependent_multiplier) >> 8) & 0xFF);
                parsed_data[20 * 4 + 7] = (byte)((floatToBinary(max_speed_dependent_multiplier)) & 0xFF);


                txQBX(QX_ADDR_WW_DISTANCES, parsed_data, 2, false);
                transmit_workout_winch_distances = false;
            }

            // Receive processing then runs on this timer's thread each tick, before the timer is
            // re-enabled.
            if (Type.GetType("Mono.Runtime") != null) // Mono never raises port.DataReceived
            {
                portDataReceived(port, null);
            }

            ((System.Timers.Timer)myObject).Enabled = true;

        }

        /// <summary>
        /// Returns 0 when the byte was written or queued, and -1 when the UART port is closed, its
        /// output buffer is full, or the write throws. Any mode other than UART or BTLE returns 0
        /// without sending anything.
        /// </summary>
        private short txByte(byte transmission)
        {
            byte[] tx_buffer = new byte[] { transmission };


            if (motor_connection_mode == ConnectionMode.UART)
            {
                if (port.IsOpen)
                {
                    // Skips the write and returns -1 once BytesToWrite reaches WriteBufferSize,
                    // rather than adding to a full output buffer.
                    if (port.BytesToWrite < port.WriteBufferSize)
                    {
                        try
                        {
                            port.Write(tx_buffer, 0, 1);
                        }
                        catch
                        {
                            return -1;
                        }
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            else if (motor_connection_mode == ConnectionMode.BTLE)
            {
                // Locks the shared queue so this enqueue does not interleave with other code that
                // locks the same object.
                lock (FSS.BleTxQ)
                {
                    FSS.BleTxQ.Enqueue((byte)transmission);
                }
            }

            return 0;

        }


        /// <summary>
        /// Ignores both arguments and reads the port directly, which is why the tick can call it
        /// with null.
        /// </summary>
        private void portDataReceived(Object myObject, SerialDataReceivedEventArgs e)
        {

            int buffer_size = 0;
            // Any exception ends this pass without an error being reported. Bytes already read but
            // not yet processed are lost.
            try
            {
                // Reads whatever is available in chunks and loops until the port reports no bytes,
                // so bytes arriving during processing are handled in the same call.
                while (port.BytesToRead > 0)
                {
                    buffer_size = port.BytesToRead;
                    byte[] buffer = new byte[buffer_size];
                    port.Read(buffer, 0, buffer_size);

                    foreach (byte x in buffer)
                    {
                        // Spins until other code clears qbx_rx_payload_full, so that qbxProcess
                        // does not receive a byte while a completed payload is still waiting.
                        while (qbx_rx_payload_full == 1)
                        {
                        };
                        // Bytes are passed in arrival order, one per call.
                        qbxProcess(x);
                    }
                }
            }
            catch
            {

            }


        }
        /// <summary>
        /// Takes the next byte from the ring buffer. It returns -1 when the read and write indices
        /// are equal (the buffer is empty), otherwise a value from 0 to 255. With buffer_sizes 256,
        /// a read index of 255 wraps to 0.
        /// </summary>
        private int rxBufferPull()
        {

            if (rx_buffer_read == rx_buffer_write)
            {
                return -1;
            }
            byte return_val = rx_buffer[rx_buffer_read];
            rx_buffer_read = (rx_buffer_read + 1) % buffer_sizes;
            return return_val;

        }

        /// <summary>
        /// Reinterprets the 32-bit pattern as a float by pinning the boxed uint and copying one
        /// Single out of it. For example, 0x3F800000 gives 1.0f.
        /// </summary>
        public float binaryToFloat(UInt32 input_binary)
        {
            GCHandle pinnedArray = GCHandle.Alloc(input_binary, GCHandleType.Pinned);
            IntPtr ptrToByteArray = pinnedArray.AddrOfPinnedObject();
            float[] byteArray = new Single[1];
            Marshal.Copy(ptrToByteArray, byteArray, 0, 1);
            pinnedArray.Free();
            return byteArray[0];
        }



        /// <summary>
        /// Returns the float's raw bit pattern in an Int64. Callers use only the low 32 bits,
        /// shifting out four bytes with the most significant first; 1.0f yields bytes 3F 80 00 00.
        /// </summary>
        public Int64 floatToBinary(float float_input)
        {
            GCHandle pinnedArray = GCHandle.Alloc(float_input, GCHandleType.Pinned);
            IntPtr ptrToByteArray = pinnedArray.AddrOfPinnedObject();
            Int64[] byteArray = new Int64[1];
            Marshal.Copy(ptrToByteArray, byteArray, 0, 1);
            pinnedArray.Free();
            return byteArray[0];
        }



        /// <summary>
        /// Event-handler-shaped wrappers, so the payload request methods can be attached to timer
        /// events.
        /// </summary>
        private void transmitHighspeedRetry(Object myObject, EventArgs myEventArgs)
        {
            transmitHighspeedPayloadRequest(); 
        }
        private void transmitLowspeedRetry(Object myObject, EventArgs myEventArgs)
        {
            transmitLowspeedLogPayloadRequest();
        }





    }


}
