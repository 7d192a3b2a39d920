/*
 * Builds the motor controller's parameter catalogue for this controller type. One method adds
 * every telemetry, parameter, command and autotune field to parameterArray, giving each its packet
 * address, packet length, byte offset, byte size and display format. It then groups those names
 * into editor sets, chart sets, choice lists and dependent-parameter groups. The method only adds
 * entries to collections held by the partial class, so running it twice would try to add every key
 * again. The support_* flags are read during the call and decide which set lists and choice slots
 * exist, so they must already hold their final values. All later sections refer to fields by the
 * exact strings used in parameterArray.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using SFML.Graphics;
using SFML.Window;
using SFML.System;
using System.Net.Sockets;
using System.Text;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Drawing;
using System.Net.NetworkInformation;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        /// <summary>
        /// Registers every field in a fixed order. In each packet the fourth argument starts at 1
        /// and grows by the previous field's size (the fifth argument), so the fields sit back to
        /// back and no field covers byte 0. The third argument always equals the last field's
        /// offset plus its size: telemetry packet 1 ends at offset 36 with size 4, so its third
        /// argument is 40. Four-byte fields pass true and Fl_as_Fl. One-byte fields pass false and
        /// 1. The only exception is Highspeed Memory.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms26()
        {
            // TELEMETRY PACKET 1

            parameterArray.Add("DC Voltage", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 1, 4, true, Fl_as_Fl, "0.00", "V", 0, 3U, 0, 0, 0, 0));
            // The offset is 5 because DC Voltage occupies bytes 1 to 4. Each following four-byte
            // field steps by 4 again: 9, 13, 17 and so on.
            parameterArray.Add("DC Current", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Phase A Current", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Phase B Current", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Phase C Current", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 17, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Flux A", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 21, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Flux B", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 25, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Flux C", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 29, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3U, 0, 0, 0, 0));
            // Flux C ends at 29 + 4 = 33, so the three one-byte status fields take offsets 33, 34
            // and 35. They switch to false and 1 instead of true and Fl_as_Fl, and byte.MaxValue
            // appears where the float telemetry entries pass 0.
            parameterArray.Add("Highspeed Status", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 33, 1, false, 1, "0", "na", 1, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("General Status", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 34, 1, false, 1, "0", "na", 1, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Control Mode Status", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 35, 1, false, 1, "0", "na", 1, 3U, 0, 0, byte.MaxValue, 0));
            // This four-byte field at offset 36 ends at byte 39, which is why this packet's length
            // argument is 40. It keeps the float arguments but passes 1 in the tenth position,
            // like the status bytes above it and unlike the other float telemetry entries.
            parameterArray.Add("Raw Throttle Level", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_1, 40, 36, 4, true, Fl_as_Fl, "0", "", 1, 3U, 0, 0, 100000000.0, 0));

            // TELEMETRY PACKET 2

            parameterArray.Add("Q-Current Command", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 1, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            // Telemetry packet 2 holds only four-byte floats from offset 1 to 41, so its length
            // argument is 41 + 4 = 45.
            parameterArray.Add("Q-Current Measured", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("D-Current Command", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("D-Current Measured", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Speed", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 17, 4, true, Fl_as_Fl, "0.00", "RPM", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Magnitude", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 21, 4, true, Fl_as_Fl, "0.00", "Bits", 0, 3U, 0, 0, 0, 0));
            // The angle fields use one-decimal formats ("0.0") while the currents above use two
            // decimals. Only the display string changes; the offset and size pattern stays the
            // same.
            parameterArray.Add("Phase Offset", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 25, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Electrical Angle", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 29, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Temperature", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 33, 4, true, Fl_as_Fl, "0.0", "Deg C", 0, 3U, 0, 0, 0, 0));
            parameterArray.Add("Q Integrator Voltage", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 37, 4, true, Fl_as_Fl, "0.0", "V", 0, 3U, 0, 0, 0, 0));
            // This is the last field of packet 2. Its offset 41 plus size 4 gives the length 45
            // passed with every entry of this packet.
            parameterArray.Add("D Integrator Voltage", new ParameterStructure(0.000, QX_ADDR_TELEMETRY_PACKET_2, 45, 41, 4, true, Fl_as_Fl, "0.0", "V", 0, 3U, 0, 0, 0, 0));

            // PARAMETER PACKET 1

            parameterArray.Add("Overvoltage Cutoff", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 1, 4, true, Fl_as_Fl, "0.0", "V", 1, 3U, 0, 0, 1000, 0));
            // In the parameter packets the pair just before the final 0 is filled in, here 0 and
            // 1000. In the telemetry entries above, that pair is 0 and 0 for the float fields.
            parameterArray.Add("Overvoltage Foldback Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 5, 4, true, Fl_as_Fl, "0.0", "V", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Undervoltage Cutoff", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 9, 4, true, Fl_as_Fl, "0.0", "V", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Undervoltage Foldback Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 13, 4, true, Fl_as_Fl, "0.0", "V", 1, 3U, 0, 0, 1000, 0));
            // This one-byte field sits at 17, right after the four-byte value at 13. Its text
            // labels are registered under the same name in parameterChoice near the end of the
            // method.
            parameterArray.Add("Control Mode", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 17, 1, false, 1, "0", "", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Sensorless Speed-Mode Startup", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 18, 1, false, 1, "0", "", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Sensorless Torque-Mode Startup", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 19, 1, false, 1, "0", "", 1, 3U, 0, 0, byte.MaxValue, 0));
            // Offset 20 follows the three one-byte fields at 17, 18 and 19, so the packet returns
            // to four-byte steps from here: 20, 24, 28, 32.
            parameterArray.Add("Max Battery Draw", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 20, 4, true, Fl_as_Fl, "0.0", "A", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("Max Battery Regen", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 24, 4, true, Fl_as_Fl, "0.0", "A", 1, 3U, 0, 0, 10000, 0));
            // This is the only pair in this packet whose first value is negative (-100 and 120).
            // The foldback entry below uses the same pair.
            parameterArray.Add("ESC Temp Cutoff", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 28, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3U, 0, -100, 120, 0));
            // The field at 32 plus 4 bytes gives 36, the length argument shared by every entry in
            // parameter packet 1.
            parameterArray.Add("ESC Temp Foldback Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_1, 36, 32, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3U, 0, -100, 120, 0));

            // PARAMETER PACKET 2

            parameterArray.Add("Fastloop Freq", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 1, 4, true, Fl_as_Fl, "0", "Hz", 1, 3U, 0, 0, 1000000, 0));
            // Parameter packet 2 begins with two four-byte fields at 1 and 5. The one-byte Pole
            // Pairs at 9 then shifts the rest to 10, 14, 18 and onward.
            parameterArray.Add("Slowloop Freq", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 5, 4, true, Fl_as_Fl, "0", "Hz", 1, 3U, 0, 0, 1000000, 0));
            // This is the only entry in the packet whose pair starts at 1 with byte.MaxValue as
            // the second value. Resistance and Inductance also start their pair at 1.
            parameterArray.Add("Pole Pairs", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 9, 1, false, 1, "0", "Pairs", 1, 3U, 0, 1, byte.MaxValue, 0));
            parameterArray.Add("Resistance", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 10, 4, true, Fl_as_Fl, "0.00", "mOhms", 1, 3U, 0, 1, 100000, 0));
            parameterArray.Add("Inductance", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 14, 4, true, Fl_as_Fl, "0.00", "uH", 1, 3U, 0, 1, 100000, 0));
            // Six decimals are shown ("0.000000") with a pair of 0 and 1, so small values stay
            // visible in the display.
            parameterArray.Add("KV", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 18, 4, true, Fl_as_Fl, "0.000000", "Vp/RPM", 1, 3U, 0, 0, 1, 0));
            parameterArray.Add("Current HPF", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 22, 4, true, Fl_as_Fl, "0.0", "Degrees", 1, 3U, 0, 0, 45, 0));
            parameterArray.Add("Forward RPM Foldback Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 26, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("Forward RPM Foldback End", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 30, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("Reverse RPM Foldback Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 34, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3U, 0, 0, 100000, 0));
            // 38 + 4 = 42, the length argument of parameter packet 2.
            parameterArray.Add("Reverse RPM Foldback End", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_2, 42, 38, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3U, 0, 0, 100000, 0));

            // PARAMETER PACKET 3

            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3U, 0, 0, 100000, 0));
            // Parameter packet 3 holds seven four-byte floats from offset 1 to 25, so its length
            // is 25 + 4 = 29.
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("Jitter Frequency", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 9, 4, true, Fl_as_Fl, "0", "Hz", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("Ramp Current", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 13, 4, true, Fl_as_Fl, "0.0", "A", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("Ramp Rate", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 17, 4, true, Fl_as_Fl, "0.0", "RPM/s", 1, 3U, 0, 0, 100000, 0));
            // This pair starts at 0.1 rather than 0, the only fractional first value in the
            // packet.
            parameterArray.Add("Jitter Current Multiplier", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 21, 4, true, Fl_as_Fl, "0.0", "x", 1, 3U, 0, 0.1, 1000, 0));
            parameterArray.Add("Jitter Advancement Time", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_3, 29, 25, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 10000, 0));

            // PARAMETER PACKET 4

            parameterArray.Add("Forward RPM Command Max", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("Reverse RPM Command Max", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3U, 0, 0, 100000, 0));
            // Each of the Slew Up, Slew Down, KP Up, KP Down and the phase current groups is a
            // quartet of A, B, MIN and MAX fields. dependent_parameters at the end ties each
            // quartet together. The A and B fields take signed pairs, while MIN and MAX start at
            // 0.
            parameterArray.Add("Slew Up A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 9, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3U, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Up B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 13, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, -1000000, 1000000, 0));
            parameterArray.Add("Slew Up MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 17, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Up MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 21, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Down A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 25, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3U, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Down B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 29, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, -1000000, 1000000, 0));
            parameterArray.Add("Slew Down MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 33, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Down MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 37, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("KP Up A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 41, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, -1000, 1000, 0));
            parameterArray.Add("KP Up B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 45, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, -10000, 10000, 0));
            parameterArray.Add("KP Up MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 49, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, 0, 1000, 0));
            // This field ends at 53 + 4 = 57, the length of parameter packet 4. The KP Down
            // quartet that matches KP Up is carried in packet 5.
            parameterArray.Add("KP Up MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_4, 57, 53, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, 0, 1000, 0));

            // PARAMETER PACKET 5

            parameterArray.Add("KP Down A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 1, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, -1000, 1000, 0));
            // Parameter packet 5 holds eight four-byte floats at offsets 1 to 29, giving a length
            // of 33.
            parameterArray.Add("KP Down B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 5, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, -10000, 10000, 0));
            parameterArray.Add("KP Down MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 9, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("KP Down MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 13, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 17, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 21, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 25, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, 0, 10000, 0));
            // 29 + 4 = 33. The regen current quartet that follows the accel quartet starts a new
            // packet.
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_5, 33, 29, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, 0, 10000, 0));

            // PARAMETER PACKET 6

            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 1, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, -10000, 10000, 0));
            // Parameter packet 6 has nine four-byte floats at offsets 1 to 33, so its length is
            // 37.
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 5, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 9, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 13, 4, true, Fl_as_Fl, "0.000", "A", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("RPM Min Startup", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 17, 4, true, Fl_as_Fl, "0", "RPM", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 21, 4, true, Fl_as_Fl, "0.000", "A/(RPM-s)", 1, 3U, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator Max", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 25, 4, true, Fl_as_Fl, "0.0", "A", 1, 3U, 0, 0, 10000, 0));
            // Nine decimals are used because the pair only spans 0 to 1 and the unit is per RPM
            // squared.
            parameterArray.Add("Thrust Drag", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 29, 4, true, Fl_as_Fl, "0.000000000", "A/RPM^2", 1, 3U, 0, 0, 1, 0));
            // This field is carried in packet 6 but is listed in set "H. Current Loop" next to DQ
            // Park Filter from packet 7. Set membership does not follow packet boundaries.
            parameterArray.Add("Super-DQ Park Filter", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_6, 37, 33, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3U, 0, 0, 1000, 0));

            // PARAMETER PACKET 7

            parameterArray.Add("DQ Park Filter", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 1, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3U, 0, 0, 1000, 0));
            // Parameter packet 7 is the longest: fifteen four-byte floats from 1 to 57, so its
            // length is 61.
            parameterArray.Add("Q-Current Int A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 5, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, -100000, 100000, 0));
            parameterArray.Add("Q-Current Int B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 9, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, -100000, 100000, 0));
            parameterArray.Add("Q-Current Int MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 13, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("Q-Current Int MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 17, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("D-Current Int A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 21, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, -100000, 100000, 0));
            parameterArray.Add("D-Current Int B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 25, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, -100000, 100000, 0));
            parameterArray.Add("D-Current Int MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 29, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("D-Current Int MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 33, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 10000, 0));
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 37, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Super-Diff", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 41, 4, true, Fl_as_Fl, "0.0000", "Vs^3/RPM", 1, 3U, 0, 0, 100, 0));
            parameterArray.Add("Q-Current Proportional", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 45, 4, true, Fl_as_Fl, "0.000", "V/A", 1, 3U, 0, 0, 100, 0));
            parameterArray.Add("D-Current Proportional", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 49, 4, true, Fl_as_Fl, "0.000", "V/A", 1, 3U, 0, 0, 100, 0));
            parameterArray.Add("Q-Current Int Startup", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 53, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 100, 0));
            // The last field, at 57 + 4 = 61, matches the length argument used for the whole
            // packet.
            parameterArray.Add("Q-Current Proportional Startup", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_7, 61, 57, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3U, 0, 0, 100, 0));

            // PARAMETER PACKET 8

            parameterArray.Add("Flux VIR HPF", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 1, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            // Parameter packet 8 holds eight four-byte floats at offsets 1 to 29, so its length is
            // 33. The LPF fields form one A, B, MIN and MAX quartet.
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 5, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3U, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 9, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 13, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 17, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Angle Filter", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 21, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            parameterArray.Add("Speed Filter", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 25, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3U, 0, 0, 1000, 0));
            // This field at 29 ends the packet at 33. Its six-decimal format matches a pair of 0
            // to 1.
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_8, 33, 29, 4, true, Fl_as_Fl, "0.000000", "Delta-Wb", 1, 3U, 0, 0, 1, 0));

            // PARAMETER PACKET 9

            parameterArray.Add("Input Throttle Mode", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,   41, 1,  1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            // Parameter packet 9 mixes one- and four-byte fields, so the offsets are uneven. Input
            // Throttle Mode (1 byte) sits at 1 and this field at 2. Fields then follow at 6, 10
            // and 14, with a byte at 18, a float at 19 and a byte at 23.
            parameterArray.Add("Input Throttle Min", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,    41, 2,  4, true, Fl_as_Fl, "0", "", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Input Throttle Max", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,    41, 6,  4, true, Fl_as_Fl, "0", "", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Input Throttle Zero Neutral", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 10, 4, true, Fl_as_Fl, "0", "", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Input Throttle Deadband", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 14, 4, true, Fl_as_Fl, "0", "+/-", 1, 3U, 0, 0, 10000000, 0));
            parameterArray.Add("Sensored Mode", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,      41, 18, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            // This pair spans -10000000000 to 10000000000, far wider than the other fields in the
            // packet.
            parameterArray.Add("Sensored Offset", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,     41, 19, 4, true, Fl_as_Fl, "0.0000", "", 1, 3U, 0, -10000000000, 10000000000, 0));
            parameterArray.Add("Sensored Hall Code", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9,  41, 23, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Sensored Abs. Encoder Min", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 24, 4, true, Fl_as_Fl, "0.0000", "", 1, 3U, 0, 0, 1000000000, 0));
            parameterArray.Add("Sensored Abs. Encoder Max", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 28, 4, true, Fl_as_Fl, "0.0000", "", 1, 3U, 0, 0, 1000000000, 0));
            parameterArray.Add("Sensorless Transition Start", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 32, 4, true, Fl_as_Fl, "0.0000", "RPM", 1, 3U, 0, 0, 1000000000, 0));
            parameterArray.Add("Sensorless Transition End", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 36, 4, true, Fl_as_Fl, "0.0000", "RPM", 1, 3U, 0, 0, 1000000000, 0));
            // The final one-byte field at 40 ends the packet at 41, matching the length argument
            // of all its entries.
            parameterArray.Add("Sensored vs. Sensorless", new ParameterStructure(0.000, QX_ADDR_PARAM_PACKET_9, 41, 40, 1, false, 1, "0", "", 1, 3U, 0, 0, byte.MaxValue, 0));

            // COMMAND PACKET RPM

            parameterArray.Add("Speed Command", new ParameterStructure(0.000, QX_ADDR_COMMAND_PACKET_RPM, 5, 1, 4, true, Fl_as_Fl, "0", "RPM", 0, 3U, 0, 0, 100000, 0));

            // HIGHSPEED MEMORY

            parameterArray.Add("Highspeed Memory", new ParameterStructure(0.000, QX_ADDR_HIGHSPEED_MEM_SIZE, 5, 1, 4, false, 1, "0", "NA", 0, 3U, 0, 0, 4294967296.0, 0));

            // AUTOTUNING STATUS

            parameterArray.Add("Autotune Status", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 1, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            // The autotune status packet alternates four-byte results with one-byte flag fields.
            // The offsets run 1, 2, 6, 7, 11, 12, 16, 17, 18, 19, 23, 24, 25, 29, giving a length
            // of 29 + 4 = 33.
            parameterArray.Add("Autotune Resistance", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 2, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Resistance Flags", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 6, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Inductance", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 7, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Inductance Flags", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 11, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune KV", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 12, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune KV Flags", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 16, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            // The two pole-pair fields here use 254 as the second value of the pair instead of
            // byte.MaxValue.
            parameterArray.Add("Autotune Pole Pairs", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 17, 1, false, 1, "0", "NA", 0, 3U, 0, 0, 254, 0));
            parameterArray.Add("Autotune Pole Pairs Flags", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 18, 1, false, 1, "0", "NA", 0, 3U, 0, 0, 254, 0));
            parameterArray.Add("Autotune Encoder Offset", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 19, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, -100000000000, 100000000000, 0));
            parameterArray.Add("Autotune Encoder Arrangement", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 23, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Encoder Flags", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 24, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Encoder Minimum", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 25, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, -1000000000000, 1000000000000, 0));
            // Like every autotune status entry, this one uses the "0" format and "NA" units. It
            // ends the packet at 33.
            parameterArray.Add("Autotune Encoder Maximum", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_STATUS, 33, 29, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, -1000000000000, 1000000000000, 0));

            // AUTOTUNING RESULTS

            parameterArray.Add("Autotune Resistance Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            // Each autotune result packet carries a four-byte value at 1 and a one-byte flag at 5,
            // so its length is 5 + 1 = 6.
            parameterArray.Add("Autotune Resistance Flags Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));

            // Same six-byte layout as the resistance result, registered under its own address
            // constant.
            parameterArray.Add("Autotune Inductance Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune Inductance Flags Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));

            // The KV result packet follows the same layout of a float value followed by a flag
            // byte.
            parameterArray.Add("Autotune KV Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_KV, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));
            parameterArray.Add("Autotune KV Flags Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_KV, 6, 5, 1, false, 1, "0", "NA", 0, 3U, 0, 0, byte.MaxValue, 0));

            // Both pole-pair fields are single bytes at 1 and 2, so this packet's length is 3.
            parameterArray.Add("Autotune Pole Pairs Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 1, 1, false, 1, "0", "NA", 0, 3U, 0, 0, 254, 0));
            parameterArray.Add("Autotune Pole Pairs Flags Set", new ParameterStructure(0.000, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 2, 1, false, 1, "0", "NA", 0, 3U, 0, 0, 254, 0));

            // Set names carry letter prefixes A to J. Each value lists parameterArray names, and
            // every name here is defined in the parameter packets above. Telemetry, command,
            // highspeed memory and autotune entries appear in no set.
            parameterSets.Add("A. Control", new String[] { "Control Mode" });
            // When throttle input is supported, the short list is replaced by one that also holds
            // the five packet 9 throttle fields. Without the flag, those fields belong to no set.
            if (support_throttle)
            {
                // The entry is removed before being added again, so the key exists once and holds
                // only the longer list.
                parameterSets.Remove("A. Control");
                parameterSets.Add("A. Control", new String[] { "Control Mode", "Input Throttle Mode", "Input Throttle Min", "Input Throttle Max", "Input Throttle Zero Neutral", "Input Throttle Deadband" });
            }
            // Without encoder support, this set holds only the two sensorless startup choices. The
            // sensored fields from packet 9 are then left out of every set.
            parameterSets.Add("B. Sensored/Sensorless Configuration", new String[] { "Sensorless Speed-Mode Startup", "Sensorless Torque-Mode Startup"});
            if (support_encoder)
            {
                // Same remove-then-add replacement as for "A. Control". The longer list adds the
                // sensored fields and the sensorless transition fields from packet 9.
                parameterSets.Remove("B. Sensored/Sensorless Configuration");
                parameterSets.Add("B. Sensored/Sensorless Configuration", new String[] { "Sensored vs. Sensorless", "Sensorless Speed-Mode Startup", "Sensorless Torque-Mode Startup", "Sensored Mode", "Sensored Offset", "Sensored Hall Code", "Sensored Abs. Encoder Min", "Sensored Abs. Encoder Max", "Sensorless Transition Start", "Sensorless Transition End" });
            }
            // This set collects the voltage, battery current and temperature limits of parameter
            // packet 1, in packet order except for the three one-byte fields.
            parameterSets.Add("C. Operating Point Limits", new String[] { "Overvoltage Cutoff", "Overvoltage Foldback Start", "Undervoltage Cutoff", "Undervoltage Foldback Start", "Max Battery Draw", "Max Battery Regen", "ESC Temp Cutoff", "ESC Temp Foldback Start"});
            parameterSets.Add("D. Software Settings", new String[] { "Fastloop Freq", "Slowloop Freq" });
            // The motor settings are the last five fields of packet 2 before the RPM foldback
            // fields, which go to set "I. Speed Limiting".
            parameterSets.Add("E. Motor Settings", new String[] { "Pole Pairs", "Resistance", "Inductance", "KV", "Current HPF" });
            parameterSets.Add("F. Startup", new String[] { "RPM Closed Loop 1", "RPM Closed Loop 2", "Jitter Frequency", "Jitter Current Multiplier", "Jitter Advancement Time", "Ramp Current", "Ramp Rate" });
            // This set draws on packets 4, 5 and 6, holding every A, B, MIN and MAX quartet used
            // by the first four dependent_parameters groups plus the RPM integrator and drag
            // fields.
            parameterSets.Add("G. RPM Loop", new String[] { "Forward RPM Command Max", "Reverse RPM Command Max", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "RPM Min Startup", "RPM Integrator", "RPM Integrator Max", "Thrust Drag"});
            // The current loop set spans packets 6 and 7 and lists the Q-current quartet and
            // proportional gain before the D-current ones.
            parameterSets.Add("H. Current Loop", new String[] { "DQ Park Filter", "Super-DQ Park Filter", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Q-Current Proportional", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "D-Current Proportional", "Q-Current Int Startup", "Q-Current Proportional Startup", "RPM Deriv Filt", "Super-Diff"});
            parameterSets.Add("I. Speed Limiting", new String[] { "Forward RPM Foldback Start", "Forward RPM Foldback End", "Reverse RPM Foldback Start", "Reverse RPM Foldback End"});
            // The flux observer set is exactly the eight fields of parameter packet 8.
            parameterSets.Add("J. Flux Observer", new String[] { "Flux VIR HPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Angle Filter", "Speed Filter", "Minimum Diff Flux" });

            // Each chart set is spread over seven dictionaries that all use the same key. The
            // arrays for one key line up by position, so parameter, scale, offset, map,
            // auto-offset and enable arrays must all have the same length.
            APPchartSetParameters.Add("01_DC State", new String[] { "DC Voltage", "DC Current" });
            // Scales are given per series, here 10 for the voltage and 20 for the current.
            APPchartSetScales.Add("01_DC State", new Double[] { 10, 20 });
            APPchartSetOffsets.Add("01_DC State", new Double[] { 0, 0 });
            // The map runs 0 to n-1 in every chart set, so each series index matches its position
            // in the parameter array.
            APPchartSetMap.Add("01_DC State", new Int32[] { 0, 1 });
            APPchartSetAutoOffsets.Add("01_DC State", new Boolean[] { false, false});
            APPchartSetEnable.Add("01_DC State", new Boolean[] { true, true });
            // DC State, Throttle and 3-Phase Currents and Flux use 1000 here, while the other
            // three sets use 1001.
            APPchartSetAttribs.Add("01_DC State", 1000);

            // This is a single-series chart, so each of its arrays holds exactly one element.
            APPchartSetParameters.Add("02_Throttle", new String[] { "Raw Throttle Level" });
            APPchartSetScales.Add("02_Throttle", new Double[] { 1000 });
            APPchartSetOffsets.Add("02_Throttle", new Double[] { 0 });
            APPchartSetMap.Add("02_Throttle", new Int32[] { 0 });
            APPchartSetAutoOffsets.Add("02_Throttle", new Boolean[] { false });
            APPchartSetEnable.Add("02_Throttle", new Boolean[] { true });
            APPchartSetAttribs.Add("02_Throttle", 1000);

            APPchartSetParameters.Add("03_DQ Currents", new String[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" });
            // The trailing comma inside the initializer is allowed in C# and adds no element, so
            // this array still has four scales, matching the four currents.
            APPchartSetScales.Add("03_DQ Currents", new Double[] { 25, 25, 25, 25, });
            APPchartSetOffsets.Add("03_DQ Currents", new Double[] { 0, 0, 0, 0 });
            APPchartSetMap.Add("03_DQ Currents", new Int32[] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("03_DQ Currents", new Boolean[] { false, false, false, false });
            APPchartSetEnable.Add("03_DQ Currents", new Boolean[] { true, true, true, true });
            APPchartSetAttribs.Add("03_DQ Currents", 1001);

            APPchartSetParameters.Add("04_3-Phase Currents and Flux", new String[] { "Phase A Current", "Phase B Current", "Phase C Current", "Flux A", "Flux B", "Flux C" });
            // Currents and fluxes share one chart but take different scales: 25 for each phase
            // current and 1000 for each flux.
            APPchartSetScales.Add("04_3-Phase Currents and Flux", new Double[] { 25, 25, 25, 1000, 1000, 1000 });
            APPchartSetOffsets.Add("04_3-Phase Currents and Flux", new Double[] { 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("04_3-Phase Currents and Flux", new Int32[] { 0, 1, 2, 3, 4, 5 });
            APPchartSetAutoOffsets.Add("04_3-Phase Currents and Flux", new Boolean[] { false, false, false, false, false, false });
            APPchartSetEnable.Add("04_3-Phase Currents and Flux", new Boolean[] { true, true, true, true, true, true });
            APPchartSetAttribs.Add("04_3-Phase Currents and Flux", 1000);

            APPchartSetParameters.Add("05_Operating Point", new String[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle", "Q Integrator Voltage", "D Integrator Voltage" });
            // Each of the six series has its own scale, from 10 for the phase offset and
            // integrator voltages up to 1000 for speed.
            APPchartSetScales.Add("05_Operating Point", new Double[] { 1000, 256, 10, 90, 10, 10 });
            APPchartSetOffsets.Add("05_Operating Point", new Double[] { 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("05_Operating Point", new Int32[] { 0, 1, 2, 3, 4, 5 });
            APPchartSetAutoOffsets.Add("05_Operating Point", new Boolean[] { false, false, false, false, false, false });
            APPchartSetEnable.Add("05_Operating Point", new Boolean[] { true, true, true, true, true, true });
            APPchartSetAttribs.Add("05_Operating Point", 1001);

            // This chart plots only the temperature telemetry, with a scale of 20.
            APPchartSetParameters.Add("06_Hardware", new String[] { "Temperature" });
            APPchartSetScales.Add("06_Hardware", new Double[] { 20 });
            APPchartSetOffsets.Add("06_Hardware", new Double[] { 0 });
            APPchartSetMap.Add("06_Hardware", new Int32[] { 0 });
            APPchartSetAutoOffsets.Add("06_Hardware", new Boolean[] { false });
            APPchartSetEnable.Add("06_Hardware", new Boolean[] { true });
            APPchartSetAttribs.Add("06_Hardware", 1001);

            // The entries are positional. Slots 3, 5, 6 and 7 hold null_str, so "Angle (deg)" sits
            // at index 4 and "Torque Forward Only (+-A)" at index 8.
            parameterChoice.Add("Control Mode", new String[] { no_control_safety_state_string, speed_mode_string, "Torque With Reverse (+-A)", null_str, "Angle (deg)", null_str, null_str, null_str, "Torque Forward Only (+-A)" });
            // Both sensorless startup fields have two choices, with "Jitter Start" as the second
            // in each.
            parameterChoice.Add("Sensorless Speed-Mode Startup", new String[] { "Ramp Mode", "Jitter Start" });
            parameterChoice.Add("Sensorless Torque-Mode Startup", new String[] { "Kick-Start Mode", "Jitter Start" });
            // Unsupported input modes are replaced by null_str instead of being left out. The
            // array therefore always has three slots, and the PWM entry stays at index 2 even
            // without analog support.
            parameterChoice.Add("Input Throttle Mode", new String[] { input_mode_qx_string, (support_throttle_analog ? input_mode_analog_throttle : null_str), (support_throttle_pwm ? input_mode_pwm_throttle : null_str) });
            // Each of the three sensored modes keeps its slot, holding either its label or
            // null_str depending on the matching support flag.
            parameterChoice.Add("Sensored Mode", new String[] { (support_encoder_3_hall ? sensored_mode_hall_string : null_str), (support_encoder_pwm ? sensored_mode_pwm_absolute_string : null_str), (support_encoder_spi ? sensored_mode_spi_absolute_string : null_str) });
            // This array is shared with the rest of the class rather than built here, so any
            // change to it also changes this field's labels.
            parameterChoice.Add("Sensored Hall Code", hall_code_string_names);
            // Slot 0 is always the sensorless label. Slot 1 reads "Sensored" only when
            // support_encoder is set and holds null_str otherwise.
            parameterChoice.Add("Sensored vs. Sensorless", new String[] { sensored_mode_sensorless_string, (support_encoder ? "Sensored" : null_str) });

            // Each group joins a base name, its A, B, MIN and MAX field names and a text naming
            // the quantity it depends on. The names must match the parameterArray keys exactly.
            dependent_parameters.Add(new dependent_parameter("KP Up", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("KP Down", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Absolute Value of RPM Measured"));

            // The accel and regen current groups are tied to the measured RPM magnitude, like the
            // KP groups above.
            dependent_parameters.Add(new dependent_parameter("Max Phase Accel Current", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Regen Current", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "Absolute Value of RPM Measured"));

            // The slew groups refer to the RPM command rather than the measured RPM.
            dependent_parameters.Add(new dependent_parameter("Slew Up", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Slew Down", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "Absolute Value of RPM Command"));

            // The flux observer LPF quartet from packet 8 is grouped like the RPM-loop quartets
            // and depends on the measured RPM magnitude.
            dependent_parameters.Add(new dependent_parameter("Flux VIR LPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Absolute Value of RPM Measured"));

            // The Q and D current integrator quartets come from packet 7. Both depend on the
            // measured RPM magnitude.
            dependent_parameters.Add(new dependent_parameter("Q-Current Int", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("D-Current Int", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "Absolute Value of RPM Measured"));

            // This is the only group whose dependency text is signed measured RPM instead of its
            // absolute value.
            dependent_parameters.Add(new dependent_parameter("Current Command Offset", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Signed RPM Measured"));
        }
    }
}
