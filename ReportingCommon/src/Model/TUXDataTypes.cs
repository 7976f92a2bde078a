using System;
using System.Collections.Generic;

namespace ReportingCommon.Model
{
    /// <summary>
    /// Thread shared data.
    /// </summary>
    public class ThreadSharedData
    {
        /// <summary>
        /// Each lock guards only the fields its properties touch, so readers of one group never
        /// block writers of another. stateLock must cover _Environment and _ActiveConnectionCount
        /// together so that the pair always changes as one unit.
        /// </summary>
        private object stateLock = new object();
        private object serLock = new object();
        private object actLock = new object();
        private object cpuLock = new object();
        private object memLock = new object();
        private object hpLock = new object();

        #region TUXEnvironment

        /// <summary>
        /// Active TUX environment snapshot.
        /// </summary>
        /// <value>The environment.</value>
        private TUXEnvironment _Environment;
        /// <summary>
        /// Gets or sets the environment.
        /// </summary>
        /// <value>The environment.</value>
        public TUXEnvironment Environment
        {
            // The lock makes the reference read atomic and visible across threads, but the
            // returned object is shared and is not protected after the lock is released.
            get
            {
                lock (stateLock)
                {
                    return _Environment;
                }
            }
            set
            {
                lock (stateLock)
                {
                    _Environment = value;
                }
            }
        }

        /// <summary>
        /// Identity of the active TUX connection that produced the current environment snapshot.
        /// </summary>
        /// <value>The active connection count.</value>
        private long _ActiveConnectionCount;
        /// <summary>
        /// Gets or sets the active connection count.
        /// </summary>
        /// <value>The active connection count.</value>
        public long ActiveConnectionCount
        {
            // Reading the owner by itself and comparing it afterwards can race with a
            // reassignment; use IsActiveConnectionOwner or TryGetActiveEnvironment so the check
            // happens under the lock.
            get
            {
                lock (stateLock)
                {
                    return _ActiveConnectionCount;
                }
            }
            // Setting the owner without the environment can pair an old snapshot with a new owner;
            // AssignActiveEnvironment updates both in one locked step.
            set
            {
                lock (stateLock)
                {
                    _ActiveConnectionCount = value;
                }
            }
        }

        /// <summary>
        /// Returns true only when the provided transient connection still owns the active environment slot.
        /// </summary>
        /// <param name="connectionCount">The transient TUX connection count.</param>
        /// <returns>True when the provided connection count matches the active environment owner.</returns>
        public bool IsActiveConnectionOwner(long connectionCount)
        {
            // The comparison runs under stateLock, so it cannot observe a half-finished
            // AssignActiveEnvironment or TryClearActiveEnvironment.
            lock (stateLock)
            {
                return _ActiveConnectionCount == connectionCount;
            }
        }

        /// <summary>
        /// Assigns the active TUX environment for the provided connection count.
        /// </summary>
        /// <param name="environment">The environment snapshot.</param>
        /// <param name="connectionCount">The owning TUX connection count.</param>
        public void AssignActiveEnvironment(TUXEnvironment environment, long connectionCount)
        {
            // Both fields are written under one lock, so readers never see the new owner paired
            // with the previous environment. A later assignment replaces an earlier owner, and the
            // last writer wins.
            lock (stateLock)
            {
                _Environment = environment;
                _ActiveConnectionCount = connectionCount;
            }
        }

        /// <summary>
        /// Attempts to capture the current environment snapshot for the matching connection count.
        /// </summary>
        /// <param name="connectionCount">The TUX connection count that requested the snapshot.</param>
        /// <param name="environment">The matching environment snapshot when available.</param>
        /// <returns>True when a matching environment snapshot exists.</returns>
        public bool TryGetActiveEnvironment(long connectionCount, out TUXEnvironment environment)
        {
            lock (stateLock)
            {
                // Both conditions must hold: the caller must still own the slot, and the slot must
                // not have been cleared. A matching count with a null environment returns false.
                if (_ActiveConnectionCount == connectionCount && _Environment != null)
                {
                    environment = _Environment;
                    return true;
                }

                environment = null;
                return false;
            }
        }

        /// <summary>
        /// Attempts to clear the active environment when the disconnecting connection still owns it.
        /// </summary>
        /// <param name="connectionCount">The current TUX connection count.</param>
        /// <returns>True when the active environment was cleared by this connection.</returns>
        public bool TryClearActiveEnvironment(long connectionCount)
        {
            lock (stateLock)
            {
                // A stale connection disconnecting after a newer one has taken over must not wipe
                // the newer connection's snapshot, so only the current owner may clear the slot.
                if (_ActiveConnectionCount != connectionCount)
                {
                    return false;
                }

                _Environment = null;
                // Zero marks an empty slot, so a connection counted as 0 would match this empty
                // state in IsActiveConnectionOwner; TryGetActiveEnvironment still returns false
                // because the environment is null.
                _ActiveConnectionCount = 0;
                return true;
            }
        }
        #endregion

        #region Servers

        /// <summary>
        /// List of servers
        /// </summary>
        /// <value>The servers.</value>
        private Servers _Servers;
        /// <summary>
        /// Gets or sets the servers.
        /// </summary>
        /// <value>The servers.</value>
        public Servers Servers
        {
            // The lock guards only the reference swap. A caller that changes the returned Servers
            // or its Machines list is not synchronised by serLock.
            get
            {
                lock (serLock)
                {
                    return _Servers;
                }
            }
            set
            {
                lock (serLock)
                {
                    _Servers = value;
                }
            }
        }
        #endregion

        #region HPoolsList

        /// <summary>
        /// List of HPools
        /// </summary>
        /// <value>The HPools list.</value>
        private HPoolsList _HPoolsList;
        /// <summary>
        /// Gets or sets the HPools list.
        /// </summary>
        /// <value>The HPools list.</value>
        public HPoolsList HPoolsList
        {
            get
            {
                lock (hpLock)
                {
                    return _HPoolsList;
                }
            }
            set
            {
                lock (hpLock)
                {
                    _HPoolsList = value;
                }
            }
        }
        #endregion

        #region Activity

        /// <summary>
        /// List of all active sessions and connections
        /// </summary>
        /// <value>The activity.</value>
        private Activity _Activity;
        /// <summary>
        /// Gets or sets the activity.
        /// </summary>
        /// <value>The activity.</value>
        public Activity Activity
        {
            get
            {
                lock (actLock)
                {
                    return _Activity;
                }
            }
            set
            {
                lock (actLock)
                {
                    _Activity = value;
                }
            }
        }
        #endregion

        #region MachineHealth
        /// <summary>
        /// List of all machine processor health
        /// </summary>
        /// <value>The machine processor health.</value>
        private List<MachineHealth> _MachineProcesorHealth;
        /// <summary>
        /// Gets or sets the machine processor health.
        /// </summary>
        /// <value>The machine processor health.</value>
        public List<MachineHealth> MachineProcesorHealth
        {
            // cpuLock is shared with MachineDiskReadHealth, so the two properties serialise
            // against each other. Callers that enumerate the returned list do so outside the lock.
            get
            {
                lock (cpuLock)
                {
                    return _MachineProcesorHealth;
                }
            }
            set
            {
                lock (cpuLock)
                {
                    _MachineProcesorHealth = value;
                }
            }
        }

        /// <summary>
        /// List of all machine memory health
        /// </summary>
        /// <value>The machine memory health.</value>
        private List<MachineHealth> _MachineMemoryHealth;
        /// <summary>
        /// Gets or sets the machine memory health.
        /// </summary>
        /// <value>The machine memory health.</value>
        public List<MachineHealth> MachineMemoryHealth
        {
            // memLock is shared with MachineDiskWriteHealth; only the assignment and read of the
            // list reference are guarded, never the list contents.
            get
            {
                lock (memLock)
                {
                    return _MachineMemoryHealth;
                }
            }
            set
            {
                lock (memLock)
                {
                    _MachineMemoryHealth = value;
                }
            }
        }

        /// <summary>
        /// List of all machine disk read health
        /// </summary>
        /// <value>The machine disk read health.</value>
        private List<MachineHealth> _MachineDiskReadHealth;
        /// <summary>
        /// Gets or sets the machine disk read health.
        /// </summary>
        /// <value>The machine disk read health.</value>
        public List<MachineHealth> MachineDiskReadHealth
        {
            // This property takes cpuLock rather than a lock of its own, so it contends with
            // processor health access.
            get
            {
                lock (cpuLock)
                {
                    return _MachineDiskReadHealth;
                }
            }
            set
            {
                lock (cpuLock)
                {
                    _MachineDiskReadHealth = value;
                }
            }
        }

        /// <summary>
        /// List of all machine disk write health
        /// </summary>
        /// <value>The machine disk write health.</value>
        private List<MachineHealth> _MachineDiskWriteHealth;
        /// <summary>
        /// Gets or sets the machine disk write health.
        /// </summary>
        /// <value>The machine disk write health.</value>
        public List<MachineHealth> MachineDiskWriteHealth
        {
            // This property takes memLock, the same lock as memory health.
            get
            {
                lock (memLock)
                {
                    return _MachineDiskWriteHealth;
                }
            }
            set
            {
                lock (memLock)
                {
                    _MachineDiskWriteHealth = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Thread local data.
    /// </summary>
    public class ThreadLocalData
    {
        /// <summary>
        /// The value read through ThreadID is shared by whichever threads hold this instance; the
        /// lock covers only the reference read and write.
        /// </summary>
        private object tidLock = new object();

        #region ThreadID

        /// <summary>
        /// Thread ID.
        /// </summary>
        /// <value>The thread I.</value>
        private string _ThreadID;
        /// <summary>
        /// Gets or sets the thread ID.
        /// </summary>
        /// <value>The thread ID.</value>
        public string ThreadID
        {
            get
            {
                lock (tidLock)
                {
                    return _ThreadID;
                }
            }
            set
            {
                lock (tidLock)
                {
                    _ThreadID = value;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Cache.
    /// </summary>
    public class Cache
    {
        /// <summary>
        /// Thread shared variables
        /// </summary>
        /// <value>The thread shared.</value>
        public static ThreadSharedData _ThreadShared { get; set; }

        /// <summary>
        /// Thread local variables
        /// </summary>
        /// <value>The thread local.</value>
        public static System.Threading.ThreadLocal<ThreadLocalData> _ThreadLocal { get; set; }

        /// <summary>
        /// Builds the common connection logging context.
        /// </summary>
        /// <param name="connectionCount">Interlocked connection count.</param>
        /// <param name="paUniqueMachineID">Explicit machine identifier to display. Falls back to the current local cache when not provided.</param>
        /// <returns>Formatted log context numbers.</returns>
        public static object[] GetConnectionLogContext(long connectionCount, string paUniqueMachineID = null)
        {
            // An explicit machine ID wins. The thread-local ThreadID is used only when the
            // argument is null or empty and the thread-local store exists and holds a value for
            // this thread.
            string machineID = paUniqueMachineID;
            // _ThreadLocal.Value runs the ThreadLocal factory on first access for this thread, and
            // a factory that returns null would yield null here, so both levels are checked before
            // ThreadID is read.
            if (string.IsNullOrEmpty(machineID) && _ThreadLocal != null && _ThreadLocal.Value != null)
            {
                machineID = _ThreadLocal.Value.ThreadID;
            }

            // Returns the values in the order thread ID, connection count, machine ID, matching
            // format placeholders {0}, {1} and {2}. The machine ID falls back to an empty string
            // so a null never reaches the formatter, for example { 7, 42L, "" } when no ID is
            // known.
            return new object[] { System.Threading.Thread.CurrentThread.ManagedThreadId, connectionCount, machineID ?? string.Empty };

        }
    }
}
