namespace DorriLia.SerialPort
{
  public class ClsEEP2Struct
  {
    private ushort _eep2Id;
    private ushort _eep2Len;
    private int _eep2Property;

    public ushort EEP2ID
    {
      get { return this._eep2Id; }
      set { this._eep2Id = value; }
    }

    public ushort EEP2Len
    {
      get { return this._eep2Len; }
      set { this._eep2Len = value; }
    }

    public int EEP2Property
    {
      get { return this._eep2Property; }
      set { this._eep2Property = value; }
    }

    public ClsEEP2Struct()
    {
    }

    public ClsEEP2Struct(ushort _EEP2ID, ushort _EEP2Len, int _EEP2Property)
    {
      this.EEP2ID = _EEP2ID;
      this.EEP2Len = _EEP2Len;
      this.EEP2Property = _EEP2Property;
    }
  }

  /// <summary>
  /// EEP2Len is set apart from Data, so its length is not checked against the array.
  /// </summary>
  public class ClsEEP2WriteStruct
  {
    private ushort _eep2Id;
    private ushort _eep2Len;
    public byte[] Data;

    public ushort EEP2ID
    {
      get { return this._eep2Id; }
      set { this._eep2Id = value; }
    }

    public ushort EEP2Len
    {
      get { return this._eep2Len; }
      set { this._eep2Len = value; }
    }

    public ClsEEP2WriteStruct()
    {
    }

    public ClsEEP2WriteStruct(ushort _EEP2ID, ushort _EEP2Len, byte[] _data)
    {
      this.EEP2ID = _EEP2ID;
      this.EEP2Len = _EEP2Len;
      this.Data = _data;
    }
  }

  /// <summary>
  /// Each event option has a Show flag and a Disable flag; everything starts hidden and enabled.
  /// </summary>
  public class AuthEventStatus
  {
    public bool isShowSMSHeader = false;

    public bool isShowSMS = false;
    public bool isDisableSMS = false;
        
    public bool isShowCall = false;
    public bool isDisableCall = false;
        
    public bool isShowGPRS = false;
    public bool isDisableGPRS = false;

    public bool isShowPhoto = false;
    public bool isDisablePhoto = false;

    public bool isShowBuzzer = false;
    public bool isDisableBuzzer = false;

    public bool isShowOutput1 = false;
    public bool isDisableOutput1 = false;

    public bool isShowOutput2 = false;
    public bool isDisableOutput2 = false;

    public bool isShowOutput3 = false;
    public bool isDisableOutput3 = false;

  }

#if UNUSED_EVENTPARA_COPY // a second EVENTPARA that nothing uses; the one in SerialPort.cs is built
  /// <summary>
  /// Each option has a paired _DIS byte; the field order is kept as one flat set of bytes, so do
  /// not reorder fields.
  /// </summary>
  public struct EVENTPARA
  {
    public byte SMS;
    public byte SMS_DIS;
    public byte R_SMS;
    public byte R_SMS_DIS;
    public byte CALL;
    public byte CALL_DIS;
    public byte R_CALL;
    public byte R_CALL_DIS;
    public byte GPRS;
    public byte GPRS_DIS;
    public byte PHOTO;
    public byte PHOTO_DIS;
    public byte B7;
    public byte B6;
    public byte B5;
    public byte B4;
    public byte BUZZER;
    public byte BUZZER_DIS;
    public byte OUTPUT_1;
    public byte OUTPUT_1_DIS;
    public byte OUTPUT_2;
    public byte OUTPUT_2_DIS;
    public byte OUTPUT_3;
    public byte OUTPUT_3_DIS;

    public byte B0;
    public byte B1;
    public byte B2;
    public byte B3;
  }
#endif

  public class EVENTCFG
  {
    /// <summary>
    /// PC_OPTION_EVENT holds values edited in the tool and ROM_OPTION_EVENT holds values read from
    /// the device, so the two can be compared.
    /// </summary>
    public EVENTPARA PC_OPTION_EVENT;
    public EVENTPARA ROM_OPTION_EVENT;
    public string SMS_HEADER;
    public EVENTCFG()
    {
      PC_OPTION_EVENT = new EVENTPARA();
      ROM_OPTION_EVENT = new EVENTPARA();
      // An empty header, not null, lets callers use the string without a null check.
      SMS_HEADER = "";
    }
  }

  /// <summary>
  /// Pairs a read request with its write request for the same block; both start null.
  /// </summary>
  public class ClsEEP2StructRW
  {
    private ClsEEP2Struct _eep2Read;
    private ClsEEP2WriteStruct _eep2Write;

    public ClsEEP2Struct EEP2Read
    {
      get { return this._eep2Read; }
      set { this._eep2Read = value; }
    }

    public ClsEEP2WriteStruct EEP2Write
    {
      get { return this._eep2Write; }
      set { this._eep2Write = value; }
    }
  }

}
