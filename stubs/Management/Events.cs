// Stand-in for WMI events: a watcher polls the store at its query's WITHIN interval and raises
// __InstanceCreationEvent, __InstanceDeletionEvent or __InstanceModificationEvent for the classes
// that its query names.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
    public class ManagementScope
    {
        /// <summary>
        /// The path is ignored and the watcher reads Store instead, whereas a System.Management
        /// scope names the WMI namespace the query runs against.
        /// </summary>
        public ManagementScope(string path)
        {
        }
    }

    public class EventQuery
    {
        public EventQuery(string queryOrClassName)
        {
            QueryString = queryOrClassName;
        }

        public string QueryString { get; private set; }
    }

    public class EventArrivedEventArgs : EventArgs
    {
        internal EventArrivedEventArgs(ManagementBaseObject newEvent)
        {
            NewEvent = newEvent;
        }

        public ManagementBaseObject NewEvent { get; private set; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher : IDisposable
    {
        readonly string eventClass;
        readonly TimeSpan interval;
        readonly string[] classes;
        Timer timer;
        Dictionary<string, ManagementObject> seen;

        public ManagementEventWatcher(ManagementScope scope, EventQuery query)
        {
            eventClass = Regex.Match(query.QueryString, @"FROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            interval = TimeSpan.FromSeconds(double.Parse(Regex.Match(query.QueryString, @"WITHIN\s+([\d.]+)", RegexOptions.IgnoreCase).Groups[1].Value, Globalization.CultureInfo.InvariantCulture));
            classes = Regex.Matches(query.QueryString, "isa\\s+\"(\\w+)\"", RegexOptions.IgnoreCase).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            seen = Snapshot();
            timer = new Timer(Poll, null, interval, Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            if (timer != null) timer.Dispose();
            timer = null;
        }

        public void Dispose()
        {
            Stop();
        }

        Dictionary<string, ManagementObject> Snapshot()
        {
            return Store.Load().Where(m => classes.Contains(m.ClassName)).ToDictionary(m => m.PathText);
        }

        static string Values(ManagementBaseObject instance)
        {
            return string.Join("|", instance.Properties.Cast<PropertyData>().Select(p => p.Name + "=" + (p.Value is Array ? string.Join(",", ((Array)p.Value).Cast<object>()) : Convert.ToString(p.Value))));
        }

        void Poll(object state)
        {
            Dictionary<string, ManagementObject> now;
            // A file half written by another hand is read again at the next poll.
            try { now = Snapshot(); }
            catch (Exception e) when (e is IO.IOException || e is Xml.XmlException) { now = seen; }
            var changed = new List<ManagementObject>();
            if (eventClass == "__InstanceCreationEvent") changed.AddRange(now.Where(m => !seen.ContainsKey(m.Key)).Select(m => m.Value));
            if (eventClass == "__InstanceDeletionEvent") changed.AddRange(seen.Where(m => !now.ContainsKey(m.Key)).Select(m => m.Value));
            if (eventClass == "__InstanceModificationEvent") changed.AddRange(now.Where(m => seen.ContainsKey(m.Key) && Values(seen[m.Key]) != Values(m.Value)).Select(m => m.Value));
            seen = now;
            foreach (ManagementObject instance in changed)
            {
                var handler = EventArrived;
                if (handler != null)
                    handler(this, new EventArrivedEventArgs(new ManagementBaseObject(eventClass, null, new[] { new PropertyData("TargetInstance", "object", instance) })));
            }
            Timer current = timer;
            if (current != null)
                try { current.Change(interval, Timeout.InfiniteTimeSpan); } catch (ObjectDisposedException) { }
        }
    }
}
