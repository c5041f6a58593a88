/*
 * Implements the server side of simple HTTP/1.1 exchanges over one accepted socket. ReceiveData
 * loops on the socket and appends ASCII text to m_strBuffer until it holds a whole GET header, or
 * a POST header plus Content-Length characters of body. It then fills m_ClsRequestInfo through the
 * request-line and header parsers and the parameter decoder. The request goes to the subclass's
 * HandleCommand when it has parameters and to ResponseUrl otherwise. Subclasses answer with the
 * header builders, the file readers and SendData, all on the same socket, and any exception inside
 * the loop ends the connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Galvovo.WebServer
{
    /// <summary>
    /// 解析HTTP请求并发送应答的基类
    /// </summary>
    public abstract class ClsHTTPAnalyser
    {
        /// <summary>
        /// The accepted connection; every send and receive uses it, and Close releases it.
        /// </summary>
        protected Socket m_socket;
        /// <summary>
        /// Text received but not yet consumed by a complete request; it starts as null, which
        /// string concatenation treats as empty.
        /// </summary>
        protected string m_strBuffer;
        /// <summary>
        /// The request being parsed; it is replaced with a fresh instance at the start of each GET
        /// or POST, so fields from an earlier request do not carry over.
        /// </summary>
        protected RequestInfo m_ClsRequestInfo = new RequestInfo();
        /// <summary>
        /// True after a POST header has been parsed and until its body is complete; while it is
        /// set, incoming text is treated as body rather than as a new request line.
        /// </summary>
        protected bool m_bolWaitForPostEnd = false;
        /// <summary>
        /// Folder under the application's startup directory that holds the served files; it is
        /// public so it can be changed before requests arrive, and IsInsideDefaultPath uses it as
        /// the boundary.
        /// </summary>
        public string m_strDefaultPath = "html";

        public ClsHTTPAnalyser(Socket socket)
        {
            m_socket = socket;
        }

        /// <summary>
        /// 处理带参数的请求
        /// </summary>
        public abstract void HandleCommand(RequestInfo rinfo);

        /// <summary>
        /// 应答不带参数的请求
        /// </summary>
        public abstract void ResponseUrl(string RequestUrl);

        public void Close()
        {
            m_socket.Close();
        }

        /// <summary>
        /// 从请求字符串中取得参数名和参数值
        /// </summary>
        protected void GetParamFromClient(string strParams, out string[] strName, out string[] strValue)
        {
            // Arrays are sized by the number of '=' characters, and a pair fills the next slot
            // only when splitting it on '=' gives exactly two parts. For "xmin=1&ymin=2" the count
            // is 2, giving names {xmin, ymin} and values {1, 2}.
            int count = GetStringTimes('=', strParams);
            strName = new string[count];
            strValue = new string[count];

            string[] pairs = strParams.Split('&');
            int position = 0;
            for (int index = 0; index < pairs.Length; index++)
            {
                string[] parts = pairs[index].Split('=');
                if (parts.Length == 2)
                {
                    strName[position] = parts[0];
                    // The __VIEWSTATE value is stored as sent; every other value has '+' turned
                    // into spaces and is then percent-decoded.
                    if (parts[0].ToUpper() != "__VIEWSTATE")
                    {
                        strValue[position] = GetEncodingString(parts[1].Replace("+", " "));
                    }
                    else
                    {
                        strValue[position] = parts[1];
                    }
                    position++;
                }
            }
        }

        /// <summary>
        /// 解码URL编码的字符串
        /// </summary>
        protected string GetEncodingString(string strfromweb)
        {
            // Splitting on '%' leaves each later segment starting with two hex digits, while the
            // first segment has no escape and is copied as it is.
            string[] segments = strfromweb.Split('%');

            int percentCount = 0;
            for (int index = 0; index < strfromweb.Length; index++)
            {
                if (strfromweb.Substring(index, 1) == "%")
                {
                    percentCount++;
                }
            }

            // Each escape uses three characters for one byte, so the buffer is the length minus
            // two per '%'. For "a%3Db": 5 - 2 = 3 bytes, filled with 'a', 0x3D and 'b'.
            byte[] buffer = new byte[strfromweb.Length - 2 * percentCount];
            int position = 0;

            for (int index = 0; index < segments.Length; index++)
            {
                byte[] bytes;
                if (index == 0)
                {
                    bytes = Encoding.Default.GetBytes(segments[index]);
                }
                else
                {
                    // A '%' followed by fewer than two characters makes the whole value decode to
                    // an empty string.
                    if (segments[index].Length < 2)
                    {
                        return "";
                    }

                    // Base-16 conversion throws FormatException on non-hex digits; the exception
                    // reaches ReceiveData and closes the connection.
                    buffer[position] = Convert.ToByte(segments[index].Substring(0, 2), 16);
                    position++;
                    bytes = Encoding.Default.GetBytes(segments[index].Substring(2, segments[index].Length - 2));
                }

                foreach (byte value in bytes)
                {
                    buffer[position] = value;
                    position++;
                }
            }

            // The bytes, including multi-byte sequences built from several escapes, are turned
            // back into text with the same Encoding.Default used for the literal parts.
            return Encoding.Default.GetString(buffer);
        }

        /// <summary>
        /// 统计字符在字符串中出现的次数
        /// </summary>
        protected int GetStringTimes(char chr, string str)
        {
            // Linear count by ordinal char comparison; an empty string gives zero.
            int count = 0;
            for (int index = 0; index < str.Length; index++)
            {
                if (chr == str[index])
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 根据请求地址得到文件类型和本地文件名
        /// </summary>
        protected bool GetFileTypeAndFileName(string RequestUrl, out string strFileType, out string strFileName)
        {
            strFileType = "";
            strFileName = "";

            // An empty URL yields an empty type, an empty name and false.
            if (RequestUrl.Length == 0)
            {
                return false;
            }

            // A trailing '/' returns the root marker "\\" with HTML type and skips the folder
            // check; callers decide what to serve for it.
            if (RequestUrl.Substring(RequestUrl.Length - 1, 1) == "/")
            {
                strFileType = "text/html";
                strFileName = "\\";
                return true;
            }

            // With a leading slash a separator is inserted. Without one the path is appended
            // straight to the folder name, so "x.htm" becomes "...\\htmlx.htm", which then fails
            // the containment check.
            if (RequestUrl.IndexOf("/") == 0 || RequestUrl.IndexOf("\\") == 0)
            {
                strFileName = Application.StartupPath + "\\" + m_strDefaultPath + "\\" + RequestUrl.Replace("/", "\\");
            }
            else
            {
                strFileName = Application.StartupPath + "\\" + m_strDefaultPath + RequestUrl.Replace("/", "\\");
            }

            // The full path is resolved before the prefix test, so ".." segments are collapsed
            // first; "/../app.config" lands outside the web folder and is rejected with an empty
            // name.
            if (!IsInsideDefaultPath(strFileName))
            {
                strFileName = "";
                return false;
            }

            string lowerUrl = RequestUrl.ToLower();
            // Types come from a substring search anywhere in the lower-cased URL, tried in this
            // order, so ".js" or ".htm" anywhere in it gives text/html even when the URL ends in
            // another extension.
            if (lowerUrl.IndexOf(".htm") != -1 || lowerUrl.IndexOf(".html") != -1
                || lowerUrl.IndexOf(".asp") != -1 || lowerUrl.IndexOf(".aspx") != -1
                || lowerUrl.IndexOf(".js") != -1 || lowerUrl.IndexOf(".htc") != -1)
            {
                strFileType = "text/html";
            }
            else if (lowerUrl.IndexOf(".jpg") != -1 || lowerUrl.IndexOf(".jpeg") != -1)
            {
                strFileType = "image/jpeg";
            }
            else if (lowerUrl.IndexOf(".gif") != -1)
            {
                strFileType = "image/gif";
            }
            else if (lowerUrl.IndexOf(".bmp") != -1)
            {
                strFileType = "image/bmp";
            }
            else if (RequestUrl.Length > 3)
            {
                // The fallback uses the last three characters of the URL: "/data.zip" gives
                // "application/zip".
                strFileType = "application/" + RequestUrl.Substring(RequestUrl.Length - 3, 3);
            }
            else
            {
                // Reached only for URLs of three characters or fewer, such as "/ab".
                strFileType = "application/exe";
            }

            return true;
        }

        /// <summary>
        /// 判断文件是否位于网页目录之内
        /// </summary>
        private bool IsInsideDefaultPath(string fileName)
        {
            try
            {
                // The base path gets exactly one trailing separator, so "html" does not also match
                // a sibling folder such as "html2".
                string basePath = Path.GetFullPath(Application.StartupPath + "\\" + m_strDefaultPath).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string fullName = Path.GetFullPath(fileName);
                // The comparison ignores case, as Windows file names do.
                return fullName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                // Any path that Path.GetFullPath cannot resolve, such as one with invalid
                // characters, counts as outside.
                return false;
            }
        }

        /// <summary>
        /// 生成带Cookie的200应答头
        /// </summary>
        protected string AddHeaderWithCookie(string ResponseCode, string MimeType, int FileSize, string FileTime)
        {
            // The status line is fixed at 200 OK, and the header matches AddHeader's 200 case plus
            // a Set-Cookie line.
            string header = "HTTP/1.1 200 OK";
            if (FileSize > 0)
            {
                header += "\r\nContent-Length: " + FileSize.ToString();
            }
            header += "\r\nContent-Type: " + MimeType;
            // Last-Modified is the current local time minus 10000 seconds, and all dates use the
            // current culture's day and month names.
            header += "\r\nLast-Modified: " + DateTime.Now.AddSeconds(-10000d).ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
            header += "\r\nAccept-Ranges: bytes";
            header += "\r\nServer: Tracking System Server";
            header += "\r\nDate: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
            header += "\r\nExpires: wed, 3 Feb 1999 08:01:01 GMT";
            header += "\r\nCache-Control:  no-cache";
            header += "\r\nPragma: no-cache";
            // The cookie line holds only the random text, with no name=value form or attributes.
            header += "\r\nSet-Cookie:" + RandomCookie();
            header += "\r\n\r\n";
            return header;
        }

        /// <summary>
        /// 生成随机Cookie
        /// </summary>
        protected string RandomCookie()
        {
            // 20 random bytes become 20 characters: value % 74 lies in 0..73, so the characters
            // run from '0' (48) to 'y' (121), including the punctuation between the digits and the
            // letters.
            byte[] randomBytes = new byte[20];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // The bytes come from the platform's cryptographic random number generator.
                rng.GetBytes(randomBytes);
            }

            StringBuilder cookie = new StringBuilder();
            foreach (byte value in randomBytes)
            {
                cookie.Append((char)(48 + value % 74));
            }
            return cookie.ToString();
        }

        /// <summary>
        /// 根据应答码生成应答头
        /// </summary>
        protected string AddHeader(string ResponseCode, string MimeType, int FileSize, string FileTime)
        {
            string header = "";

            // Only "200", "404" and "401" are known; any other code returns an empty header.
            switch (ResponseCode)
            {
                case "200":
                    header = "HTTP/1.1 200 OK";
                    // Content-Length is written only for a positive size, so an empty body is sent
                    // without it.
                    if (FileSize > 0)
                    {
                        header += "\r\nContent-Length: " + FileSize.ToString();
                    }
                    header += "\r\nContent-Type: " + MimeType;
                    header += "\r\nLast-Modified: " + DateTime.Now.AddSeconds(-10000d).ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
                    header += "\r\nAccept-Ranges: bytes";
                    header += "\r\nServer: Tracking System Server";
                    header += "\r\nDate: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
                    header += "\r\nExpires: wed, 3 Feb 1999 08:01:01 GMT";
                    header += "\r\nCache-Control:  no-cache";
                    header += "\r\nPragma: no-cache";
                    header += "\r\n\r\n";
                    break;

                case "404":
                    // The 404 reply always declares an empty body and asks the client to close the
                    // connection.
                    header = "HTTP/1.1 404 Not Found";
                    header += "\r\nServer:Tracking System Server";
                    header += "\r\nConnection: close";
                    header += "\r\nContent-Length: 0";
                    header += "\r\nDate: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
                    header += "\r\nContent-Type: text/html";
                    header += "\r\n\r\n";
                    break;

                case "401":
                    header = "HTTP/1.1 401 Unauthorized";
                    header += "\r\nServer:Tracking System Server";
                    header += "\r\nConnection: close";
                    header += "\r\nDate: " + DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss") + " GMT";
                    // The 401 reply asks the client for Basic authentication.
                    header += "\r\nWWW-Authenticate: Basic realm=\"Tracking System Server\"";
                    header += "\r\nContent-Type: " + MimeType;
                    if (FileSize > 0)
                    {
                        header += "\r\nContent-Length: " + FileSize.ToString();
                    }
                    header += "\r\n\r\n";
                    break;
            }

            return header;
        }

        /// <summary>
        /// 读取文本文件
        /// </summary>
        protected bool ReadTxtFile(string FileName, out string FileContent, out int FileSize, out string FileTime)
        {
            FileContent = "";
            FileSize = 0;
            FileTime = "";

            try
            {
                // A missing file returns false with empty outputs, and read errors are caught and
                // also return false.
                FileInfo info = new FileInfo(FileName);
                if (!info.Exists)
                {
                    return false;
                }

                // StreamReader decodes by the byte order mark if there is one and as UTF-8
                // otherwise.
                using (StreamReader reader = new StreamReader(FileName))
                {
                    FileContent = reader.ReadToEnd();
                }
                // FileSize is the length of the decoded text in characters.
                FileSize = FileContent.Length;
                FileTime = info.LastWriteTime.ToString("ddd, yyyy-MM-dd HH:mm:ss");
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 读取二进制文件
        /// </summary>
        protected bool ReadBinFile(string FileName, out byte[] ByteContent, out int FileSize, out string FileTime)
        {
            ByteContent = new byte[0];
            FileSize = 0;
            FileTime = "";

            // There is no try/catch here, so read failures throw out to ReceiveData, which closes
            // the connection.
            if (!File.Exists(FileName))
            {
                return false;
            }

            FileInfo info = new FileInfo(FileName);
            if (!info.Exists)
            {
                return false;
            }

            using (StreamReader reader = new StreamReader(FileName))
            {
                ByteContent = new byte[info.Length];
                // Convert.ToInt32 throws OverflowException for files larger than int.MaxValue
                // bytes.
                FileSize = Convert.ToInt32(info.Length);
                // The file is read with a single Read call on the underlying stream, which
                // bypasses the reader's text decoding.
                reader.BaseStream.Read(ByteContent, 0, FileSize);
            }
            FileTime = info.LastWriteTime.ToString("ddd, yyyy-MM-dd HH:mm:ss");
            return true;
        }

        protected string GetImageFileName(string filename)
        {
            FileInfo info = new FileInfo(filename);
            // Returns only the file name with its extension, without directories.
            return info.Name;
        }

        protected void SendData(byte[] data)
        {
            // Socket.Send blocks on the shared socket until the data is handed to the network
            // stack.
            m_socket.Send(data);
        }

        protected void SendData(string data)
        {
            // Strings are encoded with Encoding.Default, the same encoding CreateAndSendPage uses
            // to measure Content-Length.
            SendData(Encoding.Default.GetBytes(data));
        }

        protected void SendUTF8Data(string data)
        {
            SendData(Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// 接收客户端数据并分发请求
        /// </summary>
        public void ReceiveData()
        {
            // Runs until the socket reports it is disconnected, the peer closes or an exception
            // occurs, and blocks in Receive between chunks.
            while (m_socket.Connected)
            {
                try
                {
                    // At most 1024 bytes are read per call; a longer request is assembled across
                    // iterations in m_strBuffer.
                    byte[] received = new byte[1024];
                    int length = m_socket.Receive(received);
                    // Zero bytes means the peer has closed its side.
                    if (length == 0)
                    {
                        m_socket.Close();
                        return;
                    }

                    // The whole 1024-byte array is decoded and the trailing zero characters from
                    // its unused part are trimmed; ASCII decoding turns bytes above 127 into '?'.
                    string text = Encoding.ASCII.GetString(received).TrimEnd('\0');
                    m_strBuffer += text;
                    Debug.Write(text);

                    int headEnd;
                    // A GET is recognised only when the buffer starts with "GET " after leading
                    // whitespace. It is processed once the blank line ending the header has
                    // arrived, and anything after that blank line is dropped with the buffer.
                    if (!m_bolWaitForPostEnd && m_strBuffer.TrimStart().StartsWith("GET "))
                    {
                        headEnd = m_strBuffer.IndexOf("\r\n\r\n");
                        if (headEnd != -1)
                        {
                            m_ClsRequestInfo = new RequestInfo();
                            GetRequestInfoForGetMethod(m_strBuffer.Substring(0, headEnd + 4).TrimStart());
                            m_strBuffer = "";

                            // Query parameters decide the route: "/map?lat=1&lng=2&radius=3" goes
                            // to HandleCommand and "/index.htm" to ResponseUrl.
                            if (m_ClsRequestInfo.ParamsName.Length > 0)
                            {
                                HandleCommand(m_ClsRequestInfo);
                            }
                            else
                            {
                                ResponseUrl(m_ClsRequestInfo.RequestUri);
                            }
                        }
                    }
                    else if (!m_bolWaitForPostEnd && m_strBuffer.IndexOf("POST") != -1)
                    {
                        // POST is matched anywhere in the buffer, not only at its start.
                        m_ClsRequestInfo = new RequestInfo();
                        headEnd = m_strBuffer.IndexOf("\r\n\r\n");
                        if (headEnd != -1)
                        {
                            GetRequestInfoForPostMethod(m_strBuffer.Substring(0, headEnd + 4).TrimStart());
                            // Whatever followed the header is kept as the start of the body.
                            m_strBuffer = m_strBuffer.Substring(headEnd + 4, m_strBuffer.Length - headEnd - 4);
                            m_bolWaitForPostEnd = true;
                        }
                    }

                    // This runs in the same iteration that parsed the header, so a body that
                    // arrived in the same chunk is handled at once.
                    if (m_bolWaitForPostEnd)
                    {
                        // Content-Length is stored as a string; a non-numeric value throws and
                        // closes the connection.
                        if (m_ClsRequestInfo.ContentLength.Length > 0)
                        {
                            int contentLength = Convert.ToInt32(m_ClsRequestInfo.ContentLength);
                            // The length is compared in characters of the ASCII-decoded buffer.
                            // With Content-Length 7 and a buffer "lat=1&lng=2", the buffer is cut
                            // to "lat=1&l", which parses to the single name lat.
                            if (m_strBuffer.Length >= contentLength)
                            {
                                m_strBuffer = m_strBuffer.Substring(0, contentLength);

                                string[] names;
                                string[] values;
                                GetParamFromClient(m_strBuffer, out names, out values);
                                m_ClsRequestInfo.ParamsName = names;
                                m_ClsRequestInfo.ParamsValue = values;

                                if (m_ClsRequestInfo.ParamsName.Length > 0)
                                {
                                    HandleCommand(m_ClsRequestInfo);
                                }
                                else
                                {
                                    ResponseUrl(m_ClsRequestInfo.RequestUri);
                                }
                                // Clearing the flag and the buffer leaves the connection ready for
                                // the next request line.
                                m_bolWaitForPostEnd = false;
                                m_strBuffer = "";
                            }
                        }
                        else
                        {
                            // Without a Content-Length the body is not waited for and the flag is
                            // dropped; this also happens when the header turned out not to start
                            // with a POST request line.
                            m_bolWaitForPostEnd = false;
                        }
                    }
                }
                catch (Exception err)
                {
                    // Any failure, whether from parsing or from a handler, closes the connection
                    // and ends the loop.
                    Debug.WriteLine(err.Message);
                    m_socket.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// 解析POST请求头
        /// </summary>
        protected void GetRequestInfoForPostMethod(string strHead)
        {
            strHead = strHead.TrimStart();
            // The request line is "METHOD URI VERSION"; parsing stops early when a space is
            // missing, leaving the remaining fields empty.
            int methodEnd = strHead.IndexOf(" ");
            if (methodEnd == -1)
            {
                return;
            }

            m_ClsRequestInfo.Method = strHead.Substring(0, methodEnd);
            // A header that contains "POST" only somewhere else is rejected here, leaving
            // ContentLength empty.
            if (m_ClsRequestInfo.Method != "POST")
            {
                return;
            }

            int uriEnd = strHead.IndexOf(" ", methodEnd + 1);
            if (uriEnd == -1)
            {
                return;
            }

            m_ClsRequestInfo.RequestUri = strHead.Substring(methodEnd + 1, uriEnd - methodEnd - 1);
            // The version runs to the first CRLF after the URI; ReceiveData always passes a header
            // ending in a blank line, so that CRLF exists.
            int lineEnd = strHead.IndexOf("\r\n", uriEnd + 1);
            m_ClsRequestInfo.ProtocolVersion = strHead.Substring(uriEnd + 1, lineEnd - uriEnd - 1);
            GetHttpHeads(strHead);
        }

        /// <summary>
        /// 解析GET请求头
        /// </summary>
        protected void GetRequestInfoForGetMethod(string strHead)
        {
            strHead = strHead.TrimStart();
            int methodEnd = strHead.IndexOf(" ");
            if (methodEnd == -1)
            {
                return;
            }

            m_ClsRequestInfo.Method = strHead.Substring(0, methodEnd);
            if (m_ClsRequestInfo.Method != "GET")
            {
                return;
            }

            int uriEnd = strHead.IndexOf(" ", methodEnd + 1);
            if (uriEnd == -1)
            {
                return;
            }

            string uri = strHead.Substring(methodEnd + 1, uriEnd - methodEnd - 1);
            // The text after '?' becomes the parameters, and the path before it becomes
            // RequestUri.
            int queryStart = uri.IndexOf("?");
            if (queryStart != -1)
            {
                m_ClsRequestInfo.RequestUri = uri.Substring(0, queryStart);

                string[] names;
                string[] values;
                GetParamFromClient(uri.Substring(queryStart + 1, uri.Length - queryStart - 1), out names, out values);
                m_ClsRequestInfo.ParamsName = names;
                m_ClsRequestInfo.ParamsValue = values;
            }
            else
            {
                m_ClsRequestInfo.RequestUri = uri;
            }

            int lineEnd = strHead.IndexOf("\r\n", uriEnd + 1);
            m_ClsRequestInfo.ProtocolVersion = strHead.Substring(uriEnd + 1, lineEnd - uriEnd - 1);
            GetHttpHeads(strHead);
        }

        /// <summary>
        /// 读取请求头各字段
        /// </summary>
        protected void GetHttpHeads(string strHead)
        {
            // The client IP comes from the socket's remote endpoint, not from any header.
            m_ClsRequestInfo.ClientIP = ((IPEndPoint)m_socket.RemoteEndPoint).Address.ToString();
            m_ClsRequestInfo.Accept = GetHttpHeadByName(strHead, "Accept:");
            m_ClsRequestInfo.Connection = GetHttpHeadByName(strHead, "Connection:");
            m_ClsRequestInfo.ContentLength = GetHttpHeadByName(strHead, "Content-Length:");
            m_ClsRequestInfo.ContentType = GetHttpHeadByName(strHead, "Content-Type:");
            m_ClsRequestInfo.CookieContainer = GetHttpHeadByName(strHead, "Cookie:");
            m_ClsRequestInfo.Expect = GetHttpHeadByName(strHead, "Expect:");
            m_ClsRequestInfo.IfModifiedSince = GetHttpHeadByName(strHead, "If-Modified-Since:");
            // MediaType is filled from an "Accept-Type:" line, and TransferEncoding below from
            // "Accept-Encoding:".
            m_ClsRequestInfo.MediaType = GetHttpHeadByName(strHead, "Accept-Type:");
            m_ClsRequestInfo.Proxy = GetHttpHeadByName(strHead, "Proxy:");
            m_ClsRequestInfo.Referer = GetHttpHeadByName(strHead, "Referer:");
            m_ClsRequestInfo.TransferEncoding = GetHttpHeadByName(strHead, "Accept-Encoding:");
            m_ClsRequestInfo.UserAgent = GetHttpHeadByName(strHead, "User-Agent:");
        }

        /// <summary>
        /// 按名称读取请求头的值
        /// </summary>
        protected string GetHttpHeadByName(string strHead, string headname)
        {
            string result = "";
            // Header names are found by a case-sensitive substring search, taking the first match
            // anywhere in the header text, including the request line.
            int start = strHead.IndexOf(headname);
            if (start != -1)
            {
                int end = strHead.IndexOf("\r\n", start + 1);
                string[] parts = strHead.Substring(start, end - start).Split(new char[] { ':' }, 2);
                if (parts.Length == 2)
                {
                    result = parts[1].TrimStart();
                }
            }
            return result;
        }

        /// <summary>
        /// 按参数名取得参数值
        /// </summary>
        public string QueryString(string[] strParamsName, string[] strParamsValue, string strQuery)
        {
            string result = "";
            // Names must match exactly, including case; the first match wins, and a missing name
            // returns an empty string.
            for (int index = 0; index < strParamsName.Length; index++)
            {
                if (strQuery == strParamsName[index])
                {
                    result = strParamsValue[index];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 请求信息
        /// </summary>
        public class RequestInfo
        {
            public string Accept;
            public string Connection;
            public string ContentLength;
            public string ContentType;
            public string CookieContainer;
            public string Expect;
            public string IfModifiedSince;
            public string MediaType;
            public string Method;
            public string ProtocolVersion;
            public string Proxy;
            public string Referer;
            public string RequestUri;
            public string TransferEncoding;
            public string UserAgent;
            public string[] ParamsName;
            public string[] ParamsValue;
            public string ClientIP;

            /// <summary>
            /// Every field starts as an empty string or an empty array, so callers can test Length
            /// without null checks.
            /// </summary>
            public RequestInfo()
            {
                ClientIP = "";
                Accept = "";
                Connection = "";
                ContentLength = "";
                ContentType = "";
                CookieContainer = "";
                Expect = "";
                IfModifiedSince = "";
                MediaType = "";
                Method = "";
                ProtocolVersion = "";
                Proxy = "";
                Referer = "";
                RequestUri = "";
                TransferEncoding = "";
                UserAgent = "";
                ParamsName = new string[0];
                ParamsValue = new string[0];
            }
        }
    }
}
