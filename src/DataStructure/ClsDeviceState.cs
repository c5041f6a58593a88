/*
 * Holds one device's status as plain settable values: eight output flags, eight input flags, two
 * voltage readings, a state string, a name and an unsigned alarm value. Each property just reads
 * and writes its own backing field, with no checks.
 */
namespace DataStructure
{
    public class ClsDeviceState
    {
        /// <summary>
        /// Exposed through Alarm; the constructor starts it at 0.
        /// </summary>
        private uint m_alarm;
        /// <summary>
        /// Backs TrackerName rather than a property of its own; the constructor sets it to an empty
        /// string.
        /// </summary>
        private string m_name;
        /// <summary>
        /// Output1 to Output8 and Input1 to Input8 are independent flags that start false.
        /// </summary>
        private bool m_bOutput1;public bool Output1{get{return m_bOutput1;} set{m_bOutput1=value;}}
        private bool m_bOutput2;public bool Output2{get{return m_bOutput2;} set{m_bOutput2=value;}}
        private bool m_bOutput3;public bool Output3{get{return m_bOutput3;} set{m_bOutput3=value;}}
        private bool m_bOutput4;public bool Output4{get{return m_bOutput4;} set{m_bOutput4=value;}}
        private bool m_bOutput5;public bool Output5{get{return m_bOutput5;} set{m_bOutput5=value;}}
        private bool m_bOutput6;public bool Output6{get{return m_bOutput6;} set{m_bOutput6=value;}}
        private bool m_bOutput7;public bool Output7{get{return m_bOutput7;} set{m_bOutput7=value;}}
        private bool m_bOutput8;public bool Output8{get{return m_bOutput8;} set{m_bOutput8=value;}}
        private bool m_bInput1;public bool Input1{get{return m_bInput1;} set{m_bInput1=value;}}
        private bool m_bInput2;public bool Input2{get{return m_bInput2;} set{m_bInput2=value;}}
        private bool m_bInput3;public bool Input3{get{return m_bInput3;} set{m_bInput3=value;}}
        private bool m_bInput4;public bool Input4{get{return m_bInput4;} set{m_bInput4=value;}}
        private bool m_bInput5;public bool Input5{get{return m_bInput5;} set{m_bInput5=value;}}
        private bool m_bInput6;public bool Input6{get{return m_bInput6;} set{m_bInput6=value;}}
        private bool m_bInput7;public bool Input7{get{return m_bInput7;} set{m_bInput7=value;}}
        private bool m_bInput8;public bool Input8{get{return m_bInput8;} set{m_bInput8=value;}}

        private double m_Voltage1; public double Voltage1 { get { return m_Voltage1; } set { m_Voltage1 = value; } }
        private double m_Voltage2; public double Voltage2 { get { return m_Voltage2; } set { m_Voltage2 = value; } }

        /// <summary>
        /// Unlike TrackerName, this is not set by the constructor, so it stays null until assigned.
        /// </summary>
        private string m_TrackerState; public string TrackerState { get { return m_TrackerState; } set { m_TrackerState=value; } }
        public string TrackerName { get { return m_name; } set { m_name = value; } }
        public uint Alarm { get { return m_alarm; } set { m_alarm=value; } }

        /// <summary>
        /// Gives Alarm and TrackerName defined starting values; the voltages start at 0.
        /// </summary>
        public ClsDeviceState()
        {
            m_alarm=0;
            m_name="";
        }
    }
}
