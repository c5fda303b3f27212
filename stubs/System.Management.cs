// Stand-in for System.Management: WMI exists only on Windows. Whatever the query, Get() lists this
// machine's mounted file systems in mount order, as `findmnt -rno UUID` prints them; each one's
// "VolumeSerialNumber" is its UUID, or null where it has none. Any other property is null.
using System.Collections;
using System.Diagnostics;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string query) { }

        public ManagementObjectCollection Get() => new();

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        public IEnumerator GetEnumerator()
        {
            using Process findmnt = Process.Start(new ProcessStartInfo("findmnt", "-rno UUID") { RedirectStandardOutput = true });
            string line;
            while ((line = findmnt.StandardOutput.ReadLine()) != null)
                yield return new ManagementObject(line == "" ? null : line);
        }

        public void Dispose() { }
    }

    public class ManagementObject
    {
        string uuid;

        public ManagementObject(string uuid) { this.uuid = uuid; }

        public object this[string name] => name == "VolumeSerialNumber" ? uuid : null;
    }
}
