// Stand-in for System.Management (WMI), which Mono does not implement. It answers the two
// queries the programs make when looking for the terminal's USB serial port:
//   SELECT * FROM Win32_USBControllerDevice                  -> one object per device, "Dependent"
//   SELECT * FROM Win32_PnPEntity Where DeviceID = '<id>'    -> "DeviceID" and "Caption"
// The devices are the USB serial devices attached here: the terminal stand-in (stubs/Terminal)
// writes one line "<DeviceID><TAB><Caption>" for itself into the file named by the environment
// variable TERMINAL_USB_DEVICES (default: <temp>/terminal-usb-devices) while it runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        internal readonly List<ManagementObject> items = new List<ManagementObject>();

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection result = new ManagementObjectCollection();
            foreach (string[] device in AttachedDevices())
            {
                ManagementObject obj = new ManagementObject();
                if (query.IndexOf("Win32_USBControllerDevice", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    obj["Dependent"] = "\\\\" + Environment.MachineName + "\\root\\cimv2:Win32_PnPEntity.DeviceID=\""
                        + device[0].Replace("\\", "\\\\") + "\"";
                }
                else if (query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    int i = query.IndexOf('=');
                    if (i < 0 || query.Substring(i + 1).Trim().Trim('\'', '"').Replace("\\\\", "\\") != device[0])
                        continue;
                    obj["DeviceID"] = device[0];
                    obj["Caption"] = device[1];
                }
                else
                    continue;
                result.items.Add(obj);
            }
            return result;
        }

        private static List<string[]> AttachedDevices()
        {
            List<string[]> list = new List<string[]>();
            string fn = Environment.GetEnvironmentVariable("TERMINAL_USB_DEVICES");
            if (string.IsNullOrEmpty(fn)) fn = Path.Combine(Path.GetTempPath(), "terminal-usb-devices");
            if (!File.Exists(fn)) return list;
            foreach (string line in File.ReadAllLines(fn))
            {
                string[] device = line.Split('\t');
                if (device.Length == 2) list.Add(device);
            }
            return list;
        }

        public void Dispose() { }
    }
}
