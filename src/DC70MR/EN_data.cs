/*
 * Holds the program's English display text as static string arrays, one table per kind of label:
 * time zones, output and input functions, running stages, fault names, four warning tables,
 * two-state choices, weekdays and curve names. Nothing here computes. An entry has no key but its
 * position, so the order of each array is the contract: inserting, removing or reordering an entry
 * changes the text found at every later index.
 */
using System;

namespace DC70MR
{
/// <summary>
/// Has only static fields, so it is used without an instance; the arrays are public and their
/// elements can be reassigned at run time, which every reader then sees.
/// </summary>
class EN_data
{
    /// <summary>
    /// Time zone captions sorted by UTC offset, from -12:00 at index 0 up to +14:00 at the last
    /// index; zones with the same offset keep their listed order. One caption is "(UTC)" with no
    /// digits, so text that slices the offset out of the prefix meets two formats.
    /// </summary>
    public static string[] TimeZone = { "(UTC-12:00) International Date Line West", "(UTC-11:00) Coordinated Universal Time-11", "(UTC-10:00) Hawaii", "(UTC-10:00) Aleutian Islands", "(UTC-09:30) Marquesas Islands", "(UTC-09:00) Coordinated Universal Time-09", "(UTC-09:00) Alaska", "(UTC-08:00) Baja California", "(UTC-08:00) Coordinated Universal Time-08", "(UTC-08:00) Pacific Time (U.S. and Canada)", "(UTC-07:00) Arizona", "(UTC-07:00) Chihuahua, La Paz, Mazatlan", "(UTC-07:00) Mountain Time (U.S. and Canada)",
    "(UTC-06:00) Central America", "(UTC-06:00) Central Time (U.S. and Canada)", "(UTC-06:00) Easter Island", "(UTC-06:00) Guadalajara, Mexico City, Monterrey", "(UTC-06:00) Saskatchewan", "(UTC-05:00) Eastern Time (U.S. and Canada)", "(UTC-05:00) Chetumal", "(UTC-05:00) Indiana (East)", "(UTC-05:00) Havana", "(UTC-05:00) Bogota, Lima, Quito, Rio Branco", "(UTC-05:00) Haiti",
    "(UTC-04:00) Georgetown, La Paz, Manaus, San Juan", "(UTC-04:00) Asuncion", "(UTC-04:00) Caracas", "(UTC-04:00) San Diego", "(UTC-04:00) Atlantic Time (Canada)", "(UTC-04:00) Cuiaba", "(UTC-04:00) Turks and Caicos Islands", "(UTC-03:30) Newfoundland",
    "(UTC-03:00) Cayenne, Fortaleza", "(UTC-03:00) Saint Pierre and Miquelon", "(UTC-03:00) Brasilia", "(UTC-03:00) Buenos Aires", "(UTC-03:00) Greenland", "(UTC-03:00) El Salvador", "(UTC-03:00) Montevideo", "(UTC-03:00) Punta Arenas", "(UTC-03:00) Araguaina",
    "(UTC-02:00) Mid-Atlantic-old use", "(UTC-02:00) -02 Coordinated Universal Time",
    "(UTC-01:00) Azores", "(UTC-01:00) Cape Verde Islands",
    "(UTC) Coordinated Universal Time",
    "(UTC+00:00) Casablanca", "(UTC+00:00) Monrovia, Reykjavik", "(UTC+00:00) Dublin, Edinburgh, Lisbon, London",
    "(UTC+01:00) West Central Africa", "(UTC+01:00) Brussels, Copenhagen, Madrid, Paris", "(UTC+01:00) Windhoek", "(UTC+01:00) Sarajevo, Skopje, Warsaw, Zagreb", "(UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague", "(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
    "(UTC+02:00) Gaza, Hebron", "(UTC+02:00) Kaliningrad", "(UTC+02:00) Harare, Pretoria", "(UTC+02:00) Khartoum", "(UTC+02:00) Chisinau", "(UTC+02:00) Damascus", "(UTC+02:00) Amman", "(UTC+02:00) Cairo", "(UTC+02:00) Tripoli", "(UTC+02:00) Jerusalem", "(UTC+02:00) Beirut",
    "(UTC+02:00) Helsinki, Kiev, Riga, Sofia, Tallinn, Vilnius", "(UTC+02:00) Athens, Bucharest",
    "(UTC+03:00) Istanbul", "(UTC+03:00) Nairobi",
    "(UTC+03:00) Baghdad", "(UTC+03:00) Minsk", "(UTC+03:00) Kuwait, Riyadh", "(UTC+03:00) Moscow, St. Petersburg, Volgograd",
    "(UTC+03:30) Tehran", "(UTC+04:00) Izhevsk, Samara", "(UTC+04:00) Yerevan", "(UTC+04:00) Baku", "(UTC+04:00) Tbilisi", "(UTC+04:00) Saratov", "(UTC+04:00) Port Louis", "(UTC+04:00) Abu Dhabi, Muscat", "(UTC+04:00) Astrakhan, Ulyanovsk",
    "(UTC+04:30) Kabul", "(UTC+05:00) Islamabad, Karachi", "(UTC+05:00) Yekaterinburg", "(UTC+05:00) Ashgabat, Tashkent",
    "(UTC+05:30) Sri Gaya Wodenpura", "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi", "(UTC+05:45) Kathmandu", "(UTC+06:00) Dhaka", "(UTC+06:00) Omsk", "(UTC+06:00) Astana", "(UTC+06:30) Yangon",
    "(UTC+07:00) Krasnoyarsk", "(UTC+07:00) Barnaul, Gorno-Altaysk", "(UTC+07:00) Tomsk", "(UTC+07:00) Novosibirsk", "(UTC+07:00) Bangkok, Hanoi, Jakarta", "(UTC+07:00) Kobdo", "(UTC+08:00) Ulaanbaatar", "(UTC+08:00) Irkutsk",
    "(UTC+08:00) Beijing, Chongqing, Hong Kong Special Administrative Region, Urumqi", "(UTC+08:00) Taipei", "(UTC+08:00) Kuala Lumpur, Singapore",
    "(UTC+08:00) Perth", "(UTC+08:30) Pyongyang", "(UTC+08:45) Eucla", "(UTC+09:00) Osaka, Sapporo, Tokyo", "(UTC+09:00) Chita City", "(UTC+09:00) Yakutsk", "(UTC+09:00) Seoul",
    "(UTC+09:30) Darwin", "(UTC+09:30) Adelaide", "(UTC+10:00) Guam, Port Moresby", "(UTC+10:00) Canberra, Melbourne, Sydney", "(UTC+10:00) Brisbane", "(UTC+10:00) Vladivostok", "(UTC+10:00) Hobart",
    "(UTC+10:30) Lord Howe Island", "(UTC+11:00) Joe Kurdakh", "(UTC+11:00) Bougainville Island", "(UTC+11:00) Solomon Islands, New Caledonia", "(UTC+11:00) Sakhalin", "(UTC+11:00) Norfolk Island", "(UTC+11:00) Magadan",
    "(UTC+12:00) Coordinated Universal Time +12", "(UTC+12:00) Auckland, Wellington", "(UTC+12:00) Petropavlovsk-Kamchatka-old use", "(UTC+12:00) Fiji", "(UTC+12:00) Anadyr, Petropavlovsk-Kamchatsky",
    "(UTC+12:45) Chatham Islands", "(UTC+13:00) Nuku'alofa", "(UTC+13:00) Coordinated Universal Time +13", "(UTC+13:00) Samoa Islands", "(UTC+14:00) Christmas Island" };

    /// <summary>
    /// Output function names with "Disable" at index 0, the named functions next, then a run of
    /// "Reserved" entries, so the indexes past the named functions still fall inside the array.
    /// </summary>
    public static String[] char_display_output_val = { "Disable", "Public warning", "Public alarm", "Audio alarm", "Shades control", "Pre-heat mode", "Pre-oil Supply", "Fuel input", "Crank input", "Genset running", "Idle control 1", "Speed-up Control",
                                      "High-speed Control", "Excitation output", "Gens load", "Gens unload", "Speed-down control", "E.S.T. hold", "System in stop", "System in manual", "System in auto", "Solenoid output",
                                      "BATT charging", "Mains load", "Mains unload", "Idle control 2", "Rated running", "ECU POWER", "ECU STOP", "ECU WARNING", "ECU ALARM", "ECU Comms. Fail",
                                      "Pulse speed up", "Pulse speed down", "Public unload", "Preheat mode 2", "Preheat mode 3", "Preheat mode 4", "Preheat mode 5", "Reserved", "Reserved","Reserved",
                                      "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved", "Reserved" };

    /// <summary>
    /// Same layout as the output table: "Disable" at index 0, input functions, then "Reserved"
    /// filler. The two tables differ in length, so an index valid for the output table can fall
    /// past the end of this one.
    /// </summary>
    public static String[] char_display_input_val = { "Disable","Low oil pressure","High WT switch","Low water L warn","Low water L alarm","Low Fuel L warn",
                                                       "Low Fuel L stop","Charging failure","Low OP-no stop","High WT-no stop","Instant alarm","Stop alarm input",
                                                        "Gen load transfer","Mainload transfer","Status of shades","Auto start inval.","Auto stop invalid","Stop by radiator",
                                                        "Remote start load","Silent alarm","Button forbidden",  "Meter Mode",  "Remote control mode",  "Remote mode disabled",
                                                        "Access alarm Input",  "Fire alarm Input",  "Remote no load",  "Simulate STOP",  "Simulate MANUAL",  "Simulate AUTO",
                                                        "Simulate START",  "Simulate G-Load",  "Simulate M-Load",  "Reserved",  "Reserved",  "Reserved",
                                                        "Reserved",  "Reserved",   "Reserved",  "Reserved",   "Reserved"  };

    /// <summary>
    /// Running-stage captions. "Idling" sits at both index 0 and index 13, so the text alone does
    /// not say which index produced it, and Array.IndexOf on that string returns 0.
    /// </summary>
    public static String[] Strguocheng = {"Idling","Stopping","Waiting","Crank Cancel","Crank Rest","Alarming","Standby","Pre-heat","Pre-oil","Crank delay","Crank ready","Cranking","Safety delay",
                                       "Idling","Speed-up","Temp.-up","Volt.-up","Warming","Running","Mains return","Cooling","Gens return","Losing heat","Gens closing","Offline"};

    /// <summary>
    /// Fault captions with "None" at index 0. "High WT sensor" (5 and 9), "High WT switch" (6 and
    /// 10) and "WT sensor open" (21 and 23) each appear twice, so a lookup by text finds only the
    /// first index.
    /// </summary>
    public static String[] error_String = { "None","Over speed","Under speed","Low OP sensor","Low OP switch","High WT sensor","High WT switch","High OT sensor","High OT switch","High WT sensor","High WT switch", "High Box Temp-A","High Box Temp-D","Low fuel level-A",
                                       "Low fuel level-D","Low oil level-D","Instant unload","Instant alarm","Charger open","Lose speed","OP sensor open","WT sensor open","OT sensor open","WT sensor open", "BT sensor open",  "Fuel sensor open","Over frequency","Under frequency","Over voltage",
                                        "Under voltage","Over current","Unbalance of AMP","Over power","Lack phase","Anti-phase","Gen onload fail","Gen unload fail","Main onload fail","Main unload fail","maintain end","2nd maintain end",
                                        "3rd maintain end","ECU stop alarm","ECU Comms. fail","Low water level","Shades abnormal","Emergency stop","Crank failure","Stop fail-RPM","Stop fail-Hz","Stop fail-OP-A",
                                        "Stop fail-OP-D","Stop fail-D+","Access control","Fire alarm","Reverse power","Comms. fail"};


    /// <summary>
    /// First of four warning tables of sixteen captions each, giving 64 positions in all; within a
    /// table an entry's slot, not its wording, identifies the warning.
    /// </summary>
    public static String[] warn_string1={"Over speed","Low speed",      "Low oil pressure sensor","Low oil pressure switch", "High water temperature sensor",
                                      "High water temperatureswitch","High oil temperature sensor","High oil temperature switch","High cylinder temperature sensor",
                                      "High cylinder temperature switch","High box temperature sensor","High box temperature switch","Low fuel oil level sensor",
                                      "Low fuel oil level switch","Low engine oil level switch","Instant load switch" };
    /// <summary>
    /// Second sixteen-entry table: sensor-open, frequency, voltage, current and power warnings.
    /// </summary>
    public static String[] warn_string2={ "Unload switch","Charger open","RPM Signal lost","Oil pressure sensor open","Coolant temperature sensor open",
                                      "Oil temperature sensor open","Cylinder temperature sensor open","Tank temperature sensor open",
                                      "Fuel level sensor open","Over frequency","Under frequency","Over voltage","Under voltage","over current",
                                      "Unbalance of AMP","Over power" };

    /// <summary>
    /// Third sixteen-entry table: phase, transfer, maintenance, ECU, battery and crank warnings.
    /// </summary>
    public static String[] warn_string3=  {"Lack phase","reverse phase sequence","Gen onload fail","Gen unload fail","Mains onload fail",
                                       "Mains unload fail","Maintenance expire","2nd maintain end","3rd maintain end","ECU warning",
                                     "ECU Comms. Fail","Low water level","Over BATT volt","Under BATT volt","Crank failure","Batt charge fail"};
    /// <summary>
    /// Only the first three slots have names. The empty strings pad the table to the same sixteen
    /// slots as the other three, so any slot index stays inside the array.
    /// </summary>
    public static String[] warn_string4={"MSC module less","Sync failed","Reverse power","","","","","","","","","","","","",""};

    /// <summary>
    /// Index 0 is "Disable" and index 1 is "Enable", so a 0/1 flag can index it directly.
    /// </summary>
    public static String[] QiJin = {"Disable", "Enable"};
    /// <summary>
    /// East is index 0 and west is index 1, while the latitude table below puts south at 0 and
    /// north at 1. A flag value of 1 therefore means the western but the northern hemisphere.
    /// </summary>
    public static String[] DongXiJing = {"East longitude", "West longitude"};
    public static String[] NanBeiWei = {"South latitude", "North latitude"};

    /// <summary>
    /// Starts at Sunday as index 0, the same numbering as System.DayOfWeek, so (int)date.DayOfWeek
    /// selects the matching name.
    /// </summary>
    public static String[] Week = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
    /// <summary>
    /// Oil pressure comes in three forms (value, voltage, current), followed by oil temperature and
    /// fuel level.
    /// </summary>
    public static String[] str_curve = { "Oil Pressure", "Oil Pressure Voltage", "Oil Pressure Current", "Oil Temperature", "Fuel Level" };

   

}
}
