// Stand-in for WMI: the instances of the WMI classes, kept in the XML file named by the
// environment variable WMI_STANDIN_STORE. It is read on each query and written on each change, so
// that the program and the netsh stand-in see one state.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Management
{
    internal static class Store
    {
        static readonly object FileLock = new object();

        static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("WMI_STANDIN_STORE");
                if (string.IsNullOrEmpty(path)) throw new InvalidOperationException("WMI_STANDIN_STORE names no store file.");
                return path;
            }
        }

        /// <summary>Every instance in the store, read anew; the registry keys of each configuration are made to exist.</summary>
        internal static List<ManagementObject> Load()
        {
            XDocument doc;
            lock (FileLock)
                using (var stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    doc = XDocument.Load(stream);
            var result = doc.Root.Elements("Instance").Select(ToObject).ToList();
            foreach (var config in result.Where(m => m.ClassName == "Win32_NetworkAdapterConfiguration"))
                WindowsRegistry.EnsureInterfaceKeys(config);
            return result;
        }

        internal static ManagementObject Find(ManagementPath path)
        {
            // Paths are compared as exact text, so a path differing from PathText only in case
            // finds nothing, while WMI class names ignore case.
            return Load().FirstOrDefault(m => m.PathText == path.Path);
        }

        /// <summary>Replaces the instance of the same path, or adds it, and writes the file atomically.</summary>
        internal static void Save(ManagementBaseObject instance)
        {
            lock (FileLock)
            {
                XDocument doc = XDocument.Load(FilePath);
                string path = instance.PathText;
                XElement old = doc.Root.Elements("Instance").FirstOrDefault(e => ToObject(e).PathText == path);
                XElement element = ToElement(instance);
                if (old != null) old.ReplaceWith(element);
                else doc.Root.Add(element);
                string temp = FilePath + ".tmp";
                doc.Save(temp);
                File.Replace(temp, FilePath, null);
            }
        }

        static ManagementObject ToObject(XElement element)
        {
            var properties = element.Elements("Property").Select(p => new PropertyData((string)p.Attribute("name"), (string)p.Attribute("type"), ReadValue(p)));
            return new ManagementObject((string)element.Attribute("class"), (string)element.Attribute("key"), properties);
        }

        static XElement ToElement(ManagementBaseObject instance)
        {
            var element = new XElement("Instance", new XAttribute("class", instance.ClassName), new XAttribute("key", instance.KeyName));
            foreach (PropertyData property in instance.Properties)
            {
                var p = new XElement("Property", new XAttribute("name", property.Name), new XAttribute("type", property.CimType));
                if (property.Value == null) p.Add(new XAttribute("null", "true"));
                else if (property.Value is Array) p.Add(((Array)property.Value).Cast<object>().Select(v => new XElement("Item", Format(v))));
                else p.Add(Format(property.Value));
                element.Add(p);
            }
            return element;
        }

        static object ReadValue(XElement p)
        {
            if ((string)p.Attribute("null") == "true") return null;
            string type = (string)p.Attribute("type");
            if (!type.EndsWith("[]")) return Parse(type, p.Value);
            string itemType = type.Substring(0, type.Length - 2);
            var items = p.Elements("Item").Select(i => Parse(itemType, i.Value)).ToArray();
            Array array = Array.CreateInstance(ClrType(itemType), items.Length);
            for (int i = 0; i < items.Length; i++) array.SetValue(items[i], i);
            return array;
        }

        static object Parse(string type, string text)
        {
            Type clr = ClrType(type);
            return clr == typeof(string) ? text : Convert.ChangeType(text, clr, CultureInfo.InvariantCulture);
        }

        static string Format(object value)
        {
            return value is bool ? value.ToString().ToLowerInvariant() : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only these CIM types are mapped. A stored property of another type, such as real64 or
        /// sint64, throws KeyNotFoundException in ClrType, and CimTypeOf throws
        /// InvalidOperationException for values of other CLR types. WMI supports them all.
        /// </summary>
        static readonly Dictionary<string, Type> CimTypes = new Dictionary<string, Type>
        {
            { "string", typeof(string) }, { "datetime", typeof(string) }, { "boolean", typeof(bool) },
            { "uint16", typeof(ushort) }, { "uint32", typeof(uint) }, { "uint64", typeof(ulong) }, { "sint32", typeof(int) },
        };

        static Type ClrType(string cimType)
        {
            return CimTypes[cimType];
        }

        /// <summary>The CIM type name of a value set from code, for a property the store did not type.</summary>
        internal static string CimTypeOf(object value)
        {
            if (value == null) return "string";
            Type type = value.GetType().IsArray ? value.GetType().GetElementType() : value.GetType();
            string name = CimTypes.First(m => m.Value == type).Key;
            return value.GetType().IsArray ? name + "[]" : name;
        }
    }
}
