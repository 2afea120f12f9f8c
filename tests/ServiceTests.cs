using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using brasaLix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The service's jobs over real HTTP: BrasaLix_ReadCard started once, as the service control
    /// manager starts it, and left running; the readers are the stand-ins.
    /// </summary>
    public class ServiceTests
    {
        private class Host : BrasaLix_ReadCard
        {
            /// <summary>
            /// OnStart is protected, so a subclass calls it with no arguments as the service
            /// control manager would.
            /// </summary>
            public Host() { OnStart(null); }
        }

        private static readonly Host Service = new Host();

        private static string Get(string query)
        {
            // Touching Service guarantees the host has started before the first request.
            Assert.NotNull(Service);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString("http://127.0.0.1:12256/card/" + query);
            }
        }

        private static int BusyPoolThreads()
        {
            int max, free, io;
            ThreadPool.GetMaxThreads(out max, out io);
            ThreadPool.GetAvailableThreads(out free, out io);
            // Worker threads in use, taken as the pool maximum minus those still available.
            return max - free;
        }

        [Fact]
        public void IdleTicksAddNoWaitingThreads()
        {
            Get("");
            int busy = BusyPoolThreads();
            // Waits across several idle ticks; the count of busy worker threads must not grow
            // meanwhile.
            Thread.Sleep(4500);
            Assert.True(BusyPoolThreads() <= busy);
            Get("");
        }

        [Fact]
        public void ClientGoneBeforeReplyKeepsServiceUp()
        {
            for (int i = 0; i < 5; i++)
            {
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    socket.Connect(IPAddress.Loopback, 12256);
                    // Linger on with zero timeout makes the close send a reset, so the client is
                    // gone before any reply is written.
                    socket.LingerState = new LingerOption(true, 0);
                    socket.Send(Encoding.ASCII.GetBytes("GET /card/?status=0&type=5 HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n"));
                }
                Thread.Sleep(100);
            }
            Thread.Sleep(500);
            // The service must still answer normally after the dropped connections.
            NoQueryAnswersInstalled();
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
            // status=1 issues the card and status=0 reads it back on the same device type; both
            // replies carry the card id.
            Assert.Equal("{\"code\":200, \"cardid\":\"" + cardid + "\",\"success\":true,\"error\":\"\"}",
                Get("?status=1&type=" + type + "&port=COM2&cardid=" + cardid + "&password=654321"));
            Assert.Equal("{\"code\":200, \"cardid\":\"" + cardid + "\",\"success\":true,\"error\":\"\"}",
                Get("?status=0&type=" + type + "&port=COM2"));
        }

        [Fact]
        public void AmountsShown()
        {
            // status=2 with type 5 shows consume and remain on the LCD and reports success.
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
            // Every failure comes back as code 500 with success false; port COM0 makes the write
            // fail, so its message carries the card-write error.
            Assert.Equal("{\"code\":500, \"cardid\":\"\",\"success\":false,\"error\":\"" + error + "\"}", Get(query));
        }
    }
}
