using System;
using System.Collections;
using System.Windows.Forms;

namespace TSLog21
{
    /// <summary>
    /// Sorts list view items by the text of one column, or by time where both texts are times.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int column;

        public ListViewItemComparer(int column)
        {
            this.column = column;
        }

        public int Compare(object x, object y)
        {
            string a = Text((ListViewItem)x), b = Text((ListViewItem)y);
            // Times (the When column) compare as times, not as text.
            DateTime ta, tb;
            if (DateTime.TryParse(a, out ta) && DateTime.TryParse(b, out tb)) return DateTime.Compare(ta, tb);
            return string.Compare(a, b);
        }

        // An item with fewer sub-items than the column sorts as empty.
        private string Text(ListViewItem item)
        {
            return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
        }
    }
}
