/*
 * Wraps a WinForms WebBrowser that hosts a map page and drives it by calling named JavaScript
 * functions through Document.InvokeScript. Device positions, alarms, history points and track
 * lines are formatted into strings, usually one '|'-joined string per field, before each call.
 * When showLatLng is set, each DocumentCompleted replaces a one-second timer that reads two input
 * elements from the page and raises ShowLatLongAndCenter with their values. The Navigating handler
 * intercepts one command URL, and the Disposed handler stops the timer. Calls that may come from
 * other threads are sent to the browser's UI thread with Control.Invoke before they touch the
 * document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Diagnostics;
using DorriLia.Resources;
using System.Data.Common;
using System.Data.Odbc;
namespace DorriLia.Map
{
    internal sealed class ClsGoogleMap : IMLGMap
    {
        /// <summary>
        /// The single browser whose Document receives every script call; it is set once in the
        /// constructor.
        /// </summary>
        private WebBrowser m_webBrowser;
        /// <summary>
        /// Polling timer for the page's coordinate fields; it is null until the first
        /// DocumentCompleted with _showLatLng on, and null again after the browser is disposed.
        /// </summary>
        private Timer m_TimerShowXY;
        /// <summary>
        /// Decides whether DocumentCompleted starts the coordinate polling timer; it is fixed by
        /// the constructor.
        /// </summary>
        private bool _showLatLng = true;
        //委托事件
        private delegate void DeleShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);
        //定义关注特定事件
        public event DeleShowLatLongAndCenter ShowLatLongAndCenter;
        /// <summary>
        /// Raised with no arguments at the start of every DocumentCompleted, before the polling
        /// timer is set up.
        /// </summary>
        public event DeleDocumentLoaded DocumentLoaded;
        /// <summary>
        /// 地图控制构造函数：
        /// 初始化webBrowser
        /// </summary>
        /// <param name="webBrowser"></param>
        /// <param name="url"></param>
        /// <param name="showLatLng"></param>
        public ClsGoogleMap(WebBrowser webBrowser, string url, bool showLatLng)
        {
            // The flag is stored before the Url is set, so the DocumentCompleted handler reads the
            // value given here and not the field's default.
            _showLatLng = showLatLng;
            this.m_webBrowser = webBrowser;
            // Assigning Url starts loading the map page; the three handlers below are attached to
            // the same browser afterwards.
            this.m_webBrowser.Url = new Uri(url);
            
            this.m_webBrowser.Navigating += new WebBrowserNavigatingEventHandler(m_webBrowser_Navigating);
            this.m_webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(m_webBrowser_DocumentCompleted);
            this.m_webBrowser.Disposed += new EventHandler(m_webBrowser_Disposed);
        }
        //webbrowser删除后，把定时器删除
        private void m_webBrowser_Disposed(object sender, EventArgs e)
        {
            // Stops the polling timer once the browser is gone, so later ticks cannot read the
            // Document of a disposed control.
            if (this.m_TimerShowXY != null)
            {
                this.m_TimerShowXY.Stop();
                this.m_TimerShowXY.Enabled = false;
                this.m_TimerShowXY = null;
            }
        }
        //拦截cmd://focus导航，改为聚焦地图文档
        private void m_webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString().ToLower().Trim('/') == "cmd://focus")
            {
                // The page's own document takes focus, and the navigation is cancelled so the map
                // page stays loaded.
                m_webBrowser.Document.Focus();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 地图读取完成，然后定时读取地图上的XY值
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void m_webBrowser_DocumentCompleted(object obj, WebBrowserDocumentCompletedEventArgs e)
        {
            // Subscribers are told about every completed load, including the reload that
            // refreshMap causes.
            if (DocumentLoaded != null)
                DocumentLoaded();
            if (_showLatLng)
            {
                // A new timer is created on every DocumentCompleted, which also fires for frames
                // and after refreshMap reloads the page; the previous timer is stopped and
                // disposed first so only one tick calls the handler.
                if (m_TimerShowXY != null)
                {
                    m_TimerShowXY.Stop();
                    m_TimerShowXY.Dispose();
                }
                m_TimerShowXY = new Timer(); //定时器，创建
                // An interval of 1000 ms means the page fields are read about once per second.
                m_TimerShowXY.Interval = 1000; //定时器，时间元为１０００等于１秒

                // The tick handler runs on the UI thread because this is a WinForms timer, so it
                // can read the browser's Document directly.
                m_TimerShowXY.Tick += new EventHandler(m_TimerShowXY_Tick); //函数关联

                //定时器开始
                m_TimerShowXY.Enabled = true;
                m_TimerShowXY.Start();
            }
        }
        /// <summary>
        /// 定时触发函数，此函数在此程序中显示地图上指示箭头的ＸＹ值
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void m_TimerShowXY_Tick(object obj, EventArgs e)
        {
            // Reads the page input elements txtcLng and txtcLat; if either is missing, the tick
            // does nothing.
            HtmlElement divLon = m_webBrowser.Document.GetElementById("txtcLng");
            HtmlElement divLat = m_webBrowser.Document.GetElementById("txtcLat");
            if (divLat != null && divLon != null)
            {
                string valuelan = divLon.GetAttribute("value"), valuelat = divLat.GetAttribute("value");
                // The block is skipped only when both values are the string "NaN".
                if (!valuelan.Equals("NaN") || !valuelat.Equals("NaN"))
                {
                    double clng = Convert.ToDouble(valuelan.Length > 0 ? valuelan : "0");
                    double clat = Convert.ToDouble(valuelat.Length > 0 ? valuelat : "0");
                    valuelan = clng.ToString("###0.000000");;
                    valuelat = clat.ToString("###0.000000"); ;
                    // The address argument is always empty here.
                    string address = "";
                    if (ShowLatLongAndCenter != null)
                    {
                        // Latitude is passed before longitude, the reverse of the order the two
                        // values were read in.
                        ShowLatLongAndCenter(valuelat, valuelan, address);
                    }
                }
            }
        }
        public void changePort(int port)
        {
            // Forwards the port number unchanged to the page function changePort.
            this.m_webBrowser.Document.InvokeScript("changePort", new object[] { port });
        }
        /// <summary>
        /// 在地图上显示点
        /// </summary>
        /// <param name="trackerinfo"></param>
        /// <param name="ClsDeviceInfo"></param>
        public void invokeShowDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            // Control.Invoke runs showDeviceInMap on the thread that owns the browser and blocks
            // until it finishes.
            DeleShowDeviceInMap DeleShowDeviceInMap = new DeleShowDeviceInMap(showDeviceInMap);
            m_webBrowser.Invoke(DeleShowDeviceInMap, trackerinfo, ClsDeviceInfo);
        }
        /// <summary>
        /// Sends one device's latest fix as fourteen string arguments, with an empty string last.
        /// Any exception, including one from reading missing nested objects, is only written to the
        /// debug output.
        /// </summary>
        public void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            try
            {
                string tracker = trackerinfo.TrackerID;
                string devicename = ClsDeviceInfo.DeviceName;
                string devicetype = ClsDeviceInfo.DeviceType.ToString();
                // Coordinates keep six decimals, speed keeps one, and times drop the year, so
                // 2024-03-05 14:07:09 becomes "03-05 14:07:09".
                string latitude = trackerinfo.GpsInfo.Latitude.ToString("0.000000");
                string longitude = trackerinfo.GpsInfo.Longitude.ToString("0.000000");
                string gpsTime = trackerinfo.GpsInfo.GPSTime.ToString("MM-dd HH:mm:ss");
                string valid = trackerinfo.GpsInfo.GPSValid.ToString();
                string recv = trackerinfo.GpsInfo.ReceivedTime.ToString("MM-dd HH:mm:ss");
                string speed = trackerinfo.GpsInfo.Speed.ToString("0.0");
                string dir = trackerinfo.GpsInfo.Direction.ToString();
                string alt = trackerinfo.GpsInfo.Alititude.ToString();
                // The alarm value is turned into display text by
                // Program.getAlarmStringFromAlarmType before it is sent.
                string alarm = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
                string state = trackerinfo.DeviceState.TrackerState;

                // Argument order must match the script's parameters: validity comes before the GPS
                // time here, which is not the order the locals are built in.
                object result = m_webBrowser.Document.InvokeScript("invokeShowNewTrackerInfoOnMap",
                                                                    new object[] { tracker, devicename,devicetype,latitude, longitude,
                                                                                valid,gpsTime, recv,
                                                                                 speed,  dir,  alt,  alarm,  state, "" });
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 在地图上显示报警信息
        /// </summary>
        /// <param name="deviceinfoArray"></param>
        public void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
        {
            //判断传递过来的参数两个数组长度是否一样
            if (alarmInfoArray.Count == deviceinfoArray.Count)
            {
                //参数c＃
                string tracker = "";
                string devicename = "";
                string devicetype = "";

                string latitude = "";
                string longitude = "";
                string valid = "";
                string gpsTime = "";
                string recv = "";
                string speed = "";
                string dir = "";
                string alt = "";
                string alarm = "";
                string state = "";
                string location = "";

                // Each field collects one value per alarm, joined with '|'. For example, two
                // alarms with tracker IDs "A" and "B" give tracker = "A|B", and element i of every
                // field belongs to alarm i.
                for (int i = 0; i < alarmInfoArray.Count; i++)
                {
                    ClsAlarmInfo alarminfo = alarmInfoArray[i];
                    ClsDeviceInfo deviceinfo = deviceinfoArray[i];

                    string sz_tracker = alarminfo.TrackerId;
                    string sz_devicename = deviceinfo.DeviceName;
                    string sz_devicetype = deviceinfo.DeviceType.ToString();

                    string sz_latitude = alarminfo.GPSInfo.Latitude.ToString("0.000000");
                    string sz_longitude = alarminfo.GPSInfo.Longitude.ToString("0.000000");
                    string sz_gpsTime = alarminfo.GPSInfo.GPSTime.ToString("MM-dd HH:mm:ss");
                    string sz_valid = alarminfo.GPSInfo.GPSValid.ToString();
                    string sz_recv = alarminfo.GPSInfo.ReceivedTime.ToString("MM-dd HH:mm:ss");
                    string sz_speed = alarminfo.GPSInfo.Speed.ToString("0.0");
                    string sz_dir = alarminfo.GPSInfo.Direction.ToString();
                    string sz_alt = alarminfo.GPSInfo.Alititude.ToString();

                    // The alarm value is cast to uint before the lookup. This differs from
                    // showDeviceInMap, which passes DeviceState.Alarm directly.
                    string sz_alarm = Program.getAlarmStringFromAlarmType((uint)alarminfo.Alarm);
               
                    // State is always empty, so for three alarms the state argument is "||". This
                    // keeps its element count the same as the other fields.
                    string sz_state = "";

                    string sz_location = alarminfo.Location;

                    // The first item is assigned without a leading separator, and every later item
                    // is appended after a '|'.
                    if(i == 0)
                    {
                        tracker = sz_tracker;
                        devicename = sz_devicename;
                        devicetype = sz_devicetype;
                        latitude = sz_latitude;
                        longitude = sz_longitude;
                        valid = sz_valid;
                        gpsTime = sz_gpsTime;
                        recv = sz_recv;
                        speed = sz_speed;
                        dir = sz_dir;
                        alt = sz_alt;
                        alarm = sz_alarm;
                        state = sz_state;
                        location = sz_location;
                    }
                    else
                    {
                        tracker += "|"+ sz_tracker;
                        devicename += "|"+ sz_devicename;
                        devicetype += "|" + sz_devicetype;
                        latitude += "|" + sz_latitude;
                        longitude += "|" + sz_longitude;
                        valid += "|" + sz_valid;
                        gpsTime += "|" + sz_gpsTime;
                        recv += "|" + sz_recv;
                        speed += "|" + sz_speed;
                        dir += "|" + sz_dir;
                        alt += "|" + sz_alt;
                        alarm += "|" + sz_alarm;
                        state += "|" + sz_state;
                        location += "|" + sz_location;
                    }
                }
                
                try
                {
                    // All fourteen '|'-joined strings go in a single call, so the script must
                    // split each field and pair the items by position.
                    object result = m_webBrowser.Document.InvokeScript("invokeAddAlarmInfoArrayString",
                                                       new object[] { tracker, devicename,devicetype, latitude, longitude, valid, gpsTime, recv,
                                           speed, dir, alt, alarm, state, location });


                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                }
            }
        }
        /// <summary>
        /// 地图左右平移　参数－latitude:　地图移到的纬度　－longitude: 地图移到的经度
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        public void panTo(double latitude, double longitude)
        {
            // Both values are sent as strings with six decimals. Document is not checked for null
            // here, so the page must already be loaded.
            object result = m_webBrowser.Document.InvokeScript("invokePanTo",
                                                                new object[] { latitude.ToString("0.000000"), longitude.ToString("0.000000") });
        }

        /// <summary>
        /// 在地图上显示历史轨迹的各个点
        /// </summary>
        /// <param name="trackinfoal"></param>
        public void showHistoryPoint(List<ClsLocationInfo> trackinfoal)
        {
            string latitudeString = "";
            string longitudeString = "";
            string latitudegcjString = "";
            string longitudegcjString = "";
            string gpsvalidString = "";
            string gpstimeString = "";
            string locationString = "";
            string directionString = "";
            string speedString = "";

            // A null list sends nothing. An empty list skips the loop but still calls the script
            // with empty strings.
            if (trackinfoal != null)
            {
                
                for (int i = 0; i < trackinfoal.Count; i++)
                {
                    if (i == 0)
                    {
                        // The plain latitude, longitude and location fields never receive values.
                        // For three points latitudeString becomes "||", so only the separators
                        // line up with the other fields.
                        latitudeString = "";
                        longitudeString = "";
                        // The actual coordinates go into the gcj-named strings, keeping six
                        // decimals.
                        latitudegcjString += trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
                        longitudegcjString += trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
                        gpsvalidString += trackinfoal[i].GpsInfo.GPSValid.ToString();
                        // History times keep the full year, unlike the "MM-dd" format used for
                        // live and alarm markers.
                        gpstimeString += trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
                        locationString = "";
                        directionString += trackinfoal[i].GpsInfo.Direction.ToString();
                        speedString += trackinfoal[i].GpsInfo.Speed.ToString("0.00");
                    }
                    else
                    {
                        latitudeString += "|";
                        longitudeString += "|";
                        latitudegcjString += "|" + trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
                        longitudegcjString += "|" + trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
                        gpsvalidString += "|" + trackinfoal[i].GpsInfo.GPSValid.ToString();
                        gpstimeString += "|" + trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
                        locationString += "|";
                        directionString += "|" + trackinfoal[i].GpsInfo.Direction.ToString();
                        speedString += "|" + trackinfoal[i].GpsInfo.Speed.ToString("0.00");
                    }
                }
                try
                {
                    // Nine '|'-joined strings are passed, and a script failure is only logged to
                    // the debug output.
                    object result = m_webBrowser.Document.InvokeScript("invokeShowTrackHistoryMarker",
                                                                      new object[] { latitudeString, longitudeString,
                                                                          latitudegcjString, longitudegcjString,gpsvalidString,gpstimeString,
                                                                          locationString,directionString,speedString });

                }
                catch (Exception e1)
                {
                    Debug.WriteLine(e1.Message);
                }
            }
        }
        /// <summary>
        ///  在地图上显示轨迹线
        /// </summary>
        /// <param name="trackinfoal"></param>
        public void showTrackLine(List<ClsLocationInfo> trackinfoal,bool animate)
        {
            string latitudeString = "";
            string longitudeString = "";
            string gpstimeString = "";
            string directionString = "";
            string speedString = "";
            string alarmIDString = "";

            if (trackinfoal != null)
            {
                // Walks from the last element down to index 0, so the sequence sent to the script
                // is in reverse list order; an empty list yields empty strings.
                for (int i = trackinfoal.Count-1; i >= 0; i--)
                {
                    if (i == trackinfoal.Count - 1)
                    {
                        latitudeString += trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
                        longitudeString += trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
                        gpstimeString += trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
                        directionString += trackinfoal[i].GpsInfo.Direction.ToString();
                        speedString += trackinfoal[i].GpsInfo.Speed.ToString("0.00");
                        // The alarm text comes from Program.getAlarmStringFromAlarmIDYuName, not
                        // the lookup used for markers and realtime points.
                        alarmIDString += Program.getAlarmStringFromAlarmIDYuName(trackinfoal[i].DeviceState.Alarm);
                    }
                    else
                    {
                        latitudeString += "|" + trackinfoal[i].GpsInfo.Latitude.ToString("0.000000");
                        longitudeString += "|" + trackinfoal[i].GpsInfo.Longitude.ToString("0.000000");
                        gpstimeString += "|" + trackinfoal[i].GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
                        directionString += "|" + trackinfoal[i].GpsInfo.Direction.ToString();
                        speedString += "|" + trackinfoal[i].GpsInfo.Speed.ToString("0.00");
                        alarmIDString += "|" + Program.getAlarmStringFromAlarmIDYuName(trackinfoal[i].DeviceState.Alarm);
                    }
                }
                try
                {
                    // The resource labels for GPS time and speed are passed to the page before
                    // either drawing call.
                    m_webBrowser.Document.InvokeScript("changeCapExpression", new object[] {
                        WinFormResource.GPSTime,
                        WinFormResource.Speed});
                    // The animated call receives five strings and leaves out the alarm string. The
                    // static line also receives alarmIDString as a sixth argument.
                    if (animate)
                    {
                        m_webBrowser.Document.InvokeScript("invokeShowAnimateTrackHistory",
                                                                    new object[] { latitudeString, longitudeString,
                                           gpstimeString,directionString,speedString });
                    }
                    else
                    {
                        m_webBrowser.Document.InvokeScript("invokeShowTrackerHistoryLine",
                                                                  new object[] { latitudeString, longitudeString,
                                           gpstimeString,directionString,speedString ,alarmIDString});
                    }
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e.Message);
                }
            }
        }
        public void refreshMap()
        {
            // Assigning the current Url to itself reloads the page. This raises DocumentCompleted
            // again, so DocumentLoaded fires and the polling timer is replaced.
            this.m_webBrowser.Url = this.m_webBrowser.Url;
        }
        public void locateTo(double latitude,double longitude)
        {
            // Both coordinates are formatted to six decimals. As in panTo, the document must
            // already be loaded.
            string sz_lat = latitude.ToString("0.000000"); string sz_long = longitude.ToString("0.000000");
            object result = m_webBrowser.Document.InvokeScript("invokeLocateTo",
                                                              new object[] { sz_lat,sz_long });
        }
        /// <summary>
        /// 开启地图上哪个工具
        /// </summary>
        /// <param name="tooltype"></param>
        /// <returns></returns>
        public bool changeTool(EnumToolType tooltype)
        {
            // Returns false only when no document is loaded. Otherwise it returns true, even for a
            // tool type that matches no case and sends nothing.
            if (this.m_webBrowser.Document != null)
            {
                switch (tooltype)
                {
                    case EnumToolType.GeoFence_OutAlarm: //画地理围栏工具，超出地理围栏报警
                        {
                            // The integer code is passed as is to the page's changeTool function.
                            m_webBrowser.Document.InvokeScript("changeTool", new object[] { 21 });
                        }
                        break;
                    case EnumToolType.GeoFence_InAlarm: //画地理围栏工具，刚进入地理围栏报警
                        {
                            m_webBrowser.Document.InvokeScript("changeTool", new object[] { 22 });
                        }
                        break;
                    case EnumToolType.GeoFence_InOutAlarm: //画地理围栏工具，不管进入和离开地理围栏都报警
                        {
                            // This case sends the same code as GeoFence_InAlarm.
                            m_webBrowser.Document.InvokeScript("changeTool", new object[] { 22 });
                        }
                        break;
                }
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// 添加实时点
        /// </summary>
        /// <param name="trackerinfo"></param>
        public void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo)
        {
            // On a worker thread, the else branch re-invokes this method through the browser's
            // thread. The nested call then takes this branch, so the formatting code runs only on
            // the UI thread.
            if (!m_webBrowser.InvokeRequired)
            {
                // Without a loaded document, the point is dropped silently.
                if (this.m_webBrowser.Document != null)
                {
                    string latitude = trackerinfo.GpsInfo.Latitude.ToString("0.000000");
                    string longitude = trackerinfo.GpsInfo.Longitude.ToString("0.000000");
                    string dir = trackerinfo.GpsInfo.Direction.ToString();
                    string speed = trackerinfo.GpsInfo.Speed.ToString("0.00");
                    string alarm = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
                    string time = trackerinfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
                    // The localized captions for speed, alarm and time are sent with each point,
                    // after the six data values.
                    string SpeedLabel = WinFormResource.Speed;
                    string AlarmLabel = WinFormResource.Alarm;
                    string TimeLabel = WinFormResource.GPSTime;
                    try
                    {
                        // Exceptions thrown by the script call are only written to the debug
                        // output. The caller is not told whether the point was added.
                        m_webBrowser.Document.InvokeScript("invokeAddNewPointToRealTimeTrackingLine",
                                                        new object[] { latitude, longitude, dir, speed, alarm, time,
                                                                     SpeedLabel, AlarmLabel, TimeLabel });

                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                    }
                }
            }
            else
            {
                DeleAddRealtimeTrackingPoint deleAddRealtimeTrackingPoint = new DeleAddRealtimeTrackingPoint(addRealtimeTrackingPoint);
                // Invoke blocks the calling thread until the UI thread has finished adding the
                // point.
                m_webBrowser.Invoke(deleAddRealtimeTrackingPoint, new object[]{trackerinfo});
            }
        }
        //委托事件
        private delegate void DeleAddRealtimeTrackingPoint(ClsLocationInfo trackerinfo);
    }
}
