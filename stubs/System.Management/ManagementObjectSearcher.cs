// Stand-in for System.Management (the .NET Framework's WMI classes). Mono's own throws
// NotImplementedException from ManagementObjectSearcher.Get(), and Linux has no WMI. This one
// answers only the query the program makes, "SELECT * FROM WIN32_SerialPort": it lists the serial
// ports Mono sees (SerialPort.GetPortNames()), each with DeviceID and Caption set to the port's
// path, e.g. /dev/ttyUSB0. Only the members the program calls are here.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObjectSearcher : Component
    {
        /// <summary>
        /// The query is not parsed: every query is answered with the serial port list.
        /// </summary>
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> ports = new List<ManagementObject>();
            foreach (string name in SerialPort.GetPortNames())
            {
                ManagementObject port = new ManagementObject();
                port.Properties["DeviceID"] = name;
                port.Properties["Caption"] = name;
                ports.Add(port);
            }
            return new ManagementObjectCollection(ports);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        internal ManagementObject()
        {
        }

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }
}
