/*
 * Holds the program's shared state as public static fields and nested type declarations, with no
 * methods of its own. There are buffer sizes, text tables, a register enum, page and communication
 * structs and global counters. Any code in the program can read or write these fields directly, so
 * a change to one is seen everywhere at once. The fields receive their initial values when the
 * type is first used; the string tables stay null until other code fills them.
 */
using System;
using System.Windows.Forms;

namespace MC40CR
{
    /// <summary>
    /// All members are static or nested types, so the class is used through its name, for example
    /// variable.index; an instance would carry no data.
    /// </summary>
    public class variable
    {
        //收发缓存数量
        public static int data_disable = 20 * 1000;
        /// <summary>
        /// 50 * 1000 gives 50000, two and a half times data_disable.
        /// </summary>
        public static int data_open = 50 * 1000;
        /// <summary>
        /// Stays null until assigned, so any reader must check for null or wait until the array has
        /// been loaded before indexing it.
        /// </summary>
        public static string[] char_display_output_val = null;
        public static string[] char_display_input_val = null;
        /// <summary>
        /// No member has an explicit value, so each takes the next integer from 0 in declaration
        /// order. For example speed is 0, bat_volt is 1 and date_now is 9. Inserting or moving a
        /// member shifts every value after it.
        /// </summary>
        public enum REG_ADDR
        {
            speed,  //速度
            bat_volt,   //电池电压
            charge_volt,    //充电电池
            analog_ch1, //模拟传感器1
            analog_ch2, //模拟传感器2，
            analog_ch3, //模拟传感器3
            analog_ch4, //IO9
            analog_ch5, //IO10
            analog_ch6, //IO11
            date_now,   //日期
            time_now,   //时间
            uphold_date1,   //维护日期1，day
            uphold_count1,
            uphold_date2,
            uphold_count2,
            uphold_date3,
            uphold_count3,
            switch_input_state, //switch input状态
            relay_output_state,
            /// <summary>
            /// The H and L entries are separate members with consecutive values. runtime_now_H
            /// directly precedes runtime_now_L.
            /// </summary>
            runtime_now_H,
            runtime_now_L,
            runtime_all_H,
            runtime_all_L,
            gear_state, //档位
            state_now,  //报警
            LED_state,
            error_code,
            warn_code1,
            warn_code2,
            warn_code3,
            warn_code4,
            product_name,   //产品型号
            hardware_ID,    //硬件注册号
            software_ID,    //软件注册号
            rated_speed,    //额定转速
            rated_bat_volt, //额定电池电压
            temp_pre_unit,  //单位
            analog_config,  //模拟传感器的档位设置
            DTU_OP,
            DTU_WT,
            DTU_OT,
            Configurable_Sensor1,   //可配置传感器报警设定点
            Configurable_Sensor2,   //可配置传感器报警设定点
            Configurable_Sensor3,   //可配置传感器报警设定点
            CH1_R,  //IO1
            CH2_R,
            CH3_R,
            CH4_R,
            CH5_R,
            CH6_R,
            IO_config1,
            IO_config2,
            IO_config3,
            IO_config4,
            IO_config5,
            IO_config6,
            CH1_V,
            CH2_V,
            CH3_V,
            CH4_V,
            CH5_V,
            CH6_V,
            CH1_C,
            CH2_C,
            CH3_C,
            CH4_C,
            CH5_C,
            CH6_C,
            /// <summary>
            /// The Chinese comment here is a label for this H/L pair, like the labels on the two
            /// pairs that follow.
            /// </summary>
            Tong_Dian_Shi_Jian_H,   //通电时间
            Tong_Dian_Shi_Jian_L,
            Qi_Dong_cishu_H,        //启动次数
            Qi_Dong_cishu_L,
            Ma_Da_cishu_H,          //马达次数
            Ma_Da_cishu_L,

            /// <summary>
            /// Last member of the enum. With 75 members counted from 0, its value is 74.
            /// </summary>
            Configurable_sensor_setpoints   //一切配置
        }
        /// <summary>
        /// The array has a fixed length of five, so valid indexes are 0 to 4; any other index
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static load_pageA[] childA = new load_pageA[5];
        /// <summary>
        /// Same five-slot layout as childA. It is a separate array, so an index in one says nothing
        /// about the other.
        /// </summary>
        public static load_pageB[] childB = new load_pageB[5];

        /// <summary>
        /// Because this is a struct, assigning it copies the fields. The col_nums and cells arrays
        /// are still shared by reference between copies, and both are null until set.
        /// </summary>
        public struct class_page
        {
            public int row_num;
            public int[] col_nums;
            public string[,] cells;
        }
        /// <summary>
        /// Copying this struct copies modu_svn and page_num by value. The arrays, including
        /// my_pages, are shared between copies.
        /// </summary>
        public struct class_pages
        {
            public string modu_name;
            public string modu_name_network;
            public string[] network_date;
            public int modu_svn;
            public int page_num;
            public string[] cells_date;
            public string[] page_name;
            public class_page[] my_pages;
        }
        /// <summary>
        /// As a value type, a copy pulled into a local variable and modified does not change the
        /// original. It must be written back to persist, although changes made inside its arrays
        /// (Rx_data, Tx_data and the rest) are visible through every copy. The bool fields start
        /// false and the numeric fields start at 0.
        /// </summary>
        public struct para_class
        {
            public byte form_class;
            public int cmd;
            public int[] svn;
            public int form_class_read;
            public int type;
            public int index;       //当前所处页的字符串（icmp）
            public int index_cnt;   //到几页的字符串（icmp）
            public int index_num;   //到总共的字符串个数（icmp）
            public byte addr_com;   //串口号
            public int error_com;   //通讯错误次数
            public int error_cnt;
            public bool flag_rd_finish; //读数据完成
            public bool flag_wr_finish; //写数据完成
            public bool flag_rd_curve_finish;   //曲线读完成
            public bool flag_wr_curve_finish;   //曲线写完成
            public int fig_wr_curve;            //单组写曲线
            public int fig_rd_curve;            //单组读曲线
            public bool flag_curve;             //对全体的一组单独处理（在多少个情况下就有这些状态）
            public int number_curve;            //组合曲线里哪一个曲线
            public int mystringgrid_num;        //实时状态栏表格号
            public bool logo_error;
            public bool logo_data_;             //第一次发数据
            public bool logo_send_log;          //log里数据，第一次发数据的开始
            public bool wr_en;
            public bool wr_en_logo;
            public bool wr_protect; //参数界面止写入
            public ushort Reg_addr;
            public bool flag_rd_data;   //发送读数据
            public bool conect;         //串口是否已连接
            public bool flag_logo;      //是否有标识
            public int event_message;   //controller事件
            public bool send_svn;       //svn相等表明数据已成功发送，可以进行下一组数据的发送
            public long baud;
            public ushort[,] Rx_data;
            public ushort[] Rx_buffer;
            public ushort[,] Tx_data;   //tx发送的数据
            public ushort[] Tx_buffer;
            public int Tx_num;      //tx发送数据的组数
            public int[] logo_data; //用于写入log里的标识数据
            public bool error_config;   //打开config文件失败的标识
            public bool error_confignetwork;
            public bool error_log;      //打开 log文件失败的标识
            public bool hid_log;        //隐藏log
            public bool hid_tips;       //隐藏状态栏
            public bool hid_powerup;    //隐藏poweron状态栏
            public bool logo_log;       //对打开的log，只能在begin做出判断
            public bool update_log;     //逐行进行累加
        }
        //发送接收的标识数组
        //主机到从机
        public static int[] ID_BYTE = new int[] 
        { 
            0xC40C,
            0xDC72,     // DC72MR（form_class 2），主界面按 ID_BYTE[1] 识别
        };

        /// <summary>
        /// Same value-copy rule as para_class. Changes to Rx_status, Rx_history or Tx_status are
        /// shared between copies, while changes to the scalar fields are not.
        /// </summary>
        public struct store_class
        {
            public int form_class;
            public int addr_com;
            public string station_name;
            public string password;
            public int form_class_read;
            public int top;
            public int left;
            public int cmd;
            public int index_cnt;
            public int index_num;
            public int index;
            public int rpm_sort;        //排序
            public int bat_volt_sort;   //排序
            public int temp_pre_sort;   //排序
            public int error_com;
            public int error_cnt;
            public int error_type;
            public bool flag_finish;
            public bool flag_finish1;
            public bool history_finish;         //服务与诊断里History完成
            public bool history_error;          //服务与诊断history的通讯错误
            public bool conect;
            public int event_message;           //controller event
            public ushort[] Rx_status;
            public ushort[,] Rx_history;
            public ushort[] Tx_status;
            public ushort start_addr;
            public int Tx_num;
        }
        /// <summary>
        /// Each of these tables is null until assigned elsewhere, the same precondition as the
        /// display arrays.
        /// </summary>
        public static string[] warn_string1 = null;  //状态栏
        public static string[] warn_string2 = null;  
        public static string[] warn_string3 = null;  
        public static string[] warn_string4 = null;
        public static string[] error_string = null;
        public static string[] Strguocheng = null; //故障历史里的过程值
        public static string[] TimeZone = null;
        public static string[] QiJin = null;
        public static string[] DongXiJing = null;
        public static string[] NanBeiWei = null;
        public static string[] DangWei=null;
        public static string[] Week = null; 
        /// <summary>
        /// Static int fields start at 0 without an initializer.
        /// </summary>
        public static int index;    //当前所处页
        public static int send_index;   //发送数据的组数
        public static int serlect;  //服务与诊断的select
        public static string[] str_curve = null;
        public static int form_num; //用于判断进入哪一个service界面   
        public static int svn_read;         //读最后的svn号，等于svn号后，进行下一组数据的读取
        public static int svn_write;        //写最后的svn号，等于svn号后，进行下一组数据的写入
        /// <summary>
        /// Starts false, like para_edit_ing below, until some code sets it.
        /// </summary>
        public static bool para_svn_en;     //svn使能
        public static bool para_edit_ing;   //编辑状态
    }
}
