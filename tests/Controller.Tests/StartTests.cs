using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Controller.Tests
{
    // 启动：主窗口打开时登录窗口在其中；首次启动按系统语言写 config.con，之后按 config.con 第2行读语言文件
    [Collection("config.con")]
    public class StartTests
    {
        [Fact]
        public void Start_WritesConfigByLocale_ThenUsesTheLanguageItNames()
        {
            string con = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.con";
            File.Delete(con);
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
            try
            {
                using (var hp = new homepage())
                {
                    hp.Show();
                    Assert.Equal(new[] { "1=zenlaza", "2=2", "3=", "4=" }, File.ReadAllLines(con));
                    Assert.Equal("用戶登入", hp.MdiChildren.OfType<login>().Single().Text);
                }
                File.WriteAllLines(con, new[] { "1=zenlaza", "2=1", "3=", "4=" });
                using (var hp = new homepage())
                {
                    hp.Show();
                    Assert.Equal("en-US", homepage.lang);
                    Assert.Equal("User login", hp.MdiChildren.OfType<login>().Single().Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }
    }
}
