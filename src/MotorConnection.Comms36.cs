//MotorConnection.Comms36.cs
//Purpose: Defines the parameters associated with the GARREREN motor controller.

namespace SoldaDex
{

    public partial class MotorConnection
    {
        /// <summary>
        /// Fills the shared collections of this partial class with the controller's parameter map.
        /// Each field goes into parameterArray first; parameterSets, the seven APPchartSet
        /// dictionaries, parameterChoice and dependent_parameters then refer back to those fields
        /// by exact name string. The method only adds entries and clears nothing itself. It reads
        /// the support_* flags while it runs, so those flags need their final values before it is
        /// called.
        /// </summary>
        public void DefineParameters_GARREREN_Submodule_comms36()
        {
            // TELEMETRY PACKET 1
            parameterArray.Add("DC Voltage", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 1, 4, true, Fl_as_Fl, "0.00", "V", 0, 3, 0, 0, 0, 0));
            // Within one packet every row shares an address constant and a third argument. The
            // fourth argument is a running offset that steps by the fifth argument (the width): DC
            // Voltage sits at 1 with width 4, so DC Current starts at 5. The third argument equals
            // the point where the last field ends, 47 + 1 = 48 here, and each packet below keeps
            // the same rule.
            parameterArray.Add("DC Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase A Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase B Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase C Current", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 17, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            // The three flux readings use the same four-byte float layout as the phase currents,
            // at offsets 21, 25 and 29, shown in Wb with two decimals.
            parameterArray.Add("Flux A", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 21, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux B", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 25, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Flux C", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 29, 4, true, Fl_as_Fl, "0.00", "Wb", 0, 3, 0, 0, 0, 0));
            // A row with width 1, flag false and conversion 1 holds a single byte instead of a
            // float, with a 0 to 255 range. Because these fields are one byte wide, the offsets
            // step by 1 (33, 34, 35) until the next float at 36.
            parameterArray.Add("Highspeed Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 33, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("General Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 34, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Control Mode Status", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 35, 1, false, 1, "0", "na", 1, 3, 0, 0, 255, 0));
            // Unlike the float readouts above, this float and the estimated DC current below carry
            // a nonzero tenth argument and a 0 to 100000000 range. Their layout matches the
            // parameter rows rather than the other telemetry floats.
            parameterArray.Add("Raw Throttle Level", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 36, 4, true, Fl_as_Fl, "0", "", 1, 3, 0, 0, 100000000, 0));
            parameterArray.Add("DC Current (Estimated)", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 40, 4, true, Fl_as_Fl, "0.00", "", 1, 3, 0, 0, 100000000, 0));
            // The last four status bytes run from 44 to 47, so the packet closes at 48, the count
            // written on every row of this packet.
            parameterArray.Add("Slowloop State", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 44, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Fastloop State", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 45, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Fault State", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 46, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Soft Fault State", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_1, 48, 47, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            // TELEMETRY PACKET 2
            parameterArray.Add("Q-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 1, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            // The second telemetry packet holds twelve floats at offsets 1, 5, …, 45 and ends at
            // 45 + 4 = 49, its declared count. The formats are .NET custom numeric strings: "0.00"
            // shows two decimals and "0.0" shows one.
            parameterArray.Add("Q-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 5, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Command", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 9, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D-Current Measured", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 13, 4, true, Fl_as_Fl, "0.00", "A", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Speed", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 17, 4, true, Fl_as_Fl, "0.00", "RPM", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Magnitude", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 21, 4, true, Fl_as_Fl, "0.00", "Bits", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Phase Offset", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 25, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Electrical Angle", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 29, 4, true, Fl_as_Fl, "0.0", "Deg", 0, 3, 0, 0, 0, 0));
            // ESC Temperature at offset 33 is the only trace in the 06_Hardware chart built
            // further down.
            parameterArray.Add("ESC Temperature", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 33, 4, true, Fl_as_Fl, "0.0", "Deg C", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("Q Integrator Voltage", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 37, 4, true, Fl_as_Fl, "0.0", "V", 0, 3, 0, 0, 0, 0));
            parameterArray.Add("D Integrator Voltage", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 41, 4, true, Fl_as_Fl, "0.0", "V", 0, 3, 0, 0, 0, 0));
            // Shaft Angle takes the last four bytes, 45 to 48, and is the only float in this
            // packet formatted with three decimals.
            parameterArray.Add("Shaft Angle", new ParameterStructure(0, QX_ADDR_TELEMETRY_PACKET_2, 49, 45, 4, true, Fl_as_Fl, "0.000", "Deg", 0, 3, 0, 0, 0, 0));
            // PARAM PACKET 1
            parameterArray.Add("Overvoltage Cutoff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 1, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            // Four voltage floats fill offsets 1 to 16, three single bytes follow at 17 to 19, and
            // the remaining floats resume at 20, 24, 28 and 32, closing the packet at 36.
            // Inserting or widening a field here shifts every later offset in the packet and
            // changes the shared count on every row.
            parameterArray.Add("Overvoltage Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 5, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Undervoltage Cutoff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 9, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Undervoltage Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 13, 4, true, Fl_as_Fl, "0.0", "V", 1, 3, 0, 0, 1000, 0));
            // Control Mode and the two startup bytes after it are the fields that parameterChoice
            // later gives labelled lists. Their names here must match those keys exactly.
            parameterArray.Add("Control Mode", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 17, 1, false, 1, "0", "", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Sensorless Speed-Mode Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 18, 1, false, 1, "0", "", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Sensorless Torque-Mode Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 19, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            parameterArray.Add("Max Battery Draw", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 20, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Battery Regen", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 24, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            // The two temperature limits are the only rows in this packet with a negative lower
            // bound, spanning -100 to 120 Deg C.
            parameterArray.Add("ESC Temp Cutoff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 28, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3, 0, -100, 120, 0));
            parameterArray.Add("ESC Temp Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_1, 36, 32, 4, true, Fl_as_Fl, "0.0", "Deg C", 1, 3, 0, -100, 120, 0));
            // PARAM PACKET 2
            parameterArray.Add("Pole Pairs", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 1, 1, false, 1, "0", "Pairs", 1, 3, 0, 1, 255, 0));
            // Pole Pairs takes the single byte at offset 1 with a range of 1 to 255. The motor
            // floats therefore start at 2 instead of 1 and step by 4 up to 30, closing this packet
            // at 34.
            parameterArray.Add("Resistance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 2, 4, true, Fl_as_Fl, "0.00", "mOhms", 1, 3, 0, 1, 100000, 0));
            parameterArray.Add("Inductance", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 6, 4, true, Fl_as_Fl, "0.00", "uH", 1, 3, 0, 1, 100000, 0));
            // KV is bounded to 0..1 Vp/RPM and formatted with six decimals, so small fractional
            // values still show digits.
            parameterArray.Add("KV", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 10, 4, true, Fl_as_Fl, "0.000000", "Vp/RPM", 1, 3, 0, 0, 1, 0));
            parameterArray.Add("Current HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 14, 4, true, Fl_as_Fl, "0.0", "Degrees", 1, 3, 0, 0, 45, 0));           // 0 to 45 degrees range
            parameterArray.Add("Forward RPM Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 18, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Forward RPM Foldback End", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 22, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Reverse RPM Foldback Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 26, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Reverse RPM Foldback End", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_2, 34, 30, 4, true, Fl_as_Fl, "0.0", "RPM", 1, 3, 0, 0, 100000, 0));
            // PARAM PACKET 3
            parameterArray.Add("RPM Closed Loop 1", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            // The third parameter packet holds eleven floats at offsets 1 to 41 and ends at 45.
            // The four Current Command Offset rows at its end are the A, B, MIN and MAX inputs of
            // one dependent_parameter entry added at the bottom of this method.
            parameterArray.Add("RPM Closed Loop 2", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Jitter Frequency", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 9, 4, true, Fl_as_Fl, "0", "Hz", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Ramp Current", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 13, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Ramp Rate", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 17, 4, true, Fl_as_Fl, "0.0", "RPM/s", 1, 3, 0, 0, 100000, 0));
            // Jitter Current Multiplier is the only row in this packet with a nonzero lower bound,
            // 0.1.
            parameterArray.Add("Jitter Current Multiplier", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 21, 4, true, Fl_as_Fl, "0.0", "x", 1, 3, 0, 0.1, 1000, 0));
            parameterArray.Add("Jitter Advancement Time", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 25, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 10000, 0));
            // The offset rows are shown with four decimals. A spans ±100000, while B, MIN and MAX
            // span ±1000.
            parameterArray.Add("Current Command Offset A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 29, 4, true, Fl_as_Fl, "0.0000", "A", 1, 3, 0, -100000, 100000, 0));
            parameterArray.Add("Current Command Offset B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 33, 4, true, Fl_as_Fl, "0.0000", "A", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Current Command Offset MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 37, 4, true, Fl_as_Fl, "0.0000", "A", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Current Command Offset MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_3, 45, 41, 4, true, Fl_as_Fl, "0.0000", "A", 1, 3, 0, -1000, 1000, 0));
            
            // PARAM PACKET 4
            parameterArray.Add("Forward RPM Command Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 1, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            // Packet 4 holds fourteen floats at offsets 1 to 53 and ends at 57. Its Slew Up, Slew
            // Down and KP Up quartets each feed a dependent_parameter. The KP Down quartet
            // continues in packet 5, so the names that pair up in the later tables do not have to
            // share a packet.
            parameterArray.Add("Reverse RPM Command Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 5, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("Slew Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 9, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 13, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1e6, 1e6, 0));
            parameterArray.Add("Slew Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 17, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Slew Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 21, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Slew Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 25, 4, true, Fl_as_Fl, "0.00", "RPM/s", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Slew Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 29, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, -1e6, 1e6, 0));
            parameterArray.Add("Slew Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 33, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Slew Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 37, 4, true, Fl_as_Fl, "0", "RPM/s", 1, 3, 0, 0, 1e7, 0));
            // The KP rows are shown with six decimals in A/RPM. As with the Slew rows above, their
            // A and B bounds are signed while MIN and MAX start at 0.
            parameterArray.Add("KP Up A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 41, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("KP Up B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 45, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("KP Up MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 49, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("KP Up MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_4, 57, 53, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));

            // PARAM PACKET 5
            parameterArray.Add("KP Down A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 1, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -1000, 1000, 0));
            // Packet 5 restarts its offsets at 1 for eight floats and ends at 29 + 4 = 33. It
            // holds the KP Down quartet and the Max Phase Accel Current quartet.
            parameterArray.Add("KP Down B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 5, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("KP Down MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 9, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("KP Down MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 13, 4, true, Fl_as_Fl, "0.000000", "A/RPM", 1, 3, 0, 0, 1000, 0));
            // The accel current quartet fills offsets 17 to 32 of packet 5 and uses three
            // decimals.
            parameterArray.Add("Max Phase Accel Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 17, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 21, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Accel Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 25, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Phase Accel Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_5, 33, 29, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));

            // PARAM PACKET 6
            parameterArray.Add("Max Phase Regen Current A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 1, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            // Packet 6 holds nine floats and ends at 33 + 4 = 37. Its Regen quartet and RPM
            // integrator rows go to the H. RPM Loop set, but its last field, Super-DQ Park Filter,
            // is listed under I. Current Loop instead.
            parameterArray.Add("Max Phase Regen Current B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 5, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, -10000, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 9, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Max Phase Regen Current MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 13, 4, true, Fl_as_Fl, "0.000", "A", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("RPM Min Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 17, 4, true, Fl_as_Fl, "0", "RPM", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 21, 4, true, Fl_as_Fl, "0.000", "A/(RPM-s)", 1, 3, 0, 0, 100000, 0));
            parameterArray.Add("RPM Integrator Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 25, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 10000, 0));
            // Thrust Drag is formatted with nine decimals and bounded to 0..1 A/RPM^2, so very
            // small coefficients show digits in the display string instead of rounding to zero.
            parameterArray.Add("Thrust Drag", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 29, 4, true, Fl_as_Fl, "0.000000000", "A/RPM^2", 1, 3, 0, 0, 1, 0));
            parameterArray.Add("Super-DQ Park Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_6, 37, 33, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, 0, 1000, 0));
            // PARAM PACKET 7
            parameterArray.Add("DQ Park Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 1, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, 0, 1000, 0));
            // Packet 7 is the longest parameter packet: fifteen floats at offsets 1 to 57, closing
            // at 61. Its Q and D integrator quartets become two dependent_parameter entries based
            // on measured RPM.
            parameterArray.Add("Q-Current Int A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 5, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, -100000, 100000, 0));
            parameterArray.Add("Q-Current Int B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 9, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, -100000, 100000, 0));
            parameterArray.Add("Q-Current Int MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 13, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("Q-Current Int MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 17, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("D-Current Int A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 21, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, -100000, 100000, 0));
            parameterArray.Add("D-Current Int B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 25, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, -100000, 100000, 0));
            parameterArray.Add("D-Current Int MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 29, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("D-Current Int MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 33, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 10000, 0));
            parameterArray.Add("RPM Deriv Filt", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 37, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Super-Diff", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 41, 4, true, Fl_as_Fl, "0.0000", "Vs^3/RPM", 1, 3, 0, 0, 100, 0));
            // The proportional gains and the two startup gains are single values with a 0..100
            // range, not A/B/MIN/MAX quartets.
            parameterArray.Add("Q-Current Proportional", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 45, 4, true, Fl_as_Fl, "0.000", "V/A", 1, 3, 0, 0, 100, 0));
            parameterArray.Add("D-Current Proportional", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 49, 4, true, Fl_as_Fl, "0.000", "V/A", 1, 3, 0, 0, 100, 0));
            parameterArray.Add("Q-Current Int Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 53, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));
            parameterArray.Add("Q-Current Proportional Startup", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_7, 61, 57, 4, true, Fl_as_Fl, "0.000", "V/(A-s)", 1, 3, 0, 0, 100, 0));

            // PARAM PACKET 8
            parameterArray.Add("Flux VIR HPF", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 1, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            // Packet 8 holds ten floats and ends at 41. Flux VIR LPF A, B, MIN and MAX form
            // another dependent quartet; A is shown with three decimals and the other three with
            // one.
            parameterArray.Add("Flux VIR LPF A", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 5, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF B", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 9, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, -1000, 1000, 0));
            parameterArray.Add("Flux VIR LPF MIN", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 13, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Flux VIR LPF MAX", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 17, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Sensorless Angle Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 21, 4, true, Fl_as_Fl, "0.0", "ms", 1, 3, 0, 0, 1000, 0));
            parameterArray.Add("Speed Filter", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 25, 4, true, Fl_as_Fl, "0.000", "ms", 1, 3, 0, 0, 1000, 0));
            // Minimum Diff Flux keeps six decimals within a 0..1 Delta-Wb range.
            parameterArray.Add("Minimum Diff Flux", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 29, 4, true, Fl_as_Fl, "0.000000", "Delta-Wb", 1, 3, 0, 0, 1, 0));
            parameterArray.Add("Angle P Gain", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 33, 4, true, Fl_as_Fl, "0.00", "RPM/Deg", 1, 3, 0, 0, 10000, 0));
            // Angle D Gain, the last float at 37 to 40, closes packet 8 at 41.
            parameterArray.Add("Angle D Gain", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_8, 41, 37, 4, true, Fl_as_Fl, "0.00", "RPM-command/RPM", 1, 3, 0, 0, 1000, 0));

            // PARAM PACKET 9
            parameterArray.Add("Input Throttle Mode", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 1, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            // Packet 9 mixes widths. The throttle mode byte sits at 1 and four throttle floats
            // fill 2 to 17. Bytes at 18, 23 and 40 then split the remaining floats at 19, 24 to 39
            // and 41, and the packet ends at 45. Each byte field in this packet also has a
            // parameterChoice entry further down.
            parameterArray.Add("Input Throttle Min", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 2, 4, true, Fl_as_Fl, "0", "", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Input Throttle Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 6, 4, true, Fl_as_Fl, "0", "", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Input Throttle Zero Neutral", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 10, 4, true, Fl_as_Fl, "0", "", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Input Throttle Deadband", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 14, 4, true, Fl_as_Fl, "0", "+/-", 1, 3, 0, 0, 1e7, 0));
            parameterArray.Add("Sensored Mode", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 18, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            // Sensored Offset allows -1e10 to 1e10 and is shown with four decimals.
            parameterArray.Add("Sensored Offset", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 19, 4, true, Fl_as_Fl, "0.0000", "", 1, 3, 0, -1e10, 1e10, 0));
            parameterArray.Add("Sensored Hall Code", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 23, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            // The two encoder limits and the two transition points are consecutive floats from 24
            // to 39, each shown with four decimals.
            parameterArray.Add("Sensored Abs. Encoder Min", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 24, 4, true, Fl_as_Fl, "0.0000", "", 1, 3, 0, 0, 1e9, 0));
            parameterArray.Add("Sensored Abs. Encoder Max", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 28, 4, true, Fl_as_Fl, "0.0000", "", 1, 3, 0, 0, 1e9, 0));
            parameterArray.Add("Sensorless Transition Start", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 32, 4, true, Fl_as_Fl, "0.0000", "RPM", 1, 3, 0, 0, 1e9, 0));
            parameterArray.Add("Sensorless Transition End", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 36, 4, true, Fl_as_Fl, "0.0000", "RPM", 1, 3, 0, 0, 1e9, 0));
            parameterArray.Add("Sensored vs. Sensorless", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 40, 1, false, 1, "0", "", 1, 3, 0, 0, 255, 0));
            // Quadrature Cal Current, the last field at 41 to 44, closes the packet at 45. It
            // appears in the sensored configuration set only when support_encoder is true.
            parameterArray.Add("Quadrature Cal Current", new ParameterStructure(0, QX_ADDR_PARAM_PACKET_9, 45, 41, 4, true, Fl_as_Fl, "0.0", "A", 1, 3, 0, 0, 200, 0));

            // COMMAND PACKET 3
            parameterArray.Add("Speed Command", new ParameterStructure(0, QX_ADDR_COMMAND_PACKET_RPM, 5, 1, 4, true, Fl_as_Fl, "0", "RPM", 0, 3, 0, 0, 100000, 0));

            // COMMAND PACKET SETTINGS MEMORY SETUP
            parameterArray.Add("Highspeed Memory", new ParameterStructure(0, QX_ADDR_HIGHSPEED_MEM_SIZE, 5, 1, 4, false, 1, "0", "NA", 0, 3, 0, 0, 4294967296d, 0));

            // Autotune Commands
            parameterArray.Add("Autotune Status", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 1, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            // The autotune status packet mixes result floats with one-byte flag fields: status at
            // 1, resistance at 2 to 5 with its flags at 6, inductance at 7 to 10 with its flags at
            // 11, and the pole pair bytes at 12 and 13. Encoder and FOC fields continue up to the
            // FOC flags byte at 36, closing the packet at 37.
            parameterArray.Add("Autotune Resistance", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 2, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Resistance Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 6, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 7, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 11, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            // Both pole pair rows are bounded to 0..254, one below the other autotune bytes.
            parameterArray.Add("Autotune Pole Pairs", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 12, 1, false, 1, "0", "NA", 0, 3, 0, 0, 254, 0));
            parameterArray.Add("Autotune Pole Pairs Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 13, 1, false, 1, "0", "NA", 0, 3, 0, 0, 254, 0));
            // The encoder offset, minimum and maximum floats have very wide signed bounds, ±1e11
            // and ±1e12, while resistance and inductance above stay within 0..255.
            parameterArray.Add("Autotune Encoder Offset", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 14, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, -1e11, 1e11, 0));
            parameterArray.Add("Autotune Encoder Arrangement", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 18, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Encoder Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 19, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Encoder Minimum", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 20, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, -1e12, 1e12, 0));
            parameterArray.Add("Autotune Encoder Maximum", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 24, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, -1e12, 1e12, 0));
            parameterArray.Add("Autotune FOC Inductance", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 28, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 1e11, 0));
            parameterArray.Add("Autotune FOC KV", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 32, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 1e11, 0));
            parameterArray.Add("Autotune FOC Flags", new ParameterStructure(0, QX_ADDR_AUTOTUNE_STATUS, 37, 36, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));

            // The Set rows have their own addresses and short lengths but repeat the status
            // packet's inner pattern. A four-byte float at 1 plus its flag byte at 5 makes 6 bytes
            // for resistance and for inductance, and the two pole pair bytes at 1 and 2 make 3.
            parameterArray.Add("Autotune Resistance Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Resistance Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_RESISTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 1, 4, true, Fl_as_Fl, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Inductance Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_INDUCTANCE, 6, 5, 1, false, 1, "0", "NA", 0, 3, 0, 0, 255, 0));
            parameterArray.Add("Autotune Pole Pairs Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 1, 1, false, 1, "0", "NA", 0, 3, 0, 0, 254, 0));
            parameterArray.Add("Autotune Pole Pairs Flags Set", new ParameterStructure(0, QX_ADDR_AUTOTUNE_POLE_PAIRS, 3, 2, 1, false, 1, "0", "NA", 0, 3, 0, 0, 254, 0));


            //NOTE: NAMES IN THE PARAMETER SETS AND THOSE IN parameterArray MUST BE IDENTICAL!!
            if (!support_throttle)
                parameterSets.Add("A. Control", new string[] { "Control Mode", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX" });
            else
                parameterSets.Add("A. Control", new string[] { "Control Mode", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Input Throttle Mode", "Input Throttle Min", "Input Throttle Max", "Input Throttle Zero Neutral", "Input Throttle Deadband" });

            // At first the sensored/sensorless set holds only the two sensorless startup choices,
            // and that stays the whole group when support_encoder is false.
            parameterSets.Add("B. Sensored/Sensorless Configuration", new string[] { "Sensorless Speed-Mode Startup", "Sensorless Torque-Mode Startup" });
            // With encoder support the set is rebuilt, adding the sensored fields and transition
            // points from packet 9 around the two startup choices.
            if (support_encoder)
            {
                // Removing the key first lets the Add below reuse the same set name instead of
                // colliding with the entry created just above.
                parameterSets.Remove("B. Sensored/Sensorless Configuration");
                // The rebuilt list starts with the sensored-versus-sensorless selector and the two
                // startup choices, then the encoder fields and Quadrature Cal Current.
                parameterSets.Add("B. Sensored/Sensorless Configuration", new string[] { "Sensored vs. Sensorless", "Sensorless Speed-Mode Startup", "Sensorless Torque-Mode Startup", "Sensored Mode", "Sensored Offset", "Sensored Hall Code", "Sensored Abs. Encoder Min", "Sensored Abs. Encoder Max", "Sensorless Transition Start", "Sensorless Transition End", "Quadrature Cal Current" });
            }

            parameterSets.Add("C. Operating Point Limits", new string[] { "Overvoltage Cutoff", "Overvoltage Foldback Start", "Undervoltage Cutoff", "Undervoltage Foldback Start", "Max Battery Draw", "Max Battery Regen", "ESC Temp Cutoff", "ESC Temp Foldback Start" });

            // Motor settings list the first five fields of parameter packet 2. The four RPM
            // foldback floats from the same packet go to J. Speed Limiting.
            parameterSets.Add("E. Motor Settings", new string[] { "Pole Pairs", "Resistance", "Inductance", "KV", "Current HPF" });

            // The startup set lists the first seven floats of packet 3 in a different order from
            // their offsets. The four Current Command Offset rows from that packet are listed
            // under A. Control.
            parameterSets.Add("F. Startup", new string[] { "RPM Closed Loop 1", "RPM Closed Loop 2", "Jitter Frequency", "Jitter Current Multiplier", "Jitter Advancement Time", "Ramp Current", "Ramp Rate" });

            // The angle gains are the last two floats of packet 8.
            parameterSets.Add("G. Angle Loop", new string[] { "Angle P Gain", "Angle D Gain" });

            // This set spans packets 4, 5 and 6 and lists each quartet in A, B, MIN, MAX order,
            // using the same names that dependent_parameters groups at the end of the method.
            parameterSets.Add("H. RPM Loop", new string[] {"Forward RPM Command Max", "Reverse RPM Command Max", "Slew Up A", "Slew Up B",
                "Slew Up MIN", "Slew Up MAX", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "KP Up A", "KP Up B",
                "KP Up MIN", "KP Up MAX", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Max Phase Accel Current A",
                "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX",
                "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN",
                "Max Phase Regen Current MAX", "RPM Min Startup", "RPM Integrator", "RPM Integrator Max", "Thrust Drag"
            });

            // Current loop members come from packet 7, plus Super-DQ Park Filter from packet 6.
            parameterSets.Add("I. Current Loop", new string[] { "DQ Park Filter", "Super-DQ Park Filter", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN",
                "Q-Current Int MAX", "Q-Current Proportional", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX",
                "D-Current Proportional", "Q-Current Int Startup", "Q-Current Proportional Startup", "RPM Deriv Filt", "Super-Diff" });

            // These are the four floats at offsets 18 to 33 of parameter packet 2.
            parameterSets.Add("J. Speed Limiting", new string[] { "Forward RPM Foldback Start", "Forward RPM Foldback End", "Reverse RPM Foldback Start", "Reverse RPM Foldback End" });

            // The flux observer set lists the first eight floats of packet 8; the remaining two
            // are in G. Angle Loop.
            parameterSets.Add("K. Flux Observer", new string[] { "Flux VIR HPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Sensorless Angle Filter", "Speed Filter", "Minimum Diff Flux" });

            // Charting Set Creation
            APPchartSetParameters.Add("01_DC State", new string[] { "DC Voltage", "DC Current (Estimated)" });
            // Each chart is written under one key into seven dictionaries. The scale, offset, map,
            // auto-offset and enable arrays each hold one element per parameter name, two here.
            // Every chart below keeps all seven entries under the same key, with equal array
            // lengths.
            APPchartSetScales.Add("01_DC State", new double[] { 10, 50 });
            APPchartSetOffsets.Add("01_DC State", new double[] { 0, 0 });
            // The map array numbers the traces 0, 1, … in the order of the name list.
            APPchartSetMap.Add("01_DC State", new int[] { 0, 1 });
            APPchartSetAutoOffsets.Add("01_DC State", new bool[] { false, false });
            APPchartSetEnable.Add("01_DC State", new bool[] { true, true });
            APPchartSetAttribs.Add("01_DC State", 1000);

            APPchartSetParameters.Add("02_Throttle", new string[] { "Raw Throttle Level" });
            // A single-trace chart still uses one-element arrays in every dictionary, the same
            // shape as the multi-trace charts.
            APPchartSetScales.Add("02_Throttle", new double[] { 1000 });
            APPchartSetOffsets.Add("02_Throttle", new double[] { 0 });
            APPchartSetMap.Add("02_Throttle", new int[] { 0 });
            APPchartSetAutoOffsets.Add("02_Throttle", new bool[] { false });
            APPchartSetEnable.Add("02_Throttle", new bool[] { true });
            APPchartSetAttribs.Add("02_Throttle", 1000);

            APPchartSetParameters.Add("03_DQ Currents", new string[] { "Q-Current Command", "Q-Current Measured", "D-Current Command", "D-Current Measured" });
            // All four DQ current traces share a scale of 50.
            APPchartSetScales.Add("03_DQ Currents", new double[] { 50, 50, 50, 50 });
            APPchartSetOffsets.Add("03_DQ Currents", new double[] { 0, 0, 0, 0 });
            // The map values again run from 0 to n-1, one per trace.
            APPchartSetMap.Add("03_DQ Currents", new int[] { 0, 1, 2, 3 });
            APPchartSetAutoOffsets.Add("03_DQ Currents", new bool[] { false, false, false, false });
            APPchartSetEnable.Add("03_DQ Currents", new bool[] { true, true, true, true });
            APPchartSetAttribs.Add("03_DQ Currents", 1001);

            APPchartSetParameters.Add("04_3-Phase Currents and Flux", new string[] { "Phase A Current", "Phase B Current", "Phase C Current", "Flux A", "Flux B", "Flux C" });
            // Scales line up with names by position: 50 for the three phase currents and 1000 for
            // the three fluxes.
            APPchartSetScales.Add("04_3-Phase Currents and Flux", new double[] { 50, 50, 50, 1000, 1000, 1000 });
            APPchartSetOffsets.Add("04_3-Phase Currents and Flux", new double[] { 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("04_3-Phase Currents and Flux", new int[] { 0, 1, 2, 3, 4, 5 });
            APPchartSetAutoOffsets.Add("04_3-Phase Currents and Flux", new bool[] { false, false, false, false, false, false });
            APPchartSetEnable.Add("04_3-Phase Currents and Flux", new bool[] { true, true, true, true, true, true });
            APPchartSetAttribs.Add("04_3-Phase Currents and Flux", 1000);

            APPchartSetParameters.Add("05_Operating Point", new string[] { "Speed", "Magnitude", "Phase Offset", "Electrical Angle", "Shaft Angle", "Q Integrator Voltage", "D Integrator Voltage" });
            // Speed gets 1000, Magnitude 256, Phase Offset 10, both angles 90 and both integrator
            // voltages 10. The scale list follows the same order as the name list, so the two must
            // be kept in step.
            APPchartSetScales.Add("05_Operating Point", new double[] { 1000, 256, 10, 90, 90, 10, 10 });
            APPchartSetOffsets.Add("05_Operating Point", new double[] { 0, 0, 0, 0, 0, 0, 0 });
            APPchartSetMap.Add("05_Operating Point", new int[] { 0, 1, 2, 3, 4, 5, 6 });
            APPchartSetAutoOffsets.Add("05_Operating Point", new bool[] { false, false, false, false, false, false, false });
            APPchartSetEnable.Add("05_Operating Point", new bool[] { true, true, true, true, true, true, true });
            APPchartSetAttribs.Add("05_Operating Point", 1001);

            APPchartSetParameters.Add("06_Hardware", new string[] { "ESC Temperature" });
            APPchartSetScales.Add("06_Hardware", new double[] { 20 });
            APPchartSetOffsets.Add("06_Hardware", new double[] { 0 });
            APPchartSetMap.Add("06_Hardware", new int[] { 0 });
            APPchartSetAutoOffsets.Add("06_Hardware", new bool[] { false });
            APPchartSetEnable.Add("06_Hardware", new bool[] { true });
            APPchartSetAttribs.Add("06_Hardware", 1001);

            APPchartSetParameters.Add("07_Operating Mode", new string[] { "Slowloop State", "Fastloop State", "Fault State" });
            // The three state bytes share a scale of 5. Soft Fault State, also in telemetry packet
            // 1, is not in this chart.
            APPchartSetScales.Add("07_Operating Mode", new double[] { 5, 5, 5 });
            APPchartSetOffsets.Add("07_Operating Mode", new double[] { 0, 0, 0 });
            APPchartSetMap.Add("07_Operating Mode", new int[] { 0, 1, 2 });
            APPchartSetAutoOffsets.Add("07_Operating Mode", new bool[] { false, false, false });
            APPchartSetEnable.Add("07_Operating Mode", new bool[] { true, true, true });
            APPchartSetAttribs.Add("07_Operating Mode", 1001);

            // Parameter Choice lists:
            parameterChoice.Add("Control Mode",
                new string[] { no_control_safety_state_string,
                speed_mode_string,
                "Torque With Reverse (+-A)",
                null_str,
                "Angle, sensored only, PIV control (deg)",
                null_str,
                null_str,
                null_str,
                "Torque Forward Only (+-A)"}
            );
            // These lists and the Control Mode list above are positional. Control Mode puts
            // null_str at positions 3, 5, 6 and 7 so that the forward-only torque label stays at
            // position 8. Each sensorless startup list has two labels, at positions 0 and 1.
            parameterChoice.Add("Sensorless Speed-Mode Startup",
                    new string[] { "Ramp Mode", "Jitter Start" }
                );
            parameterChoice.Add("Sensorless Torque-Mode Startup",
                new string[] { "Kick-Start Mode", "Jitter Start" }
            );

            // Each throttle capability flag keeps its slot and falls back to null_str when
            // unsupported, so the list always has four positions, with input_mode_qx_string at
            // position 0. If no throttle support flags are set, positions 1 to 3 are all null_str.
            parameterChoice.Add("Input Throttle Mode",
                new string[] { input_mode_qx_string,
                    (support_throttle_analog)?input_mode_analog_throttle:null_str,
                    (support_throttle_pwm)?input_mode_pwm_throttle:null_str,
                    (support_throttle_pwm_on_encoder_line)?input_mode_pwm_on_encoder_line_throttle:null_str
                }
            );

            // Unlike the throttle list, every sensored mode slot depends on a flag, so with no
            // encoder flags set all four entries are null_str.
            parameterChoice.Add("Sensored Mode",
                new string[] { (support_encoder_3_hall)?sensored_mode_hall_string:null_str,
                    (support_encoder_pwm)?sensored_mode_pwm_absolute_string:null_str,
                    (support_encoder_spi)?sensored_mode_spi_absolute_string:null_str,
                    (support_encoder_quadrature_with_autocal)?sensored_mode_quadrature_with_autocal_string:null_str
                }
            );

            // The hall code labels come from hall_code_string_names instead of a list built here.
            parameterChoice.Add("Sensored Hall Code",
                hall_code_string_names
            );

            // Position 0 is always the sensorless label. Position 1 reads "Sensored" only when
            // support_encoder is true, the same condition that rebuilds the B set above.
            parameterChoice.Add("Sensored vs. Sensorless",
                new string[] { sensored_mode_sensorless_string, (support_encoder)?"Sensored":null_str }
            );

            // Each dependent_parameter takes a base name, then its A, B, MIN and MAX
            // parameterArray keys, then an input string. The four KP and phase current groups here
            // use the absolute value of measured RPM.
            dependent_parameters.Add(new dependent_parameter("KP Up", "KP Up A", "KP Up B", "KP Up MIN", "KP Up MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("KP Down", "KP Down A", "KP Down B", "KP Down MIN", "KP Down MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Accel Current", "Max Phase Accel Current A", "Max Phase Accel Current B", "Max Phase Accel Current MIN", "Max Phase Accel Current MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("Max Phase Regen Current", "Max Phase Regen Current A", "Max Phase Regen Current B", "Max Phase Regen Current MIN", "Max Phase Regen Current MAX", "Absolute Value of RPM Measured"));

            // The slew groups use the absolute value of the RPM command instead of a measured
            // value, while the flux filter group goes back to measured RPM.
            dependent_parameters.Add(new dependent_parameter("Slew Up", "Slew Up A", "Slew Up B", "Slew Up MIN", "Slew Up MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Slew Down", "Slew Down A", "Slew Down B", "Slew Down MIN", "Slew Down MAX", "Absolute Value of RPM Command"));
            dependent_parameters.Add(new dependent_parameter("Flux VIR LPF", "Flux VIR LPF A", "Flux VIR LPF B", "Flux VIR LPF MIN", "Flux VIR LPF MAX", "Absolute Value of RPM Measured"));

            // The two current integrator groups use the absolute value of measured RPM, like the
            // KP groups.
            dependent_parameters.Add(new dependent_parameter("Q-Current Int", "Q-Current Int A", "Q-Current Int B", "Q-Current Int MIN", "Q-Current Int MAX", "Absolute Value of RPM Measured"));
            dependent_parameters.Add(new dependent_parameter("D-Current Int", "D-Current Int A", "D-Current Int B", "D-Current Int MIN", "D-Current Int MAX", "Absolute Value of RPM Measured"));

            // Current Command Offset is the only group whose input string is signed measured RPM
            // rather than an absolute value.
            dependent_parameters.Add(new dependent_parameter("Current Command Offset", "Current Command Offset A", "Current Command Offset B", "Current Command Offset MIN", "Current Command Offset MAX", "Signed RPM Measured"));
        }
    }
}
