using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DorriLia.DB
{
    /// <summary>
    /// Turns an OBD fault record into text for the fault grid: the two code bytes into the
    /// standard five-character trouble code (P0301), and the freeze frame into one line per
    /// recorded sensor value.
    /// </summary>
    public class Common
    {
        private static readonly char[] Systems = { 'P', 'C', 'B', 'U' };

        // Powertrain code groups by the third character of a generic code (SAE J2012).
        private static readonly string[] PowertrainGroups =
        {
            "Fuel and air metering and auxiliary emission controls",
            "Fuel and air metering",
            "Fuel and air metering (injector circuit)",
            "Ignition system or misfire",
            "Auxiliary emission controls",
            "Vehicle speed controls and idle control system",
            "Computer output circuit",
            "Transmission",
            "Transmission",
            "Transmission",
        };

        /// <summary>
        /// One freeze-frame value: its name, how many data bytes follow the PID, and how the bytes
        /// become the shown value (SAE J1979 mode 01 formulas).
        /// </summary>
        private class Pid
        {
            public string Name;
            public int Length;
            public Func<byte[], int, string> Show;
            public Pid(string name, int length, Func<byte[], int, string> show) { Name = name; Length = length; Show = show; }
        }

        private static readonly Dictionary<byte, Pid> Pids = new Dictionary<byte, Pid>
        {
            { 0x04, new Pid("Calculated engine load", 1, (b, i) => Num(b[i] * 100.0 / 255, "%")) },
            { 0x05, new Pid("Engine coolant temperature", 1, (b, i) => Num(b[i] - 40, "°C")) },
            { 0x06, new Pid("Short term fuel trim bank 1", 1, (b, i) => Num(b[i] * 100.0 / 128 - 100, "%")) },
            { 0x07, new Pid("Long term fuel trim bank 1", 1, (b, i) => Num(b[i] * 100.0 / 128 - 100, "%")) },
            { 0x0A, new Pid("Fuel pressure", 1, (b, i) => Num(b[i] * 3, "kPa")) },
            { 0x0B, new Pid("Intake manifold absolute pressure", 1, (b, i) => Num(b[i], "kPa")) },
            { 0x0C, new Pid("Engine speed", 2, (b, i) => Num((b[i] * 256 + b[i + 1]) / 4.0, "rpm")) },
            { 0x0D, new Pid("Vehicle speed", 1, (b, i) => Num(b[i], "km/h")) },
            { 0x0E, new Pid("Timing advance", 1, (b, i) => Num(b[i] / 2.0 - 64, "°")) },
            { 0x0F, new Pid("Intake air temperature", 1, (b, i) => Num(b[i] - 40, "°C")) },
            { 0x10, new Pid("MAF air flow rate", 2, (b, i) => Num((b[i] * 256 + b[i + 1]) / 100.0, "g/s")) },
            { 0x11, new Pid("Throttle position", 1, (b, i) => Num(b[i] * 100.0 / 255, "%")) },
            { 0x1F, new Pid("Run time since engine start", 2, (b, i) => Num(b[i] * 256 + b[i + 1], "s")) },
            { 0x2F, new Pid("Fuel tank level input", 1, (b, i) => Num(b[i] * 100.0 / 255, "%")) },
            { 0x42, new Pid("Control module voltage", 2, (b, i) => Num((b[i] * 256 + b[i + 1]) / 1000.0, "V")) },
            { 0x46, new Pid("Ambient air temperature", 1, (b, i) => Num(b[i] - 40, "°C")) },
        };

        private static string Num(double value, string unit)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture) + " " + unit;
        }

        /// <summary>
        /// Turns a fault code as stored ("0301", the two code bytes in hex) into "P0301" and its
        /// code group. Manufacturer codes depend on the vehicle type and are named as such. An
        /// empty string means the code could not be read.
        /// </summary>
        public string ReadDTC(int carType, string code)
        {
            byte[] b;
            try
            {
                b = HexStringToBytes(code);
            }
            catch (FormatException)
            {
                return "";
            }
            if (b.Length != 2)
                return "";
            int first = (b[0] >> 4) & 0x03;
            string dtc = Systems[b[0] >> 6].ToString() + first + (b[0] & 0x0F).ToString("X") + b[1].ToString("X2");
            string text;
            if (dtc[0] == 'P' && (first == 0 || first == 2))
                text = PowertrainGroups[Math.Min(b[0] & 0x0F, 9)];
            else if (first == 1 || first == 3)
                text = "Manufacturer specific code (vehicle type " + carType + ")";
            else
                text = "Generic code";
            return dtc + " " + text;
        }

        /// <summary>
        /// Reads a freeze frame given as hex bytes ("0C 0B B8 0D 3C 00 ..."): PID and value pairs
        /// up to a PID of 00, one "name: value" line each, then the count of values. An unknown
        /// PID ends the reading, since its length is not known.
        /// </summary>
        public string ShowFrozenNeedleInfoAndCount(string hex)
        {
            byte[] b;
            try
            {
                b = HexStringToBytes(hex);
            }
            catch (FormatException)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            int count = 0;
            int i = 0;
            Pid pid;
            while (i < b.Length && b[i] != 0 && Pids.TryGetValue(b[i], out pid) && i + pid.Length < b.Length)
            {
                sb.Append(pid.Name).Append(": ").Append(pid.Show(b, i + 1)).Append("\r\n");
                i += 1 + pid.Length;
                count++;
            }
            if (count == 0)
                return "";
            sb.Append("Count: ").Append(count);
            return sb.ToString();
        }

        /// <summary>
        /// "01 2A", "012A" or "01-2A" → { 0x01, 0x2A }. Throws FormatException for other text.
        /// </summary>
        public static byte[] HexStringToBytes(string hex)
        {
            string s = hex.Replace(" ", "").Replace("-", "");
            if (s.Length % 2 != 0)
                throw new FormatException("Odd number of hex digits");
            byte[] res = new byte[s.Length / 2];
            for (int i = 0; i < res.Length; i++)
                res[i] = byte.Parse(s.Substring(2 * i, 2), NumberStyles.HexNumber);
            return res;
        }
    }
}
