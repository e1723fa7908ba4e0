/*
 * A TabControl that paints itself with the visual-style renderers so its tabs look themed at any
 * alignment. The constructor switches painting over to OnPaint. OnPaint fills the background and
 * frames the selected page. It then draws each tab header upright into a bitmap, rotates that
 * bitmap to match Alignment and copies it onto the control. Bottom tabs are drawn without text and
 * get their label after rotation.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace VelveLia
{
    public class VisualTabControl : TabControl
    {
        public VisualTabControl()
        {
            // UserPaint sends all drawing to OnPaint, while double buffering and ResizeRedraw stop
            // flicker and stale edges when the control is resized.
            SetStyle(ControlStyles.UserPaint, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
            // Fixed mode with ItemSize 100x26 gives every tab header the same size.
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(100, 26);
            Appearance = TabAppearance.Normal;
            Multiline = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draw the container
            e.Graphics.FillRectangle(SystemBrushes.Control, ClientRectangle);
            // Returns before indexing TabPages, because with no tabs there is no selected page to
            // frame.
            if (TabCount == 0) return;
            TabPage page = TabPages[SelectedIndex];
            // The frame starts 2 pixels up and left of the page bounds and is 5 pixels larger, so
            // the themed border surrounds the page.
            Rectangle rect = new Rectangle(page.Bounds.X - 2, page.Bounds.Y - 2, page.Bounds.Width + 5, page.Bounds.Height + 5);
            TabRenderer.DrawTabPage(e.Graphics, rect);

            for (int i = 0; i < TabCount; i++)
            {
                page = TabPages[i];
                rect = GetTabRect(i);
                TabItemState state = Enabled ? (SelectedIndex == i) ? TabItemState.Selected : TabItemState.Normal : TabItemState.Disabled;

                // Draw item
                if (SelectedIndex == i)
                {
                    // The selected tab grows toward the page, by one pixel at Top and Left, or
                    // shifts back and widens by 2 pixels at Bottom and Right, so it overlaps the
                    // page border.
                    if (Alignment == TabAlignment.Top) rect.Height += 1;
                    else if (Alignment == TabAlignment.Bottom)
                    {
                        rect.Y -= 2;
                        rect.Height += 2;
                    }
                    else if (Alignment == TabAlignment.Left)
                    {
                        rect.Width += 1;
                    }
                    else if (Alignment == TabAlignment.Right)
                    {
                        rect.X -= 2;
                        rect.Width += 2;
                    }
                }
                // Side tabs swap width and height, so a 26x100 header is drawn as an upright
                // 100x26 bitmap that the later 90 or 270 degree rotation turns back.
                Size sz = ((Alignment == TabAlignment.Left) || (Alignment == TabAlignment.Right)) ? new Size(rect.Height, rect.Width) : rect.Size;
                string s = page.Text;
                if (Alignment == TabAlignment.Bottom) s = "";    // Ignore text - because of method to rotate !!!

                Bitmap bmp = new Bitmap(sz.Width, sz.Height);
                Graphics g = Graphics.FromImage(bmp);
                // Drawing one pixel taller than the bitmap clips the tab's bottom edge, leaving it
                // open toward the page.
                TabRenderer.DrawTabItem(g, new Rectangle(0, 0, bmp.Width, bmp.Height + 1), s, page.Font, false, state);
                g.Dispose();

                if (Alignment == TabAlignment.Bottom) bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
                else if (Alignment == TabAlignment.Left) bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
                else if (Alignment == TabAlignment.Right) bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);

                // Hack because of rotated text (don't know why)!
                if (Alignment == TabAlignment.Bottom)
                {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    Graphics gx = Graphics.FromImage(bmp);
                    // The 180 degree flip turns the tab upside down, so the label is drawn centred
                    // onto the already rotated bitmap to keep it readable.
                    gx.DrawString(page.Text, page.Font, SystemBrushes.ControlText, new RectangleF(0, 0, bmp.Width, bmp.Height), format);
                    gx.Dispose();
                    format.Dispose();
                }
                // The bitmap is placed at the adjusted tab rectangle, so the selected tab's
                // offsets take effect here.
                e.Graphics.DrawImage(bmp, rect.X, rect.Y, bmp.Width, bmp.Height);
                bmp.Dispose();
            }
        }
    }
}
