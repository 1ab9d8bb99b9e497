// Stand-in for the part of System.Management (WMI) that the program calls, for Mono, whose own
// WMI throws NotImplementedException. It answers the one query the connection dialog makes,
// "SELECT InstanceName, PortName FROM MSSerial_PortName" in root\WMI, from this machine's serial
// devices: each /sys/class/tty entry backed by a device gives PortName = its /dev path and
// InstanceName = "USB\VID_vvvv&PID_pppp\name" for a USB device, "SERIAL\name" otherwise.
// The setting WMI_SERIAL_PORTS adds ports that sysfs does not list (a pseudo-terminal):
// "PORT=INSTANCE[;PORT=INSTANCE...]", for example "/dev/pts/3=USB\VID_10C4&PID_2307\0".
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// Get turns the sysfs tty entries, then the WMI_SERIAL_PORTS entries in their order, into
    /// ManagementObjects that hold only PortName and InstanceName, and the collection enumerates
    /// that list directly. Reading any other property throws ManagementException. A setting entry
    /// with no '=' or a leading '=' is skipped.
    /// </summary>
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string portName, string instanceName)
        {
            properties["PortName"] = portName;
            properties["InstanceName"] = instanceName;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found: " + propertyName);
                }
                return value;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private readonly string scope;
        private readonly string query;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.scope = scope;
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string q = query.ToUpperInvariant();
            // Any other scope or class throws here, unlike System.Management, which runs any valid
            // WQL query; the select list is never read, so both properties are always present.
            if (!scope.Equals("root\\WMI", StringComparison.OrdinalIgnoreCase) || !q.Contains("FROM MSSERIAL_PORTNAME"))
            {
                throw new ManagementException("Invalid class or scope: " + scope + " " + query);
            }

            List<ManagementObject> ports = new List<ManagementObject>();
            string ttyClass = "/sys/class/tty";
            if (Directory.Exists(ttyClass))
            {
                foreach (string entry in Directory.GetDirectories(ttyClass))
                {
                    string device = Path.Combine(entry, "device");
                    string name = Path.GetFileName(entry);
                    if (!Directory.Exists(device) || !File.Exists("/dev/" + name))
                    {
                        continue;
                    }
                    ports.Add(new ManagementObject("/dev/" + name, instanceNameOf(device, name)));
                }
            }

            string extra = Environment.GetEnvironmentVariable("WMI_SERIAL_PORTS");
            if (!string.IsNullOrEmpty(extra))
            {
                foreach (string port in extra.Split(';'))
                {
                    int pos = port.IndexOf('=');
                    if (pos > 0)
                    {
                        ports.Add(new ManagementObject(port.Substring(0, pos), port.Substring(pos + 1)));
                    }
                }
            }
            return new ManagementObjectCollection(ports);
        }

        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        // Follows the tty's "device" link and walks up to the USB device that holds idVendor and
        // idProduct.
        private static string instanceNameOf(string device, string name)
        {
            byte[] target = new byte[4096];
            int length = readlink(device, target, target.Length);
            if (length > 0)
            {
                string path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(device), Text.Encoding.UTF8.GetString(target, 0, length)));
                for (DirectoryInfo d = new DirectoryInfo(path); d != null; d = d.Parent)
                {
                    string vid = Path.Combine(d.FullName, "idVendor");
                    string pid = Path.Combine(d.FullName, "idProduct");
                    if (File.Exists(vid) && File.Exists(pid))
                    {
                        return "USB\\VID_" + File.ReadAllText(vid).Trim().ToUpperInvariant() + "&PID_"
                            + File.ReadAllText(pid).Trim().ToUpperInvariant() + "\\" + name;
                    }
                }
            }
            return "SERIAL\\" + name;
        }
    }
}
