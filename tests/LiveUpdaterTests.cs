using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using TSLog21.Visualizer;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    public class LiveUpdaterTests
    {
        /// <summary>
        /// The UI thread's context as the test runs it: what is posted waits in Posted until the
        /// test thread runs it (Mono's WinForms queue is not reliable across xunit's threads).
        /// </summary>
        class UiContext : SynchronizationContext
        {
            /// <summary>
            /// A blocking queue, so Run can wait on the test thread for what the updater posts.
            /// </summary>
            public readonly BlockingCollection<Action> Posted = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                Posted.Add(() => d(state));
            }

            public void Run(Func<bool> until, int milliseconds)
            {
                DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
                Action a;
                // Stops once until() holds or nothing more is posted before the deadline. Math.Max
                // keeps the timeout from going negative when the deadline has passed.
                while (!until() && Posted.TryTake(out a, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
                    a();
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
                // The watched fridge has readings at -20 and -5 minutes, and the other fridge at
                // -1 minute. So the latest reading of the watched fridge is 4.5.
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
                UiContext ui = new UiContext();
                // Set before the updater is made, so that the updater finds this context as the
                // current one.
                SynchronizationContext.SetSynchronizationContext(ui);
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
                            // Once any call arrives off the test thread, this stays false.
                            onUiThread &= Thread.CurrentThread.ManagedThreadId == uiThread;
                        };
                        updater.Add(watched.Id);
                        updater.Enabled = true;
                        updater.Check();
                        ui.Run(() => values.Count > 0, 10000);
                        // A second poll finds nothing new.
                        updater.Check();
                        // Runs the full 500 ms, so that a value the second poll wrongly posts
                        // would still be counted.
                        ui.Run(() => false, 500);
                    }
                }
                finally
                {
                    // Restored even when the test fails, so later tests on this thread do not post
                    // into this queue.
                    SynchronizationContext.SetSynchronizationContext(previous);
                }

                // One value only: the second poll adds nothing, and the other fridge is never
                // reported.
                Assert.Single(values);
                Assert.Equal(watched.Id, values[0].Key);
                Assert.Equal(4.5, values[0].Value.What[RECORDING.CHANNEL_TEMPERATURE]);
                Assert.True(onUiThread);
            }
        }
    }
}
