using System;
using System.Linq;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    [Collection("MainForm")]
    public class LogbookEventsTests
    {
        [Fact]
        public void SelectedEventsAreSignedOffOnceWithTheViewerAndComment()
        {
            using (MainForm m = new MainForm())
            {
                // Two events not yet viewed, and one already signed off by another viewer.
                m.Data.Insert(new EVENT { When = DateTime.Now.AddHours(-2), Source = "Fridge 1", Description = "Too warm" });
                m.Data.Insert(new EVENT { When = DateTime.Now.AddHours(-1), Source = "Fridge 2", Description = "Too cold" });
                m.Data.Insert(new EVENT { When = DateTime.Now.AddHours(-1), Source = "Fridge 3", Description = "Seen", Viewer = "Bob Old", ViewedOn = DateTime.Now.AddHours(-1) });
                m.AddUser("ann", "Secret#1", USER.LEVEL.WRITER);
                Assert.True(m.Login("ann", "Secret#1"));
                ListView list = m.Get<ListView>("lvEvents");
                // The default filter lists only the two unviewed events.
                Assert.Equal(2, list.Items.Count);
                m.Get<RadioButton>("rEventFilterAll").Checked = true;
                Assert.Equal(3, list.Items.Count);
                // The tab shows image 0 while unviewed events remain, and none once they are
                // signed off.
                Assert.Equal(0, m.Get<TabPage>("tpEvents").ImageIndex);

                // All three are selected, the viewed one included, to show that it is not signed
                // off again.
                MainForm.Select(list, list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                // Set up before the click, because the sign-off dialog is modal and the click only
                // returns once it closes.
                MainForm.Answer(f =>
                {
                    Assert.Equal("ann", MainForm.Find<ComboBox>(f, "cbUser").SelectedItem.ToString());
                    MainForm.Find<TextBox>(f, "tbComment").Text = "Door closed";
                    MainForm.Press(f, "bOk");
                });
                m.Click("bEventsView");

                // Ordered by Source, so the rows come as Fridge 1, 2, 3.
                EVENT[] events = m.Data.Events(DateTime.Now.AddDays(-1), DateTime.Now).OrderBy(e => e.Source).ToArray();
                // "ann ann" is first and last name, since AddUser uses the login for both. The
                // viewed event keeps its old viewer and an empty comment.
                Assert.Equal(new[] { "ann ann", "ann ann", "Bob Old" }, events.Select(e => e.Viewer));
                Assert.Equal(new[] { "Door closed", "Door closed", "" }, events.Select(e => e.Comment));
                // Two traces, one per event actually signed off.
                Assert.Equal(2, m.Traces(TRACE.ACTION.EVENT_VIEW).Length);
                Assert.Equal(-1, m.Get<TabPage>("tpEvents").ImageIndex);
            }
        }

        [Fact]
        public void TheLogbookShowsOnlyTheActionsChosenInTheFilter()
        {
            using (MainForm m = new MainForm())
            {
                m.AddUser("bob", "Secret#2", USER.LEVEL.CHECKOUT);
                Assert.True(m.Login("bob", "Secret#2"));
                ListView list = m.Get<ListView>("lvLogBook");
                // Before filtering, the logbook also holds other actions. This is what makes the
                // narrowing below observable.
                Assert.Contains(list.Items.Cast<ListViewItem>(), i => ((TRACE)i.Tag).Action == TRACE.ACTION.UPDATED);

                MainForm.Answer(f =>
                {
                    foreach (CheckBox c in MainForm.Find<FlowLayoutPanel>(f, "flpActions").Controls)
                        c.Checked = (TRACE.ACTION)c.Tag == TRACE.ACTION.USER_LOGIN;
                    MainForm.Press(f, "bOk");
                });
                m.Click("bActions");
                Assert.Equal(new[] { TRACE.ACTION.USER_LOGIN }, list.Items.Cast<ListViewItem>().Select(i => ((TRACE)i.Tag).Action).ToArray());

                // The filter comes back as it was left.
                MainForm.Answer(f =>
                {
                    Assert.Equal(new[] { TRACE.ACTION.USER_LOGIN }, MainForm.Find<FlowLayoutPanel>(f, "flpActions").Controls.Cast<CheckBox>().Where(c => c.Checked).Select(c => (TRACE.ACTION)c.Tag).ToArray());
                    // Cancel leaves the saved filter as it was.
                    MainForm.Press(f, "bCancel");
                });
                m.Click("bActions");
            }
        }
    }
}
