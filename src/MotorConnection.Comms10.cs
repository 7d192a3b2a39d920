/*
 * Fills MotorConnection's shared lookup collections with a fixed catalogue of named values, each
 * pinned to a packet address constant, a packet length, a byte offset and a byte width. Telemetry
 * packets come first, then the tunable parameter packets, then single-purpose command, memory-size
 * and autotune packets. The same name strings then key the grouping tables: editable parameter
 * sets, chart presets held as parallel arrays, label lists for enumerated values, and A/B/MIN/MAX
 * quartets bound to an RPM input. Nothing is computed at run time, so correctness rests on names
 * matching exactly across these collections and on offsets tiling each packet with no gaps or
 * overlaps.
 */
using System.Numerics;
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace SoldaDex {
    public partial class MotorConnection {
        /// <summary>
        /// Only calls Add on collections declared elsewhere in the class, so those collections must
        /// already be constructed when this runs; calling it a second time would try to add every
        /// key again.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms10()
        {
            // In every entry the fourth argument starts at 1 and each next field begins where the
            // previous one ends (offset plus the width in the fifth argument), and the third
            // argument equals one past the last byte used. For this packet, eight 4-byte floats at
            // 1, 5, ..., 29 end at byte 32, three 1-byte status fields follow at 33, 34 and 35,
            // giving 36. Byte 0 is never claimed by any entry. Inserting a field means shifting
            // later offsets and raising the third argument on every entry of the packet.
            parameterArray.Add("DC Voltage", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 1, 4, true, Fl_as_Fl, "0.00", "V", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("DC Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase A Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase B Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase C Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 17, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux A", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 21, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux B", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 25, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux C", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 29, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            // The sixth argument is true exactly where the seventh is Fl_as_Fl; these 1-byte
            // status fields switch to false with 1 instead, show no decimals, take 1 as the tenth
            // argument unlike the telemetry floats, and carry the pair 0 and 255, the full range
            // of a byte.
            parameterArray.Add("Highspeed Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 33, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("General Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 34, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Control Mode Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 36, 35, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            // Second telemetry packet with the same tiling: nine floats at 1 through 33 end at
            // byte 36, so its third argument is 37.
            parameterArray.Add("Q-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 1, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Q-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Speed", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 17, 4, true, Fl_as_Fl, "0.00", "RPM", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Magnitude", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 21, 4, true, Fl_as_Fl, "0.00", "Bits", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase Offset", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 25, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Electrical Angle", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 29, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Temperature", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 37, 33, 4, true, Fl_as_Fl, "0.0", "Deg C", 0, 3, 0, 0, 0, 0));
            //Standard set
            parameterArray.Add("Overvoltage", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 1, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            // Standard parameter packet 1 starts with Overvoltage at offset 1. Undervoltage
            // follows at 5, then two 1-byte values at 9 and 10 push the remaining floats onto 11,
            // 15, 19 and 23, making the length 23 + 4 = 27. The floats in this and the later
            // parameter packets use 1 as the tenth argument where telemetry floats use 0.
            parameterArray.Add("Undervoltage", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 5, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            // Control Mode and Sensorless Speed Startup are the two 1-byte entries of this packet,
            // with empty units and 0 as the tenth argument, unlike the floats around them. Both
            // also have label lists in parameterChoice further down. Control Mode's list is
            // positional: null_str fills positions 3, 5, 6 and 7 so that "Angle (deg)" stays at
            // index 4 and "Torque Forward Only (+-A)" at index 8. Dropping a filler would shift
            // every later label.
            parameterArray.Add("Control Mode", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 9, 1, false, 1, "0", "", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Sensorless Speed Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 10, 1, false, 1, "0", "", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Max Battery Draw", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 11, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Battery Regen", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 15, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            // The two temperature entries are the only ones in this packet whose low-then-high
            // pair dips below zero (-100 to 120). Every entry in this method lists the lower
            // number of that pair first.
            parameterArray.Add("ESC Temp Cutoff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 19, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3, 0, -100, 120, 0));
            parameterArray.Add("ESC Temp Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 27, 23, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3, 0, -100, 120, 0));
            // Packet 2 has the same kind of layout: two floats at 1 and 5, the 1-byte Pole Pairs
            // at 9, then four floats at 10, 14, 18 and 22, so its length is 22 + 4 = 26.
            parameterArray.Add("Fastloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 1, 4, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 1000000, 0));
            parameterArray.Add("Slowloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 5, 4, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 1000000, 0));
            // Pole Pairs, Resistance and Inductance raise the lower value of their pair to 1 where
            // the neighbouring entries use 0, so zero lies outside their listed range.
            parameterArray.Add("Pole Pairs", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 9, 1, false, 1, "0", "Pairs", 1, 3, 0, 1, 255, 0));
            parameterArray.Add("Resistance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 10, 4, true, Fl_as_Fl, "0.00", "mOhms", 1, 3, 0, 1, 100000, 0));
            parameterArray.Add("Inductance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 14, 4, true, Fl_as_Fl, "0.00", "uH", 1, 3, 0, 1, 100000, 0));
            parameterArray.Add("KV", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 18, 4, true, Fl_as_Fl, "0.000000", "Vp/RPM", 1, 3, 0, 0.0, 1.00000, 0));
            parameterArray.Add("Current HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 22, 4, true, Fl_as_Fl, "0.0", "Degrees", 1, 3, 0, 0.0, 45.0, 0));
            // Packet 3 holds five floats at 1, 5, 9, 13 and 17, ending at 21.
            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Jitter Frequency", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 9, 4, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Ramp Current", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 13, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Ramp Rate", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 17, 4, true, Fl_as_Fl, "0.0", "RPM/s", 1, 3, 0, 0, 100000, 0));
            // Packet 4 is the largest: fourteen consecutive 4-byte floats from offset 1 to 53, so
            // its length is 53 + 4 = 57.
            parameterArray.Add("Max RPM Positive", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            // The pair for Max RPM Negative runs from -100000 up to 0, the mirror of the 0 to
            // 100000 pair on Max RPM Positive.
            parameterArray.Add("Max RPM Negative", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, -100000, 0.0, 0));
            // Slew, KP, phase-current and Flux VIR LPF values come in A, B, MIN and MAX quartets.
            // Each quartet's group name reappears at the end of this method in a
            // dependent_parameter entry, together with the RPM quantity it is tied to. The A and B
            // members allow negative values, while MIN and MAX start at 0.
            parameterArray.Add("Slew Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 9, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("Slew Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 13, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1000000.0, 1000000.0, 0));
            parameterArray.Add("Slew Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 17, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0.0, 10000000, 0));
            parameterArray.Add("Slew Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 21, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0.0, 10000000, 0));

            // Slew Down repeats the Slew Up layout at offsets 25 to 37, with the same pairs and
            // format strings.
            parameterArray.Add("Slew Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 25, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("Slew Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 29, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1000000.0, 1000000.0, 0));
            parameterArray.Add("Slew Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 33, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0.0, 10000000, 0));
            parameterArray.Add("Slew Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 37, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0.0, 10000000, 0));

            // The KP Up quartet closes packet 4 at offsets 41, 45, 49 and 53 and shows six
            // decimals.
            parameterArray.Add("KP Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 41, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("KP Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 45, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("KP Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 49, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("KP Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 53, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0.0, 1000.0, 0));
            // KP Down moves to packet 5 and restarts at offset 1. Packets 5 and 6 each hold eight
            // floats ending at 29, so both have length 33.
            parameterArray.Add("KP Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 1, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("KP Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 5, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("KP Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 9, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("KP Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 13, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 17, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 21, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 25, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0.0, 10000.0, 0));
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 29, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0.0, 10000.0, 0));
            // Packet 6 carries the regen quartet at offsets 1 to 13, then four single floats at
            // 17, 21, 25 and 29.
            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 1, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 5, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000.0, 10000.0, 0));
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 9, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0.0, 10000.0, 0));
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 13, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0.0, 10000.0, 0));
            parameterArray.Add("RPM Min Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 17, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0.0, 100000.0, 0));
            parameterArray.Add("RPM Integrator", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 21, 4, true, Fl_as_Fl, "0.000", "A/(RPM-s)", 1, 3, 0, 0.0, 100000, 0));
            parameterArray.Add("RPM Integrator Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 25, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0.0, 10000, 0));
            // Thrust Drag uses a nine-decimal format with a 0.0 to 1.0 pair, the finest display
            // precision in this catalogue.
            parameterArray.Add("Thrust Drag", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 29, 4, true, Fl_as_Fl, "0.000000000", "A/RPM^2", 1, 3, 0, 0.0, 1.00000, 0));
            // Packet 7 has five floats ending at offset 17, so its length is 21.
            parameterArray.Add("DQ Park Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 1, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Q-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 5, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0.0, 100.00, 0));
            parameterArray.Add("D-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 9, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0.0, 100.00, 0));
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 13, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Super-Diff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 17, 4, true, Fl_as_Fl, "0.0000", "Vs^3/RPM", 1, 3, 0, 0.0, 100.0, 0));
            // Packet 8 places Flux VIR HPF at 1 and the Flux VIR LPF quartet at 5 to 17, then
            // three floats at 21, 25 and 29, for a length of 33.
            parameterArray.Add("Flux VIR HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 1, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 5, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 9, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, -1000.0, 1000.0, 0));
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 13, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 17, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Angle Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 21, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Speed Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 25, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0.0, 1000.0, 0));
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 29, 4, true, Fl_as_Fl, "0.000000", "Delta-Wb", 1, 3, 0, 0.0, 1.0, 0));
            //Special Set
            parameterArray.Add("Speed Command", new ParameterStructure(0, QX_ADDR_COMMAND_PACKET_RPM, 5, 1, 4, true, Fl_as_Fl, "0", "RPM", 0, 3, 0, 0, 100000, 0));
            // The special set uses one address per value. Speed Command and Highspeed Memory each
            // sit alone at offset 1 with width 4, so their length is 5. Highspeed Memory is the
            // only 4-byte entry with false and 1 instead of true and Fl_as_Fl, and its upper value
            // 4294967296.0 equals 2^32.
            parameterArray.Add("Highspeed Memory", new ParameterStructure(0, QX_ADDR_HIGHSPEED_MEM_SIZE, 5, 1, 4, false, 1, "0", "NA", 0, 3, 0, 0.0, 4294967296.0, 0));

            // The autotune status packet mixes widths. A 1-byte status sits at 1, then resistance,
            // inductance and KV each get a 4-byte float followed by a 1-byte flag (2-5 and 6, 7-10
            // and 11, 12-15 and 16). Two 1-byte pole-pair fields follow at 17 and 18, so the
            // length is 18 + 1 = 19. The tenth argument is 0 throughout this special set.
            parameterArray.Add("Autotune Status", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 1, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Resistance", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 2, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Resistance Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 6, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Inductance", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 7, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Inductance Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 11, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune KV", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 12, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune KV Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 16, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            // The pole-pair entries use 0xFE as the upper value of their pair where the other
            // autotune entries use 0xFF.
            parameterArray.Add("Autotune Pole Pairs", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 17, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFE, 0));
            parameterArray.Add("Autotune Pole Pairs Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 19, 18, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFE, 0));
            // Each Set entry targets its own address rather than the status packet: a 4-byte float
            // at 1 and a 1-byte flag at 5, giving length 6.
            parameterArray.Add("Autotune Resistance Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Resistance Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Inductance Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune Inductance Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune KV Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_KV, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            parameterArray.Add("Autotune KV Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_KV, 6, 5, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFF, 0));
            // Pole Pairs Set is the one pair made only of single bytes, with the value at 1 and
            // the flag at 2, so its length is 3.
            parameterArray.Add("Autotune Pole Pairs Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 1, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFE, 0));
            parameterArray.Add("Autotune Pole Pairs Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 2, 1, false, 1, "0", "NA", 0, 3, 0, 0.0, 0xFE, 0));
            // parameterSets maps a group title to parameter names that must match the keys added
            // above character for character. The eight groups together cover exactly the standard
            // set, from Overvoltage through Minimum Diff Flux, with each name once. Telemetry and
            // special-set entries belong to no group.
            parameterSets.Add("Control", new string[] {"Control Mode","Sensorless Speed Startup" });
            // Group order does not follow packet order: Control and Operating Point Limits split
            // packet 1 between them, and Software Settings and Motor Settings split packet 2.
            parameterSets.Add("Operating Point Limits", new string[] { "Overvoltage", "Undervoltage", "Max Battery Draw", "Max Battery Regen", "ESC Temp Cutoff", "ESC Temp Foldback Start"});
            parameterSets.Add("Software Settings", new string[] { "Fastloop Freq", "Slowloop Freq" });
            parameterSets.Add("Motor Settings", new string[] { "Pole Pairs", "Resistance", "Inductance","KV", "Current HPF" });
            parameterSets.Add("Startup", new string[] { "RPM Closed Loop 1", "RPM Closed Loop 2", "Jitter Frequency", "Ramp Current", "Ramp Rate" });
            // RPM Loop spans three packets. The first fourteen names are all of packet 4, the next
            // eight all of packet 5, and the last eight all of packet 6.
            parameterSets.Add("RPM Loop", new string[] {   "Max RPM Positive", "Max RPM Negative",
                                                            "Slew Up A","Slew Up B", "Slew Up MIN", "Slew Up MAX",
                                                            "Slew Down A","Slew Down B", "Slew Down MIN", "Slew Down MAX",
                                                            "KP Up A","KP Up B", "KP Up MIN", "KP Up MAX",
                                                            "KP Down A","KP Down B", "KP Down MIN", "KP Down MAX",
                                                            "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX",
                                                            "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX",
                                                            "RPM Min Startup", "RPM Integrator", "RPM Integrator Max", "Thrust Drag"
            });
            // Current Loop is exactly packet 7 and Flux Observer exactly packet 8, both listed in
            // offset order.
            parameterSets.Add("Current Loop", new string[] {"DQ Park Filter","Q-Current Int", "D-Current Int", "RPM Deriv Filt", "Super-Diff"});
            parameterSets.Add("Flux Observer", new string[] { "Flux VIR HPF",
                                                                "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX",
                                                                "Angle Filter", "Speed Filter", "Minimum Diff Flux" });
            //APPCHART SET SETUPS
            APPchartSetParameters.Add("01_DC State", new string[] { "DC Voltage", "DC Current" });
            // Each chart preset is stored as seven entries under one key: names, scales, offsets,
            // map, auto-offset flags, enable flags and one integer. The arrays for a key must have
            // equal length and line up by index. For "01_DC State", index 0 pairs DC Voltage with
            // scale 10 and index 1 pairs DC Current with scale 20.
            APPchartSetScales.Add("01_DC State", new double[] { 10, 20 });
            APPchartSetOffsets.Add("01_DC State", new double[2] { 0, 0 });
            // Every map in these presets is the identity 0, 1, ..., n-1, so position i maps to i.
            APPchartSetMap.Add("01_DC State", new int[2] { 0, 1 });
            APPchartSetAutoOffsets.Add("01_DC State", new bool[2] { false, false });
            APPchartSetEnable.Add("01_DC State", new bool[2] { true, true });
            APPchartSetAttribs.Add("01_DC State", 1000);
            // Adding a name to a preset means growing all six arrays for that key by one. Here
            // four names need four scales, offsets, map indices, auto-offset flags and enable
            // flags.
            APPchartSetParameters.Add("02_DQ Currents", new string[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" });
            APPchartSetScales.Add("02_DQ Currents", new double[] { 25, 25, 25, 25 });
            APPchartSetOffsets.Add("02_DQ Currents", new double[4] { 0, 0, 0, 0 });
            APPchartSetMap.Add("02_DQ Currents", new int[4] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("02_DQ Currents", new bool[4] { false, false, false, false });
            APPchartSetEnable.Add("02_DQ Currents", new bool[4] { true, true, true, true });
            APPchartSetAttribs.Add("02_DQ Currents", 1001);
            APPchartSetParameters.Add("03_3-Phase Currents and Flux", new string[] { "Phase A Current", "Phase B Current", "Phase C Current", "Flux A", "Flux B", "Flux C" });
            // Within this preset the three currents share scale 25 while the three flux values use
            // 1000, so scales are set per index rather than per preset.
            APPchartSetScales.Add("03_3-Phase Currents and Flux", new double[] { 25, 25, 25, 1000, 1000, 1000 });
            APPchartSetOffsets.Add("03_3-Phase Currents and Flux", new double[6] { 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("03_3-Phase Currents and Flux", new int[6] { 0, 1, 2, 3, 4, 5 });
            APPchartSetAutoOffsets.Add("03_3-Phase Currents and Flux", new bool[6] { false, false, false, false, false, false });
            APPchartSetEnable.Add("03_3-Phase Currents and Flux", new bool[6] { true, true, true, true, true, true });
            APPchartSetAttribs.Add("03_3-Phase Currents and Flux", 1000);
            // Every name charted in the five presets is a telemetry entry. The presets cover all
            // twenty telemetry values except the three 1-byte status fields.
            APPchartSetParameters.Add("04_Operating Point", new string[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle" });
            APPchartSetScales.Add("04_Operating Point", new double[] { 1000, 256, 10, 90 });
            APPchartSetOffsets.Add("04_Operating Point", new double[4] { 0, 0, 0, 0 });
            APPchartSetMap.Add("04_Operating Point", new int[4] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("04_Operating Point", new bool[4] { false, false, false, false });
            APPchartSetEnable.Add("04_Operating Point", new bool[4] { true, true, true, true });
            APPchartSetAttribs.Add("04_Operating Point", 1001);
            APPchartSetParameters.Add("05_Hardware", new string[] { "Temperature"});
            APPchartSetScales.Add("05_Hardware", new double[] { 20 });
            APPchartSetOffsets.Add("05_Hardware", new double[1] { 0 });
            APPchartSetMap.Add("05_Hardware", new int[1] { 0 });
            APPchartSetAutoOffsets.Add("05_Hardware", new bool[1] { false });
            APPchartSetEnable.Add("05_Hardware", new bool[1] { true });
            APPchartSetAttribs.Add("05_Hardware", 1001);
            //Parameters with Choice Value Types
            parameterChoice.Add("Control Mode", new string[] { no_control_safety_state_string, speed_mode_string, "Torque With Reverse (+-A)",
                null_str, "Angle (deg)", null_str, null_str, null_str, "Torque Forward Only (+-A)" });
            // Sensorless Speed Startup has two labels, at positions 0 and 1.
            parameterChoice.Add("Sensorless Speed Startup", new string[] { "Ramp Mode", "Jitter Start" });
            //Dependent Parameters
            dependent_parameters.Add(new dependent_parameter("KP Up", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "Absolute Value of RPM Measured"));
            // Each dependent_parameter takes a group name, four member names in A, B, MIN, MAX
            // order, and a text naming the RPM input. For the KP, phase-current, Slew and Flux VIR
            // LPF groups, the members match the quartets registered above by exact spelling.
            dependent_parameters.Add(new dependent_parameter("KP Down", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Accel Current", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Regen Current", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "Absolute Value of RPM Measured"));
            // The Slew groups use the absolute RPM command. Every other group uses absolute
            // measured RPM, except Current Command Offset at the end, which takes signed measured
            // RPM.
            dependent_parameters.Add(new dependent_parameter("Slew Up", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Slew Down", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Flux VIR LPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Q-Current Int", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("D-Current Int", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Current Command Offset", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Signed RPM Measured"));
        }
    }
}
