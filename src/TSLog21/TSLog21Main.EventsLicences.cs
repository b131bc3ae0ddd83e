/*
 * Turns the logbook and event lists into paged, landscape-ready printouts with a header, a
 * signature footer and "page n / total" numbering, and drives the Events tab, licence maintenance
 * and a few other buttons. Each print button asks for signature options, builds a PrintDocument
 * whose PrintPage handler computes page bounds, draws header and footer, and fills rows until the
 * page is full. The rows printed so far, the page number, the total page count, the bounds and the
 * signature choice live in form fields that carry over from one PrintPage call to the next. The
 * total is found by first running the whole job through a preview controller that only counts
 * pages, before the real preview is shown. The Events tab keeps a cached list from the database
 * and rebuilds its list view from that cache when the filters change, while the database is
 * queried again only by UpdateEvents.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;
using SECURITY;
using TSLog21Data;
using TSLog21.Library;
using TSLog21.MySQLDump;

namespace TSLog21
{
    public partial class TSLog21Main : Form
    {

        #region Print Logbook
        /// <summary>
        /// Draws a grey header row, then rows starting at lbPrintRow until the page is full;
        /// returns true when rows remain for another page. Because the header is drawn at the start
        /// of every call, each page repeats the column titles.
        /// </summary>
        private bool lbPrint(System.Drawing.Printing.PrintPageEventArgs e, float t, float b)
        {

            Graphics g = e.Graphics;
            Font f = null;
            try
            {
                // The font size follows the page: it is one eightieth of the bounds height, so the
                // text scales with paper size and orientation.
                f = new Font("Arial", lbBounds.Height / 80, GraphicsUnit.Pixel);

                // The sample text has tall capitals and descenders, so its measured height covers
                // a full line; cells add 20% padding on top of that.
                float lineHeight = g.MeasureString("agpWL8'", f).Height;
                float cellHeight = lineHeight * 1.2f;

                float y = t;

                // Draw column headers
                for (int c = 0; c < lvLogBook.Columns.Count; c++)
                {
                    RectangleF r = lbPrintColumn(c, y, cellHeight, lbBounds);
                    g.FillRectangle(Brushes.LightGray, r);
                    g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                    if (c < lvLogBook.Columns.Count - 1) g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
                    g.DrawString(lvLogBook.Columns[c].Text, f, Brushes.Black, r);
                }

                y += cellHeight;

                StringFormat lf = new StringFormat();
                lf.LineAlignment = StringAlignment.Center;
                lf.Alignment = StringAlignment.Near;
                Brush dark = Brushes.Black;
                Brush audited = new SolidBrush(pLBLegendAudited.BackColor);
                // lbPrintRow is a form field, so the next PrintPage call continues from the first
                // row this page did not finish.
                while (lbPrintRow < lvLogBook.Items.Count)
                {
                    // Each logbook item must carry a TRACE in its Tag, or the cast throws and
                    // printing stops.
                    TRACE t1 = (TRACE)lvLogBook.Items[lbPrintRow].Tag;
                    // The height is reset for every row, so one tall row does not stretch the rows
                    // after it.
                    cellHeight = lineHeight * 1.2f;
                    // caclculate row height
                    for (int c = 0; c < lvLogBook.Columns.Count; c++)
                    {
                        RectangleF r = lbPrintColumn(c, y, cellHeight, lbBounds);
                        // Each cell is measured wrapped to its column width, and the tallest cell
                        // sets the row height; for example, with a 12 px line the base is 14.4,
                        // but a description that wraps to three lines (about 36) makes the whole
                        // row 36 high.
                        SizeF s = g.MeasureString(lvLogBook.Items[lbPrintRow].SubItems[c].Text, f, (int)r.Width);
                        int il = (int)Math.Ceiling(s.Height);
                        if (cellHeight < il) cellHeight = il;
                    }
                    // print row
                    for (int c = 0; c < lvLogBook.Columns.Count; c++)
                    {
                        RectangleF r = lbPrintColumn(c, y, cellHeight, lbBounds);
                        g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
                        g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                        if (c == lvLogBook.Columns.Count - 1) g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
                        Brush b1 = Brushes.Black;
                        // Only the first column is coloured, in the audited legend colour for
                        // audited traces; every other column stays black.
                        switch (c)
                        {
                            case 0:
                                b1 = t1.Audited ? audited : dark;
                                break; ;
                            case 3:
                                b1 = dark;
                                break;
                        }
                        g.DrawString(lvLogBook.Items[lbPrintRow].SubItems[c].Text, f, b1, r, lf);
                    }
                    // is there enough room in page to print next row? The next page starts after
                    // this one, and there is none when this was the last.
                    if (y + cellHeight * 2 > b) return ++lbPrintRow < lvLogBook.Items.Count;
                    // advance to next row
                    lbPrintRow++;
                    // Reached only when the check above found room for at least one more row of
                    // this height; e.g. with y = 500, a 20 px row and bottom limit 530, 500 + 40 >
                    // 530 ends the page, while with a limit of 560 the row counter advances and y
                    // becomes 520.
                    y += cellHeight;

                }
                audited.Dispose();
            }
            finally
            {
                // The font is released in finally, so it is also freed when the page ends early
                // through the return inside the loop.
                if (f != null) { f.Dispose(); f = null; }
            }
            // The loop ended because every row was drawn, so there is no further page.
            return false;
        }

        /// <summary>
        /// Bounds are computed first because header, footer and rows all read lbBounds; the header
        /// call returns where the table starts and the footer call returns the lowest y rows may
        /// use, and both run before lbPrint as arguments are evaluated left to right.
        /// </summary>
        private void LbPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            lbBounds = LBGetBounds(e);
            e.HasMorePages = lbPrint(e, lbPrintHeader(e), lbPrintFooter(e));
            // increment to next page
            if (e.HasMorePages) lbPrintPage++;
        }

        #region auxiliary functions
        /// <summary>
        /// Runs the whole job once through a PreviewPrintController, which renders pages in memory
        /// without sending them to the printer, while an extra handler counts PrintPage calls; a
        /// document whose handler reports more pages twice and then stops yields 3.
        /// </summary>
        public static int GetPageCount(PrintDocument printDocument)
        {
            int count = 0;
            PrintController printController = printDocument.PrintController;
            // The current controller is saved so the real print or preview afterwards uses it
            // again.
            printDocument.PrintController = new PreviewPrintController();
            printDocument.PrintPage += (object sender, PrintPageEventArgs e) => count++;
            printDocument.Print();
            printDocument.PrintController = printController;
            return count;
        }
        #endregion

        /// <summary>
        /// Collects signature options, sets up the logbook print document and dialog, and after the
        /// user confirms a valid printer, counts pages and opens the preview; cancelling either
        /// dialog ends without printing.
        /// </summary>
        private void bLBPrint_Click(object sender, EventArgs e)
        {
            epError.Clear();

            PrintOptions dl = new PrintOptions(data.user, configurationUser.Signature);

            if (dl.ShowDialog() != DialogResult.OK) return;
            // lbSignature holds the chosen signature options for the footer while pages are drawn.
            lbSignature = dl.Get();

            lbPrintDocument = new System.Drawing.Printing.PrintDocument();
            lbPrintDocument.DocumentName = "TSLog21 Audit trial printout";
            lbPrintDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(LbPrintDocument_QueryPageSettings);
            lbPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(LbPrintDocument_BeginPrint);
            lbPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(LbPrintDocument_PrintPage);

            lbPrintDialog = new System.Windows.Forms.PrintDialog();
            lbPrintDialog.Document = lbPrintDocument;

            if (lbPrintDialog.ShowDialog() == DialogResult.OK)
            {
                // A printer that is not valid is shown as an error next to the button instead of
                // starting the job.
                if (!lbPrintDocument.PrinterSettings.IsValid)
                {
                    epError.SetError(bLBPrint, locRM.GetString("strNoPrinter"));
                }
                else
                {
                    // Compute total number of pages
                    lbPrintTotalPages = GetPageCount(lbPrintDocument);

                    // The preview dialog runs the print job again from its BeginPrint event, this
                    // time for display.
                    lbPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
                    lbPrintPreviewDialog.Document = lbPrintDocument;
                    lbPrintPreviewDialog.ShowDialog();
                }
            }
        }
        #endregion
        #region Events Tab

        /// <summary>
        /// setupEvents is raised while the date pickers are set, because their ValueChanged
        /// handlers call UpdateEventsList and would otherwise rebuild the list mid-setup.
        /// </summary>
        private void InitEvents()
        {
            setupEvents = true;

            events = new BindingList<EVENT>();

            // The default range covers the last AlarmDays days up to now; events stays empty until
            // UpdateEvents loads it.
            dtpEventFilterFrom.Value = DateTime.Now.AddDays(-configurationUser.AlarmDays);
            dtpEventFilterTo.Value = DateTime.Now;

            setupEvents = false;
        }

        /// <summary>
        /// The description box shows text only when exactly one event is selected, and is written
        /// only when its content actually changes.
        /// </summary>
        private void lvEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sDescription = string.Empty;

            if (lvEvents.SelectedItems.Count == 1)
            {
                sDescription = ((EVENT)lvEvents.SelectedItems[0].Tag).Description;
            }
            if (!tbEventDescription.Text.Equals(sDescription)) tbEventDescription.Text = sDescription;
        }

        /// <summary>
        /// Rebuilds the list view from the cached events without querying the database; an empty
        /// Viewer means "not viewed", and the Viewed and Not viewed radio buttons hide one group or
        /// the other, while All keeps both.
        /// </summary>
        private void UpdateEventsList()
        {

            // Nothing is done during setup or when the Events tab has been removed from the tab
            // control.
            if (setupEvents || !tcMain.TabPages.Contains(tpEvents)) return;

            lvEvents.BeginUpdate();
            lvEvents.Items.Clear();
            foreach (EVENT f in events)
            {
                if (rEventFilterViewed.Checked && f.Viewer.Equals(string.Empty)) continue;
                if (rEventFilterNotViewed.Checked && !f.Viewer.Equals(string.Empty)) continue;

                ListViewItem i = new ListViewItem(f.When.ToString());
                // Viewed events get the viewed legend colour on the first cell only.
                i.BackColor = !f.Viewer.Equals(string.Empty) ? pEventViewed.BackColor : i.BackColor;
                i.Tag = f;

                // Without this, every subitem would take the item's back colour, and the viewed
                // colour would fill the whole row.
                i.UseItemStyleForSubItems = false;

                // Subitems are added in the order type, source, group, description, viewed-on,
                // viewer, comment after the date; the print code reads these cells by column
                // index, so the order must match the list view columns.
                ListViewItem.ListViewSubItem s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                s.Text = f.Type.ToString();
                i.SubItems.Add(s);
                s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                s.Text = f.Source;
                i.SubItems.Add(s);
                s = new ListViewItem.ListViewSubItem();
                s.Text = f.Group;
                s.BackColor = lvLogBook.BackColor;
                i.SubItems.Add(s);
                s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                s.Text = f.Description;
                i.SubItems.Add(s);
                s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                // The viewed-on date is shown only once someone has viewed the event.
                s.Text = !f.Viewer.Equals(string.Empty) ? f.ViewedOn.ToString() : string.Empty;
                i.SubItems.Add(s);

                s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                s.Text = f.Viewer;
                i.SubItems.Add(s);

                s = new ListViewItem.ListViewSubItem();
                s.BackColor = lvLogBook.BackColor;
                s.Text = f.Comment;
                i.SubItems.Add(s);

                lvEvents.Items.Add(i);

            }

            lvEvents.EndUpdate();
            // Clearing the items drops the selection, so the description box is emptied to match.
            tbEventDescription.Text = string.Empty;
        }

        /// <summary>
        /// Changing a date only redraws the cached list; the new range reaches the database on the
        /// next UpdateEvents call.
        /// </summary>
        private void dtpEventFilterFrom_ValueChanged(object sender, EventArgs e)
        {
            UpdateEventsList();
        }

        private void dtpEventFilterTo_ValueChanged(object sender, EventArgs e)
        {
            UpdateEventsList();
        }

        private void rEventFilterAll_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEventsList();
        }

        private void rEventFilterViewed_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEventsList();
        }

        private void rEventFilterNotViewed_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEventsList();
        }

        private void bEventsUpdate_Click(object sender, EventArgs e)
        {
            UpdateEvents();
        }

        /// <summary>
        /// Reloads the events for the chosen date range, updates the tab's badge with the count of
        /// unviewed events, and refreshes the list; the wait cursor is restored in finally even if
        /// loading throws.
        /// </summary>
        private void UpdateEvents()
        {
            if (!tcMain.TabPages.Contains(tpEvents)) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The result is cast to BindingList, so the data layer must return that exact type
                // here.
                events = (BindingList<EVENT>)data.Events(dtpEventFilterFrom.Value, dtpEventFilterTo.Value);

                int il = 0;
                foreach (EVENT e in events)
                    if (e.Viewer.Equals(string.Empty)) il++;

                // The badge is redrawn only when the unviewed count changes, compared with
                // oldEvents.
                if (il != oldEvents)
                {
                    oldEvents = il;
                    if (il == 0)
                    {
                        tpEvents.ImageIndex = -1;
                    }
                    else
                    {
                        // The tab stops pointing at an image before the image list is cleared,
                        // then the single new badge image sits at index 0.
                        tpEvents.ImageIndex = -1;
                        ucBadge b = new ucBadge();
                        ilMain.Images.Clear();
                        ilMain.Images.Add(b.Get(il, ilMain.ImageSize));
                        tpEvents.ImageIndex = 0;
                    }
                }

                UpdateEventsList();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks the selected, not yet viewed events as viewed by the user picked in the ViewEvents
        /// dialog, with its comment and the current time; already viewed events in the selection
        /// are left untouched.
        /// </summary>
        private void bEventsView_Click(object sender, EventArgs e)
        {
            if (lvEvents.SelectedItems.Count == 0) return;
            List<EVENT> prEevents = new List<EVENT>();
            foreach (ListViewItem i in lvEvents.SelectedItems)
            {
                if (i.Tag != null && i.Tag is EVENT && ((EVENT)i.Tag).Viewer.Equals(string.Empty)) prEevents.Add((EVENT)i.Tag);
            }
            // If every selected event was already viewed, the dialog is not shown.
            if (prEevents.Count == 0) return;

            ViewEvents dlg = new ViewEvents(locRM, data);
            if (dlg.ShowDialog() != DialogResult.OK) return;
            foreach (EVENT ev in prEevents)
            {
                ev.ViewedOn = DateTime.Now;
                // Any user selected this way gives a non-empty Viewer, which is what marks the
                // event as viewed everywhere else in this code.
                ev.Viewer = ((USER)dlg.cbUser.SelectedItem).FirstName + " " + ((USER)dlg.cbUser.SelectedItem).LastName;
                ev.Comment = dlg.tbComment.Text;
                // A trace entry is written only for events whose database update succeeded.
                if (data.Update(ev))
                {
                    data.AddTrace(TRACE.ACTION.EVENT_VIEW, ev.Description, ev.When.ToString(), ev.Viewer);
                }
            }
            // Reloading refreshes both the list and the unviewed badge.
            UpdateEvents();
        }

        #region Print Events

        private void EvPrintDocument_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            // Every page of the events printout is printed in landscape.
            e.PageSettings.Landscape = true;
        }

        /// <summary>
        /// Runs at the start of each job, both the page-counting pass and the preview, so every run
        /// begins again at page 0 and row 0.
        /// </summary>
        private void EvPrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            evPrintPage = 0;
            evPrintRow = 0;
            // The print action is kept so evGetBounds can tell preview rendering from real
            // printing.
            evPrintAction = e.PrintAction;
            evPrintDocument.OriginAtMargins = false;
            evPrintDocument.DefaultPageSettings.Landscape = true;
        }
        /// <summary>
        /// Returns the drawable area with its origin at (0,0); in preview the graphics origin is
        /// moved by the printable area's offset.
        /// </summary>
        private Rectangle evGetBounds(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF m = e.MarginBounds;
            RectangleF c = e.PageSettings.PrintableArea;
            //
            // Compute union of printing bounds
            //
            if (evPrintAction == PrintAction.PrintToPreview) g.TranslateTransform(c.X, c.Y);

            // With OriginAtMargins false, the printable area is used, and its width and height are
            // swapped in landscape because the code reads PrintableArea in portrait terms; e.g.
            // 800 x 1100 in landscape gives a 1099 x 799 rectangle, the minus one keeping right
            // and bottom lines on the page.
            int width = (int)Math.Floor(evPrintDocument.OriginAtMargins ? m.Width : e.PageSettings.Landscape ? c.Height : c.Width);
            int height = (int)Math.Floor(evPrintDocument.OriginAtMargins ? m.Height : e.PageSettings.Landscape ? c.Width : c.Height);
            return new Rectangle(0, 0, width - 1, height - 1);
        }
        /// <summary>
        /// Draws two header lines, product and version on the left with the auditor's login
        /// right-aligned, then the filter's from and to dates; returns the y where the table
        /// begins, leaving one blank line.
        /// </summary>
        private float evPrintHeader(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = null;
            float y = evBounds.Top;
            try
            {

                f = new Font("Arial", evBounds.Height / 80, GraphicsUnit.Pixel);
                // Right-aligned text is placed by subtracting its measured width from the right
                // edge; with a 14.4 px line and top 0, the table starts at 43.2.
                float lineHeight = g.MeasureString("agpWL8'", f).Height * 1.2f;
                // print header
                g.DrawString(Application.ProductName + " " + Application.ProductVersion, f, Brushes.Black, evBounds.Left, y);
                string s = locRM.GetString("strLBPrintAuditor") + data.user.Login;
                g.DrawString(s, f, Brushes.Black, evBounds.Right - g.MeasureString(s, f).Width, y);

                y += lineHeight;

                g.DrawString(locRM.GetString("strLBPrintFrom") + dtpEventFilterFrom.Value.ToString(), f, Brushes.Black, evBounds.Left, y);
                s = locRM.GetString("strLBPrintTo") + dtpEventFilterTo.Value.ToString();
                g.DrawString(s, f, Brushes.Black, evBounds.Right - g.MeasureString(s, f).Width, y);

                y += lineHeight * 2;
            }
            finally
            {
                if (f != null) { f.Dispose(); f = null; }
            }
            return y;
        }
        /// <summary>
        /// Draws the printed-on time and "page n / total" on the bottom line, draws the signature
        /// block on the pages the signature mode selects, and returns the lowest y that table rows
        /// may reach.
        /// </summary>
        private float evPrintFooter(System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = null;
            try
            {
                f = new Font("Arial", evBounds.Height / 80, GraphicsUnit.Pixel);
                float lineHeight = g.MeasureString("agpWL8'", f).Height;
                float bottomHeight = lineHeight * 2;

                g.DrawString(locRM.GetString("strLBPrintPrintedOn") + " " + DateTime.Now.ToString(), f, Brushes.Black, evBounds.Left, evBounds.Bottom - lineHeight);
                string s = locRM.GetString("strLBPrintPage") + (evPrintPage + 1).ToString() + " / " + evPrintTotalPages.ToString();
                g.DrawString(s, f, Brushes.Black, evBounds.Right - g.MeasureString(s, f).Width, evBounds.Bottom - lineHeight);

                string name = evSignature.SignatureName ? locRM.GetString("strLBPrintSignatureName") + data.user.FirstName + " " + data.user.LastName : string.Empty;
                string hand = evSignature.SignatureHand ? locRM.GetString("strLBPrintSignature") + "______________________________" : string.Empty;

                // The signature mode picks pages: first only is page 0, and last only compares the
                // page with evPrintTotalPages minus one.
                bool print = false;
                switch (evSignature.SignatureMode)
                {
                    case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.NONE:
                        break;
                    case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.ALL:
                        print = true;
                        break;
                    case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_ONLY:
                        print = (evPrintPage == 0);
                        break;
                    case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.LAST_ONLY:
                        print = (evPrintPage == evPrintTotalPages - 1);
                        break;
                    case CONFIGURATION_SETTINGS_USER.SIGNATURE.SIGNATURE_MODE.FIRST_AND_LAST:
                        print = (evPrintPage == 0) || (evPrintPage == evPrintTotalPages - 1);
                        break;
                }

                // Lines reserved at the bottom: 2 with no signature, 3 when only the name is
                // printed, and 5 when a signature image is available; e.g. a 12 px line and bottom
                // 799 give 775, 763 or 739.
                int ih = 2;
                if (print)
                {
                    if (evSignature.SignatureImage && data.user.Signature != null)
                    {
                        ih = 5;
                    }
                    else
                    {
                        if (evSignature.SignatureName) ih = 3;
                    }
                    if (evSignature.SignatureName)
                    {
                        g.DrawString(name, f, Brushes.Black, evBounds.Left, evBounds.Bottom - lineHeight * 3);
                    }
                    if (evSignature.SignatureImage && data.user.Signature != null)
                    {
                        try
                        {
                            using (MemoryStream ms = new MemoryStream(data.user.Signature))
                            {
                                Image image = Image.FromStream(ms);
                                if (image.Height != 0)
                                {
                                    // The image is three lines high with its width scaled by the
                                    // aspect ratio; a 200 x 100 picture at 36 px high becomes 72
                                    // px wide, right-aligned between four lines and one line above
                                    // the bottom.
                                    float ho = lineHeight * 3;
                                    float wi = ho * image.Width / image.Height;
                                    RectangleF r = new RectangleF(evBounds.Right - wi, evBounds.Bottom - lineHeight * 4, wi, ho);
                                    g.DrawImage(image, r);
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    // The handwritten signature line is centred horizontally on the bottom line.
                    if (evSignature.SignatureHand) g.DrawString(hand, f, Brushes.Black, evBounds.Left + (evBounds.Width - g.MeasureString(hand, f).Width) / 2, evBounds.Bottom - lineHeight);
                }

                return evBounds.Bottom - lineHeight * ih;
            }
            finally
            {
                if (f != null) { f.Dispose(); f = null; }
            }
        }
        /// <summary>
        /// Maps list view column widths proportionally onto the page width: wi is the total of all
        /// widths and w1 the sum of those left of column c; widths 100, 200, 100 on an 800 px page
        /// make column 1 start at 200 and span 400.
        /// </summary>
        private RectangleF evPrintColumn(int c, float t, float h, Rectangle p)
        {
            float wi = 0;
            float w1 = 0;
            for (int i = 0; i < lvEvents.Columns.Count; i++)
            {
                wi += lvEvents.Columns[i].Width;
                if (i < c) w1 = wi;
            }
            float l = p.Width * lvEvents.Columns[c].Width / wi;
            float l1 = p.Width * w1 / wi;
            return new RectangleF(p.Left + l1, t, l, h);
        }
        /// <summary>
        /// Same paging scheme as the logbook printout: the header row on every page, then rows from
        /// evPrintRow until the bottom limit b, returning true while rows remain.
        /// </summary>
        private bool evPrint(System.Drawing.Printing.PrintPageEventArgs e, float t, float b)
        {
            Graphics g = e.Graphics;
            Font f = null;
            try
            {
                f = new Font("Arial", evBounds.Height / 80, GraphicsUnit.Pixel);
                float lineHeight = g.MeasureString("agpWL8'", f).Height;
                float cellHeight = lineHeight * 1.2f;

                float y = t;

                // Draw column headers
                for (int c = 0; c < lvEvents.Columns.Count; c++)
                {
                    RectangleF r = evPrintColumn(c, y, cellHeight, evBounds);
                    g.FillRectangle(Brushes.LightGray, r);
                    g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                    if (c < lvEvents.Columns.Count - 1) g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
                    g.DrawString(lvEvents.Columns[c].Text, f, Brushes.Black, r);
                }

                y += cellHeight;

                StringFormat lf = new StringFormat();
                lf.LineAlignment = StringAlignment.Center;
                lf.Alignment = StringAlignment.Near;
                Brush dark = Brushes.Black;
                // The viewed legend colour marks only the first column of viewed events, as it
                // does on screen.
                Brush viewed = new SolidBrush(pEventViewed.BackColor);
                // evPrintRow is reset in BeginPrint, so the counting pass and the preview both
                // start from the first event.
                while (evPrintRow < lvEvents.Items.Count)
                {
                    // Each item's Tag must be an EVENT, as set when the list is built.
                    EVENT e1 = (EVENT)lvEvents.Items[evPrintRow].Tag;
                    cellHeight = lineHeight * 1.2f;
                    // caclculate row height
                    for (int c = 0; c < lvEvents.Columns.Count; c++)
                    {
                        RectangleF r = evPrintColumn(c, y, cellHeight, evBounds);
                        SizeF s = g.MeasureString(lvEvents.Items[evPrintRow].SubItems[c].Text, f, (int)r.Width);
                        int il = (int)Math.Ceiling(s.Height);
                        if (cellHeight < il) cellHeight = il;
                    }
                    // print row
                    for (int c = 0; c < lvEvents.Columns.Count; c++)
                    {
                        RectangleF r = evPrintColumn(c, y, cellHeight, evBounds);
                        g.DrawLine(Pens.Black, r.Left, r.Top, r.Left, r.Bottom);
                        g.DrawLine(Pens.Black, r.Left, r.Bottom, r.Right, r.Bottom);
                        if (c == lvEvents.Columns.Count - 1) g.DrawLine(Pens.Black, r.Right, r.Top, r.Right, r.Bottom);
                        Brush b1 = Brushes.Black;
                        switch (c)
                        {
                            case 0:
                                b1 = !e1.Viewer.Equals(string.Empty) ? viewed : dark;
                                break; ;
                            case 3:
                                b1 = dark;
                                break;
                        }

                        g.DrawString(lvEvents.Items[evPrintRow].SubItems[c].Text, f, b1, r, lf);
                    }
                    // is there enough room in page to print next row? The next page starts after
                    // this one, and there is none when this was the last.
                    if (y + cellHeight * 2 > b) return ++evPrintRow < lvEvents.Items.Count;
                    // advance to next row
                    evPrintRow++;
                    // y moves down by the height of the row just drawn.
                    y += cellHeight;
                }
                viewed.Dispose();
            }
            finally
            {
                if (f != null) { f.Dispose(); f = null; }
            }
            return false;

        }

        /// <summary>
        /// Bounds are set before the header and footer run because both read evBounds; the page
        /// number moves on only when another page follows, so the next footer shows it.
        /// </summary>
        private void EvPrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            evBounds = evGetBounds(e);
            e.HasMorePages = evPrint(e, evPrintHeader(e), evPrintFooter(e));
            // increment to next page
            if (e.HasMorePages) evPrintPage++;
        }

        /// <summary>
        /// Same flow as the logbook print button: signature options, document and dialog, a valid
        /// printer check, page counting, then preview.
        /// </summary>
        private void bEventPrint_Click(object sender, EventArgs e)
        {
            epError.Clear();

            PrintOptions dl = new PrintOptions(data.user, configurationUser.Signature);

            if (dl.ShowDialog() != DialogResult.OK) return;
            evSignature = dl.Get();

            evPrintDocument = new System.Drawing.Printing.PrintDocument();
            evPrintDocument.DocumentName = "TSLog21 Events printout";
            evPrintDocument.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(EvPrintDocument_QueryPageSettings);
            evPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(EvPrintDocument_BeginPrint);
            evPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(EvPrintDocument_PrintPage);

            evPrintDialog = new System.Windows.Forms.PrintDialog();
            evPrintDialog.Document = evPrintDocument;

            if (evPrintDialog.ShowDialog() == DialogResult.OK)
            {
                if (!evPrintDocument.PrinterSettings.IsValid)
                {
                    epError.SetError(bEventPrint, locRM.GetString("strNoPrinter"));
                }
                else
                {
                    // Compute total number of pages
                    evPrintTotalPages = GetPageCount(evPrintDocument);

                    evPrintPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
                    evPrintPreviewDialog.Document = evPrintDocument;
                    evPrintPreviewDialog.ShowDialog();
                }
            }
        }
        #endregion
        #endregion
        #region Manual
        /// <summary>
        /// The localised manual string is passed to the shell, which opens it with the application
        /// associated with it.
        /// </summary>
        private void bManual_Click(object sender, EventArgs e)
        {
            Process.Start(locRM.GetString("strManual"));
        }
        #endregion
        #region Licences
        /// <summary>
        /// Image 0 means the text is masked; pressing it shows plain characters ('\0' turns masking
        /// off) and switches to image 1, and pressing again masks with '#'.
        /// </summary>
        private void bShowHide_Click(object sender, EventArgs e)
        {
            tbPassword.PasswordChar = (bShowHide.ImageIndex == 0) ? '\0' : '#';
            bShowHide.ImageIndex = (bShowHide.ImageIndex == 0) ? 1 : 0;
        }
        /// <summary>
        /// Only LICENSE items are passed to the licence view.
        /// </summary>
        private void lbLicenses_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbLicenses.SelectedItem != null && lbLicenses.SelectedItem is LICENSE) ucLicense1.Set((LICENSE)lbLicenses.SelectedItem);
        }

        /// <summary>
        /// Opens the licence dialog with no licence to create a new one; a confirmed licence is
        /// inserted, a client protection object reloads its licences, and the list is bound again
        /// to show the change.
        /// </summary>
        private void bLicenceAdd_Click(object sender, EventArgs e)
        {
            Library.Licence dl = new Library.Licence(null);

            if (dl.ShowDialog() != DialogResult.OK) return;
            if (dl.licence != null)
            {
                data.Insert(dl.licence);
                if (Protection is LICENSE_CLIENT) { ((LICENSE_CLIENT)Protection).refresh(); }
                lbLicenses.DataSource = data.Items(typeof(LICENSE));
            }
        }

        /// <summary>
        /// Opens the dialog on the selected licence and saves the result as an update, then
        /// refreshes protection and the list in the same way as adding.
        /// </summary>
        private void bLicenceUpgrade_Click(object sender, EventArgs e)
        {
            if (lbLicenses.SelectedItem == null || !(lbLicenses.SelectedItem is LICENSE)) return;
            Library.Licence dl = new Library.Licence((LICENSE)lbLicenses.SelectedItem);

            if (dl.ShowDialog() != DialogResult.OK) return;
            if (dl.licence != null)
            {
                data.Update(dl.licence);
                if (Protection is LICENSE_CLIENT) { ((LICENSE_CLIENT)Protection).refresh(); }
                lbLicenses.DataSource = data.Items(typeof(LICENSE));
            }
        }

        #endregion
        #region Multiple graph

        /// <summary>
        /// Opens the multiple graph window for the selected branch and date range; without a branch
        /// nothing happens.
        /// </summary>
        private void bMultiGraph_Click(object sender, EventArgs e)
        {
            if (cbADSBranch.SelectedItem == null) return;
            new MultiGraph(locRM, data, (BRANCH)cbADSBranch.SelectedItem, dtpADFFrom.Value, dtpADFTo.Value, configurationTSLog21.EnableAdvancedGraphCustomizations).ShowDialog();
        }
        #endregion

        /// <summary>
        /// Replaces the trace action filter with the dialog's choice, sets lbForceChange and calls
        /// lbUpdate directly to refresh the logbook.
        /// </summary>
        private void bActions_Click(object sender, EventArgs e)
        {
            ActionsFilter dl = new ActionsFilter(locRM, traceActionsFilter);

            if (dl.ShowDialog() != DialogResult.OK) return;

            traceActionsFilter = dl.Actions;

            lbForceChange = true;
            lbUpdate(null, null);
        }

        /// <summary>
        /// Builds a MySQL dump command line from the saved options and the chosen output path and
        /// shows it in the text box; the command is not run here.
        /// </summary>
        private void bBuildBackupString_Click(object sender, EventArgs e)
        {
            MySQLDumpBuilder mysqlDump = new MySQLDumpBuilder();

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.AddExtension = true;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = "sql";
            dlg.Filter = "SQL Files (*.sql)|*.sql|All files (*.*)|*.*";
            dlg.FilterIndex = 0;
            dlg.RestoreDirectory = true;
            // The builder's own default file name is offered as the starting name.
            dlg.FileName = mysqlDump.DestinationFileName;
            dlg.InitialDirectory = optionsData.BackupPath;
            if (dlg.ShowDialog() != DialogResult.OK) return;

            // The chosen path is split into folder and file name, which the builder stores
            // separately.
            mysqlDump.DestinationFolder = Path.GetDirectoryName(dlg.FileName);
            mysqlDump.DestinationFileName = Path.GetFileName(dlg.FileName);
            mysqlDump.Host = optionsData.DatabaseRemoteServerAddress;
            mysqlDump.User = optionsData.DatabaseUser;
            mysqlDump.Port = optionsData.DatabaseServerPort;
            mysqlDump.Password = optionsData.DatabasePassword;

            tbBuildBackupCommand.Text = mysqlDump.ToString();
        }

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
