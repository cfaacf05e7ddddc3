/*
 * Holds English display text as public static string arrays, one per kind of label, for lookup by
 * index. Each array has a Traditional Chinese counterpart in Hant_data with the same name and the
 * same length, so one index reaches the label at the same position in either language. The arrays
 * are public and mutable, so a write from anywhere changes the text every reader sees.
 */
namespace ATS320
{
    /// <summary>
    /// The class is not static, but all its members are, so the arrays are reached through the type
    /// name. The output list has 26 entries: indexes 20 to 24 are all "Reserved" and index 25 is
    /// empty. error_String has 9 entries, starting with "None" at index 0.
    /// </summary>
    class EN_data
    {
        //数字输出选项
        public static string[] char_display_output_val = {
                                                            "Disable",
                                                            "Forced Open",
                                                            "Remote Start on Load",
                                                            "Remote Start on Off Load",
                                                            "Gen1 Fault Input",
                                                            "Gen2 Fault Input",
                                                            "Start Inhibit Input",
                                                            "Switch Trip Input",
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
                                                            ""};
        //数字输入选项
        public static string[] char_display_input_val = { "Remote start and load", "Remote start without load", "Simulated mains" };
        //当前档位显示值
        public static string[] Dangwei = { "Manual", "Auto", "Test", "Stop" };
        //故障列表
        public static string[] error_String ={
                                                 "None","Generation Failed to Close","Mains Failed to Close","Generation Failed to Open","Mains Failed to Open","Generation Over voltage","Generation Under voltage","Generation Over frequency","Generation Under frequency",
                                                
                                             };
        /// <summary>
        /// Each of the four warn_string arrays holds exactly 16 entries. An index from 0 to 15
        /// always finds a label, while 16 throws IndexOutOfRangeException. Here index 0 is "Over
        /// speed" and index 15 is "Instant load switch".
        /// </summary>
        public static string[] warn_string1 ={                                                                           
                                                 "Over speed","Low speed","Low oil pressure sensor","Low oil pressure switch","High water temperature sensor","High water temperatureswitch","High oil temperature sensor","High oil temperature switch","High cylinder temperature sensor","High cylinder temperature switch","High box temperature sensor","High box temperature switch","Low fuel oil level sensor","Low fuel oil level switch","Low engine oil level switch","Instant load switch"                                                                          
                                             };
        /// <summary>
        /// Positions line up with Hant_data.warn_string2, so index 9 gives "Over frequency" here
        /// and 過頻警告 there.
        /// </summary>
        public static string[] warn_string2 ={                                                                          
                                                 "Unload switch","Charger open","RPM Signal lost","Oil pressure sensor open","Coolant temperature sensor open","Oil temperature sensor open","Cylinder temperature sensor open","Tank temperature sensor open","Fuel level sensor open","Over frequency","Under frequency","Over voltage","Under voltage","over current","Unbalance of AMP","Over power"                                                                       
                                             };
        /// <summary>
        /// Indexes 0 and 1 cover phase faults and 6 to 8 cover maintenance expiry. Index 12, "Over
        /// BATT volt", matches 電瓶電壓過壓警告 in Hant_data.
        /// </summary>
        public static string[] warn_string3 ={                                                                         
                                                 "Lack phase","reverse phase sequence","Gen onload fail","Gen unload fail","Mains onload fail","Mains unload fail","Maintenance expire","2nd maintain end","3rd maintain end","ECU warning","ECU Comms. Fail","Low water level","Over BATT volt","Under BATT volt","Crank failure","Batt charge fail"                                                                         
                                             };
        /// <summary>
        /// Only the first three entries carry text. Indexes 3 to 15 are empty strings, which keep
        /// the length at 16, so a lookup there returns "" instead of throwing.
        /// </summary>
        public static string[] warn_string4 = { "MSC module less", "Sync failed", "Reverse power", "", "", "", "", "", "", "", "", "", "", "", "", "" }; 
        //一周
        public static string[] Week = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        /// <summary>
        /// There are five curve names, the first three all on oil pressure. Week above starts at
        /// Sunday, so index 0 is Sunday and 6 is Saturday, the same numbering System.DayOfWeek
        /// uses.
        /// </summary>
        public static string[] str_curve = {"Oil Pressure","Oil Pressure Voltage","Oil Pressure Current", "Oil Temperature", "Fuel Level" };
    }
}
