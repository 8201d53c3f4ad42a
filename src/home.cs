/*
 * Builds the main window: a menu column on the left and a content panel that holds one screen
 * control at a time, swapped in by the menu buttons. The constructor registers the form with the
 * shared environment, creates the settings screen, and loads every record from SQLite into both
 * the list and the by-ID dictionary. It then builds the other screens and opens the records
 * dashboard. Other code reaches the screens through the getters here, and turns a record's chart
 * strings into a two-column DataTable for plotting. Notification panels are added, removed and
 * rounded through Invoke-guarded methods, so they may be called from any thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalroNex.Custom_Classes;
using GalroNex.Designs.UserControls;

namespace GalroNex
{
	/// <summary>
	/// Main window: a menu column on the left, the content panel that shows one screen at a time,
	/// and a free column on the right where NotificationManager stacks its panels.
	/// </summary>
	public class home : Form
	{
		/// <summary>
		/// Returns a GDI region handle for a rounded rectangle; RoundCornersSafe turns it into a
		/// Region through the environment.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		/// <summary>
		/// Every record read from the database or added since, and the same records by ID.
		/// </summary>
		public List<RecordItem> list = new List<RecordItem>();
		/// <summary>
		/// Keyed by ID; when the database returns two records with the same ID, the first is kept
		/// here while both stay in list.
		/// </summary>
		public Dictionary<int, RecordItem> RecordPerIDList = new Dictionary<int, RecordItem>();
		public bool isNewRecord = false;

		/// <summary>
		/// The same colour as the MenuPanel background set in InitializeComponent, so inactive
		/// buttons blend into the menu; ActiveColor matches the form's own background.
		/// </summary>
		private readonly Color MenuColor = Color.FromArgb(52, 51, 153);
		private readonly Color ActiveColor = Color.FromArgb(193, 209, 236);

		private SettingsDash settingsDash;
		private RecordsDash recordsDash;
		private CreateRecordsDash createRecordsDash;
		private ViewRecordsDash viewRecordsDash;
		private EditRecordsDash editRecordsDash;
		private ExportDash exportDash;
		#endregion

		#region Controls
		private IContainer components = null;
		private Panel MenuPanel;
		private Panel ContentPanel;
		private Button RecordsButton;
		private Button ExportButton;
		private Button SettingsButton;
		#endregion

		public home()
		{
			// Set before any screen is constructed, so code in those constructors that reaches the
			// form through the environment finds it.
			NORLEFENEnvironment.Instance.FormManager = this;
			InitializeComponent();
			// The settings come first: they name the database folder.
			settingsDash = new SettingsDash();
			foreach (RecordItem item in SQLiteDataAcces.Instance.GetRecords())
			{
				list.Add(item);
				if (!RecordPerIDList.ContainsKey(item.ID))
					RecordPerIDList.Add(item.ID, item);
			}
			// The dashboards are built only after list is filled, so a screen that reads the
			// records while being constructed sees them all.
			recordsDash = new RecordsDash();
			createRecordsDash = new CreateRecordsDash();
			viewRecordsDash = new ViewRecordsDash();
			editRecordsDash = new EditRecordsDash();
			exportDash = new ExportDash();
			OpenDashBoard();
		}

		#region Screens
		public Control.ControlCollection GetContentPanelControls()
		{
			return ContentPanel.Controls;
		}

		public RecordsDash GetRecordsManager()
		{
			return recordsDash;
		}

		public CreateRecordsDash GetCreateRecordsDash()
		{
			return createRecordsDash;
		}

		public ViewRecordsDash GetViewRecordsDash()
		{
			return viewRecordsDash;
		}

		public EditRecordsDash GetEditRecordsDash()
		{
			return editRecordsDash;
		}

		public ExportDash GetExportManager()
		{
			return exportDash;
		}

		public SettingsDash GetSettingsManager()
		{
			return settingsDash;
		}

		public Button GetRecordsButton()
		{
			return RecordsButton;
		}

		private void ShowScreen(Control screen, Button menuButton)
		{
			// Clear takes the old screen out of the panel without disposing it, so each screen
			// keeps its state and can be shown again later.
			ContentPanel.Controls.Clear();
			screen.Dock = DockStyle.Fill;
			ContentPanel.Controls.Add(screen);
			switchActiveButton(menuButton);
		}

		public void OpenDashBoard()
		{
			ShowScreen(recordsDash, RecordsButton);
		}

		private void RecordsButton_Click(object sender, EventArgs e)
		{
			OpenDashBoard();
		}

		/// <summary>
		/// With a filter active on the dashboard, the records in view come checked.
		/// </summary>
		private void ExportButton_Click(object sender, EventArgs e)
		{
			exportDash.UpdateList();
			ShowScreen(exportDash, ExportButton);
			// With no active filter, SetExport is not called and the export screen shows whatever
			// UpdateList left.
			if (recordsDash.HasActiveFilter())
				exportDash.SetExport(recordsDash.GetVisibleRecords());
		}

		private void SettingsButton_Click(object sender, EventArgs e)
		{
			ShowScreen(settingsDash, SettingsButton);
		}

		public void colorReset()
		{
			foreach (Button button in new[] { RecordsButton, ExportButton, SettingsButton })
			{
				button.BackColor = MenuColor;
				button.ForeColor = Color.White;
			}
		}

		public void switchActiveButton(Button button)
		{
			// Resetting all three buttons first leaves exactly one highlighted, with the colours
			// swapped: dark text on the light background.
			colorReset();
			button.BackColor = ActiveColor;
			button.ForeColor = MenuColor;
		}
		#endregion

		#region Graph
		/// <summary>
		/// The list holds pairs, Y first and then X, as the create screen writes them. A pair that
		/// is incomplete or not a number is left out.
		/// </summary>
		public DataTable GenGraphDataTable(List<string> chartList)
		{
			DataTable table = new DataTable();
			table.Columns.Add("X_Value", typeof(double));
			table.Columns.Add("Y_Value", typeof(double));
			// The condition drops a trailing odd element: with five strings, pairs 0-1 and 2-3 are
			// read and index 4 is ignored.
			for (int i = 0; i + 1 < chartList.Count; i += 2)
			{
				// For example, "3.5" then "2" gives the row X=2, Y=3.5. Under the invariant
				// culture with NumberStyles.Float, "1,5" fails to parse on any machine, so its
				// pair is skipped.
				if (double.TryParse(chartList[i], NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
					&& double.TryParse(chartList[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out double x))
					table.Rows.Add(x, y);
			}
			return table;
		}

		public DataTable GenGraphDataTable(RecordItem item)
		{
			return GenGraphDataTable(item.ChartList);
		}
		#endregion

		#region Notifications
		/// <summary>
		/// Invoke needs a delegate whose signature matches the method it re-enters, so there is one
		/// delegate type per signature.
		/// </summary>
		private delegate void SafeCallPanelDelegate(Panel panel);
		private delegate void SafeCallRoundDelegate(Panel panel, int size);

		public void AddPanelSafe(Panel panel)
		{
			// On another thread the call is marshalled to the UI thread and re-enters this method,
			// where InvokeRequired is false; Invoke blocks until that has run.
			if (InvokeRequired)
				Invoke(new SafeCallPanelDelegate(AddPanelSafe), panel);
			else
			{
				Controls.Add(panel);
				// Controls.Add places a new control at the back of the z-order, so without this
				// the notification could sit behind the form's panels.
				panel.BringToFront();
			}
		}

		public void RemovePanelSafe(Panel panel)
		{
			if (InvokeRequired)
				Invoke(new SafeCallPanelDelegate(RemovePanelSafe), panel);
			else
				Controls.Remove(panel);
		}

		public void RoundCornersSafe(Panel panel, int size)
		{
			if (InvokeRequired)
				Invoke(new SafeCallRoundDelegate(RoundCornersSafe), panel, size);
			else
				panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, panel.Width, panel.Height, size, size));
		}

		private void home_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Notifications are disposed while the form is still open, before its own controls are
			// torn down.
			NotificationManager.DisposeNotifications();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			MenuPanel = new Panel();
			RecordsButton = new Button();
			ExportButton = new Button();
			SettingsButton = new Button();
			ContentPanel = new Panel();
			MenuPanel.SuspendLayout();
			SuspendLayout();
			// 
			// MenuPanel
			// 
			MenuPanel.BackColor = Color.FromArgb(52, 51, 153);
			MenuPanel.Controls.Add(SettingsButton);
			MenuPanel.Controls.Add(ExportButton);
			MenuPanel.Controls.Add(RecordsButton);
			MenuPanel.Dock = DockStyle.Left;
			MenuPanel.Location = new Point(0, 0);
			MenuPanel.Name = "MenuPanel";
			MenuPanel.Size = new Size(150, 471);
			MenuPanel.TabIndex = 0;
			// 
			// RecordsButton
			// 
			RecordsButton.FlatAppearance.BorderSize = 0;
			RecordsButton.FlatStyle = FlatStyle.Flat;
			RecordsButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			RecordsButton.Location = new Point(0, 20);
			RecordsButton.Name = "RecordsButton";
			RecordsButton.Size = new Size(150, 45);
			RecordsButton.TabIndex = 1;
			RecordsButton.Text = "Records";
			RecordsButton.Click += new EventHandler(RecordsButton_Click);
			// 
			// ExportButton
			// 
			ExportButton.FlatAppearance.BorderSize = 0;
			ExportButton.FlatStyle = FlatStyle.Flat;
			ExportButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			ExportButton.Location = new Point(0, 65);
			ExportButton.Name = "ExportButton";
			ExportButton.Size = new Size(150, 45);
			ExportButton.TabIndex = 2;
			ExportButton.Text = "Export";
			ExportButton.Click += new EventHandler(ExportButton_Click);
			// 
			// SettingsButton
			// 
			SettingsButton.FlatAppearance.BorderSize = 0;
			SettingsButton.FlatStyle = FlatStyle.Flat;
			SettingsButton.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			SettingsButton.Location = new Point(0, 110);
			SettingsButton.Name = "SettingsButton";
			SettingsButton.Size = new Size(150, 45);
			SettingsButton.TabIndex = 3;
			SettingsButton.Text = "Settings";
			SettingsButton.Click += new EventHandler(SettingsButton_Click);
			// 
			// ContentPanel
			// 
			ContentPanel.Location = new Point(150, 0);
			ContentPanel.Name = "ContentPanel";
			ContentPanel.Size = new Size(780, 471);
			ContentPanel.TabIndex = 1;
			// 
			// home
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(193, 209, 236);
			ClientSize = new Size(1144, 471);
			Controls.Add(ContentPanel);
			Controls.Add(MenuPanel);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "home";
			Text = "Filter Blocking Test Records";
			FormClosing += new FormClosingEventHandler(home_FormClosing);
			MenuPanel.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
