/*
 * CheckedListBox that paints through an off-screen buffer and does all painting in WM_PAINT, to
 * reduce flicker on redraw.
 */
using System.Windows.Forms;

namespace MyApp
{
    public class DoubleBufferedCheckedListBox : CheckedListBox
    {
        public DoubleBufferedCheckedListBox()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();  // Apply changes
        }
    }
}
