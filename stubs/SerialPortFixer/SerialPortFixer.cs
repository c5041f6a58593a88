// Stand-in for SerialPortFixer, an outside Windows-only workaround that opens a COM port through
// the Win32 API to clear a stuck error state before .NET opens it. Under Mono there is nothing to
// clear: it only checks that the port is there and throws, as the real one does, when it is not.
using System.IO;

namespace DorriLia.SerialPort
{
    public static class SerialPortFixer
    {
        public static void Execute(string portName)
        {
            // Mono opens "COM7" as the file COM7 in the working directory, or a device path as given.
            if (!File.Exists(portName))
                throw new IOException("Port " + portName + " does not exist");
        }
    }
}
