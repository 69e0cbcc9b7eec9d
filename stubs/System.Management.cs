// Stand-in for WMI (System.Management), which Mono does not implement and these machines lack.
// Compiled into the program instead of the System.Management reference when not building on
// Windows, with only what MulGetHardwareInfo calls. It answers a query of Win32_PnPEntity with
// this machine's serial ports, named as Windows names them, "<device> (COMn)": one for each link
// named COM<number> in the working folder (a virtual cable, or a USB adapter linked by hand).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var found = new ManagementObjectCollection();
            if (!queryString.EndsWith(" from Win32_PnPEntity"))
                return found;
            var ports = Directory.GetFiles(".", "COM*").Select(Path.GetFileName)
                .Where(name => Regex.IsMatch(name, @"^COM\d+$") && File.GetAttributes(name).HasFlag(FileAttributes.ReparsePoint))
                .OrderBy(name => int.Parse(name.Substring(3)));
            foreach (var port in ports)
            {
                var entity = new ManagementBaseObject();
                entity.Properties["Name"] = new PropertyData { Value = "Communications Port (" + port + ")" };
                found.Add(entity);
            }
            return found;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementBaseObject>
    {
    }

    public class ManagementBaseObject
    {
        public readonly Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();
    }

    public class PropertyData
    {
        public object Value;
    }
}
