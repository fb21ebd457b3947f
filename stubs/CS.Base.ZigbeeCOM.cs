// Stand-in for the host's CS.Base.ZigbeeCOM library: the serial ports a robot board can be on.
using System.Collections.Generic;
using System.IO.Ports;

namespace CS.Base.ZigbeeCOM
{
    public class COMPortInfo
    {
        public string Name;

        public static List<COMPortInfo> GetArduinoCOMPorts()
        {
            List<COMPortInfo> ports = new List<COMPortInfo>();
            foreach (string name in SerialPort.GetPortNames())
                ports.Add(new COMPortInfo { Name = name });
            return ports;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
