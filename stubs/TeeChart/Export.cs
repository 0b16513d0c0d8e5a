// Stands in for part of the TeeChart chart control (Steema.TeeChart.Export): saving the chart as
// a JPEG image.
using System.Drawing;
using System.Drawing.Imaging;

namespace Steema.TeeChart.Export
{
    public class Exporter
    {
        internal Exporter(TChart chart)
        {
            Image = new ImageExport(chart);
        }

        public ImageExport Image { get; private set; }
    }

    public class ImageExport
    {
        internal ImageExport(TChart chart)
        {
            JPEG = new JPEGFormat(chart);
        }

        public JPEGFormat JPEG { get; private set; }
    }

    public class JPEGFormat
    {
        private readonly TChart _chart;

        internal JPEGFormat(TChart chart)
        {
            _chart = chart;
        }

        /// <summary>The file extension, without the dot.</summary>
        public string FileExtension
        {
            get { return "jpg"; }
        }

        public void Save(string fileName)
        {
            using (Bitmap image = _chart.DrawToImage())
            {
                image.Save(fileName, ImageFormat.Jpeg);
            }
        }
    }
}
