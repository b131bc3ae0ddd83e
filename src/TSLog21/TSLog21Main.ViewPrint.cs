/*
 * Prints an analysis report as a PrintDocument, shown through a print preview. bADPrint_Click_1
 * gathers the signature options into pSignature, checks the printer and opens the preview, which
 * calls printDocument_PrintPage once per page. The first page (PrintingPage 0) draws the title,
 * the boxed header with labels and values chosen by the logger flags, the chart and the error
 * list. When table printing is on, it also dry-runs Table to count the pages before drawing its
 * own footer. Each later page draws the footer first and hands its top to Table, which continues
 * from PrintTablePoint. PrintingPage, PrintingTotalPage and PrintTablePoint carry this progress
 * from one page call to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TSLog21Data;

namespace TSLog21
{
    public partial class TSLog21Main : Form
    {
        #region PRINTING

        /// <summary>
        /// Draws the footer on every page: print date on the left, "page n / total" on the right
        /// and, depending on the signature mode, the signer's name, handwritten-signature line and
        /// signature image. Returns the y coordinate of the top of the footer area, so the caller
        /// can keep other content above it. With simulate set, nothing is drawn and only that top
        /// is returned.
        /// </summary>
        private float Footer(System.Drawing.Printing.PrintPageEventArgs e, int p, int t, bool simulate)
        {
            Graphics gfx = e.Graphics;
            Rectangle bounds = GetBounds(e);

            Font f = null;
            try
            {
                // Font height is one eightieth of the page height in pixels, using integer
                // division before the float cast. For example, a height of 1100 gives 13 px.
                f = new Font("Arial", (float)(bounds.Height / 80), GraphicsUnit.Pixel);
                // FH is the height of one text line, measured on a sample string with tall and
                // descending glyphs. Every footer row is placed a whole number of FH above
                // bounds.Bottom.
                float FH = gfx.MeasureString("agpWL8'", f).Height;

                // Print date and page number share the bottom row, whose top is bounds.Bottom -
                // FH.
                if (!simulate) gfx.DrawString(locRM.GetString("strPrinted") + " " + System.DateTime.Now.ToString(), f, Brushes.Black, bounds.Left, bounds.Bottom - FH);
                // p is zero-based and t is the total, so p = 0 and t = 3 print "1 / 3".
                string pageText = locRM.GetString("strPage") + " " + (p + 1).ToString() + " / " + t.ToString();
                if (!simulate) gfx.DrawString(pageText, f, Brushes.Black, bounds.Right - gfx.MeasureString(pageText, f).Width, bounds.Bottom - FH);

                // Both strings are built even in simulate mode; each is empty when its option is
                // off.
                string signatureName = pSignature.SignatureName ? locRM.GetString("strLBPrintSignatureName") + data.user.FirstName + " " + data.user.LastName : string.Empty;
                string signatureHand = pSignature.SignatureHand ? locRM.GetString("strLBPrintSignature") + "______________________________" : string.Empty;

                // addSig decides whether signature elements appear on page p. When t = 1, page 0
                // is both first and last, so FIRST, LAST and FIRST_AND_LAST all sign it. A mode
                // not listed in the switch leaves addSig false.
                bool addSig = false;
                switch (pSignature.SignatureMode)
                {
                    case TSLog21Data.CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE: break;
                    case TSLog21Data.CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALWAYS: addSig = true; break;
                    case TSLog21Data.CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST: addSig = (p == 0); break;
                    case TSLog21Data.CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST: addSig = (p == t - 1); break;
                    case TSLog21Data.CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST: addSig = (p == 0 || p == t - 1); break;
                }

                // k is the footer height in lines, and the return value is bounds.Bottom - FH * k.
                // The default of 2 covers the bottom row plus one line of gap. A name alone raises
                // it to 3, its drawing row. An image raises it to 5, because the image spans from
                // 4 FH up to 1 FH above the bottom. The handwriting line shares the bottom row, so
                // it never changes k.
                int k = 2;
                if (addSig)
                {
                    // k is computed the same way in simulate mode, so a simulated call returns the
                    // same top that the real call will use.
                    if (pSignature.SignatureImage && data.user.Signature != null)
                    {
                        k = 5;
                    }
                    else
                    {
                        if (pSignature.SignatureName) k = 3;
                    }
                    if (pSignature.SignatureName && !simulate)
                    {
                        // Name sits left-aligned three lines above the bottom; with an image it
                        // sits beside the image's upper part.
                        gfx.DrawString(signatureName, f, Brushes.Black, bounds.Left, (bounds.Bottom - FH * 3));
                    }
                    if (pSignature.SignatureImage && data.user.Signature != null && !simulate)
                    {
                        // Any exception while decoding or drawing the image is caught and ignored,
                        // and the rest of the footer is still drawn.
                        try
                        {
                            // The image is decoded from the user's stored bytes on every call that
                            // draws it.
                            using (MemoryStream ms = new MemoryStream(data.user.Signature))
                            {
                                System.Drawing.Image signature = System.Drawing.Image.FromStream(ms);
                                // A zero-height image is skipped, which keeps the aspect-ratio
                                // division below from dividing by zero.
                                if (signature.Height != 0)
                                {
                                    float signatureHeight = FH * 3;
                                    // The image is scaled to three lines high with its aspect
                                    // ratio kept. With FH = 15 and a 200×100 image, it becomes 45
                                    // high and 90 wide.
                                    float signatureWidth = signatureHeight * signature.Width / signature.Height;
                                    // The image is right-aligned, with its top at 4 FH above the
                                    // bottom, so it ends one line above the page-number row.
                                    RectangleF signatureScale = new RectangleF(bounds.Right - signatureWidth, bounds.Bottom - FH * 4, signatureWidth, signatureHeight);

                                    gfx.DrawImage(signature, signatureScale);
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    // Handwriting line is centred horizontally on the bottom row, between the date
                    // text and the page text.
                    if (pSignature.SignatureHand && !simulate) gfx.DrawString(signatureHand, f, Brushes.Black, bounds.Left + (bounds.Width - gfx.MeasureString(signatureHand, f).Width) / 2, (bounds.Bottom - FH));
                }
                return bounds.Bottom - (FH * k);
            }
            finally
            {
                // The finally block frees the font even when drawing throws.
                if (f != null)
                {
                    f.Dispose();
                    f = null;
                }
            }
        }

        /// <summary>
        /// One printed value column of the table: the unit that labels and formats it, the channel
        /// index into a point's What array, and Left, the column's x offset inside the current
        /// block, which Table sets and then shifts.
        /// </summary>
        private class TableColum
        {
            public TSLog21Data.UNIT Unit;
            public int Channel;
            public double Left;

            public TableColum(TSLog21Data.UNIT u, int c) { Unit = u; Channel = c; }
        }

        /// <summary>
        /// Picks the table's value columns from the logger flags. Delta pressure excludes the
        /// others, and humidity appears only together with temperature. The list is empty when
        /// Analysis is null or no flag matches, leaving only the date column.
        /// </summary>
        private List<TSLog21Main.TableColum> TableColumns()
        {
            List<TSLog21Main.TableColum> TC = new List<TableColum>();
            if (Analysis == null) return TC;

            if (Analysis.F.DeltaPressure)
            {
                TC.Add(new TSLog21Main.TableColum(TSLog21Data.UNIT.DELTA_PRESSURE, TSLog21Data.RECORDING.CHANNEL_DELTAPRESSURE));
            }
            else
            {
                if (Analysis.F.Temperature)
                {
                    TC.Add(new TSLog21Main.TableColum(TSLog21Data.UNIT.TEMPERATURE, TSLog21Data.RECORDING.CHANNEL_TEMPERATURE));
                    if (Analysis.F.Humidity) TC.Add(new TSLog21Main.TableColum(TSLog21Data.UNIT.HUMIDITY, TSLog21Data.RECORDING.CHANNEL_HUMIDITY));
                }
            }
            return TC;
        }

        /// <summary>
        /// Lays out one page of the point table starting at index first, and returns the index of
        /// the first point that did not fit. The page is split into side-by-side blocks, each with
        /// its own header row, and each block fills top to bottom before the next one starts. With
        /// simulate set, nothing is drawn, so the page-counting pass returns the same indexes as
        /// the real pass.
        /// </summary>
        private int Table(System.Drawing.Printing.PrintPageEventArgs e, int first, bool simulate, float FH)
        {
            Graphics gfx = e.Graphics;
            Rectangle bounds = GetBounds(e);
            // The table area keeps the page's top and width, and ends at FH, the footer's top
            // returned by Footer. All row-limit checks use this height.
            bounds = new Rectangle(bounds.Left, bounds.Top, bounds.Width, (int)FH - bounds.Top);
            // Font sizes come from the shortened table height, so they can be slightly smaller
            // than the footer font.
            Font fn = new Font("Arial", (float)(bounds.Height / 80), GraphicsUnit.Pixel);
            Font fnB = new Font("Arial", (float)(bounds.Height / 80), FontStyle.Bold, GraphicsUnit.Pixel);

            try
            {
                int l = first;

                List<TSLog21Main.TableColum> TC = TableColumns();
                // H is the row height, taken from the bold font so header rows and data rows share
                // one pitch.
                double H = gfx.MeasureString("gW°", fnB).Height;
                double W = gfx.MeasureString("  ", fnB).Width;
                // W builds up the width of one block. It starts with a two-space lead plus the
                // wider of the date header and a fixed sample date-time formatted like the point
                // timestamps.
                W += Math.Max(gfx.MeasureString(locRM.GetString("strDateTime"), fnB).Width, gfx.MeasureString(new DateTime(2021, 8, 11, 23, 59, 59).ToString(), fnB).Width);

                for (int i = 0; i < TC.Count; i++)
                {
                    // Left is recorded before this column's width is added, so it is the column's
                    // offset from the block's left edge.
                    TC[i].Left = W;
                    W += gfx.MeasureString(" ", fnB).Width;
                    // Each column adds a space plus the wider of its unit label and its format
                    // with a sign prefix.
                    W += Math.Max(gfx.MeasureString(TC[i].Unit.Unit, fnB).Width, gfx.MeasureString("+" + TC[i].Unit.Format, fnB).Width);
                }

                // c is how many whole blocks fit across the page, and M centres them by splitting
                // the leftover width. For example, a width of 800 with W = 250 gives c = 3 and M =
                // 25.
                int c = (int)Math.Floor(bounds.Width / W);
                float M = (float)((bounds.Width - (c * W)) / 2);

                for (int i = 0; i < c; i++)
                {
                    // Every block restarts at the top of the table area with its own header row.
                    double ch = bounds.Top;
                    if (!simulate) gfx.DrawString("  " + locRM.GetString("strDateTime"), fnB, Brushes.Black, bounds.Left + M + (float)(W * i), (float)ch);
                    foreach (TSLog21Main.TableColum tc in TC)
                    {
                        if (!simulate) gfx.DrawString("  " + tc.Unit.Unit, fnB, Brushes.Black, bounds.Left + M + (float)tc.Left, (float)ch);
                    }
                    ch += H;

                    // Rows are added while points remain. After each row, the block ends if two
                    // more rows would pass the bottom. With Top 50, Bottom 1000 and H 20, the
                    // header brings ch to 70 and the block holds 45 rows.
                    while (l < Analysis.Points.Count)
                    {
                        if (!simulate) gfx.DrawString("  " + Analysis.Points[l].When.ToString(), fn, Brushes.Black, bounds.Left + M + (float)(W * i), (float)ch);
                        foreach (TSLog21Main.TableColum tc in TC)
                        {
                            if (!simulate) gfx.DrawString("  " + tc.Unit.GetValue(Analysis.Points[l].What[tc.Channel]), fn, Brushes.Black, bounds.Left + M + (float)tc.Left, (float)ch);
                        }
                        ch += H;
                        l++;
                        if (ch + (H * 2) > bounds.Bottom)
                        {
                            break;
                        }
                    }
                    // Returns as soon as the last point is placed, leaving any remaining blocks
                    // empty.
                    if (l >= Analysis.Points.Count) return l;
                    for (int j = 0; j < TC.Count; j++)
                    {
                        // Shifts every column one block width to the right. TableColumns rebuilds
                        // the list on each call, so these offsets never carry over to the next
                        // page.
                        TC[j].Left += W;
                    }
                }

                // Every block on the page is full, and l is where the next page resumes.
                return l;
            }
            finally
            {
                fn.Dispose();
                fnB.Dispose();
            }
        }

        /// <summary>
        /// The PrintDocument raises this once per page until HasMorePages is false. PrintingPage
        /// selects between the report page (0) and a table page (any other value).
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics gfx = e.Graphics;
            Rectangle bounds = GetBounds(e);

            if (PrintingPage == 0)
            {
                // Title font is one thirtieth of the page height, and the title is centred at the
                // top margin.
                Font f1 = new Font("Arial", (float)(bounds.Height / 30), GraphicsUnit.Pixel);
                gfx.DrawString(locRM.GetString("strReportTitle"), f1, Brushes.Black, bounds.Left + (bounds.Width - gfx.MeasureString(locRM.GetString("strReportTitle"), f1).Width) / 2, bounds.Top);
                f1.Dispose();

                Font f = new Font("Arial", (float)(bounds.Height / 80), GraphicsUnit.Pixel);

                // DD is a vertical unit of one 160th of the page height, using integer division.
                // The header starts at Top + Height / 15 with rows 3 DD apart. For a height of
                // 1600, DD = 10 and the rows fall at Top + 116, 146, 176 and 206.
                float DD = bounds.Height / 160;

                // Labels in the left half start at the left edge; the matching labels in the right
                // half start at the horizontal centre.
                gfx.DrawString(" " + configurationTSLog21.GroupLabel + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 1));
                gfx.DrawString(" " + configurationTSLog21.SensorLabel + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 4));
                gfx.DrawString(" " + locRM.GetString("strFromDate") + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 7));
                gfx.DrawString(" " + locRM.GetString("strTempStick") + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 10));

                gfx.DrawString(" " + locRM.GetString("strReference") + " :", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 1));
                gfx.DrawString(" " + locRM.GetString("strDepart") + " :", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 4));
                gfx.DrawString(" " + locRM.GetString("strToDate") + " :", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 7));
                gfx.DrawString(" " + locRM.GetString("strExpiry") + " :", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 10));

                gfx.DrawString(" " + locRM.GetString("strProfile") + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 16));
                gfx.DrawString(" " + locRM.GetString("strStep") + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 19));
                // The statistics shown depend on the flags. Delta pressure replaces the
                // temperature block entirely, and humidity labels are drawn only inside the
                // temperature branch, at the quarter and three-quarter columns.
                if (Analysis.F.DeltaPressure)
                {
                    gfx.DrawString(" " + locRM.GetString("strPPMax") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 22));
                    gfx.DrawString(" " + locRM.GetString("strPPMin") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 25));

                    gfx.DrawString(" " + locRM.GetString("strStatus") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 16));
                    gfx.DrawString(" " + locRM.GetString("strPMax") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 22));
                    gfx.DrawString(" " + locRM.GetString("strPAverage") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 25));
                    gfx.DrawString(" " + locRM.GetString("strPMin") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 28));
                }
                else
                {
                    if (Analysis.F.Temperature)
                    {
                        gfx.DrawString(" " + locRM.GetString("strTPAbsMax") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        gfx.DrawString(" " + locRM.GetString("strTMax") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 25));
                        gfx.DrawString(" " + locRM.GetString("strTMin") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 28));
                        gfx.DrawString(" " + locRM.GetString("strTPAbsMin") + ":", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 31));
                        gfx.DrawString(" " + locRM.GetString("strPActivationEnergy") + " :", f, Brushes.Black, bounds.Left, bounds.Top + (bounds.Height / 15) + (DD * 34));

                        gfx.DrawString(" " + locRM.GetString("strStatus") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 16));
                        gfx.DrawString(" MKT :", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        gfx.DrawString(" " + locRM.GetString("strTMax") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 25));
                        gfx.DrawString(" " + locRM.GetString("strTAverage") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 28));
                        gfx.DrawString(" " + locRM.GetString("strTMin") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 31));

                        if (Analysis.F.Humidity)
                        {
                            gfx.DrawString(" " + locRM.GetString("strHPMax") + ":", f, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4, bounds.Top + (bounds.Height / 15) + (DD * 22));
                            gfx.DrawString(" " + locRM.GetString("strHPMin") + ":", f, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4, bounds.Top + (bounds.Height / 15) + (DD * 25));

                            gfx.DrawString(" " + locRM.GetString("strStatus") + ":", f, Brushes.Black, (bounds.Left + bounds.Right) / 2, bounds.Top + (bounds.Height / 15) + (DD * 19));
                            gfx.DrawString(" " + locRM.GetString("strHMax") + ":", f, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4), bounds.Top + (bounds.Height / 15) + (DD * 22));
                            gfx.DrawString(" " + locRM.GetString("strHAverage") + ":", f, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4), bounds.Top + (bounds.Height / 15) + (DD * 25));
                            gfx.DrawString(" " + locRM.GetString("strHMin") + ":", f, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4), bounds.Top + (bounds.Height / 15) + (DD * 28));
                        }
                    }
                }
                f.Dispose();

                // Values are drawn in bold and right-aligned: the x position is a column end minus
                // the measured width. Left-half values end width / 60 before the centre, and
                // right-half values end width / 60 before the right edge.
                Font fB = new Font("Arial", (float)(bounds.Height / 80), FontStyle.Bold, GraphicsUnit.Pixel);
                gfx.DrawString(Analysis.B.ToString(), fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(Analysis.B.ToString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 1));
                gfx.DrawString(Analysis.F.ToString(), fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(Analysis.F.ToString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 4));
                gfx.DrawString(Analysis.Begin.ToString(), fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(Analysis.Begin.ToString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 7));
                // The datalogger lookup may return null, in which case its description and expiry
                // are left blank.
                TSLog21Data.DATALOGGER D = data.Datalogger(Analysis.F);
                if (D != null) gfx.DrawString(D.ToString(), fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(D.ToString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 10));

                gfx.DrawString(Analysis.B.Reference, fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.B.Reference, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 1));
                gfx.DrawString(Analysis.F.Unit, fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.F.Unit, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 4));
                gfx.DrawString(Analysis.End.ToString(), fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.End.ToString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 7));
                if (D != null) gfx.DrawString(D.Expiry.ToShortDateString(), fB, Brushes.Black, bounds.Right - gfx.MeasureString(D.Expiry.ToShortDateString(), fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 10));

                // Profile and step values use a wider inset of two sixtieths of the width.
                gfx.DrawString(Analysis.P.ToString(), fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(Analysis.P.ToString(), fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 16));
                // Step value is the profile rate divided by 60 and labelled in minutes, ending
                // near the quarter column.
                gfx.DrawString((Analysis.P.Rate / 60).ToString() + " " + locRM.GetString("strMinutes"), fB, Brushes.Black, (bounds.Left + (bounds.Right - bounds.Left) / 4) - gfx.MeasureString(Analysis.P.Rate.ToString(), fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 19));

                if (Analysis.F.DeltaPressure)
                {
                    // Each pressure value is formatted through the delta-pressure unit and
                    // suffixed with that unit's label.
                    string s = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Analysis.P.PMax) + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                    s = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Analysis.P.PMin) + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));

                    gfx.DrawString(Analysis.PStatus, fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.PStatus, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 16));
                    s = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Analysis.PMax.DeltaPressure) + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                    s = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Analysis.PAvg) + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));
                    s = TSLog21Data.UNIT.DELTA_PRESSURE.GetValue(Analysis.PMin.DeltaPressure) + " " + TSLog21Data.UNIT.DELTA_PRESSURE.Unit;
                    gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 28));
                }
                else
                {
                    if (Analysis.F.Temperature)
                    {
                        string s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.P.AbsoluteMax) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.P.Max) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.P.Min) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 28));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.P.AbsoluteMin) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 31));

                        gfx.DrawString(Analysis.P.ActivationEnergy.ToString(), fB, Brushes.Black, bounds.Left + (bounds.Right - bounds.Left) / 4 - gfx.MeasureString(Analysis.P.ActivationEnergy.ToString(), fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 34));

                        gfx.DrawString(Analysis.Status, fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.Status, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 16));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.MKT) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.Max.Temperature) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.Avg) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 28));
                        s = TSLog21Data.UNIT.TEMPERATURE.GetValue(Analysis.Min.Temperature) + " " + TSLog21Data.UNIT.TEMPERATURE.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Left + 3 * ((bounds.Right - bounds.Left) / 4) - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 31));
                    }
                    // Humidity values are checked separately from the temperature flag, and they
                    // end at the centre and at the right edge.
                    if (Analysis.F.Humidity)
                    {
                        string s = TSLog21Data.UNIT.HUMIDITY.GetValue(Analysis.P.HMax) + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        s = TSLog21Data.UNIT.HUMIDITY.GetValue(Analysis.P.HMin) + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, ((bounds.Left + bounds.Right) / 2) - gfx.MeasureString(s, fB).Width - 2 * bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));

                        gfx.DrawString(Analysis.HStatus, fB, Brushes.Black, bounds.Right - gfx.MeasureString(Analysis.HStatus, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 19));

                        s = TSLog21Data.UNIT.HUMIDITY.GetValue(Analysis.HMax.Humidity) + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Right - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 22));
                        s = TSLog21Data.UNIT.HUMIDITY.GetValue(Analysis.HAvg) + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Right - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 25));
                        s = TSLog21Data.UNIT.HUMIDITY.GetValue(Analysis.HMin.Humidity) + " " + TSLog21Data.UNIT.HUMIDITY.Unit;
                        gfx.DrawString(s, fB, Brushes.Black, bounds.Right - gfx.MeasureString(s, fB).Width - bounds.Width / 60, bounds.Top + (bounds.Height / 15) + (DD * 28));

                    }
                }
                fB.Dispose();

                // Frames go around the header: a full-width box 14 DD high, then two boxes 23 DD
                // high starting 15 DD down. The left box is narrowed by width / 60.
                gfx.DrawRectangle(Pens.Black, new Rectangle(bounds.Left, bounds.Top + (bounds.Height / 15), bounds.Width, (int)(DD * 14)));
                gfx.DrawRectangle(Pens.Black, new Rectangle(bounds.Left, (int)(bounds.Top + (bounds.Height / 15) + (DD * 15)), bounds.Width / 2 - bounds.Width / 60, (int)(DD * 23)));
                gfx.DrawRectangle(Pens.Black, new Rectangle((bounds.Left + bounds.Right) / 2, (int)(bounds.Top + (bounds.Height / 15) + (DD * 15)), bounds.Width / 2, (int)(DD * 23)));

                Graph Graph = new Graph(data, Analysis, locRM);
                // Chart is drawn 40 DD below the header start, at full width and 2/5 of the page
                // height.
                Graph.CreatePrinterFriendlyChart().Printing.PrintPaint(gfx, new Rectangle(bounds.Left, (int)(bounds.Top + bounds.Height / 15 + DD * 40), bounds.Width, (int)(bounds.Height / 2.5)));

                // The error list is printed from lvADErrors through delegates. Its row count is
                // the item count plus one, capped at 24.
                TablePrinter.TablePrinter tp = new TablePrinter.TablePrinter(e, GetItemDelegate, GetItemWidthDelegate, GetItemHeightDelegate, Math.Min(lvADErrors.Items.Count + 1, 24), lvADErrors.Columns.Count);

                // The list starts 2 DD below the chart's bottom edge.
                tp.Print(bounds.Left, (int)((int)(bounds.Top + bounds.Height / 15 + DD * 40) + (int)(bounds.Height / 2.5) + DD * 2));

                // A simulated footer call only measures the footer top, for the page-count pass.
                float FH = Footer(e, PrintingPage, PrintingTotalPage, true);

                // Simulates the table pages to find the total page count. The count starts at 1
                // for this page and adds one per simulated page. Every page depends on this total
                // for its page number and for the signature mode, so this page's footer is drawn
                // after it. The simulation uses this page's footer height, measured with the
                // total as it was.
                if (cbPrintTable.Checked && Analysis.Points.Count > 0)
                {
                    // l follows the next start index returned by each simulated Table call. With
                    // 100 points and 45 rows per page, the calls return 45, 90 and 100, so the
                    // total becomes 4.
                    int l = 0;
                    PrintingTotalPage = 1;
                    while (true)
                    {
                        l = Table(e, l, true, FH);
                        PrintingTotalPage++;
                        if (l >= Analysis.Points.Count)
                        {
                            break;
                        }
                    }
                    // Setting HasMorePages makes the PrintDocument call this handler again for the
                    // table pages.
                    e.HasMorePages = true;
                }
                else
                {
                    PrintingTotalPage = 1;
                    e.HasMorePages = false;
                }
                // The real footer is drawn only now, once PrintingTotalPage holds the final count
                // for the page number and signature mode.
                Footer(e, PrintingPage, PrintingTotalPage, false);

                PrintingPage++;
                // The first table page starts from point 0.
                PrintTablePoint = 0;
            }
            else
            {
                // Table pages draw the footer first, because its top sets where the table must
                // stop.
                float FH = Footer(e, PrintingPage, PrintingTotalPage, false);
                PrintTablePoint = Table(e, PrintTablePoint, false, FH);
                // More pages are requested while unprinted points remain.
                if (PrintTablePoint < Analysis.Points.Count) e.HasMorePages = true; else e.HasMorePages = false;
                PrintingPage++;
            }
        }

        /// <summary>
        /// Asks for signature options first, and cancelling stops everything. pSignature is stored
        /// before the Analysis null check, so the options are kept even when there is nothing to
        /// print.
        /// </summary>
        private void bADPrint_Click_1(object sender, EventArgs e)
        {
            PrintOptions p = new PrintOptions(data.user, configurationUser.Signature);
            if (p.ShowDialog() != DialogResult.OK) return;
            pSignature = p.Get();
            if (Analysis == null) return;
            // ResetPrint runs before the printer dialog and again just before the preview, once
            // the dialog has been accepted.
            ResetPrint();
            printDialog.Document = printDocument;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                if (!printDocument.PrinterSettings.IsValid)
                {
                    // With invalid printer settings, the error provider marks the print button and
                    // no preview opens.
                    epError.SetError(bADPrint, locRM.GetString("strNoPrinter"));
                }
                else
                {
                    ResetPrint();
                    // With OriginAtMargins false, drawing coordinates are not shifted to the
                    // margin, so page positions rely on GetBounds.
                    printDocument.OriginAtMargins = false;
                    printPreviewDialog.Document = printDocument;
                    // The preview dialog renders the document, which drives
                    // printDocument_PrintPage for each page.
                    printPreviewDialog.ShowDialog();
                }
            }
        }
        #endregion PRINTING

    }
}
