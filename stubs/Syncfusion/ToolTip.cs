// Stand-in for the vendor tooltip (SfToolTip, ToolTipInfo, ToolTipItem and their enums in
// Syncfusion.WinForms.Controls(.Enums); paid licence, not served). Only the members the Smith chart
// (004) calls, written from those callers: a small borderless popup that shows the items' text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls.Enums;

namespace Syncfusion.WinForms.Controls.Enums
{
    public enum ToolTipStyle { Metro }

    /// <summary>Where the tooltip sits relative to the point it is shown for.</summary>
    public enum ToolTipLocation { BottomCenter, TopCenter, LeftCenter, RightCenter, LeftTop, RightTop, LeftBottom, RightBottom }
}

namespace Syncfusion.WinForms.Controls
{
    public class ToolTipItem
    {
        public ItemStyle Style { get; } = new ItemStyle();

        public string Text { get; set; }

        public class ItemStyle
        {
            public Color BackColor { get; set; } = SystemColors.Info;
            public Color ForeColor { get; set; } = SystemColors.InfoText;
            public Font Font { get; set; }
        }
    }

    public class ToolTipInfo : IDisposable
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public ToolTipStyle ToolTipStyle { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        /// <summary>
        /// The stub stores ToolTipStyle and BeakBackColor but never reads them; it paints a plain
        /// rectangle. Syncfusion's SfToolTip instead draws a callout whose beak points at the shown
        /// point.
        /// </summary>
        public Color BeakBackColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }

        public void Dispose()
        {
            Items.Clear();
        }
    }

    public class SfToolTip : IDisposable
    {
        private readonly Popup popup = new Popup();

        /// <summary>The popup window; hidden until <see cref="Show"/>.</summary>
        public Control ToolTipControl { get { return popup; } }

        /// <summary>
        /// The stub stores ShadowVisible and ignores it, drawing no shadow. The Syncfusion tooltip
        /// draws a drop shadow when this is true.
        /// </summary>
        public bool ShadowVisible { get; set; }

        /// <summary>Shows the items' text next to <paramref name="screenPoint"/>, placed by the info's ToolTipLocation.</summary>
        public void Show(ToolTipInfo info, Point screenPoint)
        {
            popup.Info = info;
            Size size = Size.Empty;
            foreach (ToolTipItem item in info.Items)
            {
                Size s = TextRenderer.MeasureText(item.Text ?? string.Empty, item.Style.Font ?? popup.Font);
                size = new Size(Math.Max(size.Width, s.Width), size.Height + s.Height);
            }

            int border = Math.Max(info.BorderThickness, 0);
            size += new Size(8 + 2 * border, 6 + 2 * border);
            int x = screenPoint.X - size.Width / 2, y = screenPoint.Y - size.Height;
            switch (info.ToolTipLocation)
            {
                case ToolTipLocation.TopCenter: y = screenPoint.Y; break;
                case ToolTipLocation.LeftCenter: x = screenPoint.X; y = screenPoint.Y - size.Height / 2; break;
                case ToolTipLocation.RightCenter: x = screenPoint.X - size.Width; y = screenPoint.Y - size.Height / 2; break;
                case ToolTipLocation.LeftTop: x = screenPoint.X; y = screenPoint.Y; break;
                case ToolTipLocation.RightTop: x = screenPoint.X - size.Width; y = screenPoint.Y; break;
                case ToolTipLocation.LeftBottom: x = screenPoint.X; break;
                case ToolTipLocation.RightBottom: x = screenPoint.X - size.Width; break;
            }

            popup.Bounds = new Rectangle(new Point(x, y), size);
            popup.Visible = true;
            popup.Invalidate();
        }

        public void Dispose()
        {
            popup.Dispose();
        }

        private sealed class Popup : Form
        {
            internal ToolTipInfo Info;

            public Popup()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                Size = new Size(1, 1);
            }

            protected override bool ShowWithoutActivation { get { return true; } }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (Info == null || Info.Items.Count == 0)
                    return;
                using (var back = new SolidBrush(Info.Items[0].Style.BackColor))
                    e.Graphics.FillRectangle(back, ClientRectangle);
                int border = Math.Max(Info.BorderThickness, 0), y = 3 + border;
                foreach (ToolTipItem item in Info.Items)
                {
                    Font font = item.Style.Font ?? Font;
                    TextRenderer.DrawText(e.Graphics, item.Text ?? string.Empty, font, new Point(4 + border, y), item.Style.ForeColor);
                    y += TextRenderer.MeasureText(item.Text ?? string.Empty, font).Height;
                }

                if (border > 0)
                    using (var pen = new Pen(Info.BorderColor, border))
                        e.Graphics.DrawRectangle(pen, border / 2f, border / 2f, Width - border, Height - border);
            }
        }
    }
}
