/*
 * Draws a floating on-screen ruler in a borderless, topmost, 80%-opaque window, with ticks painted
 * along whichever side is longer. Mouse handlers wired in the constructor drag it with the left
 * button, close it on a right click, and swap width and height on a double click. OnPaint reads
 * the current size on each repaint, so the swap alone turns it vertical.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 吊装助理
{
    /// <summary>
    /// 屏幕标尺：置顶的半透明刻度窗，拖动移动，双击横竖切换，右键关闭
    /// </summary>
    public class MyRuler : Form
    {
        /// <summary>
        /// Cursor position in client coordinates at mouse-down; the drag keeps this point under the
        /// cursor.
        /// </summary>
        private Point downPoint;

        public MyRuler()
        {
            Text = "标尺";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Opacity = 0.8;
            BackColor = Color.LightYellow;
            Size = new Size(600, 60);
            DoubleBuffered = true;
            MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) Close(); else downPoint = e.Location; };
            // Moves the window by the cursor's offset from the mouse-down point; e.g. down at
            // (10,5) and now at (30,5) shifts the form 20 px right.
            MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) Location = new Point(Left + e.X - downPoint.X, Top + e.Y - downPoint.Y); };
            // Swapping 600x60 gives 60x600, which makes OnPaint choose the vertical layout;
            // Invalidate forces the whole ruler to be redrawn.
            DoubleClick += (s, e) => { Size = new Size(Height, Width); Invalidate(); };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool horizontal = Width >= Height;
            int length = horizontal ? Width : Height;
            for (int i = 0; i < length; i += 5)
            {
                // Ticks fall every 5 px, 12 px long at multiples of 10 and 20 px at multiples of
                // 50; e.g. i=30 gives 12 and i=35 gives 6.
                int tick = i % 50 == 0 ? 20 : (i % 10 == 0 ? 12 : 6);
                if (horizontal)
                    e.Graphics.DrawLine(Pens.Black, i, 0, i, tick);
                else
                    e.Graphics.DrawLine(Pens.Black, 0, i, tick, i);
                if (i % 50 == 0)
                    e.Graphics.DrawString(i.ToString(), Font, Brushes.Black, horizontal ? new PointF(i + 2, tick) : new PointF(tick, i + 2));
            }
            // Width-1 and Height-1 keep the border's right and bottom edges inside the client
            // area.
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }
}
