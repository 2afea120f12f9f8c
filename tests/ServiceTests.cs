using System.Net;
using System.Text;
using brasaLix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service's jobs over real HTTP, joined as BrasaLix_ReadCard joins them: the listener started
    /// once, then one startContext, as the timer makes, for each request; the readers are the stand-ins.
    /// </summary>
    public class ServiceTests
    {
        private static readonly bool Started = Start();

        private static bool Start()
        {
            HttpListeners.ListenerStart();
            return true;
        }

        private static string Get(string query)
        {
            Assert.True(Started);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                var reply = client.DownloadStringTaskAsync("http://127.0.0.1:12256/card/" + query);
                HttpListeners.startContext();
                return reply.Result;
            }
        }

        [Fact]
        public void NoQueryAnswersInstalled()
        {
            Assert.Equal("{\"code\":200, \"cardid\":\"\",\"success\":true,\"error\":\"星河读写卡服务安装成功！\"}", Get(""));
        }

        [Theory]
        [InlineData(3, "R3-000001")]
        [InlineData(5, "Y5-000000000000000002")]
        [InlineData(10, "F10-00003")]
        public void IssuedCardReadsBack(int type, string cardid)
        {
            Assert.Equal("{\"code\":200, \"cardid\":\"" + cardid + "\",\"success\":true,\"error\":\"\"}",
                Get("?status=1&type=" + type + "&port=COM2&cardid=" + cardid + "&password=654321"));
            Assert.Equal("{\"code\":200, \"cardid\":\"" + cardid + "\",\"success\":true,\"error\":\"\"}",
                Get("?status=0&type=" + type + "&port=COM2"));
        }

        [Fact]
        public void AmountsShown()
        {
            Assert.Equal("{\"code\":200, \"cardid\":\"\",\"success\":true,\"error\":\"液晶屏显示卡金额成功！\"}",
                Get("?status=2&type=5&consume=12.5&remain=87.5"));
        }

        [Theory]
        [InlineData("?type=3", "参数status不能为空！")]
        [InlineData("?status=0&type=4", "参数[4]不存在当前设备！")]
        [InlineData("?status=7&type=3", "参数[7]不符合要求！")]
        [InlineData("?status=1&type=3&password=123456", "cardId不能为空！")]
        [InlineData("?status=1&type=3&cardid=M1&password=123", "password长度不能少于6位！")]
        [InlineData("?status=2&type=5&consume=12.5&remain=8x", "剩余金额不能为非数字类型！")]
        [InlineData("?status=1&type=3&port=COM0&cardid=M1&password=123456", "请求异常，错误信息：IC卡写错误")]
        public void ErrorReplies(string query, string error)
        {
            Assert.Equal("{\"code\":500, \"cardid\":\"\",\"success\":false,\"error\":\"" + error + "\"}", Get(query));
        }
    }
}
