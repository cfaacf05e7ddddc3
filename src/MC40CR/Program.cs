/*
 * Starts the Windows Forms application only when the process holds administrator rights; otherwise
 * it relaunches its own executable through the shell's "runas" verb and lets the current instance
 * end. The rest of the file defines small supporting types: a plain record with a numeric code and
 * two strings, a per-socket state holder with fixed-size byte buffers, a list of "key=value" text
 * lines that can be loaded from and saved to GB2312 text files, and a static class of Chinese
 * display strings. In each table of that class, the position of an entry is what a numeric code
 * selects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;
using System.Text;

namespace MC40CR
{
    /// <summary>
    /// Entry-point class; the elevation check has to happen before any form is created, because the
    /// form only runs in an elevated process.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Takes the token of the running process, so the role test below reflects how this
            // instance was launched, not what the user could do after elevating.
            WindowsIdentity wID = WindowsIdentity.GetCurrent();
            WindowsPrincipal wPrincipal = new WindowsPrincipal(wID);//Windows 管理 principal
            //判断当前程序是否以管理员身份运行
            if (wPrincipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                // Visual styles and the text-rendering default must be set before the first window
                // is created, so these calls stay ahead of constructing homepage.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks on the message loop until the homepage form closes; Main returns after
                // that.
                Application.Run(new MC40CR.homepage());
            }
            else//以管理员身份重启此程序
            {
                // Builds a launch request for this same executable, started in the current working
                // directory so relative paths resolve the same way in the elevated copy.
                ProcessStartInfo processStartInfo = new ProcessStartInfo();//启动新进程
                // The "runas" verb is only honoured through the shell, so UseShellExecute must
                // stay true for the elevation prompt to appear.
                processStartInfo.UseShellExecute = true;//使用操作系统外壳启动进程
                processStartInfo.WorkingDirectory = Environment.CurrentDirectory;//获取或设置开始进程的初始目录
                processStartInfo.FileName = Application.ExecutablePath;//获取或设置应用程序的路径名(可执行)
                // Asks Windows to start the process elevated, which shows the UAC consent prompt.
                processStartInfo.Verb = "runas";//设置动词的值，该动词指定使用进程资源启动的是什么
                try
                {
                    // If the user declines the prompt or the launch fails, Process.Start throws;
                    // the handler below reports the message and leaves without starting anything
                    // else.
                    Process.Start(processStartInfo);//启动进程
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // No message loop is running in this branch, so after this call Main simply
                // returns and only the elevated copy, if it started, keeps running.
                Application.Exit();//通知所有的消息中止

            }
        }
        /// <summary>
        /// 无法截获的异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject.ToString() gives the exception type, message and stack trace; the
            // same text goes to the console and to a message box.
            Console.WriteLine(e.ExceptionObject.ToString());
            MessageBox.Show(e.ExceptionObject.ToString());
        }
    }
    /// <summary>
    /// Data holder with a numeric Code and the two strings Msg and Result; the shown code gives it
    /// no behaviour of its own.
    /// </summary>
    class Root
    {
        public int Code { get; set; }
        public string Msg { get; set; }
        public string Result { get; set; }
    }

    /// <summary>
    /// Keeps everything for one socket together: the socket, the port and address, a StringBuilder
    /// for collecting text, and separate receive and send byte arrays.
    /// </summary>
    public class StateObject
    {
        /// <summary>
        /// Null until a caller assigns a socket, so code reading it must not assume a connection
        /// exists.
        /// </summary>
        public Socket workSocket = null;
        /// <summary>
        /// Sets the size of both byte arrays when each StateObject is built; changing it resizes
        /// the receive and send buffers together.
        /// </summary>
        public const int BufferSize = 2048;
        public StringBuilder sb = new StringBuilder();
        public byte[] receive_buffer = new byte[BufferSize];
        public byte[] sennd_buffer = new byte[BufferSize];
        public int port;
        public IPAddress ip;
    }
    /// <summary>
    /// Ordered list of text lines, mostly of the form "key=value", with case-insensitive key lookup
    /// and file load and save.
    /// </summary>
    class StringList
    {
        private ArrayList Lines = new ArrayList();
        public StringList()
        {
        }
        /// <summary>
        /// Only the upper bound is checked here; a negative Index gets past the check and is
        /// rejected by ArrayList itself with its own exception type.
        /// </summary>
        public String this[int Index]
        {
            get
            {
                if (Lines.Count <= Index)
                {
                    throw new InvalidOperationException("Index值超界啦 !");
                }
                // Elements are stored as objects, so ToString turns them back into text; the shown
                // code only ever stores strings.
                return Lines[Index].ToString();
            }
            set
            {
                if (Lines.Count <= Index)
                {
                    throw new InvalidOperationException("Index值超界啦 !");
                }
                Lines[Index] = value;
            }
        }
        public int Count()
        {
            return Lines.Count;
        }
        /// <summary>
        /// Appends without checking for a duplicate key and returns the new line's position as
        /// ArrayList.Add reports it.
        /// </summary>
        public int Add(String StrValue)
        {
            return this.Lines.Add(StrValue);
        }
        public void Clear()
        {
            this.Lines.Clear();
        }

        ///获取指定键名的字符串
        public String GetValue(String KeyName)
        {
            // Scans the lines in order and returns the text after the first "key=" prefix that
            // matches, ignoring case.
            string Result;
            // An empty list returns "", the same result as a key that is not found, so callers
            // cannot tell the two cases apart.
            if (Lines.Count == 0)//无数据
            {
                return "";
            }
            for (int i = 0; i < Lines.Count; i++)//寻找指定的键名
            {
                // Lines shorter than the key plus its "=" cannot match, and skipping them keeps
                // the Substring below from running past the end of the line.
                if (Lines[i].ToString().Length < KeyName.Length + 1)
                {
                    continue;
                }
                // Compares the key and its "=" together, so key "Port" does not match the line
                // "PortB=1": the sixth character there is "B", not "=".
                string TheStr = Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();
                string KeyStr = KeyName.ToLower() + "=";
                if (KeyStr == TheStr)
                {
                    Result = Lines[i].ToString();//获得指定键名的行内容
                    // Removes the key and "=" and keeps everything after them. For example, key
                    // "port" and line "Port=502" give Substring(5, 3) = "502". A value that itself
                    // contains "=" is returned whole.
                    Result = Result.Substring(KeyName.Length + 1, Result.Length - KeyName.Length - 1);//去掉=号前面的键名内容
                    return Result;

                }
            }
            // A line that holds only the key with no "=" never matches, so it also ends here with
            // "".
            return "";//无指定键名返回空字符串
        }

        ///设置指定键名的字符串

        public void SetValue(String KeyName, String KeyValue)
        {
            // -1 means no line with this key has been found yet; any other value is the index of
            // the first matching line.
            int Item = -1;//行号指针
            if (Lines.Count != 0)
            {
                // Uses the same case-insensitive "key=" prefix test as GetValue, so SetValue
                // replaces exactly the line that GetValue would read.
                for (int i = 0; i < Lines.Count; i++)//寻找指定键名
                {
                    if (Lines[i].ToString().Length < KeyName.Length + 1)
                    {
                        continue;
                    }
                    string TheStr = Lines[i].ToString().Substring(0, KeyName.Length + 1).ToLower();
                    string KeyStr = KeyName.ToLower() + "=";
                    if (KeyStr == TheStr)
                    {
                        Item = i;//设置行号指针
                        // Stops at the first match; any later lines with the same key stay as they
                        // are and are hidden from GetValue.
                        break;

                    }
                }
            }
            if (Item == -1)//无指定的键名
            {
                // A new key goes at the end of the list, so SaveToFile writes it after all
                // existing lines.
                Lines.Add(KeyName + "=" + KeyValue);
            }
            else//替换指定的键名内容
            {
                // The whole line is rewritten with the caller's spelling of the key. For example,
                // setting "port" to "2" turns "PORT=1" into "port=2".
                Lines[Item] = KeyName + "=" + KeyValue;
            }
        }
        /// <summary>
        /// Writes one line per entry and overwrites any existing file; ToArray(typeof(string))
        /// requires every element to be a string.
        /// </summary>
        public void SaveToFile(String FileName)
        {
            // 与 LoadFromFile 相同，用 GB2312 保存
            System.IO.File.WriteAllLines(FileName, (string[])Lines.ToArray(typeof(string)), Encoding.GetEncoding("GB2312"));
        }
        /// <summary>
        /// Returns false and leaves the current lines untouched when the file does not exist;
        /// returns true after the file's lines replace the contents.
        /// </summary>
        public bool LoadFromFile(String FileName)
        {
            if (System.IO.File.Exists(FileName))
            {
                // Clearing first means a reload replaces the list instead of appending a second
                // copy of the file.
                Lines.Clear();
                this.Lines.AddRange(System.IO.File.ReadAllLines(FileName, System.Text.Encoding.GetEncoding("GB2312")));
                return true;

            }
            else
            {
                return false;
            }
        }

    }

    /// <summary>
    /// Static lookup tables of Chinese display text; a numeric code is used as an index, so the
    /// order of entries carries the meaning and must not be changed.
    /// </summary>
    class CN_data
    {
        /// <summary>
        /// Time-zone captions ordered from UTC-12:00 up to UTC+14:00; an entry's index is its code,
        /// so inserting or reordering entries shifts every later code.
        /// </summary>
        public static String[] TimeZone = { "(UTC-12:00) 国际日期变更线西",  //国际时间参考值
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
                                        "(UTC+14:00) 圣诞岛"};
        /// <summary>
        /// Output-function names with "禁用" (disabled) at index 0; the tail is filled with "预留"
        /// (reserved) entries so codes up to the end of the array still resolve to a caption.
        /// </summary>
        public static string[] char_display_output_val = { "禁用", "公共警告", "公共报警", "音响警报", "百叶窗控制", "预留", "预热模式", "燃油输出", "起动输出", "机组运转中", "起动成功输出", "额定运行", "怠速控制", "升速控制", "高速控制", "调压器充磁输出", "降速控制", "自检完毕1", "自检完毕2", "系统在停机档", "机旁开机模式", "遥控开机模式", "自动开机模式", "得电停机输出", "ECU电源", "ECU停机", "ECU警告报警", "ECU停机报警", "ECU通信失败", "脉冲升速控制", "脉冲降速控制", "水温加热控制", "预润滑输出", "输入口1有效", "输入口2有效", "输入口3有效", "输入口4有效", "输入口5有效", "输入口6有效", "电瓶充电控制", "充电失败", "电池电压过高", "电池电压过低", "紧急停机报警", "起动失败报警", "停机失败报警", "欠速警告", "欠速停机报警", "超速警告", "超速停机报警", "温度高警告", "温度高停机报警", "油温高警告", "油温高停机报警", "低油压警告", "低油压停机报警", "油压传感器开路", "低燃油位警告", "低燃油位报警", "燃油泄露报警", "试灯输出", "越控模式输出","预留", "预留", "预留", "预留", "预留","预留","预留", "预留", "预留","预留", "预留","预留", "预留","预留", "预留", "预留", "预留", "预留","预留" };
        /// <summary>
        /// Input-function names, again with "禁用" at index 0 and reserved entries filling the end.
        /// </summary>
        public static string[] char_display_input_val = { "禁用", "低油压报警输入", "低油压警告输入", "温度高报警输入", "温度高警告输入", "油温高报警输入", "油温高警告输入", "低水位警告输入", "低水位报警输入", "燃油位低停机输入", "燃油位低警告输入", "淡水压力低输入", "淡水水位低输入", "润滑油油位低输入", "紧急停机输入", "报警复位", "警报静音", "外部即时告警输入", "外部停机报警输入", "预润滑输入", "远程开机/停机", "快速起动输入", "机旁模式输入", "自动模式输入", "遥控模式输入", "遥控开机输入", "停机输入", "自动开机输入", "禁止开机", "百叶窗打开状态输入检测", "面板按键禁止", "油压低停机禁止输入", "水温高停机禁止输入", "油温高停机禁止输入", "燃油泄露报警输入", "燃油泄露警告输入", "越控模式输入", "试灯输入", "微调升速", "微调降速", "怠速/高速控制", "预留", "预留", "预留", "预留", "预留", "预留", "预留", "预留", "预留", "预留" };
        /// <summary>
        /// Status captions indexed by a process-state code, from stop and standby states through
        /// start-up, running and offline.
        /// </summary>
        public static string[] Strguocheng = { "停机怠速", "停机输出中", "等待停稳", "取消启动", "启动间隙中", "报警中,请复位", "待机中", "预热中", "预供油中", "启动延迟", "准备启动", "启动中", "安全延迟", "启动怠速运行", "升速中;", "升温中", "建压升压", "高速暖机中", "额定运行", "停机延时","返回市电","冷机运行","返回发电","等待散热后报警","等待合闸中","设置中","离线" };
        /// <summary>
        /// Four mode captions; index 0 is the neutral position and indexes 1 to 3 are the local,
        /// automatic and remote modes.
        /// </summary>
        public static string[] DangWei = { "空档", "机旁模式", "自动模式", "遥控模式" };

        /// <summary>
        /// Index 0 is "无" (none), so a zero code shows no alarm; every other entry starts with
        /// "报警:" (alarm).
        /// </summary>
        public static string[] error_String = { "无", "报警:超速","报警:欠速", "报警:低油压传感器","报警:低油压开关","报警:高温度传感器","报警:高温度开关","报警:高油温传感器","报警:高油温开关",
            "报警:低燃油位传感器","报警:低燃油位开关","报警:低机油位开关","报警:即时分闸开关","报警:即时报警开关","报警:充电机开路","报警:转速信号丢失","报警:油压传感器开路",
            "报警:温度传感器开路","报警:油温传感器开路","报警:油位传感器开路","报警:燃油泄露报警","报警:保养到期","报警:二级保养到期","报警:三级保养到期","报警:ECU报警","报警:ECU通讯失败","报警:低水位开关",
            "报警:百叶窗打开异常","报警:紧急停机","报警:起动失败","报警:停机失败/有转速","报警:停机失败/有油压","报警:停机失败油压开关","报警:485通信失败"};
        /// <summary>
        /// warn_string1 and warn_string2 each hold sixteen warning captions that start with "警告:"
        /// (warning).
        /// </summary>
        public static string[] warn_string1 = { "警告:超速", "警告:欠速", "警告:低油压传感器", "警告:低油压开关", "警告:高温度传感器", "警告:高温度开关", "警告:高油温传感器", "警告:高油温开关",
            "警告:低燃油位传感器","警告:低燃油位开关","警告:低机油位开关","警告:即时分闸开关","警告:即时警告开关","警告:充电机开路","警告:转速信号丢失","警告:油压传感器开路" };
        public static string[] warn_string2 = { "警告:温度传感器开路","警告:油温传感器开路","警告:油位传感器开路","警告:燃油泄露警告","警告:保养到期","警告:二级保养到期","警告:三级保养到期","警告:ECU警告",
            "警告:ECU通讯失败","警告:低水位开关","警告:电瓶过压","警告:电瓶欠压","警告:充电机故障","警告:充电器故障","警告:淡水压力低","警告:淡水水位低" };
        /// <summary>
        /// Apart from the first entry, this table holds empty strings, so looking up an unused
        /// position returns "" instead of throwing.
        /// </summary>
        public static string[] warn_string3 = { "警告:润滑油油位低","","","","","","","","","","","","","","","" };
        /// <summary>
        /// Made up entirely of empty strings, so any position in this table displays as blank.
        /// </summary>
        public static string[] warn_string4 = { "","","","","","","","","","","","","","","","" };

        /// <summary>
        /// Index 0 shows disabled and index 1 shows enabled.
        /// </summary>
        public static String[] QiJin = { "禁用", "启用" };
        /// <summary>
        /// Index 0 is east longitude and index 1 is west longitude.
        /// </summary>
        public static String[] DongXiJing = { "东经", "西经" };
        /// <summary>
        /// Here index 0 is south latitude and index 1 is north latitude.
        /// </summary>
        public static String[] NanBeiWei = { "南纬", "北纬" };
        /// <summary>
        /// Starts with Sunday at index 0, the same numbering as .NET's DayOfWeek, so a cast
        /// DayOfWeek value can index it directly.
        /// </summary>
        public static String[] Week = {"星期日","星期一","星期二","星期三","星期四","星期五","星期六"};
        /// <summary>
        /// Sensor-curve captions: oil pressure as resistance, voltage or current, then water
        /// temperature, oil temperature and oil level.
        /// </summary>
        public static String[] str_curve = { "油压电阻曲线", "油压电压曲线", "油压电流曲线", "水温曲线", "油温曲线", "油位曲线"};
    }
}
