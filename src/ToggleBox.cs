/*
 * A two-segment switch that paints itself: the left half has rounded left corners, the right half
 * rounded right corners, and the half at SelectedIndex uses the checked colors. A click sets
 * SelectedIndex from the half that was hit, which repaints and raises SelectedIndexChanged.
 * Changing either text repaints at once; the color and CornerRadius properties show at the next
 * repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace 연차_관리
{
    public class ToggleBox : UserControl
    {
        private string leftText = "Left";
        private string rightText = "Right";
        private int selectedIndex = 0;

        // Events
        public event EventHandler SelectedIndexChanged;

        // Public Properties
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                // Only 0 and 1 are accepted; other values and the current value are ignored with
                // no repaint or event, so the event fires only on a real change.
                if (value != selectedIndex && (value == 0 || value == 1))
                {
                    selectedIndex = value;
                    this.Invalidate();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string LeftText
        {
            get => leftText;
            set { leftText = value; this.Invalidate(); }
        }

        public string RightText
        {
            get => rightText;
            set { rightText = value; this.Invalidate(); }
        }

        public Color CheckedBackColor { get; set; } = Color.DodgerBlue;
        public Color CheckedForeColor { get; set; } = Color.White;
        public Color UncheckedBackColor { get; set; } = Color.LightGray;
        public Color UncheckedForeColor { get; set; } = Color.Black;
        public int CornerRadius { get; set; } = 10;

        public ToggleBox()
        {
            this.DoubleBuffered = true;
            this.Font = new Font("맑은 고딕", 10, FontStyle.Bold);
            this.Cursor = Cursors.Hand;
            this.MinimumSize = new Size(120, 30);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Integer division splits the width, e.g. 120 gives two 60-wide halves starting at 0
            // and 60.
            int halfWidth = this.Width / 2;
            Rectangle leftRect = new Rectangle(0, 0, halfWidth, this.Height);
            Rectangle rightRect = new Rectangle(halfWidth, 0, halfWidth, this.Height);

            // Left
            DrawRoundedBox(e.Graphics, leftRect, selectedIndex == 0 ? CheckedBackColor : UncheckedBackColor, 0);

            // Right
            DrawRoundedBox(e.Graphics, rightRect, selectedIndex == 1 ? CheckedBackColor : UncheckedBackColor, 1);

            // Text
            TextRenderer.DrawText(e.Graphics, LeftText, this.Font, leftRect, selectedIndex == 0 ? CheckedForeColor : UncheckedForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(e.Graphics, RightText, this.Font, rightRect, selectedIndex == 1 ? CheckedForeColor : UncheckedForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void DrawRoundedBox(Graphics g, Rectangle rect, Color backColor, int position)
        {
            using (GraphicsPath gp = new GraphicsPath())
            {
                // CornerRadius is the width and height of each arc's bounding box, so the drawn
                // corner radius is half of it; the default 10 gives 5-pixel corners.
                int radius = CornerRadius;

                if (position == 0) // Left
                {
                    // Arc from 180° up to the top edge, square top-right and bottom-right corners,
                    // bottom-left arc from 90° back to the left edge, then up to the start.
                    gp.AddArc(rect.X, rect.Y, radius, radius, 180, 90);
                    gp.AddLine(rect.X + radius, rect.Y, rect.Right, rect.Y);
                    gp.AddLine(rect.Right, rect.Y, rect.Right, rect.Bottom);
                    gp.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90, 90);
                    gp.AddLine(rect.X, rect.Bottom, rect.X, rect.Y + radius);
                }
                else // Right
                {
                    // Square top-left corner, top edge to the top-right arc at 270°, bottom-right
                    // arc from 0°, then the bottom and left edges back to the start.
                    gp.AddLine(rect.X, rect.Y, rect.Right - radius, rect.Y);
                    gp.AddArc(rect.Right - radius, rect.Y, radius, radius, 270, 90);
                    gp.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);
                    gp.AddLine(rect.Right - radius, rect.Bottom, rect.X, rect.Bottom);
                    gp.AddLine(rect.X, rect.Bottom, rect.X, rect.Y);
                }

                // Consecutive segments are joined by straight lines and CloseFigure links the last
                // point to the first, giving one closed shape to fill.
                gp.CloseFigure();

                using (SolidBrush brush = new SolidBrush(backColor))
                {
                    g.FillPath(brush, gp);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int halfWidth = this.Width / 2;
            // Uses the same split as OnPaint, so a click at x equal to halfWidth selects the right
            // segment.
            if (e.X < halfWidth)
            {
                SelectedIndex = 0;
            }
            else
            {
                SelectedIndex = 1;
            }
        }
    }
}
