/*
 * Holds the per-motor link state: serial port settings, receive-parser state, pending-transmit
 * flags, logging and parameter storage, fault indicator settings and function-generator state. The
 * constructor wires the serial DataReceived event and every timer to its handler. Incoming data
 * arrives through the serial handler and through btleTick, which drains a BLE queue into
 * qbxProcess. Outgoing work is expressed as transmit_* flags that the square-wave and sine
 * handlers set after updating a command value, and that purgeTransmissionQueues clears.
 * System.Timers.Timer and SerialPort events run on thread-pool threads, so these handlers can run
 * concurrently and share these fields without locks, apart from the BLE queue lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Media;
using System.Timers;
using System.Windows.Forms;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        /* Fundamental Structural */

        public int motor_ID;

        /* State and Connectivity */

        public const int DISCONNECTED = 0;
        /// <summary>
        /// Connection status values; DISCONNECTED is 0, so a zero-initialised status field reads as
        /// disconnected.
        /// </summary>
        public const int CONNECTED = 1;
        /// <summary>
        /// One port per motor; its settings and receive handler are applied in the constructor, and
        /// the port is not opened here.
        /// </summary>
        public SerialPort port = new SerialPort();
        /// <summary>
        /// Runs txTick every 10 ms from construction onward, whether or not the port is open.
        /// </summary>
        System.Timers.Timer tx_timer = new System.Timers.Timer();
        public ConnectionMode motor_connection_mode;

        /* Serial Comms */

        const int buffer_sizes = 0x4000;
        /// <summary>
        /// 0x4000 gives 16384 bytes of receive storage.
        /// </summary>
        byte[] rx_buffer = new byte[buffer_sizes]; // holds the buffer of bytes found by the rx thread
        /// <summary>
        /// Read and write positions into rx_buffer, both starting at 0; they are public, so any
        /// code that moves one must keep it within the 16384-byte buffer.
        /// </summary>
        public int rx_buffer_read;
        public int rx_buffer_write;
        
        /* Foundational Serial Receipt of (Possibly Multiple) Packets */
        public const int QBX_RX_STATE_INCOMING_Q = 0;
        /// <summary>
        /// Receive-parser states held in qbx_rx_state. The numbers don't follow field order:
        /// OPTION_BYTE_EXT is 9 and the four address states are 10 to 13, so test states by name
        /// rather than by numeric range.
        /// </summary>
        public const int QBX_RX_STATE_INCOMING_B = 1;
        public const int QBX_RX_STATE_LEN_MSB = 2;
        public const int QBX_RX_STATE_LEN_LSB = 3;
        public const int QBX_RX_STATE_LEGACY_ATTRIB = 4;
        public const int QBX_RX_STATE_ATTRIB = 5;
        public const int QBX_RX_STATE_OPTION_BYTE = 6;
        public const int QBX_RX_STATE_PAYLOAD = 7;
        public const int QBX_RX_STATE_CHECKSUM = 8;
        public const int QBX_RX_STATE_OPTION_BYTE_EXT = 9;
        public const int QBX_RX_STATE_ADDR_1 = 10;
        public const int QBX_RX_STATE_ADDR_2 = 11;
        public const int QBX_RX_STATE_ADDR_3 = 12;
        public const int QBX_RX_STATE_ADDR_4 = 13;

        /* Sensored Modes */
        public const int SENSORED_MODE_SENSORLESS = 0;
        /// <summary>
        /// Each sensored-mode number is paired with the display string that follows it; changing
        /// one without the other breaks that pairing.
        /// </summary>
        public const string sensored_mode_sensorless_string = "Sensorless";
        public const int SENSORED_MODE_HALL = 1;
        public const string sensored_mode_hall_string = "3 Hall Sensor";
        public const int SENSORED_MODE_PWM_ABSOLUTE = 2;
        public const string sensored_mode_pwm_absolute_string = "PWM Absolute";
        public const int SENSORED_MODE_SPI_ABSOLUTE = 3;
        public const string sensored_mode_spi_absolute_string = "SPI Absolute";
        public const int SENSORED_MODE_QUADRATURE_WITH_AUTOCAL = 4;
        public const string sensored_mode_quadrature_with_autocal_string = "Quadrature (with boot autocal)";

        /* Control and Input Modes */
        public const string speed_mode_string = "Speed Mode (RPM)";
        /// <summary>
        /// Display strings for control and input modes; unlike the sensored modes, these have no
        /// numeric constant beside them.
        /// </summary>
        public const string no_control_safety_state_string = "No Control (Safety State)";
        public const string input_mode_qx_string = "QX (GUI, UART, CAN, BTLE, or API)";
        public const string input_mode_analog_throttle = "Analog Throttle";
        public const string input_mode_pwm_throttle = "PWM Throttle";
        public const string input_mode_pwm_on_encoder_line_throttle = "PWM Throttle on Encoder Line";
        public const string input_mode_independent_throttle_brake = "Independent Analog Throttle and Brake";
        public const string input_mode_can_string = "CAN Secondary";

        /// <summary>
        /// Parser working state: the current state, a running checksum, byte counters, the decoded
        /// length, attribute and option byte, and the header length.
        /// </summary>
        public int qbx_rx_state;
        public byte qbx_rx_checksum;
        public int qbx_rx_counter;
        public int qbx_attrib_counter;
        public int qbx_rx_len;
        public int qbx_rx_len_ext_present;
        public uint qbx_rx_attrib;
        public uint qbx_rx_option_byte;
        public int qbx_rx_header_len;

        /// <summary>
        /// A 2048-byte payload buffer; qbx_rx_payload_full set to 1 marks it as holding a payload
        /// not yet consumed, and btleTick waits on that flag before feeding more bytes.
        /// </summary>
        public byte[] qbx_rx_payload_buffer = new byte[2048];
        public byte qbx_rx_payload_full;

        /* Motor Drive Hardware */

        public byte GARREREN_ID;
        /// <summary>
        /// motor_drive_type and motor_drive_firmware start as "-1" until a drive reports its
        /// identity.
        /// </summary>
        public int com_status;
        public string motor_drive_type = "-1";
        public string motor_drive_firmware = "-1";
        public string null_str = "null_str";
        
        /* Motor Drive Pwm Override */
        public float pwm_override_a;
        public float pwm_override_b;
        public float pwm_override_c;

        /* Transmission Management */

        public volatile bool motor_confirmed;
        /// <summary>
        /// Volatile because timer and serial handlers on other threads read and write these flags.
        /// </summary>
        public volatile bool error_displayed;
        public volatile bool telemetry_drawn;

        /// <summary>
        /// Pending-transmit flags: setting one asks for that packet to be sent. They are plain
        /// bools, unlike the volatile parameter arrays below.
        /// </summary>
        public bool transmit_poll_telemetry_1;
        public bool transmit_poll_telemetry_2;
        public bool transmit_poll_telemetry_3;
        public bool transmit_poll_drive_specific_telemetry;
        public bool transmit_poll_hardware_id;
        public bool transmit_command_rpm;
        public bool transmit_command_torque;
        public bool transmit_command_angle;
        public bool transmit_highspeed_memory_poll;
        public bool transmit_highspeed_config;
        public bool transmit_highspeed_start;
        public bool transmit_highspeed_download;
        public bool transmit_autotune_command;
        public bool transmit_autotune_state_poll;
        public bool transmit_autotune_resistance;
        public bool transmit_autotune_inductance;
        public bool transmit_autotune_kv;
        public bool transmit_autotune_pole_pairs;
        public bool transmit_autotune_current_loop;
        public bool transmit_autotune_state_only;
        public bool transmit_flash_start;
        public bool transmit_flash_erase_start;
        public bool transmit_bootstrap_bootloader_and_restart;
        public bool transmit_pwm_override_start;
        public bool transmit_pwm_override_stop;
        public bool transmit_pwm_override_fixed_set;
        public bool transmit_log_download_listing_request;
        public bool transmit_log_continued_download_listing_request;
        public bool transmit_log_download_request;
        public bool transmit_q_prestring;
        public bool transmit_wheelie_rebias;
        public bool transmit_workout_winch_distances;
        public bool transmit_log_erase_start;

        /// <summary>
        /// Sized 11, the same count as the QX_ADDR_PARAM_PACKET constants; the three arrays share
        /// that length, and purgeTransmissionQueues loops over the first length to clear the first
        /// two.
        /// </summary>
        public volatile bool[] transmit_send_param_packet = new bool[11];
        public volatile bool[] transmit_send_param_packet_rel_zero_poll = new bool[11];
        public volatile bool[] parameter_transmission_verified = new bool[11];
        /// <summary>
        /// Index for cycling through parameter packets; it starts at 0.
        /// </summary>
        int round_robin_param_server;

        /* Speed Dependence Experimentation */
        public float speed_dependence_parameter;
        /// <summary>
        /// Speed-dependence tuning values; they default to 0.
        /// </summary>
        public float max_speed_dependent_multiplier;

        /* Motor Drive Comms */

        const uint QX_ADDR_TELEMETRY_PACKET_1 = 1000;
        /// <summary>
        /// Message addresses for telemetry, parameter, command, autotune, log and other packets.
        /// </summary>
        const uint QX_ADDR_TELEMETRY_PACKET_2 = 1001;
        const uint QX_ADDR_TELEMETRY_PACKET_3 = 1114;
        const uint QX_ADDR_TELEMETRY_DRIVE_SPECIFIC = 1150;
        /// <summary>
        /// Parameter packets 1 to 8 use the contiguous addresses 1002 to 1009, but packets 9 to 11
        /// jump to 1111 to 1113, so no single base-plus-index formula covers all eleven.
        /// </summary>
        const uint QX_ADDR_PARAM_PACKET_1 = 1002;
        const uint QX_ADDR_PARAM_PACKET_2 = 1003;
        const uint QX_ADDR_PARAM_PACKET_3 = 1004;
        const uint QX_ADDR_PARAM_PACKET_4 = 1005;
        const uint QX_ADDR_PARAM_PACKET_5 = 1006;
        const uint QX_ADDR_PARAM_PACKET_6 = 1007;
        const uint QX_ADDR_PARAM_PACKET_7 = 1008;
        const uint QX_ADDR_PARAM_PACKET_8 = 1009;
        const uint QX_ADDR_PARAM_PACKET_9 = 1111;
        const uint QX_ADDR_PARAM_PACKET_10 = 1112;
        const uint QX_ADDR_PARAM_PACKET_11 = 1113;
        const uint QX_ADDR_COMMAND_PACKET_RPM = 1010;
        const uint QX_ADDR_COMMAND_PACKET_TORQUE = 1011;
        const uint QX_ADDR_COMMAND_PACKET_ANGLE = 1012;
        const uint QX_ADDR_FLASH_REQUEST = 1013;
        const uint QX_ADDR_FLASH_ERASE_REQUEST = 1014;
        const uint QX_ADDR_HIGHSPEED_MEM_SIZE = 1040;
        const uint QX_ADDR_HIGHSPEED_SETUP = 1041;
        const uint QX_ADDR_HIGHSPEED_START = 1042;
        const uint QX_ADDR_HIGHSPEED_DOWNLOAD = 1043;
        const uint QX_ADDR_HIGHSPEED_PAYLOAD = 1044;
        const uint QX_ADDR_AUTOTUNE_COMMAND = 1050;
        const uint QX_ADDR_AUTOTUNE_STATUS = 1051;
        const uint QX_ADDR_AUTOTUNE_RESISTANCE = 1052;
        const uint QX_ADDR_AUTOTUNE_INDUCTANCE = 1053;
        const uint QX_ADDR_AUTOTUNE_KV = 1054;
        const uint QX_ADDR_AUTOTUNE_POLE_PAIRS = 1055;
        const uint QX_ADDR_AUTOTUNE_CURRENT_LOOP = 1056;
        const uint QX_ADDR_AUTOTUNE_CONTROL_MODE = 1057;
        const uint QX_ADDR_AUTOTUNE_STATUS_ONLY = 1058;
        const uint QX_ADDR_AUTOTUNE_FOC = 1059;
        /// <summary>
        /// The hardware probe address 121 lies well outside the 1000-and-up range used by most
        /// other addresses here.
        /// </summary>
        const uint QX_ADDR_HW_COMS_PROBE = 121;
        const uint QX_ADDR_PWM_OVERRIDE_COMMANDS = 1091;
        const uint QX_ADDR_LOG_DOWNLOAD_LISTING_REQUEST = 1100;
        const uint QX_ADDR_LOG_DOWNLOAD_REQUEST = 1101;
        const uint QX_ADDR_LOG_DOWNLOAD_DATA_PACKET = 1102;
        const uint QX_ADDR_BOOTSTRAP_BOOTLOADER_AND_REBOOT = 1220;
        const uint QX_ADDR_COMPENSATE_WHEELIE_BIAS = 2008;
        const uint QX_ADDR_WW_DISTANCES = 3000;
        const uint QX_ADDR_LOG_CHIP_ERASE = 1103;

        /// <summary>
        /// Message type codes for absolute and relative writes.
        /// </summary>
        const ushort QX_MESSAGE_TYPE_WRITE_ABS = 0x0002;
        const ushort QX_MESSAGE_TYPE_WRITE_RELATIVE = 0x0003;

        /// <summary>
        /// Device IDs compared against what the drive reports.
        /// </summary>
        const ushort QX_DEV_ID_UNIVERSAL_MOTOR_DRIVE_MINI_GENERIC_HARDWARE_NO_SPECIAL_FEATURES = 0x0017;
        const ushort QX_DEV_ID_UNIVERSAL_MOTOR_DRIVE_MINI_F7_FULL_IO = 0x0019;
        const ushort QX_DEV_ID_QUAD_ESC = 0x001F;

        /// <summary>
        /// Its BleRxQ is the queue that btleTick drains under a lock on the queue object itself.
        /// </summary>
        public TaltaVel.TaltaVel FSS = new TaltaVel.TaltaVel();
        /* Motor Timeout */
        public System.Timers.Timer motor_timeout = new System.Timers.Timer();

        /* High Speed Logging Transmission Details */
        public const uint HIGHSPEED_BYTES_PER_PACKET = 1024;
        /// <summary>
        /// Up to 12 logging channels: one target byte and one scale factor per channel, every
        /// factor starting at 1.0.
        /// </summary>
        public byte[] highspeed_target = new byte[12];
        /// <summary>
        /// A multiplier of 1.0 leaves the logged channel value unchanged.
        /// </summary>
        public float[] highspeed_multiplier = { 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f };
        public byte highspeed_quantity = 1;
        public byte highspeed_trigger_target = 0x00;
        public byte highspeed_trigger_type = 0x00;
        public float highspeed_trigger = 0.0f;
        /// <summary>
        /// Fires transmitHighspeedRetry; its interval isn't set here, so it keeps the
        /// System.Timers.Timer default of 100 ms unless changed elsewhere.
        /// </summary>
        System.Timers.Timer highspeed_retry_timer = new System.Timers.Timer();
        public string highspeed_saveas_path = "";
        public uint highspeed_prescaler = 1;
        /// <summary>
        /// Not allocated here, so it is null until a download sizes it.
        /// </summary>
        public float[,] highspeed_download;
        public uint highspeed_download_size;
        public byte highspeed_download_progress;
        public byte highspeed_download_quantity;
        public uint highspeed_download_idx;
        /// <summary>
        /// Volatile guards shared between the transmit tick and the retry timer threads.
        /// </summary>
        volatile bool transmitting_packet = false;
        volatile bool downloading_highspeed = false;

        /* Low Speed (bunches of log) Logging Transmission Details*/
        public const uint LOWSPEED_LOG_BYTES_PER_PACKET = 1024;
        /// <summary>
        /// Log transfer uses 1024-byte packets, two per page and 126 per flash block, so one block
        /// carries 126 × 1024 = 129024 bytes.
        /// </summary>
        public const uint LOWSPEED_LOG_PACKETS_PER_PAGE = 2;
        public const uint PACKETS_PER_FLASH_BLOCK = 126;
        /// <summary>
        /// Download progress and position for the flash log; log_download_bytes is null until a
        /// download allocates it.
        /// </summary>
        public ushort log_download_progress_u16_fs;
        public ushort log_download_address;
        public uint log_download_length_in_blocks;
        public List<string> log_download_new_items = new List<string>();
        /// <summary>
        /// Fires transmitLowspeedRetry; like the highspeed retry timer, it uses the default
        /// interval here.
        /// </summary>
        System.Timers.Timer lowspeed_log_retry_timer = new System.Timers.Timer();
        volatile bool downloading_lowspeed_log = false;
        public byte[] log_download_bytes;
        public uint log_download_counter_packets;
        public bool log_download_data_complete;

        /* Parameter Handler */
        public const int PARAM = 0;
        /// <summary>
        /// CONFIG and APP share the value 1, so these selectors can't be told apart by value alone.
        /// </summary>
        public const int CONFIG = 1;
        public const int CORE = 2;
        public const int APP = 1;
        /// <summary>
        /// Holds the most recent parameter download; new_parameter_download marks that a fresh one
        /// has arrived.
        /// </summary>
        public byte[] parameter_download_packet;
        public bool new_parameter_download;
        /// <summary>
        /// Parameter download and upload run on the two BackgroundWorkers, whose DoWork handlers
        /// are attached in the constructor.
        /// </summary>
        ParameterHandling myParameterHandler = new ParameterHandling();
        public BackgroundWorker DownloadParamsBackgroundWorker = new BackgroundWorker();
        public BackgroundWorker UploadParamsBackgroundWorker = new BackgroundWorker();

        /* Autotune Handling */
        public const int TX_AUTOTUNE_PWM_OVERRIDE_SET = 254;
        /// <summary>
        /// 254 and 255 sit at the top of the byte range as autotune transmit-state values for PWM
        /// override set and stop.
        /// </summary>
        public const int TX_AUTOTUNE_PWM_OVERRIDE_STOP = 255;
        public uint autotune_command;
        public byte autotune_transmit_state;
        public byte autotune_transmit_pole_pairs;

        /* Saved Workout Rebias Information With Losses Already Accounted */
        public float[] workout_torque_at_distance = {3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f, 3.0f };

        /* Function Generator */
        public System.Timers.Timer torque_square_timer = new System.Timers.Timer(1000.0);
        /// <summary>
        /// All three square-wave timers are created with a 1000 ms interval and are disabled in the
        /// constructor until a caller enables them.
        /// </summary>
        public System.Timers.Timer speed_square_timer = new System.Timers.Timer(1000.0);
        public System.Timers.Timer angle_square_timer = new System.Timers.Timer(1000.0);

        /// <summary>
        /// Level 1 is the low-phase output and level 2 the high-phase output; duty is a fraction
        /// that the tick handlers scale by 100 and compare against a counter in steps of 5.
        /// </summary>
        public decimal torque_square_level_1 = 0.0M;
        public decimal torque_square_level_2 = 0.0M;
        public decimal speed_square_level_1 = 0.0M;
        public decimal speed_square_level_2 = 0.0M;
        public decimal angle_square_level_1 = 0.0M;
        public decimal angle_square_level_2 = 0.0M;
        public decimal torque_duty = 0.0M;
        public decimal speed_duty = 0.0M;
        public decimal angle_duty = 0.0M;
        
        /// <summary>
        /// Each counter steps 0, 5, …, 95 and then wraps, giving 20 ticks per square-wave period.
        /// </summary>
        uint torque_square_counter = 0;
        uint speed_square_counter = 0;
        uint angle_square_counter = 0;

        /// <summary>
        /// True while the wave is in its level-2 phase.
        /// </summary>
        bool torque_square_state = false;
        bool speed_square_state = false;
        bool angle_square_state = false;

        /* Function Generator Memory */
        public float function_gen_tab_last_configured_for = -1.0f;

        /* Functional Logging */
        public string autotune_watts_max = "-X-";
        /// <summary>
        /// -1 marks autotune results that have not been reported yet.
        /// </summary>
        public float autotune_transmit_r = -1.0f;
        public int autotune_encoder_style = -1;
        public float autotune_transmit_l = -1.0f;
        public float autotune_transmit_kv = -1.0f;

        /* Feature Support */
        public bool support_flash_logging;
        public bool support_throttle;
        public bool support_throttle_analog;
        public bool support_wheelie_mode;
        public bool support_throttle_independent_analog_throttle_brake;
        public bool support_throttle_can_secondary;
        public bool support_throttle_pwm;
        public bool support_throttle_pwm_on_encoder_line;
        public bool support_encoder;
        public bool support_encoder_pwm;
        public bool support_encoder_spi;
        public bool support_encoder_3_hall;
        public bool support_encoder_quadrature_with_autocal;

        /* Information for the Parameter Tab, Which Varies with Firmware Version */
        public SortedList<string, ParameterStructure> parameterArray = new SortedList<string, ParameterStructure>();
        /// <summary>
        /// Parameter metadata, grouping and values keyed by parameter name; a SortedList keeps keys
        /// in order and throws on a duplicate Add.
        /// </summary>
        public SortedList<string, string[]> parameterSets = new SortedList<string, string[]>();
        public SortedList<string, float> parameterData = new SortedList<string, float>();
        public SortedList<string, string[]> APPchartSetParameters = new SortedList<string, string[]>();
        public SortedList<string, double[]> APPchartSetScales = new SortedList<string, double[]>();
        public SortedList<string, double[]> APPchartSetOffsets = new SortedList<string, double[]>();
        public SortedList<string, int[]> APPchartSetMap = new SortedList<string, int[]>();
        public SortedList<string, bool[]> APPchartSetAutoOffsets = new SortedList<string, bool[]>();
        public SortedList<string, bool[]> APPchartSetEnable = new SortedList<string, bool[]>();
        public SortedList<string, int> APPchartSetAttribs = new SortedList<string, int>();
        public SortedList<string, string[]> parameterChoice = new SortedList<string, string[]>();
        /// <summary>
        /// The rule and dependency collections start empty.
        /// </summary>
        public List<dependent_parameter> dependent_parameters = new List<dependent_parameter>();

        public SortedList<string, RuleStructure> ruleArray = new SortedList<string, RuleStructure>();

        /* Remote Operation */
        public float rpm_command;
        public float torque_command;
        public float angle_command;

        /// <summary>
        /// Serial and BLE links share one parser path; btle_timer polls the BLE queue every 50 ms
        /// from construction.
        /// </summary>
        public bool is_btle;
        public System.Timers.Timer btle_timer = new System.Timers.Timer();

        /* Functional Synthesis Faults */
        const uint MOTOR_FAULT_VDC_UV = (1 << 0);
        /// <summary>
        /// Hard-fault bits and soft-fault bits reuse the same bit positions (bit 0 appears in both
        /// sets), so each mask applies only to its own status word.
        /// </summary>
        const uint MOTOR_FAULT_VDC_OV = (1 << 1);
        const uint MOTOR_FAULT_PHASE_CURRENT_OC = (1 << 2);
        const uint MOTOR_FAULT_OVERTEMP = (1 << 3);
        const uint MOTOR_SOFT_FAULT_UV_FOLDBACK = (1 << 0);
        const uint MOTOR_SOFT_FAULT_OV_FOLDBACK = (1 << 1);
        const uint MOTOR_SOFT_FAULT_OVERTEMP_FOLDBACK = (1 << 2);

        // Undervoltage
        public bool uv_indicator;
        /// <summary>
        /// Each indicator group pairs a yellow and a red bitmask with the name of the parameter to
        /// check against; the masks default to 0 and the names to empty.
        /// </summary>
        public uint uv_yellow_bitmask;
        public uint uv_red_bitmask;
        public string uv_yellow_parameter = "";
        public string uv_red_parameter = "";

        // Overvoltage
        public bool ov_indicator;
        public uint ov_yellow_bitmask;
        public uint ov_red_bitmask;
        public string ov_yellow_parameter = "";
        public string ov_red_parameter = "";

        // Overcurrent
        public bool oc_indicator;
        public uint oc_yellow_bitmask;
        public uint oc_red_bitmask;
        public string oc_yellow_parameter = "";
        public string oc_red_parameter = "";

        // EEPROM
        public bool eeprom_indicator;
        public uint eeprom_yellow_bitmask;
        public uint eeprom_red_bitmask;
        public string eeprom_yellow_parameter = "";
        public string eeprom_red_parameter = "";

        // Overtemp
        public bool temp_indicator;
        public uint temp_yellow_bitmask;
        public uint temp_red_bitmask;
        public string temp_yellow_parameter = "";
        public string temp_red_parameter = "";

        // Self Test
        public bool selftest_indicator;
        public uint selftest_yellow_bitmask;
        public uint selftest_red_bitmask;
        public string selftest_yellow_parameter = "";
        public string selftest_red_parameter = "";

        // Oscillator State
        public bool override_sine_gen_running;
        /// <summary>
        /// Index into the 64-entry sine tables; it wraps with % 64.
        /// </summary>
        int override_sine_gen_counter;
        public int override_sine_gen_mag;
        /// <summary>
        /// The default offset of 50 centres each phase output; the magnitude defaults to 0, which
        /// gives a constant 50 on all three.
        /// </summary>
        public int override_sine_gen_offset = 50;
        /// <summary>
        /// The three 64-entry tables are read at the same index on each step, one per PWM phase.
        /// </summary>
        double[] sine64a = { 0d, 0.09954912567149755, 0.19810926034525056, 0.29470123835534956, 0.38836544708780174, 0.4781713604468487, 0.5632267833553644, 0.6426867154479664, 0.7157617458986847, 0.7817258959830633, 0.8399238314611753, 0.8897773731286641, 0.9307912408554203, 0.9625579740465785, 0.9847619796425121, 0.997182667442151, 0.9996966416011139, 0.9922789265327747, 0.9750032150332973, 0.9480411361655928, 0.9116605501755529, 0.8662228873800596, 0.812179557464132, 0.7500674648597726, 0.6805036747598946, 0.6041792827588959, 0.5218525490231832, 0.4343413652016198, 0.34251512891490477, 0.24728610654842018, 0.14960037015663438, 0.050428398518218696, -0.049244564282387306, -0.14842829696234064, -0.2461374385947471, -0.34140127787682056, -0.4332733968583782, -0.5208410733230904, -0.6032343484126268, -0.6796346694095367, -0.7492830218153897, -0.8114874699343926, -0.8656300310490234, -0.9111728148947926, -0.947663367440267, -0.9747391658834957, -0.9921312202083786, -0.9996667455205879, -0.997270878614176, -0.9849674217152924, -0.9628786060141369, -0.9312238773343859, -0.8903177160041101, -0.8405665125871145, -0.7824645305133838, -0.7165889957187002, -0.6435943620764059, -0.5642058095925425, -0.47921203995786654, -0.3894574410307968, -0.2958336980948172, -0.19927093523001643, -0.1007284748065956, -0.0011853069020363002
            };
        double[] sine64b = { 0.8662228873800596, 0.812179557464132, 0.7500674648597729, 0.6805036747598946, 0.6041792827588959, 0.5218525490231832, 0.4343413652016198, 0.34251512891490477, 0.24728610654842062, 0.14960037015663483, 0.050428398518219134, -0.04924456428238687, -0.14842829696234064, -0.2461374385947471, -0.34140127787682056, -0.4332733968583782, -0.5208410733230904, -0.6032343484126268, -0.6796346694095367, -0.7492830218153897, -0.8114874699343926, -0.8656300310490234, -0.9111728148947926, -0.9476633674402672, -0.9747391658834954, -0.9921312202083786, -0.9996667455205879, -0.997270878614176, -0.9849674217152927, -0.9628786060141369, -0.9312238773343859, -0.8903177160041101, -0.8405665125871145, -0.7824645305133838, -0.7165889957187002, -0.6435943620764059, -0.5642058095925417, -0.4792120399578673, -0.3894574410307968, -0.295833698094818, -0.19927093523001643, -0.10072847480659648, -0.0011853069020363002, 0.09836963667456113, 0.19694730712629552, 0.29356836457450947, 0.3872729075096274, 0.47713000912756975, 0.5622469658110578, 0.6417781658749337, 0.7149334904670959, 0.780986163164643, 0.839279970281775, 0.8892357801578771, 0.930357296658559, 0.9622359897303592, 0.9845551540254877, 0.9970930552754003, 0.9997251331548989, 0.9924252387519702, 0.9752658943494601, 0.9484175729377321, 0.9121470046161373, 0.8668145267086983
            };
        double[] sine64c = { -0.8656300310490234, -0.9111728148947926, -0.947663367440267, -0.9747391658834954, -0.9921312202083784, -0.9996667455205879, -0.997270878614176, -0.9849674217152927, -0.9628786060141369, -0.9312238773343859, -0.8903177160041101, -0.8405665125871145, -0.7824645305133838, -0.7165889957187002, -0.6435943620764059, -0.5642058095925425, -0.4792120399578673, -0.3894574410307976, -0.295833698094818, -0.19927093523001643, -0.10072847480659648, -0.0011853069020363002, 0.09836963667456113, 0.19694730712629552, 0.29356836457450863, 0.3872729075096274, 0.477130009127569, 0.5622469658110578, 0.6417781658749331, 0.7149334904670959, 0.780986163164643, 0.839279970281775, 0.8892357801578771, 0.930357296658559, 0.9622359897303592, 0.9845551540254877, 0.9970930552754003, 0.9997251331548987, 0.9924252387519702, 0.9752658943494601, 0.9484175729377321, 0.9121470046161381, 0.8668145267086983, 0.8128705039198095, 0.750850854094662, 0.6813717240346102, 0.6051233682617013, 0.5228632915450003, 0.4354087233156819, 0.34362849873534934, 0.24843442707674915, 0.15077223316944785, 0.05161216190452436, -0.04806066086025985, -0.14725601523327433, -0.24498842482955419, -0.34028694718600455, -0.4322048197864005, -0.5198288658657974, -0.6022885665504824, -0.6787647092044481, -0.748497526063619, -0.8107942423029421, -0.8650359585485254
            };

        /// <summary>
        /// Steps the sine override every 30 ms once enabled; one 64-step sweep takes 64 × 30 = 1920
        /// ms.
        /// </summary>
        public System.Timers.Timer override_sine_gen_timer = new System.Timers.Timer();

        /// <summary>
        /// Each MotorConnection owns its own port and timers. The tx and BLE timers start
        /// immediately, while the motor timeout, retry, sine and square-wave timers stay idle until
        /// enabled elsewhere.
        /// </summary>
        public MotorConnection(int motor_ID)
        {
            this.motor_ID = motor_ID;

            // 115200 baud, 8 data bits, no parity and one stop bit, with DTR and RTS both held
            // off.
            port.BaudRate = 115200;
            port.DataBits = 8;
            // 50000-byte driver buffers leave room for bursts such as highspeed and log downloads.
            port.ReadBufferSize = 50000;
            port.WriteBufferSize = 50000;
            port.DtrEnable = false;
            port.Parity = Parity.None;
            port.RtsEnable = false;
            port.StopBits = StopBits.One;
            // DataReceived is raised on a secondary thread, so portDataReceived runs concurrently
            // with the timer handlers.
            port.DataReceived += new SerialDataReceivedEventHandler(portDataReceived);

            highspeed_retry_timer.Elapsed += new System.Timers.ElapsedEventHandler(transmitHighspeedRetry);

            // Four seconds before motorTimeout fires once the timer is enabled; the timer isn't
            // started here.
            motor_timeout.Interval = 4000;
            motor_timeout.Elapsed += new System.Timers.ElapsedEventHandler(motorTimeout);

            lowspeed_log_retry_timer.Elapsed += new System.Timers.ElapsedEventHandler(transmitLowspeedRetry);

            // The sine timer gets its interval and handler but is not enabled here.
            override_sine_gen_timer.Interval = 30;
            override_sine_gen_timer.Elapsed += new System.Timers.ElapsedEventHandler(overrideSineGenHandler);

            // Enabled before its handler is attached; the first tick comes 10 ms later, after the
            // constructor has finished attaching it.
            tx_timer.Interval = 10;
            tx_timer.Enabled = true;
            tx_timer.Elapsed += new System.Timers.ElapsedEventHandler(txTick);

            // Disabled explicitly, so the square waves stay off until a caller enables them.
            speed_square_timer.Enabled = false;
            angle_square_timer.Enabled = false;
            torque_square_timer.Enabled = false;

            speed_square_timer.Elapsed += new System.Timers.ElapsedEventHandler(speedSquareTick);
            angle_square_timer.Elapsed += new System.Timers.ElapsedEventHandler(angleSquareTick);
            torque_square_timer.Elapsed += new System.Timers.ElapsedEventHandler(torqueSquareTick);

            // The workers only get DoWork handlers; nothing here calls RunWorkerAsync.
            DownloadParamsBackgroundWorker.DoWork += DownloadParamsBackgroundWorker_DoWork;
            UploadParamsBackgroundWorker.DoWork += UploadParamsBackgroundWorker_DoWork;

            // Attaching the handler before enabling the timer means no tick is lost.
            btle_timer.Interval = 50;
            btle_timer.Elapsed += new System.Timers.ElapsedEventHandler(btleTick);
            btle_timer.Enabled = true;
        }

        /// <summary>
        /// Clears pending requests so nothing queued for a previous connection gets sent. It leaves
        /// transmit_poll_drive_specific_telemetry, the three PWM override flags and
        /// parameter_transmission_verified unchanged.
        /// </summary>
        public void purgeTransmissionQueues()
        {
            transmit_poll_telemetry_1 = false;
            transmit_poll_telemetry_2 = false;
            transmit_poll_telemetry_3 = false;
            transmit_poll_hardware_id = false;
            // Clears both per-packet arrays in one loop; this relies on
            // transmit_send_param_packet_rel_zero_poll being at least as long as
            // transmit_send_param_packet.
            for (int i = 0; i < transmit_send_param_packet.Length; i++)
            {
                transmit_send_param_packet[i] = false;
                transmit_send_param_packet_rel_zero_poll[i] = false;
            }
            transmit_command_rpm = false;
            transmit_command_torque = false;
            transmit_command_angle = false;
            transmit_q_prestring = false;
            transmit_highspeed_memory_poll = false;
            transmit_highspeed_config = false;
            transmit_highspeed_start = false;
            transmit_highspeed_download = false;
            transmit_autotune_command = false;
            transmit_autotune_state_poll = false;
            transmit_autotune_state_only = false;
            transmit_autotune_resistance = false;
            transmit_flash_erase_start = false;
            transmit_bootstrap_bootloader_and_restart = false;
            transmit_autotune_inductance = false;
            transmit_autotune_kv = false;
            transmit_autotune_pole_pairs = false;
            transmit_autotune_current_loop = false;
            transmit_flash_start = false;
            transmit_log_download_listing_request = false;
            transmit_log_continued_download_listing_request = false;
            transmit_log_download_request = false;
            transmit_wheelie_rebias = false;
            transmit_workout_winch_distances = false;
            transmit_log_erase_start = false;
        }

        /// <summary>
        /// Resets a connection before reuse by clearing confirmation, clearing the error-shown
        /// state and emptying the queues.
        /// </summary>
        public void initMotorConnection()
        {
            // motor_confirmed stays false until a drive answers, so confirmation must be earned
            // again on each connection.
            motor_confirmed = false;
            error_displayed = false;
            purgeTransmissionQueues();
        }

        public void btleTick(System.Object myObject, EventArgs myEventArgs)
        {
            // Locks the queue object so that other code adding under the same lock can't change it
            // mid-drain.
            lock (FSS.BleRxQ)
            {
                // Drains every queued item in one tick; with an empty queue the tick does nothing.
                while (FSS.BleRxQ.Count > 0)
                {
                    // Spins without sleeping while holding the queue lock, until another thread
                    // sets qbx_rx_payload_full back from 1. This keeps qbxProcess from overwriting
                    // a payload that hasn't been read yet.
                    while (qbx_rx_payload_full == 1) { } // Wait until the previous payload is consumed
                    // Items go to the same parser in the order they were queued.
                    qbxProcess(FSS.BleRxQ.Dequeue());
                }
            }
        }

        /// <summary>
        /// Each tick moves the counter 5 steps. At counter 0 the wave switches to level 2, and it
        /// falls to level 1 on the first count above duty × 100. With speed_duty 0.5, level 2 holds
        /// at counts 0 to 50 (11 ticks) and level 1 at counts 55 to 95 (9 ticks). Duty 0 drops to
        /// level 1 one tick after the rise. Duty 1 or more never falls, so only the rise command is
        /// sent.
        /// </summary>
        public void speedSquareTick(System.Object myObject, EventArgs myEventArgs)
        {
            // Adds 5 before the wrap test, so from a fresh start of 0 the first rise comes on the
            // 20th tick, when 95 + 5 = 100 wraps to 0.
            speed_square_counter += 5;
            // The wrap resets only to 0, so the counter stays on multiples of 5 from 0 to 95.
            if (speed_square_counter > 95) speed_square_counter = 0;

            // A command is queued only on a transition, not on every tick.
            if (speed_square_state)
            {
                // The decimal comparison compares the uint counter with duty × 100 exactly, so a
                // count equal to the threshold, such as 50 with duty 0.5, still counts as the high
                // phase.
                if (speed_square_counter > (speed_duty * 100.0M))
                {
                    speed_square_state = false;
                    // The cast from decimal to float happens once per transition; the flag then
                    // asks for the new RPM to be sent.
                    rpm_command = (float)speed_square_level_1;
                    transmit_command_rpm = true;
                }
            }
            else if (speed_square_counter == 0)
            {
                // Starting a period needs both a low state and a counter of exactly 0; otherwise a
                // low phase just waits.
                speed_square_state = true;
                rpm_command = (float)speed_square_level_2;
                transmit_command_rpm = true;
            }
        }

        /// <summary>
        /// Same square-wave logic as speedSquareTick, but it drives angle_command with angle_duty
        /// and the angle levels and queues an angle command.
        /// </summary>
        public void angleSquareTick(System.Object myObject, EventArgs myEventArgs)
        {
            // Steps 0 to 95 in fives and wraps, as in the speed wave.
            angle_square_counter += 5;
            if (angle_square_counter > 95) angle_square_counter = 0;

            if (angle_square_state)
            {
                if (angle_square_counter > (angle_duty * 100.0M))
                {
                    angle_square_state = false;
                    angle_command = (float)angle_square_level_1;
                    transmit_command_angle = true;
                }
            }
            else if (angle_square_counter == 0)
            {
                angle_square_state = true;
                angle_command = (float)angle_square_level_2;
                transmit_command_angle = true;
            }
        }

        /// <summary>
        /// Same square-wave logic again for torque_command, using torque_duty and the torque
        /// levels.
        /// </summary>
        public void torqueSquareTick(System.Object myObject, EventArgs myEventArgs)
        {
            torque_square_counter += 5;
            if (torque_square_counter > 95) torque_square_counter = 0;

            if (torque_square_state)
            {
                if (torque_square_counter > (torque_duty * 100.0M))
                {
                    torque_square_state = false;
                    torque_command = (float)torque_square_level_1;
                    transmit_command_torque = true;
                }
            }
            else if (torque_square_counter == 0)
            {
                torque_square_state = true;
                torque_command = (float)torque_square_level_2;
                transmit_command_torque = true;
            }
        }

        /// <summary>
        /// Each step writes all three PWM override values and requests a fixed-set transmission.
        /// Each value is offset + magnitude × table entry at the shared index. With offset 50 and
        /// magnitude 20, an entry of 0.5 gives 50 + 20 × 0.5 = 60.
        /// </summary>
        public void overrideSineGenHandler(System.Object myObject, EventArgs myEventArgs)
        {
            // The index advances before use, so the first step after starting reads index 1 unless
            // the counter was changed.
            override_sine_gen_counter++;
            // Keeps the index in 0 to 63, the length of each table.
            override_sine_gen_counter %= 64;
            // The sum is computed in double and then narrowed to float for the override fields.
            pwm_override_a = (float)(override_sine_gen_offset + override_sine_gen_mag * sine64a[override_sine_gen_counter]);
            pwm_override_b = (float)(override_sine_gen_offset + override_sine_gen_mag * sine64b[override_sine_gen_counter]);
            pwm_override_c = (float)(override_sine_gen_offset + override_sine_gen_mag * sine64c[override_sine_gen_counter]);
            // Set after all three phases are written, but without a lock, so a transmit running on
            // another thread could read the fields in between.
            transmit_pwm_override_fixed_set = true;
        }
    }
}
