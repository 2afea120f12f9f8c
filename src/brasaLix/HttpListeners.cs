/*
 * Serves a loopback HTTP endpoint under /card/ that drives a card reader through the shared ICCard
 * singleton and answers with a small JSON object. ListenerStart must run before startContext,
 * which waits for one request and hands it to HandleRequest on a new thread. HandleRequest checks
 * the query parameters and takes a lock on ICCard.Instance for the device work. It then writes its
 * reply through ResponseData, using text built by showMessage. The status parameter chooses
 * between reading, issuing, or showing amounts on the reader's display.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace brasaLix
{
    public class HttpListeners
    {
        /// <summary>
        /// Shared by ListenerStart, ListenerStop and startContext, and stays null until
        /// ListenerStart runs.
        /// </summary>
        static HttpListener _httpListener;
        /// <summary>
        /// 停止监听端口
        /// </summary>
        /// <returns>ture OR false</returns>
        public static bool ListenerStop()
        {
            try
            {
                if (_httpListener != null)
                {
                    _httpListener.Stop();
                }
                // Reports true even when no listener was ever started; it returns false only when
                // Stop throws.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 开始监听端口
        /// </summary>
        public static void ListenerStart()
        {
            try
            {
                _httpListener = new HttpListener();
                _httpListener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
                _httpListener.Prefixes.Add("http://127.0.0.1:12256/card/");
                _httpListener.Start();
            }
            catch (Exception)
            {
                // If the prefix cannot be registered or Start fails, for example because the port
                // is taken, the whole process exits with code 1.
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// 调用HandleRequest方法
        /// </summary>
        public static void startContext()
        {
            // Any failure, including the listener being stopped while GetContext is blocked, is
            // swallowed, so the call returns with no request handled and the caller's loop decides
            // whether to continue.
            try
            {
                HttpListenerContext ctx = _httpListener.GetContext();
                // Each request runs on its own thread, so the accept loop can wait for the next
                // request straight away.
                new Thread(HandleRequest).Start(ctx);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 解析请求
        /// </summary>
        /// <param name="obj"></param>
        private static void HandleRequest(object obj)
        {
            HttpListenerContext ctx = obj as HttpListenerContext;
            if (ctx == null) return;
            var responseString = string.Empty;
            Encoding encoding = Encoding.UTF8;
            var request = ctx.Request;
            var response = ctx.Response;
            // Preflight requests get an empty reply and return before any checks. If closing
            // fails, an error JSON is attempted and handling continues into the normal path below.
            if (request.HttpMethod == "OPTIONS")
            {
                try
                {
                    ctx.Response.Close();
                    return;
                }
                catch (Exception op)
                {
                    responseString = showMessage(false, "", "请求异常，错误信息：" + op.Message);
                    try
                    {
                        ResponseData(response, responseString);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Tells the finally block whether Monitor.Enter actually took the lock, so Exit runs
            // only after a successful Enter, including on the early returns that follow it.
            bool locked = false;
            try
            {
                response.StatusCode = (int)HttpStatusCode.OK;
                response.ContentEncoding = encoding;
                string status = request.QueryString["status"];
                string type = request.QueryString["type"];
                string port = request.QueryString["port"];
                // A request with none of the three parameters, for example a bare GET of /card/,
                // acts as a health check and gets a success message.
                if (status == null && type == null && port == null)
                {
                    responseString = showMessage(true, "", "星河读写卡服务安装成功！");
                    ResponseData(response, responseString);
                    return;
                }
                if (status == null)
                {
                    responseString = showMessage(false, "", "参数status不能为空！");
                    ResponseData(response, responseString);
                    return;
                }
                if (type == null)
                {
                    responseString = showMessage(false, "", "参数type不能为空！");
                    ResponseData(response, responseString);
                    return;
                }
                // Only device types 3, 5, 10 and 11 are accepted, compared after trimming. For
                // example, type=7 is rejected with the raw value echoed back.
                if (type.Trim() != "3" && type.Trim() != "5" && type.Trim() != "11" && type.Trim() != "10")
                {
                    responseString = showMessage(false, "", "参数[" + type + "]不存在当前设备！");
                    ResponseData(response, responseString);
                    return;
                }
                if (port == null || port == "")
                {
                    port = "COM1";
                }
                // 一次只让一个请求使用读卡器 / one request at a time sets the port and type and uses the reader
                Monitor.Enter(Zenvivex.WinUI.ICCard.Instance, ref locked);
                Zenvivex.WinUI.ICCard.Instance.Use_Port = port;
                //读卡
                if (status.Trim() == "0")
                {
                    int type_parse = Convert.ToInt32(type);
                    string cardid = getCardId(type_parse);
                    // getCardId returns an empty string when the read does not succeed, so a
                    // failed read still produces code 200 with an empty cardid.
                    responseString = showMessage(true, cardid, "");
                }
                //发卡
                else if (status.Trim() == "1")
                {
                    // cardid only has to be present and may be empty. password must be non-empty
                    // and at least six characters after trimming, so "  abc  " is rejected.
                    string cardid = request.QueryString["cardid"];
                    if (cardid == null)
                    {
                        responseString = showMessage(false, "", "cardId不能为空！");
                        ResponseData(response, responseString);
                        return;
                    }
                    string password = request.QueryString["password"];
                    if (string.IsNullOrEmpty(password))
                    {
                        responseString = showMessage(false, "", "password不能为空！");
                        ResponseData(response, responseString);
                        return;
                    }
                    if (password.Trim().Length < 6)
                    {
                        responseString = showMessage(false, "", "password长度不能少于6位！");
                        ResponseData(response, responseString);
                        return;
                    }
                    // The issue date is today's local date formatted as eight digits: year, then
                    // month, then day.
                    string currendate = DateTime.Now.ToString("yyyyMMdd");
                    Zenvivex.WinUI.ICCard.Instance.SP040 = Convert.ToInt32(type); //设备类型指向发卡器
                    // The reply reports success with the requested cardid whenever this call
                    // returns without throwing; its result is not inspected.
                    Zenvivex.WinUI.ICCard.Instance.BKIC_InitCardEx("001", cardid, "", 0, 0, currendate, 0, 0, 2, password);
                    responseString = showMessage(true, cardid, "");
                }
                //液晶屏显示卡金额充值前信息 PC充值APP
                else if (status.Trim() =="2")
                {
                    string consume = request.QueryString["consume"];
                    if (consume == null || consume.Length == 0)
                    {
                        responseString = showMessage(false, "", "消费金额不能为空！");
                        ResponseData(response, responseString);
                        return;
                    }
                    string remain = request.QueryString["remain"];
                    if (remain == null || remain.Length == 0)
                    {
                        responseString = showMessage(false, "", "剩余金额不能为空！");
                        ResponseData(response, responseString);
                        return;
                    }
                    int type_parse = Convert.ToInt32(type);
                    if(!IsNumeric(consume))
                    {
                        responseString = showMessage(false, "", "消费金额不能为非数字类型！");
                        ResponseData(response, responseString);
                        return;
                    }
                    if (!IsNumeric(remain))
                    {
                        responseString = showMessage(false, "", "剩余金额不能为非数字类型！");
                        ResponseData(response, responseString);
                        return;
                    }
                    if (Zenvivex.WinUI.ICCard.Instance.displayCardAmt(type_parse, Convert.ToDouble(consume), Convert.ToDouble(remain)))
                    {
                        responseString = showMessage(true, "", "液晶屏显示卡金额成功！");
                        ResponseData(response, responseString);
                        return;
                    }
                    responseString = showMessage(false, "", "液晶屏显示卡金额失败！");
                }
                else
                {
                    responseString = showMessage(false, "", "参数[" + status + "]不符合要求！");
                }

                // Shared write for the read, issue, display-failure and unknown-status branches;
                // every other branch has already written its reply and returned.
                ResponseData(response, responseString);

            }
            catch (Exception ep)
            {
                // Any exception, such as one from a device call, is reported as code 500 with its
                // message. A failure while writing that reply is dropped.
                responseString = showMessage(false, "", "请求异常，错误信息：" + ep.Message);
                try
                {
                    ResponseData(response, responseString);
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // The lock is released before the response is closed, so the next request can use
                // the reader even if closing fails.
                if (locked) Monitor.Exit(Zenvivex.WinUI.ICCard.Instance);
                try
                {
                    ctx.Response.Close();
                }
                catch (Exception ep2)
                {
                    responseString = showMessage(false, "", "请求异常，错误信息：" + ep2.Message);
                    try
                    {
                        ResponseData(response, responseString);
                    }
                    catch (Exception)
                    {
                    }
                }   
            }
        }

        /// <summary>
        /// 判断字符串是否是数字类型
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns></returns>
        public static bool IsNumeric(string value)
        {
            // Accepts an optional sign, then digits with an optional decimal point, or a point
            // followed by digits. So '12', '-3.5', '7.' and '.5' match, while '', '.', '1e3' and
            // '1,000' do not.
            return Regex.IsMatch(value, @"^[+-]?(\d+[.]?\d*|[.]\d+)$");
        }

        /// <summary>
        /// 响应数据
        /// </summary>
        /// <param name="response">http响应客户端</param>
        /// <param name="responseString">响应内容</param>
        private static void ResponseData(HttpListenerResponse response,string responseString)
        {
           //允许跨域访问
           response.AddHeader("Content-Type", "application/json;charset=utf-8");
           // The wildcard origin header lets browser pages from any origin read these replies.
           response.AddHeader("Access-Control-Allow-Origin", "*");
           Stream output = response.OutputStream;
           // Disposing the writer flushes the text and closes the output stream. StreamWriter
           // built on a stream alone writes UTF-8 without a byte order mark, independent of
           // response.ContentEncoding.
           using (StreamWriter writer = new StreamWriter(output))
           {
               writer.Write(responseString);
           }
           output.Close();
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="sp040">设备类型</param>
        /// <returns>卡号</returns>
        private static string getCardId(int sp040)
        {
            string cardid = string.Empty;
            Zenvivex.WinUI.BKIC_DATA POBKIC_DATA = default(Zenvivex.WinUI.BKIC_DATA);
            // CardID is read from the struct only when BKIC_GetCard returns true; otherwise the
            // empty string set above is returned.
            if (Zenvivex.WinUI.ICCard.Instance.BKIC_GetCard(ref POBKIC_DATA,sp040))
            {
                cardid = Zenvivex.WinUI.ICCard.Instance.CharToString(POBKIC_DATA.CardID);
            }
            return cardid;
        }

        /// <summary>
        /// 打印返回提示信息
        /// </summary>
        /// <param name="success">true OR false</param>
        /// <param name="cardid">卡号</param>
        /// <param name="content">描述</param>
        /// <returns>字符串</returns>
        public static string showMessage(bool success,string cardid,string content)
        {
            // Success maps to code 200 and failure to 500. This is a field in the JSON body; the
            // HTTP status set by HandleRequest stays 200.
            string code = "200";
            if (!success)
            {
                code = "500";
            }
            // Both strings are escaped for use inside JSON quotes, so quotes or backslashes in a
            // card number or exception message cannot break the object.
            cardid = System.Web.HttpUtility.JavaScriptStringEncode(cardid);
            content = System.Web.HttpUtility.JavaScriptStringEncode(content);
            // For example, showMessage(false, "", "x") gives {"code":500,
            // "cardid":"","success":false,"error":"x"}. bool.ToString() is lowercased to form the
            // JSON literal.
            return "{\"code\":" + code + ", \"cardid\":\"" + cardid + "\",\"success\":" + success.ToString().ToLower() + ",\"error\":\"" + content + "\"}";
        }
    }
}
