// Stand-in for the iTextSharp calls that NORLEFENEnvironment.WritePDF makes (iTextSharp is not
// served by NuGet). The writing is handed to PDFsharp: one A4 page per added image, the image
// fitted within the page margins.
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace iTextSharp.text
{
    public class BaseColor
    {
        public static readonly BaseColor BLACK = new BaseColor();
    }

    public class Image
    {
        internal byte[] Png;

        /// <summary>
        /// Keeps a PNG copy of the picture; the colour is the one iText would paint transparent
        /// parts with, and a PNG keeps its own transparency, so it is not used.
        /// </summary>
        public static Image GetInstance(System.Drawing.Image image, BaseColor color)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return new Image { Png = ms.ToArray() };
            }
        }
    }

    public class Document
    {
        private const double PageWidth = 595, PageHeight = 842, Margin = 36;
        private readonly List<Image> images = new List<Image>();
        internal Stream Output;

        public void Open() { }

        public bool Add(Image image)
        {
            images.Add(image);
            return true;
        }

        public void Close()
        {
            PdfDocument pdf = new PdfDocument();
            foreach (Image image in images)
            {
                PdfPage page = pdf.AddPage();
                page.Width = XUnit.FromPoint(PageWidth);
                page.Height = XUnit.FromPoint(PageHeight);
                using (MemoryStream ms = new MemoryStream(image.Png))
                using (XImage picture = XImage.FromStream(ms))
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    double scale = System.Math.Min((PageWidth - 2 * Margin) / picture.PixelWidth, (PageHeight - 2 * Margin) / picture.PixelHeight);
                    gfx.DrawImage(picture, Margin, Margin, picture.PixelWidth * scale, picture.PixelHeight * scale);
                }
            }
            if (Output != null)
                pdf.Save(Output, true);
        }
    }
}

namespace iTextSharp.text.pdf
{
    public class PdfWriter
    {
        public static PdfWriter GetInstance(Document document, Stream os)
        {
            document.Output = os;
            return new PdfWriter();
        }
    }
}
