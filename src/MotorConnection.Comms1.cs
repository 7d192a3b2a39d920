/*
 * Builds the parameter catalogue for one motor-controller submodule: every named value is
 * registered in parameterArray with the packet address it travels in, its byte position and width,
 * its display format, its units and its numeric limits. The rest of the method only refers back to
 * those entries by name. parameterSets collects the configuration entries into named groups. Six
 * parallel APPchart dictionaries describe four chart presets over the telemetry values, and
 * dependent_parameters bundles the A/B/MIN/MAX variants of several settings under a base name and
 * a driving quantity. Each packet's fields sit back to back from byte offset 1, and the third
 * constructor argument equals the offset just past the packet's last field.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        /// <summary>
        /// Fills the shared parameterArray, parameterSets, APPchart* and dependent_parameters
        /// collections in place and returns nothing. It has to run before anything that looks these
        /// entries up by name. The ParameterStructure calls are positional. The packet address
        /// comes second, the packet's byte count third, the field's offset fourth and its width
        /// fifth. The display format string and units text follow, and the final three numbers
        /// follow the min/max/default order given in the field list at the top.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms1()
        {
            //Parameters -- names, receive/Rx=(packet-addr, byte-offset, length), send/Tx=(packet-addr, byte-offset, length), display-as-hex, float-define(0-bits, 1-float), text format, units text, value when the display remain after disconnect, an access level required (administrator, user, observer), min/max allowable values, and default value

            // Common State Command Variables
            //New parameters must be filled in here! 
            parameterArray.Add("DC Voltage", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33,  1, 4, true, Fl_as_Fl,     "0.00", "V", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.vdc
            // Telemetry packet 1 holds eight 4-byte fields at offsets 1, 5, 9, 13, 17, 21, 25 and
            // 29. The last one ends at byte 32, so its byte count is 1 + 8 × 4 = 33. Byte 0 is not
            // assigned to any field here.
            parameterArray.Add("DC Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33,  5, 4, true, Fl_as_Fl,     "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.idc
            parameterArray.Add("Phase A Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33,  9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.ia
            parameterArray.Add("Phase B Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));// was -global- mc_state.ib
            parameterArray.Add("Phase C Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 17, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));// was -global- mc_state.ic
            parameterArray.Add("Flux A", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 21, 4, true, Fl_as_Fl,      "0.00", "Wb", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.fa
            parameterArray.Add("Flux B", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 25, 4, true, Fl_as_Fl,      "0.00", "Wb", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.fb
            parameterArray.Add("Flux C", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 29, 4, true, Fl_as_Fl,      "0.00", "Wb", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.fc
            // Telemetry packet 2 starts counting again at offset 1 because it has its own address.
            // It holds eight 4-byte fields from offset 1 to 29, which fill bytes 1 through 32. The
            // two single-byte status fields then sit at offsets 33 and 34, giving a byte count of
            // 35.
            parameterArray.Add("Q-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35,  1, 4, true, Fl_as_Fl,      "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.iqcmd
            parameterArray.Add("Q-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 5, 4, true, Fl_as_Fl,     "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.iqmeas
            parameterArray.Add("D-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 9, 4, true, Fl_as_Fl,      "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.idcmd
            parameterArray.Add("D-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 13, 4, true, Fl_as_Fl,      "0.00", "A", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.idmeas
            parameterArray.Add("Speed", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 17, 4, true, Fl_as_Fl,      "0.00", "RPM", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.speed
            parameterArray.Add("Magnitude", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 21, 4, true, Fl_as_Fl,      "0.00", "Bits", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.mag
            parameterArray.Add("Phase Offset", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 25, 4, true, Fl_as_Fl,      "0.0", "Deg", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.phase_offset
            parameterArray.Add("Electrical Angle", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 29, 4, true, Fl_as_Fl,      "0.0", "Deg", 0, 3, 0, 0, 0, 0));	// was -global- mc_state.elec_angle
            // The status fields are one byte wide, so they pass false and 1 where the float fields
            // pass true and Fl_as_Fl. Their 0..255 range is exactly what one unsigned byte can
            // hold. They also carry 1 in the position after the units text, where the other
            // telemetry entries carry 0.
            parameterArray.Add("Highspeed Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 33, 1, false, 1,      "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("General Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 34, 1, false, 1,      "0", "na", 1, 3, 0, 0, 255, 0));












            // Configuration entries carry 1 in the position after the units text, where the
            // telemetry floats carry 0. Parameter packet 1 holds seven 4-byte fields at offsets 1
            // to 25, so its byte count is 1 + 7 × 4 = 29. Every entry in a packet must repeat that
            // same byte count.
            parameterArray.Add("V Scale", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 1, 4, true, Fl_as_Fl,            "0.000", "V/LSB", 1, 3, 0, 0, 10, 0));	// was mc_config.vscale, Level=User, //is local-only configuration
            parameterArray.Add("I Scale", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 5, 4, true, Fl_as_Fl,            "0.000", "A/LSB", 1, 3, 0, 0, 10, 0));	// was mc_config.iscale, Level=User, //is local-only configuration
            parameterArray.Add("IDC Scale", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 9, 4, true, Fl_as_Fl,           "0.000", "A/LSB", 1, 3, 0, 0, 10, 0));	// was mc_config.idcscale, Level=User, //is local-only configuration
            parameterArray.Add("OC Phase", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 13, 4, true, Fl_as_Fl,            "0.0", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.ocphase, Level=User
            parameterArray.Add("OC DC", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 17, 4, true, Fl_as_Fl,           "0.0", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.ocdc, Level=User
            parameterArray.Add("Overvoltage", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 21, 4, true, Fl_as_Fl,           "0.0", "V", 1, 3, 0, 0, 1000, 0));	// was mc_config.ocvolt, Level=User
            parameterArray.Add("Undervoltage", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 25, 4, true, Fl_as_Fl,          "0.0", "V", 1, 3, 0, 0, 1000, 0));	// was mc_config.ocvolt, Level=User



            // Parameter packet 2 mixes field widths. Pole Pairs at offset 9 is a single byte, so
            // Resistance starts at 10 rather than 13, and the following fields sit at 14, 18 and
            // 22. The last field ends at byte 25, giving 26. Resizing or inserting any field here
            // means shifting every later offset and updating the byte count in all seven entries.
            parameterArray.Add("Fastloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 1, 4, true, Fl_as_Fl,         "0", "Hz", 1, 3, 0, 0, 1000000, 0));	// was mc_config.fastloop_freq, Level=User
            parameterArray.Add("Slowloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 5, 4, true, Fl_as_Fl,         "0", "Hz", 1, 3, 0, 0, 1000000, 0));	// was mc_config.slowloop_freq, Level=User
            // This is the only configuration value with a minimum of 1 instead of 0, and its 255
            // ceiling matches its one-byte width.
            parameterArray.Add("Pole Pairs", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 9, 1, false, 1,             "0", "Pairs", 1, 3, 0, 1, 255, 0));	// was mc_config.polepairs, Level=User
            parameterArray.Add("Resistance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 10, 4, true, Fl_as_Fl,           "0.00", "mOhms", 1, 3, 0, 1, 100000, 0));	// was mc_config.resistance, Level=User
            parameterArray.Add("Inductance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 14, 4, true, Fl_as_Fl,        "0.00", "uH", 1, 3, 0, 1, 100000, 0));	// was mc_config.inductance, Level=User
            // The six-decimal format and the 0..1 range go together here. Values of this size
            // would all show as 0 under the shorter formats used elsewhere.
            parameterArray.Add("KV", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 18, 4, true, Fl_as_Fl,                 "0.000000", "Vp/RPM", 1, 3, 0, 0, 1, 0));	// was mc_config.KV, Level=User
            parameterArray.Add("Current HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 22, 4, true, Fl_as_Fl,         "0.0", "Degrees", 1, 3, 0, 0, 45, 0));	// was mc_config.angle_iir_fc, Level=User


            // Parameter packet 3 holds five 4-byte fields from offset 1 to 17, so its byte count
            // is 1 + 5 × 4 = 21.
            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 1, 4, true, Fl_as_Fl,       "0", "RPM", 1, 3, 0, 0, 100000, 0));	// was mc_config.openloop_rpm1, Level=Correction
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 5, 4, true, Fl_as_Fl,       "0", "RPM", 1, 3, 0, 0, 100000, 0));	// was mc_config.openloop_rpm2, Level=Correction
            parameterArray.Add("Jitter Frequency", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 9, 4, true, Fl_as_Fl,        "0", "Hz", 1, 3, 0, 0, 100000, 0));	// was mc_config.jitter_freq, Level=Correction
            parameterArray.Add("Ramp Current", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 13, 4, true, Fl_as_Fl,      "0.0", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.rampcurrent, Level=Correction
            parameterArray.Add("Ramp Rate", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 17, 4, true, Fl_as_Fl,        "0.0", "RPM/s", 1, 3, 0, 0, 100000, 0));	// was mc_config.rampcurrent, Level=Correction

            // Parameter packet 4 is the largest, with fourteen 4-byte fields from offset 1 to 53.
            // That gives 1 + 14 × 4 = 57, and the values then continue in packets 5 and 6.
            parameterArray.Add("Max RPM Positive", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 1, 4, true, Fl_as_Fl,    "0", "RPM", 1, 3, 0, 0, 100000, 0));	// was mc_config.maxrpmpos, Level=Correction
            // The limits are the mirror of Max RPM Positive, from -100000 up to 0, so this value
            // is held at or below zero.
            parameterArray.Add("Max RPM Negative", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 5, 4, true, Fl_as_Fl,    "0", "RPM", 1, 3, 0, -100000, 0, 0));	// was mc_config.maxrpmpos, Level=Correction
            // The settings grouped by dependent_parameters below follow one pattern. The A and B
            // entries accept signed values, for example -1000..1000 here and -1000000..1000000 for
            // Slew Up B. The MIN and MAX entries start at 0.
            parameterArray.Add("Slew Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 9, 4, true, Fl_as_Fl,           "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));	// was mc_config.slew_up_A, Level=Correction
            parameterArray.Add("Slew Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 13, 4, true, Fl_as_Fl,           "0", "RPM/s", 1, 3, 0, -1000000, 1000000, 0));	// was mc_config.slew_up_B, Level=Correction
            parameterArray.Add("Slew Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 17, 4, true, Fl_as_Fl,          "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));	// was mc_config.slew_up_MIN, Level=Correction
            parameterArray.Add("Slew Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 21, 4, true, Fl_as_Fl,          "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));	// was mc_config.slew_up_MAX, Level=Correction
            parameterArray.Add("Slew Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 25, 4, true, Fl_as_Fl,          "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));	// was mc_config.slew_down_A, Level=Correction
            parameterArray.Add("Slew Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 29, 4, true, Fl_as_Fl,          "0", "RPM/s", 1, 3, 0, -1000000, 1000000, 0));	// was mc_config.slew_down_B, Level=Correction
            parameterArray.Add("Slew Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 33, 4, true, Fl_as_Fl,          "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));	// was mc_config.slew_down_MIN, Level=Correction
            parameterArray.Add("Slew Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 37, 4, true, Fl_as_Fl,          "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));	// was mc_config.slew_down_MAX, Level=Correction
            parameterArray.Add("KP Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 41, 4, true, Fl_as_Fl,               "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));	// was mc_config.kp_up_A, Level=Correction
            parameterArray.Add("KP Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 45, 4, true, Fl_as_Fl,               "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));	// was mc_config.kp_up_B, Level=Correction
            parameterArray.Add("KP Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 49, 4, true, Fl_as_Fl,              "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));	// was mc_config.kp_up_MIN, Level=Correction
            parameterArray.Add("KP Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 53, 4, true, Fl_as_Fl,              "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));	// was mc_config.kp_up_MAX, Level=Correction
            // Packet 5 restarts at offset 1 and holds eight 4-byte fields, giving 1 + 8 × 4 = 33.
            // The KP Down and Max Phase Accel Current groups are split off from packet 4 here.
            parameterArray.Add("KP Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 1, 4, true, Fl_as_Fl,            "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));	// was mc_config.kp_down_A, Level=Correction
            parameterArray.Add("KP Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 5, 4, true, Fl_as_Fl,            "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));	// was mc_config.kp_down_B, Level=Correction
            parameterArray.Add("KP Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 9, 4, true, Fl_as_Fl,           "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));	// was mc_config.kp_down_MIN, Level=Correction
            parameterArray.Add("KP Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 13, 4, true, Fl_as_Fl,           "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));	// was mc_config.kp_down_MAX, Level=Correction
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 17, 4, true, Fl_as_Fl,      "0.000", "A", 1, 3, 0, -10000, 10000, 0));	// was mc_config.max_accel_current_A, Level=Correction
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 21, 4, true, Fl_as_Fl,      "0.000", "A", 1, 3, 0, -10000, 10000, 0));	// was mc_config.max_accel_current_B, Level=Correction
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 25, 4, true, Fl_as_Fl,     "0.000", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.max_accel_current_MIN, Level=Correction
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 29, 4, true, Fl_as_Fl,     "0.000", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.max_accel_current_MAX, Level=Correction
            // Packet 6 has the same 33-byte, eight-field shape as packet 5. It finishes the regen
            // current group and then carries four single RPM-loop values.
            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 1, 4, true, Fl_as_Fl,     "0.000", "A", 1, 3, 0, -10000, 10000, 0));	// was mc_config.max_regen_current_A, Level=Correction
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 5, 4, true, Fl_as_Fl,     "0.000", "A", 1, 3, 0, -10000, 10000, 0));	// was mc_config.max_regen_current_B, Level=Correction
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 9, 4, true, Fl_as_Fl,    "0.000", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.max_accel_current_MIN, Level=Correction
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 13, 4, true, Fl_as_Fl,      "0.000", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.max_accel_current_MAX, Level=Correction
            parameterArray.Add("RPM Min Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 17, 4, true, Fl_as_Fl,         "0", "RPM", 1, 3, 0, 0, 100000, 0));	// was mc_config.min_startup_rpm, Level=Correction
            parameterArray.Add("RPM Integrator", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 21, 4, true, Fl_as_Fl,          "0.000", "A/(RPM-s)", 1, 3, 0, 0, 100000, 0));	// was mc_config.rpm_integrator, Level=Correction
            parameterArray.Add("RPM Integrator Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 25, 4, true, Fl_as_Fl,      "0.0", "A", 1, 3, 0, 0, 10000, 0));	// was mc_config.rpm_integ_max, Level=Correction
            // The nine-decimal format matches the tiny magnitudes this 0..1 value is given in
            // A/RPM^2.
            parameterArray.Add("Thrust Drag", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 29, 4, true, Fl_as_Fl,            "0.000000000", "A/RPM^2", 1, 3, 0, 0, 1, 0));	// was mc_config.thrust_drag, Level=Correction

            // Parameter packet 7 repeats the five-field, 21-byte shape of packet 3.
            parameterArray.Add("DQ Park Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 1, 4, true, Fl_as_Fl,            "0.000", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.dq_lpf_fc, Level=Correction
            parameterArray.Add("Q-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 5, 4, true, Fl_as_Fl,              "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));	// was mc_config.iq_integrator_max, Level=Correction
            parameterArray.Add("D-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 9, 4, true, Fl_as_Fl,              "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));	// was mc_config.id_integrator_max, Level=Correction
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 13, 4, true, Fl_as_Fl,            "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.rpm_deriv_fc, Level=Correction
            parameterArray.Add("Super-Diff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 17, 4, true, Fl_as_Fl,            "0.0000", "Vs^3/RPM", 1, 3, 0, 0, 100, 0));	// was mc_config.super_diff, Level=Correction

            // Parameter packet 8 holds eight 4-byte fields again, giving 33. Its LPF A and B
            // entries take signed limits of -1000..1000, like the other A/B pairs.
            parameterArray.Add("Flux VIR HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 1, 4, true, Fl_as_Fl,             "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.virtual_flux_hpf_fc, Level=Correction
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 5, 4, true, Fl_as_Fl,         "0.000", "ms", 1, 3, 0, -1000, 1000, 0));	// was mc_config.virtual_flux_lpf_A, Level=Correction
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 9, 4, true, Fl_as_Fl,          "0.0", "ms", 1, 3, 0, -1000, 1000, 0));	// was mc_config.virtual_flux_lpf_B, Level=Correction
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 13, 4, true, Fl_as_Fl,           "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.virtual_flux_lpf_MIN, Level=Correction
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 17, 4, true, Fl_as_Fl,           "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.virtual_flux_lpf_MAX, Level=Correction
            parameterArray.Add("Angle Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 21, 4, true, Fl_as_Fl,           "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.angle_lpf_fc, Level=Correction
            parameterArray.Add("Speed Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 25, 4, true, Fl_as_Fl,           "0.0", "ms", 1, 3, 0, 0, 1000, 0));	// was mc_config.speed_lpf_fc, Level=Correction
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 29, 4, true, Fl_as_Fl,           "0.000000", "Delta-Wb", 1, 3, 0, 0, 1, 0));	// was mc_config.min_rpm_diff_flux, Level=Correction

            // The command packet carries a single 4-byte field at offset 1, so its byte count is 1
            // + 4 = 5. Like the telemetry entries it has 0 in the position after the units text.
            // It belongs to no parameterSets group.
            parameterArray.Add("Speed Command", new ParameterStructure(0, QX_ADDR_COMMAND_PACKET_RPM, 5, 1, 4, true, Fl_as_Fl,	"0", "RPM", 0, 3, 0, 0, 100000, 0));	// was TBD, Access=Imaginary
            // This entry is 4 bytes wide but passes false and 1, like the one-byte status fields,
            // instead of the float pair. Its maximum, 4294967296, is 2^32. That is larger than int
            // can hold, so the literal is a long.
            parameterArray.Add("Highspeed Memory", new ParameterStructure(0, QX_ADDR_HIGHSPEED_MEM_SIZE, 5, 1, 4, false, 1,	"0", "NA", 0, 3, 0, 0, 4294967296, 0));	// was TBD, Access=Imaginary

            //assign the parameters that come together
                    // Order added doesn't really matter.
            parameterSets.Add("Board Settings", new string[]{ "V Scale", "I Scale", "IDC Scale", "OC Phase", "OC DC", "Overvoltage", "Undervoltage" });
            // The set names and member strings repeat the parameterArray keys above character for
            // character, so renaming a parameter means editing every string that refers to it.
            // Board Settings covers all of parameter packet 1, and parameter packet 2 is split
            // between Software Settings (the two loop frequencies) and Motor Settings. Telemetry,
            // command and memory entries appear in no set.
            parameterSets.Add("Software Settings", new string[] { "Fastloop Freq", "Slowloop Freq" });
            parameterSets.Add("Motor Settings", new string[] { "Pole Pairs", "Resistance", "Inductance", "KV", "Current HPF" });
            parameterSets.Add("Startup", new string[] { "RPM Closed Loop 1", "RPM Closed Loop 2", "Jitter Frequency", "Ramp Current", "Ramp Rate" });
            // This set spans parameter packets 4, 5 and 6, in their packet order: 14 + 8 + 8 = 30
            // names. Startup above matches packet 3, and Current Loop and Flux Observer below
            // match packets 7 and 8.
            parameterSets.Add("RPM Loop", new string[] { "Max RPM Positive", "Max RPM Negative", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "RPM Min Startup", "RPM Integrator", "RPM Integrator Max", "Thrust Drag" });
            parameterSets.Add("Current Loop", new string[] { "DQ Park Filter", "Q-Current Int", "D-Current Int", "RPM Deriv Filt", "Super-Diff" });
            parameterSets.Add("Flux Observer", new string[] { "Flux VIR HPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Angle Filter", "Speed Filter", "Minimum Diff Flux" });

            //display pre-sets    Chart 0
            APPchartSetParameters.Add("01_DC State", new string[] { "DC Voltage", "DC Current" });
            // Each chart preset is spread across six dictionaries keyed by the same chart name.
            // The array at index i in each one describes the parameter at index i in
            // APPchartSetParameters. For every chart, the scale, offset, map, auto-offset and
            // enable arrays must have the same length as its parameter list, here two.
            APPchartSetScales.Add("01_DC State", new double[] { 10, 20 });
            APPchartSetOffsets.Add("01_DC State", new double[] { 0, 0 });
            // The map entries simply count 0..n-1 in each preset, so each parameter keeps its own
            // list position.
            APPchartSetMap.Add("01_DC State", new int[] { 0, 1 });
            APPchartSetAutoOffsets.Add("01_DC State", new bool[] { false, false });
            APPchartSetEnable.Add("01_DC State", new bool[] { true, true });
            // The single integer stored per chart is 1000 for presets 01 and 03 and 1001 for
            // presets 02 and 04.
            APPchartSetAttribs.Add("01_DC State", 1000);

            //  Chart 1
            APPchartSetParameters.Add("02_DQ Currents", new string[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" });
            // All four d/q current traces share a scale of 25, which keeps commanded and measured
            // values directly comparable.
            APPchartSetScales.Add("02_DQ Currents", new double[] { 25, 25, 25, 25 });
            APPchartSetOffsets.Add("02_DQ Currents", new double[] { 0, 0, 0, 0 });
            APPchartSetMap.Add("02_DQ Currents", new int[] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("02_DQ Currents", new bool[] { false, false, false, false });
            APPchartSetEnable.Add("02_DQ Currents", new bool[] { true, true, true, true });
            APPchartSetAttribs.Add("02_DQ Currents", 1001);

            //  Chart 2
            APPchartSetParameters.Add("03_3-Phase Currents and Flux", new string[] { "Phase A Current", "Phase B Current", "Phase C Current", "Flux A", "Flux B", "Flux C" });
            // The three phase currents use a scale of 25, matching the d/q preset, while the three
            // flux traces use 1000. All six arrays stay at length six.
            APPchartSetScales.Add("03_3-Phase Currents and Flux", new double[] { 25, 25, 25, 1000, 1000, 1000 });
            APPchartSetOffsets.Add("03_3-Phase Currents and Flux", new double[] { 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("03_3-Phase Currents and Flux", new int[] { 0, 1, 2, 3, 4, 5 });
            APPchartSetAutoOffsets.Add("03_3-Phase Currents and Flux", new bool[] { false, false, false, false, false, false });
            APPchartSetEnable.Add("03_3-Phase Currents and Flux", new bool[] { true, true, true, true, true, true });
            APPchartSetAttribs.Add("03_3-Phase Currents and Flux", 1000);

            // Chart 3
            APPchartSetParameters.Add("04_Operating Point", new string[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle" });
            // The Electrical Angle scale works out to 0.25 × 360.0 = 90. Speed gets 1000,
            // Magnitude 256 and Phase Offset 10, in the same order as the parameter names.
            APPchartSetScales.Add("04_Operating Point", new double[] { 1000, 256, 10, 0.25 * 360.0 });
            APPchartSetOffsets.Add("04_Operating Point", new double[] { 0, 0, 0, 0 });
            APPchartSetMap.Add("04_Operating Point", new int[] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("04_Operating Point", new bool[] { false, false, false, false });
            APPchartSetEnable.Add("04_Operating Point", new bool[] { true, true, true, true });
            APPchartSetAttribs.Add("04_Operating Point", 1001);


            // (string, string hi, string lo, string min, string max

            dependent_parameters.Add(new dependent_parameter("KP Up", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "Absolute Value of RPM Measured"));
            // Each dependent_parameter pairs a base name with four names built by appending A, B,
            // MIN and MAX. The last argument is a text label naming the quantity that drives it.
            // The KP, phase-current and Flux VIR LPF entries use the absolute value of measured
            // RPM, while the Slew entries below use the absolute value of commanded RPM.
            dependent_parameters.Add(new dependent_parameter("KP Down", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Accel Current", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Regen Current", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "Absolute Value of RPM Measured"));
            // The slew entries use commanded RPM as their driving quantity, unlike the
            // neighbouring entries, which use measured RPM.
            dependent_parameters.Add(new dependent_parameter("Slew Up", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Slew Down", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "Absolute Value of RPM Command"));

            // This entry reuses the four Flux VIR LPF entries from parameter packet 8 and is
            // driven, like the KP entries, by the absolute value of measured RPM.
            dependent_parameters.Add(new dependent_parameter("Flux VIR LPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Q-Current Int", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("D-Current Int", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "Absolute Value of RPM Measured"));

            // This is the only entry driven by signed measured RPM rather than its absolute value.
            // Its label text is the only thing that sets it apart from the others.
            dependent_parameters.Add(new dependent_parameter("Current Command Offset", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Signed RPM Measured"));

        }
         
    }

}
