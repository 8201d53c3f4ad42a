using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

namespace GalroNex.Custom_Classes
{
    /// <summary>
    /// Carries out the exports of ExportDash: to a printer, a PDF, a CSV file or PNG images. Every
    /// file name carries the time of the export, so one export does not overwrite another.
    /// </summary>
    class PrinterManager
    {
        private static PrinterManager instance;
        public static PrinterManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new PrinterManager();
                return instance;
            }
        }

        public List<string> ScanPrinters()
        {
            List<string> printers = new List<string>();
            foreach (string printer in PrinterSettings.InstalledPrinters)
                printers.Add(printer);
            return printers;
        }

        /// <summary>
        /// Prints one page per record, fitted within the page margins. A vertical page shows the
        /// record turned 90 degrees, as the vertical preview does.
        /// </summary>
        public void printPrinter(string printer, List<RecordItem> records, bool color, bool horizontal)
        {
            List<Bitmap> pages = new List<Bitmap>();
            try
            {
                foreach (RecordItem record in records)
                {
                    Bitmap bm = RecordBitmap(record, color);
                    if (!horizontal)
                        bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    pages.Add(bm);
                }
                int page = 0;
                using (PrintDocument document = new PrintDocument())
                {
                    document.PrinterSettings.PrinterName = printer;
                    // A horizontal page is a paper of swapped sides. Mono's Landscape flag would also
                    // have CUPS turn the job, which turned and cut every page after the first.
                    PaperSize paper = document.DefaultPageSettings.PaperSize;
                    if (horizontal)
                        document.DefaultPageSettings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
                    // The job's title. Mono 6.8 does not hand it to CUPS, so there CUPS-PDF names
                    // the file "Untitled..." with the job number.
                    document.DocumentName = "Records-" + Stamp();
                    document.PrintPage += (sender, e) =>
                    {
                        Bitmap bm = pages[page++];
                        Rectangle area = e.MarginBounds;
                        float scale = Math.Min((float)area.Width / bm.Width, (float)area.Height / bm.Height);
                        e.Graphics.DrawImage(bm, area.X, area.Y, bm.Width * scale, bm.Height * scale);
                        e.HasMorePages = page < pages.Count;
                    };
                    document.Print();
                }
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Your records were sent to the printer " + printer + ".", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry! We failed to print your records on " + printer + ".", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
            }
            foreach (Bitmap bm in pages)
                bm.Dispose();
        }

        public void printPDF(string folder, List<RecordItem> records, bool color, bool horizontal)
        {
            try
            {
                string path = FilePath(folder, "Records-" + Stamp() + ".pdf");
                NORLEFENEnvironment.Instance.WritePDF(path, color, horizontal, records.ToArray());
                Saved(path);
            }
            catch (Exception e)
            {
                Failed(folder, e);
            }
        }

        /// <summary>
        /// ExportFailed is cleared first, so WriteCSVList itself reports a failure and the success
        /// message is left out.
        /// </summary>
        public void printCSV(string folder, List<RecordItem> records)
        {
            try
            {
                string path = FilePath(folder, "Records-" + Stamp() + ".csv");
                NORLEFENEnvironment.Instance.ExportFailed = false;
                NORLEFENEnvironment.Instance.WriteCSVList(path, records);
                if (!NORLEFENEnvironment.Instance.ExportFailed)
                    Saved(path);
            }
            catch (Exception e)
            {
                Failed(folder, e);
            }
        }

        public void printPNG(string folder, List<RecordItem> records, bool color)
        {
            try
            {
                string stamp = Stamp();
                foreach (RecordItem record in records)
                    using (Bitmap bm = RecordBitmap(record, color))
                        bm.Save(FilePath(folder, "Record-" + record.ID + "-" + stamp + ".png"), ImageFormat.Png);
                Saved(FilePath(folder, ""));
            }
            catch (Exception e)
            {
                Failed(folder, e);
            }
        }

        /// <summary>
        /// The time of the export in the file names, e.g. "13122026-162105".
        /// </summary>
        private static string Stamp()
        {
            return DateTime.Now.ToString("ddMMyyyy-HHmmss");
        }

        /// <summary>
        /// Creates the folder if needed. The backslashes become the system's separator, because
        /// Bitmap.Save and Image.FromFile are native and do not map them.
        /// </summary>
        private static string FilePath(string folder, string name)
        {
            folder = folder.Replace('\\', Path.DirectorySeparatorChar);
            Directory.CreateDirectory(folder);
            return folder + name;
        }

        /// <summary>
        /// The record as the view screen draws it, grey when not in colour.
        /// </summary>
        private static Bitmap RecordBitmap(RecordItem record, bool color)
        {
            ViewRecordsDash view = NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash();
            view.LoadRecord(record);
            Bitmap bm = view.GetBitmap();
            return color ? bm : ColorMatrix.ConvertBlackAndWhite(bm);
        }

        private static void Saved(string path)
        {
            NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Your export was saved to " + path, NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
        }

        private static void Failed(string folder, Exception e)
        {
            Console.WriteLine(e);
            NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry! We failed to export your records to " + folder, NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
        }
    }
}
