/*
 * Holds a serial port index and a Bandrate value, defaulting to 1 and 9600; any int is accepted.
 */
using System.IO.Ports;

namespace Galvovo.SerialPort
{
    public class ClsComSettings
    {
        private int m_intBandrate = 9600;
        private int m_intCOMIndex = 1;

        public int PortIndex { get { return this.m_intCOMIndex; } set { this.m_intCOMIndex = value; } }
        public int Bandrate { get { return this.m_intBandrate; } set { this.m_intBandrate = value; } }
    }
}
