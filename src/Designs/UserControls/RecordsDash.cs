/*
 * Shows the shared record list from the form manager in two list views kept row for row:
 * RecordsList holds the record columns, and listView1 is a narrow side list on which PictureBox
 * icons for view, edit and delete are placed. LoadRecords rebuilds both views and the two
 * record-to-row dictionaries from the shared list, while the search box and FilterList rebuild
 * them from a subset; each path ends in UpdateControls, which recreates the icons for the rows in
 * view. Filters are the checked FilterOptions items, whose indices SelectedItems keeps, and each
 * filter panel supplies the allowed values. Deletion goes through RemoveRecord, which updates the
 * shared list, the ID lookup and the export manager and then reloads. A scroll on either list
 * copies its top item to the other so the icons stay beside their records.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalroNex.Custom_Classes;
using GalroNex.FilterComponents;
using GalroNex.Objects;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace GalroNex.Designs.UserControls
{
    /// <summary>
    /// User control for the records screen: list, search, filters, the find-by-ID box and the
    /// per-row action icons, all reading and changing the form manager's shared record list and its
    /// ID lookup.
    /// </summary>
    public class RecordsDash : UserControl
    {
        #region Imports
        /// <summary>
        /// GDI call that returns a rounded-rectangle region handle; RoundCorners turns it into a
        /// Region, and the two ellipse sizes set how round the corners are.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,     // x-coordinate of upper-left corner
            int nTopRect,      // y-coordinate of upper-left corner
            int nRightRect,    // x-coordinate of lower-right corner
            int nBottomRect,   // y-coordinate of lower-right corner
            int nWidthEllipse, // width of ellipse
            int nHeightEllipse // height of ellipse
        );
        #endregion

        #region Setup Default Variables
        /// <summary>
        /// Sorter for RecordsList; RecordList_ColumnClick sets its column and order before calling
        /// Sort, and the Load handler starts it on column 0, ascending.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter = null;
        /// <summary>
        /// Sorter attached to listView1; nothing here sets its column or order, and listView1 is
        /// never sorted, so its rows stay in the order they were added.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter2 = null;
        
        /// <summary>
        /// Record found by the last FindRecordFunc lookup and used by the three Instant* buttons;
        /// null when that lookup found nothing, so those handlers end in their error notification.
        /// </summary>
        private RecordItem InstaRecord;

        /// <summary>
        /// Filter panels are created once and reused, so values typed into a panel survive
        /// switching to another filter and back; FilterList reads the allowed values from these
        /// same instances.
        /// </summary>
        private readonly FilterOptionID FOid = new FilterOptionID();
        private readonly FilterOptionTemperature FOtemperature = new FilterOptionTemperature();
        private readonly FilterSampleID FOsampleid = new FilterSampleID();
        private readonly FilterNORLEFENResult FOfbtresult = new FilterNORLEFENResult();
        private readonly FilterResultBias FOresultbias = new FilterResultBias();
        private readonly FilterFQF FOfqf = new FilterFQF();
        private readonly FilterTimeRan FOtimeran = new FilterTimeRan();
        private readonly FilterFlow FOflow = new FilterFlow();
        private readonly FilterOptionMethod FOmethod = new FilterOptionMethod();
        private readonly FilterOptionPrePressure FOprepressure = new FilterOptionPrePressure();
        private readonly FilterOptionEndPressure FOendpressure = new FilterOptionEndPressure();
        private readonly FilterOptionKlant FOklant = new FilterOptionKlant();
        private readonly FilterOptionDate FOdate = new FilterOptionDate();
        private readonly FilterOptionOperator FOoperator = new FilterOptionOperator();
        private readonly FilterOptionResult FOresult = new FilterOptionResult();

        /// <summary>
        /// Maps each record to the RecordsList row AddRecord built for it, so RemoveRecord can find
        /// the row. Only AddRecord fills it and LoadRecords clears it; Dictionary.Add throws on a
        /// record already present, which is why the clear comes first.
        /// </summary>
        private Dictionary<RecordItem, ListViewItem> ListItemByRecordList = new Dictionary<RecordItem, ListViewItem>();
        /// <summary>
        /// Maps each record to its listView1 row. reOrderListView takes rows from here when search
        /// or filtering rebuilds the lists, so a record missing from this map cannot be shown by
        /// those paths until LoadRecords runs again.
        /// </summary>
        private Dictionary<RecordItem, ListViewItem> OptionItemByRecordList = new Dictionary<RecordItem, ListViewItem>();

        /// <summary>
        /// Row counter for LoadRecords; each record gets the next row index, so after a load it
        /// equals the number of records, e.g. 3 records give rows 0, 1 and 2 and leave it at 3.
        /// </summary>
        public int num = 0;

        /// <summary>
        /// Resource manager createButton uses to load icon images by key, such as "viewBtn.Image",
        /// the image resource of the hidden viewBtn button.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsDash));

        #endregion
        #region UI Setup
        /// <summary>
        /// SupportsTransparentBackColor allows this control's BackColor to be transparent.
        /// </summary>
        public RecordsDash()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }


        /// <summary>
        /// Setup that needs final control sizes and a filled list runs here rather than in the
        /// constructor: corner regions are cut from current sizes, the sorter is set to column 0
        /// ascending before LoadRecords so the first fill is sorted by ID.
        /// </summary>
        private void RecordsDash_Load(object sender, EventArgs e)
        {
            RoundCorners(BasePanel_0, 10);
            RoundCorners(BasePanel_1, 10);
            RoundCorners(BasePanel_2, 10);
            RoundCorners(BasePanel_3, 10);
            RoundCorners(CreateRecord, 10);
            RoundCorners(button2, 10);
            RoundCorners(FilterReset, 10);
            lvwColumnSorter = new ListViewColumnSorter();
            lvwColumnSorter2 = new ListViewColumnSorter();
            this.RecordsList.ListViewItemSorter = lvwColumnSorter;
            listView1.ListViewItemSorter = lvwColumnSorter2;
            // InitializeComponent already wires Enter and Leave of SearchField to these handlers,
            // so each focus change runs them twice; each checks the text first, so the second call
            // changes nothing.
            SearchField.GotFocus += new EventHandler(this.RemoveText);
            SearchField.LostFocus += new EventHandler(this.AddText);
            // Both lists share one scroll handler, which works out from the top items which list
            // moved.
            RecordsList.Scroll += new ScrollEventHandler(ListView1_Scroll);
            listView1.Scroll += new ScrollEventHandler(ListView1_Scroll);
            // firsttime leaves UP0 as set at startup and -1 matches no arrow, so only the ID
            // column's up arrow can stay visible, matching the sort set just below.
            toggleSelected(true, -1, true);
            lvwColumnSorter.SortColumn = 0;
            lvwColumnSorter.Order = SortOrder.Ascending;
            LoadRecords();
        }




        /// <summary>
        /// The region is cut from the size at the moment of the call, so a panel resized later
        /// keeps its old outline; a null panel is skipped.
        /// </summary>
        private void RoundCorners(Panel Panel, int Size) {
            if (Panel != null) Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
        }

        /// <summary>
        /// Same as the panel overload, for buttons such as CreateRecord, button2 and FilterReset.
        /// </summary>
        private void RoundCorners(Button Button, int Size) {
            if (Button != null) Button.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Button.Width, Button.Height, Size, Size));
        }

        /// <summary>
        /// Clears the placeholder only when the text is exactly the placeholder, so typed text
        /// survives focus. Setting the text to empty fires SearchField_TextChanged, whose
        /// empty-text case lists every record.
        /// </summary>
        public void RemoveText(object sender, EventArgs e)
        {
            if (SearchField.Text == "🔍 Search")
            {
                SearchField.ForeColor = System.Drawing.Color.Black;
                SearchField.Text = "";
            }
        }

        /// <summary>
        /// Puts the placeholder back when the box is empty or whitespace. That change fires
        /// SearchField_TextChanged, which ignores the placeholder, so the list keeps the rows of
        /// the last search, e.g. an empty list after a search for spaces.
        /// </summary>
        public void AddText(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(SearchField.Text))
            {
                SearchField.ForeColor = System.Drawing.Color.Gray;
                SearchField.Text = "🔍 Search";
            }
        }

        /// <summary>
        /// Refresh routed to the UI thread: off that thread the method calls itself again through
        /// Invoke, which waits until the UI thread has run it.
        /// </summary>
        private delegate void SafeCallDelegateRefresh();
        private void WriteSafeCallDelegateRefresh()
        {
            if (this.InvokeRequired)
            {
                SafeCallDelegateRefresh d = new SafeCallDelegateRefresh(WriteSafeCallDelegateRefresh);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.Refresh();
            }
        }
        
        /// <summary>
        /// Clears a list view on the thread that owns it, calling itself again through Invoke when
        /// needed; LoadRecords clears both views this way.
        /// </summary>
        private delegate void SafeCallClearDelegate(ListView view);
        private void SafeWriteClearDelegate(ListView view)
        {
            if (view.InvokeRequired)
            {
                SafeCallClearDelegate d = new SafeCallClearDelegate(SafeWriteClearDelegate);
                view.Invoke(d, new object[] { view});
            }
            else
            {
                view.Items.Clear();
            }
        }

        /// <summary>
        /// Adds a row on the owning thread in the same way; AddRecord uses it for both lists, so
        /// records can be added from another thread.
        /// </summary>
        private delegate void SafeCallAddDelegate(ListView view, ListViewItem item);
        private void SafeWriteAddDelegate(ListView view, ListViewItem item)
        {
            if (view.InvokeRequired)
            {
                SafeCallAddDelegate d = new SafeCallAddDelegate(SafeWriteAddDelegate);
                view.Invoke(d, new object[] { view, item});
            }
            else
            {
                view.Items.Add(item);
            }
        }

        /// <summary>
        /// Full rebuild that ignores search text and filters. Order matters: the dictionaries are
        /// emptied before AddRecord adds to them, the views before rows are re-added, and
        /// UpdateControls runs last because AddRecord places icons for every row while
        /// UpdateControls keeps only those for the rows in view.
        /// </summary>
        public void LoadRecords()
        {
            
                num = 0;
                // Clears the flag that makes ForceRefreshLayout choose a full reload instead of
                // FilterList.
                NORLEFENEnvironment.Instance.GetFormManager().isNewRecord = false;
                ListItemByRecordList.Clear();
                OptionItemByRecordList.Clear();
                SafeWriteClearDelegate(listView1);
                SafeWriteClearDelegate(RecordsList);
                foreach (RecordItem item in NORLEFENEnvironment.Instance.GetFormManager().list)
                {
                    AddRecord(item, num++);
                }
                UpdateControls();
        }

        /// <summary>
        /// Takes a record out of both views, the shared list, the ID lookup and the export manager,
        /// then rebuilds with LoadRecords and re-applies filters with FilterList before returning
        /// to the dashboard. A null item throws at the first dictionary lookup, before anything is
        /// changed; deleteFunc catches that.
        /// </summary>
        public void RemoveRecord(RecordItem item)
        {
            ListViewItem RecordList;
            ListItemByRecordList.TryGetValue(item, out RecordList);
            ListItemByRecordList.Remove(item);
            this.RecordsList.Items.Remove(RecordList);
            RecordsList.Update();
            ListViewItem OptionList;
            OptionItemByRecordList.TryGetValue(item, out OptionList);
            OptionItemByRecordList.Remove(item);
            this.listView1.Items.Remove(OptionList);
            listView1.Update();
            NORLEFENEnvironment.Instance.GetFormManager().list.Remove(item);
            NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.Remove(item.ID);
            NORLEFENEnvironment.Instance.GetFormManager().GetExportManager().UpdateList();
            UpdateControls();
            LoadRecords();
            FilterList();
            WriteSafeCallDelegateRefresh();
            Console.WriteLine("Doing something");
            NORLEFENEnvironment.Instance.GetFormManager().OpenDashBoard();
        }

        /// <summary>
        /// Builds the two rows for one record: the RecordsList row holds ID, Time, Operator,
        /// Method, Result, Klant, SampleID and SoftwareVersion in column order, and the listView1
        /// row holds the ID twice. Row must be the index this row gets in listView1, because
        /// CreateButtons reads that item's position to place the icons.
        /// </summary>
        public void AddRecord(RecordItem item, int Row)
        {
            ListViewItem toShow = new ListViewItem();
            // Appending "" turns each value into text, with a null field giving an empty cell
            // instead of an exception.
            toShow.Text = item.ID + "";
            toShow.SubItems.Add(item.Time + "");
            toShow.SubItems.Add(item.Operator + "");
            toShow.SubItems.Add(item.Method + "");
            toShow.SubItems.Add(item.Result + "");
            toShow.SubItems.Add(item.Klant + "");
            toShow.SubItems.Add(item.SampleID + "");
            toShow.SubItems.Add(item.SoftwareVersion + "");
            ListViewItem toShow2 = new ListViewItem();
            toShow2.Text = item.ID + "";
            toShow2.SubItems.Add(item.ID + "");

            SafeWriteAddDelegate(RecordsList, toShow);
            SafeWriteAddDelegate(listView1, toShow2);

            ListItemByRecordList.Add(item, toShow);
            OptionItemByRecordList.Add(item, toShow2);
            CreateButtons(Row, item.ID);
            // The first record seen with an ID is kept in the ID lookup; a later record with the
            // same ID is listed but cannot be found by ID.
            if (!NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.ContainsKey(item.ID)) NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.Add(item.ID, item);
        }

        /// <summary>
        /// Builds the same eight columns as AddRecord and adds the row straight to RecordsList, so
        /// it must run on the UI thread. The row is returned but not stored in
        /// ListItemByRecordList.
        /// </summary>
        public ListViewItem GetRecordListView(RecordItem item)
        {
            ListViewItem toShow = new ListViewItem();
            toShow.Text = item.ID+"";
            toShow.SubItems.Add(item.Time+"");
            toShow.SubItems.Add(item.Operator+"");
            toShow.SubItems.Add(item.Method+"");
            toShow.SubItems.Add(item.Result+"");
            toShow.SubItems.Add(item.Klant+"");
            toShow.SubItems.Add(item.SampleID + "");
            toShow.SubItems.Add(item.SoftwareVersion + "");
            RecordsList.Items.Add(toShow);
            return toShow;
        }

        /// <summary>
        /// Adds the three icons for one listView1 row at positions 0, 1 and 2 (view, edit, delete);
        /// each carries the record ID in its text, -1 when none is given.
        /// </summary>
        private void CreateButtons(int row, int DatabaseId = -1)
        {
            listView1.Controls.Add(createButton(viewFunc, DatabaseId, row, 0, "0", "viewBtn.Image"));
            listView1.Controls.Add(createButton(editFunc, DatabaseId, row, 1, "1", "editBtn.Image"));
            listView1.Controls.Add(createButton(deleteFunc, DatabaseId, row, 2, "2", "deleteBtn.Image"));
        }

        /// <summary>
        /// Makes one icon. Its text is "name:ID", e.g. "2:17" for the delete icon of record 17, and
        /// the click handlers split on ':' and parse the second part. Size and place come from
        /// listView1's row; if that row does not exist, the exception is swallowed and the icon
        /// keeps its default size and location.
        /// </summary>
        private PictureBox createButton(EventHandler eventHandler, int DatabaseId, int row = 0, int posInRow = 0, string name = "", string image = "filterBtn.Image")
         {
             PictureBox button = new PictureBox();
             button.Text = name+":"+DatabaseId;
             button.Click += eventHandler.Invoke;
             button.BackColor = System.Drawing.Color.Transparent;
             button.Image = (System.Drawing.Image)resources.GetObject(image);
             button.Name = name;
             try
             {
                // Each icon is a third of the row's width and the full row height.
                Size ItemSize = listView1.Items[row].Bounds.Size;
                int ButtonWidth = ItemSize.Width / 3;
                int offset = 0;
                int ButtonHeight = ItemSize.Height;

                // The offsets are negative and subtracted from X below, so they move icons right:
                // with a 60-pixel row, width 20, icons 0, 1 and 2 start at X + 0, X + 22 and X +
                // 44, 2 pixels apart.
                switch (posInRow)
                {
                    case 0:
                        break;
                    case 1:
                        offset = offset - ButtonWidth - 2;
                        break;
                    case 2:
                        offset = offset - ButtonWidth - ButtonWidth - 2 - 2;
                        break;
                    default:
                        break;
                }

                Point location = listView1.Items[row].Position;
                location.X -= offset;
                button.Location = location;
                button.Size = new System.Drawing.Size(ButtonWidth, ButtonHeight);
            } catch
             {
             }
             return button;
         }

        // THIS FUNCTION SHOULD BE RUN WHEN any item is add / removed / redraw order is needed
        // DO NOT RUN FOR EVERY ROW, USE TO RESYNC DIFFERENT ROW
        private void UpdateControls()
        {
            // All icons are discarded and rebuilt for at most 15 rows, starting at RecordsList's
            // top item. Icon row 0 is placed on listView1's first item and carries the ID of that
            // top item. Example: top item 40 of 50 rows gives icon rows 0 to 9 for list rows 40 to
            // 49. The icons taken off are released with their images.
            PictureBox[] icons = listView1.Controls.OfType<PictureBox>().ToArray();
            // The icons are copied out first because clearing empties the collection; disposing
            // after the clear means no disposed control stays attached to listView1.
            listView1.Controls.Clear();
            foreach (PictureBox icon in icons)
            {
                icon.Image?.Dispose();
                icon.Dispose();
            }
            // TopItem is null when RecordsList is empty, so the window then starts at row 0.
            int TopItem = 0;
            if (RecordsList.TopItem != null) TopItem = RecordsList.TopItem.Index;
            int EndItem = TopItem + 15;
            // Clamped so a short list gets icons for every row, e.g. 7 rows give rows 0 to 6.
            if (EndItem > RecordsList.Items.Count) EndItem = RecordsList.Items.Count;
            Console.WriteLine(EndItem);
            int rowCount = 0;
            for (int i = TopItem; i < EndItem; i++)
            {
                // The ID comes from RecordsList, which can be sorted, not from listView1, which
                // keeps its insert order; this keeps each icon acting on the record beside it.
                int recordId = int.Parse(RecordsList.Items[i].Text);
                CreateButtons(rowCount++, recordId);
            }
        }
        #endregion
        #region UI Functions
        /// <summary>
        /// True when any filter box is checked. During FilterOptions_ItemCheck the checked state
        /// has not changed yet, so a call from there still sees the old state.
        /// </summary>
        public bool HasActiveFilter()
        {
            return FilterOptions.CheckedItems.Count > 0;
        }
        /// <summary>
        /// IDs of the rows now in RecordsList, in display order, with a repeated ID kept only at
        /// its first place; a row whose text is not an integer makes int.Parse throw.
        /// </summary>
        public int[] GetVisibleRecords()
        {
            List<int> list = new List<int>();
            foreach (ListViewItem i in RecordsList.Items)
            {
                int id = int.Parse(i.Text);
                if (!list.Contains(id)) list.Add(id);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Delete icon handler. The local record is removed through RemoveRecord before the
        /// database row is deleted, so when RemoveRecord throws, for example on an ID not in the
        /// lookup, the database row stays and the error notification is shown. The layout is
        /// refreshed either way.
        /// </summary>
        private void deleteFunc(object sender, EventArgs e)
        {
            PictureBox button = (PictureBox)sender;
            Console.WriteLine("Delete Record (" + button.Text.Split(':')[1] + ")");
            RecordItem RecordInstance;
            NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.TryGetValue(Convert.ToInt32(button.Text.Split(':')[1]), out RecordInstance);

            try
            {
                RemoveRecord(RecordInstance);
                // RemoveRecord already took the record out of the shared list, so this Remove
                // finds nothing and returns false.
                NORLEFENEnvironment.Instance.GetFormManager().list.Remove(RecordInstance);
                SQLiteDataAcces.Instance.Execute("DELETE FROM `records` WHERE id = '" + Convert.ToInt32(button.Text.Split(':')[1]) + "';");
            }
            catch
            {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Record has not been permenatly removed, we are sorry!", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
            }
            ForceRefreshLayout();
        }

        /// <summary>
        /// Edit icon handler: hands the record found by ID to the edit screen, swaps it into the
        /// content panel and marks the records button active. Any exception, including a missing ID
        /// part in the icon text, is swallowed without a message.
        /// </summary>
        private void editFunc(object sender, EventArgs e) {
            try {
                PictureBox button = (PictureBox)sender;
                Console.WriteLine("Edit Record (" + button.Text.Split(':')[1] + ")");
                RecordItem RecordInstance;
                NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.TryGetValue(Convert.ToInt32(button.Text.Split(':')[1]), out RecordInstance);
                NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash().EditRecord(RecordInstance);
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
                NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash().Dock = DockStyle.Fill;
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash());
                NORLEFENEnvironment.Instance.GetFormManager().switchActiveButton(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsButton());
            } catch { }
        }

        /// <summary>
        /// View icon handler, working like editFunc but with the view screen; failures are also
        /// swallowed silently.
        /// </summary>
        private void viewFunc(object sender, EventArgs e)
        {
            try {
                PictureBox button = (PictureBox)sender;
                Console.WriteLine("View Record (" + button.Text.Split(':')[1] + ")");
                RecordItem RecordInstance;
                NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.TryGetValue(Convert.ToInt32(button.Text.Split(':')[1]), out RecordInstance);
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().ViewRecord(RecordInstance);
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().Dock = DockStyle.Fill;
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash());
                NORLEFENEnvironment.Instance.GetFormManager().switchActiveButton(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsButton());
            } catch { }
        }

        /// <summary>
        /// Clicking the sorted column flips its order; clicking another column sorts it ascending.
        /// The column index is stored as text in the hidden SelectedRow label, which
        /// SearchField_TextChanged reads to pick the field to match. Sorting moves rows, so
        /// UpdateControls re-reads the IDs for the icons. Example: column 2 clicked twice shows
        /// UP2, then DOWN2.
        /// </summary>
        private void RecordList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.Order = SortOrder.Descending;
                    toggleSelected(false, e.Column);
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                    toggleSelected(true, e.Column);
                }
            }
            else
            {
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
                toggleSelected(true, e.Column);
            }
            SelectedRow.Text = e.Column + "";
            this.RecordsList.Sort();
            UpdateControls();
        }

        /// <summary>
        /// Hides all sixteen sort arrows, except UP0 on the first call, then shows the one whose
        /// name is built from the direction and index. The eight pairs match RecordsList's eight
        /// columns; an index outside 0 to 7 leaves all hidden.
        /// </summary>
        private void toggleSelected(bool Ascending, int index, bool firsttime = false)
        {
            if (!firsttime) UP0.Visible = false;
            DOWN0.Visible = false;
            UP1.Visible = false;
            DOWN1.Visible = false;
            UP2.Visible = false;
            DOWN2.Visible = false;
            UP3.Visible = false;
            DOWN3.Visible = false;
            UP4.Visible = false;
            DOWN4.Visible = false;
            UP5.Visible = false;
            DOWN5.Visible = false;
            UP6.Visible = false;
            DOWN6.Visible = false;
            UP7.Visible = false;
            DOWN7.Visible = false;
            if (Ascending)
            {
                switch ("UP" + index)
                {
                    case "UP0":
                        UP0.Visible = true;
                        break;

                    case "UP1":
                        UP1.Visible = true;
                        break;

                    case "UP2":
                        UP2.Visible = true;
                        break;

                    case "UP3":
                        UP3.Visible = true;
                        break;

                    case "UP4":
                        UP4.Visible = true;
                        break;

                    case "UP5":
                        UP5.Visible = true;
                        break;

                    case "UP6":
                        UP6.Visible = true;
                        break;

                    case "UP7":
                        UP7.Visible = true;
                        break;
                }
            }
            else if (!Ascending)
            {
                switch ("DOWN" + index)
                {
                    case "DOWN0":
                        DOWN0.Visible = true;
                        break;

                    case "DOWN1":
                        DOWN1.Visible = true;
                        break;

                    case "DOWN2":
                        DOWN2.Visible = true;
                        break;

                    case "DOWN3":
                        DOWN3.Visible = true;
                        break;

                    case "DOWN4":
                        DOWN4.Visible = true;
                        break;

                    case "DOWN5":
                        DOWN5.Visible = true;
                        break;

                    case "DOWN6":
                        DOWN6.Visible = true;
                        break;

                    case "DOWN7":
                        DOWN7.Visible = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Swaps the content panel to the create screen, adds it, then asks it to start a new
        /// record before resetting colours and marking the records button active.
        /// </summary>
        private void CreateRecord_Click(object sender, EventArgs e)
        {
            NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
            NORLEFENEnvironment.Instance.GetFormManager().GetCreateRecordsDash().Dock = DockStyle.Fill;
            NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetCreateRecordsDash());
            NORLEFENEnvironment.Instance.GetFormManager().GetCreateRecordsDash().CreateRecord();
            NORLEFENEnvironment.Instance.GetFormManager().colorReset();
            NORLEFENEnvironment.Instance.GetFormManager().switchActiveButton(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsButton());
        }

        /// <summary>
        /// ID typed into the find box; -1 means no ID was read, and FindRecordFunc puts it back to
        /// -1 each time.
        /// </summary>
        int _idValue = -1;
        /// <summary>
        /// Reads an ID from the find box and looks it up. "42" with record 42 present stores it in
        /// InstaRecord and shows an info message; with no record 42, InstaRecord becomes null and
        /// an error message names the ID. Text that is not a number, the placeholder included,
        /// throws before InstaRecord is reset, so the previous record stays and only the alert
        /// shows. Only FormatException is caught, so a number too large for int leaves the method
        /// as an OverflowException.
        /// </summary>
        private void FindRecordFunc(object sender, EventArgs e) {
            try {
                // An empty box skips parsing, leaving -1; the lookup then usually finds nothing,
                // and no message is shown because both messages need an ID other than -1.
                if (InstantRecordId.Text != string.Empty)
                    _idValue = int.Parse(InstantRecordId.Text);
                InstaRecord = null;
                NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.TryGetValue(_idValue, out InstaRecord);
            } catch(System.FormatException) {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Please only enter one of the following allowed characters: 0-9", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
            }
            if (InstaRecord == null && _idValue != -1) NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Could not find record ("+ _idValue + ") please try another record id.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
            else if (_idValue != -1) NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Successfully found record (" + _idValue + "), syncing buttons.", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
            //This is only called when FindRecord is pressed so the ID has not been used
            _idValue = -1;
        }

        /// <summary>
        /// Deletes InstaRecord: database row first, then the ID lookup and shared list, then
        /// RemoveRecord, which removes them again and rebuilds the views. With InstaRecord null,
        /// Target.ID throws before anything is deleted and the error notification is shown.
        /// </summary>
        private void InstantDeleteFunc_Click(object sender, EventArgs e) {
            try {
                RecordItem Target = InstaRecord;
                SQLiteDataAcces.Instance.Execute("DELETE FROM `records` WHERE id = '" + Convert.ToInt32(Target.ID) + "';");
                NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.Remove(Target.ID);
                NORLEFENEnvironment.Instance.GetFormManager().list.Remove(Target);
                RemoveRecord(Target);
            } catch {
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry, we are experiencing some errors with the selected record. Please reselect your preferred record.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
            }
        }

        /// <summary>
        /// Opens InstaRecord on the edit screen; unlike the row icon, this does not change the
        /// active menu button. An exception shows the error notification.
        /// </summary>
        private void InstantEditFunc_Click(object sender, EventArgs e) {
            try {
                RecordItem Target = InstaRecord;
                NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash().EditRecord(Target);
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
                NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash().Dock = DockStyle.Fill;
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetEditRecordsDash());
            } catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry, we are experiencing some errors with the selected record. Please reselect your preferred record.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4); }
        }

        /// <summary>
        /// Opens InstaRecord on the view screen in the same way as InstantEditFunc_Click.
        /// </summary>
        private void InstantViewFunc_Click(object sender, EventArgs e) {
            try {
                RecordItem Target = InstaRecord;
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().ViewRecord(Target);
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
                NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().Dock = DockStyle.Fill;
                NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash());
            } catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Sorry, we are experiencing some errors with the selected record. Please reselect your preferred record.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4); }
        }

        /// <summary>
        /// Placeholder handling for the find box, like RemoveText; it is wired to the Enter event.
        /// </summary>
        public void RemoveInstaText(object sender, EventArgs e)
        {
            if (InstantRecordId.Text == "🔍 Search (ID Only)")
            {
                InstantRecordId.ForeColor = System.Drawing.Color.Black;
                InstantRecordId.Text = "";
            }
        }

        /// <summary>
        /// Restores the find box placeholder when empty or whitespace; it is wired to the Leave
        /// event.
        /// </summary>
        public void AddInstaText(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(InstantRecordId.Text))
            {
                InstantRecordId.ForeColor = System.Drawing.Color.Gray;
                InstantRecordId.Text = "🔍 Search (ID Only)";
            }
        }

        /// <summary>
        /// Rebuilds both lists from the shared list, keeping records whose field for the column in
        /// SelectedRow starts with the text: "0" ID, "1" Time, "2" Operator, "3" Method, "4"
        /// Result, "5" Klant, "6" SampleID. Empty text keeps every record; with column 7 selected
        /// only empty text matches. Matching is case-sensitive and ignores active filters. Each
        /// clause calls StartsWith before checking SelectedRow, so a null field throws unless an
        /// earlier clause matched; the catch then leaves the rows added so far.
        /// </summary>
        private void SearchField_TextChanged(object sender, EventArgs e)
        {
            if (!SearchField.Text.Equals("🔍 Search"))
            {
                RecordsList.Items.Clear();
                listView1.Items.Clear();
                listView1.Update();
                RecordsList.Update();
                try {
                    // reOrderListView runs for each match during ToArray and appends its rows to
                    // listView1 and RecordsList in the same order, so they are not added again.
                    ListViewItem[] _itemView =
                    NORLEFENEnvironment.Instance.GetFormManager().list
                    .Where(i =>
                    (
                    (
                    string.IsNullOrEmpty(SearchField.Text) || (i.ID.ToString().StartsWith(SearchField.Text) && SelectedRow.Text.Equals("0"))
                    || (i.Time.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("1"))
                    || (i.Operator.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("2"))
                    || (i.Method.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("3"))
                    || (i.Result.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("4"))
                    || (i.Klant.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("5"))
                    || (i.SampleID.StartsWith(SearchField.Text) && SelectedRow.Text.Equals("6"))
                    )
                    )).Select(c => reOrderListView(c)).ToArray();
                } catch { }
                UpdateControls();
            }
        }

        /// <summary>
        /// Puts one record back into both lists: its stored listView1 row, and a fresh RecordsList
        /// row from GetRecordListView, which is returned. Both lists are cleared before this runs,
        /// which matters because a ListViewItem can be in only one list at a time.
        /// </summary>
        private ListViewItem reOrderListView(RecordItem item)
        {
            ListViewItem toshow;
            OptionItemByRecordList.TryGetValue(item, out toshow);
            listView1.Items.Add(toshow);
            return GetRecordListView(item);
        }
        //Filter Options
        private void FilterOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is emptied first so only the selected item's filter panel is shown.
            ShowSelectedOption.Controls.Clear();
            // SelectedIndex is -1 when nothing is selected, which leaves the panel empty.
            if (FilterOptions.SelectedIndex < 0) return;
            // Matches the item's display text exactly; the list is Sorted, so item indices follow
            // alphabetical order, not the order items were added in.
            switch (FilterOptions.Items[FilterOptions.SelectedIndex].ToString())
            {
                case "ID":
                    FOid.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOid);
                    break;

                case "Temperature":
                    FOtemperature.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOtemperature);
                    break;

                case "Operator":
                    FOoperator.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOoperator);
                    break;

                case "Result":
                    FOresult.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOresult);
                    break;

                case "SampleID":
                    FOsampleid.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOsampleid);
                    break;

                case "NORLEFEN - Value":
                    FOfbtresult.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOfbtresult);
                    break;

                case "Result Bias":
                    FOresultbias.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOresultbias);
                    break;

                case "F-QF":
                    FOfqf.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOfqf);
                    break;

                case "Time Ran":
                    FOtimeran.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOtimeran);
                    break;

                case "Flow":
                    FOflow.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOflow);
                    break;

                case "Method":
                    FOmethod.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOmethod);
                    break;

                case "Pré Pressure":
                    FOprepressure.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOprepressure);
                    break;

                case "End Pressure/Volume":
                    FOendpressure.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOendpressure);
                    break;

                case "Customer":
                    FOklant.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOklant);
                    break;

                case "Date":
                    FOdate.Dock = DockStyle.Fill;
                    ShowSelectedOption.Controls.Add(FOdate);
                    break;
            }
        }
        
        /// <summary>
        /// Shows only records passing every checked filter: run starts true for each record and
        /// each filter ANDs its test into it. A filter whose test throws, for example on text that
        /// does not parse, is skipped, so that record passes it. Search text is ignored here.
        /// </summary>
        public void FilterList() {
            RecordsList.Items.Clear();
            listView1.Items.Clear();
            listView1.Update();
            RecordsList.Update();

            foreach (RecordItem Record in NORLEFENEnvironment.Instance.GetFormManager().list) {
                bool run = true;
                // SelectedItems is used instead of CheckedIndices because FilterOptions_ItemCheck
                // calls this before the checkbox state has changed.
                foreach (int i in SelectedItems) {
                    // Item text is lowered so "Customer" matches "customer" and "Pré Pressure"
                    // matches "pré pressure".
                    String target = FilterOptions.Items[i].ToString().ToLower();
                    try {
                        if (target.Equals("id"))
                        {
                            // The panel's text becomes a list of allowed integers; the out string
                            // is not used here.
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOid.values, out String holder);
                            // Same as run = allowed.Contains(Record.ID) && run, so one failing
                            // filter keeps run false.
                            OneLinedIfElse((allowed.Contains(Record.ID) && run), out run);
                        }
                        else if (target.Equals("temperature"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOtemperature.values, out String holder);
                            // The value is read with en-US number rules and rounded up before the
                            // lookup, so 21.2 needs 22 in the allowed list and -3.7 needs -3.
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(Record.Temperature, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("operator"))
                        {
                            String targetString = (string)FOoperator.GetFilterResults("allowedResults");
                            // Split on commas only, without trimming, so "Alex, Morgan" yields "
                            // Morgan", which does not match "Morgan"; case is ignored.
                            String[] allowed = targetString.Split(',');
                            OneLinedIfElse((allowed.Contains(Record.Operator.Trim(), StringComparer.OrdinalIgnoreCase)
                                && run), out run);
                        }
                        else if (target.Equals("result"))
                        {
                            String[] allowed = (String[])FOresult.GetFilterResults("allowedResults");
                            OneLinedIfElse((allowed.Contains(Record.Result, StringComparer.OrdinalIgnoreCase)
                                && run), out run);
                        }
                        else if (target.Equals("sampleid"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOsampleid.values, out String holder);
                            // SampleID is parsed as a whole integer; text such as "9a" throws and
                            // the filter is skipped for that record.
                            OneLinedIfElse((allowed.Contains(Int32.Parse(Record.SampleID))
                                && run), out run);
                        }
                        else if (target.Equals("norlefen - value"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOfbtresult.GetValues(), out String holder);
                            string value = Record.NORLEFENResult.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            // Numeric filters on text fields follow the temperature rule: trim,
                            // read with en-US rules, round up, then look up, e.g. "7.01" must be
                            // allowed as 8.
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("result bias"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOresultbias.GetValues(), out String holder);
                            string value = Record.BIFBT.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("f-qf"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOfqf.GetValues(), out String holder);
                            string value = Record.FFQ.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("time ran"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOtimeran.GetValues(), out String holder);
                            string value = Record.Duration.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("flow"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOflow.GetValues(), out String holder);
                            string value = Record.Flow.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("method"))
                        {
                            String targetString = (string)FOmethod.GetFilterResults("allowedResults");
                            String[] allowed = targetString.Split(',');
                            String value = Record.Method.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains(value, StringComparer.OrdinalIgnoreCase)
                                && run), out run);
                        }
                        else if (target.Equals("klant") || target.Equals("customer"))
                        {
                            String targetString = (string)FOklant.GetFilterResults("allowedResults");
                            String[] allowed = targetString.Split(',');
                            String value = Record.Klant.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains(value, StringComparer.OrdinalIgnoreCase)
                                && run), out run);
                        }
                        else if (target.Equals("pré pressure"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOprepressure.GetValues(), out String holder);
                            string value = Record.PrePressure.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("end pressure/volume"))
                        {
                            List<int> allowed = NORLEFENEnvironment.Instance.ProcessInputToIntArray(FOendpressure.GetValues(), out String holder);
                            // The FBTP flag picks EndVolume over EndPressure; the "0" is always
                            // replaced by one of them.
                            String value = "0";
                            if (!Record.FBTP) value = Record.EndPressure.Trim();
                            if (Record.FBTP) value = Record.EndVolume.Trim();
                            value = value.Contains("\r\n") ? value.Substring(0, value.Length - "\r\n".Length) : value;
                            OneLinedIfElse((allowed.Contains((int)Math.Ceiling(Convert.ToDecimal(value, new System.Globalization.CultureInfo("en-US"))))
                                && run), out run);
                        }
                        else if (target.Equals("date"))
                        {
                            string recordString = Record.Time;
                            recordString = recordString.Contains("\r\n") ? recordString.Substring(0, recordString.Length - "\r\n".Length) : recordString;
                            List<DateTime> dates = FOdate.getDates();
                            // Read in the form the create screen writes, whatever the culture.
                            // dates[0] is the start and dates[1] the end.
                            DateTime recordDate = DateTime.ParseExact(recordString, "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                            // dates[0] and dates[1] bound the range; with fewer than two dates the
                            // index throws and the date filter is skipped.
                            OneLinedIfElse((TimeBetween(recordDate, dates[0], dates[1])
                                && run), out run);
                        }
                    }
                    catch {}
                }
                // Records whose run stayed true are added to both lists through reOrderListView.
                try
                {
                    if (run)
                        RecordsList.Items.Add(reOrderListView(Record));
                }
                catch {
                    
                }
            }
            // Filtering changes which rows are at the top, so the icons are rebuilt afterwards.
            UpdateControls();
        }

        /// <summary>
        /// Copies condition into value; callers pass their own flag ANDed into the condition, so a
        /// false result sticks for the rest of the filters.
        /// </summary>
        private void OneLinedIfElse(Boolean condition, out Boolean value) {
            if (condition)
                value = true;
            else
                value = false;
        }

        /// <summary>
        /// Inclusive range test. When start is before end, the point must lie between them;
        /// otherwise the range is taken to wrap, accepting points at or before end or at or after
        /// start, so equal start and end accept every point.
        /// </summary>
        bool TimeBetween(DateTime point, DateTime start, DateTime end) {
            if (start < end)
                return start <= point && point <= end;
            else
                return (point <= end) || (start <= point);
        }
        /// <summary>
        /// Indices of checked filter items in the order they were checked; FilterList walks this
        /// list.
        /// </summary>
        private List<int> SelectedItems = new List<int>() { };
        /// <summary>
        /// Indices of unchecked filter items, filled by FilterOptions_ItemCheck.
        /// </summary>
        private List<int> DeselectedItems = new List<int>() { };

        /// <summary>
        /// ItemCheck fires before the checkbox changes, so the new state is taken from e.NewValue
        /// and copied into SelectedItems before FilterList runs.
        /// </summary>
        private void FilterOptions_ItemCheck(object sender, ItemCheckEventArgs e) {
            int index = e.Index;
            if (e.NewValue == CheckState.Checked) {
                SelectedItems.Add(index);
                DeselectedItems.Remove(index);
                Console.WriteLine("Freshly Check Option = " + FilterOptions.Items[index].ToString()+" (" + SelectedItems.Count + ")");
            } else {
                Console.WriteLine("Freshly Unchecked Option = " + FilterOptions.Items[index].ToString());
                SelectedItems.Remove(index);
                DeselectedItems.Add(index);
            }

            FilterList();
        }

        private void FilterOptions_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void FilterOptions_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void BasePanel_2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Click handler of button2 ("Refresh/Update"), wired in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ForceRefreshLayout();
        }

        /// <summary>
        /// A full reload when isNewRecord is set, which LoadRecords clears again; otherwise
        /// FilterList re-applies the checked filters to the existing rows.
        /// </summary>
        public void ForceRefreshLayout() {
            if (NORLEFENEnvironment.Instance.GetFormManager().isNewRecord) LoadRecords();
            else FilterList();
        }

        /// <summary>
        /// passpanel covers part of the icon column and passpanel2 has the same place and size as
        /// InstantDeleteFunc. Each was added to its parent before those controls, so when visible
        /// it is drawn above them.
        /// </summary>
        public void passProtect(Boolean value) {
            passpanel.Visible = value;
            passpanel2.Visible = value;
        }

        /// <summary>
        /// Unchecking goes through SetItemChecked, so ItemCheck runs for each changed item and
        /// FilterList runs each time.
        /// </summary>
        private void FilterReset_Click(object sender, EventArgs e) {
            for (int i = 0; i < FilterOptions.Items.Count; i++) { FilterOptions.SetItemChecked(i, false); }
        }

        /// <summary>
        /// IDs of RecordsList rows in display order, repeats included; GetNextRecord and
        /// GetPreviousRecord step through this list.
        /// </summary>
        public List<int> GetViewedRecords() {
            Console.WriteLine("GetViewedRecords");
            List<int> IntList = new List<int>();
            foreach (ListViewItem X in RecordsList.Items) {
                IntList.Add(int.Parse(X.Text));
            }
            return IntList;
        }

        /// <summary>
        /// Next ID after current in display order, wrapping at the end. With IDs 5, 9, 12: current
        /// 9 gives 12, current 12 gives 5, and an ID not in the list gives current back. An empty
        /// list makes Last throw.
        /// </summary>
        public int GetNextRecord(int current) {
            List<int> IntList = GetViewedRecords();
            int RecordID = current;
            //if last record, wrap back around to the beginning.
            if (IntList.Last() == current) {
                return IntList.First();
            } else {
                bool enableNext = false;
                for (int i = 0; i < IntList.Count(); i++) {
                    if (enableNext) {
                        RecordID = IntList[i];
                        break;
                    }
                    if (IntList[i] == current) enableNext = true;
                }
                return RecordID;
            }
        }

        /// <summary>
        /// Previous ID, wrapping at the start. With IDs 5, 9, 12: current 12 gives 9, current 5
        /// gives 12, and an unknown ID gives current back. An empty list makes First throw.
        /// </summary>
        public int GetPreviousRecord(int current) {
            List<int> IntList = GetViewedRecords();
            int RecordID = current;
            //if first record, wrap back around to the end.
            if (IntList.First() == current) {
                return IntList.Last();
            } else {
                bool enableNext = false;
                for (int i = (IntList.Count()-1); i >= 0; i--) {
                    if (enableNext) {
                        RecordID = IntList[i];
                        break;
                    }
                    if (IntList[i] == current) enableNext = true;
                }
                return RecordID;
            }
        }
        //We need this internal to convert the scroll of 1 to the scroll of another
        int TopItemIndex = 0;
        /// <summary>
        /// Keeps the top rows of the two lists together. If listView1's top moved away from the
        /// last synced index, RecordsList follows; otherwise, if RecordsList moved, listView1
        /// follows. The shared index is updated, then the icons are rebuilt for the new top rows.
        /// The lookup by the other list's index assumes both lists have the same row count, which
        /// every fill path keeps.
        /// </summary>
        private void ListView1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                if (!(TopItemIndex == listView1.TopItem.Index))
                {
                    RecordsList.TopItem = RecordsList.Items[listView1.TopItem.Index];
                    TopItemIndex = RecordsList.TopItem.Index;
                }
                else if (!(TopItemIndex == RecordsList.TopItem.Index))
                {
                    listView1.TopItem = listView1.Items[RecordsList.TopItem.Index];
                    TopItemIndex = listView1.TopItem.Index;
                }
                UpdateControls();
            }
        }
        #region Auto Container/Component Generation Side
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "ShowScrollBar")]
        private static extern long ShowScrollBar(long hwnd, long wBar, long bShow);
        private long SB_HORZ = 0L;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds imageList1, created with it in InitializeComponent; child controls,
            // the icons on listView1 included, are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordsDash));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "23",
            "10/02/19 23:06:30",
            "Alex",
            "A",
            "Overloaded!",
            "Example Trading Co",
            "9"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "24",
            "10/03/19 16:53:30",
            "Morgan",
            "A",
            "Succes",
            "Example Trading Co",
            "23"}, -1, System.Drawing.Color.Empty, System.Drawing.Color.White, null);
            this.TopBar_BasePanel_1 = new System.Windows.Forms.Panel();
            this.BasePanel_1 = new System.Windows.Forms.Panel();
            this.passpanel2 = new System.Windows.Forms.Panel();
            this.FindRecord = new System.Windows.Forms.Button();
            this.InstantRecordId = new System.Windows.Forms.TextBox();
            this.InstantDeleteFunc = new System.Windows.Forms.Button();
            this.InstantEditFunc = new System.Windows.Forms.Button();
            this.InstantViewFunc = new System.Windows.Forms.Button();
            this.BasePanel_0 = new System.Windows.Forms.Panel();
            this.DOWN7 = new System.Windows.Forms.PictureBox();
            this.UP7 = new System.Windows.Forms.PictureBox();
            this.passpanel = new System.Windows.Forms.Panel();
            this.DOWN6 = new System.Windows.Forms.PictureBox();
            this.UP6 = new System.Windows.Forms.PictureBox();
            this.DOWN5 = new System.Windows.Forms.PictureBox();
            this.UP5 = new System.Windows.Forms.PictureBox();
            this.DOWN4 = new System.Windows.Forms.PictureBox();
            this.UP4 = new System.Windows.Forms.PictureBox();
            this.DOWN3 = new System.Windows.Forms.PictureBox();
            this.UP3 = new System.Windows.Forms.PictureBox();
            this.DOWN2 = new System.Windows.Forms.PictureBox();
            this.UP2 = new System.Windows.Forms.PictureBox();
            this.DOWN1 = new System.Windows.Forms.PictureBox();
            this.UP1 = new System.Windows.Forms.PictureBox();
            this.DOWN0 = new System.Windows.Forms.PictureBox();
            this.UP0 = new System.Windows.Forms.PictureBox();
            this.listView1 = new GalroNex.Custom_Classes.CustListView();
            this.options = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this._id = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RecordsList = new GalroNex.Custom_Classes.CustListView();
            this.id = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.date = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.operatoo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.method = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.result = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.customer = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.sampleID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.softVersion = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panel2 = new System.Windows.Forms.Panel();
            this.passprotect = new System.Windows.Forms.Panel();
            this.BasePanel_2 = new System.Windows.Forms.Panel();
            this.ShowSelectedOption = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FilterOptions = new System.Windows.Forms.CheckedListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Line2 = new System.Windows.Forms.Panel();
            this.CreateRecord = new System.Windows.Forms.Button();
            this.SearchField = new System.Windows.Forms.TextBox();
            this.BasePanel_3 = new System.Windows.Forms.Panel();
            this.SelectedRow = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.filterBtn = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            this.editBtn = new System.Windows.Forms.Button();
            this.viewBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.FilterReset = new System.Windows.Forms.Button();
            this.BasePanel_1.SuspendLayout();
            this.BasePanel_0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP0)).BeginInit();
            this.panel2.SuspendLayout();
            this.BasePanel_2.SuspendLayout();
            this.BasePanel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // TopBar_BasePanel_1
            // 
            this.TopBar_BasePanel_1.BackColor = System.Drawing.Color.FromArgb(52, 51, 153);
            this.TopBar_BasePanel_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopBar_BasePanel_1.Location = new System.Drawing.Point(0, 0);
            this.TopBar_BasePanel_1.Name = "TopBar_BasePanel_1";
            this.TopBar_BasePanel_1.Size = new System.Drawing.Size(195, 10);
            this.TopBar_BasePanel_1.TabIndex = 3;
            // 
            // BasePanel_1
            // 
            this.BasePanel_1.BackColor = System.Drawing.Color.White;
            this.BasePanel_1.Controls.Add(this.passpanel2);
            this.BasePanel_1.Controls.Add(this.FindRecord);
            this.BasePanel_1.Controls.Add(this.InstantRecordId);
            this.BasePanel_1.Controls.Add(this.InstantDeleteFunc);
            this.BasePanel_1.Controls.Add(this.InstantEditFunc);
            this.BasePanel_1.Controls.Add(this.TopBar_BasePanel_1);
            this.BasePanel_1.Controls.Add(this.InstantViewFunc);
            this.BasePanel_1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BasePanel_1.Location = new System.Drawing.Point(23, 20);
            this.BasePanel_1.Name = "BasePanel_1";
            this.BasePanel_1.Size = new System.Drawing.Size(195, 69);
            this.BasePanel_1.TabIndex = 18;
            // 
            // passpanel2
            // 
            this.passpanel2.Location = new System.Drawing.Point(168, 15);
            this.passpanel2.Name = "passpanel2";
            this.passpanel2.Size = new System.Drawing.Size(22, 23);
            this.passpanel2.TabIndex = 51;
            // 
            // FindRecord
            // 
            this.FindRecord.Location = new System.Drawing.Point(3, 40);
            this.FindRecord.Name = "FindRecord";
            this.FindRecord.Size = new System.Drawing.Size(96, 23);
            this.FindRecord.TabIndex = 34;
            this.FindRecord.Text = "Find Record";
            this.FindRecord.UseVisualStyleBackColor = true;
            this.FindRecord.Click += new System.EventHandler(this.FindRecordFunc);
            // 
            // InstantRecordId
            // 
            this.InstantRecordId.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InstantRecordId.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.InstantRecordId.Location = new System.Drawing.Point(6, 20);
            this.InstantRecordId.Name = "InstantRecordId";
            this.InstantRecordId.Size = new System.Drawing.Size(156, 13);
            this.InstantRecordId.TabIndex = 27;
            this.InstantRecordId.Text = "🔍 Search (ID Only)";
            this.InstantRecordId.Enter += new System.EventHandler(this.RemoveInstaText);
            this.InstantRecordId.Leave += new System.EventHandler(this.AddInstaText);
            // 
            // InstantDeleteFunc
            // 
            this.InstantDeleteFunc.BackColor = System.Drawing.Color.Transparent;
            this.InstantDeleteFunc.FlatAppearance.BorderSize = 0;
            this.InstantDeleteFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstantDeleteFunc.Image = ((System.Drawing.Image)(resources.GetObject("InstantDeleteFunc.Image")));
            this.InstantDeleteFunc.Location = new System.Drawing.Point(168, 15);
            this.InstantDeleteFunc.Name = "InstantDeleteFunc";
            this.InstantDeleteFunc.Size = new System.Drawing.Size(23, 23);
            this.InstantDeleteFunc.TabIndex = 32;
            this.InstantDeleteFunc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.InstantDeleteFunc.UseVisualStyleBackColor = false;
            this.InstantDeleteFunc.Click += new System.EventHandler(this.InstantDeleteFunc_Click);
            // 
            // InstantEditFunc
            // 
            this.InstantEditFunc.BackColor = System.Drawing.Color.Transparent;
            this.InstantEditFunc.FlatAppearance.BorderSize = 0;
            this.InstantEditFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstantEditFunc.Image = ((System.Drawing.Image)(resources.GetObject("InstantEditFunc.Image")));
            this.InstantEditFunc.Location = new System.Drawing.Point(168, 40);
            this.InstantEditFunc.Name = "InstantEditFunc";
            this.InstantEditFunc.Size = new System.Drawing.Size(23, 23);
            this.InstantEditFunc.TabIndex = 31;
            this.InstantEditFunc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.InstantEditFunc.UseVisualStyleBackColor = false;
            this.InstantEditFunc.Click += new System.EventHandler(this.InstantEditFunc_Click);
            // 
            // InstantViewFunc
            // 
            this.InstantViewFunc.BackColor = System.Drawing.Color.Transparent;
            this.InstantViewFunc.FlatAppearance.BorderSize = 0;
            this.InstantViewFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.InstantViewFunc.Image = ((System.Drawing.Image)(resources.GetObject("InstantViewFunc.Image")));
            this.InstantViewFunc.Location = new System.Drawing.Point(139, 40);
            this.InstantViewFunc.Name = "InstantViewFunc";
            this.InstantViewFunc.Size = new System.Drawing.Size(23, 23);
            this.InstantViewFunc.TabIndex = 30;
            this.InstantViewFunc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.InstantViewFunc.UseVisualStyleBackColor = false;
            this.InstantViewFunc.Click += new System.EventHandler(this.InstantViewFunc_Click);
            // 
            // BasePanel_0
            // 
            this.BasePanel_0.BackColor = System.Drawing.Color.White;
            this.BasePanel_0.Controls.Add(this.DOWN7);
            this.BasePanel_0.Controls.Add(this.UP7);
            this.BasePanel_0.Controls.Add(this.passpanel);
            this.BasePanel_0.Controls.Add(this.DOWN6);
            this.BasePanel_0.Controls.Add(this.UP6);
            this.BasePanel_0.Controls.Add(this.DOWN5);
            this.BasePanel_0.Controls.Add(this.UP5);
            this.BasePanel_0.Controls.Add(this.DOWN4);
            this.BasePanel_0.Controls.Add(this.UP4);
            this.BasePanel_0.Controls.Add(this.DOWN3);
            this.BasePanel_0.Controls.Add(this.UP3);
            this.BasePanel_0.Controls.Add(this.DOWN2);
            this.BasePanel_0.Controls.Add(this.UP2);
            this.BasePanel_0.Controls.Add(this.DOWN1);
            this.BasePanel_0.Controls.Add(this.UP1);
            this.BasePanel_0.Controls.Add(this.DOWN0);
            this.BasePanel_0.Controls.Add(this.UP0);
            this.BasePanel_0.Controls.Add(this.listView1);
            this.BasePanel_0.Controls.Add(this.RecordsList);
            this.BasePanel_0.Controls.Add(this.panel2);
            this.BasePanel_0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BasePanel_0.Location = new System.Drawing.Point(23, 158);
            this.BasePanel_0.Name = "BasePanel_0";
            this.BasePanel_0.Size = new System.Drawing.Size(730, 292);
            this.BasePanel_0.TabIndex = 19;
            // 
            // DOWN7
            // 
            this.DOWN7.Image = ((System.Drawing.Image)(resources.GetObject("DOWN7.Image")));
            this.DOWN7.Location = new System.Drawing.Point(609, 23);
            this.DOWN7.Name = "DOWN7";
            this.DOWN7.Size = new System.Drawing.Size(8, 7);
            this.DOWN7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN7.TabIndex = 52;
            this.DOWN7.TabStop = false;
            // 
            // UP7
            // 
            this.UP7.Image = ((System.Drawing.Image)(resources.GetObject("UP7.Image")));
            this.UP7.Location = new System.Drawing.Point(609, 14);
            this.UP7.Name = "UP7";
            this.UP7.Size = new System.Drawing.Size(8, 8);
            this.UP7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP7.TabIndex = 51;
            this.UP7.TabStop = false;
            // 
            // passpanel
            // 
            this.passpanel.Location = new System.Drawing.Point(672, 16);
            this.passpanel.Name = "passpanel";
            this.passpanel.Size = new System.Drawing.Size(32, 276);
            this.passpanel.TabIndex = 50;
            // 
            // DOWN6
            // 
            this.DOWN6.Image = ((System.Drawing.Image)(resources.GetObject("DOWN6.Image")));
            this.DOWN6.Location = new System.Drawing.Point(532, 23);
            this.DOWN6.Name = "DOWN6";
            this.DOWN6.Size = new System.Drawing.Size(8, 7);
            this.DOWN6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN6.TabIndex = 49;
            this.DOWN6.TabStop = false;
            // 
            // UP6
            // 
            this.UP6.Image = ((System.Drawing.Image)(resources.GetObject("UP6.Image")));
            this.UP6.Location = new System.Drawing.Point(532, 14);
            this.UP6.Name = "UP6";
            this.UP6.Size = new System.Drawing.Size(8, 8);
            this.UP6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP6.TabIndex = 48;
            this.UP6.TabStop = false;
            // 
            // DOWN5
            // 
            this.DOWN5.Image = ((System.Drawing.Image)(resources.GetObject("DOWN5.Image")));
            this.DOWN5.Location = new System.Drawing.Point(464, 23);
            this.DOWN5.Name = "DOWN5";
            this.DOWN5.Size = new System.Drawing.Size(8, 7);
            this.DOWN5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN5.TabIndex = 47;
            this.DOWN5.TabStop = false;
            // 
            // UP5
            // 
            this.UP5.Image = ((System.Drawing.Image)(resources.GetObject("UP5.Image")));
            this.UP5.Location = new System.Drawing.Point(464, 14);
            this.UP5.Name = "UP5";
            this.UP5.Size = new System.Drawing.Size(8, 8);
            this.UP5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP5.TabIndex = 46;
            this.UP5.TabStop = false;
            // 
            // DOWN4
            // 
            this.DOWN4.Image = ((System.Drawing.Image)(resources.GetObject("DOWN4.Image")));
            this.DOWN4.Location = new System.Drawing.Point(365, 23);
            this.DOWN4.Name = "DOWN4";
            this.DOWN4.Size = new System.Drawing.Size(8, 7);
            this.DOWN4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN4.TabIndex = 45;
            this.DOWN4.TabStop = false;
            // 
            // UP4
            // 
            this.UP4.Image = ((System.Drawing.Image)(resources.GetObject("UP4.Image")));
            this.UP4.Location = new System.Drawing.Point(365, 14);
            this.UP4.Name = "UP4";
            this.UP4.Size = new System.Drawing.Size(8, 8);
            this.UP4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP4.TabIndex = 44;
            this.UP4.TabStop = false;
            // 
            // DOWN3
            // 
            this.DOWN3.Image = ((System.Drawing.Image)(resources.GetObject("DOWN3.Image")));
            this.DOWN3.Location = new System.Drawing.Point(294, 23);
            this.DOWN3.Name = "DOWN3";
            this.DOWN3.Size = new System.Drawing.Size(8, 7);
            this.DOWN3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN3.TabIndex = 43;
            this.DOWN3.TabStop = false;
            // 
            // UP3
            // 
            this.UP3.Image = ((System.Drawing.Image)(resources.GetObject("UP3.Image")));
            this.UP3.Location = new System.Drawing.Point(294, 14);
            this.UP3.Name = "UP3";
            this.UP3.Size = new System.Drawing.Size(8, 8);
            this.UP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP3.TabIndex = 42;
            this.UP3.TabStop = false;
            // 
            // DOWN2
            // 
            this.DOWN2.Image = ((System.Drawing.Image)(resources.GetObject("DOWN2.Image")));
            this.DOWN2.Location = new System.Drawing.Point(228, 23);
            this.DOWN2.Name = "DOWN2";
            this.DOWN2.Size = new System.Drawing.Size(8, 7);
            this.DOWN2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN2.TabIndex = 41;
            this.DOWN2.TabStop = false;
            // 
            // UP2
            // 
            this.UP2.Image = ((System.Drawing.Image)(resources.GetObject("UP2.Image")));
            this.UP2.Location = new System.Drawing.Point(228, 14);
            this.UP2.Name = "UP2";
            this.UP2.Size = new System.Drawing.Size(8, 8);
            this.UP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP2.TabIndex = 40;
            this.UP2.TabStop = false;
            // 
            // DOWN1
            // 
            this.DOWN1.Image = ((System.Drawing.Image)(resources.GetObject("DOWN1.Image")));
            this.DOWN1.Location = new System.Drawing.Point(155, 23);
            this.DOWN1.Name = "DOWN1";
            this.DOWN1.Size = new System.Drawing.Size(8, 7);
            this.DOWN1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN1.TabIndex = 39;
            this.DOWN1.TabStop = false;
            // 
            // UP1
            // 
            this.UP1.Image = ((System.Drawing.Image)(resources.GetObject("UP1.Image")));
            this.UP1.Location = new System.Drawing.Point(155, 14);
            this.UP1.Name = "UP1";
            this.UP1.Size = new System.Drawing.Size(8, 8);
            this.UP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP1.TabIndex = 38;
            this.UP1.TabStop = false;
            // 
            // DOWN0
            // 
            this.DOWN0.Image = ((System.Drawing.Image)(resources.GetObject("DOWN0.Image")));
            this.DOWN0.Location = new System.Drawing.Point(50, 23);
            this.DOWN0.Name = "DOWN0";
            this.DOWN0.Size = new System.Drawing.Size(8, 7);
            this.DOWN0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.DOWN0.TabIndex = 37;
            this.DOWN0.TabStop = false;
            // 
            // UP0
            // 
            this.UP0.Image = ((System.Drawing.Image)(resources.GetObject("UP0.Image")));
            this.UP0.Location = new System.Drawing.Point(50, 14);
            this.UP0.Name = "UP0";
            this.UP0.Size = new System.Drawing.Size(8, 8);
            this.UP0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.UP0.TabIndex = 36;
            this.UP0.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView1.AllowColumnReorder = true;
            this.listView1.BackColor = System.Drawing.SystemColors.Window;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.options,
            this._id});
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.HoverSelection = true;
            this.listView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView1.Location = new System.Drawing.Point(622, 35);
            this.listView1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Scrollable = false;
            this.listView1.Size = new System.Drawing.Size(67, 275);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 27;
            this.listView1.TabStop = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // options
            // 
            this.options.Text = "Options";
            this.options.Width = 74;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "edit.png");
            this.imageList1.Images.SetKeyName(1, "filter.png");
            this.imageList1.Images.SetKeyName(2, "garbage.png");
            this.imageList1.Images.SetKeyName(3, "view.png");
            // 
            // RecordsList
            // 
            this.RecordsList.AllowColumnReorder = true;
            this.RecordsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RecordsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.date,
            this.operatoo,
            this.method,
            this.result,
            this.customer,
            this.sampleID,
            this.softVersion});
            this.RecordsList.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.RecordsList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.RecordsList.Location = new System.Drawing.Point(20, 10);
            this.RecordsList.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.RecordsList.MultiSelect = false;
            this.RecordsList.Name = "RecordsList";
            this.RecordsList.Size = new System.Drawing.Size(700, 280);
            this.RecordsList.TabIndex = 26;
            this.RecordsList.UseCompatibleStateImageBehavior = false;
            this.RecordsList.View = System.Windows.Forms.View.Details;
            this.RecordsList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.RecordList_ColumnClick);
            // 
            // id
            // 
            this.id.Text = "ID";
            this.id.Width = 41;
            // 
            // date
            // 
            this.date.Text = "Date";
            this.date.Width = 106;
            // 
            // operatoo
            // 
            this.operatoo.Text = "Operator";
            this.operatoo.Width = 72;
            // 
            // method
            // 
            this.method.Text = "Method";
            this.method.Width = 68;
            // 
            // result
            // 
            this.result.Text = "Result";
            this.result.Width = 73;
            // 
            // customer
            // 
            this.customer.Text = "Customer";
            this.customer.Width = 98;
            // 
            // sampleID
            // 
            this.sampleID.Text = "SampleID";
            this.sampleID.Width = 65;
            // 
            // softVersion
            // 
            this.softVersion.Text = "Soft Version";
            this.softVersion.Width = 79;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel2.Controls.Add(this.passprotect);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(730, 10);
            this.panel2.TabIndex = 3;
            // 
            // passprotect
            // 
            this.passprotect.Location = new System.Drawing.Point(657, 10);
            this.passprotect.Name = "passprotect";
            this.passprotect.Size = new System.Drawing.Size(70, 279);
            this.passprotect.TabIndex = 50;
            // 
            // BasePanel_2
            // 
            this.BasePanel_2.BackColor = System.Drawing.Color.White;
            this.BasePanel_2.Controls.Add(this.ShowSelectedOption);
            this.BasePanel_2.Controls.Add(this.panel1);
            this.BasePanel_2.Controls.Add(this.FilterOptions);
            this.BasePanel_2.Controls.Add(this.panel4);
            this.BasePanel_2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BasePanel_2.Location = new System.Drawing.Point(253, 3);
            this.BasePanel_2.Name = "BasePanel_2";
            this.BasePanel_2.Size = new System.Drawing.Size(500, 106);
            this.BasePanel_2.TabIndex = 19;
            this.BasePanel_2.Paint += new System.Windows.Forms.PaintEventHandler(this.BasePanel_2_Paint);
            // 
            // ShowSelectedOption
            // 
            this.ShowSelectedOption.Location = new System.Drawing.Point(135, 14);
            this.ShowSelectedOption.Name = "ShowSelectedOption";
            this.ShowSelectedOption.Size = new System.Drawing.Size(362, 87);
            this.ShowSelectedOption.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Location = new System.Drawing.Point(128, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(3, 91);
            this.panel1.TabIndex = 26;
            // 
            // FilterOptions
            // 
            this.FilterOptions.FormattingEnabled = true;
            this.FilterOptions.Items.AddRange(new object[] {
            "Customer",
            "Date",
            "ID",
            "Operator",
            "SampleID"});
            this.FilterOptions.Location = new System.Drawing.Point(3, 17);
            this.FilterOptions.Name = "FilterOptions";
            this.FilterOptions.Size = new System.Drawing.Size(120, 79);
            this.FilterOptions.Sorted = true;
            this.FilterOptions.TabIndex = 25;
            this.FilterOptions.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.FilterOptions_ItemCheck);
            this.FilterOptions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FilterOptions_MouseClick);
            this.FilterOptions.SelectedIndexChanged += new System.EventHandler(this.FilterOptions_SelectedIndexChanged);
            this.FilterOptions.SelectedValueChanged += new System.EventHandler(this.FilterOptions_SelectedValueChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(227, 30, 36);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(500, 10);
            this.panel4.TabIndex = 3;
            // 
            // Line2
            // 
            this.Line2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Line2.Location = new System.Drawing.Point(23, 115);
            this.Line2.Name = "Line2";
            this.Line2.Size = new System.Drawing.Size(730, 3);
            this.Line2.TabIndex = 25;
            // 
            // CreateRecord
            // 
            this.CreateRecord.BackColor = System.Drawing.Color.FromArgb(52, 51, 153);
            this.CreateRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CreateRecord.FlatAppearance.BorderSize = 0;
            this.CreateRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CreateRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateRecord.ForeColor = System.Drawing.SystemColors.Control;
            this.CreateRecord.Location = new System.Drawing.Point(642, 127);
            this.CreateRecord.Name = "CreateRecord";
            this.CreateRecord.Size = new System.Drawing.Size(111, 25);
            this.CreateRecord.TabIndex = 4;
            this.CreateRecord.Text = "Create Record";
            this.CreateRecord.UseVisualStyleBackColor = false;
            this.CreateRecord.Click += new System.EventHandler(this.CreateRecord_Click);
            // 
            // SearchField
            // 
            this.SearchField.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SearchField.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.SearchField.Location = new System.Drawing.Point(6, 6);
            this.SearchField.Name = "SearchField";
            this.SearchField.Size = new System.Drawing.Size(162, 13);
            this.SearchField.TabIndex = 26;
            this.SearchField.TextChanged += new System.EventHandler(this.SearchField_TextChanged);
            this.SearchField.Enter += new System.EventHandler(this.RemoveText);
            this.SearchField.Leave += new System.EventHandler(this.AddText);
            // 
            // BasePanel_3
            // 
            this.BasePanel_3.BackColor = System.Drawing.Color.White;
            this.BasePanel_3.Controls.Add(this.SearchField);
            this.BasePanel_3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BasePanel_3.Location = new System.Drawing.Point(23, 127);
            this.BasePanel_3.Name = "BasePanel_3";
            this.BasePanel_3.Size = new System.Drawing.Size(171, 25);
            this.BasePanel_3.TabIndex = 19;
            // 
            // SelectedRow
            // 
            this.SelectedRow.AutoSize = true;
            this.SelectedRow.Location = new System.Drawing.Point(200, 133);
            this.SelectedRow.Name = "SelectedRow";
            this.SelectedRow.Size = new System.Drawing.Size(13, 13);
            this.SelectedRow.TabIndex = 30;
            this.SelectedRow.Text = "0";
            this.SelectedRow.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(293, 145);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(8, 7);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 35;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(293, 136);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(8, 8);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 34;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // filterBtn
            // 
            this.filterBtn.BackColor = System.Drawing.Color.Transparent;
            this.filterBtn.FlatAppearance.BorderSize = 0;
            this.filterBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.filterBtn.Image = ((System.Drawing.Image)(resources.GetObject("filterBtn.Image")));
            this.filterBtn.Location = new System.Drawing.Point(321, 129);
            this.filterBtn.Name = "filterBtn";
            this.filterBtn.Size = new System.Drawing.Size(23, 23);
            this.filterBtn.TabIndex = 29;
            this.filterBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.filterBtn.UseVisualStyleBackColor = false;
            this.filterBtn.Visible = false;
            // 
            // deleteBtn
            // 
            this.deleteBtn.BackColor = System.Drawing.Color.Transparent;
            this.deleteBtn.FlatAppearance.BorderSize = 0;
            this.deleteBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.deleteBtn.Image = ((System.Drawing.Image)(resources.GetObject("deleteBtn.Image")));
            this.deleteBtn.Location = new System.Drawing.Point(264, 129);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(23, 23);
            this.deleteBtn.TabIndex = 28;
            this.deleteBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.deleteBtn.UseVisualStyleBackColor = false;
            this.deleteBtn.Visible = false;
            // 
            // editBtn
            // 
            this.editBtn.BackColor = System.Drawing.Color.Transparent;
            this.editBtn.FlatAppearance.BorderSize = 0;
            this.editBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.editBtn.Image = ((System.Drawing.Image)(resources.GetObject("editBtn.Image")));
            this.editBtn.Location = new System.Drawing.Point(379, 129);
            this.editBtn.Name = "editBtn";
            this.editBtn.Size = new System.Drawing.Size(23, 23);
            this.editBtn.TabIndex = 27;
            this.editBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.editBtn.UseVisualStyleBackColor = false;
            this.editBtn.Visible = false;
            // 
            // viewBtn
            // 
            this.viewBtn.BackColor = System.Drawing.Color.Transparent;
            this.viewBtn.FlatAppearance.BorderSize = 0;
            this.viewBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.viewBtn.Image = ((System.Drawing.Image)(resources.GetObject("viewBtn.Image")));
            this.viewBtn.Location = new System.Drawing.Point(350, 129);
            this.viewBtn.Name = "viewBtn";
            this.viewBtn.Size = new System.Drawing.Size(23, 23);
            this.viewBtn.TabIndex = 26;
            this.viewBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.viewBtn.UseVisualStyleBackColor = false;
            this.viewBtn.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(52, 51, 153);
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.SystemColors.Control;
            this.button2.Location = new System.Drawing.Point(529, 127);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 25);
            this.button2.TabIndex = 36;
            this.button2.Text = "Refresh/Update";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button1_Click);
            // 
            // FilterReset
            // 
            this.FilterReset.BackColor = System.Drawing.Color.FromArgb(52, 51, 153);
            this.FilterReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FilterReset.FlatAppearance.BorderSize = 0;
            this.FilterReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterReset.ForeColor = System.Drawing.SystemColors.Control;
            this.FilterReset.Location = new System.Drawing.Point(416, 127);
            this.FilterReset.Name = "FilterReset";
            this.FilterReset.Size = new System.Drawing.Size(111, 25);
            this.FilterReset.TabIndex = 37;
            this.FilterReset.Text = "Reset Filter";
            this.FilterReset.UseVisualStyleBackColor = false;
            this.FilterReset.Click += new System.EventHandler(this.FilterReset_Click);
            // 
            // RecordsDash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(193, 209, 236);
            this.Controls.Add(this.FilterReset);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.SelectedRow);
            this.Controls.Add(this.filterBtn);
            this.Controls.Add(this.deleteBtn);
            this.Controls.Add(this.editBtn);
            this.Controls.Add(this.viewBtn);
            this.Controls.Add(this.BasePanel_3);
            this.Controls.Add(this.CreateRecord);
            this.Controls.Add(this.Line2);
            this.Controls.Add(this.BasePanel_2);
            this.Controls.Add(this.BasePanel_0);
            this.Controls.Add(this.BasePanel_1);
            this.Name = "RecordsDash";
            this.Size = new System.Drawing.Size(780, 471);
            this.Load += new System.EventHandler(this.RecordsDash_Load);
            this.BasePanel_1.ResumeLayout(false);
            this.BasePanel_1.PerformLayout();
            this.BasePanel_0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DOWN7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOWN0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UP0)).EndInit();
            this.panel2.ResumeLayout(false);
            this.BasePanel_2.ResumeLayout(false);
            this.BasePanel_3.ResumeLayout(false);
            this.BasePanel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Panel TopBar_BasePanel_1;
        private System.Windows.Forms.Panel BasePanel_1;
        private System.Windows.Forms.Panel BasePanel_0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel BasePanel_2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Line2;
        /// <summary>
        /// Record list; search, filters and the icon IDs all read its rows.
        /// </summary>
        private GalroNex.Custom_Classes.CustListView RecordsList;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader date;
        private System.Windows.Forms.ColumnHeader operatoo;
        private System.Windows.Forms.ColumnHeader method;
        private System.Windows.Forms.ColumnHeader result;
        private System.Windows.Forms.ColumnHeader customer;
        private System.Windows.Forms.ColumnHeader sampleID;
        private System.Windows.Forms.Button CreateRecord;
        private System.Windows.Forms.TextBox SearchField;
        private System.Windows.Forms.Panel BasePanel_3;
        /// <summary>
        /// Side list that holds one row per record and carries the action icons; it is not
        /// scrollable itself and is scrolled through ListView1_Scroll.
        /// </summary>
        private GalroNex.Custom_Classes.CustListView listView1;
        private System.Windows.Forms.ColumnHeader options;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Hidden buttons whose image resources createButton loads by key for the row icons.
        /// </summary>
        private System.Windows.Forms.Button viewBtn;
        private System.Windows.Forms.Button editBtn;
        private System.Windows.Forms.Button deleteBtn;
        private System.Windows.Forms.Button filterBtn;
        private System.Windows.Forms.ColumnHeader _id;
        private System.Windows.Forms.Button InstantDeleteFunc;
        private System.Windows.Forms.Button InstantEditFunc;
        private System.Windows.Forms.Button InstantViewFunc;
        private System.Windows.Forms.Button FindRecord;
        /// <summary>
        /// Find-by-ID box, read by FindRecordFunc.
        /// </summary>
        private System.Windows.Forms.TextBox InstantRecordId;
        /// <summary>
        /// Hidden label holding the sort column index as text, e.g. "3" for Method; the search
        /// reads it to pick which field to match.
        /// </summary>
        private System.Windows.Forms.Label SelectedRow;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Filter names with checkboxes: checking one runs FilterList, and selecting one shows its
        /// panel in ShowSelectedOption.
        /// </summary>
        private System.Windows.Forms.CheckedListBox FilterOptions;
        /// <summary>
        /// Host for the filter panel of the selected filter name.
        /// </summary>
        private System.Windows.Forms.Panel ShowSelectedOption;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        /// <summary>
        /// The UP and DOWN picture boxes are the sort arrows toggleSelected shows, one pair per
        /// RecordsList column.
        /// </summary>
        private System.Windows.Forms.PictureBox DOWN0;
        private System.Windows.Forms.PictureBox UP0;
        private System.Windows.Forms.PictureBox DOWN6;
        private System.Windows.Forms.PictureBox UP6;
        private System.Windows.Forms.PictureBox DOWN5;
        private System.Windows.Forms.PictureBox UP5;
        private System.Windows.Forms.PictureBox DOWN4;
        private System.Windows.Forms.PictureBox UP4;
        private System.Windows.Forms.PictureBox DOWN3;
        private System.Windows.Forms.PictureBox UP3;
        private System.Windows.Forms.PictureBox DOWN2;
        private System.Windows.Forms.PictureBox UP2;
        private System.Windows.Forms.PictureBox DOWN1;
        private System.Windows.Forms.PictureBox UP1;
        /// <summary>
        /// passpanel and passpanel2 are shown and hidden together by passProtect.
        /// </summary>
        private System.Windows.Forms.Panel passprotect;
        private System.Windows.Forms.Panel passpanel;
        private System.Windows.Forms.Panel passpanel2;
        private System.Windows.Forms.ColumnHeader softVersion;
        private System.Windows.Forms.PictureBox DOWN7;
        private System.Windows.Forms.PictureBox UP7;
        /// <summary>
        /// The "Refresh/Update" button, which calls ForceRefreshLayout.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button FilterReset;
        #endregion
        #endregion
        #endregion
    }
}
