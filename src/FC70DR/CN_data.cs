/*
 * Holds fixed Chinese display text as static string arrays. Each label's array position is the
 * code it stands for, so a caller turns a number into text by indexing, such as CN_data.Week[3].
 * The tables cover time zones, output and input function assignments, run-process states, alarm
 * texts, four banks of sixteen warning texts and a few small option lists. Nothing is computed and
 * no state changes here. An index outside an array's range throws IndexOutOfRangeException, so a
 * code read from elsewhere must be bounded before it is used.
 */
using System;

namespace FC70DR
{
    /// <summary>
    /// Has only static members, so it is never needed as an instance. Its fields are public and not
    /// readonly, so an element assigned anywhere changes that text for every later reader.
    /// </summary>
    class CN_data
    {
        /// <summary>
        /// Empty constructor; an instance reaches nothing extra, since every table is static and
        /// read through the class name.
        /// </summary>
        public CN_data() { }
        /// <summary>
        /// Time zone labels sorted by UTC offset, from -12:00 up to +14:00, including half-hour and
        /// three-quarter-hour offsets such as +05:45. Several labels share one offset, so the
        /// offset text alone does not pick an entry. The array index is the only key, and inserting
        /// or reordering entries shifts every index after it.
        /// </summary>
        public static string[] TimeZone = new string[]{
            "(UTC-12:00) 国际日期变更线西",
            "(UTC-11:00) 协调世界时-11",
            "(UTC-10:00) 夏威夷",
            "(UTC-10:00) 阿留申群岛",
            "(UTC-09:30) 马克萨斯群岛",
            "(UTC-09:00) 协调世界时-09",
            "(UTC-09:00) 阿拉斯加",
            "(UTC-08:00) 下加利福尼亚州",
            "(UTC-08:00) 协调世界时-08",
            "(UTC-08:00) 太平洋时间(美国和加拿大)",
            "(UTC-07:00) 亚利桑那",
            "(UTC-07:00) 奇瓦瓦,拉巴斯,马萨特兰",
            "(UTC-07:00) 山地时间(美国和加拿大)",
            "(UTC-06:00) 中美洲",
            "(UTC-06:00) 中部时间(美国和加拿大)",
            "(UTC-06:00) 复活节岛",
            "(UTC-06:00) 瓜达拉哈拉,墨西哥城,蒙特雷",
            "(UTC-06:00) 萨斯喀彻温",
            "(UTC-05:00) 东部时间(美国和加拿大)",
            "(UTC-05:00) 切图马尔",
            "(UTC-05:00) 印地安那州(东部)",
            "(UTC-05:00) 哈瓦那",
            "(UTC-05:00) 波哥大,利马,基多,里奥布朗库",
            "(UTC-05:00) 海地",
            "(UTC-04:00) 乔治敦,拉巴斯,马瑙斯,圣胡安",
            "(UTC-04:00) 亚松森",
            "(UTC-04:00) 加拉加斯",
            "(UTC-04:00) 圣地亚哥",
            "(UTC-04:00) 大西洋时间(加拿大)",
            "(UTC-04:00) 库亚巴",
            "(UTC-04:00) 特克斯和凯科斯群岛",
            "(UTC-03:30) 纽芬兰",
            "(UTC-03:00) 卡宴,福塔雷萨",
            "(UTC-03:00) 圣皮埃尔和密克隆群岛",
            "(UTC-03:00) 巴西利亚",
            "(UTC-03:00) 布宜诺斯艾利斯",
            "(UTC-03:00) 格陵兰",
            "(UTC-03:00) 萨尔瓦多",
            "(UTC-03:00) 蒙得维的亚",
            "(UTC-03:00) 蓬塔阿雷纳斯",
            "(UTC-03:00) 阿拉瓜伊纳",
            "(UTC-02:00) 中大西洋 - 旧用",
            "(UTC-02:00) 协调世界时-02",
            "(UTC-01:00) 亚速尔群岛",
            "(UTC-01:00) 佛得角群岛",
            "(UTC) 协调世界时",
            "(UTC+00:00) 卡萨布兰卡",
            "(UTC+00:00) 蒙罗维亚,雷克雅未克",
            "(UTC+00:00) 都柏林,爱丁堡,里斯本,伦敦",
            "(UTC+01:00) 中非西部",
            "(UTC+01:00) 布鲁塞尔,哥本哈根,马德里,巴黎",
            "(UTC+01:00) 温得和克",
            "(UTC+01:00) 萨拉热窝,斯科普里,华沙,萨格勒布",
            "(UTC+01:00) 贝尔格莱德,布拉迪斯拉发,布达佩斯,卢布尔雅那,布拉格",
            "(UTC+01:00) 阿姆斯特丹,柏林,伯尔尼,罗马,斯德哥尔摩,维也纳",
            "(UTC+02:00) 加沙,希伯伦",
            "(UTC+02:00) 加里宁格勒",
            "(UTC+02:00) 哈拉雷,比勒陀利亚",
            "(UTC+02:00) 喀土穆",
            "(UTC+02:00) 基希讷乌",
            "(UTC+02:00) 大马士革",
            "(UTC+02:00) 安曼",
            "(UTC+02:00) 开罗",
            "(UTC+02:00) 的黎波里",
            "(UTC+02:00) 耶路撒冷",
            "(UTC+02:00) 贝鲁特",
            "(UTC+02:00) 赫尔辛基,基辅,里加,索非亚,塔林,维尔纽斯",
            "(UTC+02:00) 雅典,布加勒斯特",
            "(UTC+03:00) 伊斯坦布尔",
            "(UTC+03:00) 内罗毕",
            "(UTC+03:00) 巴格达",
            "(UTC+03:00) 明斯克",
            "(UTC+03:00) 科威特,利雅得",
            "(UTC+03:00) 莫斯科,圣彼得堡,伏尔加格勒",
            "(UTC+03:30) 德黑兰",
            "(UTC+04:00) 伊热夫斯克,萨马拉",
            "(UTC+04:00) 埃里温",
            "(UTC+04:00) 巴库",
            "(UTC+04:00) 第比利斯",
            "(UTC+04:00) 萨拉托夫",
            "(UTC+04:00) 路易港",
            "(UTC+04:00) 阿布扎比,马斯喀特",
            "(UTC+04:00) 阿斯特拉罕,乌里扬诺夫斯克",
            "(UTC+04:30) 喀布尔",
            "(UTC+05:00) 伊斯兰堡,卡拉奇",
            "(UTC+05:00) 叶卡捷琳堡",
            "(UTC+05:00) 阿什哈巴德,塔什干",
            "(UTC+05:30) 斯里加亚渥登普拉",
            "(UTC+05:30) 钦奈,加尔各答,孟买,新德里",
            "(UTC+05:45) 加德满都",
            "(UTC+06:00) 达卡",
            "(UTC+06:00) 鄂木斯克",
            "(UTC+06:00) 阿斯塔纳",
            "(UTC+06:30) 仰光",
            "(UTC+07:00) 克拉斯诺亚尔斯克",
            "(UTC+07:00) 巴尔瑙尔,戈尔诺-阿尔泰斯克",
            "(UTC+07:00) 托木斯克",
            "(UTC+07:00) 新西伯利亚",
            "(UTC+07:00) 曼谷,河内,雅加达",
            "(UTC+07:00) 科布多",
            "(UTC+08:00) 乌兰巴托",
            "(UTC+08:00) 伊尔库茨克",
            "(UTC+08:00) 北京,重庆,香港特别行政区,乌鲁木齐",
            "(UTC+08:00) 台北",
            "(UTC+08:00) 吉隆坡,新加坡",
            "(UTC+08:00) 珀斯",
            "(UTC+08:30) 平壤",
            "(UTC+08:45) 尤克拉",
            "(UTC+09:00) 大阪,札幌,东京",
            "(UTC+09:00) 赤塔市",
            "(UTC+09:00) 雅库茨克",
            "(UTC+09:00) 首尔",
            "(UTC+09:30) 达尔文",
            "(UTC+09:30) 阿德莱德",
            "(UTC+10:00) 关岛,莫尔兹比港",
            "(UTC+10:00) 堪培拉,墨尔本,悉尼",
            "(UTC+10:00) 布里斯班",
            "(UTC+10:00) 符拉迪沃斯托克",
            "(UTC+10:00) 霍巴特",
            "(UTC+10:30) 豪勋爵岛",
            "(UTC+11:00) 乔库尔达赫",
            "(UTC+11:00) 布干维尔岛",
            "(UTC+11:00) 所罗门群岛,新喀里多尼亚",
            "(UTC+11:00) 萨哈林",
            "(UTC+11:00) 诺福克岛",
            "(UTC+11:00) 马加丹",
            "(UTC+12:00) 协调世界时+12",
            "(UTC+12:00) 奥克兰,惠灵顿",
            "(UTC+12:00) 彼得罗巴甫洛夫斯克-堪察加 - 旧用",
            "(UTC+12:00) 斐济",
            "(UTC+12:00) 阿纳德尔,堪察加彼得罗巴甫洛夫斯克",
            "(UTC+12:45) 查塔姆群岛",
            "(UTC+13:00) 努库阿洛法",
            "(UTC+13:00) 协调世界时+13",
            "(UTC+13:00) 萨摩亚群岛",
            "(UTC+14:00) 圣诞岛"
        };
        //输出功能
        public static string[] char_display_output_val = new string[]{
            "禁用",//0
            "公共异常输出",//1
            "公共警告输出",//2
            "公共报警输出",//3
            "音响警报",//4
            "百页窗控制",//5 
            "预供油控制",//6
            "起动1输出",//7
            "起动2输出",//8
            "机组运转中",//9
            "额定运行",//10
            "得电停机输出",//11
            "系统在停机档",//12
            "系统在手动档",//13
            "系统在自动档",//14
            "预留",//15
            "电瓶充电控制",//16
            "电瓶1电压过高警告",//17
            "电瓶1电压过低警告",//18
            "电瓶2电压过高警告",//19
            "电瓶2电压过低警告",//20
            "充电失败",//21
            "起动失败报警",//22
            "停机失败警告",//23
            "欠速警告",//24
            "欠速停机报警",//25
            "超速警告",//26
            "超速停机报警",//27
            "高水温报警",//28
            "高水温警告",//29
            "低水温报警",//30
            "低水温警告",//31
            "低油压报警",//32
            "低油压警告",//33
            "低燃油位报警",//34
            "低燃油位警告",//35
            "原水温度高报警",//36
            "原水温度高警告",//37
            "原水温度低报警",//38
            "原水温度低警告",//39
            "ECU电源",//40
            "ECU停机",//41
            "ECU警告报警",//42
            "ECU停机报警",//43
            "ECU通信失败",//44
            "脉冲升速控制",//45
            "脉冲降速控制",//46
            "预留",//47
            "预留",//48
            "预留",//49
            "预留"//50
        };
        /// <summary>
        /// Input function labels, indexed 0 to 40 as the trailing comments number them, so the
        /// array has 41 entries; 0 means the input is disabled. Entries 1 to 16 are switch or input
        /// signals for alarms and warnings. Entries 17 to 21 are louver state, silence, reset,
        /// remote start and start success. Entries 22 to 28 imitate the mode positions and screen
        /// keys, and entries 29 to 40 are reserved placeholders that keep the count fixed.
        /// </summary>
        public static string[] char_display_input_val = new string[]{
            "禁用",//0
            "低油压报警开关量",//1
            "低油压警告开关量",//2
            "温度高报警开关量",//3
            "温度高警告开关量",//4
            "低水位警告开关量",//5
            "低水位报警开关量",//6
            "燃油位低停机输入",//7
            "燃油位低警告输入",//8
            "原水温度高报警输入",//9
            "原水温度高警告输入",//10
            "原水温度低报警输入",//11
            "原水温度低警告输入",//12
            "原水回路堵塞报警输入",//13
            "原水回路堵塞警告输入",//14
            "外部即时告警输入",//15
            "外部停机报警输入",//16
            "百叶窗打开状态输入检测",//17
            "警报静音",//18
            "报警复位",//19
            "远程起动输入",//20
            "起动成功输入",//21
            "模拟停机档",//22
            "模拟手动档",//23
            "模拟自动档",//24
            "模拟起动档1",//25
            "模拟起动档2",//26
            "模拟向左换屏键",//27
            "模拟向右换屏键",//28
            "预留",//29
            "预留",//30
            "预留",//31
            "预留",//32
            "预留",//33
            "预留",//34
            "预留",//35
            "预留",//36
            "预留",//37
            "预留",//38
            "预留",//39
            "预留" //40

        };
        //ATS
        public static string[] Strguocheng = new string[]{
           "停机怠速", //0
            "停机输出中", //1
            "等待停稳", //2
            "取消启动", //3
            "启动间隙中", //4
            "报警中,请复位", //5
            "待机中", //6
            "预热中", //7
            "预供油中", //8
            "启动延迟", //9
            "准备启动", //10
            "启动中", //11
            "安全延迟", //12
            "启动怠速运行", //13
            "升速中;", //14
            "升温中", //15
            "建压升压",  //16
            "高速暖机中", //17
            "额定运行", //18
            "停机延时", //19
            "返回市电", //20
            "冷机运行", //21
            "返回发电", //22
            "等待散热后报警", //23
            "ATS动作中", //24
            "等待合闸中", //25
            "设置中", //26
            "离线"
        };
        //故障信息
        public static string[] error_String = new string[]
        {
            "无",//0
            "超速报警",//1
            "低速报警",
            "低油压传感器报警",
            "低油压开关报警",
            "高水温传感器报警",
            "高水温开关报警",
            "低水温传感器报警",
            "低水位开关报警",
            "低燃油位传感器报警",
            "低燃油位开关报警",
            "高原水温传感器报警",
            "高原水温开关报警",
            "低原水温传感器报警",
            "低原水温开关报警",
            "原水温回路堵塞开关报警",
            "即时停车报警",
            "D+开路报警",
            "转速信号消失报警",
            "油压传感器开路报警",
            "水温传感器开路报警",
            "原水温传感器开路报警",
            "油位传感器开路报警",
            "一级保养计时到报警",
            "二级保养计时到报警",
            "三级保养计时到报警",
            "ECU报警报警",
            "ECU通信失败报警",
            "起动失败",
            "停机失败-转速",
            "停机失败-油压",
            "停机失败-油压开关",
            "停机失败-开关量输入",
            "百叶窗打开状态报警"

        };
        /// <summary>
        /// First bank of 16 warning texts. Entry i is the warning counterpart of alarm text
        /// error_String[i + 1]. For example, index 0 (overspeed warning) pairs with error_String[1]
        /// (overspeed alarm), and index 15 (immediate stop) pairs with error_String[16]. Editing
        /// one list without the other breaks this pairing.
        /// </summary>
        public static string[] warn_string1 = new string[]
        {
            "超速警告",
            "低速警告",
            "低油压传感器警告",
            "低油压开关警告",
            "高水温传感器警告",
            "高水温开关警告",
            "低水温传感器警告",
            "低水位开关警告",
            "低燃油位传感器警告",
            "低燃油位开关警告",
            "高原水温传感器警告",
            "高原水温开关警告",
            "低原水温传感器警告",
            "低原水温开关警告",
            "原水温回路堵塞开关警告",
            "即时停车警告"
        };
        /// <summary>
        /// Second bank of 16 warning texts. Indices 0 to 10 follow error_String[17] to
        /// error_String[27] in the same order, from D+ open circuit through ECU communication
        /// failure, so the offset is 17. Indices 11 to 15 are battery 1 and 2 over-voltage and
        /// under-voltage warnings and a charger failure warning, and these have no alarm entry in
        /// error_String.
        /// </summary>
        public static string[] warn_string2 = new string[]
        {
            "D+开路警告",
            "转速信号丢失警告",
            "油压传感器开路警告",
            "水温传感器开路警告",
            "原水温传感器开路",
            "油位传感器开路警告",
            "一级保养计时到警告",
            "二级保养计时到警告",
            "三级保养计时到警告",
            "ECU报警警告",
            "ECU通信失败警告",
            "电瓶1电压过压警告",
            "电瓶1电压低压警告",
            "电瓶2电压过压警告",
            "电瓶2电压低压警告",
            "充电机充电失败警告"
        };
        /// <summary>
        /// Third bank, holding 16 empty strings. An index from 0 to 15 stays within its bounds like
        /// the other banks, but it shows no text.
        /// </summary>
        public static string[] warn_string3 = new string[]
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
        /// Fourth bank, likewise holding 16 empty strings.
        /// </summary>
        public static string[] warn_string4 = new string[]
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
        /// Two-state option labels: index 0 is disabled and index 1 is enabled, so a 0 or 1 flag
        /// indexes it directly.
        /// </summary>
        public static string[] QiJin = new string[] { "禁用", "启用" };
        /// <summary>
        /// Longitude hemisphere labels: 0 is east and 1 is west.
        /// </summary>
        public static string[] DongXiJing = new string[] { "东经", "西经" };
        /// <summary>
        /// Latitude hemisphere labels, in the opposite order to the longitude list: 0 is south and
        /// 1 is north.
        /// </summary>
        public static string[] NanBeiWei = new string[] { "南纬", "北纬" };
        /// <summary>
        /// Weekday names from Sunday at 0 to Saturday at 6. This matches System.DayOfWeek
        /// numbering, so (int)date.DayOfWeek indexes it.
        /// </summary>
        public static string[] Week = new string[] { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        /// <summary>
        /// Names of five curves: oil pressure, water temperature, raw water temperature, oil level
        /// and oil pressure voltage. Index 4 is the last valid one.
        /// </summary>
        public static string[] str_curve = new string[] { "油压曲线", "水温曲线", "原水温曲线", "油位曲线", "油压电压曲线"};
    }
}
