/*
 * Holds the English display text as public static string arrays, where an array position stands
 * for a device code, a state number, a bit number or a 0/1 setting. No method turns a code into
 * text; a caller indexes the array directly, so a code at or past an array's length throws
 * IndexOutOfRangeException. The tables do not depend on one another. Because they are static and
 * their elements can be assigned, a change made through any reference is seen by every later
 * reader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FC70DR
{
    /// <summary>
    /// English text tables. Array position is the lookup key, so inserting, removing or reordering
    /// an entry shifts every later meaning. Append new entries or replace entries in place only.
    /// </summary>
    class EN_data
    {
        /// <summary>
        /// Does nothing. Every table is static and filled by its field initializer, so reading a
        /// table needs no instance, and creating one prepares nothing.
        /// </summary>
        public EN_data()
        {

        }
        /// <summary>
        /// Time zone names in list order; a selection is stored and matched by index. Labels such
        /// as "San Diego" or "Chita City" are part of that order and should not be reordered.
        /// </summary>
        public static string[] TimeZone =
            {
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
        "(UTC+14:00) Christmas Island",
         };

        /// <summary>
        /// Output function names indexed by function code. The trailing "Reserved"
        /// entries keep the length at 51.
        /// </summary>
        public static string[] char_display_output_val =
            {           
				 "Disable",
                 "Public abnormal",
                 "Public warning",
                 "Public alarm",
                 "Audio alarm",
                 "Louver control",
                 "Pre-oil supply control",
                 "Crank 1 output",
                 "Crank 2 output",
                 "Unit running",
                 "Rated running",
                 "E.S.T. hold",
                 "System in stop",
                 "System in manual",
                 "System in auto",
                 "Reserved",
                 "Battery charging control",
                 "High battery 1 volt",
                 "Low battery 1 volt",
                 "High battery 2 volt",
                 "Low battery 2 volt",
                 "Charging failure",
                 "Start failure",
                 "STOP failure",
                 "Under speed warning",
                 "Under speed alarm",
                 "Over speed warning",
                 "Over speed alarm",
                 "High temp alarm",
                 "High temp warning",
                 "Low temp alarm",
                 "Low temp warning",
                 "Low oil pres alarm",
                 "Low oil pres warning",
                 "Low fuel level alarm",
                 "Low fuel level warn",
                 "High RW temp alarm",
                 "High RW temp warning",
                 "Low RW temp alarm",
                 "Low RW temp warning",
                 "ECU power",
                 "ECU stop",
                 "ECU warning",
                 "ECU alarm",
                 "ECU communication failure",
                 "Pulse speed up output",
                 "Pulse speed down output",
                 "Reserved",
                 "Reserved",
                 "Reserved",
                 "Reserved", 
            };

        /// <summary>
        /// Input function names indexed by function code. The "Reserved" tail pads the table to 41
        /// entries.
        /// </summary>
        public static string[] char_display_input_val =
                {
			    "Disable",
                "Low oil pressure alarm",
                "Low oil pressure warning",
                "High water temperature alarm",
                "High water temperature warning",
                "Low water level warning",
                "Low water level alarm",
                "Low fuel level warning",
                "Low fuel level alarm",
                "High raw water temperature alarm",
                "High raw water temperature warning",
                "Low raw water temperature alarm",
                "Low raw water temperature warning",
                "Raw water circuit blockage alarm",
                "Raw water circuit blockage warning",
                "External instant warning",
                "External instant alarm",
                "Louver status",
                "Soundproof alarm",
                "Reset Alarm",
                "Remote start",
                "Start successful",
                "Simulate STOP",
                "Simulate MANUAL",
                "Simulate AUTO",
                "Simulate START 1",
                "Simulate START 2",
                "Simulate left",
                "Simulate right",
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
           };

        /// <summary>
        /// Operating state names indexed by state number. "Idling" appears twice at two different
        /// codes, and the blank lines only group the entries. The count is 28.
        /// </summary>
        public static string[] Strguocheng =
        {
            "Idling",
            "Stopping",
            "Waiting",
            "Crank Cancel",
            "Crank Rest",
            "Alarming",

            "Standby",
            "Pre-heat",
            "Pre-oil",
            "Crank delay",
            "Crank ready",
            "Cranking",
            "Safety delay",
            "Idling",
            "Speed-up",
            "Temp.-up",
            "Volt.-up",
            "Warming",
            "Running",
            "Shutdown Delay",

            "Mains return",
            "Cooling",
            "Gens return",
            "Losing heat",

            "ATS in action",
            "Waiting to close",
            "Setting",
            "Offline"
        };

        /// <summary>
        /// Alarm names. Index 0 is "None", so alarm code n reads error_String[n]. The groups are
        /// threshold alarms, sensor-open faults, maintenance ends, then ECU and stop failures.
        /// </summary>
        public static string[] error_String =
            {
            "None",
            "Over speed",
            "Under speed",
            "Low OP sensor",
            "Low OP switch",
            "High WT sensor",
            "High WT switch",
            "Low WT sensor",
            "Low WL switch",
            "Low fuel leveL-A",
            "Low fuel level-D",
            "High RWT sensor",
            "High RWT switch",
            "Low RWT sensor",
            "Low RWT switch",
            "RWT blockage kin",
            "Instant alarm",

            "Charger open",
            "Lose speed",
            "OP sensor open",
            "WT sensor open",
            "RWT sensor open",
            "Fuel sensor open",

            "1st maintain end",
            "2nd maintain end",
            "3rd maintain end",

            "ECU stop alarm",
            "ECU Comms. fail",
            "Crank failure",
            "Stop fail-RPM",
            "Stop fail-OP-A",
            "Stop fail-OP-D",
            "Stop fail-Input",
            "Shades abnormal"
            };

        /// <summary>
        /// Each warning table holds 16 entries, one per bit of a 16-bit warning word; bit n maps to
        /// entry n. Unlike error_String, there is no "None" slot here.
        /// </summary>
        public static string[] warn_string1 =
        {
            "Over speed",
            "Under speed",
            "Low OP sensor",
            "Low OP switch",
            "High WT sensor",
            "High WT switch",
            "Low WT sensor",
            "Low WL switch",
            "Low fuel leveL-A",
            "Low fuel level-D",
            "High RWT sensor",
            "High RWT switch",
            "Low RWT sensor",
            "Low RWT switch",
            "RWT blockage kin",
            "Istant warn"
            };

        /// <summary>
        /// Second 16-bit warning word: sensor-open, maintenance, ECU and battery warnings, in bit
        /// order.
        /// </summary>
        public static string[] warn_string2 =
        {
            "Charger open",
            "Lose speed",
            "OP sensor open",
            "WT sensor open",
            "RWT sensor open",
            "FL sensor open",
            "1st maintain end",
            "2nd maintain end",
            "3rd maintain end",
            "ECU faults warn",
            "ECU comm. fail",
            "Over BATT 1 volt",
            "Under BATT 1 volt",
            "Over BATT 2 volt",
            "Under BATT 2 volt",
            "Charger fault"
           };

        /// <summary>
        /// Third and fourth warning words have no named bits, but each still holds 16 entries so
        /// that lookups by bit number stay in range.
        /// </summary>
        public static string[] warn_string3 =
        {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""
           };
        /// <summary>
        /// Fourth warning word, the same shape as warn_string3: exactly 16 entries, so bit numbers
        /// 0 to 15 index safely. For example, a word of 0x8000 has bit 15 set and reads index 15,
        /// the last entry. A bit number of 16 or more has no slot.
        /// </summary>
        public static string[] warn_string4 =
        {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""
        };

        /// <summary>
        /// Index 0 is Disable and 1 is Enable, matching a 0/1 setting.
        /// </summary>
        public static string[] QiJin =
        {
            "Disable",
            "Enable"
        };

        /// <summary>
        /// A 0/1 setting indexes this pair: 0 reads "East longitude" and 1 reads "West longitude".
        /// Any other stored value is out of range, since there are only two entries.
        /// </summary>
        public static string[] DongXiJing =
        {
            "East longitude",
            "West longitude"
        };

        /// <summary>
        /// South comes first here, at index 0, while the longitude table lists East first.
        /// </summary>
        public static string[] NanBeiWei =
        {
            "South latitude",
            "North latitude"
        };

        /// <summary>
        /// Starts at Sunday = 0, the same order as .NET DayOfWeek.
        /// </summary>
        public static string[] Week =
        {
               "Sunday",
               "Monday",
               "Tuesday",
               "Wednesday",
               "Thursday",
               "Friday",
               "Saturday"
        };

        /// <summary>
        /// Curve names selected by index: the first four are sensor curves, and the last is the oil
        /// pressure voltage curve.
        /// </summary>
        public static string[] str_curve =
        {
            "Oil Pressure",
            "Water temp",
            "Raw water temp.",
            "Fuel Level",
            "Oil Pressure Voltage"
        };
    }
}
