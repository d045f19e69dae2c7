/*
 * Unit tests for the helper classes that filter URLs and keywords, check numeric text and fetch
 * pages. The fetch tests need no outside network because they use their own loopback listener. One
 * test closes the listener at once so that the connection is refused. Another has a background
 * thread serve fixed GBK bytes to two requests.
 */
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using JSeoHelper.Utils;
using Xunit;

namespace JSeoHelper.Tests
{
    public class UtilsTests
    {
        [Theory]
        [InlineData("http://www.a.com/", false, "www.a.com")]
        [InlineData("https://www.a.com/b/", true, "a.com/b")]
        [InlineData("www.a.com", true, "a.com")]
        [InlineData("a.com/", false, "a.com")]
        public void FilterDomainDropsSchemeTrailingSlashAndOptionallyWww(string url, bool stripWww, string expected)
        {
            Assert.Equal(expected, GeneralUtil.FilterDomain(url, stripWww));
        }

        [Theory]
        [InlineData("seo@ 工具 @@ x ", "seo|工具|x")]
        [InlineData(" @ ", "")]
        public void FilterKeySplitsOnAtTrimsAndDropsEmpties(string text, string expected)
        {
            ArrayList keys = GeneralUtil.FilterKey(text);
            // Joining with "|" shows both the order and the dropped empty pieces: "seo@ 工具 @@ x "
            // yields three keys, and " @ " yields none.
            Assert.Equal(expected, string.Join("|", keys.ToArray()));
        }

        [Theory]
        [InlineData("12", true)]
        [InlineData("-3.5", true)]
        [InlineData("12a", false)]
        [InlineData("", false)]
        [InlineData("1 OR 1=1", false)]
        [InlineData("１２", false)]
        [InlineData("1\n", false)]
        public void IsNumberAcceptsOnlyPlainNumericLiterals(string s, bool expected)
        {
            // The rows accept a sign and a decimal point, and reject trailing letters, empty
            // input, embedded spaces and words, full-width digits and a trailing newline.
            Assert.Equal(expected, GeneralUtil.IsNumber(s));
        }

        [Fact]
        public void GetHtmlReturnsEmptyForEmptyUrlAndRefusedConnection()
        {
            // A port that was just free: nothing listens on it. Mono never sends loopback
            // addresses to the http_proxy, so this holds with or without one.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system choose a free port; it is read before Stop so that the
            // refused-connection URL below targets it.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.Equal("", WebUtil.GetHtml("", Encoding.UTF8));
            Assert.Equal("", WebUtil.GetHtml("http://127.0.0.1:" + port + "/", Encoding.UTF8));
        }

        [Fact]
        public void GetHtmlDecodesGbkPageKeepingLineBreaks()
        {
            string body = "<p>中文\n第二行</p>\n";
            byte[] data = Encoding.GetEncoding("GBK").GetBytes(body);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Thread server = new Thread(() =>
            {
                // Two requests: GetHtml, then GetEncoding.
                for (int i = 0; i < 2; i++)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        string head = "";
                        int b;
                        // Reads the request head one byte at a time until the blank line that ends
                        // the headers or until the stream closes; the request content itself is
                        // ignored.
                        while (!head.EndsWith("\r\n\r\n") && (b = stream.ReadByte()) >= 0)
                        {
                            head += (char)b;
                        }
                        // Content-Length and "Connection: close" tell the client where the body
                        // ends, so it does not wait for more data.
                        byte[] h = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=GBK\r\nContent-Length: "
                            + data.Length + "\r\nConnection: close\r\n\r\n");
                        stream.Write(h, 0, h.Length);
                        stream.Write(data, 0, data.Length);
                    }
                }
            });
            // As a background thread, it cannot keep the test process alive if a second request
            // never arrives and AcceptTcpClient keeps blocking.
            server.IsBackground = true;
            server.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            Assert.Equal(body, WebUtil.GetHtml(url, Encoding.GetEncoding("GBK")));
            // The charset served as "GBK" must be reported in lower case as "gbk".
            Assert.Equal("gbk", WebUtil.GetEncoding(url));
            // Stopped only after both requests, so the server thread can accept each of them.
            listener.Stop();
        }
    }
}
