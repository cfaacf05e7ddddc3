/*
 * Starts the Windows Forms application only under an administrator token, and otherwise relaunches
 * itself through the shell's elevation prompt; it also declares small helper types. Program.Main
 * is the entry point and either runs the homepage form or starts an elevated copy and ends.
 * StringList keeps text lines in memory and treats lines shaped like name=value as
 * case-insensitive keyed settings, which it loads and saves as GB2312 text files. StateObject
 * groups a socket, an endpoint and fixed-size byte buffers, and Root is a plain data record.
 * CN_data holds static arrays of Chinese display labels that are read by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Net;
using System.Security.Principal;



namespace DC100MR
{
    /// <summary>
    /// Holds the entry point; the [STAThread] attribute is needed because Windows Forms and its
    /// dialogs must run on a single-threaded apartment thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The role check uses the token of the running process, so under UAC a member of the
            // Administrators group gets false until the process has been started elevated.
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(current);

            if (principal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                    // Both visual-style calls must run before the first form is created, which is
                    // why they come before Application.Run; Run blocks until the homepage form
                    // closes.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new homepage());
            }
            else
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                // The "runas" verb works only through the shell, so UseShellExecute must be true
                // for the elevation prompt to appear.
                processInfo.UseShellExecute = true;
                // The elevated copy keeps this working directory, so relative paths resolve the
                // same way in both processes.
                processInfo.WorkingDirectory = Environment.CurrentDirectory;
                // ExecutablePath is this program's own executable, so the elevated copy re-enters
                // Main and this time takes the administrator branch.
                processInfo.FileName = Application.ExecutablePath;
                processInfo.Verb = "runas";
                try
                {
                    // If the user declines the elevation prompt, Process.Start throws a
                    // Win32Exception, which the catch below handles like any other launch failure.
                    Process.Start(processInfo);
                }
                catch (Exception ex)
                {
                    // The error text is shown and Main returns, so no instance runs the form in
                    // this case.
                    MessageBox.Show(ex.Message);
                    return;
                }
                // Reached only after the elevated copy has started; Main then returns and this
                // unelevated instance ends.
                Application.Exit();
            }
        }

        /// <summary>
        /// This handler is not hooked up anywhere.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object; when it holds an Exception, ToString gives its
            // type, message and stack trace, and that text goes to both the console and a message
            // box.
            Console.WriteLine(e.ExceptionObject.ToString());

            MessageBox.Show(e.ExceptionObject.ToString());
        }
    }

    /// <summary>
    /// Plain data record with a numeric code and two strings; it holds no logic, so any rules for
    /// these values belong to the code that fills it.
    /// </summary>
    class Root
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Result { get; set; }
    }


    /// <summary>
    /// Groups the state of one socket connection so it can be passed around as a single object;
    /// both buffers are allocated up front at BufferSize bytes each.
    /// </summary>
    public class StateObject
    {
        // Size of receive buffer.  
        public const int BufferSize = 2048;

        /// <summary>
        /// Endpoint details kept beside the socket; they stay 0 and null until a caller sets them.
        /// </summary>
        public int port;
        public IPAddress ip;


        // Client socket.  
        public Socket workSocket = null;
        // Received data string.  
        public StringBuilder sb = new StringBuilder();


        // Receive buffer.  
        public byte[] receive_buffer = new byte[BufferSize];

        // Send buffer.  
        public byte[] sennd_buffer = new byte[BufferSize];
    }


 


    class StringList    //动态字符串数组，类似于VCL中的TStringList
    {
        /// <summary>
        /// Elements are stored as object in an ArrayList, so every read goes through ToString to
        /// get the string back.
        /// </summary>
        private ArrayList Lines = new ArrayList();   //声明一个动态数组，用与储存数据

        public StringList()
        {
        }

        /// <summary>
        /// Index must be below Count; an Index at or beyond Count raises InvalidOperationException,
        /// while a negative Index passes the check and the ArrayList itself throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string this[int Index]    //按序号检索
        {
            get
            {
                if (Lines.Count <= Index)    //如果序号超出限定值   ,则报错
                    throw new InvalidOperationException("Index值超界啦 !");

                return Lines[Index].ToString();
            }
            // The setter can only replace an existing line and never grows the list; use Add for
            // new lines.
            set
            {
                if (Lines.Count <= Index)    //如果序号超出限定值   ,则报错
                    throw new InvalidOperationException("Index值超界啦 !");

                Lines[Index] = value;
            }
        }

        public int Count()  //返回数组中元素的个数
        {
            return Lines.Count;
        }

        /// <summary>
        /// Returns the zero-based position of the new line, as reported by ArrayList.Add.
        /// </summary>
        public int Add(string StrValue)   //添加一个新元素
        {
            return Lines.Add(StrValue);
        }

        public void Clear()
        {
            Lines.Clear();
        }

        public string GetValue(string KeyName)  //按 KeyName 的值检索
        {
            // Returns before KeyName is touched, so an empty list gives "" even for a null key;
            // once lines are present, a null KeyName throws at KeyName.Length.
            if (Lines.Count == 0) return "";   //如果数组中没有信息返回空

            // The first line starting with KeyName followed by '=' wins, ignoring case; "" comes
            // back when nothing matches, which looks the same as a key stored with an empty value.
            for (int i = 0; i < Lines.Count; i++)
            {
                // A line must be longer than the key to hold the key plus '='; shorter lines are
                // skipped, which also keeps the Substring below in range.
                if (Lines[i].ToString().Length <= KeyName.Length) continue;
                // Example: the line "Port=502" with KeyName "port" gives the prefix "port=", which
                // equals "port" + "=", so the match succeeds.
                string str = Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();

                // Comments, blank lines and section headers never match, because the character
                // right after the key must be '='.
                if (KeyName.ToLower() + "=" == str)
                {
                    string valu = Lines[i].ToString();   //为了索引的唯一性,元素必须形如 "name=value"
                    // Takes the text after the '=': for "Port=502" and a key of length 4, start 5
                    // and length 8-4-1=3 give "502".
                    valu = valu.Substring(KeyName.Length + 1, valu.Length - KeyName.Length - 1);

                    return valu;
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same case-insensitive "name=" match as GetValue, replacing the first matching
        /// line or appending a new line at the end when none matches.
        /// </summary>
        public void SetValue(string KeyName, string KeyValue) //按 KeyName 的值检索并设置值
        {
            int k = -1;

            if (Lines.Count != 0)   //先检索
            {
                for (int i = 0; i < Lines.Count; i++)
                {
                    if (Lines[i].ToString().Length <= KeyName.Length) continue;
                    string str = Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();

                    if (KeyName.ToLower() + "=" == str)
                    {
                        // The break keeps the first match, so later duplicates of the key stay
                        // unchanged, in line with GetValue reading the first one.
                        k = i;
                        break;
                    }
                }
            }

            if (k == -1)   //根据检索的结果分别进行添加或更新
            {
                // Appended lines go after everything loaded from a file, so new keys land at the
                // end of the saved file.
                Lines.Add(KeyName + "=" + KeyValue);
            }
            else
            {
                // The rewritten line uses the caller's spelling of KeyName, so a stored "Port=1"
                // updated with "PORT" becomes "PORT=" plus the new value.
                Lines[k] = KeyName + "=" + KeyValue;
            }

        }

        /// <summary>
        /// Writes every line, comments and blanks included, and replaces any existing file content;
        /// the string[] cast holds because each element was added as a string.
        /// </summary>
        public void SaveToFile(string FileName)  //动态保存到指定文件
        {
            // 与 LoadFromFile 相同，用 GB2312 保存
            System.IO.File.WriteAllLines(FileName, (string[])Lines.ToArray(typeof(string)), Encoding.GetEncoding("GB2312"));
        }

        /// <summary>
        /// Returns false and keeps the current lines when the file is missing; otherwise the list
        /// is replaced by the file's lines.
        /// </summary>
        public bool LoadFromFile(string FileName)  //从指定文件加载到动态数组
        {
            if (System.IO.File.Exists(FileName))
            {
                // The list is cleared only after the existence check, so a missing file never
                // empties a list that is already loaded.
                Lines.Clear();
                //读取ini维持原有排版(注释行不可有空格存在)
                //  Encoding.GetEncoding("GB2312")修改可以读取的字符类型 UTF-8/GB2312/Unicode/Default
                Lines.AddRange(System.IO.File.ReadAllLines(FileName, Encoding.GetEncoding("GB2312")));
                return true;
            }
            else
            {
                return false;
            }
        }

    }

    /// <summary>
    /// Static lookup tables of Chinese labels indexed by numeric codes; position carries the
    /// meaning, so inserting or removing an entry shifts every later label. warn_string1 to
    /// warn_string4 have exactly 16 entries each. Some arrays repeat a text, such as the reserved
    /// slots and two identical entries in Strguocheng, so finding an index from a label's text is
    /// not unique.
    /// </summary>
    class CN_data
	{
        //时区
        public static string[] TimeZone = new string[] 
        {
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

          //通用开关量输出
        public static string[] char_display_output_val = new string[]
        {
"禁用",
"公共警告输出",
"公共报警输出",
"音响警报",
"百叶窗控制",
"预热模式",
"预留",
"燃油输出",
"起动输出",
"机组运转中",
"怠速控制",
"升速控制",
"高速控制",
"调压器充磁输出",
"发电合闸",
"发电分闸",
"降速控制",
"得电停机输出",
"系统在停机档",
"系统在手动档",
"系统在自动档",
"燃油泵输出",
"电瓶充电控制",
"ECU电源",
"ECU停机",
"ECU警告报警",
"ECU停机报警",
"ECU通信失败",
"脉冲升速输出",
"脉冲降速输出",
"正在同步输出",
"NEL1跳闸",
"NEL2跳闸",
"NEL3跳闸",
"额定运行输出",
"机油泵控制",
"ATS开关控制",
"燃气加浓控制",
"燃气点火控制",
"风门控制",
"遥控输出",
"起动成功输出",
"发电正常输出",
"发电允许带载",
"公共报警",
"公共跳闸停机报警",
"公共跳闸不停机报警",
"输入口 1 有效",
"输入口 2 有效",
"输入口 3 有效",
"输入口 4 有效",
"输入口 5 有效",
"输入口 6 有效",
"输入口 7 有效",
"电池电压过高",
"电池电压过低",
"充电失败",
"紧急停机报警",
"起动失败报警",
"停机失败报警",
"欠速警告",
"欠速停机",
"超速警告",
"超速停机报警",
"发电过频警告",
"发电过频停机报警",
"发电过压警告",
"发电过压停机",
"发电欠频警告",
"发电欠频停机",
"发电欠压警告",
"发电欠压停机",
"发电缺相",
"逆相序禁止合闸",
"过功率报警",
"逆功率报警",
"过流报警",
"高温度停机报警",
"低油压停机报警",
"油压传感器开路",
"低燃油位警告",
"低燃油位报警",
"发电带载指示",
"市电并联",
"市电过压停机报警",
"市电欠压停机报警",
"市电过频停机报警",
"市电欠频停机报警",
"预热模式2",
"预热模式3",
"预热模式4",
"预热模式5",
"预留",
"预留",
"预留",
"预留"
        };
        //"通用开关量输入
        public static string[] char_display_input_val = new string[]
        {
"禁用",
"低油压报警开关量",
"温度高报警开关量",
"低水位警告开关量",
"低水位报警开关量",
"燃油位低警告输入",
"燃油位低停机输入",
"充电器充电失败警告",
"预留",
"预留",
"外部即时告警输入",
"外部停机报警输入",
"发电合分闸状态输入",
"发电带载禁止",
"百叶窗打开状态输入",
"禁止自动开机",
"禁止自动停机",
"预留",
"远程启动(带载)",
"警报静音",
"面板按键禁止",
"仪表模式",
"远程控制模式",
"手动NEL跳闸输入",
"手动NEL重连输入",
"主用选择",
"市电并联模式",
"模拟停机档",
"模拟手动档",
"模拟自动档",
"模拟起动档",
"模拟发电分合闸档",
"怠速模式",
"有功功率增加",
"有功功率减少",
"预留",
"未合闸时禁用报警",
"功率管理模式",
"报警复位开关输入",
"远程启动(不带载)",
"预留"
        };

        //过程
        public static string[] Strguocheng = new string[]
        {
       "停机怠速",        //stop
       "停机输出中",            //pre_stop
       "等待停稳",                //stop+delay
       "取消启动",        // cancel
       "启动间隙中",        //start_delay
       "报警中，请复位",// alarm
       "待机中",        //  standby
       "预热中",        //    pre_heat
       "预供油中",        //  pre_supply
       "启动延迟",        //   Start_delay
       "准备启动",        //   Start_ready
       "启动中",        //   cranking
       "安全延迟",        //   Safe_delay
       "启动怠速运行",//crank_idle
       "升速中",        //   Cranking_up
       "升温中",        //  Start_Temp_Rise
       "建压升压",        //   Start_Pressure_Rise
       "高速暖机中",
       "额定运行",        //   Rated_Operation
       "返回市电",        //   Return_to_mainsdown
       "冷机运行",        //   Cool_Machine
       "返回发电",        //    Return_to_generatorup
       "等待散热后报警", //Cool alert
       "发电合闸中",        //   Switch_Power_generationup
       "发电合闸中",        //   Switch_Power_generationdown
       "同步中",        //    Synchronous
       "卸载中",        //unload
       "离线"        //offline
        };
        //通用故障
        public static string[] error_String = new string[]{
            "无",               //自定义
            "超速",             //自定义
            "欠速",             //自定义
            "低油压传感器",      //自定义
            "低油压开关",        //自定义            
            "高水温传感器",      //自定义
            "高水温开关",        //自定义
            "高油温传感器",      //自定义
            "高油温开关",        //自定义
            "高缸温传感器" ,     //自定义   
            "高缸温开关",        //自定义
            "高箱温传感器",      //自定义
            "高箱温开关",        //自定义
            "低燃油位传感器",    //自定义
            "低燃油位开关",      //自定义
            "低机油位开关",      //自定义
            "即时分闸开关",      //自定义
            "即时报警开关",      //自定义
            "充电机开路",        //自定义
            "转速信号丢失",      //自定义
            "油压传感开路",      //自定义
            "水温传感开路",      //自定义
            "油温传感开路",      //自定义
            "缸温传感开路",      //自定义
            "箱温传感开路",      //自定义
            "油位传感开路",      //自定义
            "发电过频",          //自定义
            "发电欠频",          //自定义
            "发电过压",          //自定义
            "发电欠压",          //自定义
            "发电过流",          //自定义
            "电流不平衡",        //自定义  
            "过功率",            //自定义
            "发电缺相",          //自定义
            "逆相序禁止合闸",    //自定义
            "发电合闸失败",      //自定义
            "发电分闸失败",      //自定义
            "市电合闸失败",      //自定义
            "市电分闸失败",      //自定义   
            "保养到期",          //自定义
            "二级保养到期",      //自定义
            "三级保养到期",      //自定义
            "ECU停机报警",        //    自定义
            "ECU通讯失败",        //   自定义
            "低水位开关",        //自定
            "百叶窗打开异常",    //自定义
            "紧急停止",          //自定义
            "起动失败",          //自定义
            "停机失败/有转速",   //自定义
            "停机失败/有频率",   //自定义 
            "停机失败/有油压",   //自定义
            "停机失败/油压开关",  //自定义
            "停机失败/有充电",   //自定义
            "MSC模块少",          //自定义
            "同步失败",            //自定义
            "逆功率",            //自定义
            "过流跳闸停机",      //自定义
            "过功率跳闸停机",    //自定义
            "逆功率跳闸停机",    //自定义
            "MSC分闸失败",         //自定义
            "市电/母排过频",   //自定义
            "市电/母排欠频",   //自定义
            "市电/母排过压",   //自定义
            "市电/母排欠压",   //自定义
	        "市电频率变化",    //自定义
            "市电矢量漂移"     //自定义
        };
        //警告信息1由ECU1发送的故障信息 16个位
        public static string[] warn_string1 = new string[]
        {
            "超速",
            "欠速",
            "低油压传感器",
            "低油压开关",
            "高水温传感器",
            "高水温开关",
            "高油温传感器",
            "高油温开关",
            "高缸温传感器",
            "高缸温开关",
            "高箱温传感器",
            "高箱温开关",
            "低燃油位传感器",
            "低燃油位开关",
            "低机油位开关",
            "即时分闸开关"
        };
        //警告信息2由ECU1发送的故障信息 16个位
        public static string[] warn_string2 = new string[]
        {
            "即时警告开关",
            "充电机开路",
            "转速信号丢失",
            "油压传感开路",
            "水温传感开路",
            "油温传感开路",
            "缸温传感开路",
            "箱温传感开路",
            "油位传感开路",
            "发电过频",
            "发电欠频",
            "发电过压",
            "发电欠压",
            "发电过流",
            "电流不平衡",
            "过功率"
        };
        //警告信息3由ECU1发送的故障信息 16个位
        public static string[] warn_string3 = new string[]
        {
            "发电缺相",
            "逆相序禁止合闸",
            "发电合闸失败",
            "发电分闸失败",
            "市电合闸失败",
            "市电分闸失败",
            "保养到期",
            "二级保养到期",
            "三级保养到期",
            "ECU故障警告",
            "ECU通讯失败",
            "低水位开关",
            "电瓶过压",
            "电瓶低压",
            "充电机故障",
            "充电器故障"
        };
        //警告信息4由ECU1发送的故障信息 16个位
        public static string[] warn_string4 = new string[]
        {
            "MSC模块少",
            "同步失败",
            "逆功率",
            "过流跳闸不停机",
            "过功率跳闸不停机",
            "逆功率跳闸不停机",
            "同步失败跳闸不停机",
            "发电合闸断开",
            "GOV达到限制值",
            "AVR达到限制值",
            "ID重复",
            "发无此项故障",
            "发无此项故障",
            "发无此项故障",
            "发无此项故障",
            "发无此项故障"
        };

        //气进 气出
        public static string[]QiJin=new string[]
        { "禁用","启用" };
        /// <summary>
        /// Holds two entries, so a 0 or 1 flag can index it directly, the same way as QiJin above.
        /// </summary>
        public static string[] DongXiJing = new string[] 
        { "东经","西经" };
        /// <summary>
        /// Uses the same two-entry scheme as DongXiJing; any index other than 0 or 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] NanBeiWei = new string[] 
        {"南纬","北纬" };


        /// <summary>
        /// Starts with Sunday at index 0, matching System.DayOfWeek values:
        /// (int)DayOfWeek.Wednesday is 3, which selects "星期三".
        /// </summary>
        public static string[] Week = new string[] 
        { "星期日","星期一","星期二","星期三","星期四","星期五","星期六"};

        /// <summary>
        /// The declared size 5 must equal the number of initializers or compilation fails, so
        /// adding a curve label means changing both.
        /// </summary>
        public static string[] str_curve = new string[5]
        {
                "油压电阻曲线",        
                "油压电压曲线",        
                "油压电流曲线",        
                "油温曲线",            
                "油位曲线"
        };        


    }



}
