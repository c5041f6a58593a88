/*
 * Serves one browser connection on top of the HTTP parsing base class. Requests that carry query
 * or form parameters come to HandleCommand, which turns rectangle or circle geofence coordinates
 * into events. Plain requests come to ResponseUrl, which sends the login page, a generated status
 * page or a file from the web folder. Both methods reply only through the base class's header
 * builders and SendData on the shared socket, and ReceiveData reads the next request only after
 * the reply is sent.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Galvovo.WebServer
{
    /// <summary>
    /// 处理地图页面发来的电子围栏请求并提供网页文件
    /// </summary>
    public class ClsClient : ClsHTTPAnalyser
    {
        /// <summary>
        /// Raised with xmin, ymin, xmax and ymax parsed from a rectangle fence request.
        /// </summary>
        public event DeleGeoFence EvnGeoFence;
        /// <summary>
        /// Raised with latitude, longitude and an integer radius parsed from a circle fence
        /// request.
        /// </summary>
        public event DeleCirclGeoFence EvnCircleGeoFence;

        public ClsClient(Socket socket)
            : base(socket)
        {
        }

        public override void HandleCommand(RequestInfo rinfo)
        {
            string fileTime = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss");

            // QueryString returns an empty string for a missing name, so Length > 0 means present
            // and non-empty. The rectangle form wins when all four corner values are set, even if
            // lat, lng and radius are present too.
            if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "xmin").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "ymin").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "xmax").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "ymax").Length > 0)
            {
                double xmin = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "xmin"));
                double ymin = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "ymin"));
                double xmax = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "xmax"));
                double ymax = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "ymax"));

                // Copying the event to a local keeps a subscriber that unsubscribes on another
                // thread from nulling it between the check and the call.
                DeleGeoFence handler = EvnGeoFence;
                if (handler != null)
                {
                    handler(xmin, ymin, xmax, ymax);
                }

                // The reply body is a fixed 13-character empty HTML page, so the header's
                // Content-Length is 13.
                string content = "<HTML></HTML>";
                SendData(AddHeader("200", "html/text", content.Length, fileTime));
                SendData(content);
            }
            else if (QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng").Length > 0
                && QueryString(rinfo.ParamsName, rinfo.ParamsValue, "radius").Length > 0)
            {
                double lat = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lat"));
                double lng = Convert.ToDouble(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "lng"));
                // Convert.ToInt32 on a string does not round, so a radius such as "12.5" throws
                // instead of becoming 12.
                int radius = Convert.ToInt32(QueryString(rinfo.ParamsName, rinfo.ParamsValue, "radius"));

                DeleCirclGeoFence handler = EvnCircleGeoFence;
                if (handler != null)
                {
                    handler(lat, lng, radius);
                }

                string content = "<HTML></HTML>";
                SendData(AddHeader("200", "html/text", content.Length, fileTime));
                SendData(content);
            }
        }

        public override void ResponseUrl(string RequestUrl)
        {
            // An empty path sends nothing at all.
            if (RequestUrl.Length == 0)
            {
                return;
            }

            string fileTime = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss");
            string fileName;
            string fileType;

            // A path ending in '/' is treated as HTML without calling GetFileTypeAndFileName; only
            // the bare root maps to the marker "\\" that selects the login page below.
            if (RequestUrl.Substring(RequestUrl.Length - 1, 1) == "/")
            {
                if (RequestUrl == "/")
                {
                    fileName = "\\";
                }
                else
                {
                    fileName = "\\" + m_strDefaultPath + "\\" + RequestUrl;
                }
                fileType = "text/html";
            }
            else
            {
                // When GetFileTypeAndFileName rejects a path, for example one that climbs out of
                // the web folder with "..", fileType stays empty. The request then falls into the
                // last branch, ReadBinFile gets an empty name, and a 404 is sent.
                GetFileTypeAndFileName(RequestUrl, out fileType, out fileName);
            }

            string content;
            byte[] binContent;
            int fileSize;

            // Any type containing "text" is read as a string and everything else as raw bytes;
            // fileTime is replaced by the file's last-write time from the read call.
            if (fileType.ToLower().IndexOf("text") != -1)
            {
                if (fileName == "\\")
                {
                    // The root request serves Login.htm from the web folder with the header that
                    // sets a fresh random cookie.
                    if (ReadTxtFile(Application.StartupPath + "\\" + m_strDefaultPath + "\\Login.htm", out content, out fileSize, out fileTime))
                    {
                        SendData(AddHeaderWithCookie("200", fileType, fileSize, fileTime));
                        SendData(content);
                    }
                    else
                    {
                        SendData(AddHeader("404", "", 0, ""));
                    }
                }
                else if (RequestUrl.ToUpper() == "/STATUS1.HTM")
                {
                    CreateAndSendPage("STATUS1.HTM", fileType, fileTime);
                }
                else if (fileName.ToUpper().IndexOf("WEBGIF.ASPX") == -1)
                {
                    if (ReadTxtFile(fileName, out content, out fileSize, out fileTime))
                    {
                        SendData(AddHeader("200", fileType, fileSize, fileTime));
                        SendData(content);
                    }
                    else
                    {
                        SendData(AddHeader("404", "", 0, ""));
                    }
                }
            }
            else if (fileType.ToLower().IndexOf("image") != -1)
            {
                if (ReadBinFile(fileName, out binContent, out fileSize, out fileTime))
                {
                    SendData(AddHeader("200", fileType, fileSize, fileTime));
                    SendData(binContent);
                }
                else
                {
                    SendData(AddHeader("404", "", 0, ""));
                }
            }
            else
            {
                // Types that are neither text nor image, including the "application/..."
                // fallbacks, are sent as raw bytes just like images.
                if (ReadBinFile(fileName, out binContent, out fileSize, out fileTime))
                {
                    SendData(AddHeader("200", fileType, fileSize, fileTime));
                    SendData(binContent);
                }
                else
                {
                    SendData(AddHeader("404", "", 0, ""));
                }
            }
        }

        /// <summary>
        /// 生成并发送页面
        /// </summary>
        protected void CreateAndSendPage(string strPageName, string FileType, string FileTime)
        {
            // The size is counted in bytes of Encoding.Default, the encoding SendData(string)
            // uses, so Content-Length matches what is sent; for the empty content it is 0, and
            // AddHeader then leaves Content-Length out.
            string content = "";
            int size = Encoding.Default.GetBytes(content).Length;
            SendData(AddHeader("200", FileType, size, FileTime));
            SendData(content);
        }
    }
}
