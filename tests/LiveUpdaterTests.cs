using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using TSLog21.Visualizer;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class LiveUpdaterTests
    {
        static void Pump(Func<bool> until, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheLatestRecordingOfARegisteredFridgeComesOnTheUiThreadAndNoneOfAnother()
        {
            using (TestDb db = new TestDb())
            {
                BRANCH b = new BRANCH();
                b.Name = "Pharmacy";
                Assert.True(db.Data.Insert(b));
                FRIDGE watched = new FRIDGE(), other = new FRIDGE();
                watched.Name = "Fridge 1";
                other.Name = "Fridge 2";
                watched.BId = other.BId = b.Id;
                Assert.True(db.Data.Insert(watched));
                Assert.True(db.Data.Insert(other));
                foreach (object[] r in new object[][] { new object[] { watched, -20, 3.0 }, new object[] { watched, -5, 4.5 }, new object[] { other, -1, 9.0 } })
                {
                    RECORDING recording = new RECORDING();
                    recording.FId = ((FRIDGE)r[0]).Id;
                    recording.When = DateTime.Now.AddMinutes((int)r[1]);
                    recording.Temperature = (double)r[2];
                    Assert.True(db.Data.Insert(recording));
                }

                // The updater is made on the UI thread, as ucVisualView.set does.
                SynchronizationContext previous = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                List<KeyValuePair<int, RECORDING>> values = new List<KeyValuePair<int, RECORDING>>();
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                bool onUiThread = true;
                try
                {
                    using (LiveUpdater updater = new LiveUpdater(db.Data.Clone()))
                    {
                        updater.ValueUpdated += (s, e) =>
                        {
                            values.Add(e.Value);
                            onUiThread &= Thread.CurrentThread.ManagedThreadId == uiThread;
                        };
                        updater.Add(watched.Id);
                        updater.Enabled = true;
                        updater.Check();
                        Pump(() => values.Count > 0, 10000);
                        // A second poll finds nothing new.
                        updater.Check();
                        Pump(() => false, 500);
                    }
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(previous);
                }

                Assert.Single(values);
                Assert.Equal(watched.Id, values[0].Key);
                Assert.Equal(4.5, values[0].Value.What[RECORDING.CHANNEL_TEMPERATURE]);
                Assert.True(onUiThread);
            }
        }
    }
}
