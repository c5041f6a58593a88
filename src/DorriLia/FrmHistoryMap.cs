using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;
using DorriLia.Map;

namespace DorriLia
{
    /// <summary>
    /// 地图窗口：显示历史轨迹点、行程线，或在地图上画圆形地理围栏。
    /// 页面由本地HTTP服务提供，画好的围栏由页面直接发回该服务。
    /// </summary>
    public partial class FrmHistoryMap : Form
    {
        private ClsGoogleMap m_map;
        /// <summary>
        /// 要开启的地图工具，页面读取完成后生效
        /// </summary>
        public EnumToolType _tooltype = EnumToolType.Pan;
        /// <summary>
        /// 窗口标题，窗口读取时生效
        /// </summary>
        public string _text = "";

        /// <summary>
        /// 历史轨迹点
        /// </summary>
        public List<ClsLocationInfo> TrackerInfoAL { get; set; }
        /// <summary>
        /// 行程轨迹线
        /// </summary>
        public List<ClsLocationInfo> LineAL { get; set; }

        public FrmHistoryMap()
        {
            InitializeComponent();
            m_map = new ClsGoogleMap(this.webBrowser1, "http://127.0.0.1:" + Program.g_intHttpPort.ToString() + "/", true);
            m_map.DocumentLoaded += new DeleDocumentLoaded(m_map_DocumentLoaded);
            m_map.ShowLatLongAndCenter += new DeleShowLatLongAndCenter(m_map_ShowLatLongAndCenter);
        }

        /// <summary>
        /// 开启地图上的工具；页面还没有读取完成时返回false
        /// </summary>
        public bool changeTool(EnumToolType tooltype)
        {
            return m_map.changeTool(tooltype);
        }

        private void FrmHistoryMap_Load(object sender, EventArgs e)
        {
            if (_text.Length > 0)
                this.Text = _text;
        }

        /// <summary>
        /// 页面读取完成：告诉页面回传端口，画出轨迹，开启工具
        /// </summary>
        private void m_map_DocumentLoaded()
        {
            m_map.changePort(Program.g_intHttpPort);
            if (TrackerInfoAL != null)
                m_map.showHistoryPoint(TrackerInfoAL);
            if (LineAL != null)
                m_map.showTrackLine(LineAL, false);
            if (_tooltype != EnumToolType.Pan)
                m_map.changeTool(_tooltype);
        }

        private void m_map_ShowLatLongAndCenter(string latitude, string longitude, string center)
        {
            this.lblLatLng.Text = latitude + ", " + longitude;
        }

        private void FrmHistoryMap_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 关闭后不能再显示，下次设置围栏时重新创建
            if (Program.g_frmGeoFence == this)
                Program.g_frmGeoFence = null;
        }
    }
}
