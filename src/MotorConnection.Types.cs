/*
 * Holds nested types and static tables for the partial MotorConnection class. These are a record
 * of one parameter's value with its layout, scaling and text fields plus optional limits, a record
 * tying a name to four other names and a unit, a two-parameter comparison rule, and a choice of
 * UART or BTLE link. The types carry data only and have no methods beyond constructors.
 */
using System;
using System.IO.Ports;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        /// <summary>
        /// Eight labels, A to H in order; the first two are marked 120 deg and the other six 60
        /// deg.
        /// </summary>
        public static string[] hall_code_string_names = { "A (120 deg)", "B (120 deg)", "C (60 deg)", "D (60 deg)", "E (60 deg)", "F (60 deg)", "G (60 deg)", "H (60 deg)" };

        /// <summary>
        /// Eleven entries: 1002 through 1009 in sequence, then 1111 through 1113.
        /// </summary>
        private static uint[] transmit_send_param_packet_addr = new uint[] { 1002u, 1003u, 1004u, 1005u, 1006u, 1007u, 1008u, 1009u, 1111u, 1112u, 1113u };

        private static Byte Fl_as_Fl = 0;

        public struct ParameterStructure
        {
            public double value;
            public UInt32 attrib;
            public int messlen;
            public int os;
            public int size;
            public bool su;
            public int scale;
            public string fs, units;
            public int partype;
            public long relivance;
            public long ctrl;
            public double min;
            public double max;
            public double meta3;
            /// <summary>
            /// Only the first nine arguments are required. partype, relivance, ctrl, min, max and
            /// meta3 default to zero, so min and max both read zero when no limits are passed.
            /// </summary>
            public ParameterStructure(double value, UInt32 attrib, int messlen, int os, int size, bool su, int scale, string fs, string units, int partype = 0, long relivance = 0, long ctrl = 0, double min = 0, double max = 0, double meta3 = 0)
            {
                this.value = value;
                this.attrib = attrib;
                this.messlen = messlen;
                this.os = os;
                this.size = size;
                this.su = su;
                this.scale = scale;
                this.fs = fs;
                this.units = units;
                this.partype = partype;
                this.relivance = relivance;
                this.ctrl = ctrl;
                this.min = min;
                this.max = max;
                this.meta3 = meta3;
            }
        }

        public struct dependent_parameter
        {
            public string name;
            public string dependent_unit;
            public string name_a;
            public string name_b;
            public string name_min;
            public string name_max;

            /// <summary>
            /// Argument order differs from field order because dependent_unit comes last, so
            /// positional calls must put the unit after name_max.
            /// </summary>
            public dependent_parameter(string name, string name_a, string name_b, string name_min, string name_max, string dependent_unit)
            {
                this.name = name;
                this.name_a = name_a;
                this.name_b = name_b;
                this.name_min = name_min;
                this.name_max = name_max;
                this.dependent_unit = dependent_unit;
            }
        }

        public struct RuleStructure
        {
            public string param_a;
            public bool greater_than_nless_than;
            public bool or_equal_to;
            public string param_b;

            /// <summary>
            /// The two flags together give four combinations of comparison between param_a and
            /// param_b.
            /// </summary>
            public RuleStructure(string param_a, bool greater_than_nless_than, bool or_equal_to, string param_b)
            {
                this.param_a = param_a;
                this.greater_than_nless_than = greater_than_nless_than;
                this.or_equal_to = or_equal_to;
                this.param_b = param_b;
            }
        }

        public enum ConnectionMode
        {
            UART,
            BTLE
        };
    }
}
