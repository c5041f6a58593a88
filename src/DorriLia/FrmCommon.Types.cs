namespace DorriLia
{
    /// <summary>
    /// One serial-port type of a peripheral port, as read from and written back to parameter
    /// 0x6007: the ROM and PC option bytes, then baud, stop bit (in tenths), parity, byte size and
    /// flow control, 10 bytes in all. Enabled[j] holds, for each of the five properties, 0 (not in
    /// ROM), 1 (in ROM only, shown disabled) or 2 (in ROM and settable by the PC).
    /// It is a class so that a list entry can be changed in place.
    /// </summary>
    public class Struct_Usart_Property
    {
        public byte ROM_Usart_Property;
        public byte PC_Usart_Property;
        public byte[] Enabled = new byte[5];
        public int Baud;
        public byte StopBit;
        public byte Parity;
        public byte ByteSize;
        public byte FlowControl;
    }

    /// <summary>
    /// Input configuration of parameter 0x6008, four little-endian Int16 values: one bit per input
    /// in ROM_Option, PC_Option and Input_Mode (0 negative, 1 positive trigger).
    /// </summary>
    public class Sys_Input_Config
    {
        public short ROM_Option;
        public short PC_Option;
        public short Input_Mode;
        public short Reserved;
    }
}
