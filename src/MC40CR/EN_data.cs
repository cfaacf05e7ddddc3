/*
 * Holds the English display text for engine and generator set monitoring as static string arrays:
 * time zone names, output and input function names, run state names, mode names, alarm and warning
 * messages, two-way choices, weekday names and curve names. Nothing is computed here. Every member
 * is a public static field, so the text is read through the class name without creating an
 * instance. Where a numeric code is turned into text by indexing one of these arrays, the position
 * alone links the code to its label, so reordering an array changes what is shown.
 */
using System;
using System.Windows.Forms;

namespace MC40CR
{
    /// <summary>
    /// The class is only a container for the lookup arrays below and has no instance state. The
    /// fields are public and not readonly, so any code can replace a whole array or overwrite a
    /// single label at run time.
    /// </summary>
    class EN_data
    {
        /// <summary>
        /// Left empty because every member is static, so a new instance carries nothing of its own.
        /// </summary>
        public EN_data()
        {

        }

        /// <summary>
        /// Time zone labels ordered by UTC offset without decreasing, from -12:00 up to +14:00.
        /// Each label is display text only. Code that needs the numeric offset has to parse the
        /// "(UTC±hh:mm)" prefix. One entry reads just "(UTC)" with no hours or minutes, so a parser
        /// must accept that form too. Several labels share an offset, for example three at -08:00,
        /// so the offset alone does not pick out one position.
        /// </summary>
        public static string[] TimeZone = {
        "(UTC-12:00) International Date Line West",
        "(UTC-11:00) Coordinated Universal Time-11",
        "(UTC-10:00) Hawaii",
        "(UTC-10:00) Aleutian Islands",
        "(UTC-09:30) Marquesas Islands",
        "(UTC-09:00) Coordinated Universal Time-09",
        "(UTC-09:00) Alaska",
        "(UTC-08:00) Baja California",
        "(UTC-08:00) Coordinated Universal Time-08",
        "(UTC-08:00) Pacific Time (U.S. and Canada)",
        "(UTC-07:00) Arizona",
        "(UTC-07:00) Chihuahua, La Paz, Mazatlan",
        "(UTC-07:00) Mountain Time (U.S. and Canada)",
        "(UTC-06:00) Central America",
        "(UTC-06:00) Central Time (U.S. and Canada)",
        "(UTC-06:00) Easter Island",
        "(UTC-06:00) Guadalajara, Mexico City, Monterrey",
        "(UTC-06:00) Saskatchewan",
        "(UTC-05:00) Eastern Time (U.S. and Canada)",
        "(UTC-05:00) Chetumal",
        "(UTC-05:00) Indiana (East)",
        "(UTC-05:00) Havana",
        "(UTC-05:00) Bogota, Lima, Quito, Rio Branco",
        "(UTC-05:00) Haiti",
        "(UTC-04:00) Georgetown, La Paz, Manaus, San Juan",
        "(UTC-04:00) Asuncion",
        "(UTC-04:00) Caracas",
        "(UTC-04:00) San Diego",
        "(UTC-04:00) Atlantic Time (Canada)",
        "(UTC-04:00) Cuiaba",  
        "(UTC-04:00) Turks and Caicos Islands",
        "(UTC-03:30) Newfoundland",
        "(UTC-03:00) Cayenne, Fortaleza",
        "(UTC-03:00) Saint Pierre and Miquelon",
        "(UTC-03:00) Brasilia",
        "(UTC-03:00) Buenos Aires",
        "(UTC-03:00) Greenland",
        "(UTC-03:00) El Salvador",
        "(UTC-03:00) Montevideo",
        "(UTC-03:00) Punta Arenas",
        "(UTC-03:00) Araguaina",
        "(UTC-02:00) Mid-Atlantic-old use",
        "(UTC-02:00) -02 Coordinated Universal Time",
        "(UTC-01:00) Azores",
        "(UTC-01:00) Cape Verde Islands",
        "(UTC) Coordinated Universal Time",
        "(UTC+00:00) Casablanca",
        "(UTC+00:00) Monrovia, Reykjavik",
        "(UTC+00:00) Dublin, Edinburgh, Lisbon, London",
        "(UTC+01:00) West Central Africa",
        "(UTC+01:00) Brussels, Copenhagen, Madrid, Paris",
        "(UTC+01:00) Windhoek",
        "(UTC+01:00) Sarajevo, Skopje, Warsaw, Zagreb",
        "(UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague",
        "(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
        "(UTC+02:00) Gaza, Hebron",
        "(UTC+02:00) Kaliningrad",
        "(UTC+02:00) Harare, Pretoria",
        "(UTC+02:00) Khartoum",
        "(UTC+02:00) Chisinau",
        "(UTC+02:00) Damascus",
        "(UTC+02:00) Amman",
        "(UTC+02:00) Cairo",
        "(UTC+02:00) Tripoli",
        "(UTC+02:00) Jerusalem",
        "(UTC+02:00) Beirut",
        "(UTC+02:00) Helsinki, Kiev, Riga, Sofia, Tallinn, Vilnius",
        "(UTC+02:00) Athens, Bucharest",
        "(UTC+03:00) Istanbul",
        "(UTC+03:00) Nairobi",
        "(UTC+03:00) Baghdad",
        "(UTC+03:00) Minsk",
        "(UTC+03:00) Kuwait, Riyadh",
        "(UTC+03:00) Moscow, St. Petersburg, Volgograd",
        "(UTC+03:30) Tehran",
        "(UTC+04:00) Izhevsk, Samara",
        "(UTC+04:00) Yerevan",
        "(UTC+04:00) Baku",
        "(UTC+04:00) Tbilisi",
        "(UTC+04:00) Saratov",
        "(UTC+04:00) Port Louis",
        "(UTC+04:00) Abu Dhabi, Muscat",
        "(UTC+04:00) Astrakhan, Ulyanovsk",
        "(UTC+04:30) Kabul",
        "(UTC+05:00) Islamabad, Karachi",
        "(UTC+05:00) Yekaterinburg",
        "(UTC+05:00) Ashgabat, Tashkent",
        "(UTC+05:30) Sri Gaya Wodenpura",
        "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi",
        "(UTC+05:45) Kathmandu",
        "(UTC+06:00) Dhaka",
        "(UTC+06:00) Omsk",
        "(UTC+06:00) Astana",
        "(UTC+06:30) Yangon",
        "(UTC+07:00) Krasnoyarsk",
        "(UTC+07:00) Barnaul, Gorno-Altaysk",
        "(UTC+07:00) Tomsk",
        "(UTC+07:00) Novosibirsk",
        "(UTC+07:00) Bangkok, Hanoi, Jakarta",
        "(UTC+07:00) Kobdo",
        "(UTC+08:00) Ulaanbaatar",
        "(UTC+08:00) Irkutsk",
        "(UTC+08:00) Beijing, Chongqing, Hong Kong Special Administrative Region, Urumqi",
        "(UTC+08:00) Taipei",
        "(UTC+08:00) Kuala Lumpur, Singapore", 
        "(UTC+08:00) Perth",
        "(UTC+08:30) Pyongyang",
        "(UTC+08:45) Eucla",
        "(UTC+09:00) Osaka, Sapporo, Tokyo",
        "(UTC+09:00) Chita City",
        "(UTC+09:00) Yakutsk",
        "(UTC+09:00) Seoul",
        "(UTC+09:30) Darwin",
        "(UTC+09:30) Adelaide",
        "(UTC+10:00) Guam, Port Moresby",
        "(UTC+10:00) Canberra, Melbourne, Sydney",
        "(UTC+10:00) Brisbane",
        "(UTC+10:00) Vladivostok",
        "(UTC+10:00) Hobart",
        "(UTC+10:30) Lord Howe Island",
        "(UTC+11:00) Joe Kurdakh",
        "(UTC+11:00) Bougainville Island",
        "(UTC+11:00) Solomon Islands, New Caledonia",
        "(UTC+11:00) Sakhalin",
        "(UTC+11:00) Norfolk Island",
        "(UTC+11:00) Magadan",
        "(UTC+12:00) Coordinated Universal Time +12",
        "(UTC+12:00) Auckland, Wellington",
        "(UTC+12:00) Petropavlovsk-Kamchatka-old use",
        "(UTC+12:00) Fiji",
        "(UTC+12:00) Anadyr, Petropavlovsk-Kamchatsky",
        "(UTC+12:45) Chatham Islands",
        "(UTC+13:00) Nuku'alofa",
        "(UTC+13:00) Coordinated Universal Time +13",
        "(UTC+13:00) Samoa Islands",
        "(UTC+14:00) Christmas Island"
        };
        /// <summary>
        /// Names for the functions an output can be set to, with "Disable" at position 0, so a
        /// value of zero reads as disabled. "Reserved" fills position 5 and the whole tail of the
        /// array. If a code past the last entry were used as an index, the lookup would throw
        /// IndexOutOfRangeException. New functions would therefore replace a "Reserved" slot rather
        /// than be appended, to keep the later positions where they are.
        /// </summary>
        public static string[] char_display_output_val ={ "Disable","Public warning","Public alarm","Audio alarm","Louver control","Reserved",
                                                       "Preheat mode","Fuel output","Crank output","Genset running","Crank successful","Rated running",
                                                       "Idle speed control","Speed-up control","High speed control","Excitation output","Speed-Down Control",
                                                       "Self-test ready (1)","Self-test ready (2)","System in stop","Local mode output",
                                                       "Remote mode output","Auto mode output","E.S.T. hold","ECU power",
                                                       "ECU stop","ECU warning","ECU alarm","ECU communication failure",
                                                       "Pulse speed up output","Pulse speed down output",
                                                       "Heater control","Pre-lubricated","Input 1 valid","Input 2 valid",
                                                       "Input 3 valid","Input 4 valid","Input 5 valid","Input 6 valid",
                                                       "Battery charge control","Charging failed ","High battery volt","Low battery volt",
                                                       "Emergency Stop","Failed to start","Failed to stop","Under speed warning",
                                                       "Under speed alarm","Over speed warning","Over speed alarm",
                                                       "High temp warning","High temp alarm","High oil temp warning",
                                                       "High oil temp alarm","Low oil pressure warning","Low oil pressure alarm",
                                                       "Oil pressure open","Low fuel level warning","Low fuel level alarm",
                                                       "Fuel leakage alarm","Lamp test","Override output","Reserved","Reserved",
                                                       "Reserved","Reserved","Reserved","Reserved","Reserved","Reserved",
                                                       "Reserved","Reserved","Reserved","Reserved","Reserved","Reserved",
                                                       "Reserved","Reserved","Reserved","Reserved","Reserved"};

        /// <summary>
        /// Names for the functions an input can be set to, again starting with "Disable" at
        /// position 0 and ending in a run of "Reserved" entries. Some pairs differ only in level,
        /// for example the alarm and warning forms of low oil pressure, so a label and its position
        /// must be changed together.
        /// </summary>
        public static string[] char_display_input_val={ "Disable","Low oil pressure alarm","Low oil pressure warning",
                                                          "High water temperature alarm","High water temperature warning","High oil temperature alarm",
                                                          "High oil temperature warning","Low water level warning","Low water level alarm","Low fuel level alarm",
                                                          "Low fuel level warning","Water press low","Water level low","Oil level low","Emergency stop",
                                                          "Reset alarm","Silent alarm","External instant warning","External instant alarm","Pre-lubricate",
                                                          "Remote start/stop","Quick start","Local mode",
                                                          "Auto mode","Remote mode","Remote start input","Stop input","Auto start input","Start inhibit",
                                                          "Louver status input","Panel lock","low oil pressure shutdown disable",
                                                          "High water temperature shutdown disable","High oil temperature shutdown disable",
                                                          "Fuel leakage alarm","Fuel leakage warning",
                                                          "Override mode","Lamp Test","Speed up","Speed down","Idle speed/high speed control",
                                                          "Reserved","Reserved","Reserved","Reserved","Reserved",
                                                          "Reserved","Reserved","Reserved","Reserved","Reserved"};

        /// <summary>
        /// Run state names. "Idling" appears twice, at position 0 and at position 13, so the text
        /// alone cannot be used to find a state's position. Searching the array for "Idling"
        /// returns 0, not 13.
        /// </summary>
        public static string[] Strguocheng = new string[]{"Idling", "Stopping", "Waiting", "Crank Cancel", "Crank Rest", "Alarming", "Standby", "Pre-heat", "Pre-oil",
                 "Crank delay", "Crank ready", "Cranking", "Safety delay", "Idling", "Speed-up", "Temp.-up", "Volt.-up", "Warming", "Running", "Shutdown Delay", "Mains return",
                 "Cooling", "Gens return", "Losing heat", "Waiting to close", "Setting", "Offline"};
        /// <summary>
        /// Four mode labels with "Null" at position 0, so a zero value displays as "Null" rather
        /// than as one of the three named modes.
        /// </summary>
        public static string[] DangWei = new string[] {"Null", "Onside","Auto","Remote"};

        /// <summary>
        /// Alarm texts with "None" at position 0 for the no-alarm case. Every other entry carries
        /// its "Alarm:" prefix inside the string, so the prefix is shown with the text and need not
        /// be added by the display code.
        /// </summary>
        public static string[] error_String = { "None","Alarm:Over speed","Alarm:Under speed","Alarm:Low oil pressure sensor","Alarm:Low oil pressure switch","Alarm:High temperature sensor","Alarm:High temperature switch",
            "Alarm:High OT sensor","Alarm:High OT switch","Alarm:Low fuel level sensor","Alarm:Low fuel level switch","Alarm:Low oil level switch","Alarm:Instant load switch",
            "Alarm:Instant alarm switch","Alarm:Charger open","Alarm:RPM Signal lost","Alarm:Oilpressure sensor open","Alarm:Temperature sensor open","Alarm:OT sensor open",
            "Alarm:Fuel level sensor open","Alarm:Fuel leak alarm","Alarm:Maintenance expire","Alarm:2nd maintain end","Alarm:3rd maintain end","Alarm:ECU Alarm",
            "Alarm:ECU Comms. fail","Alarm:Low water level switch","Alarm:Shades open abnormal","Alarm:Emergency stop","Alarm:Crank failure","Alarm:Stop failure-RPM",
            "Alarm:Stop failure-Oil pres","Alarm:Stop failure-Oil switch","Alarm:485 Comms. failure"};

        /// <summary>
        /// First of four warning tables that each hold exactly sixteen entries, so any position
        /// from 0 to 15 names one slot. Unlike the alarm table there is no "None" entry, and
        /// position 0 is already a real warning. Each text includes its "Warn:" prefix.
        /// </summary>
        public static string[] warn_string1 = {"Warn:Over speed","Warn:Under speed","Warn:Low oil pressure sensor","Warn:Low oil pressure switch",
            "Warn:High temperature sensor","Warn:High temperature switch","Warn:High OT sensor","Warn:High OT switch","Warn:Low fuel level sensor",
            "Warn:Low fuel level switch","Warn:Low oil level switch","Warn:Unload switch","Warn:Istant warn","Warn:Charger open","Warn:RPM Signal lost",
            "Warn:Oil pressure sensor open" };

        /// <summary>
        /// Second sixteen-entry warning table, continuing the list with sensor-open, maintenance,
        /// ECU, battery and charger warnings.
        /// </summary>
        public static string[] warn_string2 = { "Warn:Temperature sensor open","Warn:OT sensor open","Warn:Fuel level sensor open","Warn:Fuel leak Warning",
            "Warn:Maintenance expire","Warn:2nd maintain end","Warn:3rd maintain end","Warn:ECU Warn","Warn:ECU comm. fail","Warn:Low water level switch",
            "Warn:Over battery voltage","Warn:Under battery voltage","Warn:Charger fault","Warn:Battery charger fault","Warn:low freshwater pressure","Warn:Low water level"};

        /// <summary>
        /// Third sixteen-entry warning table. Only position 0 has text; positions 1 to 15 are empty
        /// strings, so selecting them yields nothing visible.
        /// </summary>
        public static string[] warn_string3 = {"Warn:low oil level","","","","","","","","","","","",
            "","","","" };

        /// <summary>
        /// Fourth sixteen-entry warning table, with all positions set to empty strings.
        /// </summary>
        public static string[] warn_string4 = {"","","","","","","","","","","","",
            "","","","" };

        /// <summary>
        /// Two-way choice labels, where 0 shows "Disable" and 1 shows "Enable".
        /// </summary>
        public static string[] QiJin ={ "Disable", "Enable" };
        /// <summary>
        /// Longitude side labels, where 0 is east and 1 is west.
        /// </summary>
        public static string[] DongXiJing ={ "East longitude", "West longitude" };
        /// <summary>
        /// Latitude side labels, where 0 is south and 1 is north. This is the reverse of the
        /// pattern above, where the first entry is east.
        /// </summary>
        public static string[] NanBeiWei ={ "South latitude", "North latitude" };
        /// <summary>
        /// Starts at Sunday, the same order as System.DayOfWeek. For example,
        /// (int)DayOfWeek.Wednesday is 3, which selects "Wednesday".
        /// </summary>
        public static string[] Week ={ "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        /// <summary>
        /// Names of the six measured quantities that can be plotted as curves. Three of them are
        /// different readings of oil pressure.
        /// </summary>
        public static string[] str_curve = {"Oil Pressure","Oil Pressure Voltage","Oil Pressure Current","Water temp","Oil Temperature","Fuel Level"};
    }
}
