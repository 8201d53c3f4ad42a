/*
 * Lets the user pick stored records, an export type and print options, then passes the matching
 * records to PrinterManager while previewing the first checked record. The checklist is filled
 * from the form manager's record list as "ID - Time" strings. Every path that maps an item back to
 * a record parses the text before the first space as the ID and looks it up in RecordPerIDList.
 * GenLayout shows the destination controls and enables the radios the chosen type needs, then
 * calls LoadPreview, which each radio, checklist or type change also triggers. LoadExport and
 * SetExport preselect records by ID, and failures in these paths are caught and reported as alert
 * notifications instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalroNex.Custom_Classes;

namespace GalroNex.Designs.UserControls
{
    public partial class ExportDash : UserControl
    {
        /// <summary>
        /// Corner ellipse width and height, in pixels, passed to CreateRoundRectRgn when rounding
        /// BackPanel2.
        /// </summary>
        int br = 15;
        /// <summary>
        /// GDI call returning a handle to a rounded rectangle region whose corners are ellipses of
        /// nWidthEllipse by nHeightEllipse.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,    
            int nTopRect,    
            int nRightRect,   
            int nBottomRect,   
            int nWidthEllipse,   
            int nHeightEllipse   
        );
        /// <summary>
        /// Returned as-is by GetTestResults, so callers share this same dictionary instance.
        /// </summary>
        private Dictionary<int, TestResult> TestRecords = new Dictionary<int, TestResult>();
        /// <summary>
        /// Guards init so it fills the checklist only once; ExportDash_Load and UpdateList rebuild
        /// the list regardless of this flag.
        /// </summary>
        bool first = false;
    
        public Dictionary<int, TestResult> GetTestResults()
        {
            return TestRecords;
        }

        public ExportDash()
        {
            InitializeComponent();
            RoundCorners(BackPanel2, br);
            first = false;
        }

        /// <summary>
        /// Clips the panel to a rounded rectangle covering its current size, so it must run after
        /// InitializeComponent has sized the panel; with Size 15 each corner is a 15x15 ellipse. A
        /// null panel is ignored.
        /// </summary>
        private void RoundCorners(Panel Panel, int Size)
        {
            if (Panel!=null)
                Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
        }

        /// <summary>
        /// ID remembered by LoadExport, with -1 meaning none, so ExportDash_Load and UpdateList can
        /// check it again after rebuilding the checklist.
        /// </summary>
        int preLoaded = -1;
        /// <summary>
        /// Preselects only the record whose ID equals id and unchecks all others, after
        /// regenerating the layout so the destination controls match the current type. With -1 the
        /// layout is rebuilt and existing checks are left as they are. A non-numeric item prefix
        /// makes int.Parse throw, which lands in the catch.
        /// </summary>
        public void LoadExport(int id)
        {
            try
            {
                preLoaded = id;
                init();
                Console.WriteLine(id);
                GenLayout();
                if(id==-1)
                    return;
                for (int i = 0; i < ExportSelection.Items.Count; i++)
                {
                    ExportSelection.SetItemChecked(i, false);
                    // Items read like "12 - 10:30"; splitting on spaces and taking the first piece
                    // yields "12".
                    int curr = int.Parse(ExportSelection.Items[i].ToString().Split(' ')[0]);
                    if (curr == id)
                    {
                        ExportSelection.SetItemCheckState(i, CheckState.Checked);
                    }
                }
                LoadPreview();
            }
            catch
            {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to preselect your records selection. (#01)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }
      
        private void ExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenLayout();
        }

        /// <summary>
        /// Uses OpenFileDialog as a folder picker: the dummy file name lets the user confirm while
        /// inside any folder, and the directory part of the returned path is the folder. Example:
        /// confirming in C:\Exports returns C:\Exports\Folder Selection., whose directory
        /// C:\Exports becomes C:\Exports\; at a drive root the directory is already C:\ and is kept
        /// as is.
        /// </summary>
        private string SelectFolder()
        {
            string folder = string.Empty;
            using (OpenFileDialog folderBrowser = new OpenFileDialog())
            {
                // Set validate names and check file exists to false otherwise windows will
                // not let you select "Folder Selection."
                folderBrowser.ValidateNames = false;
                folderBrowser.CheckFileExists = false;
                // The directory part of whatever the user types must still exist.
                folderBrowser.CheckPathExists = true;
                // Always default to Folder Selection.
                folderBrowser.FileName = "Folder Selection.";
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                   folder = System.IO.Path.GetDirectoryName(folderBrowser.FileName);
                else
                   return notPrinterText.Text;
            }
            // A chosen folder always ends in a backslash. A cancelled dialog keeps the folder that
            // was set.
            if (!folder.EndsWith("\\")) return folder+"\\";
            else
                return folder;
        }

        private void notPrinterButton_Click(object sender, EventArgs e)
        {
           notPrinterText.Text= SelectFolder();
        }

        /// <summary>
        /// Seeds the destination folder from settings, rebuilds the checklist from the record list,
        /// then reapplies preLoaded, or only rebuilds the layout when it is -1. If any step throws,
        /// LoadExport(-1) still rebuilds the layout before the alert is shown.
        /// </summary>
        private void ExportDash_Load(object sender, EventArgs e)
        {
            try
            {
                notPrinterText.Text = NORLEFENEnvironment.Instance.GetFormManager().GetSettingsManager().GetExportFolder();
                ExportSelection.Items.Clear();
                foreach (RecordItem RC in NORLEFENEnvironment.Instance.GetFormManager().list)
                    ExportSelection.Items.Add(RC.ID.ToString() + " - " + RC.Time);
                LoadExport(preLoaded);
            } catch
            {
                LoadExport(-1);

                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to preselect your records selection. (#02)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }

        /// <summary>
        /// Rebuilds the checklist after the record list changes; the Clear drops every existing
        /// check, and only preLoaded is checked again.
        /// </summary>
        public void UpdateList()
        {
            try
            {
                ExportSelection.Items.Clear();
                foreach (RecordItem RC in NORLEFENEnvironment.Instance.GetFormManager().list)
                    ExportSelection.Items.Add(RC.ID.ToString() + " - " + RC.Time);
                if (preLoaded != -1)
                    LoadExport(preLoaded);
            }
            catch
            {
                LoadExport(-1);

                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to preselect your records selection. (#03)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }

        /// <summary>
        /// Looks up a record by ID; an ID absent from RecordPerIDList leaves RC at its default,
        /// which callers test against null and skip.
        /// </summary>
        private RecordItem selectionToRecord(int num)
        {
            RecordItem RC;
            NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.TryGetValue(num, out RC);
            return RC;
        }

        /// <summary>
        /// Requires at least one checked item, resolves the checked items to records, then
        /// dispatches by export type. Items whose ID no longer maps to a record are dropped
        /// silently; the error notification appears only if none resolve.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<RecordItem> SelectedRecords = new List<RecordItem>();
            if(ExportSelection.CheckedItems.Count <1)
            {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Please select atleast one record before exporting", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
            else
            {
                for (int i = 0; i < ExportSelection.CheckedItems.Count; i++)
                {
                    RecordItem record = selectionToRecord(int.Parse(ExportSelection.CheckedItems[i].ToString().Split(' ')[0]));
                    if(record!=null)
                        SelectedRecords.Add(record);
                }
                if (SelectedRecords.Count() > 0)
                {
                    bool RecordColor = false;
                    // The radios share a panel, so at most one of each pair is checked.
                    bool RecordHorizontal = false;
                    // Printer and PDF pass both color and orientation, PNG only color, CSV
                    // neither; Printer targets the name in printersText, the others the folder in
                    // notPrinterText.
                    switch (ExportType.SelectedItem.ToString())
                    {
                        case "Printer":
                            
                            if (ColorR.Checked)
                                RecordColor = true;
                            if (BlackAndWhiteR.Checked)
                                RecordColor = false;
                            if (VerticalR.Checked)
                                RecordHorizontal = false;
                            if (HorizontalR.Checked)
                                RecordHorizontal = true;
                            PrinterManager.Instance.printPrinter(printersText.Text, SelectedRecords, RecordColor, RecordHorizontal); break;
                        case "PDF": 
                            if (ColorR.Checked)
                                RecordColor = true;
                            if (BlackAndWhiteR.Checked)
                                RecordColor = false;
                            if (VerticalR.Checked)
                                RecordHorizontal = false;
                            if (HorizontalR.Checked)
                                RecordHorizontal = true;
                            PrinterManager.Instance.printPDF(notPrinterText.Text, SelectedRecords, RecordColor, RecordHorizontal); break;
                        case "CSV":
                            PrinterManager.Instance.printCSV(notPrinterText.Text, SelectedRecords); break;
                        case "PNG": 
                            if (ColorR.Checked)
                                RecordColor = true;
                            if (BlackAndWhiteR.Checked)
                                RecordColor = false;
                            PrinterManager.Instance.printPNG(notPrinterText.Text, SelectedRecords, RecordColor); break;
                    }
                }
                else
                {
                    NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry! We failed to export any records. Please try again later.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
                }
            }
        }

        /// <summary>
        /// Shows at most one preview picture, built from the first checked record by loading it
        /// into the view-records dashboard and taking that dashboard's bitmap. Nothing is shown
        /// when nothing is checked or the type is CSV. The horizontal branches also match when both
        /// orientation radios are disabled, as GenLayout leaves them for PNG, so PNG previews
        /// horizontally even if Vertical was left checked.
        /// </summary>
        private void LoadPreview()
        {
            horizontalPrev.Visible = false;
            verticalPrev.Visible = false;
            if (ExportSelection.CheckedItems.Count < 1 || ExportType.SelectedItem.ToString().Equals("CSV"))
            {
               
            }else if((HorizontalR.Checked && ColorR.Checked) || (!HorizontalR.Enabled && ColorR.Checked && !VerticalR.Enabled))
            {
                horizontalPrev.Visible = true;
                RecordItem record = selectionToRecord(int.Parse(ExportSelection.CheckedItems[0].ToString().Split(' ')[0]));
                if (record != null)
                {
                    NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().LoadRecord(record);
                    Bitmap bm = NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().GetBitmap();
                    horizontalPrev.Image = bm;
                }
            }else if ((HorizontalR.Checked && BlackAndWhiteR.Checked)|| (!HorizontalR.Enabled && BlackAndWhiteR.Checked && !VerticalR.Enabled))
            {
                horizontalPrev.Visible = true;
                RecordItem record = selectionToRecord(int.Parse(ExportSelection.CheckedItems[0].ToString().Split(' ')[0]));
                if (record != null)
                {
                    NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().LoadRecord(record);
                    Bitmap bm =  NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().GetBitmap();
                    bm = ColorMatrix.ConvertBlackAndWhite(bm);
                    horizontalPrev.Image = bm;
                }
            }
            else if (VerticalR.Checked && BlackAndWhiteR.Checked)
            {
                verticalPrev.Visible = true;
                RecordItem record = selectionToRecord(int.Parse(ExportSelection.CheckedItems[0].ToString().Split(' ')[0]));
                if (record != null)
                {
                    NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().LoadRecord(record);
                    Bitmap bm = NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().GetBitmap();
                    bm = ColorMatrix.ConvertBlackAndWhite(bm);
                    // Turned a quarter turn clockwise to fill the tall verticalPrev box, which is
                    // 277x425.
                    bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    verticalPrev.Image = bm;
                }
            }
            else if (VerticalR.Checked && ColorR.Checked)
            {
                verticalPrev.Visible = true;
                RecordItem record = selectionToRecord(int.Parse(ExportSelection.CheckedItems[0].ToString().Split(' ')[0]));
                if (record != null)
                {
                    NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().LoadRecord(record);
                    Bitmap bm = NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().GetBitmap();
                    bm.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    verticalPrev.Image = bm;
                }
            }
        }

        /// <summary>
        /// Switching a radio unchecks its partner in the same panel, so both partners' handlers
        /// fire and the preview is rebuilt twice per click.
        /// </summary>
        private void ColorR_CheckedChanged(object sender, EventArgs e)
        {
            LoadPreview();
        }

        private void BlackAndWhiteR_CheckedChanged(object sender, EventArgs e)
        {
            LoadPreview();
        }

        private void VerticalR_CheckedChanged(object sender, EventArgs e)
        {
            LoadPreview();
        }

        private void HorizontalR_CheckedChanged(object sender, EventArgs e)
        {
            LoadPreview();
        }

        /// <summary>
        /// Checks exactly the listed IDs and unchecks every other item; -1 entries are skipped,
        /// unknown IDs match nothing, duplicates have no added effect, and an empty call clears
        /// every check. Unlike LoadExport it leaves preLoaded unchanged, so a later UpdateList
        /// checks the earlier single ID again.
        /// </summary>
        public void SetExport(params int[] values)
        {
            try { 
            init();
            GenLayout();
                for (int i = 0; i < ExportSelection.Items.Count; i++)
                {
                    ExportSelection.SetItemChecked(i,false);            
                }
                foreach (int val in values) {
            if (val == -1)
            {
                continue;
            }
                for (int i = 0; i < ExportSelection.Items.Count; i++)
                {
                    int curr = int.Parse(ExportSelection.Items[i].ToString().Split(' ')[0]);
                    if (curr == val)
                    {
                        ExportSelection.SetItemCheckState(i, CheckState.Checked);
                        
                    }
                }
                }
                LoadPreview();
            }
            catch
            {
                // Rebuilds the layout even after a failure so the destination controls still match
                // the selected type.
                init();
                GenLayout();
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to preselect your records selection. (#04)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }

        private void ExportSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPreview();
        }

        /// <summary>
        /// Fills the checklist from the record list on the first call only. first is set before
        /// filling, so an exception partway through still marks it done and later calls do not
        /// refill.
        /// </summary>
        public void init()
        {
            try {
                if (!first)
                {
                    first = true;
                    ExportSelection.Items.Clear();
                    foreach (RecordItem RC in NORLEFENEnvironment.Instance.GetFormManager().list)
                        ExportSelection.Items.Add(RC.ID.ToString() + " - " + RC.Time);
                }
            }
            catch
            {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to initialize your records selection. (#05)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }

        /// <summary>
        /// Resets every type-dependent control to hidden or disabled, then turns on just those the
        /// selected type uses. The printer and folder controls sit at the same spot, so only one
        /// set is visible at a time. Ends with LoadPreview so the preview follows the new options.
        /// </summary>
        private void GenLayout()
        {
            try {

                notPrinterLabel.Visible = false;
                notPrinterText.Visible = false;
                notPrinterButton.Visible = false;
                printerLabel.Visible = false;
                printersText.Visible = false;
                // Cleared on every call so switching back to Printer rescans instead of appending
                // duplicate printer names.
                printersText.Items.Clear();
                ColorR.Enabled = false;
                BlackAndWhiteR.Enabled = false;
                VerticalR.Enabled = false;
                HorizontalR.Enabled = false;
                switch (ExportType.SelectedItem.ToString())
                {
                    case "Printer":
                        printerLabel.Visible = true;
                        printersText.Visible = true;
                        printersText.Items.AddRange(PrinterManager.Instance.ScanPrinters().ToArray());
                        // With no printers found, Items[0] throws; the catch reports it and
                        // LoadPreview is skipped for this call.
                        printersText.Text = printersText.Items[0].ToString();
                        ColorR.Enabled = true;
                        BlackAndWhiteR.Enabled = true;
                        VerticalR.Enabled = true;
                        HorizontalR.Enabled = true;
                        break;
                    case "PDF":
                        notPrinterLabel.Visible = true;
                        notPrinterText.Visible = true;
                        notPrinterButton.Visible = true;
                        ColorR.Enabled = true;
                        BlackAndWhiteR.Enabled = true;
                        VerticalR.Enabled = true;
                        HorizontalR.Enabled = true;
                        break;
                    case "CSV":
                        notPrinterLabel.Visible = true;
                        notPrinterText.Visible = true;
                        notPrinterButton.Visible = true;
                        break;
                    case "PNG":
                        notPrinterLabel.Visible = true;
                        notPrinterText.Visible = true;
                        notPrinterButton.Visible = true;
                        // PNG enables only the color radios; orientation stays disabled, which
                        // LoadPreview treats as horizontal.
                        ColorR.Enabled = true;
                        BlackAndWhiteR.Enabled = true;
                        break;
                }
                LoadPreview();
            }
            catch
            {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Failed to generate layout. (#05)", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }
    }
}
