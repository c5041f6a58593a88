/*
 * Holds one serial command request: an offset, a data buffer, a length, a read/write direction, a
 * command type and an isEEP2 flag, each exposed through a plain property. The two constructors
 * pick the form: the first sets every value and clears isEEP2, while the second sets only data,
 * length and direction and raises isEEP2.
 */
namespace DorriLia.SerialPort
{
    class ClsLORLAVOCommand
    {
        EnumCommandType mintcommandType;
        uint mlngOffset;
        /// <summary>
        /// The caller's array is kept by reference, so later changes to it show through Data.
        /// </summary>
        byte[] mpAbyCommand;
        EnumReadWrite menumReadWrite;
        /// <summary>
        /// Len is stored apart from Data.Length, and neither constructor checks that they agree.
        /// </summary>
        ushort mintLen;
        bool misEEP2 = false;
        public EnumCommandType CommandType
        {
            get
            {
                return mintcommandType;
            }
            set
            {
                mintcommandType = value;
            }
        }
        public uint Offset
        {
            get
            {
                return mlngOffset;
            }
            set
            {
                mlngOffset = value;
            }
        }
        public byte[] Data
        {
            get
            {
                return mpAbyCommand;
            }
            set
            {
                mpAbyCommand = value;
            }
        }
        public EnumReadWrite ReadWrite
        {
            get
            {
                return menumReadWrite;
            }
            set
            {
                menumReadWrite = value;
            }
        }
        public ushort Len
        {
            get
            {
                return mintLen;
            }
            set
            {
                mintLen = value;
            }
        }
        public bool isEEP2
        {
            get
            {
                return misEEP2;
            }
            set
            {
                misEEP2 = value;
            }
        }
        public ClsLORLAVOCommand(uint offset, byte[] pcommand, ushort len, EnumReadWrite readwrite, EnumCommandType cmdtype)
        {
            isEEP2 = false;
            Offset = offset;
            Data = pcommand;
            ReadWrite = readwrite;
            CommandType = cmdtype;
            Len = len;
        }
        /// <summary>
        /// Offset stays 0 and CommandType keeps its enum default here, because this form never
        /// assigns them.
        /// </summary>
        public ClsLORLAVOCommand(byte[] pcommand, ushort len, EnumReadWrite readwrite)
        {
            isEEP2 = true;
            Data = pcommand;
            ReadWrite = readwrite;
            Len = len;
        }
    }
}
