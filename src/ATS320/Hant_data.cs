/*
 * Holds Traditional Chinese display text as public static string arrays for lookup by index,
 * mirroring EN_data. Each array has the same name and length as its English counterpart, so one
 * index reaches both languages' labels at the same position. The lengths are 26 for the output
 * list, 3 for the input list, 4 for Dangwei, 9 for error_String, 16 for each warn_string array, 7
 * for Week and 5 for str_curve.
 */
namespace ATS320
{
    /// <summary>
    /// All members are static and are used through the type name. The output list keeps indexes 20
    /// to 24 as 預留 and index 25 empty, just as EN_data keeps "Reserved" and an empty string at
    /// those positions.
    /// </summary>
    class Hant_data
    {
        //数字输出选项
        public static string[] char_display_output_val = {
                                                             "禁用",
                                                             "強製分斷",
                                                             "遠程開機帶載",
                                                             "遠程開機不帶載",
                                                             "S1故障輸入",
                                                             "S2故障輸入",
                                                             "開機禁止輸入",
                                                             "開關脫扣輸入",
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
                                                             ""};
        //數字輸入選項
        public static string[] char_display_input_val = { "遠程啟動帶載", "遠程啟動不帶載", "模擬市電" };
        //當前檔位顯示值
        public static string[] Dangwei = { "手動檔", "自動檔", "測試檔", "停機檔" };
        //故障列表
        public static string[] error_String ={
                                                 "無","發電合閘失敗","市電合閘失敗","發電分閘失敗","市電分閘失敗","發電過壓","發電欠壓","發電過頻","發電欠頻",
                                                
                                             };
        /// <summary>
        /// The labels are written over two source lines of ten and six, but the array still holds
        /// 16 entries in the same positions as EN_data.warn_string1. Index 15 is 即時分閘開關警告 here and
        /// "Instant load switch" there.
        /// </summary>
        public static string[] warn_string1 ={                                                                           
                                                 "超速警告","低速警告","低油壓傳感器警告","低油壓開關警告","高水溫傳感器警告","高水溫開關警告","高油溫傳感器警告","高油溫開關警告","高缸溫傳感器警告","高缸溫開關警告",
                                                 "高箱溫傳感器警告","高箱溫開關警告","低燃油位傳感器警告","低燃油位開關警告","低機油位開關警告","即時分閘開關警告"                                                                          
                                             };
        /// <summary>
        /// This array also has sixteen entries. Index 1 reads D+開路警告, where EN_data has "Charger
        /// open" at the same index.
        /// </summary>
        public static string[] warn_string2 ={                                                                         
                                                 "即時停車警告","D+開路警告","轉速信號丟失警告","油壓傳感器開路警告","水溫傳感器開路警告","油溫傳感器開路警告","缸溫傳感器開路警告","箱溫傳感器開路警告","油位傳感器開路警告","過頻警告",
                                                 "低頻警告","過壓警告","低壓警告","過流警告","電流不平衡警告","過功率警告"                                                                          
                                             };
        /// <summary>
        /// Sixteen entries, split ten and six across the source lines. Indexes 7 and 8 are the
        /// second and third maintenance expiries, as in EN_data.warn_string3.
        /// </summary>
        public static string[] warn_string3 ={                                                                         
                                                 "發電缺相警告","發電逆相序警告","發電合閘失敗警告","發電分閘失敗警告","市電合閘失敗警告","市電分閘失敗警告","保養計時到警告","二級保養到期","三級保養到期","ECU報警警告",
                                                 "ECU通信失敗警告","低水位開關警告","電瓶電壓過壓警告","電瓶電壓低壓警告","充電機充電失敗警告","充電器充電失敗警告"                                                                           
                                             };
        /// <summary>
        /// Three labels are followed by thirteen empty strings, which keep the length at 16, so
        /// indexes 3 to 15 return "" rather than throwing.
        /// </summary>
        public static string[] warn_string4 = { "MSC模塊少報警", "同步失敗報警", "發電逆功率報警", "", "", "", "", "", "", "", "", "", "", "", "", "" }; 
        //一周
        public static string[] Week = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

        /// <summary>
        /// The five curve titles sit at the same indexes as EN_data.str_curve. Week above starts at
        /// 星期日, so index 0 is Sunday here too.
        /// </summary>
        public static string[] str_curve = { "油壓電阻曲線", "油壓電壓曲線", "油壓電流曲線", "油溫曲線", "油位曲線" };
    }
}
