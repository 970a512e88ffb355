// Stand-in for System.Management (WMI), whose ManagementClass Mono does not implement. It serves
// the one class the cleaner reads, System Restore's "systemrestore", from the restore point store
// $HOME/.local/share/restore-points: one file per point, named by its sequence number and holding
// its description, listed in sequence order. The Srclient stand-in (srclient.c) removes points
// from the same store. Only the members that the cleaner compiles against are here. Mono loads it
// ahead of its own when its folder is on MONO_PATH.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ObjectGetOptions
    {
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string scope, string path, ObjectGetOptions options)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementBaseObject> points = new List<ManagementBaseObject>();
            string store = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".local/share/restore-points");
            if (Directory.Exists(store))
            {
                foreach (string file in Directory.GetFiles(store).OrderBy(f => uint.Parse(Path.GetFileName(f))))
                {
                    ManagementObject point = new ManagementObject();
                    point.Properties["sequencenumber"] = uint.Parse(Path.GetFileName(file));
                    point.Properties["description"] = File.ReadAllText(file).Trim();
                    points.Add(point);
                }
            }
            return new ManagementObjectCollection(points);
        }
    }

    public class ManagementObjectCollection
    {
        readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items.GetEnumerator());
        }

        public class ManagementObjectEnumerator : IDisposable
        {
            List<ManagementBaseObject>.Enumerator items;

            internal ManagementObjectEnumerator(List<ManagementBaseObject>.Enumerator items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current
            {
                get { return items.Current; }
            }

            public bool MoveNext()
            {
                return items.MoveNext();
            }

            public void Dispose()
            {
                items.Dispose();
            }
        }
    }
}
