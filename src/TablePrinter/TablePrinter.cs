/*
 * Draws a table of text cells onto one printed page, taking cell text, column widths and the row
 * height from callbacks. Print fixes the top-left corner. DrawTitle then paints row 0 as white
 * centered text on black cells, and DrawRow paints each later row as black left-aligned text in
 * black-bordered cells. Widths always come from row 0 and the height from cell 0,0, so every row
 * lines up under the header.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace TablePrinter
{
    class TablePrinter
    {
        private PrintPageEventArgs PPEA;
        private GetItemDelegate GetItem;
        private GetItemWidthDelegate GetItemWidth;
        private GetItemHeightDelegate GetItemHeight;
        private int Rows, Columns;
        private int Left, Top;

        public TablePrinter(PrintPageEventArgs PPEA, GetItemDelegate GetItem, GetItemWidthDelegate GetItemWidth, GetItemHeightDelegate GetItemHeight, int Rows, int Columns)
        {
            this.PPEA = PPEA;
            this.GetItem = GetItem;
            this.GetItemWidth = GetItemWidth;
            this.GetItemHeight = GetItemHeight;
            this.Rows = Rows;
            this.Columns = Columns;
        }

        private void DrawTitle()
        {
            string Text;
            int Width;
            int iLocLeft = Left,
                Height;
            StringFormat stf;
            Graphics gr;
            Font fnt;
            Rectangle Rect;

            gr = PPEA.Graphics;

            stf = new StringFormat();
            stf.LineAlignment = StringAlignment.Center;
            stf.Alignment = StringAlignment.Center;

            Height = GetItemHeight.Invoke(PPEA, 0, 0);
            fnt = new Font("Arial", Height, GraphicsUnit.Pixel);

            for (int index = 0; index < Columns; index++)
            {
                Text = GetItem.Invoke(0, index);
                Width = GetItemWidth.Invoke(PPEA, 0, index);
                Rect = new Rectangle(iLocLeft, Top, Width, Height);

                // The cell is filled before the border and text are drawn so that neither gets
                // painted over.
                gr.FillRectangle(Brushes.Black, Rect);
                gr.DrawRectangle(Pens.Gray, Rect);
                gr.DrawString(Text, fnt, Brushes.White,
                    new RectangleF(iLocLeft, Top, Width, Height), stf);
                // Cells run left to right: widths 40 and 60 from Left 10 place them at x 10 and
                // 50, ending at 110.
                iLocLeft += Width;
            }
            fnt.Dispose();
        }

        private void DrawRow(int r)
        {
            string Text;
            int Width;
            int Height = GetItemHeight.Invoke(PPEA, 0, 0);
            int iLocLeft = Left,
                iLocTop = Top + Height * r;
            StringFormat stf;
            Graphics gr;
            Font fnt;
            Rectangle Rect;

            gr = PPEA.Graphics;

            stf = new StringFormat();
            stf.LineAlignment = StringAlignment.Center;
            stf.Alignment = StringAlignment.Near;
            // This font is two pixels smaller than the header font, and the Font constructor
            // throws for a size of zero or less, so the height must be more than 2.
            fnt = new Font("Arial", Height - 2, GraphicsUnit.Pixel);


            for (int index = 0; index < Columns; index++)
            {
                Text = GetItem.Invoke(r, index);
                Width = GetItemWidth.Invoke(PPEA, 0, index);
                Rect = new Rectangle(iLocLeft, iLocTop, Width, Height);


                gr.DrawRectangle(Pens.Black, Rect);
                gr.DrawString(Text, fnt, Brushes.Black,
                    new RectangleF(iLocLeft, iLocTop, Width, Height), stf);
                iLocLeft += Width;
            }
            fnt.Dispose();
        }

        public void Print(int Left, int Top)
        {
            this.Left = Left;
            this.Top = Top;

            DrawTitle();
            // Rows counts the header row, so Rows 1 prints only the header.
            for (int r = 1; r < Rows; r++) DrawRow(r);
        }
    }
}
