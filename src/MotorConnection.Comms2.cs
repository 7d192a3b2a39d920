/*
 * Builds the lookup tables that describe the fields of several packets, and the groupings that
 * refer to those fields by name. Each parameterArray entry ties a string key to a packet constant
 * and a row of numeric and text arguments. parameterSets groups the adjustable entries by key.
 * Four chart sets bind telemetry keys to scales, offsets, maps and flags across seven parallel
 * dictionaries, and dependent_parameters joins four-part entries into named groups. Every later
 * table finds an entry only by its exact key string, and the method only adds to these members.
 */
using System;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        /// <summary>
        /// Adds everything in one fixed order: field entries first, then the sets, chart sets and
        /// dependent groups that name them. Nothing in this method checks that a key used in a
        /// later table was added earlier, so a key must be renamed everywhere it appears.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms2()
        {
            // Within each packet constant the entries sit back to back. The fourth argument starts
            // at 1, and each next entry's fourth argument is the previous fourth plus the fifth,
            // so DC Voltage at 1 with width 4 puts DC Current at 5. The third argument is the same
            // for every entry of a packet and equals the end of its last field: Flux C at 29 plus
            // 4 gives 33.
            parameterArray.Add("DC Voltage",      new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 01, 04, true, Fl_as_Fl, "0.00", "V", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("DC Current",      new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 05, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase A Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 09, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase B Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 13, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase C Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 17, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));

            parameterArray.Add("Flux A", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 21, 04, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux B", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 25, 04, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux C", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 33, 29, 04, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            
            // The third argument here, 35, covers eight four-wide floats ending at 33 plus the two
            // one-wide status entries at 33 and 34: 34 + 1 = 35.
            parameterArray.Add("Q-Current Command",  new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 01, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Q-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 05, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Command",  new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 09, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 13, 04, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));

            parameterArray.Add("Speed",     new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 17, 04, true, Fl_as_Fl, "0.00", "RPM", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Magnitude", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 21, 04, true, Fl_as_Fl, "0.00", "Bits", 0, 3, 0, 0, 0, 0));

            parameterArray.Add("Phase Offset",     new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 25, 04, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Electrical Angle", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 29, 04, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));

            // These two use width 1, with false and 1 in place of true and Fl_as_Fl. Across all
            // entries, the sixth argument is true exactly where the seventh is Fl_as_Fl. The pair
            // 0 and 255 before the last argument spans what one byte can hold.
            parameterArray.Add("Highspeed Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 33, 01, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("General Status",   new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 35, 34, 01, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));

            // The tenth argument changes from 0 to 1 here. The QX_ADDR_PARAM_PACKET_ entries and
            // the two status bytes use 1. The other telemetry floats, the speed command, the
            // memory entry and the autotune entries use 0.
            parameterArray.Add("V Scale",      new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 01, 04, true, Fl_as_Fl, "0.000", "V/LSB", 1, 3, 0, 0, 10, 0));
            parameterArray.Add("I Scale",      new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 05, 04, true, Fl_as_Fl, "0.000", "A/LSB", 1, 3, 0, 0, 10, 0));
            parameterArray.Add("IDC Scale",    new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 09, 04, true, Fl_as_Fl, "0.000", "A/LSB", 1, 3, 0, 0, 10, 0));
            parameterArray.Add("OC Phase",     new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 13, 04, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("OC DC",        new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 17, 04, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Overvoltage",  new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 21, 04, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Undervoltage", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 29, 25, 04, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));

            // The QX_ADDR_PARAM_PACKET_2 group holds two frequencies followed by five motor
            // entries. The sets below split it along that line.
            parameterArray.Add("Fastloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 01, 04, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 1000000, 0));
            parameterArray.Add("Slowloop Freq", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 05, 04, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 1000000, 0));
            // Pole Pairs is the only one-wide entry in this group, so the next offset is 9 + 1 =
            // 10 for Resistance. From there offsets step by 4 to 22, and 22 + 4 = 26 matches the
            // third argument.
            parameterArray.Add("Pole Pairs",    new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 09, 01, false, 1, "0", "Pairs", 1, 3, 0, 1, 255, 0));
            parameterArray.Add("Resistance",    new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 10, 04, true, Fl_as_Fl, "0.00", "mOhms", 1, 3, 0, 1, 100000, 0));
            parameterArray.Add("Inductance",    new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 14, 04, true, Fl_as_Fl, "0.00", "uH", 1, 3, 0, 1, 100000, 0));
            parameterArray.Add("KV",            new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 18, 04, true, Fl_as_Fl, "0.000000", "Vp/RPM", 1, 3, 0, 0, 1, 0));
            parameterArray.Add("Current HPF",   new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 26, 22, 04, true, Fl_as_Fl, "0.0", "Degrees", 1, 3, 0, 0, 45, 0));

            // Five floats at 1, 5, 9, 13 and 17 end at 17 + 4 = 21, the third argument.
            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 01, 04, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 05, 04, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Jitter Frequency",  new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 09, 04, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Ramp Current",      new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 13, 04, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Ramp Rate",         new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 21, 17, 04, true, Fl_as_Fl, "0.0", "RPM/s", 1, 3, 0, 0, 100000, 0));

            // This group holds fourteen four-wide floats at 1 through 53, so its third argument is
            // 53 + 4 = 57, the largest of the parameter groups.
            parameterArray.Add("Max RPM Positive", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 01, 04, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            // This is the only entry whose pair before the last argument is -100000 and 0,
            // mirroring 0 and 100000 on Max RPM Positive, so its span lies at or below zero.
            parameterArray.Add("Max RPM Negative", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 05, 04, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, -100000, 0, 0));
            // Each A, B, MIN, MAX quartet here is later joined into one group by
            // dependent_parameters. The A and B entries take signed spans such as -1000 to 1000,
            // while MIN and MAX start at 0.
            parameterArray.Add("Slew Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 09, 04, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 13, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1000000, 1000000, 0));
            parameterArray.Add("Slew Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 17, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 21, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 25, 04, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 29, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1000000, 1000000, 0));
            parameterArray.Add("Slew Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 33, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));
            parameterArray.Add("Slew Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 37, 04, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 10000000, 0));
            // The KP entries use six decimal places in the format string, more than the slew
            // entries above, which use 0 or 2.
            parameterArray.Add("KP Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 41, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("KP Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 45, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("KP Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 49, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("KP Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 53, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            // The KP Down and accel-current quartets continue in a new group whose offsets restart
            // at 1. Eight floats end at 29 + 4 = 33.
            parameterArray.Add("KP Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 01, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("KP Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 05, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("KP Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 09, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("KP Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 13, 04, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 17, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 21, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 25, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 29, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            // The regen quartet and four single entries fill QX_ADDR_PARAM_PACKET_6 up to 33. The
            // RPM Loop set below gathers its keys from this group and the two before it.
            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 01, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 05, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 09, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 13, 04, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("RPM Min Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 17, 04, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 21, 04, true, Fl_as_Fl, "0.000", "A/(RPM-s)", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 25, 04, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            // Thrust Drag has the longest format string, nine decimal places, and its pair before
            // the last argument is 0 and 1.
            parameterArray.Add("Thrust Drag", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 33, 29, 04, true, Fl_as_Fl, "0.000000000", "A/RPM^2", 1, 3, 0, 0, 1, 0));
            // Five floats at 1 to 17 end at 21, the same size as the QX_ADDR_PARAM_PACKET_3 group.
            parameterArray.Add("DQ Park Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 01, 04, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Q-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 05, 04, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));
            parameterArray.Add("D-Current Int", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 09, 04, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 13, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Super-Diff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 21, 17, 04, true, Fl_as_Fl, "0.0000", "Vs^3/RPM", 1, 3, 0, 0, 100, 0));
            // The Flux VIR LPF quartet sits between the HPF entry and the angle and speed filters.
            // The eight floats end at 29 + 4 = 33.
            parameterArray.Add("Flux VIR HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 01, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 05, 04, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 09, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 13, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 17, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Angle Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 21, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Speed Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 25, 04, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 33, 29, 04, true, Fl_as_Fl, "0.000000", "Delta-Wb", 1, 3, 0, 0, 1, 0));
            // The command entry and the memory entry each form a group of one four-wide field, so
            // their third argument is 1 + 4 = 5.
            parameterArray.Add("Speed Command", new ParameterStructure(0, QX_ADDR_COMMAND_PACKET_RPM, 5, 01, 04, true, Fl_as_Fl, "0", "RPM", 0, 3, 0, 0, 100000, 0));
            // This entry keeps width 4 but uses false and 1 rather than Fl_as_Fl. The cast to
            // Double comes before adding 1, so the value is the double 4294967296, one above
            // UInt32.MaxValue.
            parameterArray.Add("Highspeed Memory", new ParameterStructure(0, QX_ADDR_HIGHSPEED_MEM_SIZE, 5, 1, 04, false, 1, "0", "NA", 0, 3, 0, 0, ((Double)UInt32.MaxValue) + 1, 0));

            // The autotune group mixes widths: after the status byte, each four-wide value is
            // followed by a one-wide flags entry. Offsets therefore go 1, 2, 6, 7, 11, 12 and 16,
            // and the last one ends at 16 + 1 = 17, the third argument.
            parameterArray.Add("Autotune Status",            new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 1, 01, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Resistance",        new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 2, 04, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Resistance Flags",  new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 6, 01, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance",        new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 7, 04, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance Flags",  new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 11, 01, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune KV",                new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 12, 04, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune KV Flags",          new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 17, 16, 01, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            

            // Each set maps a name to an array of parameterArray keys. Board Settings holds
            // exactly the seven entries of QX_ADDR_PARAM_PACKET_1, in layout order.
            parameterSets.Add("Board Settings", new String[]
            {
                "V Scale",
                "I Scale",
                "IDC Scale",

                "OC Phase",
                "OC DC",

                "Overvoltage",
                "Undervoltage"
            });

            // Software Settings and Motor Settings split the QX_ADDR_PARAM_PACKET_2 group: the two
            // loop frequencies go here and the other five go in the next set.
            parameterSets.Add("Software Settings", new String[]
            {
                "Fastloop Freq",
                "Slowloop Freq"
            });

            // All five keys come from QX_ADDR_PARAM_PACKET_2 at offsets 9 to 22, listed in the
            // same order as their layout.
            parameterSets.Add("Motor Settings", new String[]
            {
                "Pole Pairs",
                "Resistance",
                "Inductance",
                "KV",
                "Current HPF"
            });

            // This set holds all five QX_ADDR_PARAM_PACKET_3 entries. The trailing comma after the
            // last string is allowed in a C# array initializer and adds no element.
            parameterSets.Add("Startup", new String[]
            {
                "RPM Closed Loop 1",
                "RPM Closed Loop 2",

                "Jitter Frequency",

                "Ramp Current",
                "Ramp Rate",
            });

            // This set spans three packet groups: the fourteen QX_ADDR_PARAM_PACKET_4 entries and
            // the eight each of packets 5 and 6, 30 keys in all, in layout order.
            parameterSets.Add("RPM Loop", new String[]
            {
                "Max RPM Positive",
                "Max RPM Negative",

                "Slew Up A",
                "Slew Up B",
                "Slew Up MIN",
                "Slew Up MAX",

                "Slew Down A",
                "Slew Down B",
                "Slew Down MIN",
                "Slew Down MAX",

                "KP Up A",
                "KP Up B",
                "KP Up MIN",
                "KP Up MAX",

                "KP Down A",
                "KP Down B",
                "KP Down MIN",
                "KP Down MAX",

                "Max Phase Accel Current A",
                "Max Phase Accel Current B",
                "Max Phase Accel Current MIN",
                "Max Phase Accel Current MAX",

                "Max Phase Regen Current A",
                "Max Phase Regen Current B",
                "Max Phase Regen Current MIN",
                "Max Phase Regen Current MAX",

                "RPM Min Startup",
                "RPM Integrator",
                "RPM Integrator Max",
                "Thrust Drag"
            });

            // Current Loop and Flux Observer each match one whole group, _7 and _8. With these,
            // every QX_ADDR_PARAM_PACKET_ entry appears in exactly one set, and no set names a
            // telemetry, command, memory or autotune entry.
            parameterSets.Add("Current Loop", new String[]
            {
                "DQ Park Filter",
                "Q-Current Int",
                "D-Current Int",
                "RPM Deriv Filt",
                "Super-Diff"
            });

            // These are the eight entries of QX_ADDR_PARAM_PACKET_8. The LPF quartet among them is
            // also one of the dependent groups added at the end.
            parameterSets.Add("Flux Observer", new String[]
            {
                "Flux VIR HPF",
                "Flux VIR LPF A",
                "Flux VIR LPF B",
                "Flux VIR LPF MIN",
                "Flux VIR LPF MAX",
                "Angle Filter",
                "Speed Filter",
                "Minimum Diff Flux"
            });
           

            // These are scratch locals for the chart sets. Each set assigns fresh arrays before
            // adding them, so the dictionaries hold separate arrays per key. Refilling the old
            // arrays in place would change the sets already added.
            String[] APPchartParams;
            double[] APPchartVals;
            double[] APPchartOffsets;
            int[] APPchartMaps;
            bool[] APPchartEnables;
            bool[] APPchartAutomatics;
            int APPchartAtribToSend;
            String key;

            // Each chart set writes the same key into seven dictionaries. Its arrays are parallel,
            // with one element per key name, two in this set.
            key = "01_DC State";
            // The attribute value alternates between 1000 and 1001 across the four sets. This
            // method stores it per key and reads it nowhere.
            APPchartAtribToSend = 1000;
            APPchartParams = new String[] { "DC Voltage", "DC Current" };
            // Scale values line up by index with the names: 10 for DC Voltage and 20 for DC
            // Current.
            APPchartVals = new double[] { 10, 20 };
            APPchartOffsets = new double[] { 0, 0 };
            // In every set shown, the map array is the index list 0 to n-1, so the map is
            // one-to-one with the names.
            APPchartMaps = new int[] { 0, 1 };
            // In every set the automatic flags are all false, the enables all true and the offsets
            // all zero. Only the names, scales and attribute values differ from set to set.
            APPchartAutomatics = new bool[] { false, false };
            APPchartEnables = new bool[] { true, true };
            APPchartSetParameters.Add(key, APPchartParams);
            APPchartSetScales.Add(key, APPchartVals);
            APPchartSetOffsets.Add(key, APPchartOffsets);
            APPchartSetMap.Add(key, APPchartMaps);
            APPchartSetAutoOffsets.Add(key, APPchartAutomatics);
            APPchartSetEnable.Add(key, APPchartEnables);
            APPchartSetAttribs.Add(key, APPchartAtribToSend);

            // This set charts the four Q and D current entries from the second telemetry group,
            // all on a scale of 25.
            key = "02_DQ Currents";
            APPchartAtribToSend = 1001;
            APPchartParams = new String[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" };
            APPchartVals = new double[] { 25, 25, 25, 25 };
            APPchartOffsets = new double[] { 0, 0, 0, 0 };
            APPchartMaps = new int[] { 0, 1, 2, 3 };
            APPchartAutomatics = new bool[] { false, false, false, false };
            APPchartEnables = new bool[] { true, true, true, true };
            APPchartSetParameters.Add(key, APPchartParams);
            APPchartSetScales.Add(key, APPchartVals);
            APPchartSetOffsets.Add(key, APPchartOffsets);
            APPchartSetMap.Add(key, APPchartMaps);
            APPchartSetAutoOffsets.Add(key, APPchartAutomatics);
            APPchartSetEnable.Add(key, APPchartEnables);
            APPchartSetAttribs.Add(key, APPchartAtribToSend);

            // This set combines six entries from the first telemetry group, so each of its six
            // parallel arrays needs six elements.
            key = "03_3-Phase Currents and Flux";
            APPchartAtribToSend = 1000;
            APPchartParams = new String[] { "Phase A Current", "Phase B Current", "Phase C Current", "Flux A", "Flux B", "Flux C" };
            // The scale is 25 for the three phase currents and 1000 for the three flux entries.
            // The indexes here and in APPchartParams must stay aligned whenever either array is
            // reordered.
            APPchartVals = new double[] { 25, 25, 25, 1000, 1000, 1000 };
            APPchartOffsets = new double[] { 0, 0, 0, 0, 0, 0 };
            APPchartMaps = new int[] { 0, 1, 2, 3, 4, 5 };
            APPchartAutomatics = new bool[] { false, false, false, false, false, false };
            APPchartEnables = new bool[] { true, true, true, true, true, true };
            APPchartSetParameters.Add(key, APPchartParams);
            APPchartSetScales.Add(key, APPchartVals);
            APPchartSetOffsets.Add(key, APPchartOffsets);
            APPchartSetMap.Add(key, APPchartMaps);
            APPchartSetAutoOffsets.Add(key, APPchartAutomatics);
            APPchartSetEnable.Add(key, APPchartEnables);
            APPchartSetAttribs.Add(key, APPchartAtribToSend);

            // This set charts the speed, magnitude and two angle entries, with a different scale
            // for each.
            key = "04_Operating Point";
            APPchartAtribToSend = 1001;
            APPchartParams = new String[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle" };
            // The trailing comma leaves four scale values, matching the four names: 1000, 256, 10
            // and 90.
            APPchartVals = new double[] { 1000, 256, 10, 90 , };
            APPchartOffsets = new double[] { 0, 0, 0, 0 };
            APPchartMaps = new int[] { 0, 1, 2, 3 };
            APPchartAutomatics = new bool[] { false, false, false, false };
            APPchartEnables = new bool[] { true, true, true, true };
            APPchartSetParameters.Add(key, APPchartParams);
            APPchartSetScales.Add(key, APPchartVals);
            APPchartSetOffsets.Add(key, APPchartOffsets);
            APPchartSetMap.Add(key, APPchartMaps);
            APPchartSetAutoOffsets.Add(key, APPchartAutomatics);
            APPchartSetEnable.Add(key, APPchartEnables);
            APPchartSetAttribs.Add(key, APPchartAtribToSend);

            // Each dependent group gives a name, then its A, B, MIN and MAX entry keys, then a
            // text label. Both KP groups name quartets defined in the parameter groups above.
            dependent_parameters.Add(new dependent_parameter("KP Up", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("KP Down", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Absolute Value of RPM Measured"));

            // The accel and regen current groups reuse the four-key quartets from
            // QX_ADDR_PARAM_PACKET_5 and QX_ADDR_PARAM_PACKET_6.
            dependent_parameters.Add(new dependent_parameter("Max Phase Accel Current", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Regen Current", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "Absolute Value of RPM Measured"));

            // The two slew groups take the RPM Command label, while the other groups here take RPM
            // Measured.
            dependent_parameters.Add(new dependent_parameter("Slew Up", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Slew Down", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "Absolute Value of RPM Command"));

            // This group's quartet comes from QX_ADDR_PARAM_PACKET_8, where it sits between the
            // HPF entry and the filter entries.
            dependent_parameters.Add(new dependent_parameter("Flux VIR LPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Absolute Value of RPM Measured"));

            // The group names here are the same strings as the Q-Current Int and D-Current Int
            // entries in parameterArray.
            dependent_parameters.Add(new dependent_parameter("Q-Current Int", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("D-Current Int", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "Absolute Value of RPM Measured"));

            // This is the only group whose last string is Signed RPM Measured rather than an
            // absolute-value label.
            dependent_parameters.Add(new dependent_parameter("Current Command Offset", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Signed RPM Measured"));
        }

    }
}
