/*
 * Fills the lookup tables that describe one motor controller's packets and how they appear in the
 * UI. parameterArray gets one ParameterStructure per named value, giving the packet address
 * constant, payload length, byte offset, byte size, signedness, type, display format and units,
 * and a minimum/maximum range. parameterSets groups those names into tabs, the APPchartSet
 * dictionaries build chart sets, parameterChoice supplies option labels for byte selectors, and
 * dependent_parameters ties A/B/MIN/MAX groups to a given_by quantity. The tables share nothing
 * but the string keys, so every name used later must match a parameterArray key exactly. The
 * support_* flags are read while the tabs and label lists are built, so their values at call time
 * decide what gets added.
 */
using System;
using System.Collections.Generic;

using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

using SFML.System;
using SFML.Window;


namespace SoldaDex
{
    public partial class MotorConnection
    {

        /// <summary>
        /// Runs in one pass with no loops. Every entry starts with value 0 and saved_flag false.
        /// Within each address, fields sit back to back from offset 1, and payload_length equals
        /// the end of the last field. For example, telemetry packet 1 ends with a 4-byte field at
        /// 36, so its length is 36 + 4 = 40. Inserting a field or changing a size means shifting
        /// every later offset and updating the payload_length of every entry with the same address.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms27()
        {
            #region Define setup parameters and default settings
            // Telemetry Packet 1
            parameterArray.Add("DC Voltage", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Second float of telemetry packet 1. DC Voltage fills bytes 1 to 4, so this field
            // starts at 1 + 4 = 5. The eight 4-byte floats of this packet step by 4: 1, 5, 9, 13,
            // 17, 21, 25, 29.
            parameterArray.Add("DC Current", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Starts at 5 + 4 = 9 and runs to byte 12. Together with Phase B and Phase C it forms
            // the first three traces of chart set "04_3-Phase Currents and Flux".
            parameterArray.Add("Phase A Current", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 13 to 16. It has the same format "0.00", units A and signed float type as the
            // other phase currents, so the three render alike.
            parameterArray.Add("Phase B Current", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 17 to 20, the last phase current. The flux block starts right after, at 21.
            parameterArray.Add("Phase C Current", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // First of three flux floats at 21, 25 and 29, shown in Wb. In chart set "04" they are
            // paired with scale 1000, while the phase currents use 25.
            parameterArray.Add("Flux A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "Wb",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 25 to 28. Its offset is 21 + 4, following the fixed 4-byte stride of this
            // block.
            parameterArray.Add("Flux B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "Wb",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 29 to 32, the last float before the single-byte status fields. Moving it would
            // collide with Highspeed Status at 33.
            parameterArray.Add("Flux C", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "Wb",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // First of three one-byte unsigned fields at 33, 34 and 35. These use type 1 instead
            // of Fl_as_Fl and the range 0 to 255, which is the full span of one unsigned byte.
            parameterArray.Add("Highspeed Status", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 33,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "na",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 34 = 33 + 1. Like Highspeed Status it has format "0" and units "na".
            parameterArray.Add("General Status", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 34,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "na",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 35. It has no label list in parameterChoice, which is keyed only by
            // "Control Mode", so its raw number is what gets formatted.
            parameterArray.Add("Control Mode Status", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 35,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "na",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float from 36 to 39, the last field in the packet: 36 + 4 = 40 matches
            // payload_length on every entry of this packet. Format "0" shows no decimals, and it
            // is the only trace in chart set "02_Throttle".
            parameterArray.Add("Raw Throttle Level", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_1,
                payload_length = 40,
                payload_offset = 36,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000000,
                react_value = 0,
            });
            //Telemetry Packet 2
            parameterArray.Add("Q-Current Command", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Telemetry packet 2 holds only 4-byte floats, 11 of them at 1, 5, ..., 41. Eleven
            // fields times 4 bytes plus the starting offset 1 gives payload_length 45. This one
            // sits at 5.
            parameterArray.Add("Q-Current Measured", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 9 to 12. The Q and D command/measured pairs at 1, 5, 9 and 13 are the four
            // traces of chart set "03_DQ Currents", each with scale 25.
            parameterArray.Add("D-Current Command", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 13 to 16, the last of the DQ current group. Speed follows at 17.
            parameterArray.Add("D-Current Measured", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 17 to 20, in RPM. It is the first trace of chart set "05_Operating Point",
            // paired there with scale 1000.
            parameterArray.Add("Speed", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
             // Bytes 21 to 24, units "Bits". In chart set "05" its scale is 256.
             parameterArray.Add("Magnitude", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "Bits",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
                });
            // Bytes 25 to 28. Format "0.0" shows one decimal, units Deg, and its chart scale in
            // set "05" is 10.
            parameterArray.Add("Phase Offset", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Deg",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
                });
            // Bytes 29 to 32, also in Deg with one decimal. Its chart scale in set "05" is 90.
            parameterArray.Add("Electrical Angle", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Deg",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 33 to 36, in Deg C. It is the only trace of chart set "06_Hardware", with
            // scale 20.
            parameterArray.Add("Temperature", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 33,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Deg C",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 37 to 40, in V. It is the fifth trace of chart set "05", with scale 10.
            parameterArray.Add("Q Integrator Voltage", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 37,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Bytes 41 to 44, the last field: 41 + 4 = 45 = payload_length. It is the sixth and
            // last trace of chart set "05".
            parameterArray.Add("D Integrator Voltage", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_TELEMETRY_PACKET_2,
                payload_length = 45,
                payload_offset = 41,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 0,
                react_value = 0,
            });
            // Parameters Packet 1
            parameterArray.Add("Overvoltage Cutoff", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters packet 1 opens with four voltage floats at 1, 5, 9 and 13, each in V with
            // range 0 to 1000. This one sits at 5.
            parameterArray.Add("Overvoltage Foldback Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Bytes 9 to 12, range 0 to 1000 V, one decimal shown.
            parameterArray.Add("Undervoltage Cutoff", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Bytes 13 to 16, the last voltage limit. Three single-byte selectors follow at 17, 18
            // and 19.
            parameterArray.Add("Undervoltage Foldback Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "V",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // One unsigned byte at 17, type 1. Its labels come from the nine-slot "Control Mode"
            // list added to parameterChoice, and it is the first name in tab "A. Control".
            parameterArray.Add("Control Mode", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 17,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 18. parameterChoice gives it two labels, "Ramp Mode" and "Jitter Start",
            // though its stored range is the full byte, 0 to 255.
            parameterArray.Add("Sensorless Speed-Mode Startup", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 18,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 19. After it the packet goes back to floats at 20 = 19 + 1, so the later
            // floats sit one byte past the earlier 4-byte grid.
            parameterArray.Add("Sensorless Torque-Mode Startup", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 19,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 20 to 23, in A, range 0 to 10000.
            parameterArray.Add("Max Battery Draw", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 20,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 24 to 27, in A, with the same 0 to 10000 range as Max Battery Draw.
            parameterArray.Add("Max Battery Regen", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 24,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 28 to 31. The two temperature limits are the only entries in this packet
            // with a negative minimum: -100 to 120 Deg C.
            parameterArray.Add("ESC Temp Cutoff", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 28,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Deg C",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100,
                maximum = 120,
                react_value = 0,
            });
            // Float at 32 to 35, the last field: 32 + 4 = 36 = payload_length. All eight limits
            // from this packet, except the three selectors, make up tab "C. Operating Point
            // Limits".
            parameterArray.Add("ESC Temp Foldback Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_1,
                payload_length = 36,
                payload_offset = 32,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Deg C",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100,
                maximum = 120,
                react_value = 0,
            });
            // Parameters Packet 2
            parameterArray.Add("Fastloop Freq", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "Hz",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000,
                react_value = 0,
            });
            // Parameters packet 2 starts with the two loop frequencies at 1 and 5, each 0 to
            // 1000000 Hz with format "0". Both form tab "D. Software Settings".
            parameterArray.Add("Slowloop Freq", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "Hz",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000,
                react_value = 0,
            });
            // One unsigned byte at 9 = 5 + 4. Its minimum of 1 puts zero outside the range, and
            // 255 is the largest value one byte holds.
            parameterArray.Add("Pole Pairs", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 9,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "Pairs",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 1,
                maximum = 255,
                react_value = 0,
            });
            // Float at 10 = 9 + 1, right after the pole-pair byte. Range 1 to 100000 mOhms.
            parameterArray.Add("Resistance", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 10,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "mOhms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 1,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 14 to 17, range 1 to 100000 uH. Like Resistance, its minimum is 1, not 0.
            parameterArray.Add("Inductance", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 14,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "uH",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 1,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 18 to 21. With range 0 to 1 in Vp/RPM, the format "0.000000" shows six
            // decimals so small values stay visible.
            parameterArray.Add("KV", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 18,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "Vp/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1,
                react_value = 0,
            });
            // Float at 22 to 25, range 0 to 45 in Degrees. It is the last name in tab "E. Motor
            // Settings".
            parameterArray.Add("Current HPF", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 22,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "Degrees",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 45,
                react_value = 0,
            });
            // The four RPM foldback floats sit at 26, 30, 34 and 38. Each has range 0 to 100000
            // RPM, and together they make up tab "I. Speed Limiting".
            parameterArray.Add("Forward RPM Foldback Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 26,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 30 to 33, the forward end point paired with the start at 26.
            parameterArray.Add("Forward RPM Foldback End", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 30,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 34 to 37, the first of the reverse pair.
            parameterArray.Add("Reverse RPM Foldback Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 34,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 38 to 41, the last field: 38 + 4 = 42 = payload_length of this packet.
            parameterArray.Add("Reverse RPM Foldback End", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_2,
                payload_length = 42,
                payload_offset = 38,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Parameters Packet 3
            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Parameters packet 3 is 11 floats at 1, 5, ..., 41, so 11 × 4 + 1 = 45. This one sits
            // at 5, with range 0 to 100000 RPM.
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 9 to 12, in Hz with format "0".
            parameterArray.Add("Jitter Frequency", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "Hz",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 13 to 16, in A, range 0 to 10000.
            parameterArray.Add("Ramp Current", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 17 to 20, in RPM/s. Ramp Current and Ramp Rate close the list of tab "F.
            // Startup".
            parameterArray.Add("Ramp Rate", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 21 to 24. Its minimum of 0.1 is the only fractional bound in this method,
            // and assigning 0.1 without a suffix requires minimum to be a double.
            parameterArray.Add("Jitter Current Multiplier", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "x",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0.1,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 25 to 28, in ms, range 0 to 10000.
            parameterArray.Add("Jitter Advancement Time", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 29 to 32, the A member of the group that the last dependent_parameters
            // entry links under given_by "Signed RPM Measured". Range -100000 to 100000.
            parameterArray.Add("Current Command Offset A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100000,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 33 to 36, range -1000 to 1000. Format "0.0000" shows four decimals for all
            // four offset entries.
            parameterArray.Add("Current Command Offset B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 33,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 37 to 40. Unlike most MIN entries, its range reaches below zero, -1000 to
            // 1000.
            parameterArray.Add("Current Command Offset MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 37,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 41 to 44, the last field: 41 + 4 = 45. All four offset entries are listed
            // in tab "A. Control" after "Control Mode".
            parameterArray.Add("Current Command Offset MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_3,
                payload_length = 45,
                payload_offset = 41,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters Packet 4
            parameterArray.Add("Forward RPM Command Max", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Parameters packet 4 is 14 floats at 1, 5, ..., 53, so 53 + 4 = 57 = payload_length.
            // The two RPM command limits open it at 1 and 5.
            parameterArray.Add("Reverse RPM Command Max", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 9 to 12, range -1000 to 1000 with two decimals. It is the A member of the
            // "Slew Up" dependent group.
            parameterArray.Add("Slew Up A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 13 to 16. Its range of -1000000 to 1000000 is a thousand times wider than
            // Slew Up A's, and it shows no decimals.
            parameterArray.Add("Slew Up B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000000,
                maximum = 1000000,
                react_value = 0,
            });
            // Float at 17 to 20, range 0 to 10000000 RPM/s. The MIN and MAX members of the slew
            // groups use non-negative ranges.
            parameterArray.Add("Slew Up MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 21 to 24. The Slew Up group is one of two whose given_by is "Absolute Value
            // of RPM Command"; most other groups use measured RPM.
            parameterArray.Add("Slew Up MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 25 to 28. The Slew Down group reuses Slew Up's ranges and formats member by
            // member.
            parameterArray.Add("Slew Down A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.00",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 29 to 32, range -1000000 to 1000000.
            parameterArray.Add("Slew Down B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000000,
                maximum = 1000000,
                react_value = 0,
            });
            // Float at 33 to 36, range 0 to 10000000.
            parameterArray.Add("Slew Down MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 33,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 37 to 40, the last slew field before the KP Up block.
            parameterArray.Add("Slew Down MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 37,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM/s",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 41 to 44, in A/RPM with six decimals. Range -1000 to 1000.
            parameterArray.Add("KP Up A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 41,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 45 to 48. Its bound of ±10000 is ten times KP Up A's.
            parameterArray.Add("KP Up B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 45,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 49 to 52, range 0 to 1000.
            parameterArray.Add("KP Up MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 49,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 53 to 56, the last field: 53 + 4 = 57. The KP Down group continues in
            // packet 5, so tab "G. RPM Loop" gathers names from packets 4, 5 and 6.
            parameterArray.Add("KP Up MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_4,
                payload_length = 57,
                payload_offset = 53,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters Packet 5
            parameterArray.Add("KP Down A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters packet 5 is eight floats at 1 to 29, so 29 + 4 = 33. KP Down B at 5
            // mirrors KP Up B's ±10000 range.
            parameterArray.Add("KP Down B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 9 to 12, range 0 to 1000 A/RPM.
            parameterArray.Add("KP Down MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 13 to 16, the last KP Down member. The next group starts at 17.
            parameterArray.Add("KP Down MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "A/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 17 to 20, range -10000 to 10000 A with three decimals. It is the A member
            // of "Max Phase Accel Current".
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 21 to 24, with the same ±10000 range as the A member.
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 25 to 28, range 0 to 10000.
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 29 to 32, the last field of packet 5: 29 + 4 = 33.
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_5,
                payload_length = 33,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Parameters Packet 6
            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Parameters packet 6 is nine floats at 1 to 33, so 33 + 4 = 37. The regen group at 1
            // to 13 mirrors the accel group's ranges and formats.
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 9 to 12, range 0 to 10000 A.
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37, 
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 13 to 16, closing the four-member regen group.
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 17 to 20, in RPM with format "0", range 0 to 100000.
            parameterArray.Add("RPM Min Startup", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 21 to 24, in A/(RPM-s), range 0 to 100000.
            parameterArray.Add("RPM Integrator", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "A/(RPM-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 25 to 28, in A with one decimal, range 0 to 10000.
            parameterArray.Add("RPM Integrator Max", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 29 to 32. With range 0 to 1 in A/RPM^2, the format "0.000000000" keeps nine
            // decimals. It is the last name of tab "G. RPM Loop".
            parameterArray.Add("Thrust Drag", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000000",
                display_units = "A/RPM^2",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1,
                react_value = 0,
            });
            // Float at 33 to 36, the last field: 33 + 4 = 37. It lives in packet 6 but is listed
            // in tab "H. Current Loop", since tab membership is set by name, not by packet
            // address.
            parameterArray.Add("Super-DQ Park Filter", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_6,
                payload_length = 37,
                payload_offset = 33,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters Packet 7
            parameterArray.Add("DQ Park Filter", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters packet 7 is 15 floats at 1, 5, ..., 57, so 57 + 4 = 61. The Q-Current Int
            // group sits at 5 to 17, with A and B ranged ±100000.
            parameterArray.Add("Q-Current Int A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100000,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 9 to 12, in V/(A-s), range -100000 to 100000.
            parameterArray.Add("Q-Current Int B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100000,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 13 to 16. As with the other MIN/MAX members, its range is non-negative,
            // here 0 to 10000.
            parameterArray.Add("Q-Current Int MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 17 to 20, the last Q-Current Int member.
            parameterArray.Add("Q-Current Int MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 21 to 24. The D-Current Int group at 21 to 33 copies the Q group's units
            // and ranges.
            parameterArray.Add("D-Current Int A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100000,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 25 to 28, range -100000 to 100000.
            parameterArray.Add("D-Current Int B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -100000,
                maximum = 100000,
                react_value = 0,
            });
            // Float at 29 to 32, range 0 to 10000.
            parameterArray.Add("D-Current Int MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 33 to 36, the last D-Current Int member.
            parameterArray.Add("D-Current Int MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 33,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000,
                react_value = 0,
            });
            // Float at 37 to 40, in ms with one decimal. It is listed in tab "H. Current Loop",
            // not the RPM tab.
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 37,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 41 to 44, units "Vs^3/RPM", four decimals, range 0 to 100.
            parameterArray.Add("Super-Diff", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 41,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "Vs^3/RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100,
                react_value = 0,
            });
            // Float at 45 to 48, in V/A, range 0 to 100. In tab H it follows the Q-Current Int
            // group.
            parameterArray.Add("Q-Current Proportional", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 45,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100,
                react_value = 0,
            });
            // Float at 49 to 52, in V/A. In tab H it follows the D-Current Int group.
            parameterArray.Add("D-Current Proportional", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 49,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/A",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100,
                react_value = 0,
            });
            // Float at 53 to 56, range 0 to 100 with three decimals.
            parameterArray.Add("Q-Current Int Startup", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 53,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100,
                react_value = 0,
            });
            // Float at 57 to 60, the last field: 57 + 4 = 61 = payload_length.
            parameterArray.Add("Q-Current Proportional Startup", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_7,
                payload_length = 61,
                payload_offset = 57,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "V/(A-s)",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 100,
                react_value = 0,
            });
            // Parameters Packet 8
            parameterArray.Add("Flux VIR HPF", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Parameters packet 8 is eight floats at 1 to 29, so 29 + 4 = 33. Flux VIR LPF A at 5
            // begins the group of four that dependent_parameters links to measured RPM.
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 5,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 9 to 12, range -1000 to 1000 ms, one decimal.
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 9,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -1000,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 13 to 16, range 0 to 1000 ms.
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 13,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 17 to 20, the last Flux VIR LPF member.
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 17,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 21 to 24, in ms, range 0 to 1000.
            parameterArray.Add("Angle Filter", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 21,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 25 to 28, in ms, range 0 to 1000.
            parameterArray.Add("Speed Filter", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0",
                display_units = "ms",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000,
                react_value = 0,
            });
            // Float at 29 to 32, the last field of packet 8. With range 0 to 1 in Delta-Wb it
            // shows six decimals.
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_8,
                payload_length = 33,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.000000",
                display_units = "Delta-Wb",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1,
                react_value = 0,
            });
            //Input Throttle
            parameterArray.Add("Input Throttle Mode", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 1,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Input Throttle Mode fills one byte at offset 1 of packet 9, so the four throttle
            // floats follow at 2, 6, 10 and 14. Each ranges 0 to 10000000 with format "0".
            parameterArray.Add("Input Throttle Min", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 2,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 6 to 9, with an empty units string.
            parameterArray.Add("Input Throttle Max", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 6,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 10 to 13.
            parameterArray.Add("Input Throttle Zero Neutral", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 10,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            // Float at 14 to 17, units "+/-". Sensored Mode takes the next byte, 18. The five
            // throttle names reach a tab only when support_throttle is set.
            parameterArray.Add("Input Throttle Deadband", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 14,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "+/-",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 10000000,
                react_value = 0,
            });
            //Sensored vs Sensorless
            parameterArray.Add("Sensored Mode", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 18,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Sensored Mode is the byte at 18, so this float spans 19 to 22. Its bound
            // ±10000000000 is beyond int range, so the literal is a long converted to double.
            parameterArray.Add("Sensored Offset", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 19,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = -10000000000,
                maximum = 10000000000,
                react_value = 0,
            });
            // One byte at 23 = 19 + 4. Its labels are the hall_code_string_names array, passed as
            // is to parameterChoice.
            parameterArray.Add("Sensored Hall Code", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 23,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 24 to 27, range 0 to 1000000000, four decimals.
            parameterArray.Add("Sensored Abs. Encoder Min", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 24,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000000,
                react_value = 0,
            });
            // Float at 28 to 31, the upper end paired with the minimum at 24.
            parameterArray.Add("Sensored Abs. Encoder Max", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 28,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000000,
                react_value = 0,
            });
            // Float at 32 to 35, in RPM, range 0 to 1000000000.
            parameterArray.Add("Sensorless Transition Start", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 32,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000000,
                react_value = 0,
            });
            // Float at 36 to 39: 36 + 4 = 40, the payload_length used by the entries of this
            // packet up to here.
            parameterArray.Add("Sensorless Transition End", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 40,
                payload_offset = 36,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0.0000",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 1000000000,
                react_value = 0,
            });
            // One byte at 40. Its payload_length is 41, which is 40 plus this one byte. It appears
            // in tab B only when support_encoder is set.
            parameterArray.Add("Sensored vs. Sensorless", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_PARAM_PACKET_9,
                payload_length = 41,
                payload_offset = 40,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 1,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // A separate address with one float at offset 1, so payload_length is 1 + 4 = 5. No
            // tab or chart set in this method names it.
            parameterArray.Add("Speed Command", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_COMMAND_PACKET_RPM,
                payload_length = 5,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "RPM",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 100000,
                react_value = 0,
            });
            // General Utilities 
            parameterArray.Add("Highspeed Memory", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_HIGHSPEED_MEM_SIZE,
                payload_length = 5,
                payload_offset = 1,
                size = 4,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 4294967296,
                react_value = 0,
            });
            // Highspeed Memory, just above, is a 4-byte unsigned type 1 value, and its maximum
            // 4294967296 is 2^32. The autotune status packet mixes bytes and floats: byte 1, float
            // 2, byte 6, float 7, byte 11, float 12, bytes 16 to 18, float 19, bytes 23 and 24,
            // then floats 25 and 29. The last float ends at 32, so the length is 33.
            parameterArray.Add("Autotune Status", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 1,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 2 = 1 + 1. Like every autotune entry it uses format "0" and units "NA", and
            // its range is 0 to 255.
            parameterArray.Add("Autotune Resistance", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 2,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 6 = 2 + 4, the flag byte that follows the resistance float.
            parameterArray.Add("Autotune Resistance Flags", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 6,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 7 to 10, in the same value-then-flag pattern as resistance.
            parameterArray.Add("Autotune Inductance", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 7,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 11 = 7 + 4.
            parameterArray.Add("Autotune Inductance Flags", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 11,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 12 to 15.
            parameterArray.Add("Autotune KV", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 12,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 16 = 12 + 4.
            parameterArray.Add("Autotune KV Flags", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 16,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 17. Its maximum is 254, while the "Pole Pairs" setting in packet 2
            // allows up to 255.
            parameterArray.Add("Autotune Pole Pairs", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 17,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 254,
                react_value = 0,
            });
            // One byte at 18, also capped at 254.
            parameterArray.Add("Autotune Pole Pairs Flags", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 18,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 254,
                react_value = 0,
            });
            // Float at 19 to 22. Its bound ±100000000000 is a long literal, cast explicitly to
            // double.
            parameterArray.Add("Autotune Encoder Offset", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 19,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = (double)-100000000000,
                maximum = (double)100000000000,
                react_value = 0,
            });
            // One byte at 23 = 19 + 4.
            parameterArray.Add("Autotune Encoder Arrangement", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 23,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // One byte at 24.
            parameterArray.Add("Autotune Encoder Flags", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 24,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Float at 25 to 28, bounds ±1000000000000 cast to double.
            parameterArray.Add("Autotune Encoder Minimum", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 25,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = (double)-1000000000000,
                maximum = (double)1000000000000,
                react_value = 0,
            });
            // Float at 29 to 32, the last field: 29 + 4 = 33 = payload_length.
            parameterArray.Add("Autotune Encoder Maximum", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_STATUS,
                payload_length = 33,
                payload_offset = 29,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = (double)-1000000000000,
                maximum = (double)1000000000000,
                react_value = 0,
            });
            // Has its own address, with a float at 1 and a flag byte at 5, so payload_length is 5
            // + 1 = 6. The value and flag are in the same order as in the status packet, but there
            // they sit at 2 and 6.
            parameterArray.Add("Autotune Resistance Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_RESISTANCE,
                payload_length = 6,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Flag byte at 5, right after the 4-byte value at 1 to 4.
            parameterArray.Add("Autotune Resistance Flags Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_RESISTANCE,
                payload_length = 6,
                payload_offset = 5,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Uses the same 6-byte layout as the resistance set packet, under its own address.
            parameterArray.Add("Autotune Inductance Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_INDUCTANCE,
                payload_length = 6,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Flag byte at 5 in the inductance set packet.
            parameterArray.Add("Autotune Inductance Flags Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_INDUCTANCE,
                payload_length = 6,
                payload_offset = 5,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Same float-at-1, flag-at-5 layout, under the KV address.
            parameterArray.Add("Autotune KV Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_KV,
                payload_length = 6,
                payload_offset = 1,
                size = 4,
                signed = true,
                type = Fl_as_Fl,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Flag byte at 5, the last byte of the 6-byte payload.
            parameterArray.Add("Autotune KV Flags Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_KV,
                payload_length = 6,
                payload_offset = 5,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 255,
                react_value = 0,
            });
            // Two single bytes at 1 and 2, so payload_length is 2 + 1 = 3. Its maximum of 254
            // matches the status packet's pole-pair fields.
            parameterArray.Add("Autotune Pole Pairs Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_POLE_PAIRS,
                payload_length = 3,
                payload_offset = 1,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 254,
                react_value = 0,
            });
            // Second byte of the pole-pair set payload, also capped at 254.
            parameterArray.Add("Autotune Pole Pairs Flags Set", new ParameterStructure
            {
                value = 0,
                address = QX_ADDR_AUTOTUNE_POLE_PAIRS,
                payload_length = 3,
                payload_offset = 2,
                size = 1,
                signed = false,
                type = 1,
                display_format = "0",
                display_units = "NA",
                saved_flag = false,
                num_display_dp = 3,
                enumerate_value = 0,
                minimum = 0,
                maximum = 254,
                react_value = 0,
            });
            #endregion

            // Tabbed Parameters
            parameterSets.Add("A. Control", new string[] { "Control Mode", "Current Command Offset A",
            "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX"});
            // The default "A. Control" list was just added. The throttle names join it only when
            // the controller reports throttle support.
            if (support_throttle)
            {
                // Removes the five-name list first so that only one list stays under the "A.
                // Control" key after the Add that follows.
                parameterSets.Remove("A. Control");
                // Replaces it with ten names: the original five plus the five throttle settings
                // from packet 9, in packet order.
                parameterSets.Add("A. Control", new string[] { "Control Mode", "Current Command Offset A",
                "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX",
                "Input Throttle Mode", "Input Throttle Min", "Input Throttle Max", "Input Throttle Zero Neutral", "Input Throttle Deadband"});
            }
            // With no encoder support, tab B holds only the two sensorless startup selectors from
            // packet 1.
            parameterSets.Add("B. Sensored/Sensorless Configuration", new string[] { "Sensorless Speed-Mode Startup", 
            "Sensorless Torque-Mode Startup"});
            // The encoder names are added only when support_encoder is set, using the same
            // remove-then-add pattern as tab A.
            if (support_encoder)
            {
                // Drops the two-name list so the ten-name list below is the only one under this
                // key.
                parameterSets.Remove("B. Sensored/Sensorless Configuration");
                // Ten names: the sensored/sensorless selector, the two startup selectors, then the
                // encoder and transition settings from packet 9.
                parameterSets.Add("B. Sensored/Sensorless Configuration", new string[] { "Sensored vs. Sensorless", 
                "Sensorless Speed-Mode Startup","Sensorless Torque-Mode Startup",
                "Sensored Mode", "Sensored Offset", "Sensored Hall Code", "Sensored Abs. Encoder Min", "Sensored Abs. Encoder Max",
                "Sensorless Transition Start", "Sensorless Transition End"});
            }
            // Eight names, all from parameters packet 1. The three byte selectors of that packet
            // are shown on tabs A and B instead.
            parameterSets.Add("C. Operating Point Limits", new string[] { "Overvoltage Cutoff", "Overvoltage Foldback Start",
                "Undervoltage Cutoff", "Undervoltage Foldback Start", "Max Battery Draw", "Max Battery Regen", 
                "ESC Temp Cutoff", "ESC Temp Foldback Start" });
            // Lists the two loop frequencies at offsets 1 and 5 of parameters packet 2.
            parameterSets.Add("D. Software Settings", new string[] { "Fastloop Freq", "Slowloop Freq" });
            // Five motor constants from parameters packet 2. The foldback entries of the same
            // packet go to tab I.
            parameterSets.Add("E. Motor Settings", new string[] { "Pole Pairs", "Resistance",
            "Inductance", "KV", "Current HPF" });
            // Seven startup settings, all from parameters packet 3, in a different order from
            // their offsets.
            parameterSets.Add("F. Startup", new string[] { "RPM Closed Loop 1", "RPM Closed Loop 2", "Jitter Frequency", 
                "Jitter Current Multiplier", "Jitter Advancement Time",
                "Ramp Current", "Ramp Rate"});
            // Thirty names drawn from packets 4, 5 and 6, including every A/B/MIN/MAX group except
            // the current-loop, flux and command-offset ones.
            parameterSets.Add("G. RPM Loop", new string[] { "Forward RPM Command Max", "Reverse RPM Command Max",
                "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX",
                "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX",
                "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX",
                "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX",
                "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX",
                "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX",
                "RPM Min Startup", "RPM Integrator", "RPM Integrator Max", "Thrust Drag"});
            // Sixteen names. Super-DQ Park Filter comes from packet 6 and the rest from packet 7.
            parameterSets.Add("H. Current Loop", new string[] { "DQ Park Filter", "Super-DQ Park Filter",
            "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Q-Current Proportional",
            "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "D-Current Proportional",
            "Q-Current Int Startup", "Q-Current Proportional Startup",
            "RPM Deriv Filt", "Super-Diff"});
            // The four RPM foldback floats from parameters packet 2.
            parameterSets.Add("I. Speed Limiting", new string[] { "Forward RPM Foldback Start", "Forward RPM Foldback End",
            "Reverse RPM Foldback Start", "Reverse RPM Foldback End" });
            // All eight entries of parameters packet 8, in offset order.
            parameterSets.Add("J. Flux Observer", new string[] { "Flux VIR HPF", "Flux VIR LPF A",
            "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Angle Filter", 
            "Speed Filter", "Minimum Diff Flux"});

            // Chart Set
            APPchartSetParameters.Add("01_DC State", new string[] { "DC Voltage", "DC Current"});
            // The chart arrays line up by index with the parameter names: DC Voltage gets scale 10
            // and DC Current gets 20. Each array under a key must have as many entries as that
            // key's name list.
            APPchartSetScales.Add("01_DC State", new double[] { 10, 20});
            // Offsets of 0 for both traces.
            APPchartSetOffsets.Add("01_DC State", new double[] { 0, 0 });
            // The map lists positions 0 and 1 in order. Every chart set in this method maps its
            // traces to 0 through n-1.
            APPchartSetMap.Add("01_DC State", new int[] { 0, 1 });
            // Auto-offset is off for both traces, as in every chart set here.
            APPchartSetAutoOffsets.Add("01_DC State", new bool[] { false, false});
            // Both traces start enabled.
            APPchartSetEnable.Add("01_DC State", new bool[] { true, true});
            // Attribs takes one int per set rather than an array. Sets "01", "02" and "04" use
            // 1000, while "03", "05" and "06" use 1001.
            APPchartSetAttribs.Add("01_DC State", 1000);

            // A single-trace set, so each of its arrays has exactly one element.
            APPchartSetParameters.Add("02_Throttle", new string[] { "Raw Throttle Level" });
            // Raw Throttle Level is paired with scale 1000.
            APPchartSetScales.Add("02_Throttle", new double[] { 1000 });
            // Offset 0 for the one trace.
            APPchartSetOffsets.Add("02_Throttle", new double[] { 0 });
            // Maps the one trace to position 0.
            APPchartSetMap.Add("02_Throttle", new int[] { 0 });
            // Auto-offset is off.
            APPchartSetAutoOffsets.Add("02_Throttle", new bool[] { false });
            // The trace starts enabled.
            APPchartSetEnable.Add("02_Throttle", new bool[] { true });
            // Attribs 1000, the same value as set "01".
            APPchartSetAttribs.Add("02_Throttle", 1000);

            // Four traces: Q and D command plus measured, all from telemetry packet 2.
            APPchartSetParameters.Add("03_DQ Currents", new string[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" });
            // All four traces share scale 25.
            APPchartSetScales.Add("03_DQ Currents", new double[] { 25, 25, 25, 25 });
            // Offsets of 0 for all four traces.
            APPchartSetOffsets.Add("03_DQ Currents", new double[] { 0, 0, 0, 0 });
            // Positions 0 to 3, in name order.
            APPchartSetMap.Add("03_DQ Currents", new int[] { 0, 1, 2, 3 });
            // Auto-offset is off for all four traces.
            APPchartSetAutoOffsets.Add("03_DQ Currents", new bool[] { false, false, false, false });
            // All four traces start enabled.
            APPchartSetEnable.Add("03_DQ Currents", new bool[] { true, true, true, true });
            // Attribs 1001, shared with sets "05" and "06".
            APPchartSetAttribs.Add("03_DQ Currents", 1001);

            // Six traces from telemetry packet 1: three phase currents, then three fluxes.
            APPchartSetParameters.Add("04_3-Phase Currents and Flux", new string[] { "Phase A Current", "Phase B Current", "Phase C Current",
            "Flux A", "Flux B", "Flux C" });
            // The currents use scale 25 and the fluxes 1000, index by index.
            APPchartSetScales.Add("04_3-Phase Currents and Flux", new double[] { 25, 25, 25,
            1000, 1000, 1000 });
            // Offsets of 0 for all six traces.
            APPchartSetOffsets.Add("04_3-Phase Currents and Flux", new double[] { 0, 0, 0,
            0, 0, 0 });
            // Positions 0 to 5, in name order.
            APPchartSetMap.Add("04_3-Phase Currents and Flux", new int[] { 0, 1, 2, 3, 4, 5 });
            // Six false auto-offset flags, one per trace.
            APPchartSetAutoOffsets.Add("04_3-Phase Currents and Flux", new bool[] { false, false, false,
            false, false, false });
            // Six enabled flags.
            APPchartSetEnable.Add("04_3-Phase Currents and Flux", new bool[] { true, true, true,
            true, true, true });
            // Attribs 1000.
            APPchartSetAttribs.Add("04_3-Phase Currents and Flux", 1000);

            // Six traces, all from telemetry packet 2: speed, magnitude, phase offset, electrical
            // angle and the two integrator voltages.
            APPchartSetParameters.Add("05_Operating Point", new string[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle",
            "Q Integrator Voltage", "D Integrator Voltage" });
            // Scales pair with names by index: Speed 1000, Magnitude 256, Phase Offset 10,
            // Electrical Angle 90, and both integrator voltages 10.
            APPchartSetScales.Add("05_Operating Point", new double[] { 1000, 256, 10, 90,
            10, 10 });
            // Offsets of 0 for all six traces.
            APPchartSetOffsets.Add("05_Operating Point", new double[] { 0, 0, 0, 0,
            0, 0 });
            // Positions 0 to 5, in name order.
            APPchartSetMap.Add("05_Operating Point", new int[] { 0, 1, 2, 3, 4, 5 });
            // Six false auto-offset flags.
            APPchartSetAutoOffsets.Add("05_Operating Point", new bool[] { false, false, false, false,
            false, false });
            // All six traces start enabled.
            APPchartSetEnable.Add("05_Operating Point", new bool[] { true, true, true, true,
            true, true});
            // Attribs 1001.
            APPchartSetAttribs.Add("05_Operating Point", 1001);

            // A single-trace set holding Temperature from telemetry packet 2.
            APPchartSetParameters.Add("06_Hardware", new string[] { "Temperature"});
            // Temperature is paired with scale 20.
            APPchartSetScales.Add("06_Hardware", new double[] { 20});
            // Offset 0 for the one trace.
            APPchartSetOffsets.Add("06_Hardware", new double[] {0});
            // Maps the one trace to position 0.
            APPchartSetMap.Add("06_Hardware", new int[] { 0 });
            // Auto-offset is off.
            APPchartSetAutoOffsets.Add("06_Hardware", new bool[] { false});
            // The trace starts enabled.
            APPchartSetEnable.Add("06_Hardware", new bool[] { true});
            // Attribs 1001, the same value as sets "03" and "05".
            APPchartSetAttribs.Add("06_Hardware", 1001);

            // Enumerates
            parameterChoice.Add("Control Mode", new string[] { no_control_safety_state_string, speed_mode_string, "Torque With Reverse (+-A)", null_str,
               "Angle (deg)", null_str, null_str, null_str, "Torque Forward Only (+-A)" });
            // The "Control Mode" list just added has nine slots: null_str sits at positions 3, 5,
            // 6 and 7, and "Torque Forward Only (+-A)" at 8. This list gives the two labels for
            // the speed-mode startup byte.
            parameterChoice.Add("Sensorless Speed-Mode Startup", new string[] { "Ramp Mode", "Jitter Start"});
            // Two labels for the torque-mode startup byte, again ending in "Jitter Start".
            parameterChoice.Add("Sensorless Torque-Mode Startup", new string[] { "Kick-Start Mode", "Jitter Start"});
            // The array always has four slots. The first is always input_mode_qx_string, and each
            // of the others becomes null_str when its support flag is false, so later labels never
            // shift position.
            parameterChoice.Add("Input Throttle Mode", new string[] { input_mode_qx_string, support_throttle_analog ? input_mode_analog_throttle : null_str, support_throttle_pwm ? input_mode_pwm_throttle : null_str, support_throttle_pwm_on_encoder_line ? input_mode_pwm_on_encoder_line_throttle : null_str });
            // Three slots, each gated by its own encoder support flag and replaced by null_str
            // when that flag is false, which keeps the array length at three.
            parameterChoice.Add("Sensored Mode", new string[] { support_encoder_3_hall ? sensored_mode_hall_string : null_str, support_encoder_pwm ? sensored_mode_pwm_absolute_string : null_str, support_encoder_spi ? sensored_mode_spi_absolute_string : null_str });
            // Reuses the shared hall_code_string_names array as the label list for this byte.
            parameterChoice.Add("Sensored Hall Code", hall_code_string_names);
            // Two slots. The second reads "Sensored" only with support_encoder, the same flag that
            // puts this selector into tab B.
            parameterChoice.Add("Sensored vs. Sensorless",  new string[] { sensored_mode_sensorless_string , support_encoder ? "Sensored" : null_str });


            // Dependent Parameters
            dependent_parameters.Add(new dependent_parameter { variable="KP Up", 
                array_entry_A= "KP Up A", array_entry_B="KP Up B", array_entry_MIN="KP Up MIN", array_entry_MAX="KP Up MAX", 
                given_by = "Absolute Value of RPM Measured"});
            // Like the KP Up entry just before it, this groups four parameterArray keys under one
            // variable name with given_by "Absolute Value of RPM Measured". The four key strings
            // must match entries defined earlier exactly.
            dependent_parameters.Add(new dependent_parameter { variable="KP Down",
                array_entry_A= "KP Down A", array_entry_B="KP Down B", array_entry_MIN="KP Down MIN", array_entry_MAX="KP Down MAX",
                given_by = "Absolute Value of RPM Measured"});

            // Links the accel current A, B, MIN and MAX entries from packet 5 under one name,
            // driven by measured RPM.
            dependent_parameters.Add(new dependent_parameter { variable="Max Phase Accel Current", 
                array_entry_A= "Max Phase Accel Current A", array_entry_B="Max Phase Accel Current B", 
                array_entry_MIN="Max Phase Accel Current MIN", array_entry_MAX="Max Phase Accel Current MAX", 
                given_by = "Absolute Value of RPM Measured"});
            // Links the regen current group from packet 6, driven by measured RPM like the accel
            // group.
            dependent_parameters.Add(new dependent_parameter { variable="Max Phase Regen Current",
                array_entry_A= "Max Phase Regen Current A", array_entry_B="Max Phase Regen Current B", array_entry_MIN="Max Phase Regen Current MIN", array_entry_MAX="Max Phase Regen Current MAX",
                given_by = "Absolute Value of RPM Measured"});


            // The Slew Up group is driven by "Absolute Value of RPM Command" rather than the
            // measured value.
            dependent_parameters.Add(new dependent_parameter { variable="Slew Up",
                array_entry_A= "Slew Up A", array_entry_B="Slew Up B", array_entry_MIN="Slew Up MIN", array_entry_MAX="Slew Up MAX",
                given_by = "Absolute Value of RPM Command"});
            // The Slew Down group uses the same commanded-RPM basis as Slew Up.
            dependent_parameters.Add(new dependent_parameter { variable="Slew Down",
                array_entry_A= "Slew Down A", array_entry_B="Slew Down B", array_entry_MIN="Slew Down MIN", array_entry_MAX="Slew Down MAX",
                given_by = "Absolute Value of RPM Command"});

            // Links the four Flux VIR LPF entries from packet 8, driven by measured RPM.
            dependent_parameters.Add(new dependent_parameter { variable="Flux VIR LPF", array_entry_A="Flux VIR LPF A", 
                array_entry_B="Flux VIR LPF B", array_entry_MIN="Flux VIR LPF MIN", array_entry_MAX="Flux VIR LPF MAX", 
                given_by = "Absolute Value of RPM Measured"});
 
            // Links the four Q-Current Int entries from packet 7, driven by measured RPM.
            dependent_parameters.Add(new dependent_parameter { variable="Q-Current Int", 
                array_entry_A="Q-Current Int A", array_entry_B="Q-Current Int B", array_entry_MIN="Q-Current Int MIN", 
                array_entry_MAX="Q-Current Int MAX", given_by = "Absolute Value of RPM Measured"});
            // Links the four D-Current Int entries from packet 7, matching the Q-Current Int
            // group.
            dependent_parameters.Add(new dependent_parameter { variable="D-Current Int", 
                array_entry_A="D-Current Int A", array_entry_B="D-Current Int B", array_entry_MIN="D-Current Int MIN",
                array_entry_MAX="D-Current Int MAX", given_by = "Absolute Value of RPM Measured"});

            // The only group whose given_by is "Signed RPM Measured", not an absolute value. Its
            // four members sit at offsets 29 to 41 of parameters packet 3.
            dependent_parameters.Add(new dependent_parameter
            {
                variable = "Current Command Offset",
                array_entry_A = "Current Command Offset A",
                array_entry_B = "Current Command Offset B",
                array_entry_MIN = "Current Command Offset MIN",
                array_entry_MAX = "Current Command Offset MAX",
                given_by = "Signed RPM Measured"
            });

        }


    }

}
