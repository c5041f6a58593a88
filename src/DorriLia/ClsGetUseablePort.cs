/*
 * Finds a local port that no TCP listener, UDP listener or TCP connection on the machine is using.
 * GetFirstAvailablePort walks upward from 5000 and asks PortIsAvailable about each candidate. For
 * every candidate, PortIsAvailable takes a fresh snapshot of used ports from PortIsUsed and scans
 * it linearly. MyLabel is a Label whose paint override only calls the base paint.
 */
using System.Collections;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace DorriLia
{
	internal class ClsGetUseablePort
	{
		public static int GetFirstAvailablePort()
		{
			int MAX_PORT = 65535; //系统端口号范围0~65535
			int BEGIN_PORT = 5000; //从5000开始查找

			// Tries 5000 through 65534 in order; the first port absent from the snapshot wins, and
			// -1 means every one was in use.
			for (int i = BEGIN_PORT; i < MAX_PORT; i++)
			{
				if (PortIsAvailable(i))
					return i;
			}
			return -1;
		}

		/// <summary>
		///   取得已被占用的端口
		/// </summary>
		public static IList PortIsUsed()
		{
			IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
			IPEndPoint[] endPoints = ipGlobalProperties.GetActiveTcpListeners();
			IPEndPoint[] udpEndPoints = ipGlobalProperties.GetActiveUdpListeners();
			TcpConnectionInformation[] connections = ipGlobalProperties.GetActiveTcpConnections();
			IList portList = new ArrayList();

			foreach (IPEndPoint endPoint in endPoints)
				portList.Add(endPoint.Port);
			foreach (IPEndPoint endPoint in udpEndPoints)
				portList.Add(endPoint.Port);
			foreach (TcpConnectionInformation tcpInfo in connections)
				portList.Add(tcpInfo.LocalEndPoint.Port);
			return portList;
		}

		/// <summary>
		///   是否可用
		/// </summary>
		/// <param name="port">
		///   <para>
		///     端口
		///   </para>
		/// </param>
		public static bool PortIsAvailable(int port)
		{
			bool flag = true;

			IList portList = PortIsUsed();

			foreach (int p in portList)
			{
				if (p == port)
				{
					flag = false; //只要有一个相等就是不可用
					break;
				}
			}
			
            return flag;
		}
	}

	/// <summary>
	///   这是个自定义label
	/// </summary>
	internal class MyLabel : Label
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
	}
}
