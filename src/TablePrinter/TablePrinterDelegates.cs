/*
 * Callback signatures that supply a table cell's text and its printed width and height, by row and
 * column.
 */
using System.Drawing.Printing;

namespace TablePrinter 
{
    public delegate string GetItemDelegate(int Row, int Column);
    public delegate int GetItemWidthDelegate(PrintPageEventArgs e, int Row, int Column);
    public delegate int GetItemHeightDelegate(PrintPageEventArgs e, int Row, int Column);
}
