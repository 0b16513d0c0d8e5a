// Stands in for the report viewer control (Microsoft.Reporting.WinForms.ReportViewer): it shows
// the local report it is given, its text boxes (values filled in) and images laid out as the
// report definition places them, under a toolbar whose Print button prints the report.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        Percent,
        PageWidth
    }

    public class ReportViewer : UserControl
    {
        private const float DOTS_PER_INCH = 96;
        private readonly Panel _page;
        private List<ReportItem> _items = new List<ReportItem>();
        private SizeF _size;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ToolStrip toolbar = new ToolStrip();
            toolbar.Items.Add("Print", null, (sender, e) => Print());
            _page = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            _page.Paint += (sender, e) => DrawReport(e.Graphics, new PointF(_page.AutoScrollPosition.X + 10, _page.AutoScrollPosition.Y + 10), DOTS_PER_INCH, Zoom());
            _page.Resize += (sender, e) => Arrange();
            Controls.Add(_page);
            Controls.Add(toolbar);
        }

        /// <summary>Raised before the report is shown; cancelling it leaves the view as it was.</summary>
        public event CancelEventHandler RenderingBegin;

        public LocalReport LocalReport { get; private set; }

        public ZoomMode ZoomMode { get; set; }

        public bool ShowBackButton { get; set; }

        public bool ShowContextMenu { get; set; }

        public bool ShowCredentialPrompts { get; set; }

        public bool ShowDocumentMapButton { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public bool ShowPromptAreaButton { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowStopButton { get; set; }

        public bool ShowZoomControl { get; set; }

        /// <summary>Drops the report shown and its settings, for a new local report.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            _items = new List<ReportItem>();
            _size = SizeF.Empty;
            Arrange();
        }

        /// <summary>Reads the report definition again and shows it with its current parameters.</summary>
        public void RefreshReport()
        {
            CancelEventArgs rendering = new CancelEventArgs();
            if (RenderingBegin != null)
            {
                RenderingBegin(this, rendering);
            }
            if (!rendering.Cancel)
            {
                _items = LocalReport.Layout(out _size);
                Arrange();
            }
        }

        /// <summary>The size the report is shown at (1 = actual size); the page width fills the view in PageWidth mode.</summary>
        private float Zoom()
        {
            return (ZoomMode == ZoomMode.PageWidth && _size.Width > 0) ? Math.Max(_page.ClientSize.Width - 20, 100) / (_size.Width * DOTS_PER_INCH) : 1;
        }

        private void Arrange()
        {
            float scale = DOTS_PER_INCH * Zoom();
            _page.AutoScrollMinSize = new Size((int)(_size.Width * scale) + 20, (int)(_size.Height * scale) + 20);
            _page.Invalidate();
        }

        /// <summary>Draws the items from the origin given, at unitsPerInch graphics units per inch, enlarged by zoom.</summary>
        private void DrawReport(Graphics graphics, PointF origin, float unitsPerInch, float zoom)
        {
            float scale = unitsPerInch * zoom;
            foreach (ReportItem item in _items)
            {
                RectangleF bounds = new RectangleF(origin.X + item.Bounds.X * scale, origin.Y + item.Bounds.Y * scale, item.Bounds.Width * scale, item.Bounds.Height * scale);
                if (item.Image != null)
                {
                    graphics.DrawImage(item.Image, bounds);
                }
                else
                {
                    using (Font font = new Font(Font.FontFamily, Math.Max(item.FontSize * zoom, 1), item.Bold ? FontStyle.Bold : FontStyle.Regular))
                    {
                        graphics.DrawString(item.Text, font, Brushes.Black, bounds);
                    }
                }
            }
        }

        /// <summary>Prints the report as shown, its width fitted in the page margins.</summary>
        private void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document })
            {
                // Printer graphics count in hundredths of an inch.
                document.PrintPage += (sender, e) => DrawReport(e.Graphics, e.MarginBounds.Location, 100, Math.Min(1, e.MarginBounds.Width / (100 * Math.Max(_size.Width, 0.01f))));
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }
    }
}
