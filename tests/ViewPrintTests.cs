using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TSLog21Data;
using Xunit;

namespace TSLog21.Tests
{
    /// <summary>
    /// The view tab's printouts and the group graph (ViewTests sets the view up).
    /// </summary>
    [Collection("MainForm")]
    public class ViewPrintTests
    {
        // Renders the analysis printout as the print system would, page after page on a letter
        // sized bitmap; each page is handed to check.
        static int PrintPages(MainForm m, Action<System.Drawing.Bitmap> check)
        {
            System.Drawing.Printing.PrintDocument document = m.Get<System.Drawing.Printing.PrintDocument>("printDocument");
            m.Call("printDocument_BeginPrint", document, new System.Drawing.Printing.PrintEventArgs());
            int pages = 0;
            System.Drawing.Printing.PrintPageEventArgs e;
            do
            {
                using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(850, 1100))
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(page))
                {
                    g.Clear(System.Drawing.Color.White);
                    e = new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), document.DefaultPageSettings);
                    m.Call("printDocument_PrintPage", document, e);
                    pages++;
                    check(page);
                }
            }
            while (e.HasMorePages && pages < 10);
            return pages;
        }

        [Fact]
        public void TheAnalysisPrintoutAsksThePasswordOfASignedNameAndSignsItsChartAndTablePages()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE fridge = ViewTests.View(m, USER.LEVEL.WRITER);
                ResourceManager locRM = m.Get<ResourceManager>("locRM");
                System.Drawing.Color ink = System.Drawing.Color.FromArgb(10, 20, 30);
                using (System.Drawing.Bitmap signature = new System.Drawing.Bitmap(30, 10))
                using (MemoryStream png = new MemoryStream())
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(signature)) g.Clear(ink);
                    signature.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    m.Data.user.Signature = png.ToArray();
                }
                m.Get<CONFIGURATION_SETTINGS_USER>("configurationUser").Signature = new CONFIGURATION_SETTINGS_USER.SIGNATURE
                {
                    SignatureName = true, SignatureImage = true, SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALWAYS
                };
                bool shown = false;
                MainForm.Answer(o =>
                {
                    Assert.IsType<PrintOptions>(o);
                    MainForm.Find<TextBox>(o, "tbPassword").Text = "Wrong#1";
                    MainForm.Press(o, "bOk");
                    Assert.True(o.Visible);
                    MainForm.Answer(d => { shown = true; d.DialogResult = DialogResult.OK; });
                    MainForm.Find<TextBox>(o, "tbPassword").Text = "Secret#1";
                    MainForm.Press(o, "bOk");
                });
                m.Call("bADPrint_Click_1", null, EventArgs.Empty);
                // The printer dialog was answered; with no printer here the preview is refused.
                Assert.True(shown);
                Assert.True(m.Get<CONFIGURATION_SETTINGS_USER.SIGNATURE>("pSignature").SignatureName);
                Assert.Equal(locRM.GetString("strNoPrinter"), m.Get<ErrorProvider>("epError").GetError(m.Get<Button>("bADPrint")));

                // The chart page and one page of readings, each signed.
                Assert.True(m.Get<CheckBox>("cbPrintTable").Checked);
                int signed = 0;
                Action<System.Drawing.Bitmap> count = page =>
                {
                    if (Enumerable.Range(0, 850 * 200).Any(i => page.GetPixel(i % 850, 900 + i / 850) == ink)) signed++;
                };
                Assert.Equal(2, PrintPages(m, count));
                Assert.Equal(2, signed);
                Assert.Equal(2, m.Get<int>("PrintingTotalPage"));
                // Signed on the last page only: the chart page knows the table page follows.
                m.Get<CONFIGURATION_SETTINGS_USER.SIGNATURE>("pSignature").SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST;
                signed = 0;
                Assert.Equal(2, PrintPages(m, count));
                Assert.Equal(1, signed);
                // Without the table one page, which is also the last one to sign.
                m.Get<CheckBox>("cbPrintTable").Checked = false;
                signed = 0;
                Assert.Equal(1, PrintPages(m, count));
                Assert.Equal(1, signed);
                // A full table page ends above its footer, whose top line (y 1043 to 1056 here)
                // stays blank.
                m.Get<CheckBox>("cbPrintTable").Checked = true;
                m.Get<CONFIGURATION_SETTINGS_USER.SIGNATURE>("pSignature").SignatureMode = CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE;
                for (int i = 1; i <= 100; i++) Assert.True(m.Data.Insert(new RECORDING { FId = fridge.Id, When = DateTime.Now.AddMinutes(-i), Temperature = 5, Humidity = 50 }));
                m.Get<DateTimePicker>("dtpADFFrom").Value = DateTime.Now.AddDays(-2);
                bool overlaps = false;
                Assert.Equal(2, PrintPages(m, page => overlaps |= Enumerable.Range(0, 850 * 14).Any(i => page.GetPixel(i % 850, 1043 + i / 850).R < 200)));
                Assert.False(overlaps);
            }
        }

        [Fact]
        public void WithoutAPrinterTheGroupPrintoutStopsAfterItsOptions()
        {
            using (MainForm m = new MainForm())
            {
                ViewTests.View(m, USER.LEVEL.WRITER);
                Assert.False(m.Get<System.Drawing.Printing.PrintDocument>("printDocument").PrinterSettings.IsValid);
                DateTime from = m.Get<DateTimePicker>("dtpADFFrom").Value;
                MainForm.Answer(o => MainForm.Press(o, "bOk"));
                m.Click("bBranchPrint");
                Assert.NotNull(m.Get<CONFIGURATION_SETTINGS_USER.SIGNATURE>("pSignature"));
                Assert.Equal(m.Get<ResourceManager>("locRM").GetString("strNoPrinter"), m.Get<ErrorProvider>("epError").GetError(m.Get<Button>("bBranchPrint")));
                Assert.Equal(from, m.Get<DateTimePicker>("dtpADFFrom").Value);
            }
        }

        [Fact]
        public void TheGroupGraphDrawsEachSensorAndTheLimitsOfItsNodesWithTheMktLines()
        {
            using (MainForm m = new MainForm())
            {
                FRIDGE f = ViewTests.View(m, USER.LEVEL.WRITER);
                FRIDGE g = ViewTests.Sensor(m, m.Data.Branches[0], m.Data.Profile(f), "G");
                m.Data.Insert(new RECORDING { FId = g.Id, When = DateTime.Now.AddMinutes(-1), Temperature = 9, Humidity = 40 });
                ZED.ZED_CONFIGURATION zed = new ZED.ZED_CONFIGURATION();
                zed.Limits[0].Max = 20;
                zed.Limits[0].Min = -5;
                zed.Limits[0].HystMax = 1;
                zed.Limits[0].HystMin = 0.5;
                zed.Limits[1].Max = 80;
                zed.Limits[1].Min = 20;
                Assert.True(m.Data.Insert(new NODE(NODE.TYPE.ZED, "A1", 1) { FId = f.Id, Data = zed.Data }));
                bool shown = false;
                MainForm.Answer(w =>
                {
                    Telerik.WinControls.UI.RadChartView chart = MainForm.Find<Telerik.WinControls.UI.RadChartView>(w, "radChartView1");
                    Assert.Equal(new[] { "F °C", "G °C", "F %RH", "G %RH" }.OrderBy(n => n), chart.Series.Select(x => x.Name).OrderBy(n => n));
                    Assert.Equal(9, ((Telerik.WinControls.UI.LineSeries)chart.Series.First(x => x.Name == "G °C")).DataPoints.Count);
                    Telerik.WinControls.UI.LinearAxis t = chart.Axes.OfType<Telerik.WinControls.UI.LinearAxis>().Single(a => a.Title.Contains(UNIT.TEMPERATURE.Unit));
                    Assert.Equal(12, t.Maximum);

                    // The node's limits are offered and used as they are.
                    MainForm.Answer(d =>
                    {
                        Assert.Equal(1, MainForm.Find<ListBox>(d, "lbProfiles").Items.Count);
                        MainForm.Press(d, "bOk");
                    });
                    MainForm.Press(w, "bLimits");
                    var bands = chart.Annotations.ToDictionary(a => a.Label.Trim(), a => new[] { (double)a.From, (double)a.To });
                    Assert.Equal(new double[] { 19, 20 }, bands[UNIT.TEMPERATURE.GetValue(20) + UNIT.TEMPERATURE.Unit]);
                    Assert.Equal(new double[] { -5, -4.5 }, bands[UNIT.TEMPERATURE.GetValue(-5) + UNIT.TEMPERATURE.Unit]);
                    Assert.Equal(new double[] { 80, 80 }, bands[UNIT.HUMIDITY.GetValue(80) + UNIT.HUMIDITY.Unit]);
                    Assert.Equal(new double[] { 20, 20 }, bands[UNIT.HUMIDITY.GetValue(20) + UNIT.HUMIDITY.Unit]);
                    // The axis widens to show the limits.
                    Assert.True(t.Maximum > 20 && t.Minimum < -5);

                    // One MKT line per extreme sensor and the average; G's 9 makes it the warmer.
                    MKTC mkt = new MKTC(new PROFILE().ActivationEnergy * 1000);
                    DateTime from = m.Get<DateTimePicker>("dtpADFFrom").Value, to = m.Get<DateTimePicker>("dtpADFTo").Value;
                    double mf = mkt.Calculate(m.Data.Recordings(f, from, to)), mg = mkt.Calculate(m.Data.Recordings(g, from, to));
                    Assert.True(mg > mf);
                    Assert.Equal(mg, bands["Max MKT G " + UNIT.TEMPERATURE.GetValue(mg) + UNIT.TEMPERATURE.Unit][0]);
                    Assert.Equal(mf, bands["Min MKT F " + UNIT.TEMPERATURE.GetValue(mf) + UNIT.TEMPERATURE.Unit][0]);
                    Assert.Equal((mf + mg) / 2, bands["Avg MKT " + UNIT.TEMPERATURE.GetValue((mf + mg) / 2) + UNIT.TEMPERATURE.Unit][0], 9);
                    Assert.Equal(7, chart.Annotations.Count);
                    shown = true;
                    MainForm.Press(w, "bClose");
                });
                m.Click("bMultiGraph");
                Assert.True(shown);
            }
        }
    }
}
