using System.Collections.Generic;
using System.Drawing.Printing;

namespace GalroNex.Custom_Classes
{
    // PLACEHOLDER: filled by issue 6.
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

        public void printPrinter(string printer, List<RecordItem> records, bool color, bool horizontal) { }
        public void printPDF(string folder, List<RecordItem> records, bool color, bool horizontal) { }
        public void printCSV(string folder, List<RecordItem> records) { }
        public void printPNG(string folder, List<RecordItem> records, bool color) { }
    }
}
