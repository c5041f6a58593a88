/*
 * Declares an event-settings structure and the delegate signatures the serial-port layer uses to
 * report command progress, command results, failures, log clearing and text messages.
 */
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;

namespace DorriLia.SerialPort
{
    #region 事件和結構體

    /// <summary>
    /// As a struct, EVENTPARA is copied on assignment, so changes made to a copy do not reach the
    /// original.
    /// </summary>
    public struct EVENTPARA
    {
        public byte EVENT_SMS;  //checking  //means count to call.
        public byte EVENT_CALL;  //unchecked       //means which to call.
        public bool EVENT_GPRS;  //unchecked
        public bool EVENT_CAMERA;  //unchecked
        public bool EVENT_ALARM_BP;  //unchecked
        public bool EVENT_RES1;  //unchecked
        public bool EVENT_RES2;  //unchecked
        public bool EVENT_RES3;  //unchecked
        public bool EVENT_RES4;  //unchecked
        public bool EVENT_RES5;  //unchecked
        public bool EVENT_RES6;  //unchecked
        public byte EVENT_OUTPUT;
    }

    public delegate void DeleClearLog();
    /// <summary>
    /// cmdleft is the number of commands still pending out of total, so total minus cmdleft gives
    /// the number completed.
    /// </summary>
    public delegate void DeleCommandStatus(int cmdleft, int total);
    public delegate void DeleMVT600ASendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd);
    public delegate void DeleMVT600SendDeviceCommand(bool success, int baudrate, EnumReadLogCommand cmd);
    /// <summary>
    /// The handler receives the raw byte body of the command that failed.
    /// </summary>
    public delegate void DeleSendCommandFailed(byte[] cmdbody);
    public delegate void DeleShowInfo(string message);
    public delegate void DeleShowTotalCount(uint count);
    #endregion
}
