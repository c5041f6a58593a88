/*
 * Declares the selectors for the configuration tabs, the storage addressing mode, and the callback
 * signatures for device-info, read, write and delete responses, progress, and connection tests on
 * the serial link.
 */
using System.IO.Ports;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;
using Microsoft.Win32;

namespace DorriLia {
    public enum SelectTabType {
        Device = 1,
        Tracking = 2,
        GeoFence = 3,
        Authorize = 4,
        OBD = 5,
        DorriLia = 6,
        Fault = 7,
        Extended = 8,
    }

    /// <summary>
    /// Matches SelectTabType value for value but has no Extended member, so casting
    /// SelectTabType.Extended (8) to this type gives an unnamed value.
    /// </summary>
    public enum SelectTabTypeFor800 {
        Device = 1,
        Tracking = 2,
        GeoFence = 3,
        Authorize = 4,
        OBD = 5,
        DorriLia = 6,
        Fault = 7,
    }

    public enum EnumEEPType {
        EEP = 0,
        EEP2ID = 1
    }
}

namespace DorriLia.SerialPort {
    #region 事件
    public delegate void DeleDeviceInfoResponsed(byte[] data);
    /// <summary>
    /// The command type and ushort offset come with each data block, so a handler can place every
    /// chunk of a read at its position.
    /// </summary>
    public delegate void DeleReadDataResponsed(EnumCommandType cmdtype, ushort offset, byte[] data);
    public delegate void DeleWriteDataResponsed(bool success);
    /// <summary>
    /// Unlike DeleWriteDataResponsed, this form also passes the ushort id and data that were
    /// written, alongside the success flag.
    /// </summary>
    public delegate void DeleWriteDataResponsed2(bool success, ushort id, ushort data);
    public delegate void DeleDeleteDataResponsed(bool success);
    public delegate void DeleDataReceived(int currentReaded, uint left);
    public delegate void DeleInfo(string Info);
    public delegate void DeleShowAuth(bool isShow);
    public delegate void DeleDymanicAddEvent(ushort eep2id,
        AuthEventStatus authEventStatus, int maxLength);
    public delegate void DeleReadDataCompleted();
    public delegate void DeleReadPaused();
    public delegate void DeleTestDeviceConnected(bool success, bool isIntervalTest);
    public delegate void DeleSwitchProtocol(bool success);
    #endregion
}
