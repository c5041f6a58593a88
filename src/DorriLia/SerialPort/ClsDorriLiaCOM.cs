using System;
using System.IO.Ports;

using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Security;
using System.Threading;
using System.IO.Ports;
using System.Globalization;
using DataStructure;
using System.Linq;

namespace DorriLia.SerialPort
{
    /// <summary>
    /// Serial protocol handler. Most state is per instance, but myDictionary, EEP2List,
    /// isFirstAddControls, ReadTableNo and the receive lock _lock are static, so every instance of
    /// the class shares them and one instance's parameter reads change what another sees.
    /// </summary>
    internal class ClsDorriLiaCOM : Galvovo.SerialPort.BasicSerialPort
    {
        #region Private Member
        /// <summary>
        /// Unparsed tail of the last read, kept when a frame was incomplete or a read was shorter
        /// than 8 bytes. getData prepends it to the next read and sets it back to null, and null
        /// means nothing is pending.
        /// </summary>
        private byte[] m_bufleft;
        /// <summary>
        /// Last frame written by any send method. timerout_tick writes it again on each retry, and
        /// on the final timeout it checks whether the frame starts with AB AB to decide which
        /// failure event to raise.
        /// </summary>
        private byte[] m_PreviousCmd;
        /// <summary>
        /// Reply timeout timer, 4000 ms by default and 16000 ms after SetTimerByDeviceType for
        /// MVT800Zalrotro. Every send starts it, and most reply branches in getData stop it and
        /// reset m_timeoutTimes; while it runs, each expiry counts as one missed reply.
        /// </summary>
        private System.Timers.Timer m_timer;
        /// <summary>
        /// Connection watchdog, 1900 ms. Each tick of checktimerout_tick counts a miss in
        /// m_intchecktimes, and valid replies reset that count, so it only reaches the limit when
        /// the device stays silent through several ticks in a row.
        /// </summary>
        private System.Timers.Timer m_checktimer;
        /// <summary>
        /// Polling timer, 250 ms by default, that calls getData even when no DataReceived event
        /// fires; ReceiveTimerOut stops it on entry and starts it again only while the port is
        /// open.
        /// </summary>
        private System.Timers.Timer m_comtimer;
        /// <summary>
        /// Keep-alive timer, 3000 ms by default. COMPortOutput stops it before each write and
        /// starts it after, which resets the countdown, so nocommander_tick only sends a probe
        /// after the line has had no writes for a full interval.
        /// </summary>
        private System.Timers.Timer m_nocommandtimer;
        /// <summary>
        /// When it elapses, nodeviceinfo_tick sends the old device-info frame once and stops it; a
        /// 0x9C or 0x92 reply also stops it.
        /// </summary>
        private System.Timers.Timer m_getdeviceinfotimer;
        /// <summary>
        /// Type of the command whose reply is awaited. getData reads it to interpret 0x95 replies
        /// and to report the type with EvnReadDataResponsed, and checktimerout_tick reads it to
        /// decide which probe, if any, to send again.
        /// </summary>
        private EnumCommandType m_CommandType;

        /// <summary>
        /// 读写命令的包头
        /// </summary>
        private static byte[] HEADREADWRITE = new byte[2] { 0xAB, 0xAB };

        /// <summary>
        /// EEP2参数名和对应的长度
        /// </summary>
        public static Hashtable myDictionary = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// Static list with one entry per parameter ID learned from READ_EEP2_IDLIST replies,
        /// except ID 0x2001, with no duplicates. Each entry holds the read description and, in
        /// EEP2Write, the value most recently queued for writing or read back. addCommandToBuffer,
        /// addCommandListToBuffer and getData all look entries up by EEP2Read.EEP2ID.
        /// </summary>
        public static List<ClsEEP2StructRW> EEP2List = new List<ClsEEP2StructRW>();

        /// <summary>
        /// While true, getData raises EvnDymanicAddEvent for event IDs 0x4001 to 0x4093 that pass
        /// the permission check. It is cleared when the reply carrying laseCommandID is parsed, so
        /// the dynamic panels are only requested while the first full parameter read is in
        /// progress.
        /// </summary>
        public static bool isFirstAddControls = true;

        /// <summary>
        /// When above zero, every length field in read and write frames becomes 0x1000 *
        /// ReadTableNo + length, which puts the table number in the top nibble. For example, table
        /// 2 and length 8 give 0x2008, sent as 20 08. The length must fit in 12 bits to leave the
        /// nibble intact, and a value of 8 or more pushes the sum past Int16.MaxValue, so
        /// Convert.ToInt16 throws.
        /// </summary>
        public static short ReadTableNo = 0;

        /// <summary>
        /// Sequence byte taken from the device. Read-data replies (0x90 with argument 0) and 0x96,
        /// 0x81 and 0xE0 replies overwrite it, and the next read-data or log-read frame sends it
        /// back in the byte after the command.
        /// </summary>
        private byte m_devicernd = 0;
        /// <summary>
        /// Sent in the byte after the sequence byte in read-data and log-read frames.
        /// </summary>
        private byte m_pcrnd = 0;
        /// <summary>
        /// Consecutive reply timeouts for the current frame. Replies reset it to 0; timerout_tick
        /// retries while it is below 10, and on the eleventh expiry it resets it and abandons the
        /// command.
        /// </summary>
        private int m_timeoutTimes = 0;
        /// <summary>
        /// Pause request for sequential log reads. It starts true; sendPause sets it, the log send
        /// methods clear it, and the next log reply that finds it set stops the chain instead of
        /// requesting the next block, then clears it and raises the matching paused event.
        /// </summary>
        private bool m_bolpause = true;
        /// <summary>
        /// Set by sendReadIMEI and cleared by the other old-style sends. When it is still set on
        /// the final timeout, timerout_tick goes on with sendReadData instead of reporting a
        /// failure.
        /// </summary>
        private bool m_bolReadIMEICommand = false;
        /// <summary>
        /// Cleared on the first parameter reply parsed under the new ID protocol.
        /// </summary>
        private bool isFirstSulayout = true;

        /// <summary>
        /// ID of the last entry of 0x2800 or above in the most recent ID-list reply; 0x3107 is only
        /// its starting value. When a parameter reply with this ID is parsed, isFirstAddControls is
        /// cleared.
        /// </summary>
        private ushort laseCommandID = 0x3107;

        #region success after faild times
        /// <summary>
        /// Missed connection checks in a row. checktimerout_tick increments it and most valid
        /// replies reset it to 0. A connection-test reply with a 5-byte body sets it to 5, so the
        /// next tick reaches 6 and passes the default limit of 3; an empty 0x96 reply sets it to
        /// 100, above either limit.
        /// </summary>
        private int m_intchecktimes = 0;
        #endregion

        #region some command no response ,if more than some times ,use test command
        private int m_intnocommandtimes = 0;
        #endregion

        #endregion

        /// <summary>
        /// Lets asyncSaveDataBatch run saveDataBatch asynchronously through BeginInvoke, so
        /// database writes do not hold up reply parsing.
        /// </summary>
        private delegate void AsyncSaveDataBatch(List<DataStructure.ClsLocationInfo> linfolist);

        /// <summary>
        /// Same asynchronous use for speed-log batches, through saveSpeedLogDataBatch.
        /// </summary>
        private delegate void AsyncSaveSpeedLogDataBatch(List<DataStructure.ClsSpeedLog> speedloglist);

        /// <summary>
        /// Location records decoded from text or binary log replies and waiting to be saved.
        /// asyncSaveDataBatch hands a copy to the background save and clears this list.
        /// </summary>
        private List<ClsLocationInfo> m_locationList = new List<ClsLocationInfo>();

        /// <summary>
        /// Speed-log records waiting to be saved; asyncSaveSpeedLogData copies and clears it in the
        /// same way.
        /// </summary>
        private List<ClsSpeedLog> m_speedloglist = new List<ClsSpeedLog>();

        /// <summary>
        /// 命令存放的列表。命令等待被发送 
        /// </summary>
        private ArrayList m_CommandList = ArrayList.Synchronized(new ArrayList());

        /// <summary>
        /// 设备的IMEI信息
        /// </summary>
        private string m_deviceimei = "";

        /// <summary>
        /// 设备的IMEI信息
        /// </summary>
        public string IMEI
        {
            // Filled from the 0x9A reply, cleared by sendReadIMEI, and stamped on every location
            // record decoded afterwards.
            get { return m_deviceimei; }
            set { m_deviceimei = value; }
        }
        /// <summary>
        /// 设备的SNO信息
        /// </summary>
        private string m_devicesn = "";

        /// <summary>
        /// 设备的SNO信息
        /// </summary>
        public string SN
        {
            // Filled from the 0x9A reply as digits up to the first non-digit character; cleared by
            // sendReadIMEI.
            get { return m_devicesn; }
            set { m_devicesn = value; }
        }
        /// <summary>
        /// 设备的GPRS ID信息
        /// </summary>
        private string m_gprsid = "";

        /// <summary>
        /// 设备的GPRS ID信息
        /// </summary>
        public string GPRSID
        {
            // Filled from the 0x9A reply as the hex text of 7 bytes, cut at the first non-digit;
            // copied into TrackerID on text log records.
            get { return m_gprsid; }
            set { m_gprsid = value; }
        }
        /// <summary>
        /// GPS设备类型
        /// </summary>
        private EnumProtocolType m_devicetype = EnumProtocolType.MT90T1;

        /// <summary>
        /// Log command requested while an MVT600 probe is outstanding. EvnMVT600Connect passes it
        /// back when the probe times out, so the caller knows which command was waiting.
        /// </summary>
        private EnumReadLogCommand m_logcmd = EnumReadLogCommand.Nothing;
        /// <summary>
        /// Offset of the last plain or ID-list read. genGetDataEventV1 reports it with the reply
        /// data.
        /// </summary>
        private ushort m_shtReadOffset = 0;
        /// <summary>
        /// Commands queued since the queue last emptied; with the remaining count it gives progress
        /// through EvnCommandStatus. It resets to 0 when the queue empties or is cleared, and in
        /// addCommandListToBuffer only write blocks add to it.
        /// </summary>
        private int m_intTotalCommand = 0;
        /// <summary>
        /// Next record index for 0x96 log reads. Set from the queued command, advanced by each
        /// reply's record count, and reused by timerout_tick to request the same block again.
        /// </summary>
        private uint m_uintIndex = 0;
        /// <summary>
        /// Next record index for 0xE0 reads, handled the same way as m_uintIndex.
        /// </summary>
        private uint m_uintProgramIndex = 0;
        /// <summary>
        /// Next record index for 0x81 speed-log reads; a start from 0 also resets the speed-log
        /// header state.
        /// </summary>
        private uint m_uintSpeedLogIndex = 0;
        private object m_lockobj = new object();
        /// <summary>
        /// True while a 0x96 read is in the middle of a sequence (more than two blocks left, or
        /// after an empty reply). While it is set, timerout_tick clears it and requests the current
        /// index again instead of writing the stored frame. Most non-log sends also clear it.
        /// </summary>
        private bool m_readingcommonlognow = false;
        /// <summary>
        /// Same role for 0xE0 reads; set while m_logleft is above 2.
        /// </summary>
        private bool m_readingobdproblemnow = false;
        /// <summary>
        /// Same role for 0x81 speed-log reads; set while m_logleft is above 2.
        /// </summary>
        private bool m_readingspeedlognow = false;

        /// <summary>
        /// Raised once per 0x9A reply with one text line combining IMEI, SN and GPRS ID.
        /// </summary>
        public event DeleInfo EvnInfo;

        public event DeleClearLog EvnClearLog;

        /// <summary>
        /// Raised during log reads, with (lines in this batch, remaining) for text logs and with
        /// (next index, next index + remaining) for binary 0x96 logs.
        /// </summary>
        public event DeleDataReceived EvnDataReceived;

        public event DeleDataReceived EvnSpeedLogReceived;

        public event DeleDataReceived EvnOBDFaultReceived;

        public event DeleShowTotalCount EvnShowTotalCount;

        /// <summary>
        /// Raised with the stored frame when a frame that does not start with AB AB has timed out
        /// eleven times.
        /// </summary>
        public event DeleSendCommandFailed EvnSendCommandFailed;

        public event DeleReadPaused EvnPaused;

        public event DeleReadPaused EvnSpeedLogPaused;

        public event DeleReadPaused EvnOBDFaultPaused;

        public event DeleReadDataCompleted EvnReadCompleted;

        public event DeleReadDataCompleted EvnSpeedLogCompleted;

        public event DeleReadDataCompleted EvnOBDFaultCompleted;

        /// <summary>
        /// Raised with (false, baud rate, pending log command) when a timed-out frame starts with
        /// AB AB, after the head command has been dropped.
        /// </summary>
        public event DeleMVT600SendDeviceCommand EvnMVT600Connect;

        public event DeleMVT600ASendDeviceCommand EvnMVT600AConnect;

        /// <summary>
        /// First argument is the connection state; the second is true only when the watchdog gave
        /// up during READ_TEST_INTERVAL probing.
        /// </summary>
        public event DeleTestDeviceConnected EvnTestDeviceConnected;

        /// <summary>
        /// Raised with true or false for each write acknowledgement, and once per record under the
        /// new ID protocol.
        /// </summary>
        public event DeleWriteDataResponsed EvnWriteDataResponsed;

        /// <summary>
        /// Raised instead of EvnWriteDataResponsed for a successful write record with ID 0x3052,
        /// and only when EvnWriteDataResponsed also has subscribers.
        /// </summary>
        public event DeleWriteDataResponsed2 EvnWriteDataResponsed2;

        public event DeleReadDataResponsed EvnReadDataResponsed;

        /// <summary>
        /// Raised with (commands still queued, commands queued in total) each time the queue
        /// advances.
        /// </summary>
        public event DeleCommandStatus EvnCommandStatus;

        /// <summary>
        /// Raised with the body of every 0x9C or 0x92 reply, which includes the keep-alive probe
        /// replies.
        /// </summary>
        public event DeleDeviceInfoResponsed EvnDeviceInfoResponsed;

        public event DeleDeleteDataResponsed EvnDeleteDataResponsed;

        public event DeleSwitchProtocol EvnSwitchProtocol;

        /// <summary>
        /// Raised with (event ID, permissions, 16) for each event parameter that has something to
        /// show, while isFirstAddControls is set.
        /// </summary>
        public event DeleDymanicAddEvent EvnDymanicAddEvent;

        public event DeleShowInfo EvnShowInfo;
        public event DeleShowAuth EvnShowAuth;

        /// <summary>
        /// Selects the parameter frame layout: when true, write frames carry a length field before
        /// the value and 0x94 and 0x95 replies are parsed as records. getData sets it from the
        /// READ_EEP_VER reply.
        /// </summary>
        public bool NewEEP2IDProtocol { get { return m_bolNewEEP2IDProtocol; } set { m_bolNewEEP2IDProtocol = value; } }
        #region hexbytes转换函数
        /// <summary>
        /// 对一个字节数组进行反序列化
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        private static byte[] reverseBytes(byte[] buffer,int begin,int len)
        {
            // Copies len bytes from begin and reverses them, so that BitConverter on a
            // little-endian machine reads a big-endian field. For example, 00 00 01 02 becomes 02
            // 01 00 00, which ToUInt32 reads as 258. A range past the end of buffer makes
            // Array.Copy throw.
            byte []data=new byte[len];
            Array.Copy(buffer, begin, data, 0, len);
            Array.Reverse(data);
            return data;
        }
        /// <summary>
        /// 将一个字节数组转换为一个整数，要求字节数组长度为4
        /// </summary>
        /// <param name="data">字节数组</param>
        /// <returns></returns>
        public static uint fromBytes(byte[] data)
        {
            // Reads the first four bytes as a big-endian unsigned value: 00 00 01 0A gives 266.
            // Arrays shorter than 4 make Array.Copy throw.
            uint val = BitConverter.ToUInt32(reverseBytes(data, 0, 4), 0);
            return val;
        }
        /// <summary>
        /// 将16进制表示的字符串转换为一个整数，要求字符串使用空格进行分割
        /// </summary>
        /// <param name="str">16进制字符串，字符使用空格进行分割</param>
        /// <returns></returns>
        public static uint fromHexString(string str)
        {
            // "00 00 01 0A" gives 266. Any token count other than four leaves the array zeroed and
            // returns 0, and a non-hex token makes Convert.ToByte throw FormatException.
            byte[] data = new byte[4];
            string[] strArray = str.Split(' ');
            if (strArray.Length == 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    data[i] = Convert.ToByte(strArray[i], 16);
                }
            }
            return fromBytes(data);
        }
        /// <summary>
        /// 合并两个数组
        /// </summary>
        /// <param name="bytes1"></param>
        /// <param name="bytes2"></param>
        /// <returns></returns>
        private byte[] bytesAdd(byte[] bytes1, byte[] bytes2)
        {
            // Returns a new array with bytes1 followed by bytes2 and leaves both inputs unchanged,
            // which is why HEADREADWRITE can be shared by every frame builder. Frames are built by
            // chaining this method.
            byte[] bytes3 = new byte[bytes1.Length + bytes2.Length];
            Array.Copy(bytes1, bytes3, bytes1.Length);
            Array.Copy(bytes2, 0, bytes3, bytes1.Length, bytes2.Length);
            return bytes3;
        }

        /// <summary>
        /// 在数组desbytes中查找byte1、byte2是否连续出现，如果出现则返回索引，否则返回-1
        /// </summary>
        /// <param name="desbytes"></param>
        /// <param name="byte1"></param>
        /// <param name="byte2"></param>
        /// <returns></returns>
        private int bytesIndexOf(byte[] desbytes, byte byte1, byte byte2)
        {
            // Returns the first i where byte1 is followed by byte2, scanning up to the
            // second-to-last byte; arrays shorter than 2 bytes return -1.
            int index = -1;
            for (int i = 0; i < desbytes.Length - 1; i++)
            {
                if (desbytes[i] == byte1 && desbytes[i + 1] == byte2)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// 根据前两个开始数组查找
        /// </summary>
        /// <param name="desbytes"></param>
        /// <param name="byte1"></param>
        /// <param name="byte2"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        private int bytesIndexOf(byte[] desbytes, byte byte1, byte byte2,int startIndex)
        {
            // Same scan starting at startIndex; getData uses it to find the next frame head after
            // the one just handled. A start at or past the last byte returns -1.
            int index = -1;
            for (int i = startIndex; i < desbytes.Length - 1; i++)
            {
                if (desbytes[i] == byte1 && desbytes[i + 1] == byte2)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// 在数组desbytes中查找byte， 如果出现则返回索引，否则返回-1
        /// </summary>
        /// <param name="desbytes"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private int byteIndexOf(byte[] desbytes, byte b)
        {
            // Linear scan for a single byte; returns the first index or -1.
            int index = -1;
            for (int i = 0; i < desbytes.Length; i++)
            {
                if (desbytes[i] == b)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// 返回一个子数组，要求保证长度正确，否则返回的数组为空
        /// </summary>
        /// <param name="source"></param>
        /// <param name="from"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        private byte[] subBytes(byte[] source, int from, int len)
        {
            // Returns an empty array instead of throwing when the range runs past the end, and the
            // record decoders then reject it by length. A negative len still passes the check, and
            // new byte[len] then throws.
            if (source.Length >= from + len)
            {
                byte[] ar = new byte[len];
                Array.Copy(source, from, ar, 0, len);
                return ar;
            }
            return new byte[] { };
        }
        #endregion

        /// <summary>
        /// 根据设备类型设置连接成功检测时间
        /// </summary>
        /// <param name="deviceType"></param>
        public void SetTimerByDeviceType(EnumDeviceTypeForMM deviceType)
        {
            // Only MVT800Zalrotro is changed: 16 s reply timeout, 18 s keep-alive and 500 ms
            // polling. Other types keep their current intervals.
            if (deviceType == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                m_timer.Stop();
                //连接间隔时间降低，提高连接成功率           
                m_comtimer.Stop();
                m_checktimer.Stop();
                m_nocommandtimer.Stop();
                m_nocommandtimer.Interval = 18000;
                m_nocommandtimer.Stop();
                m_timer.Interval = 16000;
                m_timer.Stop();
                m_comtimer.Interval = 1000 / 2;

                m_comtimer.Enabled = true;
                m_comtimer.Stop();
                // m_checktimer and m_nocommandtimer stay stopped here; only the timeout and
                // polling timers restart. Checks resume when startCheck, startTimers or
                // ReSetTimerByDeviceType starts the watchdog, and the next COMPortOutput write
                // starts the keep-alive timer.
                m_timer.Start();
                m_comtimer.Start();
            }
        }

        /// <summary>
        /// 根据设备类型选择超时时间
        /// </summary>
        /// <param name="deviceType"></param>
        public void ReSetTimerByDeviceType(EnumDeviceTypeForMM deviceType)
        {
            // The check timer is restarted for every type, while the MVT800Zalrotro-only values go
            // back to 1.9 s check, 3 s keep-alive and 300 ms polling.
            m_timer.Stop();
            m_comtimer.Stop();
            if (deviceType == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                m_checktimer.Interval = 1900;
                m_checktimer.Stop();
                m_nocommandtimer.Interval = 3000;
                m_comtimer.Interval = 300;
                m_comtimer.Enabled = true;
                m_comtimer.Stop();
            }
            // For MVT800Zalrotro, m_nocommandtimer only gets its interval changed, so it keeps
            // whatever running or stopped state it had.
            m_timer.Start();
            m_comtimer.Start();
            m_checktimer.Start();
        }

        #region 构造函数
        /// <summary>
        /// Creates the five timers in a stopped state with default intervals of 4000 ms for reply
        /// timeout, 1900 ms for connection check, 3000 ms for keep-alive, 1000 ms for device info
        /// and 250 ms for polling. Nothing runs until OpenCOMPort, startTimers or a send starts a
        /// timer.
        /// </summary>
        public ClsDorriLiaCOM(Galvovo.SerialPort.ClsComSettings pSettings):base(pSettings)
        {

            m_timer = new System.Timers.Timer();
            m_timer.Elapsed += new System.Timers.ElapsedEventHandler(timerout_tick);
            m_timer.Interval = 4000;
            m_timer.Stop();

            m_checktimer = new System.Timers.Timer();
            m_checktimer.Elapsed += new System.Timers.ElapsedEventHandler(checktimerout_tick);
            m_checktimer.Interval = 1900;
            m_checktimer.Stop();

            m_nocommandtimer = new System.Timers.Timer();
            m_nocommandtimer.Elapsed += new System.Timers.ElapsedEventHandler(nocommander_tick);
            m_nocommandtimer.Interval = 3000;
            m_nocommandtimer.Stop();

            //获取设备的信息的定时器
            m_getdeviceinfotimer = new System.Timers.Timer();
            m_getdeviceinfotimer.Elapsed += new System.Timers.ElapsedEventHandler(nodeviceinfo_tick);
            m_getdeviceinfotimer.Interval = 1000;
            m_getdeviceinfotimer.Stop();


            m_comtimer = new System.Timers.Timer();
            m_comtimer.Interval = 250;
            // Setting Enabled starts the timer and the Stop below stops it again; polling begins
            // only when startTimers or one of the SetTimer methods starts it.
            m_comtimer.Enabled = true;
            m_comtimer.Elapsed += new System.Timers.ElapsedEventHandler(ReceiveTimerOut);
            m_comtimer.Stop();

        }

        /// <summary>
        /// Starts all four protocol timers; m_getdeviceinfotimer is not among them.
        /// </summary>
        public void startTimers()
        {
            m_timer.Start();
            m_checktimer.Start();
            m_nocommandtimer.Start();
            m_comtimer.Start();
        }

        public void startCheck()
        {
            m_checktimer.Start();
        }

        public void StartNoCommand()
        {
            m_nocommandtimer.Start();
        }
        public void StopNoCommand()
        {
            m_nocommandtimer.Stop();
        }

        public void stopCheck()
        {
            m_checktimer.Stop();
        }
        #endregion

        #region 公共属性定义
        /// <summary>
        /// 是否从读取pause状态中
        /// </summary>
        public bool ReadingPlused
        {
            get { return m_bolpause; }
            set { m_bolpause = value; }
        }
        /// <summary>
        /// 设备支持的协议类型
        /// </summary>
        public EnumProtocolType DeviceType
        {
            get { return m_devicetype; }
            set { m_devicetype = value; }
        }
        /// <summary>
        /// 设备是否通讯
        /// </summary>
        public  bool DeviceConnected { get; set; }
        #endregion

        #region 成员函数
        /// <summary>
        /// 打开串口事件
        /// </summary>
        /// <returns></returns>
        public override bool OpenCOMPort()
        {

            // On success only the keep-alive timer starts, so the first probe goes out one
            // interval later (3000 ms by default); on failure subscribers get
            // EvnTestDeviceConnected(false, false) straight away.
            bool open = base.OpenCOMPort();
            if (open)
            {
                m_nocommandtimer.Start();
            }
            else
            {
                if (EvnTestDeviceConnected != null) EvnTestDeviceConnected(false, false);
            }
            return open;
        }

        /// <summary>
        /// 关闭串口
        /// </summary>
        public override void CloseCOMPort()
        {
            // Locks on this, the same monitor COMPortOutput holds, so the port cannot close during
            // a write. COMPortOutput calls this method from inside its own lock on IOException,
            // which works because Monitor locks are re-entrant. m_comtimer is stopped last; a
            // ReceiveTimerOut already running sees IsOpen false and does not restart it.
            lock (this)
            {
                m_timer.Stop();
                m_checktimer.Stop();
                m_nocommandtimer.Stop(); 
                Debug.WriteLine("COM Closed." + m_MSComm.PortName);
                base.CloseCOMPort();
                m_comtimer.Stop();
            } 

        }

        /// <summary>
        /// Polling path into getData. The timer stops itself first so a slow parse cannot overlap
        /// the next tick. The _isFinished flag is checked before and again inside the static _lock,
        /// so a tick that finds a parse already running skips it, and the timer only restarts while
        /// the port is open.
        /// </summary>
        private void ReceiveTimerOut(object obj, System.Timers.ElapsedEventArgs e)
        {
            m_comtimer.Stop();
            Debug.WriteLine(DateTime.Now.ToString() + ":Stop COM Timer");
            if(_isFinished)
            {
                lock(_lock)
                {
                    if(_isFinished)
                    {
                        _isFinished=false;
                        getData();
                        _isFinished=true;
                    }
                }
            }
            if (m_MSComm.IsOpen) { m_comtimer.Start(); Debug.WriteLine(DateTime.Now.ToString() + ":Start COM Timer"); };
        }        

        /// <summary>
        /// Watchdog tick. It does nothing while Program.g_bolHasModalForm is set, and the timer
        /// keeps ticking. Otherwise each tick counts a miss; above the limit (10 for T311 or P66, 3
        /// for the rest) the count resets, the disconnect event is raised and the timer stays
        /// stopped. With the default 1900 ms and limit 3, the fourth silent tick reports after
        /// about 7.6 s. Below the limit it resends the probe matching m_CommandType, sends nothing
        /// for the ID-list and device-info types, and restarts.
        /// </summary>
        private void checktimerout_tick(object obj, System.Timers.ElapsedEventArgs e)
        {
            if(!Program.g_bolHasModalForm)
            {
                #region 设备失去连接处理代码
                m_checktimer.Stop();
                m_intchecktimes++;
                int intMaxValue = 0;
                if (Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66)
                {
                    intMaxValue = 10;
                }
                else
                {
                    intMaxValue = 3;
                }
                if (m_intchecktimes > intMaxValue)
                {
                    m_intchecktimes = 0;
                    if (EvnTestDeviceConnected != null)
                    {
                        if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                        {
                            EvnTestDeviceConnected(false, true);
                            // Losing the link during interval probing also empties the shared
                            // ID-to-length table, so parameter IDs must be read again after
                            // reconnecting.
                            ClsDorriLiaCOM.myDictionary.Clear();
                        }
                        else
                        {
                            EvnTestDeviceConnected(false, false);
                        }
                    };                
                }
                else
                {
                    if (m_intchecktimes == 3) Debug.WriteLine("Write 4 Times");
                    if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                    {
                        sendTestDeviceCommand2();
                        Debug.WriteLine(DateTime.Now.ToString() + ":SendTestDevicecommand2");
                    }
                    else if (m_CommandType == EnumCommandType.READ_EEP2_ALLID || m_CommandType == EnumCommandType.READ_EXT_OLD_WITHOUT_PARAM || m_CommandType == EnumCommandType.READ_EXT_WITHOUT_PARAM || m_CommandType == EnumCommandType.READ_EEP2_IDLIST)
                    {
                    }
                    else if (m_CommandType == EnumCommandType.READ_TO_TEST_CONNECTED)
                    {
                        sendTestDeviceCommand();
                        Debug.WriteLine(DateTime.Now.ToString() + ":SendTestDevicecommand");
                    }
                    m_checktimer.Start();
                } 
                #endregion
            }
        }
 

        /// <summary>
        /// Keep-alive tick, skipped while a modal form is open. sendTestDeviceCommand2 also sets
        /// m_CommandType to READ_TEST_INTERVAL and restarts the watchdog.
        /// </summary>
        private void nocommander_tick(object obj, System.Timers.ElapsedEventArgs e)
        {
            if (!Program.g_bolHasModalForm)
            {
                sendTestDeviceCommand2();
            }
        }

        /// <summary>
        /// Sends the fixed old device-info frame and stops this AutoReset timer, which would
        /// otherwise send it every second.
        /// </summary>
        private void nodeviceinfo_tick(object obj, System.Timers.ElapsedEventArgs e)
        {
            sendOldReadDeviceInfoCommand();
            m_getdeviceinfotimer.Stop();
        }

        /// <summary>
        /// 超时处理程序.一次发命令后，没有数据回返了，一定时间就会调用这个了.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        private void timerout_tick(object obj, System.Timers.ElapsedEventArgs e)
        {
            // Reply timeout handler, skipped while a modal form is open. For ten expiries it
            // either writes m_PreviousCmd again or, during a sequential log read, clears the
            // matching reading flag and requests the current index again with the latest sequence
            // byte. With the default 4000 ms that takes about 44 s before it gives up. It then
            // resets the counter, stops itself, drops the queue head and picks a fallback:
            // sendReadData after an IMEI read, EvnMVT600Connect for frames starting with AB AB, or
            // EvnSendCommandFailed otherwise.
            if(!Program.g_bolHasModalForm)
            {
                #region 超时控制
                if (m_timeoutTimes < 10)
                {
                    m_timeoutTimes++;
                    if (!m_readingcommonlognow && !m_readingobdproblemnow && !m_readingspeedlognow)
                    {
                        Debug.WriteLine("====================================SEND AGEIN========================= " + BitConverter.ToString(m_PreviousCmd));
                        sendCommandAgain();
                    }
                    else 
                    {
                        if (m_readingcommonlognow)
                        {
                            // The flag is cleared before requesting again, so a second timeout in
                            // a row writes that rebuilt frame as stored, without rebuilding it
                            // again.
                            m_readingcommonlognow = false;
                            sendReadLogDataV2(m_uintIndex);
                        }
                        else if (m_readingobdproblemnow)
                        {
                            m_readingobdproblemnow = false;
                            sendReadOBDProblemData(m_uintProgramIndex);
                        }
                        else if(m_readingspeedlognow)
                        {
                            m_readingspeedlognow = false;
                            sendReadSpeedLog(m_uintSpeedLogIndex);
                        }
                    }
                }
                else
                {
                    m_timeoutTimes = 0;
                    m_timer.Stop();
                    if (m_CommandList.Count > 0) m_CommandList.RemoveAt(0);
                    if (m_bolReadIMEICommand)
                    {
                        sendReadData();
                    }
                    else if (bytesIndexOf(m_PreviousCmd, 0xAB, 0xAB) == 0)//是发送的MVT600命令
                    {
                        if (EvnMVT600Connect != null) EvnMVT600Connect(false, m_MSComm.BaudRate, m_logcmd);
                    }
                    else
                    {
                        if (EvnSendCommandFailed != null)
                        {
                            Debug.WriteLine(BitConverter.ToString(m_PreviousCmd));
                            EvnSendCommandFailed(m_PreviousCmd);
                        }
                    }
                } 
                #endregion
            }
        }

        /// <summary>
        /// 重新发送命令
        /// </summary>
        private void sendCommandAgain()
        {
            // Leaves m_timer running, so retries are spaced by its interval; nothing is written
            // before the first send stores a frame.
            if (m_PreviousCmd != null) COMPortOutput(m_PreviousCmd);
        }

        /// <summary>
        /// 当一条命令处理完之后，开始处理下一条命令
        /// </summary>
        public void continueSendCommand(bool success)
        {
            // The head is popped only when success is true, so a write or delete rejected by the
            // device stays at the front and is sent again at once. When the queue empties, the
            // total resets to 0. EvnCommandStatus reports (remaining, total) either way; for
            // example (2, 5) after the third of five commands succeeds.
            if (success) { if (m_CommandList.Count > 0) m_CommandList.RemoveAt(0); }
            if (m_CommandList.Count > 0)
            {
                sendCommandInBuffer();
            }
            else
            {
                m_intTotalCommand = 0;
            }


            if (EvnCommandStatus != null) EvnCommandStatus(m_CommandList.Count, m_intTotalCommand);
        }

        /// <summary>
        /// 代用主器发出去的命令.检测和主机是否连接.
        /// </summary>
        public void sendTestDeviceCommand()
        {
            // Reads one byte at offset 0x02A1 tagged READ_TO_TEST_CONNECTED, without using the
            // queue, and starts the watchdog; getData judges the reply by its body length.
            sendReadCommand(0x02A1, 1, EnumCommandType.READ_TO_TEST_CONNECTED);
            m_checktimer.Start();
            Debug.WriteLine(DateTime.Now.ToString() + ":Start Check Timer from sendTestDeviceCommand");
        }

        /// <summary>
        /// 代用主器发出去的命令.检测和主机是否连接.
        /// </summary>
        public void sendTestDeviceCommand2()
        {
            // Sends the 0x9C command with no body, tagged READ_TEST_INTERVAL. Its reply goes
            // through the 0x9C branch of getData, which resets the miss counter and, unless
            // isSendingData is set, advances the queue.
            m_CommandType = EnumCommandType.READ_TEST_INTERVAL;
            sendCommandWithOutData(0x9c);
            m_checktimer.Start();
            Debug.WriteLine(DateTime.Now.ToString() + ":Start Check Timer from sendTestDeviceCommand2");
        }
        /// <summary>
        /// 新的命令输送函数。命令存放到列表中，当发送一条命令成功后，继续发送下一条命令，直至所有命令发送完毕
        /// </summary>
        public void addCommandToBuffer(uint offset, byte[] data, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            // Appends without sending; callers start transmission with sendCommandInBuffer. For
            // writes, the data is also stored as EEP2Write on the EEP2List entry whose ID equals
            // offset, so parameter views see the value being written.
            m_intTotalCommand++;
            ClsLORLAVOCommand mc = new ClsLORLAVOCommand(offset, data, len, readwrite, cmdtype);
            m_CommandList.Add(mc);
            if (readwrite == EnumReadWrite.Write)
            {
                var eep2writes = EEP2List.Where(ep2 => ep2.EEP2Read.EEP2ID == offset);
                if (eep2writes.Count() > 0)
                {
                    var eep2write = eep2writes.First();
                    ClsEEP2WriteStruct write = new ClsEEP2WriteStruct(Convert.ToUInt16(offset), len, data);
                    eep2write.EEP2Write = write;
                }
            }
        }

        /// <summary>
        /// 批量写入EEP2参数。此参数要先经过压缩
        /// </summary>
        /// <param name="dataList"></param>
        /// <param name="readwrite"></param>
        /// <param name="bufMaxSize"></param>
        public void addCommandListToBuffer(ArrayList dataList, EnumReadWrite readwrite, int bufMaxSize)
        {
            // Packs parameter IDs (read) or ID and value records (write) into as few frames as
            // bufMaxSize allows. dataList is sorted by ID; a first pass works out each block's
            // byte size, and a second pass copies entries from the front of dataList, removing
            // each one, so dataList ends empty. A record is 2 bytes of ID and 2 of length, plus
            // the value for writes. Any exception is written to Debug and swallowed, leaving the
            // blocks already queued in place.
            int maxBufferSize = bufMaxSize;
            // The budget leaves 7 bytes of frame overhead: with bufMaxSize 64 a block may plan up
            // to 56 bytes.
            int buflen = maxBufferSize - 7;  //因为是命令，需要减7
            int counter = 0;
            int splitIndex = 0;
            List<int> splitIndexArray = new List<int>();
            int totalBlock = 0;
            try
            {
                if (readwrite == EnumReadWrite.Read)
                {
                    EEP2StructCompare myCompare = new EEP2StructCompare();
                    dataList.Sort(myCompare);
                    foreach (object obj in dataList)
                    {
                        ClsEEP2Struct eep2id = (ClsEEP2Struct)obj;
                        //包括2字节ID+2字节ID长度
                        splitIndex += 4;
                        // For reads a block holds only 4 bytes per ID, but the budget counts the
                        // value length as well, because the reply carries the values; the block
                        // size itself is tracked separately in splitIndex.
                        counter += 4;
                        counter += eep2id.EEP2Len;
                        //看看参数相加是否已经超过命令的限制
                        int index = (dataList.IndexOf(obj));
                        if (index < dataList.Count - 1)
                        {
                            //去检查下一个参数，看看加上下一个参数后是否超过限制
                            ClsEEP2Struct nexteep2id = (ClsEEP2Struct)dataList[index + 1];
                            // A block closes as soon as the next record would reach the budget.
                            // With budget 57, reads of lengths 20 then 30 give 24 + 34 = 58, so
                            // the second ID starts a new block.
                            if (counter + 4 + nexteep2id.EEP2Len >= buflen)
                            {
                                //如果超过限制，那么进行分割
                                splitIndexArray.Add(splitIndex);
                                totalBlock++;
                                counter = 0;
                                splitIndex = 0;
                            }
                        }
                        else
                        {
                            // The last entry always closes the final block, so totalBlock equals
                            // the number of entries in splitIndexArray.
                            splitIndexArray.Add(splitIndex);
                            totalBlock++;
                        }
                    }
                }
                else if (readwrite == EnumReadWrite.Write)
                {
                    EEP2WriteStructCompare myCompare = new EEP2WriteStructCompare();
                    dataList.Sort(myCompare);
                    foreach (object obj in dataList)
                    {
                        ClsEEP2WriteStruct eep2write = (ClsEEP2WriteStruct)obj;
                        var eep2writes = EEP2List.Where(ep2 => ep2.EEP2Read.EEP2ID == eep2write.EEP2ID);
                        if (eep2writes.Count() > 0)
                        {
                            var eep2write_read = eep2writes.First();
                            eep2write_read.EEP2Write = eep2write;
                        }
                        // For writes the running total includes the value bytes and is itself the
                        // block size.
                        counter += 4;
                        counter += eep2write.EEP2Len;
                        //看看参数相加是否已经超过命令的限制
                        int index = (dataList.IndexOf(obj));
                        if (index < dataList.Count - 1)
                        {
                            //去检查下一个参数，看看加上下一个参数后是否超过限制
                            ClsEEP2WriteStruct nexteep2id = (ClsEEP2WriteStruct)dataList[index + 1];
                            if (counter + 4 + nexteep2id.EEP2Len >= buflen)
                            {
                                //如果超过限制，那么进行分割
                                splitIndexArray.Add(counter);
                                totalBlock++;
                                m_intTotalCommand++;
                                counter = 0;
                            }
                        }
                        else
                        {
                            splitIndexArray.Add(counter);
                            totalBlock++;
                            m_intTotalCommand++;
                        }
                    }


                }

                // Fills the planned blocks in order; each block takes entries from the head of
                // dataList until its planned size is used up.
                for (int i = 0; i < totalBlock; i++)
                {
                    int subIndex = 0;
                    byte[] commandTobeSend = new byte[splitIndexArray[i]];
                    int iter = dataList.Count;
                    // j stays 0, so each pass reads the current head of dataList, and iter
                    // counting down bounds the passes by the entries left. A block is queued when
                    // the buffer is full (the head stays for the next block) or when the last
                    // entry has been removed.
                    for (int j = 0; j < iter; iter--)
                    {
                        object obj = dataList[j];
                        int datalen = 4;
                        if (readwrite == EnumReadWrite.Read)
                        {
                            ClsEEP2Struct eep2 = (ClsEEP2Struct)obj;
                            datalen = eep2.EEP2Len;
                        }
                        else if (readwrite == EnumReadWrite.Write)
                        {
                            ClsEEP2WriteStruct eep2write = (ClsEEP2WriteStruct)obj;
                            datalen = eep2write.EEP2Len;
                        }

                        if (subIndex < commandTobeSend.Length)
                        {

                            if (readwrite == EnumReadWrite.Read)
                            {
                                byte[] tempbyte;
                                ClsEEP2Struct eep2id = (ClsEEP2Struct)obj;
                                // IDs and lengths are written big-endian: ID 0x3021 becomes 30 21.
                                tempbyte = new byte[] { (byte)(eep2id.EEP2ID / 256), (byte)(eep2id.EEP2ID % 256) };
                                byte[] id = tempbyte;
                                Array.Copy(id, 0, commandTobeSend, subIndex, 2);
                                subIndex += 2;

                                //增加对写DataFlash的支持
                                if (ReadTableNo > 0)
                                {
                                    // Same table-number encoding as the length field of
                                    // sendReadCommand.
                                    Int16 iDataFalsh = Convert.ToInt16(0x1000 * ReadTableNo + (byte)(eep2id.EEP2Len / 256) * 256 + (byte)(eep2id.EEP2Len % 256));
                                    byte[] DataFalsh = BitConverter.GetBytes(iDataFalsh);
                                    Array.Reverse(DataFalsh);
                                    Array.Copy(DataFalsh, 0, commandTobeSend, subIndex, 2);
                                    subIndex += 2;
                                }
                                else
                                {
                                    tempbyte = new byte[] { (byte)(eep2id.EEP2Len / 256), (byte)(eep2id.EEP2Len % 256) };
                                    byte[] len = tempbyte;
                                    Array.Copy(len, 0, commandTobeSend, subIndex, 2);
                                    subIndex += 2;
                                }

                            }
                            else if (readwrite == EnumReadWrite.Write)
                            {
                                byte[] tempbyte;
                                ClsEEP2WriteStruct eep2Write = (ClsEEP2WriteStruct)obj;
                                tempbyte = new byte[] { (byte)(eep2Write.EEP2ID / 256), (byte)(eep2Write.EEP2ID % 256) };
                                byte[] id = tempbyte;
                                Array.Copy(id, 0, commandTobeSend, subIndex, 2);
                                subIndex += 2;

                                //增加对写DataFlash的支持
                                if (ReadTableNo > 0)
                                {
                                    Int16 iDataFalsh = Convert.ToInt16(0x1000 * ReadTableNo + (byte)(eep2Write.EEP2Len / 256) * 256 + (byte)(eep2Write.EEP2Len % 256));
                                    byte[] DataFalsh = BitConverter.GetBytes(iDataFalsh);
                                    Array.Reverse(DataFalsh);
                                    Array.Copy(DataFalsh, 0, commandTobeSend, subIndex, 2);
                                    subIndex += 2;
                                }
                                else
                                {
                                    tempbyte = new byte[] { (byte)(eep2Write.EEP2Len / 256), (byte)(eep2Write.EEP2Len % 256) };
                                    byte[] len = tempbyte;
                                    Array.Copy(len, 0, commandTobeSend, subIndex, 2);
                                    subIndex += 2;
                                }
                                byte[] data2 = eep2Write.Data;
                                byte[] data3 = new byte[eep2Write.EEP2Len];
                                // The value is padded with zeros up to EEP2Len; a value longer
                                // than EEP2Len makes Array.Copy throw, which the outer catch
                                // swallows.
                                Array.Copy(data2, data3, data2.Length);

                                Array.Copy(data3, 0, commandTobeSend, subIndex, eep2Write.EEP2Len);
                                subIndex += eep2Write.EEP2Len;

                            }
                            if (dataList.Count > 0)
                            {
                                dataList.RemoveAt(0);
                            }
                            if (0 == dataList.Count)
                            {
                                // The length field counts the command byte plus the payload, the
                                // same rule as every AB AB frame header, and the send methods
                                // write it into the header unchanged.
                                ushort len1 = (ushort)(commandTobeSend.Length + 1);
                                ClsLORLAVOCommand cmd = new ClsLORLAVOCommand(commandTobeSend, len1, readwrite);
                                m_CommandList.Add(cmd);
                            }
                        }
                        else
                        {
                            ushort len1 = (ushort)(commandTobeSend.Length + 1);
                            ClsLORLAVOCommand cmd = new ClsLORLAVOCommand(commandTobeSend, len1, readwrite);
                            m_CommandList.Add(cmd);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// 发送获取或者设备信息的命令
        /// </summary>
        public void sendReadDeviceInfo()
        {
            // Queues command 156 (0x9C) with no body as READ_EXT_WITHOUT_PARAM.
            addCommandToBuffer(156, new byte[] { }, 0, EnumReadWrite.CommandWithOutData, EnumCommandType.READ_EXT_WITHOUT_PARAM);
        }

        /// <summary>
        /// Queues a 4-byte read of parameter 0x3021 tagged EEP2_MCU_TX_RX_BUFFER.
        /// </summary>
        public void SendGetMaxBufferSizeCom()
        {
            int eep2id = 0x3021;
            byte[] data = new byte[1];
            addCommandToBuffer(Convert.ToUInt32(eep2id), data, 4, EnumReadWrite.Read, EnumCommandType.EEP2_MCU_TX_RX_BUFFER);
        }

        /// <summary>
        /// 将一个命令直接添加到尾部
        /// </summary>
        /// <param name="mc"></param>
        public void addCommand(ClsLORLAVOCommand mc)
        {
            // Counts toward the progress total like addCommandToBuffer, but does not update
            // EEP2List.
            m_intTotalCommand++;
            m_CommandList.Add(mc);
        }
        /// <summary>
        /// 清除缓存中的所有命令
        /// </summary>
        public void clearCommandList()
        {
            // Also resets the progress total, so the next EvnCommandStatus starts from zero.
            m_intTotalCommand = 0;
            m_CommandList.Clear();
        }
        /// <summary>
        /// 检测命令缓存中是否还有相关命令待发送
        /// </summary>
        /// <returns></returns>
        public int getCommandListCount()
        {
            return m_CommandList.Count;
        }
        /// <summary>
        /// 从命令列表中读取命令发送
        /// </summary>
        public void sendCommandInBuffer()
        {
            // Sends the head of the queue but leaves it there; only continueSendCommand(true)
            // after the reply removes it, and that is what lets a timeout drop it and a rejected
            // reply send it again. The nested ifs without braces pair correctly because every
            // inner isEEP2 test has its own else. Log reads record their start index so replies
            // and timeouts continue from it, and a speed-log read from index 0 makes the first
            // three blocks be parsed as header text.
            if (m_CommandList.Count > 0)
            {
                ClsLORLAVOCommand cmd = (ClsLORLAVOCommand)m_CommandList[0];
                m_CommandType = cmd.CommandType;
                if (cmd.ReadWrite == EnumReadWrite.Read)
                    if (cmd.isEEP2)
                    {
                        sendEEP2ReadCommand(cmd.Data, cmd.Len, m_CommandType);
                    }
                    else
                    {
                        if (cmd.CommandType == EnumCommandType.READ_EEP2_IDLIST)
                        {
                            sendReadCommandForIdList((UInt16)cmd.Offset, cmd.Data, cmd.Len, cmd.CommandType);
                        }
                        else
                        {
                            sendReadCommand((UInt16)cmd.Offset, cmd.Len, m_CommandType);
                        }
                    }
                else if (cmd.ReadWrite == EnumReadWrite.Write)
                    if (cmd.isEEP2)
                    {
                        sendEEP2WriteCommand((UInt16)cmd.Offset, cmd.Data, cmd.Len);
                    }
                    else
                    {
                        sendWriteCommand((UInt16)cmd.Offset, cmd.Data, cmd.Len);
                    }
                else if (cmd.ReadWrite == EnumReadWrite.CommandWithOutData)
                    sendCommandWithOutData((UInt16)cmd.Offset);
                else if (cmd.ReadWrite == EnumReadWrite.ReadLogData)
                {
                    // Cleared before the send so a pause left set from earlier does not stop the
                    // new read at its first reply.
                    this.m_bolpause = false;
                    sendReadLogDataV2(cmd.Offset);
                    this.m_uintIndex = cmd.Offset;
                }
                else if (cmd.ReadWrite == EnumReadWrite.ReadOBDProblem)
                {
                    this.m_bolpause = false;
                    sendReadOBDProblemData(cmd.Offset);
                    this.m_uintProgramIndex = cmd.Offset;
                }
                else if (cmd.ReadWrite == EnumReadWrite.ReadSpeedLog)
                {
                    this.m_bolpause = false;
                    sendReadSpeedLog(cmd.Offset);
                    this.m_uintSpeedLogIndex = cmd.Offset;
                    if (this.m_uintSpeedLogIndex == 0) this.m_intChangedIndex = 0;
                }
            }
        }

        /// <summary>
        /// 加锁发送命令
        /// </summary>
        /// <param name="byt"></param> 
        public override void COMPortOutput(Byte[] byt)
        {
            // Writes are serialised by the lock on this. Each write restarts the keep-alive
            // countdown. An IOException closes the port through CloseCOMPort, which takes the same
            // lock again; other exceptions, such as a write timeout, are only logged. The caller's
            // m_timer is already running either way, so the timeout path retries.
            lock (this)
            {
                try
                {
                    if (m_MSComm.IsOpen)
                    {
                        m_nocommandtimer.Stop();
                        m_MSComm.Write(byt, 0, byt.Length);
                        Debug.WriteLine(DateTime.Now.ToString() + ":" + Thread.CurrentThread.ManagedThreadId.ToString() + "|" + BitConverter.ToString(byt));
                        m_nocommandtimer.Start();
                    }
                    else
                        m_nocommandtimer.Stop();
                }
                catch (System.IO.IOException)
                {
                    CloseCOMPort();
                }
                catch (Exception err)
                {
                    Debug.Write(err.Message);
                }
            }
        }
        

        /// <summary>
        /// 发送EEP参数的写入命令
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="data"></param>
        private void sendWriteCommand(UInt16 offset, byte[] data, int writeLen)
        {
            #region
            // Single-parameter write: AB AB, length, 0x94, big-endian offset, an optional length
            // field, and the value padded to writeLen. The header length counts from the command
            // byte: writeLen + 5 under the new protocol and writeLen + 3 without. Writing 4 bytes
            // to 0x1234 under the new protocol gives AB AB 00 09 94 12 34 00 04, then the value
            // and two checksum bytes. Data longer than writeLen makes Array.Copy throw.
            byte[] cmd = new byte[] { 0x94 };
            byte[] bytdata = new byte[writeLen];
            Array.Copy(data, bytdata, data.Length);
            data = bytdata;
            byte[] off = new byte[] { (byte)(offset / 256), (byte)(offset % 256) };
            byte[] len;
            byte[] output;
            if (m_bolNewEEP2IDProtocol)
            {
                int iLength = writeLen + 5;
                len = new byte[] { (byte)(iLength / 256), (byte)(iLength % 256) };
                byte[] DataFlash;
                if (ReadTableNo > 0)
                {
                    Int16 iDataFalsh = Convert.ToInt16(0x1000 * ReadTableNo + (byte)(data.Length / 256) * 256 + (byte)(data.Length % 256));
                    DataFlash = BitConverter.GetBytes(iDataFalsh);
                    Array.Reverse(DataFlash);
                }
                else
                {
                    DataFlash = new byte[] { (byte)(data.Length / 256), (byte)(data.Length % 256) };
                }

                output = bytesAdd(HEADREADWRITE, len);
                output = bytesAdd(output, cmd);
                output = bytesAdd(output, off);
                output = bytesAdd(output, DataFlash);
                output = bytesAdd(output, data);
            }
            else
            {
                int iLength = writeLen + 3;
                len = new byte[] { (byte)(iLength / 256), (byte)(iLength % 256) };
                output = bytesAdd(HEADREADWRITE, len);
                output = bytesAdd(output, cmd);
                output = bytesAdd(output, off);
                output = bytesAdd(output, data);
            }

            // The checksum covers everything from the AB AB head through the body and is appended
            // as two bytes, the same span getData checks on replies (bodylen + 4 bytes from the
            // head).
            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(output);

            byte[] result = bytesAdd(output, crc);
            #endregion

            // The frame is stored and the timeout started before the write, so a write that
            // COMPortOutput swallows is still retried by timerout_tick.
            m_PreviousCmd = result;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(result);
        }

        /// <summary>
        /// 发送EEP参数的写入命令
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="data"></param>
        private void sendEEP2WriteCommand(UInt16 offset, byte[] data, int writeLen)
        {
            #region
            // Sends a block built by addCommandListToBuffer: writeLen goes straight into the
            // header and already counts the command byte, and data already holds the packed ID,
            // length and value records.
            byte[] cmd = new byte[] { 0x94 };
            byte[] bytdata = new byte[writeLen];
            int iLength = 0;
            iLength = writeLen;
            byte[] len = new byte[] { (byte)(iLength / 256), (byte)(iLength % 256) };

            byte[] output = bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, len), cmd), data);


            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(output);

            byte[] result = bytesAdd(output, crc);
            #endregion

            m_PreviousCmd = result;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(result);
        }

        /// <summary>
        /// Plain read of readLen bytes at offset, with header length always 00 05 (command, two
        /// offset bytes, two length bytes). Offset 0x02A1, length 1 and ReadTableNo 0 give AB AB 00
        /// 05 95 02 A1 00 01 plus the checksum. The offset and type are recorded so
        /// genGetDataEventV1 can report them with the reply.
        /// </summary>
        private void sendReadCommand(UInt16 offset, int readLen, EnumCommandType cmdtype)
        {
            #region
            byte[] cmd = new byte[] { 0x95 };
            byte[] args = new byte[] { 0x00, 0x05 };
            byte[] off = new byte[] { (byte)(offset / 256), (byte)(offset % 256) };
            byte[] len;
            //增加对写DataFlash的支持
            if (ReadTableNo > 0)
            {
                Int16 iDataFalsh = Convert.ToInt16(0x1000 * ReadTableNo + (byte)(readLen / 256) * 256 + (byte)(readLen % 256));
                len = BitConverter.GetBytes(iDataFalsh);
                Array.Reverse(len);
            }
            else
            {
                len = new byte[] { (byte)(readLen / 256), (byte)(readLen % 256) };
            }


            byte[] output = bytesAdd(HEADREADWRITE, args);
            output = bytesAdd(output, cmd);
            output = bytesAdd(output, off);
            output = bytesAdd(output, len);
            

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(output);

            byte[] result = bytesAdd(output, crc);
            #endregion

            m_PreviousCmd = result;
            m_shtReadOffset = offset;
            m_CommandType = cmdtype;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(result);
            
        }


        private void sendReadCommandForIdList(UInt16 offset, byte[] data, int readLen, EnumCommandType cmdtype)
        {
            #region
            byte[] cmd = new byte[] { 0x95 };
            // Header length 7 assumes the appended data is exactly 2 bytes, the packet number
            // queued by the READ_EEP2_ALLID handler.
            byte[] args = new byte[] { 0x00, 0x07 };
            byte[] off = new byte[] { (byte)(offset / 256), (byte)(offset % 256) };
            //增加对写DataFlash的支持
            if (ReadTableNo > 0)
            {
                Int16 iDataFalsh = Convert.ToInt16(0x1000 * ReadTableNo + (byte)(readLen / 256) * 256 + (byte)(readLen % 256));
                byte[] len = BitConverter.GetBytes(iDataFalsh);
                Array.Reverse(len);
                byte[] output1 = bytesAdd(HEADREADWRITE, args);
                output1 = bytesAdd(output1, cmd);
                output1 = bytesAdd(output1, off);
                output1 = bytesAdd(output1, len);
                output1 = bytesAdd(output1, data);
                Security.Crc16Ccitt aa1 = new Security.Crc16Ccitt();
                byte[] crc1 = aa1.ComputeChecksumBytes(output1);
                byte[] result1 = bytesAdd(output1, crc1);
                // Only the stored frame differs between the two branches; the shared code below
                // writes whichever was built.
                m_PreviousCmd = result1;
            }
            else
            {
                byte[] len = new byte[] { (byte)(readLen / 256), (byte)(readLen % 256) };

                byte[] output = bytesAdd(HEADREADWRITE, args);
                output = bytesAdd(output, cmd);
                output = bytesAdd(output, off);
                output = bytesAdd(output, len);
                output = bytesAdd(output, data);

                Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
                byte[] crc = aa.ComputeChecksumBytes(output);

                byte[] result = bytesAdd(output, crc);
                m_PreviousCmd = result;
            }

            #endregion
            m_shtReadOffset = offset;
            m_CommandType = cmdtype;
            
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(m_PreviousCmd);
        }

        /// <summary>
        /// bEEP2的参数集合，可以一次连续读出多个
        /// </summary>
        /// <param name="data"></param>
        /// <param name="readLen"></param>
        /// <param name="cmdtype"></param>
        private void sendEEP2ReadCommand(byte[] data, int readLen, EnumCommandType cmdtype)
        {
            #region

            // Sends a packed block of ID and length pairs from addCommandListToBuffer; readLen
            // goes straight into the header and already includes the command byte.
            byte[] cmd = new byte[] { 0x95 };
            byte[] len = new byte[] { (byte)(readLen / 256), (byte)(readLen % 256) };
            byte[] output = bytesAdd(bytesAdd(bytesAdd(HEADREADWRITE, len), cmd), data);
            

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(output);

            byte[] result = bytesAdd(output, crc);
            #endregion

            m_PreviousCmd = result;
            m_CommandType = cmdtype;
            m_timer.Start();
            m_readingcommonlognow = false;
            COMPortOutput(result);

        }

        private void sendCommandWithOutData(UInt16 type)
        {
            #region
            // Only the low byte of type is sent, so 156 goes out as 0x9C. m_CommandType is not
            // changed here; sendCommandInBuffer and sendTestDeviceCommand2 set it before calling.
            byte[] cmd = new byte[] { (byte)type };
            byte[] args = new byte[] { 0x00, 0x01 };

            byte[] crc = bytesAdd(HEADREADWRITE, args);
            crc = bytesAdd(crc, cmd);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc1 = aa.ComputeChecksumBytes(crc);

            byte[] output = bytesAdd(crc, crc1);
            #endregion

            m_PreviousCmd = output;
            m_timer.Start();
            COMPortOutput(output);
           
        }

        private void sendOldReadDeviceInfoCommand()
        {
            // A fixed, prebuilt frame that already holds its checksum. Its command type makes
            // checktimerout_tick count misses without sending probes while the frame is
            // outstanding.
            byte[] output = { 0xAB, 0xAB, 0x00, 0x01, 0x91, 0x83, 0x57 };
            m_PreviousCmd = output;
            m_timer.Start();
            m_CommandType = EnumCommandType.READ_EXT_OLD_WITHOUT_PARAM;
            COMPortOutput(output);
      
        }

        public void beginMVT600SendDeviceCommand()
        {
            byte[] headbytes = new byte[] { 0xAB, 0xAB };
            byte[] lenbytes = new byte[] { 0x00, 0x03 };
            byte[] cmd = new byte[] { 0x94 };
            // The body is two zero bytes; the header length 00 03 counts them and the 0x94 command
            // byte.
            byte[] crcdata = new byte[] { 0x00, 0x00 };

            byte[] CRCBYtest = bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), crcdata);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(CRCBYtest);

            byte[] output = bytesAdd(CRCBYtest, crc);
            m_PreviousCmd = output;
            m_timer.Start();
            
            COMPortOutput(output);
        }
        public void sendCommandByCommandID(EnumReadLogCommand cmd)
        {
            // Same as the two-argument overload without the MVT600 probe.
            sendCommandByCommandID(cmd, false);
        }
        public void sendCommandByCommandID(EnumReadLogCommand cmd, bool test)
        {
            // test only selects the probe path, and each sender honours it only when DeviceType is
            // MVT600. Other enum values send nothing.
            if (cmd == EnumReadLogCommand.ReadCount)
                sendReadTotalCount(test);
            else if (cmd == EnumReadLogCommand.FormatData)
                sendFormatData(test);
            else if (cmd == EnumReadLogCommand.ReadData)
                sendReadData(test);
            else if (cmd == EnumReadLogCommand.ReadIMEI)
                sendReadIMEI(test);
        }
        public void sendReadTotalCount(bool testMVT600)
        {
            // With a probe requested on an MVT600, only the probe goes out and the wanted command
            // is kept in m_logcmd.
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.ReadCount;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] headbytes = new byte[] { 0x40, 0x40 };

                // In these 40 40 frames the length counts the whole frame: 2 head + 2 length + 1
                // command + 1 sequence + 1 argument + 2 body + 2 checksum + CR LF = 13 (0x0D). The
                // 0x90 reply with argument 0x08 raises EvnShowTotalCount.
                byte[] lenbytes = new byte[] { 0x00, 0x0D };
                byte[] cmd = new byte[] { 0x90 };

                byte[] serial = new byte[] { m_devicernd };
                byte[] bodytype = new byte[] { 0x08 };
                byte[] bodyLenth = new byte[] { 0x00, 0x00 };
                byte[] crcdata1 = new byte[] { 13, 10 };

                byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), bodyLenth);

                Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
                byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

                byte[] linshi = bytesAdd(CRCBYte, crc1);

                byte[] output = bytesAdd(linshi, crcdata1);
                m_PreviousCmd = output;
                m_timer.Start();
                m_readingcommonlognow = false;
                COMPortOutput(output);
            }
        }
        public void sendReadIMEI(bool testMVT600)
        {
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.ReadIMEI;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                // Identity fields are cleared before the request so old values are not stamped on
                // records if no reply comes. The flag makes a final timeout go on with
                // sendReadData.
                m_bolReadIMEICommand = true;
                m_gprsid = "";
                m_devicesn = "";
                m_deviceimei = "";
                byte[] output = { 0x40, 0x40, 0x00, 0x0A, 0x9A, 0x00, 0x45, 0x89, 0x0D, 0x0A };
                m_PreviousCmd = output;
                m_timer.Start();
                COMPortOutput(output);
            }
        }

        public void sendSwitchProtocol(bool tojalneria)
        {
            byte[] headbytes = new byte[] { 0xAB, 0xAB };
            byte[] lenbytes = new byte[] { 0x00, 0x02 };
            byte[] cmd = new byte[] { 0x99 };
            byte[] datah;
            // The data byte is 0x01 when tojalneria is false and 0x02 when it is true.
            if (!tojalneria) { datah = new byte[] { 0x01 }; } else { datah = new byte[] { 0x02 }; }

            // The 0x99 reply resets the miss counter and raises EvnSwitchProtocol(true) only when
            // its first body byte is 0x01.
            byte[] CRCBYtest = bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), datah);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc = aa.ComputeChecksumBytes(CRCBYtest);

            byte[] output = bytesAdd(CRCBYtest, crc);
            m_PreviousCmd = output;
            m_timer.Start();
            COMPortOutput(output);

        }
        private void sendReadData()
        {
            sendReadData(false);                    
        }
        private void sendReadData(bool testMVT600)
        {
            // Requests the next batch of text log lines. The 0x90 reply with argument 0 calls this
            // again until the device reports nothing left or a pause is seen.
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.ReadData;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] headbytes = new byte[] { 0x40, 0x40 };

                byte[] lenbytes = new byte[] { 0x00, 0x0D };
                byte[] cmd = new byte[] { 0x90 };

                byte[] serial = new byte[] { m_devicernd };
                // Same 13-byte layout as sendReadTotalCount, with m_pcrnd as the argument and 00
                // 04 as the body.
                byte[] bodytype = new byte[] { m_pcrnd };
                byte[] bodyLenth = new byte[] { 0x00, 0x04 };
                byte[] crcdata1 = new byte[] { 13, 10 };

                byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), bodyLenth);

                Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
                byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

                byte[] linshi = bytesAdd(CRCBYte, crc1);

                byte[] output = bytesAdd(linshi, crcdata1);
                m_PreviousCmd = output;
                m_timer.Start();
                COMPortOutput(output);
            }            
        }

        private void sendReadLogDataV2(uint index)
        {
            byte[] headbytes = HEADREADWRITE;
            // Header length 9 counts the command, sequence, argument, four index bytes and a
            // two-byte count.
            byte[] lenbytes = new byte[] { 0x00, 0x09 };
            byte[] cmd = new byte[] { 0x96 };
            byte[] serial = new byte[] { m_devicernd };
            byte[] bodytype = new byte[] { m_pcrnd };
            // The index goes out big-endian: 300 becomes 00 00 01 2C.
            byte[] offsetBYte = reverseBytes(BitConverter.GetBytes(index), 0, 4);
            byte[] bodyLenth;

            // OBD devices get a count field of 0x10, others 0x20; the reply handler's near-end
            // test uses the same 16 or 32.
            if (m_devicetype == EnumProtocolType.OBD)
            {
                bodyLenth = new byte[] { 0x00, 0x10 };
            }
            else
            {
                bodyLenth = new byte[] { 0x00, 0x20 };
            }


            byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), offsetBYte), bodyLenth);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

            byte[] linshi = bytesAdd(CRCBYte, crc1);

            m_PreviousCmd = linshi;
            m_timer.Start();
            this.m_bolpause = false;
            COMPortOutput(linshi);
        }

        private void sendReadSpeedLog(uint index)
        {
            byte[] headbytes = HEADREADWRITE;
            byte[] lenbytes = new byte[] { 0x00, 0x09 };
            // Same layout as sendReadLogDataV2 with command 0x81 and a fixed count of 0x20.
            byte[] cmd = new byte[] { 0x81 };
            byte[] serial = new byte[] { m_devicernd };
            byte[] bodytype = new byte[] { m_pcrnd };
            byte[] offsetBYte = reverseBytes(BitConverter.GetBytes(index), 0, 4);
            byte[] bodyLenth = new byte[] { 0x00, 0x20 };


            byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), offsetBYte), bodyLenth);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

            byte[] linshi = bytesAdd(CRCBYte, crc1);

            m_PreviousCmd = linshi;
            m_timer.Start();
            this.m_bolpause = false;
            COMPortOutput(linshi);
        }


        private void sendReadOBDProblemData(uint index)
        {
            byte[] headbytes = HEADREADWRITE;
            byte[] lenbytes = new byte[] { 0x00, 0x09 };
            byte[] cmd = new byte[] { 0xE0 };
            byte[] serial = new byte[] { m_devicernd };
            byte[] bodytype = new byte[] { m_pcrnd };
            byte[] offsetBYte = reverseBytes(BitConverter.GetBytes(index), 0, 4);
            // Count 1: each 0xE0 reply carries a single 512-byte record.
            byte[] bodyLenth = new byte[] { 0x00, 0x01 };


            byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), offsetBYte), bodyLenth);

            Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
            byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

            byte[] linshi = bytesAdd(CRCBYte, crc1);

            m_PreviousCmd = linshi;
            m_timer.Start();
            this.m_bolpause = false;
            COMPortOutput(linshi);
        }

        /// <summary>
        /// 格式化GPS设备EEP空间的数据区
        /// </summary>
        public void sendFormatData(bool testMVT600)
        {
            if (m_devicetype == EnumProtocolType.MVT600 && testMVT600)
            {
                m_logcmd = EnumReadLogCommand.FormatData;
                beginMVT600SendDeviceCommand();
            }
            else
            {
                m_bolReadIMEICommand = false;
                byte[] headbytes = new byte[] { 0x40, 0x40 };

                byte[] lenbytes = new byte[] { 0x00, 0x0D };
                byte[] cmd = new byte[] { 0x90 };

                byte[] serial = new byte[] { m_devicernd };
                // Same 13-byte layout with argument 0x09 and body FF FF; the 0x90 reply with
                // argument 0x09 raises EvnClearLog.
                byte[] bodytype = new byte[] { 0x09 };
                byte[] bodyLenth = new byte[] { 0xFF, 0xFF };
                byte[] crcdata1 = new byte[] { 13, 10 };

                byte[] CRCBYte = bytesAdd(bytesAdd(bytesAdd(bytesAdd(bytesAdd(headbytes, lenbytes), cmd), serial), bodytype), bodyLenth);

                Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
                byte[] crc1 = aa.ComputeChecksumBytes(CRCBYte);

                byte[] linshi = bytesAdd(CRCBYte, crc1);

                byte[] output = bytesAdd(linshi, crcdata1);
                m_PreviousCmd = output;
                m_timer.Start();
                COMPortOutput(output);
            }
        }
        /// <summary>
        /// 设备暂停日志传送
        /// </summary>
        public void sendPause()
        {
            // Only sets the flag: the log request in flight still completes, and its reply handler
            // stops the chain, saves what is buffered and raises the matching paused event.
            m_bolpause = true;
        }

        /// <summary>
        /// 拆分设备的状态
        /// </summary>
        /// <param name="strState"></param>
        /// <returns></returns>
        private bool SplitDeviceState(string strState,ClsDeviceState devicestate)
        {
            // Turns two hex digits into eight input flags, bit 0 to Input1 up to bit 7 to Input8.
            // "A5" (1010 0101) sets Input1, Input3, Input6 and Input8. Any other length returns
            // false and leaves the flags unchanged, and non-hex text makes Convert.ToByte throw.
            if (strState.Length == 2)
            {
                devicestate.TrackerState = strState;
                byte bState = Convert.ToByte(strState, 16);
                
                devicestate.Input1 = Convert.ToBoolean(bState & 0x00000001);
                devicestate.Input2 = Convert.ToBoolean(bState & 0x00000002);
                devicestate.Input3 = Convert.ToBoolean(bState & 0x00000004);
                devicestate.Input4 = Convert.ToBoolean(bState & 0x00000008);
                devicestate.Input5 = Convert.ToBoolean(bState & 0x00000010);
                devicestate.Input6 = Convert.ToBoolean(bState & 0x00000020);
                devicestate.Input7 = Convert.ToBoolean(bState & 0x00000040);
                devicestate.Input8 = Convert.ToBoolean(bState & 0x00000080);
                
 
                return true;
            }
            else return false;
        }
        /// <summary>
        /// 从一条命令中分析出日志数据信息，并返回
        /// </summary>
        /// <param name="sRMC"></param>
        /// <returns></returns>
        private ClsLocationInfo getLocationInfoFromString(string sRMC)
        {
            // Parses one text log line with SplitGPRMC and takes its last comma field as the
            // device state; it returns null when the line does not parse. The identity fields are
            // blanked here and filled in by getData.
            ClsLocationInfo ls = new ClsLocationInfo();
            if (Galvovo.ClsGPSTrans.SplitGPRMC(sRMC, ls.GpsInfo))
            {
                ls.TrackerID = "";
                ls.SNID = "";
                ls.IMEIID = "";
                string[] gpsinfo = sRMC.Split(',');
                
                ls.DeviceState = new ClsDeviceState();
                SplitDeviceState(gpsinfo[gpsinfo.Length - 1],ls.DeviceState);
                   
                return ls;
            }
            else return null;
        }
        /// <summary>
        /// Scans up to the first zero byte and flags any byte below 0x20 or above 0x80; bytes after
        /// the first zero are never checked.
        /// </summary>
        private bool illegalData(byte[] data)
        {
            bool illegal = false;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == 0x00) break;
                if (data[i] < 0x20 || data[i] > 0x80) illegal = true;
            }
            return illegal;
        }
        /// <summary>
        /// Reads 32-byte speed-log blocks through a small state machine in m_intChangedIndex. State
        /// 0 reads IMEI and car number, 1 the VIN, 2 the driver name and licence (blank when they
        /// hold bytes flagged by illegalData); each of these returns null. Any other state,
        /// normally -1, decodes a data record stamped with those header strings. Blocks of other
        /// lengths return null.
        /// </summary>
        private ClsSpeedLog getSpeedLog(byte[] data)
        {
            const int minLen = 32;
            if (data.Length == minLen)
            {
                if (m_intChangedIndex == 0)
                {
                    m_strLogIMEI = Program.bytesToStringEndWith0(data, 0, 16).TrimEnd('\0');
                    m_strLogCarNumber = Program.bytesToStringEndWith0(data, 16, 16).TrimEnd('\0');
                    m_intChangedIndex++;
                    return null;
                }
                else if (m_intChangedIndex == 1)
                {
                    m_strLogVIN = Program.bytesToStringEndWith0(data, 0, 32).TrimEnd('\0');
                    m_intChangedIndex++;
                    return null;
                }
                else if (m_intChangedIndex == 2)
                {
                    byte[] data1 = subBytes(data, 0, 16);
                    if (illegalData(data1))
                        m_strLogDriverName = "";
                    else
                        m_strLogDriverName = Program.bytesToStringEndWith0(data, 0, 16).TrimEnd('\0');
                    data1 = subBytes(data, 16, 16);
                    if (illegalData(data1))
                        m_strLogDriverLicense = "";
                    else
                        m_strLogDriverLicense = Program.bytesToStringEndWith0(data, 16, 16).TrimEnd('\0');
                    m_intChangedIndex = -1;
                    return null;
                }
                else
                {
                    // Times are seconds added to the fixed base built here, without a
                    // DateTimeKind; 86400 moves it forward one day.
                    DateTime gpstimestart = new System.DateTime(2000, 1, 1, 0, 0, 0);
                    DateTime gpstime = gpstimestart.AddSeconds(BitConverter.ToUInt32(data, 0));

                    // Longitude comes before latitude in the record; both are signed millionths of
                    // a degree, so 22543210 becomes 22.54321.
                    int lat = BitConverter.ToInt32(data, 8);
                    int lon = BitConverter.ToInt32(data, 4);

                    // Bit 7 of byte 13 is split off as the pulse-speed flag, leaving a 15-bit
                    // speed: bytes 3A 85 give 0x053A = 1338 with the flag set.
                    byte[] speed = new byte[] { data[12], (byte)(data[13] & 0x7F) };
                    ushort shtSpeed = BitConverter.ToUInt16(speed, 0);
                    bool isPulseSpeed = Convert.ToBoolean(data[13] & 0x80);

                    double dlat = Convert.ToDouble(lat) / 1000000;
                    double dlon = Convert.ToDouble(lon) / 1000000;

                    ushort shtaltitude = BitConverter.ToUInt16(data, 14);
                    ushort shtdirection = BitConverter.ToUInt16(data, 16);
                    uint uintodometer = BitConverter.ToUInt32(data, 18);

                    byte battaryvotage = data[22];

                    // The input and output byte is kept as two uppercase hex digits, e.g. 5
                    // becomes "05".
                    string InputOutput = data[23].ToString("X").PadLeft(2, '0');
                    ushort ad1 = BitConverter.ToUInt16(data, 24);
                    ushort ad2 = BitConverter.ToUInt16(data, 26);
                    ushort ad3 = BitConverter.ToUInt16(data, 28);
                    byte eventid = data[30];

                    bool changeable = Convert.ToBoolean(data[31]);

                    ClsSpeedLog newlog = new ClsSpeedLog();
                    newlog.IMEI = m_strLogIMEI;
                    newlog.CarNumber = m_strLogCarNumber;
                    newlog.VIN = m_strLogVIN;
                    newlog.DriverName = m_strLogDriverName;
                    newlog.DriverLicense = m_strLogDriverLicense;
                    newlog.Time = gpstime;
                    newlog.Latitude = dlat;
                    newlog.Longitude = dlon;
                    newlog.isPulseSpeed = isPulseSpeed;
                    newlog.Speed = shtSpeed;
                    newlog.Altitude = shtaltitude;
                    newlog.Direction = shtdirection;
                    newlog.Odometers = uintodometer;
                    newlog.SatilliteNumber = battaryvotage;
                    newlog.InputOutput = InputOutput;
                    newlog.AD1 = ad1;
                    newlog.AD2 = ad2;
                    newlog.AD3 = ad3;
                    newlog.EventID = eventid;
                    // A non-zero last byte sets the state to 0, so the next three blocks are
                    // parsed as a new header.
                    if (changeable) m_intChangedIndex = 0;

                    return newlog;
                }
            }
            else return null;
        }

        /// <summary>
        /// Accepts only 512-byte records: time, longitude and latitude as in the speed log, a
        /// two-byte problem code, and the remaining 498 bytes (offsets 14 to 511) as freeze-frame
        /// data. The time is read as signed and passed through ToUniversalTime, which treats a time
        /// of unspecified kind as local.
        /// </summary>
        private ClsOBDProblemInfo getOBDProblemInfo(byte[] data)
        {
            const int minLen = 512;
            if (data.Length == minLen)
            {
                DateTime gpstimestart = new System.DateTime(2000, 1, 1, 0, 0, 0);
                DateTime gpstime = gpstimestart.AddSeconds(BitConverter.ToInt32(data, 0));

                int lat = BitConverter.ToInt32(data, 8);
                int lon = BitConverter.ToInt32(data, 4);
                double dlat = Convert.ToDouble(lat) / 1000000;
                double dlon = Convert.ToDouble(lon) / 1000000;
                // The two bytes are reversed before formatting, so bytes 01 23 at offset 12 give
                // "2301".
                string problemid = BitConverter.ToString(reverseBytes(data,12,2)).Replace("-","");
                byte[] freeframe = new byte[498];
                Array.Copy(data,14,freeframe,0,498);

                ClsOBDProblemInfo newprogram = new ClsOBDProblemInfo { 
                    IMEI = IMEI, 
                    Latitude = dlat, 
                    Longitude = dlon,
                    GPSTime = gpstime.ToUniversalTime(),
                    ProblemID = problemid,
                    FreezeFrame = freeframe
                };
                return newprogram;
            }
            else return null;
        }

        private ClsLocationInfo getLocationInfoFromBytes(byte[] data)
        {
            //小于32位数据不分析
            int minLen = 32;
            // Records must be exactly 32 bytes, or 64 for OBD devices; any other length, including
            // the empty array subBytes returns for a short reply, gives null.
            if (m_devicetype == EnumProtocolType.MT90T1)
                minLen = 32;
            else if (m_devicetype == EnumProtocolType.OBD)
                minLen = 64;
            if (data.Length == minLen)
            {
                DateTime gpstimestart = new System.DateTime(2000, 1, 1, 0, 0, 0);
                DateTime gpstime = gpstimestart.AddSeconds(BitConverter.ToInt32(data, 0));

                int lat = BitConverter.ToInt32(data, 8);
                int lon = BitConverter.ToInt32(data, 4);

                //速度范围为unsigned short，否则溢出。
                ushort shtspeed = BitConverter.ToUInt16(data, 12);

                double dlat = Convert.ToDouble(lat) / 1000000;
                double dlon = Convert.ToDouble(lon) / 1000000;

                ClsLocationInfo newinfo = new ClsLocationInfo();
                newinfo.IMEIID = m_deviceimei;
                newinfo.SNID = m_devicesn;
                newinfo.GpsInfo.GPSTime = gpstime;
                newinfo.GpsInfo.Latitude = dlat;
                newinfo.GpsInfo.Longitude = dlon;
                newinfo.GpsInfo.Speed = shtspeed;
                newinfo.GpsInfo.Alititude = BitConverter.ToInt16(data, 16);
                newinfo.Odometers = BitConverter.ToUInt32(data, 18);
                newinfo.DeviceState = new ClsDeviceState();
                // Bytes 23 and 24 become four hex digits in order, e.g. 01 A0 gives "01A0".
                newinfo.DeviceState.TrackerState = BitConverter.ToString(new byte[] { data[23], data[24] }).Replace("-", "");
                newinfo.Battery = data[25];
                newinfo.GpsInfo.Direction = (short)BitConverter.ToUInt16(data,14);
                newinfo.DeviceState.Alarm = data[22];

                // Voltage is little-endian in tenths: bytes 7D 00 give 125, so 12.5.
                newinfo.DeviceState.Voltage1 = (double)(Convert.ToDouble(data[27] * 256 + data[26]) / 10);
                if (m_devicetype == EnumProtocolType.OBD)
                {
                    // OBD values start at offset 33, and multi-byte ones are little-endian like
                    // the rest of the record.
                    ushort obd_rpm = BitConverter.ToUInt16(data, 33);
                    byte obd_identifications = data[35];
                    byte obd_coolantTemp = data[36];
                    ushort obd_fuel_consumption = BitConverter.ToUInt16(data, 37);
                    byte obd_IntakeTemp = data[39];
                    ushort obd_FuelPressure = BitConverter.ToUInt16(data, 40);
                    byte obd_Air_Pressure = data[42];
                    byte obd_InAir_Pressure = data[43];
                    byte obd_Air_Flow = data[44];
                    byte obd_Throttle = data[45];
                    uint obd_Single_Odometers = BitConverter.ToUInt32(data, 46);
                    byte obd_Fuel_Left = data[50];

                    newinfo.OBDInfo = new ClsOBDInfo();

                    newinfo.OBDInfo.Engine_RPM = obd_rpm;
                    newinfo.OBDInfo.Identifications = obd_identifications;
                    newinfo.OBDInfo.Coolant_Temperature = obd_coolantTemp;
                    newinfo.OBDInfo.Fuel_Consumption = obd_fuel_consumption;
                    newinfo.OBDInfo.Intake_Air_Temperature = obd_IntakeTemp;
                    newinfo.OBDInfo.Fuel_Pressure = obd_FuelPressure;
                    newinfo.OBDInfo.Air_Pressure = obd_Air_Pressure;
                    newinfo.OBDInfo.InAir_Pressure = obd_InAir_Pressure;
                    newinfo.OBDInfo.Air_Flow = obd_Air_Flow;
                    newinfo.OBDInfo.Throttle_Position = obd_Throttle;
                    // The top bit of the trip odometer is masked off before storing.
                    newinfo.OBDInfo.Single_Odometers = (uint)(obd_Single_Odometers & 0x7fffffff);
                    newinfo.OBDInfo.Fuel_Left = obd_Fuel_Left;
                }
                return newinfo;
            }
            else return null;
        }

        /// <summary>
        /// IsNumber stays true only when the character matches none of 0 to 9, so the method
        /// returns the index of the first non-digit, or -1 when every character is a digit. getData
        /// uses it to cut "123456" followed by padding down to "123456".
        /// </summary>
        private int checkFirstNoNumber(string SN)
        {
            for (int i = 0; i < SN.Length; i++)
            {
                string firstsegment = SN.Substring(i, 1);
                bool IsNumber = true;
                for (int j = 0; j < 10; j++)
                {
                    if (firstsegment == j.ToString()) 
                    {
                        IsNumber = false;
                        break;
                    }
                }
                if (IsNumber) return i;
            }
            return -1;
        }

        /// <summary>
        /// Records still on the device according to the latest binary log reply; 0xFFFFFFFF until
        /// the first reply.
        /// </summary>
        private uint m_logleft = 0xFFFFFFFF;
        /// <summary>
        /// Running total of records handed to saves, written to debug output.
        /// </summary>
        int m_readed = 0;

        private bool m_sendingbuffernow = false;

        /// <summary>
        /// 是否正在发送数据。
        /// </summary>
        public bool isSendingData = false;

        /// <summary>
        /// Hands a reply body to EvnReadDataResponsed with the current command type and last
        /// recorded offset, then advances the queue as a success.
        /// </summary>
        private void genGetDataEventV1(byte[] rdata)
        {
            if (EvnReadDataResponsed != null)
            {
                EvnReadDataResponsed(m_CommandType, m_shtReadOffset, rdata);
            }
            continueSendCommand(true);
        }
        /// <summary>
        /// 获取到数据后的处理操作.
        /// </summary>
        private void getData()
        {
            //线程带来的编码问题            
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Program.g_strLanguage);

            // Reads what is available, prepends any saved tail and walks the buffer for AB AB
            // heads. A frame is head, two-byte big-endian bodylen, bodylen bytes starting with the
            // command byte, and two checksum bytes, so it needs bodylen + 6 bytes from its head.
            // An incomplete frame is saved in m_bufleft for the next read. Frames with a good
            // checksum are dispatched on the command byte and the search resumes after them.
            // Exceptions are logged, and the rest of that buffer is lost.
            if (m_MSComm.IsOpen)
            {
                byte[] data = new byte[4096];
                try
                {

                    //需要支持一次获得很多实际数据的情况也存在
                    int readcount = m_MSComm.Read(data, 0, data.Length);
                    // SerialPort.Read returns whatever is available, at least one byte, so frames
                    // may arrive split across reads or several in one read.
                    byte[] rdata = new byte[readcount];
                    Array.Copy(data, rdata, readcount);

                    if (m_bufleft != null)
                    {
                        rdata = bytesAdd(m_bufleft, rdata);
                        m_bufleft = null;
                    }

                    // Reads of 7 bytes or fewer (with any saved tail) are kept whole until more
                    // data arrives.
                    if (rdata.Length > 7)
                    {
                        int idx = bytesIndexOf(rdata, 0xAB, 0xAB);
                        while (idx != -1)
                        {
                            // More than 4 bytes from the head means the length field is present.
                            if (rdata.Length - idx > 4)
                            {
                                int bodylen = rdata[idx + 2] * 256 + rdata[idx + 3];
                                // A frame with bodylen 5 needs 11 bytes from its head.
                                if (rdata.Length - idx - 6 >= bodylen)//保证这条命令数据足够
                                {
                                    Debug.WriteLine(BitConverter.ToString(rdata));
                                    Security.Crc16Ccitt aa = new Security.Crc16Ccitt();
                                    // Bad checksums only log a message, and the search still moves
                                    // past the frame.
                                    byte[] crc = aa.ComputeChecksumBytes(subBytes(rdata, idx, bodylen + 4));
                                    #region // 解析读回的实际命令字符串
                                    //crc与字符串结尾两个byte吻合
                                    if (crc[0] == rdata[idx + 4 + bodylen] && crc[1] == rdata[idx + 4 + bodylen + 1])
                                    {
                                        // IMEI reply with a fixed layout: 16 ASCII bytes of IMEI,
                                        // 16 of SN, then 7 bytes shown as 14 hex digits of GPRS
                                        // ID, ending 44 bytes from the head. Each field is cut at
                                        // its first non-digit, stored, reported through EvnInfo,
                                        // and then the text log read starts. A shorter frame only
                                        // stops the timeout.
                                        if (rdata[idx + 4] == 0x9A)
                                        {
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            if (rdata.Length >= idx + 44)
                                            {
                                                string imeibyte = Encoding.ASCII.GetString(rdata, idx + 5, 16);
                                                string snbyte = Encoding.ASCII.GetString(rdata, idx + 21, 16);
                                                string gprsbyte = BitConverter.ToString(rdata, idx + 37, 7).Replace("-", "");

                                                //针对小于8、9、D的机型IMEI号的处理  
                                                int iIndexf = checkFirstNoNumber(snbyte);
                                                if (iIndexf != -1) snbyte = snbyte.Substring(0, iIndexf);

                                                iIndexf = checkFirstNoNumber(imeibyte);
                                                if (iIndexf != -1) imeibyte = imeibyte.Substring(0, iIndexf);

                                                iIndexf = checkFirstNoNumber(gprsbyte);
                                                if (iIndexf != -1) gprsbyte = gprsbyte.Substring(0, iIndexf);

                                                m_deviceimei = imeibyte;
                                                m_devicesn = snbyte;
                                                m_gprsid = gprsbyte;
                                                if (EvnInfo != null) EvnInfo("IMEI:" + imeibyte + " SN:" + snbyte + " " + DorriLia.Resources.WinFormResource.GPRSID + ":" + gprsbyte);
                                                sendReadData();
                                            }
                                        }
                                        /// 切换协议的处理
                                        else if (rdata[idx + 4] == 0x99)
                                        {
                                            m_intchecktimes = 0;
                                            if (rdata[idx + 5] == 0x01)
                                            {
                                                if (EvnSwitchProtocol != null) EvnSwitchProtocol(true);

                                            }
                                            else
                                            {
                                                if (EvnSwitchProtocol != null) EvnSwitchProtocol(false);
                                            }
                                        }
                                        else if (rdata[idx + 4] == 0x90)
                                        {
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            byte devicern = rdata[idx + 5];
                                            byte argument = rdata[idx + 6];
                                            // Big-endian: 00 00 01 00 gives 256.
                                            uint lefted = Convert.ToUInt32(((uint)rdata[idx + 7] << 24) + ((uint)rdata[idx + 8] << 16) + ((uint)rdata[idx + 9] << 8) + rdata[idx + 10]);
                                            string resultstring = Encoding.ASCII.GetString(rdata, idx + 11, bodylen - 15);
                                            string[] datain = resultstring.Split('|');
                                            if (argument == 0x08)
                                            {
                                                //显示数量
                                                if (EvnShowTotalCount != null)
                                                    EvnShowTotalCount(lefted);
                                            }
                                            else if (argument == 0x00)//读数据
                                            {
                                                m_devicernd = devicern;
                                                if (lefted != 0)
                                                {
                                                    if (EvnDataReceived != null) EvnDataReceived(datain.Length - 1,lefted);
                                                    // Text ends with '|', so the last split element is
                                                    // empty and skipped: "a|b|" gives three elements and
                                                    // two records.
                                                    for (int i = 0; i < datain.Length - 1; i++) // 最后一个是空
                                                    {
                                                        ClsLocationInfo linfo = getLocationInfoFromString(datain[i]);
                                                        if (linfo != null)
                                                        {
                                                            linfo.IMEIID = m_deviceimei;
                                                            linfo.SNID = m_devicesn;
                                                            linfo.TrackerID = m_gprsid;
                                                            m_locationList.Add(linfo);
                                                        }
                                                    }
                                                    // More than 100 buffered records start a background
                                                    // save; the list is copied and then cleared.
                                                    if (m_locationList.Count > 100)
                                                    {
                                                        asyncSaveDataBatch();
                                                    }
                                                    if (this.m_bolpause == false)
                                                    {
                                                        sendReadData();
                                                    }
                                                    else
                                                    {
                                                        // A pause stops the chain here, saves what is
                                                        // buffered and clears the flag so the next read can
                                                        // start.
                                                        m_bolpause = false;
                                                        asyncSaveDataBatch();
                                                        if (EvnPaused != null) EvnPaused();
                                                    }
                                                }
                                                else
                                                {
                                                    asyncSaveDataBatch();
                                                    if (EvnReadCompleted != null) EvnReadCompleted();
                                                }
                                            }
                                            // 格式化
                                            else if (argument == 0x09)
                                            {
                                                if (EvnClearLog != null) EvnClearLog();
                                            }

                                        }
                                        //EEP返回的参数设置应答
                                        else if (rdata[idx + 4] == 0x9C || rdata[idx + 4] == 0x92)
                                        {
                                            // Device-info or keep-alive reply. The body passed on
                                            // is bodylen + 1 bytes from the byte after the
                                            // command, which is the rest of the body plus the two
                                            // checksum bytes.
                                            m_getdeviceinfotimer.Stop();
                                            m_intchecktimes = 0;
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            byte[] rdatabody = subBytes(rdata, (idx + 5), bodylen + 1);
                                            if (EvnDeviceInfoResponsed != null) EvnDeviceInfoResponsed(rdatabody);
                                            // While the caller has isSendingData set, the queue is
                                            // not advanced here.
                                            if (!this.isSendingData)
                                            {
                                                continueSendCommand(true);
                                            }
                                        }
                                        else if (rdata[idx + 4] == 0x94)
                                        {
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            m_intchecktimes = 0;
                                            // Under the new protocol the body is 6-byte records:
                                            // ID, a word whose low 12 bits are the length and high
                                            // nibble a property, then a two-byte status where 0
                                            // means success. One event is raised per record, so a
                                            // block of three writes raises three events, and the
                                            // queue always advances afterwards.
                                            if (m_bolNewEEP2IDProtocol)
                                            {
                                                int i = 0;
                                                byte[] rdatabody = subBytes(rdata, (idx + 5), bodylen - 1);
                                                while (i < rdatabody.Length)
                                                {
                                                    ushort eep2id = Convert.ToUInt16(rdatabody[i] * 256 + rdatabody[i + 1]);
                                                    ushort eep2Len = Convert.ToUInt16((rdatabody[i + 2] & 0xf) * 256 + rdatabody[i + 3]);
                                                    ushort eep2Property = Convert.ToUInt16(rdatabody[i + 2] & 0xf0);
                                                    ushort eep2status = Convert.ToUInt16(rdatabody[i + 4] * 256 + rdatabody[i + 5]);
                                                    i = i + 6;
                                                    if (eep2status == 0)
                                                    {
                                                        if (EvnWriteDataResponsed != null)
                                                        {
                                                            // This ID gets the second event instead of the plain
                                                            // success event, but only when both events have
                                                            // subscribers.
                                                            if (eep2id == 0x3052 && EvnWriteDataResponsed2 != null) { EvnWriteDataResponsed2(true, eep2id, eep2status); continue; }
                                                            EvnWriteDataResponsed(true);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (EvnWriteDataResponsed != null) EvnWriteDataResponsed(false);
                                                    }
                                                }
                                                continueSendCommand(true);
                                            }
                                            else
                                            {
                                                // Old protocol: first body byte 0x01 means accepted.
                                                // Any other value raises failure and sends the same
                                                // command again from the queue head.
                                                if (rdata[idx + 5] == 0x01)
                                                {
                                                    if (EvnWriteDataResponsed != null) EvnWriteDataResponsed(true);
                                                    continueSendCommand(true);

                                                }
                                                else
                                                {
                                                    if (EvnWriteDataResponsed != null) EvnWriteDataResponsed(false);
                                                    continueSendCommand(false);

                                                }
                                            }
                                        }
                                        else if (rdata[idx + 4] == 0x95)
                                        {
                                            // Read reply, interpreted by m_CommandType.
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            m_intchecktimes = 0;
                                            if (rdata.Length >= (idx + bodylen + 6))
                                            {
                                                if (m_CommandType == EnumCommandType.READ_TO_TEST_CONNECTED)
                                                {
                                                    // Connection-test reply judged by body length: 2 or
                                                    // 6 means connected, and 5 sets the miss counter so
                                                    // the next watchdog tick reports disconnection under
                                                    // the default limit of 3.
                                                    if (bodylen == 2) // 第一次发测试
                                                    {
                                                        DeviceConnected = true;
                                                        m_intchecktimes = 0;
                                                        if (EvnTestDeviceConnected != null) EvnTestDeviceConnected(true, false);
                                                    }
                                                    else if (bodylen == 5) // 无此导出参数
                                                    {
                                                        m_intchecktimes = 5;
                                                    }
                                                    else if (bodylen == 6)
                                                    {
                                                        DeviceConnected = true;
                                                        m_intchecktimes = 0;
                                                        if (EvnTestDeviceConnected != null) EvnTestDeviceConnected(true, false);
                                                    }
                                                }
                                                else if (m_CommandType == EnumCommandType.READ_TEST_INTERVAL)
                                                {
                                                    // Restarting the watchdog pushes the next check a
                                                    // full interval away; the keep-alive timer stays
                                                    // stopped until the next write starts it.
                                                    DeviceConnected = true;
                                                    m_checktimer.Stop();
                                                    m_checktimer.Start();
                                                    m_nocommandtimer.Stop();
                                                    m_intchecktimes = 0;
                                                    
                                                }
                                                else
                                                {
                                                    // The body without its command byte, bodylen - 1
                                                    // bytes.
                                                    byte[] ar = subBytes(rdata, idx + 5, bodylen - 1);

                                                    #region 命令反馈

                                                    //如果是读取EEP参数的ID列表则发放另外一个命令，不反馈
                                                    //EEP参数ID列表获取完毕后，还有后续的工作要处理。需单独处理，不走主命令流程
                                                    DeviceConnected = true;
                                                    if (m_CommandType == EnumCommandType.READ_EEP2_ALLID)
                                                    {
                                                        if (ar.Length >= 4)
                                                        {
                                                            // Bytes 4 to 5 and 6 to 7 of the body are read as
                                                            // packet index and packet count.
                                                            ushort packetIndex = Convert.ToUInt16(ar[4] * 256 + ar[5]);
                                                            ushort packetLen = Convert.ToUInt16(ar[6] * 256 + ar[7]);
                                                            m_idpackcount = packetLen;
                                                            for (int i = 0; i < packetLen; i++)
                                                            {
                                                                byte[] offset = new byte[] { (byte)(i / 256), (byte)(i % 256) };
                                                                // One ID-list read of 0x2001 is queued per packet,
                                                                // with the two-byte packet number as data; a count
                                                                // of 3 queues 00 00, 00 01 and 00 02. They run after
                                                                // anything already queued, because genGetDataEventV1
                                                                // below pops this command and sends the head.
                                                                addCommandToBuffer(0x2001, offset, 2, EnumReadWrite.Read, EnumCommandType.READ_EEP2_IDLIST);
                                                            }
                                                        }
                                                        // The shared ID tables are emptied before the
                                                        // ID-list replies arrive, so they hold only the IDs
                                                        // from this scan.
                                                        myDictionary.Clear();
                                                        EEP2List.Clear();
                                                        genGetDataEventV1(ar);
                                                    }
                                                    else if (m_CommandType == EnumCommandType.READ_EEP2_IDLIST)
                                                    {
                                                        // The body is 6-byte records: ID, length with the
                                                        // top nibble masked off, and a property word. 30 21
                                                        // 00 04 00 01 gives ID 0x3021 with length 4.
                                                        int i = 0;
                                                        ArrayList filterList = new ArrayList();
                                                        while (i < ar.Length)
                                                        {
                                                            ClsEEP2Struct tmpeep2id = new ClsEEP2Struct();
                                                            tmpeep2id.EEP2ID = Convert.ToUInt16(ar[i] * 256 + ar[i + 1]);
                                                            i = i + 2;

                                                            tmpeep2id.EEP2Len = Convert.ToUInt16((ar[i] & 0xf) * 256 + ar[i + 1]);
                                                            i = i + 2;

                                                            tmpeep2id.EEP2Property = Convert.ToUInt16(ar[i] * 256 + ar[i + 1]);
                                                            i = i + 2;

                                                            // Each ID goes into myDictionary (ID to length) only
                                                            // the first time it is seen, and into EEP2List
                                                            // unless it is 0x2001.
                                                            if (!ClsDorriLiaCOM.myDictionary.ContainsKey(tmpeep2id.EEP2ID))
                                                            {
                                                                ClsDorriLiaCOM.myDictionary.Add(tmpeep2id.EEP2ID, tmpeep2id.EEP2Len);
                                                            }
                                                            if (tmpeep2id.EEP2ID != 0x2001)
                                                            {
                                                                if (ClsDorriLiaCOM.EEP2List.Where(t => t.EEP2Read.EEP2ID == tmpeep2id.EEP2ID).Count() == 0)
                                                                {
                                                                    ClsEEP2StructRW eep2RW = new ClsEEP2StructRW();
                                                                    eep2RW.EEP2Read = tmpeep2id;
                                                                    ClsDorriLiaCOM.EEP2List.Add(eep2RW);
                                                                }
                                                            }
                                                            if(tmpeep2id.EEP2ID >=0x2800){ //0x2800以下的参数不显示
                                                                filterList.Add(tmpeep2id);
                                                            }
                                                        }
                                                        if (filterList.Count > 0)
                                                        {
                                                            // Taken before addCommandListToBuffer sorts the
                                                            // list, so it is the last qualifying ID in reply
                                                            // order.
                                                            ClsEEP2Struct tmpeep = (ClsEEP2Struct)filterList[filterList.Count - 1];
                                                            laseCommandID = tmpeep.EEP2ID;
                                                        }
                                                        // These reads are queued before genGetDataEventV1
                                                        // advances the queue, so they follow any ID-list
                                                        // pages still waiting.
                                                        addCommandListToBuffer(filterList, EnumReadWrite.Read, FrmCommon.maxBufferSize);
                                                        genGetDataEventV1(ar);
                                                    }
                                                    else if (m_CommandType == EnumCommandType.READ_EEP_VER)
                                                    {
                                                        // ar has bodylen - 1 bytes, so this is the last body
                                                        // byte: any value from 0x01 to 0xFE turns on the new
                                                        // ID layout, and 0x00 or 0xFF keeps the old one.
                                                        m_bolNewEEP2IDProtocol = ar[bodylen - 2] > 0 && ar[bodylen - 2] < 0xff;
                                                        genGetDataEventV1(ar);
                                                    }
                                                    else
                                                    {
                                                        // Under the new protocol each parameter is a 2-byte
                                                        // ID, a word whose low 12 bits are the value length
                                                        // and high nibble the data type, then the value. The
                                                        // queue advances even when no one subscribes to
                                                        // EvnReadDataResponsed.
                                                        if (m_bolNewEEP2IDProtocol)
                                                        {

                                                            if (EvnReadDataResponsed != null)
                                                            {                                                                
                                                                int i = 0;
                                                                if (isFirstSulayout) 
                                                                { 
                                                                    isFirstSulayout = false;                                                                    
                                                                }
                                                                while (i < ar.Length)
                                                                {
                                                                    ushort eep2id = (ushort)(ar[i] * 256 + ar[i + 1]);
                                                                    int eep2len = (ar[i + 2] & 0xf) * 256 + ar[i + 3];
                                                                    int dataType = Convert.ToUInt16(ar[i + 2] & 0xf0);

                                                                    byte[] tmpbd = subBytes(ar, i + 4, eep2len);
                                                                    i = i + 4 + eep2len;

                                                                    // 30 3A 00 14 followed by 20 value bytes sets
                                                                    // Program.sys_output_number to 20 / 10 = 2.
                                                                    if (eep2id == 0x303A)
                                                                    {
                                                                        Program.sys_output_number = tmpbd.Length / 10;
                                                                    }

                                                                    if (isFirstAddControls)
                                                                    {
                                                                        //动态生成事件窗口的配置界面
                                                                        if (eep2id > 0x4000 && eep2id <= 0x4093) //EEP2ID从0x4001-0x4093是事件业务
                                                                        {
                                                                            if (EvnDymanicAddEvent != null)
                                                                            {
                                                                                // The value is decoded into an event configuration
                                                                                // and turned into show or disable flags; a panel is
                                                                                // requested only when IsShowPanelStatus finds
                                                                                // something to show, and exceptions from subscribers
                                                                                // are ignored.
                                                                                EVENTCFG CFGData = Program.bytesToEventCFG(tmpbd);

                                                                                AuthEventStatus authstatus = new AuthEventStatus();

                                                                                authstatus = GetAuthStatus(CFGData);

                                                                                bool isShow = IsShowPanelStatus(authstatus);
                                                                                if (isShow)
                                                                                {
                                                                                    try
                                                                                    {
                                                                                        {
                                                                                            EvnDymanicAddEvent(eep2id, authstatus, 16);
                                                                                        }
                                                                                    }
                                                                                    catch { }
                                                                                }
                                                                            }
                                                                        }
                                                                    } 

                                                                    if (eep2id == laseCommandID)
                                                                    {
                                                                        ClsDorriLiaCOM.isFirstAddControls = false;
                                                                    }
                                                                    // Only IDs that are also EnumCommandType values are
                                                                    // forwarded, each as its own command type; the value
                                                                    // is then stored as EEP2Write on the matching
                                                                    // EEP2List entry so dynamic pages open with the
                                                                    // device's current value.
                                                                    if (Enum.IsDefined(typeof(EnumCommandType), (int)eep2id))
                                                                    {
                                                                        //NewEEPID命令触发读取页面的回掉函数
                                                                        EvnReadDataResponsed((EnumCommandType)eep2id, eep2id, tmpbd);
                                                                        //为动态页面进入时，正确初始化显示控件上的值
                                                                        var eep2Reads = ClsDorriLiaCOM.EEP2List.Where(ep2 => ep2.EEP2Read.EEP2ID == eep2id);
                                                                        if (eep2Reads.Count() > 0)
                                                                        {
                                                                            var eep2Read = eep2Reads.First();
                                                                            ClsEEP2WriteStruct write = new ClsEEP2WriteStruct();
                                                                            write.EEP2ID = eep2id;
                                                                            write.EEP2Len = Convert.ToUInt16(tmpbd.Length);
                                                                            write.Data = tmpbd;
                                                                            eep2Read.EEP2Write = write;
                                                                        }
                                                                    }

                                                                }
                                                            }
                                                            continueSendCommand(true);
                                                        }
                                                        else
                                                            genGetDataEventV1(ar);
                                                    }
                                                    #endregion

                                                }

                                            }
                                            else
                                            {
                                                m_bufleft = rdata;
                                            }
                                        }
                                        //删除响应
                                        else if (rdata[idx + 4] == 0xC5 || rdata[idx + 4] == 0xC6 || rdata[idx + 4] == 0xC4 || rdata[idx + 4] == 0xC7)
                                        {
                                            // Delete replies 0xC4 to 0xC7: first body byte 0x01
                                            // pops the command; any other value keeps it at the
                                            // head and sends it again.
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            if (rdata[idx + 5] == 0x01)
                                            {
                                                if (EvnDeleteDataResponsed != null) EvnDeleteDataResponsed(true);
                                                continueSendCommand(true);
                                            }
                                            else
                                            {
                                                if (EvnDeleteDataResponsed != null) EvnDeleteDataResponsed(false);
                                                continueSendCommand(false);
                                            }
                                        }
                                        //实时日志信息回传，写了下一步顺序读
                                        else if (rdata[idx + 4] == 0x96)
                                        {
                                            // Binary log reply: sequence byte (kept for the next
                                            // request), argument, four-byte big-endian remaining
                                            // count, two-byte big-endian record count, then
                                            // records from head offset 13. When both counts are
                                            // zero the read is complete: buffered records are
                                            // saved, the queue advances, the pause flag is set and
                                            // EvnReadCompleted is raised.
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            m_checktimer.Stop();
                                            m_devicernd = rdata[idx + 5];
                                            byte argument = rdata[idx + 6];
                                            uint lefted = BitConverter.ToUInt32(reverseBytes(rdata, idx + 7, 4), 0);
                                            m_logleft = lefted;
                                            ushort dlen = BitConverter.ToUInt16(reverseBytes(rdata, idx + 11, 2), 0);
                                            if (lefted > 0 || dlen > 0)
                                            {
                                                // A 9-byte body has only the header fields and no
                                                // records, so the same index is requested again with
                                                // the reading flag and a miss count of 100 set.
                                                if (bodylen == 9)
                                                {
                                                    //读回来的数据是0
                                                    m_readingcommonlognow = true;
                                                    m_intchecktimes = 100;
                                                    sendReadLogDataV2(m_uintIndex);
                                                }
                                                else
                                                {
                                                    // Records are 32 bytes, or 64 for OBD; len is the
                                                    // block size requested from the device (32 or 16)
                                                    // and only feeds the near-end test below.
                                                    int len = 32;
                                                    int dLen = 32;
                                                    if (m_devicetype == EnumProtocolType.MT90T1)
                                                    {
                                                        len = 32;
                                                        dLen = 32;
                                                    }
                                                    else if (m_devicetype == EnumProtocolType.OBD)
                                                    {
                                                        len = 16;
                                                        dLen = 64;
                                                    }
                                                    for (int i = 0; i < dlen; i++)
                                                    {
                                                        // Record i starts at head offset 13 + dLen * i, so
                                                        // the third 32-byte record (i = 2) starts at 77.
                                                        byte[] logdata = subBytes(rdata, (idx + 13 + dLen * i), dLen);
                                                        ClsLocationInfo newinfo = getLocationInfoFromBytes(logdata);
                                                        if (newinfo != null)
                                                        {
                                                            m_locationList.Add(newinfo);
                                                        }
                                                        else
                                                        {
                                                            Debug.WriteLine("Has 1 null info");
                                                        }
                                                    }
                                                    // More than 500 buffered records start a background
                                                    // save.
                                                    if (m_locationList.Count > 500)
                                                    {
                                                        m_readed = m_readed + m_locationList.Count;
                                                        Debug.WriteLine("total read:" + m_readed.ToString());
                                                        asyncSaveDataBatch();
                                                    }
                                                    if (this.m_bolpause == false)
                                                    {
                                                        // The next request starts after the records just
                                                        // received: index 64 plus 32 records gives 96. The
                                                        // reading flag stays set only while more than two
                                                        // blocks remain (over 64 records with 32-record
                                                        // blocks), so a timeout near the end writes the
                                                        // stored frame again instead of rebuilding it.
                                                        m_uintIndex = m_uintIndex + dlen;
                                                        //改为16个记录为一块，这样最后一块不会<32字节
                                                        if (m_logleft > ((long)len) * 2)
                                                            m_readingcommonlognow = true;
                                                        else m_readingcommonlognow = false;
                                                        sendReadLogDataV2(this.m_uintIndex);

                                                    }
                                                    else
                                                    {
                                                        m_readingcommonlognow = false;
                                                        m_bolpause = false;
                                                        asyncSaveDataBatch();

                                                        // A pause also empties the whole command queue, so
                                                        // queued commands have to be added again after
                                                        // resuming.
                                                        m_CommandList.Clear();
                                                        if (EvnPaused != null) EvnPaused();
                                                    }

                                                    // Progress is reported as (next index, next index +
                                                    // remaining).
                                                    if (EvnDataReceived != null) EvnDataReceived((int)this.m_uintIndex, m_uintIndex + lefted);
                                                }
                                            }
                                            else
                                            {
                                                // Completion: remaining buffered records are
                                                // counted, saved, and the queue moves on.
                                                m_readed = m_readed + m_locationList.Count;
                                                Debug.WriteLine("total read:" + m_readed.ToString());
                                                asyncSaveDataBatch();
                                                continueSendCommand(true);
                                                m_bolpause = true;
                                                if (EvnReadCompleted != null) EvnReadCompleted();
                                            }
                                        }
                                        else if (rdata[idx + 4] == 0x81)
                                        {
                                            // Speed-log reply with the same header as 0x96 and
                                            // 32-byte blocks decoded by getSpeedLog. Header blocks
                                            // return null and only log a line. More than 50
                                            // buffered records start a save. With len 1, the
                                            // reading flag stays set while more than two records
                                            // remain.
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            m_checktimer.Stop();
                                            m_devicernd = rdata[idx + 5];
                                            byte argument = rdata[idx + 6];
                                            uint lefted = BitConverter.ToUInt32(reverseBytes(rdata, idx + 7, 4), 0);
                                            m_logleft = lefted;
                                            ushort dlen = BitConverter.ToUInt16(reverseBytes(rdata, idx + 11, 2), 0);
                                            if (lefted > 0 || dlen > 0)
                                            {
                                                int len = 1;
                                                int dLen = 32;
                                                for (int i = 0; i < dlen; i++)
                                                {
                                                    byte[] logdata = subBytes(rdata, (idx + 13 + dLen * i), dLen);
                                                    ClsSpeedLog mylog = getSpeedLog(logdata);
                                                    if (mylog != null)
                                                    {
                                                        m_speedloglist.Add(mylog);
                                                    }
                                                    else
                                                    {
                                                        Debug.WriteLine("Has 1 null info");
                                                    }
                                                }
                                                if (m_speedloglist.Count > 50)
                                                {
                                                    m_readed = m_readed + m_speedloglist.Count;
                                                    Debug.WriteLine("total read:" + m_readed.ToString());
                                                    asyncSaveSpeedLogData();
                                                }
                                                if (this.m_bolpause == false)
                                                {
                                                    m_uintSpeedLogIndex = m_uintSpeedLogIndex + dlen;
                                                    if (m_logleft > ((long)len) * 2)
                                                        m_readingspeedlognow = true;
                                                    else m_readingspeedlognow = false;
                                                    sendReadSpeedLog(this.m_uintSpeedLogIndex);

                                                }
                                                else
                                                {
                                                    m_readingspeedlognow = false;
                                                    m_bolpause = false;
                                                    if (EvnSpeedLogPaused != null) EvnSpeedLogPaused();
                                                }

                                                if (EvnSpeedLogReceived != null) EvnSpeedLogReceived((int)this.m_uintSpeedLogIndex, lefted + m_uintSpeedLogIndex);
                                            }
                                            else
                                            {
                                                m_readed = m_readed + 1;
                                                Debug.WriteLine("total read:" + m_readed.ToString());
                                                asyncSaveSpeedLogData();
                                                continueSendCommand(true);
                                                m_bolpause = true;
                                                if (EvnSpeedLogCompleted != null) EvnSpeedLogCompleted();
                                            }
                                        }                                        
                                        else if (rdata[idx + 4] == 0xE0)
                                        {
                                            // OBD fault reply with the same header as 0x96; each
                                            // 512-byte record is saved at once through
                                            // Program.g_DataBase on the receiving thread, with no
                                            // buffering.
                                            m_timer.Stop();
                                            m_timeoutTimes = 0;
                                            m_checktimer.Stop();
                                            m_devicernd = rdata[idx + 5];
                                            byte argument = rdata[idx + 6];
                                            uint lefted = BitConverter.ToUInt32(reverseBytes(rdata, idx + 7, 4), 0);
                                            m_logleft = lefted;
                                            ushort dlen = BitConverter.ToUInt16(reverseBytes(rdata, idx + 11, 2), 0);
                                            if (lefted > 0 || dlen > 0)
                                            {
                                                int len = 1;
                                                int dLen = 512;

                                                for (int i = 0; i < dlen; i++)
                                                {
                                                    byte[] logdata = subBytes(rdata, (idx + 13 + dLen * i), dLen);
                                                    ClsOBDProblemInfo mylog = getOBDProblemInfo(logdata);
                                                    if (mylog != null)
                                                    {
                                                        Program.g_DataBase.saveOBDProblemData(mylog);
                                                    }
                                                    else
                                                    {
                                                        Debug.WriteLine("Has 1 null info");
                                                    }
                                                }
                                                if (this.m_bolpause == false)
                                                {
                                                    m_uintProgramIndex = m_uintProgramIndex + dlen;
                                                    if (m_logleft > ((long)len) * 2)
                                                        m_readingobdproblemnow = true;
                                                    else m_readingobdproblemnow = false;
                                                    sendReadOBDProblemData(this.m_uintProgramIndex);

                                                }
                                                else
                                                {
                                                    m_readingobdproblemnow = false;
                                                    m_bolpause = false;
                                                    if (EvnOBDFaultPaused != null) EvnOBDFaultPaused();
                                                }

                                                if (EvnOBDFaultReceived != null) EvnOBDFaultReceived((int)this.m_uintProgramIndex, lefted + m_uintProgramIndex);
                                            }
                                            else
                                            {
                                                m_readed = m_readed + 1;
                                                Debug.WriteLine("total read:" + m_readed.ToString());
                                                continueSendCommand(true);
                                                m_bolpause = true;
                                                if (EvnOBDFaultCompleted != null) EvnOBDFaultCompleted();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Debug.WriteLine("Check Sum is error");
                                    }
                                    #endregion

                                    // The next search starts just past this frame, at head +
                                    // bodylen + 6.
                                    idx = bytesIndexOf(rdata, 0xAB, 0xAB, idx + bodylen + 6);

                                }
                                else
                                {
                                    // Keeps the incomplete frame from this head onward for the
                                    // next read, unless an earlier fragment was already saved in
                                    // this pass.
                                    if (m_bufleft == null) m_bufleft = subBytes(rdata, idx, rdata.Length - idx);
                                    idx = bytesIndexOf(rdata, 0xAB, 0xAB, idx + bodylen + 1);//避免死循环
                                }
                            }
                            else
                            {
                                // Not even the 4 header bytes after the head are available yet.
                                // The buffer from this head onward is kept and parsing stops.
                                if (m_bufleft == null) m_bufleft = subBytes(rdata, idx, rdata.Length - idx);
                                idx = -1;
                            }
                        }
                    }
                    else
                        m_bufleft = rdata;

                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }

            }

        }

        /// <summary>
        /// 利用宏拆包
        /// </summary>
        /// <param name="CFGData"></param>
        /// <returns></returns>
        private AuthEventStatus GetAuthStatus(EVENTCFG CFGData)
        {
            // Builds panel permissions from the two option sets: ROM_OPTION_EVENT decides whether
            // an action is shown, and PC_OPTION_EVENT marks it disabled only when ROM does not
            // show it. Outputs 1 to 3 come from bits 0 to 2 of EVENT_OUTPUT: ROM 0b010 with PC
            // 0b100 shows Output2 and disables Output3. The SMS header shows when either set has
            // the SMS bit.
            AuthEventStatus authstatus = new AuthEventStatus();
            authstatus.isShowSMSHeader = (Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_SMS & 1)) || Convert.ToBoolean(CFGData.PC_OPTION_EVENT.EVENT_SMS & 1));
            authstatus.isShowSMS = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_SMS & 1));
            authstatus.isDisableSMS = (!authstatus.isShowSMS) && Convert.ToBoolean(CFGData.PC_OPTION_EVENT.EVENT_SMS & 1);               

            authstatus.isShowCall = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_CALL & 1));
            authstatus.isDisableCall = (!authstatus.isShowCall) && Convert.ToBoolean(CFGData.PC_OPTION_EVENT.EVENT_CALL & 1);            

            authstatus.isShowGPRS = CFGData.ROM_OPTION_EVENT.EVENT_GPRS;
            authstatus.isDisableGPRS = (!authstatus.isShowGPRS) && CFGData.PC_OPTION_EVENT.EVENT_GPRS;            

            authstatus.isShowPhoto = CFGData.ROM_OPTION_EVENT.EVENT_CAMERA;
            authstatus.isDisablePhoto = (!authstatus.isShowPhoto) && CFGData.PC_OPTION_EVENT.EVENT_CAMERA;

            authstatus.isShowBuzzer = CFGData.ROM_OPTION_EVENT.EVENT_ALARM_BP;
             authstatus.isDisableBuzzer = (!authstatus.isShowBuzzer) && CFGData.PC_OPTION_EVENT.EVENT_ALARM_BP;

             authstatus.isShowOutput1 = Convert.ToBoolean(CFGData.ROM_OPTION_EVENT.EVENT_OUTPUT & 1);
             authstatus.isDisableOutput1 = (!authstatus.isShowOutput1) && Convert.ToBoolean(CFGData.PC_OPTION_EVENT.EVENT_OUTPUT & 1);
             authstatus.isShowOutput2 = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_OUTPUT & 2) >> 1);
             authstatus.isDisableOutput2 = (!authstatus.isShowOutput2) && Convert.ToBoolean((CFGData.PC_OPTION_EVENT.EVENT_OUTPUT & 2) >> 1);
             authstatus.isShowOutput3 = Convert.ToBoolean((CFGData.ROM_OPTION_EVENT.EVENT_OUTPUT & 4) >> 2);
             authstatus.isDisableOutput3 = (!authstatus.isShowOutput3) && Convert.ToBoolean((CFGData.PC_OPTION_EVENT.EVENT_OUTPUT & 4) >> 2);
            return authstatus;
        }

        /// <summary>
        /// 看是否显示该界面
        /// </summary>
        /// <param name="authStatus"></param>
        /// <returns></returns>
        private bool IsShowPanelStatus(AuthEventStatus authStatus)
        {
            // True when any show or disable flag is set for SMS, call, GPRS, photo or buzzer; the
            // output flags are not included.
            bool isView = false;
            isView |= authStatus.isShowSMSHeader;
            isView |= authStatus.isShowSMS;
            isView |= authStatus.isShowCall;
            isView |= authStatus.isShowGPRS;
            isView |= authStatus.isShowPhoto;
            isView |= authStatus.isShowBuzzer;
            isView |= authStatus.isDisableSMS;
            isView |= authStatus.isDisableCall;
            isView |= authStatus.isDisablePhoto;
            isView |= authStatus.isDisableGPRS;
            isView |= authStatus.isDisableBuzzer;
            return isView;
        }

        /// <summary>
        /// DataReceived path, using the same guarded call into getData as ReceiveTimerOut so only
        /// one parse runs at a time. It runs on the serial port's event thread, as the timer
        /// handlers run on pool threads, so every event here is raised off the UI thread.
        /// </summary>
        public override void Receive(object sender,SerialDataReceivedEventArgs e)
        {
            if(_isFinished)
            {
                lock(_lock)
                {
                    if(_isFinished)
                    {
                        _isFinished=false;
                        getData();
                        _isFinished=true;
                    }
                }
            }
        }
        #region 异步保存数据
        /// <summary>
        /// 异步保存日志数据
        /// </summary>
        private void asyncSaveDataBatch()
        {
            // Copies the buffered records into a new list and clears the buffer before the save
            // starts, so parsing can keep appending while the database call runs on its own list.
            AsyncSaveDataBatch avr = new AsyncSaveDataBatch(saveDataBatch);
            //生成另外一个列表，然后清空原列表。  
            List<ClsLocationInfo> newLineInfoList = new List<ClsLocationInfo>();
            foreach (ClsLocationInfo tmpInfo in m_locationList)
            {
                newLineInfoList.Add(tmpInfo);
            }
            m_locationList.Clear();
            IAsyncResult iar = avr.BeginInvoke(newLineInfoList, null, null);
        }

        private void asyncSaveSpeedLogData()
        {
            // Same copy-then-clear hand-off for speed-log records.
            AsyncSaveSpeedLogDataBatch avr = new AsyncSaveSpeedLogDataBatch(saveSpeedLogDataBatch);
            //生成另外一个列表，然后清空原列表。  
            List<ClsSpeedLog> newLineInfoList = new List<ClsSpeedLog>();
            foreach (ClsSpeedLog tmpInfo in m_speedloglist)
            {
                newLineInfoList.Add(tmpInfo);
            }
            m_speedloglist.Clear();
            IAsyncResult iar = avr.BeginInvoke(newLineInfoList, null, null);
        }
        /// <summary>
        /// Runs on the asynchronous call's thread, which gets the same en-US culture as getData
        /// before saving.
        /// </summary>
        private void saveDataBatch(List<DataStructure.ClsLocationInfo> linfolist)
        {
            //线程带来的编码问题            
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Program.g_DataBase.saveDataBatch(linfolist);
        }
        /// <summary>
        /// Same culture setup before saving speed-log records.
        /// </summary>
        private void saveSpeedLogDataBatch(List<DataStructure.ClsSpeedLog> speedloglist)
        {
            //线程带来的编码问题            
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            Program.g_DataBase.saveSpeedLogBatch(speedloglist);
        }
        #endregion
        /// <summary>
        /// Header strings from the latest speed-log header blocks; getSpeedLog copies them into
        /// every following record until a new header replaces them.
        /// </summary>
        private string m_strLogIMEI = "";
        private string m_strLogVIN = "";
        private string m_strLogCarNumber = "";
        private string m_strLogDriverName = "";
        private string m_strLogDriverLicense = "";
        /// <summary>
        /// -1 means speed-log blocks are data records; 0, 1 and 2 mean the next block is that
        /// header block.
        /// </summary>
        private int m_intChangedIndex = -1;
        /// <summary>
        /// Backing field for NewEEP2IDProtocol; false until a READ_EEP_VER reply turns it on.
        /// </summary>
        private bool m_bolNewEEP2IDProtocol=false;
        /// <summary>
        /// Packet count from the latest READ_EEP2_ALLID reply.
        /// </summary>
        private int m_idpackcount = 0;

        /// <summary>
        /// False while getData runs; Receive and ReceiveTimerOut both check it before and after
        /// taking _lock.
        /// </summary>
        private bool _isFinished=true;

        /// <summary>
        /// Static, so getData calls from every instance exclude each other, not only calls on one
        /// port.
        /// </summary>
        private static readonly object _lock = new object();

        private class EEP2StructCompare : System.Collections.IComparer
        {
            /// <summary>
            /// Orders by ascending ID; the two ushort IDs are promoted to int before subtracting,
            /// so the difference cannot overflow.
            /// </summary>
            public int Compare(object x, object y)
            {
                return ((ClsEEP2Struct)x).EEP2ID - ((ClsEEP2Struct)y).EEP2ID;
            }
        }

        private class EEP2WriteStructCompare : System.Collections.IComparer
        {
            /// <summary>
            /// Same ascending-ID order for write records, with the same int promotion.
            /// </summary>
            public int Compare(object x, object y)
            {
                return ((ClsEEP2WriteStruct)x).EEP2ID - ((ClsEEP2WriteStruct)y).EEP2ID;
            }
        }
        #endregion
      
    }
}
