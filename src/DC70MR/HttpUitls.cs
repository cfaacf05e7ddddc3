/*
 * Sends blocking HTTP requests with HttpWebRequest and returns the whole response body as a UTF-8
 * string. Get sends a GET with keep-alive off and gzip decompression on, while Post sends Data as
 * a UTF-8 form-encoded body with a Referer header. The static methods share no state: each builds
 * its own request, reads the response to the end, then in a finally block closes the response and
 * aborts the request.
 */
using System.Text;
using System.Net;
using System.IO;

namespace DC70MR
{
    class HttpUitls
    {
        /// <summary>
        /// Http GET method
        /// </summary>
        /// <param name="Url">GET網址+查詢參數</param>
        /// <returns>API回應內容</returns>
        public static string Get(string Url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            // A null proxy sends the request straight to the host, ignoring any system proxy
            // setting.
            request.Proxy = null;
            request.KeepAlive = false; //用完關閉Connect
            request.Method = "GET";
            request.ContentType = "application/json";
            // A gzip-compressed body is unpacked before the reader sees it, so the returned text
            // is plain.
            request.AutomaticDecompression = DecompressionMethods.GZip;
            HttpWebResponse myResponse = (HttpWebResponse)request.GetResponse();
            try
            {
                Stream stream = myResponse.GetResponseStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                string srt = reader.ReadToEnd();
                reader.Close();
                stream.Close();
                return srt;
            }
            finally // 讀取中斷線也關閉回應與連線
            {
                if (myResponse != null)
                    myResponse.Close();
                // Abort runs after Close so the connection is dropped even when reading the body
                // throws.
                if (request != null)
                    request.Abort();
            }
        }

        /// <summary>
        /// HTTP POST方法
        /// </summary>
        /// <param name="Url">POST網址</param> 
        /// <param name="Data">POST資料</param>
        /// <param name="Referer">來源參考頁</param>
        /// <returns>API回應內容</returns>
        public static string Post(string Url, string Data, string Referer)
        {
            #region HTTP POST
            HttpWebRequest hwrPost = (HttpWebRequest)WebRequest.Create(Url);
            hwrPost.Method = "POST";
            hwrPost.Referer = Referer;

            //將要POST的資訊轉換成Bytes
            byte[] bytes = Encoding.UTF8.GetBytes(Data);
            hwrPost.ContentType = "application/x-www-form-urlencoded";
            // The length is the UTF-8 byte count, not the character count: "a=é" has 3 characters
            // but 4 bytes.
            hwrPost.ContentLength = bytes.Length;
            //取得送出資料的資料流，打開資料流並填入資料
            Stream stream = hwrPost.GetRequestStream();
            HttpWebResponse WebRespons = null;
            try
            {
                // The body must be written before GetResponse, which sends the request and waits
                // for the reply.
                stream.Write(bytes, 0, bytes.Length);
                //宣告Http回應的指標
                WebRespons = (HttpWebResponse)hwrPost.GetResponse();
                //宣告回應支取Stream
                StreamReader r = new StreamReader(WebRespons.GetResponseStream(), Encoding.UTF8);
                string result = r.ReadToEnd();
                //關閉Stream
                r.Close();
                return result;
            }
            finally // GetResponse 拋出（伺服器回錯誤狀態）時也關閉資料流與連線
            {
                // The request stream is closed here even if GetResponse throws on an error status.
                stream.Close();
                //關閉Http回應
                if (WebRespons != null)
                    WebRespons.Close();
                //關閉Http連線
                if (hwrPost != null)
                    hwrPost.Abort();
            }
            #endregion
        }
    }
}
