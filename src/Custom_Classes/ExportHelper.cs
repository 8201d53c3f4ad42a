/*
 * Writes an array of RecordItem objects either to an Excel workbook through NPOI or to a MySQL
 * script text file, after a SaveFileDialog supplies the target path. The cell helpers create any
 * missing row or cell before setting it, so CreateXls can fill a header row and then one row per
 * item on a fresh sheet. The SQL path chains WriteSQLCreateDatabase, WriteMySQLCreateTable and one
 * WriteMySQLInsert per item, with ArrayToString building every comma-separated list. Both
 * exporters return the saved path, "" when the dialog is cancelled and "-" after a caught
 * exception. ColorMatrix separately recolours a bitmap in place through GDI+.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;


namespace GalroNex.Custom_Classes
{
    static class ExportHelper
    {

        /// <summary>
        /// Gets or creates row rowIndex and then cell columnIndex, so writing to a fresh sheet
        /// never meets a null row; an existing cell just has its value replaced. The double and
        /// DateTime overloads below take the same steps.
        /// </summary>
        public static void WriteCell(ISheet sheet, int columnIndex, int rowIndex, string value)
        {
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            cell.SetCellValue(value);
        }



        public static void WriteCell(ISheet sheet, int columnIndex, int rowIndex, double value)
        {
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            cell.SetCellValue(value);
        }

        /// <summary>
        /// NPOI stores a DateTime as an Excel serial number, so it only displays as a date once the
        /// cell has a date format style.
        /// </summary>
        public static void WriteCell(ISheet sheet, int columnIndex, int rowIndex, DateTime value)
        {
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            cell.SetCellValue(value);
        }

        /// <summary>
        /// Takes the same get-or-create path as WriteCell but sets only the style, so it can run
        /// after the values are written, as CreateXls does for column 0; a cell that did not exist
        /// yet is created empty.
        /// </summary>
        public static void WriteStyle(ISheet sheet, int columnIndex, int rowIndex, ICellStyle style)
        {
            IRow row = sheet.GetRow(rowIndex) ?? sheet.CreateRow(rowIndex);
            ICell cell = row.GetCell(columnIndex) ?? row.CreateCell(columnIndex);
            cell.CellStyle = style;
        }
        /// <summary>
        /// Picks the NPOI format from the extension: .xls gives the binary HSSF workbook and .xlsx
        /// the XML-based XSSF one. The comparison is exact and case-sensitive, so "Report.XLS" or a
        /// name with no extension throws ApplicationException.
        /// </summary>
        public static IWorkbook CreateNewBook(string filePath)
        {
            IWorkbook workbook;
            string fileExt = Path.GetExtension(filePath);
            if (fileExt == ".xls")
            {
                workbook = new HSSFWorkbook();
            }
            else if (fileExt == ".xlsx")
            {
                workbook = new XSSFWorkbook();
            }
            else
            {
                throw new System.ApplicationException("CreateNewBook: invalid extension");
            }
            return workbook;
        }
        /// <summary>
        /// Writes a single "Records" sheet in which row 0 holds 17 headers and row n holds
        /// items[n-1], to the path the user picks in a dialog opened at filePath.
        /// </summary>
        public static string CreateXls(string filePath, params RecordItem[] items)
        {
            try
            {


                SaveFileDialog sfd = new SaveFileDialog
                {
                    InitialDirectory = filePath,
                    Filter = "Excel XLS (*.xls)|*.xls",
                    FileName = "Export.xls"
                };

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The argument is replaced by the user's choice, so it only decides where the
                    // dialog opens; the chosen extension then selects the workbook type, and
                    // anything other than .xls or .xlsx throws and ends in "-".
                    filePath = sfd.FileName;

                    IWorkbook workbook = CreateNewBook(filePath);
                    // The sheet is fetched back by its name, so the two "Records" strings must
                    // stay identical or sheet1 is null.
                    workbook.CreateSheet("Records");
                    ISheet sheet1 = workbook.GetSheet("Records");

                    // The calls advance both counters: col++ steps across each cell, and the row++
                    // on the last header cell and on each item's last cell moves down, so after
                    // the loop row equals items.Length + 1, e.g. 4 for three items.
                    var row = 0;
                    var col = 0;
                    WriteCell(sheet1, col++, row, "Date");
                    WriteCell(sheet1, col++, row, "ID");
                    WriteCell(sheet1, col++, row, "Operator");
                    WriteCell(sheet1, col++, row, "Method");
                    WriteCell(sheet1, col++, row, "PrePressure");
                    WriteCell(sheet1, col++, row, "Temperature");
                    WriteCell(sheet1, col++, row, "Flow");
                    WriteCell(sheet1, col++, row, "Duration");
                    WriteCell(sheet1, col++, row, "Result");
                    WriteCell(sheet1, col++, row, "End Pressure/Volume");
                    WriteCell(sheet1, col++, row, "NORLEFEN Value");
                    WriteCell(sheet1, col++, row, "Result Bias");
                    WriteCell(sheet1, col++, row, "F-QF");
                    WriteCell(sheet1, col++, row, "Software Version");
                    WriteCell(sheet1, col++, row, "Memo");
                    WriteCell(sheet1, col++, row, "Customer");
                    WriteCell(sheet1, col++, row++, "Sample-ID");

                    // Columns follow the header order above; End Pressure/Volume is read from
                    // EndPressure, Result Bias from BIFBT and Customer from Klant. With no items
                    // only the header row is written and the styling loop below does nothing.
                    foreach (var item in items)
                    {
                        col = 0;
                        WriteCell(sheet1, col++, row, item.Time);
                        // id is an object, so a null id throws here and the export ends in the
                        // catch with "-" before any file has been created.
                        WriteCell(sheet1, col++, row, item.dataItem.id.ToString());
                        WriteCell(sheet1, col++, row, item.Operator);
                        WriteCell(sheet1, col++, row, item.Method);
                        WriteCell(sheet1, col++, row, item.PrePressure);
                        WriteCell(sheet1, col++, row, item.Temperature);
                        WriteCell(sheet1, col++, row, item.Flow);
                        WriteCell(sheet1, col++, row, item.Duration);
                        WriteCell(sheet1, col++, row, item.Result);
                        WriteCell(sheet1, col++, row, item.EndPressure);
                        WriteCell(sheet1, col++, row, item.NORLEFENResult);
                        WriteCell(sheet1, col++, row, item.BIFBT);
                        WriteCell(sheet1, col++, row, item.FFQ);
                        WriteCell(sheet1, col++, row, item.SoftwareVersion);
                        WriteCell(sheet1, col++, row, item.Memo);
                        WriteCell(sheet1, col++, row, item.Klant);
                        WriteCell(sheet1, col++, row++, item.SampleID);

                    }

                    // One style is created and shared by every date cell rather than one per row,
                    // so the workbook gains a single style entry; in the format code "yyyy/mm/dd",
                    // the mm that follows yyyy means the month.
                    var dateCellStyle = workbook.CreateCellStyle();
                    dateCellStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy/mm/dd");
                    // The dates are in column 0, on every record row.
                    for (int dateRow = 1; dateRow < row; dateRow++)
                        WriteStyle(sheet1, 0, dateRow, dateCellStyle);

                    // FileMode.Create replaces any existing file at the path; the stream is still
                    // disposed if Write throws, and that exception then reaches the catch.
                    using (var fileData = new FileStream(filePath, FileMode.Create))
                    {
                        workbook.Write(fileData);
                    }
                    return filePath;
                }

            }
            catch (Exception e)
            {
                // Errors are only printed to the console, so callers notice a failure solely
                // through the "-" result.
                Console.WriteLine(e);
                return "-";
            }
            // Reached only when the dialog returns anything but OK.
            return "";


        }

        /// <summary>
        /// Inserts a space before an uppercase letter that follows a lowercase one. "PrePressure"
        /// becomes "Pre Pressure", but "NORLEFENValue" stays unchanged because its capitals follow
        /// capitals.
        /// </summary>
        public static string SplitCamelCase(string input)
        {
            // The lookbehind checks for the lowercase letter without consuming it, and $1 puts the
            // captured capital back after the inserted space; a null input makes Regex.Replace
            // throw ArgumentNullException.
            return Regex.Replace(input, "(?<=[a-z])([A-Z])", " $1", RegexOptions.Compiled);
        }

        /// <summary>
        /// Writes the CREATE DATABASE line and, when useDatabase is true, a USE line followed by an
        /// empty line, so the statements after it run against that database. The name is inserted
        /// verbatim, without quoting.
        /// </summary>
        public static void WriteSQLCreateDatabase(StreamWriter document, string database, bool useDatabase)
        {
            document.WriteLine("CREATE DATABASE " + database + ";");
            if (useDatabase) document.WriteLine("USE " + database + ";\n");
        }

        /// <summary>
        /// Each entry of variables is a complete column definition. For ["a INT", "b TEXT"] and
        /// table t, ArrayToString with separator ",\n " yields "a INT,\n b TEXT,\n" after dropping
        /// its last character, removing two more drops the final ",\n", and the output is "CREATE
        /// TABLE `t` (\n a INT,\n b TEXT);".
        /// </summary>
        public static void WriteMySQLCreateTable(StreamWriter document, string table, string[] variables)
        {
            // The same string is built twice, once for the text and once for its length; an empty
            // variables array already throws inside ArrayToString.
            var rows = ArrayToString(variables, ",\n ", "", "").Remove(ArrayToString(variables, ",\n ", "", "").Length - 2, 2);
            document.WriteLine("CREATE TABLE `" + table + "` (\n " + rows + ");");
        }

        /// <summary>
        /// rows names the columns, each wrapped in backticks, and data holds the matching values
        /// paired by position, so both arrays must share order and length for the statement to be
        /// valid.
        /// </summary>
        public static void WriteMySQLInsert(StreamWriter document, string table, string[] rows, string[] data)
        {
            // Backslashes and single quotes are doubled so each value stays inside its quotes,
            // e.g. it's becomes 'it''s'; a null entry stays null and, once concatenated below,
            // becomes the empty value ''.
            var escaped = Array.ConvertAll(data, d => d == null ? d : d.Replace("\\", "\\\\").Replace("'", "''"));
            // Every value is written as a quoted string, including those meant for INTEGER
            // columns.
            document.WriteLine("INSERT INTO `" + table + "` (" + ArrayToString(rows) + ") VALUES (" + ArrayToString(escaped, ",", "'", "'") + ");");
        }

        /// <summary>
        /// Always shows the dialog, with the file name pre-filled as Export.sql.
        /// </summary>
        public static string CreateSQL(string filePath, params RecordItem[] items)
        {
            return CreateSQL(filePath, "Export.sql", true, items);
        }
        /// <summary>
        /// With askLocation true, the user picks the path in a dialog opened at filePath with
        /// FileName pre-filled; with it false, no dialog opens and FileName itself becomes the
        /// path, relative to the current directory unless it is absolute. Both branches then write
        /// the same script: the LabRecords database, the Records table and one INSERT per item.
        /// </summary>
        public static string CreateSQL(string filePath, string FileName, bool askLocation, params RecordItem[] items)
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog
                {
                    InitialDirectory = filePath,
                    Filter = "Database MySQL (*.sql)|*.sql",
                    FileName = FileName
                };


                // In this branch the dialog object only carries FileName back out; its
                // InitialDirectory and filter have no effect.
                if (!askLocation)
                {
                    filePath = sfd.FileName;
                    // File.CreateText overwrites an existing file, and disposing the writer
                    // flushes whatever was written, so an exception partway through leaves a
                    // partial script on disk.
                    using (StreamWriter doc = File.CreateText(filePath))
                    {
                        WriteSQLCreateDatabase(doc, "LabRecords", true);
                        // identifyer is an AUTO_INCREMENT key that the INSERT statements never
                        // name, so the database fills it in; the other 26 definitions match the
                        // column list below, each name separated from its type by a tab.
                        WriteMySQLCreateTable(doc, "Records",
                        new string[] {"identifyer INTEGER NOT NULL DEFAULT 0 AUTO_INCREMENT PRIMARY KEY",
                                "id\tINTEGER NOT NULL",
                                "memo\tTEXT",
                                "sample_id\tINTEGER DEFAULT 0",
                                "klant\tTEXT",
                                "RTC\tTEXT",
                                "SOFT\tBLOB",
                                "TSTPR\tINTEGER DEFAULT 0",
                                "TSTVO\tINTEGER DEFAULT 0",
                                "OPERA\tTEXT",
                                "ERRO1\tINTEGER DEFAULT 0",
                                "FBTP\tINTEGER DEFAULT 0",
                                "FBTV\tINTEGER DEFAULT 0",
                                "RESLT\tTEXT",
                                "TIME1\tINTEGER DEFAULT 0",
                                "FLOW\tINTEGER DEFAULT 0",
                                "TEMP\tTEXT",
                                "TIME2\tINTEGER DEFAULT 0",
                                "PFBT\tTEXT",
                                "MLFBT\tTEXT",
                                "MET\tTEXT",
                                "REFBT\tTEXT",
                                "BIFBT\tTEXT",
                                "FFQ\tTEXT",
                                "ChartList\tTEXT",
                                "PEXIT\tTEXT",
                                "SOFTV\tTEXT"
                        });

                        foreach (RecordItem item in items)
                        {
                            // Values pair with names by position, and several come from RecordItem
                            // properties rather than dataItem, e.g. RTC from Time, SOFT from
                            // SoftwareVersion, OPERA from Operator and MET from Method. A null
                            // property or dataItem field throws on Trim or ToString, which stops
                            // the loop and returns "-".
                            WriteMySQLInsert(doc, "Records",
                                new[] {
                                "id",
                                    "memo",
                                "sample_id",
                                "klant",
                                "RTC",
                                "SOFT",
                                "TSTPR",
                                "TSTVO",
                                "OPERA",
                                "ERRO1",
                                "FBTP",
                                "FBTV",
                                "RESLT",
                                "TIME1",
                                "FLOW",
                                "TEMP",
                                "TIME2",
                                "PFBT",
                                "MLFBT",
                                "MET",
                                "REFBT",
                                "BIFBT",
                                "FFQ",
                                "ChartList",
                                "PEXIT",
                                "SOFTV",
                                },
                                new[]{
                                item.dataItem.id.ToString().Trim(),
                                    item.Memo.Trim(),
                                item.SampleID.Trim(),
                                item.Klant.Trim(),
                                item.Time.Trim(),
                                item.SoftwareVersion.Trim(),
                                item.dataItem.TSTPR.ToString().Trim(),
                                item.dataItem.TSTVO.ToString().Trim(),
                                item.Operator.Trim(),
                                item.dataItem.ERRO1.ToString().Trim(),
                                item.dataItem.FBTP.ToString().Trim(),
                                item.dataItem.FBTV.ToString().Trim(),
                                item.Result.Trim(),
                                item.dataItem.TIME1.ToString().Trim(),
                                item.Flow.Trim(),
                                item.Temperature.Trim(),
                                item.dataItem.TIME2.ToString().Trim(),
                                item.dataItem.PFBT.ToString().Trim(),
                                item.dataItem.MLFBT.ToString().Trim(),
                                item.Method.Trim(),
                                item.dataItem.REFBT.ToString().Trim(),
                                item.dataItem.BIFBT.ToString().Trim(),
                                item.dataItem.FFQ.ToString().Trim(),
                                item.dataItem.ChartList.ToString().Trim(),
                                item.dataItem.PEXIT.ToString().Trim(),
                                item.dataItem.SOFTV.ToString().Trim(),
                                });
                        }
                    }


                    return filePath;
                }

                else {
                    // Cancelling the dialog falls through to the final return of "".
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        filePath = sfd.FileName;
                        using (StreamWriter doc = File.CreateText(filePath))
                        {
                            WriteSQLCreateDatabase(doc, "LabRecords", true);
                            // Same table definition as the branch above; a change to one list has
                            // to be copied to the other to keep both outputs alike.
                            WriteMySQLCreateTable(doc, "Records",
                            new string[] {"identifyer INTEGER NOT NULL DEFAULT 0 AUTO_INCREMENT PRIMARY KEY",
                                "id\tINTEGER NOT NULL",
                                "memo\tTEXT",
                                "sample_id\tINTEGER DEFAULT 0",
                                "klant\tTEXT",
                                "RTC\tTEXT",
                                "SOFT\tBLOB",
                                "TSTPR\tINTEGER DEFAULT 0",
                                "TSTVO\tINTEGER DEFAULT 0",
                                "OPERA\tTEXT",
                                "ERRO1\tINTEGER DEFAULT 0",
                                "FBTP\tINTEGER DEFAULT 0",
                                "FBTV\tINTEGER DEFAULT 0",
                                "RESLT\tTEXT",
                                "TIME1\tINTEGER DEFAULT 0",
                                "FLOW\tINTEGER DEFAULT 0",
                                "TEMP\tTEXT",
                                "TIME2\tINTEGER DEFAULT 0",
                                "PFBT\tTEXT",
                                "MLFBT\tTEXT",
                                "MET\tTEXT",
                                "REFBT\tTEXT",
                                "BIFBT\tTEXT",
                                "FFQ\tTEXT",
                                "ChartList\tTEXT",
                                "PEXIT\tTEXT",
                                "SOFTV\tTEXT"
                            });

                            foreach (RecordItem item in items)
                            {
                                // Same column-to-value pairing as in the branch above.
                                WriteMySQLInsert(doc, "Records",
                                    new[] {
                                "id",
                                        "memo",
                                        "sample_id",
                                        "klant",
                                        "RTC",
                                        "SOFT",
                                        "TSTPR",
                                        "TSTVO",
                                        "OPERA",
                                        "ERRO1",
                                        "FBTP",
                                        "FBTV",
                                        "RESLT",
                                        "TIME1",
                                        "FLOW",
                                        "TEMP",
                                        "TIME2",
                                        "PFBT",
                                        "MLFBT",
                                        "MET",
                                        "REFBT",
                                        "BIFBT",
                                        "FFQ",
                                        "ChartList",
                                        "PEXIT",
                                        "SOFTV",
                                    },
                                    new[]{
                                item.dataItem.id.ToString().Trim(),
                                        item.Memo.Trim(),
                                        item.SampleID.Trim(),
                                        item.Klant.Trim(),
                                        item.Time.Trim(),
                                        item.SoftwareVersion.Trim(),
                                        item.dataItem.TSTPR.ToString().Trim(),
                                        item.dataItem.TSTVO.ToString().Trim(),
                                        item.Operator.Trim(),
                                        item.dataItem.ERRO1.ToString().Trim(),
                                        item.dataItem.FBTP.ToString().Trim(),
                                        item.dataItem.FBTV.ToString().Trim(),
                                        item.Result.Trim(),
                                        item.dataItem.TIME1.ToString().Trim(),
                                        item.Flow.Trim(),
                                        item.Temperature.Trim(),
                                        item.dataItem.TIME2.ToString().Trim(),
                                        item.dataItem.PFBT.ToString().Trim(),
                                        item.dataItem.MLFBT.ToString().Trim(),
                                        item.Method.Trim(),
                                        item.dataItem.REFBT.ToString().Trim(),
                                        item.dataItem.BIFBT.ToString().Trim(),
                                        item.dataItem.FFQ.ToString().Trim(),
                                        item.dataItem.ChartList.ToString().Trim(),
                                        item.dataItem.PEXIT.ToString().Trim(),
                                        item.dataItem.SOFTV.ToString().Trim(),
                                });
                            }
                        }

                        return filePath;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return "-";
            }

            // Reached only when the dialog is cancelled.
            return "";



        }

        /// <summary>
        /// Wraps each item in prefix and suffix, appends seperator after every one, then drops only
        /// the last character. With the defaults, ["id", "memo"] gives "`id`,`memo`"; with a longer
        /// separator such as ",\n " only its final character goes, which is why
        /// WriteMySQLCreateTable trims two more. An empty array leaves "", and Remove(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string ArrayToString(string[] array, string seperator = ",", string prefix = "`", string suffix = "`")
        {
            string output = "";
            foreach (var item in array)
                output += prefix + item + suffix + seperator;
            return output.Remove(output.Length - 1);
        }


    }

    /// <summary>
    /// Holds a 5×5 GDI+ colour matrix and applies it to a bitmap; it shares its name with
    /// System.Drawing.Imaging.ColorMatrix, which is why that type is written out in full below.
    /// </summary>
    class ColorMatrix
    {
        public float[][] Matrix { get; set; }
        /// <summary>
        /// Draws the bitmap onto itself through ImageAttributes carrying the matrix, so the pixels
        /// change in place and the same instance is returned rather than a copy. Graphics.FromImage
        /// throws for images with an indexed pixel format.
        /// </summary>
        public Bitmap Apply(Bitmap OriginalImage)
        {
            using (Graphics gr = Graphics.FromImage(OriginalImage))
            {
                // Built from Matrix on every call, so a change to Matrix takes effect on the next
                // Apply.
                System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(this.Matrix);

                using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes())
                {
                    attributes.SetColorMatrix(colorMatrix);
                    // Source and destination rectangles both cover the whole image in pixels, so
                    // nothing is scaled and only the colour transform alters the result.
                    gr.DrawImage(OriginalImage, new Rectangle(0, 0, OriginalImage.Width, OriginalImage.Height),
                                0, 0, OriginalImage.Width, OriginalImage.Height, GraphicsUnit.Pixel, attributes);
                }
            }
            return OriginalImage;
        }

        /// <summary>
        /// GDI+ multiplies each pixel's (R, G, B, A, 1) row by the matrix, so row i gives input
        /// channel i's weight in every output. Here each of R, G and B becomes 0.3R + 0.59G +
        /// 0.11B, alpha is kept and nothing is added. The weights sum to 1, so white stays white,
        /// while pure green (0, 255, 0) becomes about (150, 150, 150); the result is grayscale, and
        /// Image itself is modified.
        /// </summary>
        public static Bitmap ConvertBlackAndWhite(Bitmap Image)
        {

            ColorMatrix bwMatrix = new ColorMatrix
            {
                Matrix = new[] {
                    new[] {0.3f, 0.3f, 0.3f, 0.0f, 0.0f},
                    new[] {0.59f, 0.59f, 0.59f, 0.0f, 0.0f},
                    new[] {0.11f, 0.11f, 0.11f, 0.0f, 0.0f},
                    new[] {0.0f, 0.0f, 0.0f, 1.0f, 0f},
                    new[] {0.0f, 0.0f, 0.0f, 0f, 1.0f}}
            };

            return bwMatrix.Apply(Image);
        }
    }


}
