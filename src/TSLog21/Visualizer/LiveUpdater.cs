using System;
using System.Collections.Generic;
using System.Threading;
using TSLog21Data;

namespace TSLog21.Visualizer
{
    /// <summary>
    /// Polls, on its own thread and its own database, the latest recording of each registered
    /// fridge, and raises ValueUpdated when it changes. The event comes on the thread that created
    /// the updater when that thread has a synchronization context (the UI thread).
    /// </summary>
    public class LiveUpdater : IDisposable
    {
        public class ValueUpdatedEventArgs : EventArgs
        {
            public ValueUpdatedEventArgs(KeyValuePair<int, RECORDING> value)
            {
                Value = value;
            }

            /// <summary>
            /// Key is the fridge id. A recording older than the maximum delay is replaced by one
            /// whose channels are all NaN.
            /// </summary>
            public KeyValuePair<int, RECORDING> Value { get; }
        }

        public event EventHandler<ValueUpdatedEventArgs> ValueUpdated;

        private static readonly TimeSpan Interval = TimeSpan.FromSeconds(10);

        private Database data;
        private SynchronizationContext context;
        private HashSet<int> fridges;
        // When of the last recording raised for each fridge.
        private Dictionary<int, DateTime> raised;
        private TimeSpan maxDelay;
        private volatile bool enabled;
        private volatile bool disposed;
        private AutoResetEvent wake;
        private Thread thread;

        public LiveUpdater(Database data)
        {
            this.data = data;
            context = SynchronizationContext.Current;
            fridges = new HashSet<int>();
            raised = new Dictionary<int, DateTime>();
            // The default of the workstation's setting (Setup, view page).
            maxDelay = TimeSpan.FromMinutes(240);
            enabled = false;
            disposed = false;
            wake = new AutoResetEvent(false);
            thread = new Thread(Run);
            thread.Name = "LiveUpdater";
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Polls only while true.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public void Add(int fridgeId)
        {
            lock (fridges)
                fridges.Add(fridgeId);
        }

        /// <summary>
        /// Recordings older than this many minutes count as no value.
        /// </summary>
        public void SetMaxDelay(uint minutes)
        {
            maxDelay = TimeSpan.FromMinutes(minutes);
        }

        /// <summary>
        /// Polls at once instead of at the next interval.
        /// </summary>
        public void Check()
        {
            wake.Set();
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            wake.Set();
            thread.Join();
            wake.Close();
            data.Dispose();
        }

        private void Run()
        {
            while (!disposed)
            {
                if (enabled)
                {
                    try
                    {
                        Poll();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
                wake.WaitOne(Interval);
            }
        }

        private void Poll()
        {
            List<int> ids;
            lock (fridges)
                ids = new List<int>(fridges);
            if (ids.Count == 0)
                return;

            DateTime to = DateTime.Now;
            DateTime from = to - maxDelay;
            foreach (FRIDGE f in data.Fridges())
            {
                if (disposed || !ids.Contains(f.Id))
                    continue;
                IList<RECORDING> recordings = data.Recordings(f, from, to);
                RECORDING last = recordings.Count > 0 ? recordings[recordings.Count - 1] : new RECORDING();
                if (raised.ContainsKey(f.Id) && raised[f.Id] == last.When)
                    continue;
                raised[f.Id] = last.When;
                Raise(new ValueUpdatedEventArgs(new KeyValuePair<int, RECORDING>(f.Id, last)));
            }
        }

        private void Raise(ValueUpdatedEventArgs e)
        {
            if (context == null)
            {
                ValueUpdated?.Invoke(this, e);
                return;
            }
            context.Post(delegate
            {
                if (!disposed)
                    ValueUpdated?.Invoke(this, e);
            }, null);
        }
    }
}
