/*
 * Answers the drive's hardware probe. The hardware id names the drive and, for one model, turns on
 * its feature flags. The comms revision then picks the method that defines the parameters, after
 * which the fault indicators are tied to bits of two fault parameters and every parameter value is
 * copied into parameterData. An unknown id or revision shows a message box, sets error_displayed
 * and returns 0 before any parameter method runs. Otherwise the result is 1 only when
 * errorCheckComms returns 0.
 */
using System;
using System.Collections.Generic;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        // Handshake reply (QX_ADDR_HW_COMS_PROBE): selects the parameter table for the drive's comms revision.
        // Returns 1 when the drive is recognised and its table checks out.
        public int DefineParameters_hwGARREREN(UInt16 hw_id, UInt16 comms_revision, byte firmware_major, byte firmware_minor, byte firmware_patch)
        {
            // The table is rebuilt on every call and keyed by comms revision. Revisions 0, 6,
            // 15–19, 23, 24, 27, 31, 35, 44, 46, 50 and any above 51 have no entry and are
            // rejected below.
            Dictionary<int, Action> comms_tables = new Dictionary<int, Action>
            {
                { 1, DefineParameters_GARREREN_Submodule_comms1 },
                { 2, DefineParameters_GARREREN_Submodule_comms2 },
                { 3, DefineParameters_GARREREN_Submodule_comms3 },
                { 4, DefineParameters_GARREREN_Submodule_comms4 },
                { 5, DefineParameters_GARREREN_Submodule_comms5 },
                { 7, DefineParameters_GARREREN_Submodule_comms7 },
                { 8, DefineParameters_GARREREN_Submodule_comms8 },
                { 9, DefineParameters_GARREREN_Submodule_comms9 },
                { 10, DefineParameters_GARREREN_Submodule_comms10 },
                { 11, DefineParameters_GARREREN_Submodule_comms11 },
                { 12, DefineParameters_GARREREN_Submodule_comms12 },
                { 13, DefineParameters_GARREREN_Submodule_comms13 },
                { 14, DefineParameters_GARREREN_Submodule_comms14 },
                { 20, DefineParameters_GARREREN_Submodule_comms20 },
                { 21, DefineParameters_GARREREN_Submodule_comms21 },
                { 22, DefineParameters_GARREREN_Submodule_comms22 },
                { 25, DefineParameters_GARREREN_Submodule_comms25 },
                { 26, DefineParameters_GARREREN_Submodule_comms26 },
                { 28, DefineParameters_GARREREN_Submodule_comms28 },
                { 29, DefineParameters_GARREREN_Submodule_comms29 },
                { 30, DefineParameters_GARREREN_Submodule_comms30 },
                { 32, DefineParameters_GARREREN_Submodule_comms32 },
                { 33, DefineParameters_GARREREN_Submodule_comms33 },
                { 34, DefineParameters_GARREREN_Submodule_comms34 },
                { 36, DefineParameters_GARREREN_Submodule_comms36 },
                { 37, DefineParameters_GARREREN_Submodule_comms37 },
                { 38, DefineParameters_GARREREN_Submodule_comms38 },
                { 39, DefineParameters_GARREREN_Submodule_comms39 },
                { 40, DefineParameters_GARREREN_Submodule_comms40 },
                { 41, DefineParameters_GARREREN_Submodule_comms41 },
                { 42, DefineParameters_GARREREN_Submodule_comms42 },
                { 43, DefineParameters_GARREREN_Submodule_comms43 },
                { 45, DefineParameters_GARREREN_Submodule_comms45 },
                { 47, DefineParameters_GARREREN_Submodule_comms47 },
                { 48, DefineParameters_GARREREN_Submodule_comms48 },
                { 49, DefineParameters_GARREREN_Submodule_comms49 },
                { 51, DefineParameters_GARREREN_Submodule_comms51 },
            };

            switch (hw_id)
            {
                case QX_DEV_ID_UNIVERSAL_MOTOR_DRIVE_MINI_GENERIC_HARDWARE_NO_SPECIAL_FEATURES:
                    motor_drive_type = "Universal Motor Drive Mini";
                    break;
                // Only this case sets the support_ flags. The other two known ids leave them at
                // whatever value they already hold.
                case QX_DEV_ID_UNIVERSAL_MOTOR_DRIVE_MINI_F7_FULL_IO:
                    motor_drive_type = "Universal Motor Drive Mini F7 Full IO";
                    support_flash_logging = true;
                    support_throttle = true;
                    support_throttle_analog = true;
                    support_wheelie_mode = true;
                    support_throttle_independent_analog_throttle_brake = true;
                    support_throttle_can_secondary = true;
                    support_throttle_pwm = true;
                    support_throttle_pwm_on_encoder_line = true;
                    support_encoder = true;
                    support_encoder_pwm = true;
                    support_encoder_spi = true;
                    support_encoder_3_hall = true;
                    support_encoder_quadrature_with_autocal = true;
                    break;
                case QX_DEV_ID_QUAD_ESC:
                    motor_drive_type = "Quad ESC";
                    break;
                default:
                    error_displayed = true; // before the box waits for the user: the connect then shows no "Timeout!"
                    // The id prints in hexadecimal, so hw_id 300 shows as "0x12C".
                    System.Windows.Forms.MessageBox.Show("ERROR: Unknown hardware ID 0x" + hw_id.ToString("X") + ". This drive is not supported, try updating SoldaDex");
                    return 0;
            }
            // The check comes before the indexer below, which would throw KeyNotFoundException on
            // a missing revision. By this point motor_drive_type and the flags have already been
            // set, even when the revision is then rejected.
            if (!comms_tables.ContainsKey(comms_revision))
            {
                error_displayed = true;
                System.Windows.Forms.MessageBox.Show("ERROR: Unknown comms revision " + comms_revision + " of the " + motor_drive_type + ". Try updating SoldaDex or your drive firmware");
                return 0;
            }
            // Each byte joins as a decimal number, so 2, 1 and 14 give "2.1.14".
            motor_drive_firmware = firmware_major + "." + firmware_minor + "." + firmware_patch;
            // This runs before the indicator and copy steps below, so those steps see the
            // parameterArray as this revision's method leaves it.
            comms_tables[comms_revision]();
            // Status indicators: red on the hard fault bit of "Fault State", yellow on the foldback bit of "Soft Fault State" (OC has none)
            ov_indicator = uv_indicator = oc_indicator = temp_indicator = parameterArray.ContainsKey("Fault State") && parameterArray.ContainsKey("Soft Fault State");
            // All four red bits are read from "Fault State". Only UV, OV and temperature get a
            // yellow parameter and mask, so OC has no yellow state.
            ov_red_parameter = uv_red_parameter = oc_red_parameter = temp_red_parameter = "Fault State";
            ov_yellow_parameter = uv_yellow_parameter = temp_yellow_parameter = "Soft Fault State";
            uv_red_bitmask = MOTOR_FAULT_VDC_UV;
            ov_red_bitmask = MOTOR_FAULT_VDC_OV;
            oc_red_bitmask = MOTOR_FAULT_PHASE_CURRENT_OC;
            temp_red_bitmask = MOTOR_FAULT_OVERTEMP;
            uv_yellow_bitmask = MOTOR_SOFT_FAULT_UV_FOLDBACK;
            ov_yellow_bitmask = MOTOR_SOFT_FAULT_OV_FOLDBACK;
            temp_yellow_bitmask = MOTOR_SOFT_FAULT_OVERTEMP_FOLDBACK;
            // Each entry overwrites any earlier value under the same name. Names already in
            // parameterData but not in parameterArray keep their old values.
            foreach (KeyValuePair<string, ParameterStructure> parameter in parameterArray)
            {
                parameterData[parameter.Key] = (float)parameter.Value.value;
            }
            // errorCheckComms returning 0 maps to 1. Any other value maps to 0.
            return errorCheckComms() == 0 ? 1 : 0;
        }
    }
}
