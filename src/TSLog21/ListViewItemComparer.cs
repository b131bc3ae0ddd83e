using System.Collections;
using System.Windows.Forms;

namespace TSLog21
{
    /// <summary>
    /// Sorts list view items by the text of one column.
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
            return string.Compare(Text((ListViewItem)x), Text((ListViewItem)y));
        }

        // An item with fewer sub-items than the column sorts as empty.
        private string Text(ListViewItem item)
        {
            return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
        }
    }
}
