/*
 * Holds the Traditional Chinese text for the ATS420 controller's output and input functions,
 * controller states, faults, warnings, weekdays and curve names, each as a public static string
 * array. The class computes nothing. A caller picks an entry by a numeric code, the same index it
 * would use on the EN_data array of the same name, so the two classes work as parallel tables
 * keyed by position. The arrays are static and not readonly, so a single instance of each is
 * shared by every reader for the life of the process. If an entry is reordered, inserted or
 * dropped in one language but not the other, the same code shows different labels depending on the
 * chosen language.
 */
namespace ATS420
{
    /// <summary>
    /// Traditional Chinese strings that must stay in step, entry for entry, with the English arrays
    /// in EN_data.
    /// </summary>
    class Hant_data
    {
        /// <summary>
        /// Must keep 64 entries in the same order as EN_data.char_display_output_val, since both
        /// are read with the same output function index.
        /// </summary>
        public static string[] char_display_output_val = { "禁用",
                                          "公共報警輸出",
                                          "公共故障報警輸出",
                                          "公共警告報警輸出",
                                          "轉換失敗",
                                          "發電機組開機延時",
                                          "發電機組停機延時",
                                          "S1電壓正常",
                                          "S1電壓異常",
                                          "S2電壓正常",
                                          "S2電壓異常",
                                          "S1過流輸出",
                                          "S2過流輸出",
                                          "手動模式",
                                          "自動模式",
                                          "發電機組開機",
                                          "S1開關合閘控製",
                                          "S1開關分閘控製",
                                          "S2開關合閘控製",
                                          "S2開關分閘控製",
                                          "S1合閘狀態",
                                          "S2合閘狀態",
                                          "S1發電機組開機",
                                          "S2發電機組開機",
                                          "ATS電源L1",
                                          "ATS電源L2",
                                          "ATS電源L3",
                                          "ATS電源N",
                                          "S1電壓無", "S1電壓過壓", "S1電壓欠壓",
                                          "S1頻率過頻",
                                          "S1頻率欠頻",
                                          "S1缺相",
                                          "S1逆相序", "S2電壓無",
                                          "S2電壓過壓",
                                          "S2電壓欠壓",
                                          "S2頻率過頻",
                                          "S2頻率欠頻",
                                          "S2缺相",
                                          "S2逆相序",
                                          "電池欠壓",
                                          "電池過壓",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留", "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          "預留",
                                          ""
        };
        /// <summary>
        /// Index is the input function number, the same as in the English table.
        /// </summary>
        public static string[] char_display_input_val = { "禁用","強製分斷","遠程開機帶載","遠程開機不帶載",
            "S1故障輸入",
            "S2故障輸入",
            "開機禁止輸入","開關脫扣輸入",
            "S1合閘禁止",
            "S2合閘禁止",
            "S1準備就緒PF輸入",
            "S2準備就緒PF輸入",
            "S1合分閘按鈕輸入",
            "S2合分閘按鈕輸入",
            "報警復位",
            "報警靜音",
            "S1主用輸入",
            "S2主用輸入",
            "強製手動模式",
            "強製自動模式",
            "預留",
            "預留",
            "預留",
            "預留",
            "預留",
            ""
        };


        /// <summary>
        /// Index is the controller state number, 0 to 33, matching EN_data.Strguocheng; entry 14
        /// ends with a semicolon that will appear on screen.
        /// </summary>
        public static string[] Strguocheng = { "停機怠速", //0
                                          "停機輸出中",//1
                                          "等待停穩", //2
                                          "取消啟動",//3
                                          "啟動間隙中",//4
                                          "報警中,請復位",//5
                                          "待機中",//6
                                          "預熱中",//7
                                          "預供油中",//8
                                          "啟動延遲",//9
                                          "準備啟動",//10
                                          "啟動中",//11
                                          "安全延遲",//12
                                          "啟動怠速運行",//13
                                          "升速中;",//14
                                          "升溫中",//15
                                          "建壓升壓",//16
                                          "高速暖機中",//17
                                          "額定運行",//18
                                          "返回市電",//19
                                          "冷機運行",//20
                                          "返回發電",//21
                                          "等待散熱後報警",//22
                                          "發電合閘中",//23
                                          "發電分閘中",//24
                                          "同步中",//25
                                          "卸載中",//26
                                          "等待發電合閘信號輸入",//27
                                          "等待發電分閘信號輸入",//28
                                          "市電合閘中",//29
                                          "市電分閘中",//30
                                          "等待市電合閘信號輸入",//31
                                          "等待市電分閘信號輸入",//32
                                          "離線"//33
        };
        /// <summary>
        /// Index 0 means no fault; the other entries follow EN_data.error_String position by
        /// position.
        /// </summary>
        public static string[] error_String = {"無",
            "S1 合閘失敗",
            "S1 分閘失敗",
            "S2 合閘失敗",
            "S2 分閘失敗",
            "S1 負載過流跳閘",
            "S2 負載過流跳閘",
            "強製分斷故障",
            "S1 發電機組故障",
            "S2 發電機組故障",
            "開關脫扣報警",
            "同步失敗故障"
        };
        /// <summary>
        /// Six entries, the same as the English group, so the same index range is valid in both
        /// languages.
        /// </summary>
        public static string[] warn_string1 = {"S1 負載過流警告",
            "S2 負載過流警告",
            "強製分斷警告","電池欠壓警告","電池過壓警告","同步失敗警告"
        };
        /// <summary>
        /// Sixteen empty strings, the same as EN_data.warn_string2, so any index from 0 to 15
        /// returns blank text instead of throwing. A label added here needs its English counterpart
        /// at the same position, or the two languages disagree for that warning bit.
        /// </summary>
        public static string[] warn_string2 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Third warning group, also sixteen blank slots. It stays aligned with
        /// EN_data.warn_string3 only while both arrays keep sixteen entries in the same order.
        /// </summary>
        public static string[] warn_string3 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Fourth warning group, sixteen blanks like its English partner, so every index in this
        /// group currently displays nothing in either language.
        /// </summary>
        public static string[] warn_string4 = { "","","","","","","","","","","","","","","",""
        };
        /// <summary>
        /// Index 0 is Sunday, as in the English table.
        /// </summary>
        public static string[] Week = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        /// <summary>
        /// Four curve names in the same order as EN_data.str_curve: oil pressure, oil pressure
        /// voltage, water temperature and fuel level. For example, index 2 gives the water
        /// temperature curve in either language, and index 4 would throw in both because each array
        /// stops at index 3.
        /// </summary>
        public static string[] str_curve = { "油壓曲線", "油壓電壓曲線", "水溫曲線", "油位曲線" };


    }
}
