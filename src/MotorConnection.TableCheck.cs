/*
 * Checks that the partial class's parameter tables agree with each other before communication goes
 * on. It returns 0 when every check passes, and otherwise shows one message box naming the first
 * problem and returns 1. The checks run in a fixed order. First each parameterSets entry is
 * checked against parameterArray and for the '$' character, then APPchartSetParameters membership.
 * Next come per-chart length matches across the scale, offset, map, auto-offset and enable tables,
 * then duplicate and '$' checks on parameterChoice options, and last each rule in ruleArray.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace SoldaDex
{
    public partial class MotorConnection
    {
        #region User_Settable_Variables_TelemetryPanel
        /// <summary>
        /// Returns an int status rather than throwing, with 0 for success and 1 for failure. Each
        /// failure path calls MessageBox.Show before returning, so the call does not return until
        /// the dialog is dismissed, and only the first failing check is ever reported.
        /// </summary>
        private int errorCheckComms()
        {
            // here is our code to troubleshoot!
            foreach (KeyValuePair<string,String[]> set in parameterSets)
            {
                foreach( string parameterName in set.Value)
                {
                    // The existence test has to come before the units check below, because
                    // indexing parameterArray with a missing name would throw KeyNotFoundException
                    // instead of showing this message.
                    if (!parameterArray.ContainsKey(parameterName))
                    {
                        MessageBox.Show("ERROR: parameterSets contains item '" + parameterName + "' but there is no parameterArray member with this name! Cannot proceed.");
                        return 1;
                    }
                    // Parameter names and their units may not contain '$'; a single '$' anywhere
                    // in either string fails the whole check.
                    if (parameterName.Contains("$"))
                    {
                        MessageBox.Show("ERROR: Parameter name '" + parameterName + "' cannot contain '$' character. Some dev screwed up, contact Priletor or try updating your drive firmware");
                        return 1;
                    }
                    // This indexer lookup is only reached after the ContainsKey test above has
                    // succeeded for the same name.
                    if (parameterArray[parameterName].units.Contains("$"))
                    {
                        MessageBox.Show("ERROR: Units of parameter name '" + parameterName + "' cannot contain '$' character. Some dev screwed up, contact Priletor or try updating your drive firmware");
                        return 1;
                    }
                }
            }

            // Ensure that every member of APPchartSetParameters exists in parameterArray
            foreach (KeyValuePair<string, String[]> set in APPchartSetParameters)
            {
                foreach (string parameterName in set.Value)
                {
                    if (!parameterArray.ContainsKey(parameterName))
                    {
                        MessageBox.Show("ERROR: APPchartSetParameters contains item '" + parameterName + "' but there is no parameterArray member with that name! Cannot proceed.");
                        return 1;
                    }
                }
            }

            // Next ensure that APPchartSetParameters have same length as the scales, offsets, and map!
            foreach ( var APPchartSetParameter in APPchartSetParameters)
            {
                // These lookups require every key of APPchartSetParameters to also exist in the
                // scale, offset, map, auto-offset and enable dictionaries, because the indexer
                // throws if one is absent. For example, a chart with three parameters but only two
                // scales fails here with the scales message.
                if (APPchartSetParameter.Value.Length != APPchartSetScales[APPchartSetParameter.Key].Length)
                {
                    MessageBox.Show("ERROR: APPchartSetScales and APPchartSetParameters have different value lengths for member '" + APPchartSetParameter.Key + "'");
                    return 1;
                }
                if (APPchartSetParameter.Value.Length != APPchartSetOffsets[APPchartSetParameter.Key].Length)
                {
                    MessageBox.Show("ERROR: APPchartSetOffsets and APPchartSetParameters have different value lengths for member '" + APPchartSetParameter.Key + "'");
                    return 1;
                }
                if (APPchartSetParameter.Value.Length != APPchartSetMap[APPchartSetParameter.Key].Length)
                {
                    MessageBox.Show("ERROR: APPchartSetMap and APPchartSetParameters have different value lengths for member '" + APPchartSetParameter.Key + "'");
                    return 1;
                }
                if (APPchartSetParameter.Value.Length != APPchartSetAutoOffsets[APPchartSetParameter.Key].Length)
                {
                    MessageBox.Show("ERROR: APPchartSetAutoOffsets and APPchartSetParameters have different value lengths for member '" + APPchartSetParameter.Key + "'");
                    return 1;
                }
                if (APPchartSetParameter.Value.Length != APPchartSetEnable[APPchartSetParameter.Key].Length)
                {
                    MessageBox.Show("ERROR: APPchartSetEnable and APPchartSetParameters have different value lengths for member '" + APPchartSetParameter.Key + "'");
                    return 1;
                }
            }

            // Ensure that the options listed under parameterChoice don't have duplicate entries!
            foreach (KeyValuePair<string, String[]> choiceName in parameterChoice)
            {
                // Every ordered pair with i != j is compared, so any repeated option is caught at
                // its first index. For example, {"Off", "On", "Off"} fails at i = 0, j = 2.
                // Entries equal to null_str are skipped, so several null_str placeholders may
                // repeat without error.
                for ( uint i = 0; i< choiceName.Value.Length; i++)
                {
                    for ( uint j = 0; j<choiceName.Value.Length; j++)
                    {
                        if ( i != j )
                        {
                            if (( choiceName.Value[i] != null_str) && (choiceName.Value[j] != null_str) && (choiceName.Value[i] == choiceName.Value[j]))
                            {
                                MessageBox.Show("ERROR: parameterChoice entry " + choiceName.Key + " contains duplicate entries named " + choiceName.Value[i]);
                                return 1;
                            }
                        }
                    }
                }
                // This runs only after the duplicate scan for this choice has passed, so a choice
                // that has both a duplicate and a '$' reports the duplicate.
                foreach ( string option in choiceName.Value )
                {
                    if (option.Contains("$"))
                    {
                        MessageBox.Show("ERROR: parameterChoice entry " + choiceName.Key + " contains option " + option + " which illegally contains the '$' character. Some dev screwed up, contact Priletor or try updating your drive firmware");
                        return 1;
                    }
                }
            }

            // Here we ensure the rules in the rule sorted list are legal
            // parameter_a must exist in the array of parameters
            // parameter_b must exist in the array of parameters
            // cannot use the parameterChoice members
            // both parameters must be present in one of the parameterSets
            foreach (KeyValuePair<string, RuleStructure> RuleStruct in ruleArray)
            {
                // The else-if chain tests param_a existence, then param_b existence, then whether
                // either parameter is a parameterChoice key. Only the first problem found is
                // reported.
                if (!parameterArray.ContainsKey(RuleStruct.Value.param_a))
                {
                    MessageBox.Show("ERROR: Rule '" + RuleStruct.Key + "' contains parameter '" + RuleStruct.Value.param_a + "' but that parameter name doesn't exist! Contact Priletor or try updating your drive firmware");
                    return 1;
                }
                else if (!parameterArray.ContainsKey(RuleStruct.Value.param_b))
                {
                    MessageBox.Show("ERROR: Rule '" + RuleStruct.Key + "' contains parameter '" + RuleStruct.Value.param_b + "' but that parameter name doesn't exist! Contact Priletor or try updating your drive firmware");
                    return 1;
                }
                else if (parameterChoice.ContainsKey(RuleStruct.Value.param_a) || parameterChoice.ContainsKey(RuleStruct.Value.param_b))
                {
                    MessageBox.Show("ERROR: Rule '" + RuleStruct.Key + "' contains a parameter represented by a ComboBox which is not allowed. Contact Priletor or try updating your drive firmware");
                    return 1;
                }
                // a_found and b_found are tracked separately and every set is scanned without
                // breaking early. As a result, param_a and param_b pass even when they are listed
                // in different sets.
                bool a_found = false;
                bool b_found = false;
                foreach (KeyValuePair<string, string[]> set in parameterSets)
                {
                    if (set.Value.Contains(RuleStruct.Value.param_a))
                    {
                        a_found = true;
                    }
                    if (set.Value.Contains(RuleStruct.Value.param_b))
                    {
                        b_found = true;
                    }
                }
                // A rule fails if either parameter exists in parameterArray but appears in no
                // parameterSets entry.
                if (!a_found || !b_found)
                {
                    MessageBox.Show("ERROR: Rule '" + RuleStruct.Key + "' contains a parameter reference that isn't a parameter (it's probably telemetry) which is not allowed. Contact Priletor or try updating your drive firmware");
                    return 1;
                }
            }

            // Reached only when every loop finishes without returning, which includes the case
            // where all the tables are empty.
            return 0;
        }
        #endregion
    }
}
