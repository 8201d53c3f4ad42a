/*
 * Holds application-wide state and helpers behind one lazily created instance: the main form
 * reference, login state with a stored password hash, a unit flag, the notification panel list and
 * the import/export failure flags. Import and export methods move RecordItem data to and from XML,
 * CSV and PDF files and report failures through NotificationManager, which in turn reads the
 * notification list and the text wrapping helper from here. Record loading saves each new item
 * through SQLiteDataAcces and mirrors it into the form's list and ID dictionary. Several methods
 * call into the form stored through FormManager, so that property has to be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using GalroNex;
using GalroNex.Custom_Classes;

namespace GalroNex.Custom_Classes
{
    class NORLEFENEnvironment
    {
        /// <summary>
        /// Display times in seconds; SendNotification hands them to its timer, which multiplies by
        /// 1000, so the alert time becomes 5000 ms.
        /// </summary>
        public const int ALERT_NOTIFICATION_SHOWTIME = 5;
        public const int ERROR_NOTIFICATION_SHOWTIME = 10;
        public const int INFO_NOTIFICATION_SHOWTIME = 10;

        /// <summary>
        /// Roaming application data folder plus a subfolder, ending in a backslash so a file name
        /// can be appended directly.
        /// </summary>
        public string ApplicationDataPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\TFBT - Software\\";

        public const bool DebugEnabled = true;

        private static NORLEFENEnvironment instance;

        /// <summary>
        /// Overwritten by every ProcessFile call with the result of the current administrator
        /// check.
        /// </summary>
        private bool runAsAdmin = true;

        /// <summary>
        /// Created on first access without locking, and every later caller shares that same object.
        /// </summary>
        public static NORLEFENEnvironment Instance
        {
            get
            {
                if (instance == null)
                    instance = new NORLEFENEnvironment();               
                return instance;
            }
        }

        /// <summary>
        /// Main form, stored by the setter-only FormManager property and handed out by
        /// GetFormManager. It stays null until set, yet WritePDF, LoadRecords, LoadNewRecords,
        /// logout, BackupDatabase and NotificationManager call into it.
        /// </summary>
        private home _form;
        public home FormManager { set { _form = value; } }

        public home GetFormManager()
        {
            return _form;
        }

        /// <summary>
        /// True only when the current Windows identity is in the built-in Administrators role; any
        /// exception while checking yields false.
        /// </summary>
        public bool IsUserAdministrator()
        {
            try
            {
                var user = System.Security.Principal.WindowsIdentity.GetCurrent();
                var principal = new System.Security.Principal.WindowsPrincipal(user);
                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch
            {
                return false;
            }
        }
       
        /// <summary>
        /// Clears the read-only attribute on a single file, or on every file under a directory and
        /// all its subdirectories; a path that is neither is only reported to the console.
        /// </summary>
        public void ProcessFolder(string folderPath)
        {
            if (System.IO.File.Exists(folderPath))
            {                
                ProcessFile(folderPath);
            }
            else
            if (System.IO.Directory.Exists(folderPath))
            {              
                ProcessDirectory(folderPath);
            }
            else
            {             
                Console.WriteLine("{0} is not a valid file or directory.", folderPath);
            }
        }
        /// <summary>
        /// Files of this directory are handled first, then each subdirectory recursively, so the
        /// walk is depth-first.
        /// </summary>
        private void ProcessDirectory(string targetDirectory)
        {
            string[] fileEntries = System.IO.Directory.GetFiles(targetDirectory);
            foreach (string fileName in fileEntries)
                ProcessFile(fileName);

            string[] subdirectoryEntries = System.IO.Directory.GetDirectories(targetDirectory);
            foreach (string subdirectory in subdirectoryEntries)
                ProcessDirectory(subdirectory);
        }
        /// <summary>
        /// Administrator rights are checked again for each file; without them the file is left
        /// unchanged and nothing is printed.
        /// </summary>
        private void ProcessFile(string path)
        {
            runAsAdmin = this.IsUserAdministrator();
            if (runAsAdmin)
            {
               
                Console.WriteLine("Processed file '{0}'.", path);
                FileAttributes attributes = File.GetAttributes(path); 
                // Only the ReadOnly bit is removed; for example ReadOnly|Archive becomes Archive,
                // and all other attributes are kept.
                attributes &= ~FileAttributes.ReadOnly; 
                File.SetAttributes(path, attributes);

            }
        }

        /// <summary>
        /// Creates the file when missing, then writes each line followed by a newline.
        /// </summary>
        public void WriteDynamicToFile(string path, params string[] lines)
        {
            if (!File.Exists(path))
            {
                using (FileStream fs = File.Create(path))
                {
                    fs.Close();
                }
            }

            // A StreamWriter opened on a path overwrites it, so existing content is replaced
            // rather than appended to.
            using (StreamWriter outputFile = new StreamWriter(path))
            {
                foreach (string text in lines)
                {
                    outputFile.WriteLine(text);
                }
            }
        }
       



        /// <summary>
        /// Returns the live list, not a copy: NotificationManager adds and removes panels here and
        /// sums their heights to place new ones.
        /// </summary>
        public List<Panel> GetNotifications()
        {
            return Notifications;
        }

        /// <summary>
        /// Split a text into lines on whole words
        /// </summary>
        public string SplitOnWholeWords(string toSplit, int maxLineLength)
        {
            // Words are packed greedily into lines of at most maxLineLength characters, joined by
            // single spaces. For example with 10, "hello big world" gives "hello big" and then
            // "world", because 9 + 1 + 5 exceeds 10.
            StringBuilder sb = new StringBuilder();
            // Split with no arguments splits on any whitespace, so consecutive spaces produce
            // empty words.
            string[] words = toSplit.Split();
            string tempLine = string.Empty;
            foreach (string word in words)
            {
                // A word longer than a line is cut into pieces, the first one filling what is left
                // of the current line. With 5 and "ab abcdefgh" the lines become "ab ab" and
                // "cdefg", and "h" stays open for the next word.
                if (word.Length > maxLineLength)
                {
                    string tmpWord = word;
                    while (tmpWord.Length > maxLineLength)
                    {
                        // On a line that holds text the joining space takes a place too; a line
                        // with no room left for it is ended first.
                        if (tempLine.Length > 0 && tempLine.Length + 1 >= maxLineLength)
                        {
                            sb.AppendLine(tempLine);
                            tempLine = string.Empty;
                        }
                        // Math.Max keeps every piece at least one character long, so each pass
                        // shortens tmpWord and the loop ends.
                        int length = Math.Max(1, tempLine.Length > 0 ? maxLineLength - tempLine.Length - 1 : maxLineLength);
                        tempLine = tempLine.Length > 0 ? string.Join(" ", tempLine, tmpWord.Substring(0, length)) : tmpWord.Substring(0, length);
                        sb.AppendLine(tempLine);
                        tmpWord = tmpWord.Substring(length);
                        tempLine = string.Empty;
                    }
                    // The remainder, now at most maxLineLength long, starts the next line.
                    tempLine = tmpWord;
                    continue;
                }

                // The current line is ended when the joining space and the word would push it past
                // the limit.
                if (tempLine.Length > 0 && tempLine.Length + 1 + word.Length > maxLineLength)
                {
                    sb.AppendLine(tempLine);
                    tempLine = string.Empty;
                }
                tempLine = tempLine.Length > 0 ? string.Join(" ", tempLine, word) : word;
            }
            // The last open line is added without a trailing newline; earlier lines end with
            // Environment.NewLine from AppendLine.
            sb.Append(tempLine.Trim());
            return sb.ToString();
        }

        /// <summary>
        /// Set a control next to a label location
        /// </summary>
        public Point AlignLabelToText(Label label)
        {
            // Right edge of the label at its top: a label at (10,20) with width 50 gives (60,20).
            return new Point(label.Location.X + label.Size.Width, label.Location.Y);
        }

        /// <summary>
        /// The region of a GDI region handle, such as CreateRoundRectRgn returns. FromHrgn copies
        /// the region, so the handle is released here.
        /// </summary>
        public Region RegionFromHrgn(IntPtr hrgn)
        {
            Region region = Region.FromHrgn(hrgn);
            region.ReleaseHrgn(hrgn);
            return region;
        }

        /// <summary>
        /// Convert an list to 1 string
        /// </summary>
        public string ListToString(List<string> list)
        {
            // Items are joined with '$' and the trailing '$' is cut: ["a","b"] gives "a$b". For an
            // empty list the Substring throws, and for null the loop throws; both are caught and
            // the empty string is returned.
            string result = "";
            try
            {
                foreach (string item in list)
                    result += item + "$";
                result = result.Substring(0, result.Length - 1);
            }catch
            {

            }       
            return result;
            
        }

        /// <summary>
        /// Convert a string to a list
        /// </summary>
        public List<string> StringToList(string list)
        {
            // Inverse of ListToString: "a$b" gives ["a","b"], while the empty string gives one
            // empty item, so an empty list does not read back as empty. A null input is caught,
            // its stack trace printed, and an empty list returned.
            List<string> result = new List<string>();
            try
            {
                foreach (string item in list.Split('$'))
                    result.Add(item);
            }
            catch(Exception e)
            {
                Console.WriteLine(e.StackTrace);
                
            }
            return result;
        }

        /// <summary>
        /// Shared result list: each ProcessInputToIntArray call clears and refills this same
        /// instance and returns it, so a list returned by an earlier call changes on the next call.
        /// </summary>
        List<int> IntArray = new List<int>();
        /// <summary>
        /// Convert an inputstring with Ids to a List of IDs
        /// </summary>
        public List<int> ProcessInputToIntArray(string input, out string FailedExports)
        {
            IntArray.Clear();
            FailedExports = "";
            // Comma-separated entries are single numbers or inclusive "from-to" ranges: "1-3,7"
            // gives 1, 2, 3, 7. A single entry that does not parse is appended to FailedExports as
            // "entry, " and skipped.
            string[] numbersList = input.Split(',');
            foreach (string inp in numbersList)
            {
                string[] rangeList = new string[0];
                if (inp.Contains('-'))
                {
                    rangeList = inp.Split('-');
                    int z = int.Parse(rangeList[0]);
                    // The upper bound is parsed again on each pass; a range whose start is above
                    // its end adds nothing.
                    while (z <= int.Parse(rangeList[1]))
                    {
                        try
                        {
                            IntArray.Add(z);
                        }
                        catch
                        {
                            FailedExports += z.ToString() + ", ";
                        }
                        z++;
                    }
                }
                else
                {
                    try
                    {
                        IntArray.Add(int.Parse(inp));
                    }
                    catch
                    {
                        FailedExports += inp + ", ";
                    }

                }
            }           
            return IntArray;
        }
        /// <summary>
        /// Write raw XML to file
        /// </summary>
        public void WriteXML(string path, params object[] data)
        {
            // Each object is serialized with an XmlSerializer for its own runtime type, one after
            // another into the same file, so several objects give several XML documents in one
            // file.
            FileStream fs = null;
            try
            {
                fs = System.IO.File.Create(path);
                foreach (object o in data)
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(o.GetType());
                    xmlSerializer.Serialize(fs, o);
                }
            }
            catch
            {
                // Only the first failure notifies; see the ExportFailed field for when the flag is
                // cleared.
                if (!ExportFailed)
                {
                    ExportFailed = true;
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Export path could not be found. (" + path + ")", ERROR_NOTIFICATION_SHOWTIME);
                }
            }
            // Closed outside the try, so a stream opened before a failure is still released.
            if (fs != null)
                fs.Close();           
        }

        /// <summary>
        /// Write Data as XML to file
        /// </summary>
        public void WriteXMLList(string path, List<RecordItem> items)
        {
            // Clears ExportFailed for the export methods that check it. This method has no catch,
            // so open or write errors reach the caller.
            ExportFailed = false;
            XmlData file = new XmlData { data = new List<RecordItem>() };
            foreach (RecordItem item in items)
            {
                // Items are cloned so that setting dataItem to null leaves the caller's records
                // untouched and writes that field as null.
                RecordItem copy = (RecordItem)item.Clone();
                copy.dataItem = null;
                file.data.Add(copy);
            }

            // FileMode.Create truncates an existing file.
            using (FileStream writer = File.Open(path, FileMode.Create))
            {
                // Must stay the same serializer and root type that LoadXMLList reads with.
                System.Runtime.Serialization.DataContractSerializer ser = new System.Runtime.Serialization.DataContractSerializer(typeof(XmlData));
                ser.WriteObject(writer, file);
            }
        }
        /// <summary>
        /// Read XML file to a list of RecordItems
        /// </summary>
        public void LoadXMLList(string path, out List<RecordItem> items)
        {
            Console.WriteLine("LOAD XML LIST");
            // Cleared at the start, so a failure in this call always sends its notification.
            ImportFailed = false;
            try
            {


                XmlData file;
                using (FileStream reader = File.OpenRead(path))
                {
                    System.Runtime.Serialization.DataContractSerializer serReader = new System.Runtime.Serialization.DataContractSerializer(typeof(XmlData));
                    // When ReadObject yields null, the following file.data throws and the general
                    // catch reports the file as not found.
                    file = serReader.ReadObject(reader) as XmlData;
                }
                Console.WriteLine(file.data.Count());
                items = file.data;
            }
            catch (System.Runtime.Serialization.SerializationException e)
            {

                // A file that opens but cannot be read as XmlData ends here, with its own message
                // and an empty list.
                Console.WriteLine(e.Message);
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "We encouterd an error on reading your file. Please contact us!", ERROR_NOTIFICATION_SHOWTIME);
                items = new List<RecordItem>();
            }
            catch
            {
                if (!ImportFailed)
                {
                    ImportFailed = true;
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Import file could not be found. (" + path + ")", ERROR_NOTIFICATION_SHOWTIME);
                }
                // Each failure path leaves items as a new empty list, so callers get a list to
                // work with.
                items = new List<RecordItem>();
            }
        }
        /// <summary>
        /// Read Xml file to RecordItem, used with  address file
        /// </summary>
        public void LoadXML(string path, out List<RecordItem> items)
        {
            Console.WriteLine("LOAD XML");
            ImportFailed = false;
            // items starts empty, so it ends with zero or one record; the file must hold a single
            // RecordItem root, not an XmlData list.
            items = new List<RecordItem>();
            try
            {
                // The file is closed also when it cannot be read.
                using (FileStream fs = File.OpenRead(path))
                {
                    System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(RecordItem));               
                    items.Add((RecordItem)serializer.ReadObject(fs));
                }
            }
            catch
            {
                if (!ImportFailed)
                {
                    ImportFailed = true;
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Import file could not be found. (" + path + ")", ERROR_NOTIFICATION_SHOWTIME);
                }
                else
                {
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "We do not have acces to ("+path+")", ERROR_NOTIFICATION_SHOWTIME);

                }
            }
            Console.WriteLine(items.Count());
        }

        /// <summary>
        /// Write raw data to CSV File
        /// </summary>
        public void WriteCSV(string path, params object[] data)
        {
            FileStream fs = null;
            try
            {
                fs = System.IO.File.Create(path);
                using (StreamWriter outputFile = new StreamWriter(fs))
                {
                    foreach (object o in data)
                    {
                        // Each object must be a RecordItem; any other type, or a null text field
                        // reaching Trim, throws inside the try and is reported like a bad export
                        // path.
                        RecordItem it = (RecordItem)o;
                        // One row per record with no header row. Text fields are wrapped in single
                        // quotes and the chart list comes last, '$'-joined. Every field is stored
                        // as text and written as it is, whatever the culture. This column order
                        // has to stay identical in WriteCSVList.
                        string line =
                            it.ID.ToString() + "," +
                            it.Time.Trim() + "," +
                            "'" + it.SoftwareVersion.Trim() + "'," +
                            "'" + it.Operator.Trim() + "'," +
                            "'" + it.Result.Trim() + "'," +
                            it.Temperature.Trim() + "," +
                            it.Duration.Trim() + "," +
                            it.PrePressure.Trim() + "," +
                            it.EndPressure.Trim() + "," +
                            it.EndVolume.Trim() + "," +
                            it.Flow.Trim() + "," +
                            "'" + it.Method.Trim() + "'," +
                            it.NORLEFENResult.Trim() + "," +
                            it.NORLEFENValue.Trim() + "," +
                            it.NORLEFENCalculate.Trim() + "," +
                            it.FFQ.Trim() + "," +
                            "'" + it.Memo.Trim() + "'," +
                            it.SampleID.Trim() + "," +
                            "'" + it.Klant.Trim() + "'," +
                            ListToString(it.ChartList);
                        outputFile.WriteLine(line);

                    }
                }
            }
            catch
            {
                if (!ExportFailed)
                {
                    ExportFailed = true;
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Export path could not be found. (" + path + ")", ERROR_NOTIFICATION_SHOWTIME);
                }
            }
            if (fs != null)
                fs.Close();            
        }
        /// <summary>
        /// Write data as CSV to file 
        /// </summary>
        public void WriteCSVList(string path, List<RecordItem> items)
        {
            FileStream fs = null;
            try
            {
                fs = System.IO.File.Create(path);
                using (StreamWriter outputFile = new StreamWriter(fs))
                {
                    foreach (RecordItem it in items)
                    {

                        // Same row format as WriteCSV, built from a typed list instead of a params
                        // array.
                        string line =
                            it.ID.ToString() + "," +
                            it.Time.Trim() + "," +
                            "'" + it.SoftwareVersion.Trim() + "'," +
                            "'" + it.Operator.Trim() + "'," +
                            "'" + it.Result.Trim() + "'," +
                            it.Temperature.Trim() + "," +
                            it.Duration.Trim() + "," +
                            it.PrePressure.Trim() + "," +
                            it.EndPressure.Trim() + "," +
                            it.EndVolume.Trim() + "," +
                            it.Flow.Trim() + "," +
                            "'" + it.Method.Trim() + "'," +
                            it.NORLEFENResult.Trim() + "," +
                            it.NORLEFENValue.Trim() + "," +
                            it.NORLEFENCalculate.Trim() + "," +
                            it.FFQ.Trim() + "," +
                            "'" + it.Memo.Trim() + "'," +
                            it.SampleID.Trim() + "," +
                            "'" + it.Klant.Trim() + "'," +
                            ListToString(it.ChartList);
                        outputFile.WriteLine(line);

                    }
                }
            }
            catch
            {
                if (!ExportFailed)
                {
                    ExportFailed = true;
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Export path could not be found. (" + path + ")", ERROR_NOTIFICATION_SHOWTIME);
                }
            }
            if (fs != null)
                fs.Close();            
        }
        /// <summary>
        /// Write data as pdf to file
        /// </summary>
        public void WritePDF(string path, bool color, bool horizontal, params object[] data)
        {
            // i numbers the JPEG files 0, 1, 2 and so on in data order; the second loop reads them
            // back by the same numbers, so page order follows data order.
            int i = 0;
            // One timestamp for the whole call names the temporary image folder inside the export
            // folder, which is deleted at the end.
            string date = DateTime.Now.ToString("ddMMyyyy-HHmm");
            List<int> selected = new List<int>();

            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));

            doc.Open();

            //Add all selected items in the document
            foreach (object o in data)
            {
                // Each record is shown full-size in the content panel before CreateJpeg renders
                // it, so each image is made from that view showing this record.
                RecordItem it = (RecordItem)o;               
                selected.Add(it.ID);
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().ViewRecord(it);              
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().Dock = DockStyle.Fill;
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash());

                string n = i.ToString();
                i++;
                Console.WriteLine(NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date + "\\" + n + ".jpeg"); 
                // CreateDirectory leaves an existing folder as it is, so only the first record
                // actually creates it.
                Directory.CreateDirectory(NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date);
                instance.GetFormManager().GetViewRecordsDash().CreateJpeg(n, (NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date + "\\"));

            }
            for(int j = 0; j < i; j++)
            {
                // The using disposes each image before the folder is deleted below; Image.FromFile
                // keeps the file locked until then.
                using (var img = System.Drawing.Image.FromFile((NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date + "\\" +j.ToString() + ".jpeg").Replace('\\', Path.DirectorySeparatorChar)))
                {
                    // A vertical page turns the image 90 degrees; a page not in colour makes it grey.
                    if (!horizontal) img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    doc.Add(iTextSharp.text.Image.GetInstance(color ? img : ColorMatrix.ConvertBlackAndWhite((Bitmap)img), iTextSharp.text.BaseColor.BLACK));
                }
            }           
            // Closing the document writes the PDF, so every image has to be added before this
            // point.
            doc.Close();

            if(Directory.Exists(NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date) )
            { 
                Directory.Delete(NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder() + date, true);
            }
            // Afterwards the content panel shows the settings view instead of the last rendered
            // record.
            NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
            NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().Dock = DockStyle.Fill;
            NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager());
        }

        /// <summary>
        ///This will add records to the list and show them on the dashboard
        /// </summary>
        public void LoadRecords(List<RecordItem> data, string errorMessage = "", string infoMessage = "")
        {
            // added counts records added to memory, including records whose save returned false.
            // success turns false once any save returns false or throws.
            int added = 0;
            bool success = true;
            foreach (RecordItem newItem in data)
            {
                // A record is skipped when the form's list already contains it or its ID is
                // already a key of RecordPerIDList; each skipped record raises an alert naming its
                // ID.
                if (!instance.GetFormManager().list.Contains(newItem) && !instance.GetFormManager().RecordPerIDList.ContainsKey(newItem.ID))
                {
                    try
                    {
                        if (SQLiteDataAcces.Instance.SaveRecord(newItem) == false && success == true)
                            success = false;
                    }
                    catch (Exception e)
                    {
                        // A save exception counts as a failed save.
                        Console.WriteLine(e);
                        success = false;
                    }

                    // The record joins the in-memory list and ID map whatever the save returned.
                    if (!instance.GetFormManager().list.Contains(newItem))
                        instance.GetFormManager().list.Add(newItem);
                    if (!instance.GetFormManager().RecordPerIDList.ContainsKey(newItem.ID))
                        instance.GetFormManager().RecordPerIDList.Add(newItem.ID, newItem);


                    // The records view reloads once for every added record, not once per call.
                    instance.GetFormManager().GetRecordsManager().LoadRecords();
                    added++;
                }
                else
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Record " + newItem.ID.ToString() + ", already exists!", ALERT_NOTIFICATION_SHOWTIME);
            }
            // One summary per call: errorMessage if any save failed, otherwise infoMessage with
            // %Count% replaced, so "%Count% added" with 2 new records reads "2 added". It is sent
            // even when data is empty.
            if (!success)
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, errorMessage, ERROR_NOTIFICATION_SHOWTIME);
            else
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, infoMessage.Replace("%Count%", added.ToString()), INFO_NOTIFICATION_SHOWTIME);

        }

        /// <summary>
        ///This will add records to the list 
        /// </summary>
        public void LoadNewRecords(List<RecordItem> data, string errorMessage = "", string infoMessage = "")
        {
            // Same steps as LoadRecords, except that records already known are skipped silently,
            // with no alert for each.
            int added = 0;
            bool success = true;
            foreach (RecordItem newItem in data)
            {
                if (!instance.GetFormManager().list.Contains(newItem) && !instance.GetFormManager().RecordPerIDList.ContainsKey(newItem.ID))
                {
                    try
                    {                        
                        if (SQLiteDataAcces.Instance.SaveRecord(newItem) == false && success == true)
                            success = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        success = false;
                    }

                    if (!instance.GetFormManager().list.Contains(newItem))
                        instance.GetFormManager().list.Add(newItem);
                    if (!instance.GetFormManager().RecordPerIDList.ContainsKey(newItem.ID))
                        instance.GetFormManager().RecordPerIDList.Add(newItem.ID, newItem);


                    instance.GetFormManager().GetRecordsManager().LoadRecords();
                    added++;
                }
            }
            // With no failed save the info message reports the count, which is 0 when every record
            // was already known.
            if (!success)
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, errorMessage, ERROR_NOTIFICATION_SHOWTIME);
            else
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, infoMessage.Replace("%Count%", added.ToString()), INFO_NOTIFICATION_SHOWTIME);

        }

        /// <summary>
        /// Stores the password on the setting manager
        /// </summary>
        public void setPassword(string newPass)
        {
            // This Rfc2898DeriveBytes form generates a random salt of PasswordSaltSize bytes. The
            // text becomes "pbkdf2-<iterations>-<salt hex>-<hash hex>"; hex digits contain no '-',
            // so VerifyPassword always splits it into four parts.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(newPass, PasswordSaltSize, PasswordIterations))
            {
                string hash = string.Join("-", PasswordHashPrefix, PasswordIterations.ToString(System.Globalization.CultureInfo.InvariantCulture), ToHex(pbkdf2.Salt), ToHex(pbkdf2.GetBytes(PasswordHashSize)));
                // Only the in-memory field changes here; GetPassHash returns it.
                pass = hash;
            }
        }

        /// <summary>
        /// Format tag and PBKDF2 parameters for new hashes. VerifyPassword reads the iteration
        /// count from the stored text, so hashes already stored keep working with their own count.
        /// </summary>
        private const string PasswordHashPrefix = "pbkdf2";
        private const int PasswordIterations = 100000;
        private const int PasswordSaltSize = 16;
        private const int PasswordHashSize = 32;

        /// <summary>
        /// Stored text in the pbkdf2 format is derived again from input with its own salt and
        /// iteration count and compared; any other text is treated as a hex SHA-256 digest of the
        /// UTF-8 input, compared ignoring case. An empty or null stored value fails.
        /// </summary>
        private bool VerifyPassword(string input, string stored)
        {
            if (string.IsNullOrEmpty(stored))
                return false;
            string[] parts = stored.Split('-');
            if (parts.Length == 4 && parts[0] == PasswordHashPrefix)
            {
                int iterations;
                // NumberStyles.None accepts digits only, so signs and spaces are refused, and a
                // count of zero is refused by the check after it.
                if (!int.TryParse(parts[1], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out iterations) || iterations <= 0)
                    return false;
                byte[] salt = FromHex(parts[2]);
                byte[] expected = FromHex(parts[3]);
                // Rfc2898DeriveBytes throws on a salt shorter than 8 bytes, so such text fails
                // here instead.
                if (salt == null || salt.Length < 8 || expected == null || expected.Length == 0)
                    return false;
                using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(input, salt, iterations))
                {
                    // Derives exactly as many bytes as are stored, so a stored hash of another
                    // length is still checked correctly.
                    return FixedTimeEquals(pbkdf2.GetBytes(expected.Length), expected);
                }
            }
            using (SHA256 sha256 = SHA256.Create())
            {
                return VerifyHash(sha256, input, stored);
            }
        }

        /// <summary>
        /// Lowercase hex, two characters per byte: {0x0A, 0xFF} gives "0aff".
        /// </summary>
        private static string ToHex(byte[] data)
        {
            var sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>
        /// Inverse of ToHex: "0aff" gives {0x0A, 0xFF}. Odd length or any non-hex pair returns
        /// null; the empty string gives an empty array, which VerifyPassword rejects.
        /// </summary>
        private static byte[] FromHex(string hex)
        {
            if (hex.Length % 2 != 0)
                return null;
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out result[i]))
                    return null;
            }
            return result;
        }

        /// <summary>
        /// Every byte pair is folded into diff before the result is returned, so the time taken
        /// does not depend on where the first difference lies; only a length mismatch returns
        /// early.
        /// </summary>
        private static bool FixedTimeEquals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;
            int diff = 0;
            for (int i = 0; i < a.Length; i++)
                diff |= a[i] ^ b[i];
            return diff == 0;
        }

        public bool isLoggedIn()
        {
            return isloggedin;
        }

        /// <summary>
        /// The flag follows the verification result, so a failed attempt also logs out.
        /// </summary>
        public bool login(string passS)
        {
            if (VerifyPassword(passS, pass))
            { isloggedin = true; return true; }
            else
            { isloggedin = false; return false; }
        }

        /// <summary>
        /// Also tells the records manager to switch its password protection back on.
        /// </summary>
        public void logout()
        {
            isloggedin = false;
            instance.GetFormManager().GetRecordsManager().passProtect(true);

        }

        public string GetPassHash()
        {
            return pass;
        }

        /// <summary>
        /// Stores the text as given; text not in the pbkdf2 format is later checked as a SHA-256
        /// digest.
        /// </summary>
        public void SetPassHash(string hash)
        {
            pass = hash;
        }

        /// <summary>
        /// Set on the first failure to suppress repeated error notifications. ImportFailed is
        /// cleared at the start of each LoadXMLList and LoadXML call; ExportFailed only by
        /// WriteXMLList, so WriteXML, WriteCSV and WriteCSVList notify once and then stay silent
        /// until WriteXMLList runs.
        /// </summary>
        public bool ImportFailed = false;
        public bool ExportFailed;

        /// <summary>
        /// Read through isLoggedIn and changed by login and logout.
        /// </summary>
        public bool isloggedin = false;
        /// <summary>
        /// Hash text that login checks; setPassword and SetPassHash replace it.
        /// </summary>
        private string pass = "31463ca37e9c81f5567068587774f7a07d4871f0dfb7372882abbddf840fef33";
        private string Revision = "Rev 1.22c";


        /// <summary>
        /// Notification panels in the order they were shown; NotificationManager appends on show
        /// and removes on expiry.
        /// </summary>
        private List<Panel> Notifications = new List<Panel>();

        public string GetRevision()
        {
            return Revision;
        }

        /// <summary>
        /// Unit flag: true until usekPa is called, and true again after usemlBar.
        /// </summary>
        private bool mlBar = true;
        public bool usageMlBar()
        {
            return mlBar;
        }
        public void usekPa()
        {
            mlBar = false;
        }
        public void usemlBar()
        {
            mlBar = true;
        }

        /// <summary>
        /// UTF-8 bytes of input are hashed and written as lowercase hex, two characters per byte.
        /// </summary>
        public string GetHash(HashAlgorithm hashAlgorithm, string input)
        {
            byte[] data = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(input));
            var sb = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Compares the hex digests ignoring case, so an uppercase stored digest also matches.
        /// </summary>
        public bool VerifyHash(HashAlgorithm hashAlgorithm, string input, string hash)
        {
            var hashOfInput = GetHash(hashAlgorithm, input);
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;
            return comparer.Compare(hashOfInput, hash) == 0;
        }






        /// <summary>
        /// Searches the installed image decoders for one whose FormatID equals the format's Guid;
        /// null when none matches.
        /// </summary>
        public ImageCodecInfo GetEncoder(ImageFormat format)
        {

            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        private delegate void SafeCallDelegateLabel(Label label, Label TextLabel, string text);

        /// <summary>
        /// Called from another thread, it invokes itself on the label's UI thread and waits; there
        /// the label is placed just right of textLabel and given the text.
        /// </summary>
        public void UpdateLabelOfLabel(Label label, Label textLabel, string text)
        {
            if (label.InvokeRequired)
            {
                var d = new SafeCallDelegateLabel(this.UpdateLabelOfLabel);
                label.Invoke(d, new object[] { label, textLabel, text });
            }
            else
            {
                label.Location = AlignLabelToText(textLabel);
                label.Text = text;               
            }
        }

        /// <summary>
        /// Copies the database file into the backup folder, creating the folder first when needed.
        /// </summary>
        public void BackupDatabase()
        {
            string BackupFolder = GetFormManager().GetSettingsManager().GetBackupFolder();

            if(!Directory.Exists(BackupFolder))
                Directory.CreateDirectory(BackupFolder);

            // MMM gives the month abbreviation of the current culture, for example
            // "Backup-<ddMMMyyyy-HHmm>-Melvenex.db".
            string date = DateTime.Now.ToString("ddMMMyyyy-HHmm");
            try
            {
                // Without override each backup gets a name stamped to the minute and never
                // overwrites; with override one fixed backup file is replaced each time.
                if (!GetFormManager().GetSettingsManager().DoOverride())

                    File.Copy(GetFormManager().GetSettingsManager().GetDatabaseFolder() + "\\Melvenex.db", BackupFolder + "\\Backup-" + date + "-Melvenex.db", false);                  
                else
                    {
                        File.Copy(GetFormManager().GetSettingsManager().GetDatabaseFolder() + "\\Melvenex.db", BackupFolder + "\\Backup-Melvenex.db", true);                        
                    }
                    
            }
            catch
            {
                // A failed copy, for example when a backup from the same minute already exists, is
                // retried once with seconds added to the name; a failure of this retry reaches the
                // caller.
                date = DateTime.Now.ToString("ddMMMyyyy-HHmmss");
                File.Copy(GetFormManager().GetSettingsManager().GetDatabaseFolder() + "\\Melvenex.db", BackupFolder + "\\Backup-" + date + "-Melvenex.db", false);
            }
        }


    }
}
