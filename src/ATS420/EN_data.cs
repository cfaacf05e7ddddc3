/*
 * Maps numeric codes to English display text through public static string arrays: output and input
 * function numbers, process states, faults, warnings, weekday names and curve names. Each array's
 * index is the code it describes, so the position of every entry matters, and inserting or
 * removing an entry shifts the text for every later code. A code past an array's last entry makes
 * a direct index throw IndexOutOfRangeException. The arrays are neither readonly nor copied, so
 * writing an element changes the text for every reader in the process.
 */
namespace ATS420
{
    /// <summary>
    /// All members are static arrays, reached through the class name with no instance needed.
    /// </summary>
    class EN_data
    {
        /// <summary>
        /// Index is the output function number: "Disable" is 0, the 44 named functions run to
        /// "Battery Over Volt" at 43, then reserved slots up to 62, with a trailing empty string at
        /// 63.
        /// </summary>
        public static string[] char_display_output_val = { "Disable",
                "Common Alarm",
                "Common Fault Alarm",
                "Common Warn Alarm",
                "Transition Fault",
                "Genset Start Delay",
                "Genset Stop Delay",
                "S1 Available",
                "S1 Unavailable",
                "S2 Available",
                "S2 Unavailable",
                "S1 Over Current",
                "S2 Over Current",
                "Manual Mode",
                "Auto Mode",
                "Genset Start Output",
                "S1 Close Control",
                "S1 Open Control",
                "S2 Close Control",
                "S2 Open Control",
                "Breaker1 On Feedback",
                "Breaker2 On Feedback",
                "S1 Genset Start",
                "S2 Genset Start",
                "ATS Power L1",
                "ATS Power L2",
                "ATS Power L3",
                "ATS Power N",
                "S1 Blackout",
                "S1 Over Volt",
                "S1 Under Volt",
                "S1 Over Freq",
                "S1 Under Freq",
                "S1 Loss Of Phase",
                "S1 Phase Seq Wrong",
                "S2 Blackout",
                "S2 Over Volt",
                "S2 Under Volt",
                "S2 Over Freq",
                "S2 Under Freq",
                "S2 Loss Of Phase",
                "S2 Phase Seq Wrong",
                "Battery Under Volt",
                "Battery Over Volt",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved", "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                "Reserved",
                ""
        };
        /// <summary>
        /// Index is the input function number.
        /// </summary>
        public static string[] char_display_input_val = { "Disable","Forced Open","Remote Start on Load","Remote Start on Off Load",
            "Gen1 Fault Input",
            "Gen2 Fault Input",
            "Start Inhibit Input","Switch Trip Input",
            "S1 Close Inhibit",
            "S2 Close Inhibit",
            "S1 Breaker PF Input",
            "S2 Breaker PF Input",
            "S1 O/C Key",
            "S2 O/C Key",
            "Alarm Reset",
            "Alarm Mute",
            "S1 Master Input",
            "S2 Master Input",
            "Forced Manual Mode",
            "Forced Auto Mode",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            "Reserved",
            ""
        };


        /// <summary>
        /// Index is a process state code from 0 to 33, as the trailing comments number it. "Idling"
        /// appears at both 0 and 13, so the text alone cannot tell which code produced it; compare
        /// codes, not strings.
        /// </summary>
        public static string[] Strguocheng = { "Idling", //0
                                          "Stopping",//1
                                          "Waiting", //2
                                          "Crank Cancel",//3
                                          "Crank Rest",//4
                                          "Alarming",//5
                                          "Standby",//6
                                          "Pre-heat",//7
                                          "Pre-oil",//8
                                          "Crank delay",//9
                                          "Crank ready",//10
                                          "Cranking",//11
                                          "Safety delay",//12
                                          "Idling",//13
                                          "Speed-up",//14
                                          "Temp.-up",//15
                                          "Volt.-up",//16
                                          "Warming",//17
                                          "Running",//18
                                          "Mains return",//19
                                          "Cooling",//20
                                          "Gens return",//21
                                          "Losing heat",//22
                                          "Gens closing",//23
                                          "Gens opening",//24
                                          "Synchronizing",//25
                                          "Uninstalling",//26
                                          "Wait GCB close signal",//27
                                          "Wait GCB open signal",//28
                                          "Waiting MCB closing",//29
                                          "Waiting MCB opening",//30
                                          "Wait MCB close signal",//31
                                          "Wait MCB open signal",//32
                                          "Offline"//33
        };
        /// <summary>
        /// Index is a fault code: 0 is "None" and 1 to 11 name faults, so there are twelve entries.
        /// For example, code 5 gives "S1 Over Current Trip".
        /// </summary>
        public static string[] error_String = {"None",
            "S1 Failed to Close",
            "S1 Failed to Open",
            "S2 Failed to Close",
            "S2 Failed to Open",
            "S1 Over Current Trip",
            "S2 Over Current Trip",
            "Forced Open Fault",
            "S1 Genset Fault",
            "S2 Genset Fault",
            "Switch Trip Alarm",
            "Sync Fail Fault"
        };
        /// <summary>
        /// Six warning labels at indexes 0 to 5. Unlike error_String there is no "None" at index 0,
        /// so index 0 is itself "S1 Over Current Warn" and index 3 is "Battery Under Volt".
        /// </summary>
        public static string[] warn_string1 = {"S1 Over Current Warn",
            "S2 Over Current Warn",
            "Forced Open Warn","Battery Under Volt","Battery Over Volt", "Sync Fail Warn"
        };
        /// <summary>
        /// Sixteen entries, all empty, so any index from 0 to 15 yields an empty label.
        /// </summary>
        public static string[] warn_string2 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Same shape as warn_string2: sixteen empty entries.
        /// </summary>
        public static string[] warn_string3 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Same shape as warn_string2: sixteen empty entries.
        /// </summary>
        public static string[] warn_string4 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Index 0 is Sunday through 6 for Saturday, the same numbering as System.DayOfWeek, so
        /// (int)DayOfWeek selects the matching name.
        /// </summary>
        public static string[] Week = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        /// <summary>
        /// Four curve labels at indexes 0 to 3, with "Oil Pressure" at 0 and "Fuel Level" at 3.
        /// </summary>
        public static string[] str_curve = { "Oil Pressure", "Oil Pressure Voltage", "Water Temperature", "Fuel Level" };


    }
}
