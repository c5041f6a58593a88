/*
 * Gives each named read, write, clear, switch or query operation a distinct code; every value fits
 * in one byte, from 0x81 up to 0xE0.
 */
namespace DorriLia.SerialPort
{
    public enum EnumDataType
    {
        ReadWriteDorriLia = 0x90,
        ReadDeviceInfo = 0x9C,
        ReadDeviceInfoResponsed = 0x92,
        WriteConfig = 0x94,
        ReadConfig = 0x95,
        ReadDorriLiaV2 = 0x96,
        DeleDorriLiaV2 = 0x97,
        SwitchMVT800Protocol = 0x99,
        ReadIMEISN = 0x9A,
        ClearSMS = 0xC4,
        ClearGPRS = 0xC5,
        ClearLog = 0xC6,
        ClearFault = 0xC7,
        ReadOBDProblemID = 0xE0,
        /// <summary>
        /// This is the only code below 0x90; all the others are 0x90 or higher.
        /// </summary>
        ReadSpeedLog = 0x81
    }

}
