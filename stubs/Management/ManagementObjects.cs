// Stand-in for WMI: the System.Management objects that the program and the netsh stand-in call,
// read from and written to the store (Store.cs).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class PropertyData
    {
        internal PropertyData(string name, string cimType, object value)
        {
            Name = name;
            CimType = cimType;
            Value = value;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
        internal string CimType { get; private set; }
    }

    public class PropertyDataCollection : IEnumerable
    {
        readonly List<PropertyData> properties;

        internal PropertyDataCollection(IEnumerable<PropertyData> properties)
        {
            this.properties = properties.ToList();
        }

        public PropertyData this[string name]
        {
            get
            {
                PropertyData property = Find(name);
                // A missing property throws ArgumentException here, while System.Management throws
                // ManagementException (Not found).
                if (property == null) throw new ArgumentException("Not found: " + name);
                return property;
            }
        }

        internal PropertyData Find(string name)
        {
            return properties.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal void Set(string name, object value)
        {
            PropertyData property = Find(name);
            // A name the object lacks is added with a type guessed from the value. WMI refuses
            // properties outside the class schema with ManagementException.
            if (property == null) Add(new PropertyData(name, Store.CimTypeOf(value), value));
            else property.Value = value;
        }

        internal void Add(PropertyData property)
        {
            properties.Add(property);
        }

        public IEnumerator GetEnumerator()
        {
            return properties.GetEnumerator();
        }
    }

    /// <summary>A WMI path: Class.Key="value", or a class name alone.</summary>
    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public string ClassName
        {
            get { return Path.Split('.')[0]; }
        }
    }

    public class ManagementBaseObject
    {
        internal ManagementBaseObject(string className, string keyName, IEnumerable<PropertyData> properties)
        {
            ClassName = className;
            KeyName = keyName;
            Properties = new PropertyDataCollection(properties);
        }

        internal string ClassName { get; private set; }
        internal string KeyName { get; set; }

        public ManagementPath ClassPath
        {
            get { return new ManagementPath(ClassName); }
        }

        public virtual PropertyDataCollection Properties { get; private set; }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
            set { Properties.Set(propertyName, value); }
        }

        internal string PathText
        {
            get
            {
                PropertyData key = KeyName == null ? null : Properties.Find(KeyName);
                return key == null ? ClassName : string.Format("{0}.{1}=\"{2}\"", ClassName, KeyName, key.Value);
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        readonly bool found = true;

        internal ManagementObject(string className, string keyName, IEnumerable<PropertyData> properties)
            : base(className, keyName, properties)
        {
        }

        /// <summary>Binds to the instance of that path as the store holds it now.</summary>
        public ManagementObject(ManagementPath path)
            : this(path.ClassName, null, new PropertyData[0])
        {
            ManagementObject stored = Store.Find(path);
            found = stored != null;
            if (found)
            {
                KeyName = stored.KeyName;
                foreach (PropertyData property in stored.Properties)
                    base.Properties.Add(new PropertyData(property.Name, property.CimType, property.Value));
            }
        }

        public override PropertyDataCollection Properties
        {
            get
            {
                // An instance the store lacks throws InvalidOperationException on first use, while
                // System.Management throws ManagementException (Not found).
                if (!found) throw new InvalidOperationException("Not found");
                return base.Properties;
            }
        }

        public ManagementPath Path
        {
            get { return new ManagementPath(PathText); }
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            // Returns an empty object for any method name. WMI returns the method's typed
            // in-parameters and throws for an unknown method.
            return new ManagementBaseObject("__PARAMETERS", null, new PropertyData[0]);
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            // The options argument is ignored here.
            uint result = Methods.Invoke(this, methodName, inParameters);
            return new ManagementBaseObject("__PARAMETERS", null, new[] { new PropertyData("ReturnValue", "uint32", result) });
        }

        public ManagementPath Put()
        {
            Store.Save(this);
            return Path;
        }
    }

    /// <summary>A WMI class, for its static methods.</summary>
    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string className)
            : base(className, null, new PropertyData[0])
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Runs a query of the form SELECT * FROM Class [WHERE Property = 'value' | Property IS NOT NULL
    /// [AND ...]] against the store.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        static readonly Regex QueryPattern = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.+?))?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex EqualsPattern = new Regex(@"^\s*(\w+)\s*=\s*'([^']*)'\s*$");
        static readonly Regex NotNullPattern = new Regex(@"^\s*(\w+)\s+IS\s+NOT\s+NULL\s*$", RegexOptions.IgnoreCase);

        readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match match = QueryPattern.Match(query);
            // Only SELECT * with equality and IS NOT NULL conditions is understood. Anything else
            // throws ArgumentException at Get, whereas WMI accepts full WQL.
            if (!match.Success) throw new ArgumentException("Invalid query: " + query);
            string className = match.Groups[1].Value;
            IEnumerable<ManagementObject> result = Store.Load().Where(m => string.Equals(m.ClassName, className, StringComparison.OrdinalIgnoreCase));
            if (match.Groups[2].Success)
                foreach (string condition in Regex.Split(match.Groups[2].Value, @"\s+AND\s+", RegexOptions.IgnoreCase))
                    result = result.Where(Condition(condition)).ToList();
            return new ManagementObjectCollection(result.ToList());
        }

        static Func<ManagementObject, bool> Condition(string condition)
        {
            Match equals = EqualsPattern.Match(condition);
            if (equals.Success)
                return m => m.Properties.Find(equals.Groups[1].Value) != null && string.Equals(Convert.ToString(m[equals.Groups[1].Value]), equals.Groups[2].Value, StringComparison.OrdinalIgnoreCase);
            Match notNull = NotNullPattern.Match(condition);
            if (notNull.Success)
                return m => m.Properties.Find(notNull.Groups[1].Value) != null && m[notNull.Groups[1].Value] != null;
            throw new ArgumentException("Invalid query condition: " + condition);
        }

        public void Dispose()
        {
        }
    }

    public static class ManagementDateTimeConverter
    {
        /// <summary>A CIM datetime, yyyyMMddHHmmss.ffffff+UUU (UUU: minutes from UTC), as local time.</summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            DateTime time = DateTime.ParseExact(dmtfDate.Substring(0, 21), "yyyyMMddHHmmss.ffffff", Globalization.CultureInfo.InvariantCulture);
            int offset = int.Parse(dmtfDate.Substring(21), Globalization.CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(time.AddMinutes(-offset), DateTimeKind.Utc).ToLocalTime();
        }
    }
}
