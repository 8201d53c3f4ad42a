/*
 * Exercises the export screen end to end. Each test opens the screen on two loaded records, picks
 * a type, folder and rows through its real controls and presses Start Export. It then inspects the
 * files written to disk or the printed job. The fields form and dash are set by Open and used by
 * the helpers, so Open must run first in each test. PDF pages are read back with PdfSharp to check
 * each page's picture for colour and orientation, PNGs are sampled by pixel, and CSV lines are
 * compared as text. Notices reads the notifications on the main form to check success and failure
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GalroNex.Custom_Classes;
using GalroNex.Designs.UserControls;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Xunit;

namespace GalroNex.Tests
{
    public class ExportTests
    {
        home form;
        ExportDash dash;

        /// <summary>
        /// Starts the program with two records and opens the export screen from the menu.
        /// </summary>
        void Open()
        {
            form = App.Start();
            // Record 7 fills every exported field with a distinct value, so the CSV column order
            // can be checked. Record 9 has only an ID and a time.
            NORLEFENEnvironment.Instance.LoadRecords(new List<RecordItem> {
                new RecordItem { ID = 7, Time = "19-10-2020 10:00", SoftwareVersion = "1.2", Operator = "Anna", Result = "Pass", Temperature = "20", Duration = "30", PrePressure = "1", EndPressure = "2", EndVolume = "3", Flow = "4", Method = "M1", NORLEFENResult = "R", NORLEFENValue = "V", NORLEFENCalculate = "C", FFQ = "F", Memo = "memo", SampleID = "S1", Klant = "Bob", ChartList = new List<string> { "1", "2" } },
                new RecordItem { ID = 9, Time = "20-10-2020 11:00" } });
            App.Click(App.Find<Button>(form, "ExportButton"));
            dash = form.GetExportManager();
        }

        /// <summary>
        /// Chooses the type, checks the given list rows and presses Start Export.
        /// </summary>
        void Export(string type, string folder, params int[] rows)
        {
            App.Find<ComboBox>(dash, "ExportType").SelectedItem = type;
            // A null folder leaves whatever the folder box already holds. The CSV test relies on
            // this after its cancelled dialog.
            if (folder != null)
                App.Find<TextBox>(dash, "notPrinterText").Text = folder;
            CheckedListBox selection = App.Find<CheckedListBox>(dash, "ExportSelection");
            // Every row is set, and it is checked only if its index is among rows. Rows checked
            // before are cleared, and with no rows given nothing is checked.
            for (int i = 0; i < selection.Items.Count; i++)
                selection.SetItemChecked(i, rows.Contains(i));
            // Pumping lets the check changes reach the screen before the export starts.
            App.Pump();
            App.Click(App.Find<Button>(dash, "button1"));
        }

        /// <summary>
        /// The chosen folder, written as the folder dialog gives it: with a closing backslash.
        /// </summary>
        static string Folder()
        {
            return App.DataPath + "Chosen\\";
        }

        static string[] Files(string pattern)
        {
            // Directory.GetFiles throws when the folder does not exist, so this helper is used
            // only after an export that wrote there. The empty-export test checks Directory.Exists
            // instead.
            return Directory.GetFiles(App.DataPath + "Chosen", pattern);
        }

        string Notices()
        {
            // Notifications are panels on the main form, so this joins the label text of every
            // panel directly on the form, with line breaks as spaces. The tests search the result
            // with Contains.
            return string.Join(" ", form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text.Replace(Environment.NewLine, " ")));
        }

        static bool Grey(Bitmap bm)
        {
            // Checks every seventh pixel across and down, so it samples rather than proves. It
            // returns false at the first sample whose red, green and blue differ.
            for (int x = 0; x < bm.Width; x += 7)
                for (int y = 0; y < bm.Height; y += 7)
                {
                    Color c = bm.GetPixel(x, y);
                    if (c.R != c.G || c.G != c.B)
                        return false;
                }
            return true;
        }

        static PdfPage[] Pages(string pdf)
        {
            // Import mode opens the file for reading its pages.
            return PdfReader.Open(pdf, PdfDocumentOpenMode.Import).Pages.Cast<PdfPage>().ToArray();
        }

        /// <summary>
        /// The picture on each page: whether every pixel is grey, and whether it is taller than wide.
        /// </summary>
        static (bool Grey, bool Tall)[] Pictures(string pdf)
        {
            return Pages(pdf).Select(page =>
            {
                // The first image object in the page's resources is taken as the record's picture,
                // and its reference is followed to the image dictionary.
                PdfDictionary image = (PdfDictionary)((PdfReference)page.Resources.Elements.GetDictionary("/XObject").Elements.Values.First()).Value;
                // The raw pixel bytes are read as red, green, blue triples, three bytes per pixel.
                byte[] rgb = image.Stream.UnfilteredValue;
                // A picture is grey when every triple has equal channels; rgb.Length / 3 drops any
                // trailing partial pixel.
                bool grey = Enumerable.Range(0, rgb.Length / 3).All(i => rgb[3 * i] == rgb[3 * i + 1] && rgb[3 * i + 1] == rgb[3 * i + 2]);
                // Tall compares the image's own /Height and /Width, not the page size.
                return (grey, image.Elements.GetInteger("/Height") > image.Elements.GetInteger("/Width"));
            }).ToArray();
        }

        [Fact]
        public void PdfHasAPagePerRecordInTheChosenColourAndOrientation()
        {
            Open();
            App.Find<RadioButton>(dash, "ColorR").Checked = true;
            App.Find<RadioButton>(dash, "VerticalR").Checked = true;
            // Checking rows 0 and 1 exports both records, one page each.
            Export("PDF", Folder(), 0, 1);
            string pdf = Assert.Single(Files("*.pdf"));
            // The name is "Records-" followed by a stamp of eight digits, a dash and six digits.
            Assert.Matches(@"^Records-\d{8}-\d{6}\.pdf$", Path.GetFileName(pdf));
            // Colour and vertical give a colour picture taller than wide on each page.
            Assert.Equal(new[] { (false, true), (false, true) }, Pictures(pdf));
            // The rendered images went into a dated folder under the export folder, now removed.
            Assert.Empty(Directory.GetDirectories(App.DataPath + "Export"));
            Assert.Contains("saved", Notices());

            // Deleting the first PDF lets Assert.Single below find only the new one.
            File.Delete(pdf);
            // Reopening reuses the same export screen, so dash still reaches its controls.
            App.Click(App.Find<Button>(form, "ExportButton"));
            App.Find<RadioButton>(dash, "BlackAndWhiteR").Checked = true;
            App.Find<RadioButton>(dash, "HorizontalR").Checked = true;
            Export("PDF", Folder(), 0, 1);
            // Black and white with horizontal flips both results: each picture is grey and wider
            // than tall.
            Assert.Equal(new[] { (true, false), (true, false) }, Pictures(Assert.Single(Files("*.pdf"))));
            form.Close();
        }

        [Fact]
        public void CsvHasOneLinePerRecordInColumnOrder()
        {
            Open();
            // The folder is typed first, so the cancelled dialog below must leave it in place for
            // the export to land there.
            App.Find<TextBox>(dash, "notPrinterText").Text = Folder();
            // A cancelled folder dialog keeps the chosen folder.
            App.Answer(null, () => App.Click(App.Find<Button>(dash, "notPrinterButton")));
            Export("CSV", null, 0, 1);
            string csv = Assert.Single(Files("*.csv"));
            Assert.Matches(@"^Records-\d{8}-\d{6}\.csv$", Path.GetFileName(csv));
            string[] lines = File.ReadAllLines(csv);
            // Two lines for two records, so no header line is written.
            Assert.Equal(2, lines.Length);
            // Columns in order: ID, time, software version, operator, result, temperature,
            // duration, pre and end pressure, end volume, flow, method, the three NORLEFEN values,
            // FFQ, memo, sample ID, Klant, then the chart list joined with '$'. Version, operator,
            // result, method, memo and Klant are in single quotes; the others are bare.
            Assert.Equal("7,19-10-2020 10:00,'1.2','Anna','Pass',20,30,1,2,3,4,'M1',R,V,C,F,'memo',S1,'Bob',1$2", lines[0]);
            // Record 9 leaves most fields empty, so only the start of its line is checked.
            Assert.StartsWith("9,20-10-2020 11:00,", lines[1]);
            form.Close();
        }

        [Fact]
        public void BlackAndWhitePngIsOneGreyImagePerRecord()
        {
            Open();
            App.Find<RadioButton>(dash, "BlackAndWhiteR").Checked = true;
            Export("PNG", Folder(), 0, 1);
            // Sorting by name puts Record-7 before Record-9.
            string[] pngs = Files("*.png").OrderBy(f => f).ToArray();
            Assert.Equal(2, pngs.Length);
            // Each record gets its own file, named by its ID and a stamp.
            Assert.Matches(@"^Record-7-\d{8}-\d{6}\.png$", Path.GetFileName(pngs[0]));
            Assert.Matches(@"^Record-9-\d{8}-\d{6}\.png$", Path.GetFileName(pngs[1]));
            foreach (string png in pngs)
                using (Bitmap bm = new Bitmap(png))
                    Assert.True(Grey(bm));
            form.Close();
        }

        [Fact]
        public void PrinterListsPdfQueueAndPrintsTwoPages()
        {
            Open();
            // CUPS-PDF output lands in the PDF folder under HOME. The folder is created if absent,
            // so the listings below work.
            string outDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(outDir);
            // Files already there are remembered, so only the new job is read.
            string[] before = Directory.GetFiles(outDir);
            App.Find<ComboBox>(dash, "ExportType").SelectedItem = "Printer";
            ComboBox printers = App.Find<ComboBox>(dash, "printersText");
            Assert.Contains("PDF", printers.Items.Cast<string>());
            printers.Text = "PDF";
            App.Find<RadioButton>(dash, "HorizontalR").Checked = true;
            Export("Printer", null, 0, 1);
            Assert.Contains("sent to the printer PDF", Notices());
            // CUPS-PDF writes the job in the background; wait for it, at most a minute.
            Stopwatch watch = Stopwatch.StartNew();
            PdfPage[] pages = new PdfPage[0];
            // Polls every half second for a new PDF with two pages. Reading a file that is still
            // being written throws, which is ignored until the next round.
            while (pages.Length != 2 && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Thread.Sleep(500);
                foreach (string pdf in Directory.GetFiles(outDir, "*.pdf").Except(before))
                    try { pages = Pages(pdf); } catch { }
            }
            Assert.Equal(2, pages.Length);
            // Both pages landscape and unturned, each with its record's picture drawn unturned.
            foreach (PdfPage page in pages)
            {
                string content = string.Concat(page.Contents.Elements.Select(e => Encoding.ASCII.GetString(((PdfDictionary)((PdfReference)e).Value).Stream.UnfilteredValue)));
                // Finds a cm matrix followed by an image Do; groups 1 and 2 are the matrix's
                // second and third numbers, the rotation terms. For example, "500 0 0 300 10 20 cm
                // /I1 Do" gives "0" and "0", an unturned image.
                Match picture = Regex.Match(content, @"\S+ (\S+) (\S+) \S+ \S+ \S+ cm\s*/\w+ Do");
                // Rotate 0 with width above height means the page itself is landscape without
                // being turned.
                Assert.True(page.Rotate == 0 && page.Width.Point > page.Height.Point && picture.Success);
                Assert.Equal(new[] { "0", "0" }, new[] { picture.Groups[1].Value, picture.Groups[2].Value });
            }
            form.Close();
        }

        [Fact]
        public void PreviewShowsFirstCheckedInChosenLookAndEmptyExportAlerts()
        {
            Open();
            App.Find<RadioButton>(dash, "BlackAndWhiteR").Checked = true;
            App.Find<RadioButton>(dash, "VerticalR").Checked = true;
            // No rows are passed, so nothing is checked and the export is refused.
            Export("PDF", Folder());
            Assert.Contains("select atleast one record", Notices());
            // The refused export creates no folder.
            Assert.False(Directory.Exists(App.DataPath + "Chosen"));

            // Row 1, record 9, is the only checked row, so the preview shows it.
            App.Find<CheckedListBox>(dash, "ExportSelection").SetItemChecked(1, true);
            App.Find<RadioButton>(dash, "HorizontalR").Checked = true;
            PictureBox horizontal = App.Find<PictureBox>(dash, "horizontalPrev");
            Assert.True(horizontal.Visible);
            // The horizontal preview is wider than tall and, with black and white chosen, grey at
            // every sampled pixel.
            Assert.True(horizontal.Image.Width > horizontal.Image.Height && Grey((Bitmap)horizontal.Image));
            App.Find<RadioButton>(dash, "VerticalR").Checked = true;
            PictureBox vertical = App.Find<PictureBox>(dash, "verticalPrev");
            // Switching to vertical hides the horizontal preview and shows the vertical one.
            Assert.True(vertical.Visible && !horizontal.Visible);
            Assert.True(vertical.Image.Height > vertical.Image.Width);
            form.Close();
        }

        [Fact]
        public void ExportToABadFolderOrPrinterTellsItFailed()
        {
            Open();
            // A plain file named "file" makes "file\sub\" a folder path that cannot be created.
            File.WriteAllText(App.DataPath + "file", "");
            Export("CSV", App.DataPath + "file\\sub\\", 0);
            Assert.Contains("failed to export", Notices());
            App.Find<ComboBox>(dash, "ExportType").SelectedItem = "Printer";
            // A printer name that does not exist makes printing fail.
            App.Find<ComboBox>(dash, "printersText").Text = "No such printer";
            Export("Printer", null, 0);
            Assert.Contains("failed to print", Notices());
            // Neither success notice appears after the failures, and Notices holds every notice
            // shown in this test.
            Assert.DoesNotContain("saved", Notices());
            Assert.DoesNotContain("sent to", Notices());
            form.Close();
        }
    }
}
