/*
 * Holds the English display text for a generator controller's settings and status screens as
 * public static string arrays. There is one array per kind of value: time zones, output and input
 * functions, running stages, fault names, four warning groups, and short lists for enable flags,
 * hemispheres, weekdays and curve quantities. No array stores keys, so an entry's meaning is its
 * zero-based position, and a numeric value finds its text by indexing. The fields are not
 * readonly, and their elements can be assigned, so any code in the assembly could change a table
 * at run time and every reader would see the change.
 */
using System;

namespace DC100MR
{
    /// <summary>
    /// The class has no instance state, and every member below is static, so callers reach the
    /// tables through the type name. With no access modifier the class is internal to this
    /// assembly.
    /// </summary>
    class EN_data
    {
        /// <summary>
        /// The empty constructor sets up nothing. All tables are filled once by the static field
        /// initialisers before the type is first used.
        /// </summary>
        public EN_data()
        {

        }

        /// <summary>
        /// Time zone display list, sorted by UTC offset from -12:00 up to +14:00, so a selection
        /// index follows that order. Only text is stored, and the offset exists only in the
        /// bracketed prefix. That prefix is not uniform: the zero-offset entry reads "(UTC)" while
        /// its neighbours read "(UTC+00:00)", so parsing offsets out of these strings must allow
        /// for both forms. Entries that share an offset are not alphabetical, and inserting or
        /// removing a line shifts the index of every later zone.
        /// </summary>
        public static string[] TimeZone = new string[]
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
        /// Names for the functions an output can be assigned: 96 entries at indices 0 to 95, with
        /// "Disable" at 0, so a zero setting reads as unassigned. "Reserved" fills index 6 and the
        /// last four slots, 92 to 95. These placeholders hold the positions of the entries around
        /// them, so a new function belongs in a reserved slot rather than in the middle. Warning
        /// and alarm pairs sit next to each other, for example "Under speed warning" at 60 and
        /// "Under speed alarm" at 61.
        /// </summary>
        public static string[] char_display_output_val = new string[]
        {
"Disable",                                          
"Public warning",                                 
"Public alarm",                                      
"Audio alarm",                                     
"Louver control",                                
"Preheat mode",                                   
"Reserved",                                                   
"Fuel output",                                        
"Crank output",                                       
"Genset running",                                  
"Idle speed control",                            
"Speed-up Control",                           
"Highspeed Control",                          
"Excitation output",                             
"Gens loading",                                  
"Gens unloading",                               
"Speed-down control",                      
"E.S.T. hold",                                       
"System in stop",                                 
"System in manual",                             
"System in auto",                                  
"Fuel pump output",                             
"Bat. charge control",                            
"ECU power",                                                
"ECU stop",                                               
"ECU warning",                                         
"ECU alarm",                                               
"ECU communi. fail",                                
"Pulse speed up",                                     
"Pulse speed down",                                 
"Synchronizing",                                       
"NEL1 tripped",                                          
"NEL2 tripped",                                          
"NEL3 tripped",                                          
"Rated runing",                                          
"Oil pump control",                                   
"ATS control",                                             
"Gas enrichment",                                     
"Gas ignition",                                            
"Throttle control",                                     
"Remote control",                                      
"Successful start",                                   
"Normal power",                                        
"Allow the load",                                        
"Public fault",                                            
"Public trip stop",                                      
"Public trip NO stop",                             
"Input 1 valid",                                             
"Input 2 valid",                                             
"Input 3 valid",                                             
"Input 4 valid",                                            
"Input 5 valid",                                             
"Input 6 valid",                                             
"Input 7 valid",                                             
"High battery volt",                                   
"Low battery volt",                                     
"Charging failure",                                   
"Emergency stop",                                    
"Start failure",                                           
"STOP failure",                                         
"Under speed warning",                            
"Under speed alarm",                                
"Over speed warning",                              
"Over speed alarm",                                  
"Gen over freq warn",                                
"Gen over freq alarm",                               
"Gen over volt warn",                                
"Gen over volt alarm",                               
"Under freq warning",                                
"Gen under freq alarm",                              
"Under volt warning",                                
"Gen under volt alarm",                              
"Phase deficiency",                                   
"Reverse phase",                                         
"Overpower alarm",                                   
"Reverse power alarm",                              
"Over-current alarm",                                 
"High temp alarm",                                    
"Low oil pres alarm",                                 
"Open oil pressure",                                   
"Low fuel L warn",                                     
"Low fuel L alarm",
"Load_instructions", 
"Mains grid-connect",     
"Mains over volt",   
"Mains under volt",     
"Mains over freq",     
"Mains under freq",
"Preheat mode 2",                                   
"Preheat mode 3",                                   
"Preheat mode 4",                                   
"Preheat mode 5",                                   
"Reserved",                                                    
"Reserved",                                                    
"Reserved",                                                    
"Reserved",                                                    
        };

        /// <summary>
        /// Names for the functions a digital input can be assigned: 41 entries at indices 0 to 40,
        /// again with "Disable" at 0. "Reserved" occupies indices 8, 9, 17, 35 and 40, and those
        /// slots count toward later positions; for example, "Simulate STOP" sits at 27 only because
        /// of the reserved slots before it. A value of 41 or more has no text here, and indexing
        /// with it throws IndexOutOfRangeException.
        /// </summary>
        public static string[] char_display_input_val = new string[]
        {
"Disable",                                                          		
"Low oil pressure",                                           	
"High water temp.",                                         	
"Low water L warn",                                        	
"Low water L alarm",                                        	
"Low Fuel L warn",                                          
"Low Fuel L alarm",                                          
"Charging failure",                                             
"Reserved",                                                      	
"Reserved",                                                      	
"Instant warning",                                         	
"Instant alarm",                                                	
"Gens un/loading",                                       	
"Prohib. Gens load",                                      	
"Louver status",                                               
"Auto start inval.",                                           
"Auto stop invalid",                                         	
"Reserved",                                                      	
"Remote with load",                                       	
"Soundproof alarm",                                        	
"Button forbidden",                                           
"Meter mode",                                                 
"Remote control",                                            
"Manual NEL trip",                                           
"Manual NEL recon",                                           
"Main choice",    
"Main grid-connect",    
"Simulate STOP",                                              
"Simulate MANUAL",                                         
"Simulate AUTO",                                              
"Simulate START",                                            
"Simulate G-Load",                                           
"Idle Control Mode",                                           
"kW output increase",                                     
"kW output decrease",                                     
"Reserved",                                                  
"Starting no alarm", 
"Power management",
"Alarm reset", 
"Remote withoutload",  
"Reserved",     
        };

        /// <summary>
        /// Text for the set's running stage: 28 entries at indices 0 to 27, ending with "Offline".
        /// "Idling" appears at both 0 and 13, so two stage values show the same word. A text search
        /// such as Array.IndexOf therefore cannot recover a unique index; it would return 0 for
        /// either.
        /// </summary>
        public static string[] Strguocheng = new string[]       //页面显示的字符串
        {                                 
	        "Idling",                                           //怠速中                     
	        "Stopping",                                         //停机中
	        "Waiting",                                          //等待中
	        "Crank Cancel",                                     //起动取消
            "Crank Rest",                                       //起动间隔
	        "Alarming",                                         //报警停机
	        "Standby",                                          //待机中
	        "Pre-heat",                                         //预热中
	        "Pre-oil",                                          //预供油
	        "Crank delay",                                      //起动延时                
	        "Crank ready",                                      //起动准备
	        "Cranking",                                         //起动中
	        "Safety delay",                                     //暖机延时中
	        "Idling",                                           //怠速中
	        "Speed-up",                                         //加速中
	        "Temp.-up",                                         //水温上升中
	        "Volt.-up",                                         //发电机电压上升中
	        "Warming",                                          //暖机中
            "Running",                                          //正常运行
	        "Mains return",                                     //市电返回中
	        "Cooling",                                          //冷却中
	        "Gens return",                                      //发电机返回中
	        "Losing heat",                                      //卸载惰行中
	        "Gens closing",                                     //发电机闭合中
	        "Gens opening",                                     //发电机断开中
	        "Synchronizing",                                    //发电机同步
	        "Uninstalling",                                     //正在卸载
            "Offline",                                              //离线             
            };

        /// <summary>
        /// Fault names: 66 entries at indices 0 to 65, with "None" at 0, so a zero code reads as no
        /// fault. Several texts repeat as separate codes with a shared label: "High WT sensor" at 5
        /// and 9, "High WT switch" at 6 and 10, and "WT sensor open" at 21 and 23. Keep both slots
        /// of each pair when editing, or every later index shifts. Entries 1 to 15 follow the same
        /// order as warn_string1, shifted by one because that table has no "None" entry.
        /// </summary>
        public static string[] error_String = new string[]     //页面显示的字符串      
        {
            "None",                             //"无故障"
            "Over speed",                       //"发动机过速"
            "Under speed",                      //"发动机欠速"
            "Low OP sensor",                    //"严重机油压力过低"
            "Low OP switch",                    //"机油压力过低"
            "High WT sensor",                   //"严重冷却液温度过高"
            "High WT switch",                   //"冷却液温度过高"
            "High OT sensor",                   //"严重机油温度过高"
            "High OT switch",                   //"机油温度过高"
            "High WT sensor",                   //"冷却液温度过高"
            "High WT switch",                    //"冷却液温度过高"
            "High Box Temp-A",                  //"控制器高温报警"
            "High Box Temp-D",                  //"控制器高温故障"
            "Low fuel level-A",                 //"日用油箱燃油液位过低预警"
            "Low fuel level-D",                 //"日用油箱燃油液位过低报警"
            "Low oil level-D",                  //"机油液位过低"
            "Instant unload",                   //"立即停机报警（卸载）"
            "Instant alarm",                    //"立即停机报警（遥控）"
            "Charger open",                     //"充电机异常"
            "Lose speed",                       //"失速报警"
            "OP sensor open",                   //"机油压力传感器开路"
            "WT sensor open",                   //"冷却液温度传感器开路"
            "OT sensor open",                   //"机油温度传感器开路"
            "WT sensor open",                   //"冷却液温度传感器开路"		
            "BT sensor open",                   //"控制器低温故障"
            "Fuel sensor open",                 //"日用油箱燃油液位传感器开路"		
            "Gen over frequency",               //"发电机过频"
            "Gen under frequency",              //"发电机欠频"
            "Gen over voltage",                 //"发电机过压"
            "Gen under voltage",                //"发电机欠压"
            "Over current",                     //"过电流"
            "Unbalance of AMP",                 //"电流不平衡"
            "Over power",                       //"超功率"
            "Lack phase",                       //"缺相"
            "Anti-phase",                       //"逆相"
            "Gen onload fail",                  //"发电机合闸失败"
            "Gen unload fail",                  //"发电机分闸失败"
            "Main onload fail",                 //"低压市电合闸失败"
            "Main unload fail",                 //"低压市电分闸失败"
            "maintain end",                     //"保养期结束报警"
            "2nd maintain end",                 //"二级保养期结束报警"
            "3rd maintain end",                 //"三级保养期结束报警"
            "ECU stop alarm",                   //"ECU停机报警"
            "ECU Comms. fail",                  //"ECU通讯失败报警"
            "Low water level",                  //"冷却液液位过低"
            "Shades abnormal",                  //"百叶窗异常"
            "Emergency stop",                   //"急停"
            "Start failure",                    //"启动失败"
            "Stop fail-RPM",                    //"停机失败-转速"
            "Stop fail-Hz",                     //"停机失败-频率"
            "Stop fail-OP-A",                   //"停机失败-机油压力高预警"
            "Stop fail-OP-D",                   //"停机失败-机油压力高报警"
            "Stop fail-D+",                     //"停机失败-发电机故障"
            "MSC module less",                  //"MSC模块不存在"
            "Sync failed",                      //"同期失败"
            "Reverse power",                    //"逆功率"
            "Over-A trip stop",                 //"过电流跳闸停机"
            "Over-kw trip stop",                //"超功率跳闸停机"
            "Revers-kw trip stop",              //"逆功率跳闸停机"
            "MSC Gens unload fail",             //"MSC发电机分闸失败"
            "Mains over frequency",             //"市电过频"
            "Mains under frequency",            //"市电欠频"
            "Mains over voltage",               //"市电过压"
            "Mains under voltage",              //"市电欠压" 
            "Mains Freq. change",               //"市电频率突变保护"
            "Mains Vector drift",               //"市电相位突变"       
        };
        /*----------------预警处理及字符串显示------------------*/
        public static string[] warn_string1 = new string[]      //"1#板显示字符串"
        { "Over speed ",        //"发动机过速"
            "Under speed",      //"发动机欠速"
            "Low OP sensor",    //"严重机油压力过低"
            "Low OP switch",    //"机油压力过低"
            "High WT sensor",   //"严重冷却液温度过高"
            "High WT switch",   //"冷却液温度过高"
            "High OT sensor",   //"严重机油温度过高"
            "High OT switch",   //"机油温度过高"
            "High WT sensor",   //"冷却液温度过高"
            "High WT switch",   //"冷却液温度过高" 
            "High Box Temp-A",  //"控制器高温报警"
            "High Box Temp-D",  //"控制器高温故障"
            "Low fuel leveL-A", //"日用油箱燃油液位过低预警"
            "Low fuel level-D", //"日用油箱燃油液位过低报警"
            "Low oil level-D",  //"机油液位过低"
            "Unload switch"     //"立即停机限功率"
        };

        /// <summary>
        /// Second warning group: 16 entries at indices 0 to 15, the same size as warn_string1 and
        /// the two tables below, so each group has one text per position from 0 to 15. Unlike
        /// error_String, index 0 is already a warning rather than "None". "WT sensor open" appears
        /// at both 4 and 6.
        /// </summary>
        public static string[] warn_string2 = new string[] 
        {  
        "Istant warn",          //"立即预警"
        "Charger open",         //"充电机异常"
        "Lose speed",           //"失速报警"
        "OP sensor open",       //"机油压力传感器开路"
        "WT sensor open",       //"冷却液温度传感器开路"
        "OT sensor open",       //"机油温度传感器开路"
        "WT sensor open",       //"冷却液温度传感器开路"
        "BT sensor open",       //"控制器低温故障"
        "FL sensor open",       //"日用油箱燃油液位传感器开路"
        "Over frequency",       //"发电机过频"
        "Under frequency",      //"发电机欠频"
        "Over voltage",         //"发电机过压"
        "Under voltage",        //"发电机欠压"
        "Over current",         //"过电流"
        "Unbalance of AMP",     //"电流不平衡"
        "Over power"            //"超功率"
        };

        /// <summary>
        /// Third warning group, also 16 entries. It ends with battery and charger warnings at
        /// indices 12 to 15, which have no counterpart in error_String; that table continues with
        /// shutdown and stop-failure faults instead.
        /// </summary>
        public static string[] warn_string3 = new string[] 
        {  
        "Lack phase",           //"缺相"
        "Anti-phase",           //"逆相"
        "Gens onload fail",     //"发电机合闸失败"
        "Gens unload fail",     //"发电机分闸失败"
        "main onload fail",     //"低压市电合闸失败"
        "main unload fail",     //"低压市电分闸失败"
        "maintain end",         //"保养期结束报警"
        "2nd maintain end",     //"二级保养期结束报警"
        "3rd maintain end",     //"三级保养期结束报警"
        "ECU faults warn",      //"ECU故障报警"
        "ECU comm. fail",       //"ECU通讯失败报警"
        "Low water level",      //"冷却液液位过低"
        "Over BATT volt",       //"蓄电池电压过高"
        "Under BATT volt",      //"蓄电池电压过低",   
        "Charger fault",        //"充电机故障",   
        "Batt charge fail"      //"蓄电池充电失效",   
        };

        /// <summary>
        /// Fourth warning group: eleven named warnings at indices 0 to 10, then five empty strings
        /// at 11 to 15. The padding gives this table 16 positions like the other groups, so any
        /// index up to 15 can be read without going out of range, but an index in the padding
        /// yields no visible name.
        /// </summary>
        public static string[] warn_string4 = new string[] 
        { 
        "MSC module less",      //"MSC模块不存在"
        "Sync failed",          //"同期失败"
        "Reverse power",        //"逆功率"
        "Over-A no stop",       //"过电流不停机"
        "Over-kw not stop",     //"超功率不停机"
        "Revers-kw nostop",     //"逆功率不停机"
        "Sync fail nostop",     //"同期失败不停机"
        "Gens switch off",      //"发电机断路器断开"
       "GOV over limit",       //"调速器增减速极限报警"
       "AVR over limit",       //"AVR增减压极限报警"
       "ID_repeat",            //"ID重复"
        "",
        "",
        "",
        "",
        ""
        };
        /// <summary>
        /// Two-state choice text in which the position is the flag value: 0 gives "Disable" and 1
        /// gives "Enable". Any other value, such as -1 or 2, falls outside the array and throws
        /// when used as an index.
        /// </summary>
        public static string [] QiJin=new string[]

        {
            "Disable",       //"禁用"
            "Enable",        //"启用"
        };

        /// <summary>
        /// Longitude hemisphere text indexed by a 0/1 value: 0 is east and 1 is west. NanBeiWei
        /// uses 0 for south, so each flag must be read with its own table.
        /// </summary>
        public static string[] DongXiJing = new string[]
        { 
            "East longitude",      //"东经"
            "West longitude",        //"西经"
        };
        /// <summary>
        /// Latitude hemisphere text: 0 is south and 1 is north. Swapping the two lines would flip
        /// every displayed latitude.
        /// </summary>
        public static string[] NanBeiWei = new string[]
        { 
            "South latitude",      //"南纬"
            "North latitude",        //"北纬"
        };
        /// <summary>
        /// Day names from Sunday at 0 to Saturday at 6. This matches the numbering of
        /// System.DayOfWeek, so a cast DayOfWeek value or any 0-6 weekday number indexes the array
        /// directly.
        /// </summary>
        public static string[] Week = new string[]
        {
            "Sunday",       //"星期天"
            "Monday",        //"星期一"
            "Tuesday",      //"星期二"
            "Wednesday",    //"星期三"
            "Thursday",     //"星期四"
            "Friday",       //"星期五"
            "Saturday"      //"星期六" 
        };
        /// <summary>
        /// Five quantity names at indices 0 to 4: oil pressure in three forms (the pressure itself,
        /// a voltage and a current), then oil temperature and fuel level. The shorthand initialiser
        /// builds the same string[] as the explicit new string[] form used above.
        /// </summary>
        public static string[] str_curve =
        {
            "Oil Pressure",
            "Oil Pressure Voltage",
            "Oil Pressure Current",
            "Oil Temperature",
            "Fuel Level"
        };
    }

}
