/*
 * Holds one device's ID, name, password, SIM number and database device type as plain fields
 * behind get/set properties that pass values straight through, with no validation or change
 * notification.
 */
namespace DataStructure
{
    public class ClsDeviceInfo
    {
        private string deviceId;
        private string deviceName;
        private string devicePassword;
        private string deviceSimNo;
        /// <summary>
        /// Left unset, it holds the enum's zero value, while the string fields stay null.
        /// </summary>
        private EnumDeviceTypeForDB deviceType;

        public string DeviceID
        {
            get => deviceId;
            set => deviceId = value;
        }

        public string DeviceName
        {
            get => deviceName;
            set => deviceName = value;
        }

        public string DevicePassword
        {
            get => devicePassword;
            set => devicePassword = value;
        }

        public string DeviceSIMNO
        {
            get => deviceSimNo;
            set => deviceSimNo = value;
        }

        public EnumDeviceTypeForDB DeviceType
        {
            get => deviceType;
            set => deviceType = value;
        }
    }
}
