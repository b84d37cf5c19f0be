/*
 * Keeps a list of Connection objects for the valid network adapters reported by WMI, and keeps
 * that list in step with WMI notifications about adapters being created, deleted or modified. The
 * constructor loads the list and captures an AsyncOperation for the synchronization context
 * current at that moment. StartEventWatching then registers three ManagementEventWatcher queries.
 * Their handlers run on WMI threads, change the list under its lock, and post the affected
 * Connection through that AsyncOperation to raise OnConnectionCreated, OnConnectionDeletion or
 * OnConnectionModification. Dispose stops the watchers and drops all subscribers.
 */
#region using

using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.WMIStore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.ComponentModel;

#endregion using

namespace NetworkTrayTool.Classes.Mappings
{
    /// <summary>
    /// Connection Manager Klasse
    /// </summary>
    public class ConnectionManager : IDisposable
    {
        #region Private LifeCycle

        /// <summary>
        /// Init Connection Manager Klasse
        /// </summary>
        public ConnectionManager()
        {
            // The list is filled here, before any watcher exists, so no change events flow until
            // StartEventWatching is called.
            _Connection = InitConnections();

            // CreateOperation captures the current SynchronizationContext, so the manager should
            // be created on the thread meant to receive the On* events, such as the Windows Forms
            // UI thread; every later Post is marshalled to that context.
            _async = AsyncOperationManager.CreateOperation(null);
        }

        #endregion

        #region StartStopEventWatching

        /// <summary>
        /// Beende Change Event Watching
        /// </summary>
        public void StopEventWatching()
        {
            // Each watcher is stopped before its handler is detached and the object disposed, then
            // set to null; the null checks make this safe to call when watching was never started
            // or was already stopped.
            if (watcher_InstanceDeletionEvent != null)
            {
                watcher_InstanceDeletionEvent.Stop();
                watcher_InstanceDeletionEvent.EventArrived -= new EventArrivedEventHandler(watcher_InstanceDeletionEvent_EventArrived);
                watcher_InstanceDeletionEvent.Dispose();

                watcher_InstanceDeletionEvent = null;
            }

            if (watcher_InstanceCreatedEvent != null)
            {
                watcher_InstanceCreatedEvent.Stop();
                watcher_InstanceCreatedEvent.EventArrived -= new EventArrivedEventHandler(watcher_InstanceCreatedEvent_EventArrived);
                watcher_InstanceCreatedEvent.Dispose();

                watcher_InstanceCreatedEvent = null;
            }

            if (watcher_InstanceModificationEvent != null)
            {
                watcher_InstanceModificationEvent.Stop();
                watcher_InstanceModificationEvent.EventArrived -= new EventArrivedEventHandler(watcher_InstanceModificationEvent_EventArrived);
                watcher_InstanceModificationEvent.Dispose();

                watcher_InstanceModificationEvent = null;
            }
        }

        /// <summary>
        /// Stat Event Watcher
        /// </summary>
        public void StartEventWatching()
        {
            // Stopping first turns a repeated call into a restart instead of stacking duplicate
            // handlers; afterwards all three fields are null, so each block below runs.
            StopEventWatching();

            EventQuery query = null;
            if (watcher_InstanceDeletionEvent == null)
            {
                // WITHIN 15 lets WMI poll for removed Win32_NetworkAdapter instances every 15
                // seconds, so a deletion can be reported up to that long after it happens.
                query = new EventQuery(string.Format("SELECT * FROM __InstanceDeletionEvent WITHIN 15 WHERE TargetInstance isa \"{0}\"",
                    "Win32_NetworkAdapter"));
                watcher_InstanceDeletionEvent = new ManagementEventWatcher(new ManagementScope("root\\CIMV2"), query);
                watcher_InstanceDeletionEvent.EventArrived += new EventArrivedEventHandler(watcher_InstanceDeletionEvent_EventArrived);
                watcher_InstanceDeletionEvent.Start();
            }

            if (watcher_InstanceCreatedEvent == null)
            {
                query = new EventQuery(string.Format("SELECT * FROM __InstanceCreationEvent WITHIN 15 WHERE TargetInstance isa \"{0}\"",
                    "Win32_NetworkAdapter"));
                watcher_InstanceCreatedEvent = new ManagementEventWatcher(new ManagementScope("root\\CIMV2"), query);
                watcher_InstanceCreatedEvent.EventArrived += new EventArrivedEventHandler(watcher_InstanceCreatedEvent_EventArrived);
                watcher_InstanceCreatedEvent.Start();
            }

            if (watcher_InstanceModificationEvent == null)
            {
                // The modification query covers both the adapter class and its configuration class
                // and polls every 3 seconds, so setting changes are noticed faster than additions
                // or removals.
                query = new EventQuery(string.Format("SELECT * FROM __InstanceModificationEvent WITHIN 3 WHERE TargetInstance isa \"{0}\" OR TargetInstance isa \"{1}\"",
                    "Win32_NetworkAdapter", "Win32_NetworkAdapterConfiguration"));

                watcher_InstanceModificationEvent = new ManagementEventWatcher(new ManagementScope("root\\CIMV2"), query);
                watcher_InstanceModificationEvent.EventArrived += new EventArrivedEventHandler(watcher_InstanceModificationEvent_EventArrived);
                watcher_InstanceModificationEvent.Start();
            }
        }

        /// <summary>
        /// Intanzdaten wurden gelöscht
        /// </summary>
        private void watcher_InstanceDeletionEvent_EventArrived(object sender, EventArrivedEventArgs e)
        {
            // Runs on a WMI thread, not the UI thread, so the shared list is changed under its
            // lock, which the other handlers and the Connections getter take as well.
            PropertyData PD = e.NewEvent.Properties["TargetInstance"];
            // TargetInstance holds the removed adapter; its GUID property is compared with
            // Connection.ID to find the matching entry.
            ManagementBaseObject MBO = PD.Value as ManagementBaseObject;

            lock (_Connection)
            {
                // FirstOrDefault gives null for an adapter that was never in the list, for example
                // one filtered out as invalid at load time, and such a deletion raises no event.
                Connection Connection = _Connection.FirstOrDefault(m => m.ID == (string)MBO["GUID"]);
                if (Connection != null)
                {
                    Connection.SetInvalid();
                    _Connection.Remove(Connection);

                    // Post queues the callback on the captured context and returns without
                    // waiting, so subscribers run on that context and not under this lock.
                    _async.Post(OnDeletionAction, Connection);
                }
            }
        }

        /// <summary>
        /// Instanzdaten wurden erzeugt
        /// </summary>
        private void watcher_InstanceCreatedEvent_EventArrived(object sender, EventArrivedEventArgs e)
        {
            PropertyData PD = e.NewEvent.Properties["TargetInstance"];
            ManagementBaseObject MBO = PD.Value as ManagementBaseObject;

            // The new adapter is looked up again by its GUID through WMIStore_NetworkAdapter and
            // wrapped in a new Connection.
            Connection Connection = new Connection(WMIStore_NetworkAdapter.GetNetworkAdapter((string)MBO["GUID"]));
            if (Connection != null)
            {
                // Only the Add is done under the lock; the event is posted after the lock is
                // released.
                lock (_Connection)
                    _Connection.Add(Connection);

                _async.Post(OnCreatedAction, Connection);
            }
        }

        /// <summary>
        /// Instanzdaten haben sich verändert
        /// </summary>
        private void watcher_InstanceModificationEvent_EventArrived(object sender, EventArrivedEventArgs e)
        {
            PropertyData PD = e.NewEvent.Properties["TargetInstance"];
            ManagementBaseObject MBO = PD.Value as ManagementBaseObject;

            lock (_Connection)
            {
                // Only entries whose _IsValid is true are checked. The break after a match means a
                // single WMI event refreshes and reports at most one Connection, whether the event
                // matched its adapter or its configuration.
                foreach (Connection Connection in _Connection.Where(m => m._IsValid))
                {
                    //Is Netzwerkadaptertreiber
                    if (Connection._Adapter.IsInstanceData(PD))
                    {
                        // Refresh runs before Post, so the object handed to subscribers has
                        // already been re-read.
                        Connection._Adapter.Refresh();

                        _async.Post(OnModificationAction, Connection);
                        break;
                    }

                    //Ist Netzwerkadaptereinstellungen
                    if (Connection._Configuration.IsInstanceData(PD))
                    {
                        // Matches when the changed instance is this connection's configuration
                        // object rather than its adapter.
                        Connection._Configuration.Refresh();

                        _async.Post(OnModificationAction, Connection);
                        break;
                    }
                }
            }
        }

        #endregion StartStopEventWatching

        #region OnChanged Action

        /// <summary>
        /// Delegate für Datenänderung
        /// </summary>
        /// <param name="_IConnection"></param>
        public delegate void ConnectionDelegate(IConnection _IConnection);

        /// <summary>
        /// Ereigniss um zu reagieren
        /// </summary>
        public event ConnectionDelegate OnConnectionModification;

        /// <summary>
        /// Änderung ausführen
        /// </summary>
        private void OnModificationAction(object con)
        {
            // Runs on the captured context; the null check skips raising the event when nobody has
            // subscribed.
            if (OnConnectionModification != null)
                OnConnectionModification(con as IConnection);
        }

        /// <summary>
        /// Ereigniss um zu reagieren
        /// </summary>
        public event ConnectionDelegate OnConnectionCreated;

        /// <summary>
        /// Änderung ausführen
        /// </summary>
        private void OnCreatedAction(object con)
        {
            // Same pattern as OnModificationAction, raised after an entry was added to the list.
            if (OnConnectionCreated != null)
                OnConnectionCreated(con as IConnection);
        }

        /// <summary>
        /// Ereigniss um zu reagieren
        /// </summary>
        public event ConnectionDelegate OnConnectionDeletion;

        /// <summary>
        /// Änderung ausführen
        /// </summary>
        private void OnDeletionAction(object con)
        {
            // Same pattern, raised after the entry was removed from the list; the Connection
            // passed on is no longer in Connections.
            if (OnConnectionDeletion != null)
                OnConnectionDeletion(con as IConnection);
        }

        #endregion OnChanged Action

        #region Private Liste BuildUp

        /// <summary>
        /// ManagementEventWatcher für Instanzmodifikation
        /// </summary>
        private ManagementEventWatcher watcher_InstanceModificationEvent = null;

        /// <summary>
        /// ManagementEventWatcher für Instanzerstellungen
        /// </summary>
        private ManagementEventWatcher watcher_InstanceCreatedEvent = null;

        /// <summary>
        /// ManagementEventWatcher für Instanzlöschung
        /// </summary>
        private ManagementEventWatcher watcher_InstanceDeletionEvent = null;

        /// <summary>
        /// Liste aller Connections
        /// </summary>
        private List<Connection> _Connection = new List<Connection>();

        /// <summary>
        /// Zugehörige Connections laden
        /// </summary>
        private List<Connection> InitConnections()
        {
            // Only adapters whose _IsValid is true are wrapped, and an empty WMI result gives an
            // empty list.
            List<Connection> list = new List<Connection>();

            //Zugehörige laden
            foreach (var _Adapter in WMIStore_NetworkAdapter.GetNetworkAdapters().Where(m => m._IsValid))
            {
                list.Add(new Connection(_Adapter));
            }

            return list;
        }

        /// <summary>
        /// Liste aller Connections
        /// </summary>
        public IConnection[] Connections
        {
            // Returns a copy taken under the list's lock, so callers can iterate while the watcher
            // threads add or remove entries; the copy does not track later changes.
            get { lock (_Connection) return _Connection.ToArray(); }
        }

        #endregion Private Liste BuildUp

        #region SyncContext

        /// <summary>
        /// Ausführungskontext für den eventtrigger
        /// </summary>
        private AsyncOperation _async = null;

        #endregion SyncContext

        #region Dispose

        /// <summary>
        /// Freigabe der verwendete Recources
        /// </summary>
        public void Dispose()
        {
            // Watchers are stopped before the events are cleared, so no new handler starts
            // afterwards. A callback that was already posted then finds no subscriber and does
            // nothing.
            StopEventWatching();

            OnConnectionModification = null;
            OnConnectionDeletion = null;
            OnConnectionCreated = null;
            _async = null;
        }

        #endregion Dispose
    }
}
