/*
 * A screen that loads one RecordItem into text boxes, two paired check boxes and a line chart,
 * tracks whether anything was edited, and writes the edited values back on Save. EditRecord has to
 * run first: it sets ActiveRecord, fills the controls and then clears the edit flags, because
 * filling the boxes fires the same TextChanged handlers that set them. Back and Save both read
 * those flags. After a successful update, Save refreshes the records list and swaps the content
 * panel over to the view screen showing the saved record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GalroNex.Custom_Classes;

namespace GalroNex
{
	/// <summary>
	/// Screen for changing a stored record and saving it over the old one. The ID stays.
	/// </summary>
	public class EditRecordsDash : UserControl
	{
		/// <summary>
		/// Returns a GDI region handle for a rectangle whose corners are rounded by an ellipse of
		/// the given width and height.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		/// <summary>
		/// The corner ellipse size in pixels, used for all five rounded panels.
		/// </summary>
		private int br = 15;
		/// <summary>
		/// Set by every box's TextChanged and by both check boxes. Cleared only by EditRecord and
		/// by a successful save.
		/// </summary>
		private bool ThereIsChange = false;
		/// <summary>
		/// Armed by the first Back press that has unsaved edits, so that the next press leaves.
		/// </summary>
		private bool SecondClick = false;
		private RecordItem ActiveRecord;
		#endregion

		#region Controls
		private IContainer components = null;
		private Panel BackPanel0;
		private Panel BackPanel1;
		private Panel BackPanel2;
		private Panel panel2;
		private Panel panel6;
		private Chart chart2;
		private VerticalLabel verticalLabel1;
		private Label label17;
		private Label Date;
		private Label label6;
		private Label label9;
		private Label label11;
		private Label label13;
		private TextBox identifyer;
		private TextBox Operator;
		private TextBox Method;
		private TextBox PrePressure;
		private TextBox EndPressure;
		private TextBox Temperature;
		private TextBox FlowRate;
		private TextBox Time;
		private TextBox Status;
		private TextBox BIFBT;
		private TextBox FQF;
		private TextBox NORLEFENResult;
		private TextBox Softwareversion;
		private TextBox SampleIdValue;
		private TextBox KlantValue;
		private TextBox MemoValue;
		private Label caption0;
		private Label caption1;
		private Label caption2;
		private Label caption3;
		private Label label2;
		private Label caption5;
		private Label caption6;
		private Label caption7;
		private Label caption8;
		private Label caption9;
		private Label caption10;
		private Label caption11;
		private Label caption12;
		private CheckBox epNormal;
		private CheckBox epVolume;
		private Panel SaveButton;
		private Panel BackButton;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		#endregion

		/// <summary>
		/// The region is built from the panel's size at the time of the call, so a panel resized
		/// later keeps its old outline. A null panel is skipped.
		/// </summary>
		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
				Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
		}

		public EditRecordsDash()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates these panels and gives them their
			// sizes.
			foreach (Panel panel in new[] { BackPanel0, BackPanel1, BackPanel2, SaveButton, BackButton })
				RoundCorners(panel, br);
			chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
			// The same fixed ranges as the create screen: X 0 to 300 by 100, Y 0 to 1050 by 500.
			chart2.ChartAreas[0].AxisX.Maximum = 300;
			chart2.ChartAreas[0].AxisX.Minimum = 0;
			chart2.ChartAreas[0].AxisX.Interval = 100;
			chart2.ChartAreas[0].AxisY.Maximum = 1050;
			chart2.ChartAreas[0].AxisY.Minimum = 0;
			chart2.ChartAreas[0].AxisY.Interval = 500;
		}

		/// <summary>
		/// Fills the boxes with the record, which Save then writes to.
		/// </summary>
		public void EditRecord(RecordItem item)
		{
			ActiveRecord = item;
			// The Date label shows item.Time, while the Time box shows item.Duration.
			Date.Text = item.Time;
			identifyer.Text = item.ID.ToString();
			Operator.Text = item.Operator;
			Method.Text = item.Method;
			PrePressure.Text = item.PrePressure;
			EndPressure.Text = item.EndPressure;
			Temperature.Text = item.Temperature;
			FlowRate.Text = item.Flow;
			Time.Text = item.Duration;
			Status.Text = item.Result;
			BIFBT.Text = item.BIFBT;
			FQF.Text = item.FFQ;
			NORLEFENResult.Text = item.NORLEFENResult;
			Softwareversion.Text = item.SoftwareVersion;
			SampleIdValue.Text = item.SampleID;
			KlantValue.Text = item.Klant;
			MemoValue.Text = item.Memo;
			// Setting both boxes fires their handlers. With FBTP false, epVolume becomes checked,
			// which sets the caption to "End Volume" and unchecks epNormal.
			epNormal.Checked = item.FBTP;
			epVolume.Checked = !item.FBTP;
			// The chart plots the X_Value and Y_Value columns of the returned table as one line.
			chart2.DataSource = NORLEFENEnvironment.Instance.GetFormManager().GenGraphDataTable(item);
			chart2.Series["Series1"].XValueMember = "X_Value";
			chart2.Series["Series1"].YValueMembers = "Y_Value";
			chart2.Series["Series1"].ChartType = SeriesChartType.Line;
			// Filling the boxes above fires their TextChanged handlers, so the flags are reset after them.
			ThereIsChange = false;
			SecondClick = false;
		}

		/// <summary>
		/// Mono wraps a memo filled before the screen was first shown at a wrong width; turning
		/// the wrap off and on again wraps it at the box's width.
		/// </summary>
		private void EditRecordsDash_Load(object sender, EventArgs e)
		{
			MemoValue.WordWrap = false;
			MemoValue.WordWrap = true;
		}

		/// <summary>
		/// Shared by every text box, including the read-only ID box, which only EditRecord changes.
		/// </summary>
		private void Value_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}

		/// <summary>
		/// The two boxes act as a pair, as in the create screen.
		/// </summary>
		private void epNormal_CheckedChanged(object sender, EventArgs e)
		{
			// Unticking a box does not tick the other one, so both can end up clear. Save then
			// stores FBTP as true, because only epVolume is read.
			ThereIsChange = true;
			if (epNormal.Checked)
			{
				label2.Text = "End Pressure";
				epVolume.Checked = false;
			}
		}

		private void epVolume_CheckedChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
			if (epVolume.Checked)
			{
				label2.Text = "End Volume";
				epNormal.Checked = false;
			}
		}

		private void BackFunc_Click(object sender, EventArgs e)
		{
			// The first Back press with unsaved edits only warns. The second one discards them and leaves.
			if (ThereIsChange && !SecondClick)
			{
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Modifications have not been saved yet, do you wish to discard modifications?", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
				SecondClick = true;
			}
			else
			{
				// Cleared so that a later visit with new edits is warned again.
				SecondClick = false;
				NORLEFENEnvironment.Instance.GetFormManager().OpenDashBoard();
			}
		}

		/// <summary>
		/// Saving does nothing until a box has changed since EditRecord.
		/// </summary>
		private void SaveFunc_Click(object sender, EventArgs e)
		{
			// With no edits, Save neither writes anything nor shows a notification.
			if (!ThereIsChange)
				return;
			// The ID and Time are shown but never written back.
			ActiveRecord.Operator = Operator.Text;
			ActiveRecord.Method = Method.Text;
			ActiveRecord.PrePressure = PrePressure.Text;
			ActiveRecord.EndPressure = EndPressure.Text;
			ActiveRecord.Temperature = Temperature.Text;
			ActiveRecord.Flow = FlowRate.Text;
			ActiveRecord.Duration = Time.Text;
			ActiveRecord.Result = Status.Text;
			ActiveRecord.BIFBT = BIFBT.Text;
			ActiveRecord.FFQ = FQF.Text;
			ActiveRecord.NORLEFENResult = NORLEFENResult.Text;
			ActiveRecord.SoftwareVersion = Softwareversion.Text;
			ActiveRecord.SampleID = SampleIdValue.Text;
			ActiveRecord.Klant = KlantValue.Text;
			ActiveRecord.Memo = MemoValue.Text;
			// As in the create screen, FBTP is false only when mL is ticked.
			ActiveRecord.FBTP = !epVolume.Checked;
			// On a false result both flags stay set, so the user can retry, and Back still warns
			// first.
			if (SQLiteDataAcces.Instance.UpdateRecord(ActiveRecord))
			{
				ThereIsChange = false;
				SecondClick = false;
				home form = NORLEFENEnvironment.Instance.GetFormManager();
				form.GetRecordsManager().ForceRefreshLayout();
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Successfully saved record " + ActiveRecord.ID + "!", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
				form.GetViewRecordsDash().ViewRecord(ActiveRecord);
				// Clearing removes this screen from the content panel before the view screen is
				// docked in its place.
				form.GetContentPanelControls().Clear();
				form.GetViewRecordsDash().Dock = DockStyle.Fill;
				form.GetContentPanelControls().Add(form.GetViewRecordsDash());
			}
			else
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Could not save the record into the database", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Every text box, the read-only ID box included, is wired to Value_TextChanged. The Save
		/// and Back handlers are attached to both the panel and its picture box, because a click on
		/// the picture box is not passed to the panel behind it. Layout is suspended on the panels
		/// and the control while children are added, then resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ChartArea chartArea1 = new ChartArea();
			Series series1 = new Series();
			BackPanel0 = new Panel();
			BackPanel1 = new Panel();
			BackPanel2 = new Panel();
			panel2 = new Panel();
			panel6 = new Panel();
			chart2 = new Chart();
			verticalLabel1 = new VerticalLabel();
			label17 = new Label();
			Date = new Label();
			epNormal = new CheckBox();
			epVolume = new CheckBox();
			SaveButton = new Panel();
			BackButton = new Panel();
			pictureBox1 = new PictureBox();
			pictureBox2 = new PictureBox();
			identifyer = new TextBox();
			Operator = new TextBox();
			Method = new TextBox();
			PrePressure = new TextBox();
			EndPressure = new TextBox();
			Temperature = new TextBox();
			FlowRate = new TextBox();
			Time = new TextBox();
			Status = new TextBox();
			BIFBT = new TextBox();
			FQF = new TextBox();
			NORLEFENResult = new TextBox();
			Softwareversion = new TextBox();
			caption0 = new Label();
			caption1 = new Label();
			caption2 = new Label();
			caption3 = new Label();
			label2 = new Label();
			caption5 = new Label();
			caption6 = new Label();
			caption7 = new Label();
			caption8 = new Label();
			caption9 = new Label();
			caption10 = new Label();
			caption11 = new Label();
			caption12 = new Label();
			label6 = new Label();
			label9 = new Label();
			label11 = new Label();
			label13 = new Label();
			SampleIdValue = new TextBox();
			KlantValue = new TextBox();
			MemoValue = new TextBox();
			BackPanel0.SuspendLayout();
			BackPanel1.SuspendLayout();
			BackPanel2.SuspendLayout();
			((ISupportInitialize)chart2).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			// 
			// BackPanel2: a caption and a box per field; the ID is shown only
			// 
			BackPanel2.BackColor = Color.White;
			BackPanel2.Controls.Add(identifyer);
			BackPanel2.Controls.Add(caption0);
			BackPanel2.Controls.Add(Operator);
			BackPanel2.Controls.Add(caption1);
			BackPanel2.Controls.Add(Method);
			BackPanel2.Controls.Add(caption2);
			BackPanel2.Controls.Add(PrePressure);
			BackPanel2.Controls.Add(caption3);
			BackPanel2.Controls.Add(EndPressure);
			BackPanel2.Controls.Add(label2);
			BackPanel2.Controls.Add(Temperature);
			BackPanel2.Controls.Add(caption5);
			BackPanel2.Controls.Add(FlowRate);
			BackPanel2.Controls.Add(caption6);
			BackPanel2.Controls.Add(Time);
			BackPanel2.Controls.Add(caption7);
			BackPanel2.Controls.Add(Status);
			BackPanel2.Controls.Add(caption8);
			BackPanel2.Controls.Add(BIFBT);
			BackPanel2.Controls.Add(caption9);
			BackPanel2.Controls.Add(FQF);
			BackPanel2.Controls.Add(caption10);
			BackPanel2.Controls.Add(NORLEFENResult);
			BackPanel2.Controls.Add(caption11);
			BackPanel2.Controls.Add(Softwareversion);
			BackPanel2.Controls.Add(caption12);
			BackPanel2.Controls.Add(Date);
			BackPanel2.Controls.Add(panel2);
			BackPanel2.Location = new Point(26, 26);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(303, 350);
			BackPanel2.TabIndex = 13;
			// 
			// identifyer
			// 
			identifyer.Location = new Point(165, 38);
			identifyer.Name = "identifyer";
			identifyer.ReadOnly = true;
			identifyer.Size = new Size(115, 20);
			identifyer.TabIndex = 0;
			identifyer.TabStop = false;
			identifyer.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption0
			// 
			caption0.AutoSize = true;
			caption0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption0.ForeColor = Color.FromArgb(43, 42, 41);
			caption0.Location = new Point(3, 36);
			caption0.Name = "caption0";
			caption0.TabIndex = 1;
			caption0.Text = "Test ID";
			// 
			// Operator
			// 
			Operator.Location = new Point(165, 61);
			Operator.Name = "Operator";
			Operator.Size = new Size(115, 20);
			Operator.TabIndex = 1;
			Operator.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption1
			// 
			caption1.AutoSize = true;
			caption1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption1.ForeColor = Color.FromArgb(43, 42, 41);
			caption1.Location = new Point(3, 59);
			caption1.Name = "caption1";
			caption1.TabIndex = 2;
			caption1.Text = "Operator";
			// 
			// Method
			// 
			Method.Location = new Point(165, 84);
			Method.Name = "Method";
			Method.Size = new Size(115, 20);
			Method.TabIndex = 2;
			Method.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption2
			// 
			caption2.AutoSize = true;
			caption2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption2.ForeColor = Color.FromArgb(43, 42, 41);
			caption2.Location = new Point(3, 82);
			caption2.Name = "caption2";
			caption2.TabIndex = 3;
			caption2.Text = "Method";
			// 
			// PrePressure
			// 
			PrePressure.Location = new Point(165, 107);
			PrePressure.Name = "PrePressure";
			PrePressure.Size = new Size(115, 20);
			PrePressure.TabIndex = 3;
			PrePressure.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption3
			// 
			caption3.AutoSize = true;
			caption3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption3.ForeColor = Color.FromArgb(43, 42, 41);
			caption3.Location = new Point(3, 105);
			caption3.Name = "caption3";
			caption3.TabIndex = 4;
			caption3.Text = "Pré Pressure";
			// 
			// EndPressure
			// 
			EndPressure.Location = new Point(165, 130);
			EndPressure.Name = "EndPressure";
			EndPressure.Size = new Size(115, 20);
			EndPressure.TabIndex = 4;
			EndPressure.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.FromArgb(43, 42, 41);
			label2.Location = new Point(3, 128);
			label2.Name = "label2";
			label2.TabIndex = 5;
			label2.Text = "End Pressure";
			// 
			// Temperature
			// 
			Temperature.Location = new Point(165, 153);
			Temperature.Name = "Temperature";
			Temperature.Size = new Size(115, 20);
			Temperature.TabIndex = 5;
			Temperature.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption5
			// 
			caption5.AutoSize = true;
			caption5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption5.ForeColor = Color.FromArgb(43, 42, 41);
			caption5.Location = new Point(3, 151);
			caption5.Name = "caption5";
			caption5.TabIndex = 6;
			caption5.Text = "Temperature";
			// 
			// FlowRate
			// 
			FlowRate.Location = new Point(165, 176);
			FlowRate.Name = "FlowRate";
			FlowRate.Size = new Size(115, 20);
			FlowRate.TabIndex = 6;
			FlowRate.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption6
			// 
			caption6.AutoSize = true;
			caption6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption6.ForeColor = Color.FromArgb(43, 42, 41);
			caption6.Location = new Point(3, 174);
			caption6.Name = "caption6";
			caption6.TabIndex = 7;
			caption6.Text = "Flow";
			// 
			// Time
			// 
			Time.Location = new Point(165, 199);
			Time.Name = "Time";
			Time.Size = new Size(115, 20);
			Time.TabIndex = 7;
			Time.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption7
			// 
			caption7.AutoSize = true;
			caption7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption7.ForeColor = Color.FromArgb(43, 42, 41);
			caption7.Location = new Point(3, 197);
			caption7.Name = "caption7";
			caption7.TabIndex = 8;
			caption7.Text = "Time ran";
			// 
			// Status
			// 
			Status.Location = new Point(165, 222);
			Status.Name = "Status";
			Status.Size = new Size(115, 20);
			Status.TabIndex = 8;
			Status.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption8
			// 
			caption8.AutoSize = true;
			caption8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption8.ForeColor = Color.FromArgb(43, 42, 41);
			caption8.Location = new Point(3, 220);
			caption8.Name = "caption8";
			caption8.TabIndex = 9;
			caption8.Text = "Status";
			// 
			// BIFBT
			// 
			BIFBT.Location = new Point(165, 245);
			BIFBT.Name = "BIFBT";
			BIFBT.Size = new Size(115, 20);
			BIFBT.TabIndex = 9;
			BIFBT.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption9
			// 
			caption9.AutoSize = true;
			caption9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption9.ForeColor = Color.FromArgb(43, 42, 41);
			caption9.Location = new Point(3, 243);
			caption9.Name = "caption9";
			caption9.TabIndex = 10;
			caption9.Text = "Result Bias";
			// 
			// FQF
			// 
			FQF.Location = new Point(165, 268);
			FQF.Name = "FQF";
			FQF.Size = new Size(115, 20);
			FQF.TabIndex = 10;
			FQF.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption10
			// 
			caption10.AutoSize = true;
			caption10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption10.ForeColor = Color.FromArgb(43, 42, 41);
			caption10.Location = new Point(3, 266);
			caption10.Name = "caption10";
			caption10.TabIndex = 11;
			caption10.Text = "F-QF Value";
			// 
			// NORLEFENResult
			// 
			NORLEFENResult.Location = new Point(165, 291);
			NORLEFENResult.Name = "NORLEFENResult";
			NORLEFENResult.Size = new Size(115, 20);
			NORLEFENResult.TabIndex = 11;
			NORLEFENResult.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption11
			// 
			caption11.AutoSize = true;
			caption11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption11.ForeColor = Color.FromArgb(43, 42, 41);
			caption11.Location = new Point(3, 289);
			caption11.Name = "caption11";
			caption11.TabIndex = 12;
			caption11.Text = "NORLEFEN Value";
			// 
			// Softwareversion
			// 
			Softwareversion.Location = new Point(165, 314);
			Softwareversion.Name = "Softwareversion";
			Softwareversion.Size = new Size(115, 20);
			Softwareversion.TabIndex = 12;
			Softwareversion.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// caption12
			// 
			caption12.AutoSize = true;
			caption12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			caption12.ForeColor = Color.FromArgb(43, 42, 41);
			caption12.Location = new Point(3, 312);
			caption12.Name = "caption12";
			caption12.TabIndex = 13;
			caption12.Text = "Soft version";
			// 
			// Date
			// 
			Date.AutoSize = true;
			Date.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			Date.ForeColor = Color.FromArgb(43, 42, 41);
			Date.Location = new Point(3, 3);
			Date.Name = "Date";
			Date.TabIndex = 14;
			Date.Text = "10/02/19 23:06:30";
			// 
			// panel2
			// 
			panel2.BackColor = Color.FromArgb(52, 51, 153);
			panel2.Dock = DockStyle.Right;
			panel2.Name = "panel2";
			panel2.Size = new Size(10, 350);
			panel2.TabIndex = 15;
			// 
			// BackPanel0: the graph
			// 
			BackPanel0.BackColor = Color.White;
			BackPanel0.Controls.Add(verticalLabel1);
			BackPanel0.Controls.Add(label17);
			BackPanel0.Controls.Add(chart2);
			BackPanel0.Location = new Point(353, 26);
			BackPanel0.Name = "BackPanel0";
			BackPanel0.Size = new Size(401, 251);
			BackPanel0.TabIndex = 16;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.BackColor = Color.Transparent;
			label17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			label17.ForeColor = Color.Red;
			label17.Location = new Point(157, 232);
			label17.Name = "label17";
			label17.Text = "Volume [mL]";
			// 
			// verticalLabel1
			// 
			verticalLabel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			verticalLabel1.ForeColor = Color.Red;
			verticalLabel1.Location = new Point(3, 41);
			verticalLabel1.Name = "verticalLabel1";
			verticalLabel1.Size = new Size(24, 120);
			verticalLabel1.Text = "Pressure [mbar]";
			verticalLabel1.TextDrawMode = Custom_Classes.DrawMode.BottomUp;
			// 
			// chart2
			// 
			chart2.BackColor = Color.Transparent;
			chart2.BorderlineColor = Color.Transparent;
			chartArea1.BackColor = Color.Transparent;
			chartArea1.IsSameFontSizeForAllAxes = true;
			chartArea1.Name = "ChartArea1";
			chart2.ChartAreas.Add(chartArea1);
			chart2.Location = new Point(22, 0);
			chart2.Name = "chart2";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Line;
			series1.IsVisibleInLegend = false;
			series1.Name = "Series1";
			chart2.Series.Add(series1);
			chart2.Size = new Size(379, 240);
			chart2.TabIndex = 0;
			// 
			// BackPanel1: end pressure type, sample ID, customer and memo
			// 
			BackPanel1.BackColor = Color.White;
			BackPanel1.Controls.Add(label6);
			BackPanel1.Controls.Add(epNormal);
			BackPanel1.Controls.Add(epVolume);
			BackPanel1.Controls.Add(label9);
			BackPanel1.Controls.Add(SampleIdValue);
			BackPanel1.Controls.Add(label11);
			BackPanel1.Controls.Add(KlantValue);
			BackPanel1.Controls.Add(label13);
			BackPanel1.Controls.Add(MemoValue);
			BackPanel1.Controls.Add(panel6);
			BackPanel1.Location = new Point(353, 287);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(401, 151);
			BackPanel1.TabIndex = 17;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label6.ForeColor = Color.FromArgb(43, 42, 41);
			label6.Location = new Point(3, 3);
			label6.Name = "label6";
			label6.Text = "End Pressure Type";
			// 
			// epNormal
			// 
			epNormal.AutoSize = true;
			epNormal.Location = new Point(200, 5);
			epNormal.Name = "epNormal";
			epNormal.TabStop = false;
			epNormal.Text = "mBar/kPa";
			epNormal.CheckedChanged += new EventHandler(epNormal_CheckedChanged);
			// 
			// epVolume
			// 
			epVolume.AutoSize = true;
			epVolume.Location = new Point(290, 5);
			epVolume.Name = "epVolume";
			epVolume.TabStop = false;
			epVolume.Text = "mL";
			epVolume.CheckedChanged += new EventHandler(epVolume_CheckedChanged);
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.ForeColor = Color.FromArgb(43, 42, 41);
			label9.Location = new Point(3, 29);
			label9.Name = "label9";
			label9.Text = "Sample ID";
			// 
			// SampleIdValue
			// 
			SampleIdValue.Location = new Point(120, 31);
			SampleIdValue.Name = "SampleIdValue";
			SampleIdValue.Size = new Size(255, 20);
			SampleIdValue.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.FromArgb(43, 42, 41);
			label11.Location = new Point(3, 53);
			label11.Name = "label11";
			label11.Text = "Customer";
			// 
			// KlantValue
			// 
			KlantValue.Location = new Point(120, 55);
			KlantValue.Name = "KlantValue";
			KlantValue.Size = new Size(255, 20);
			KlantValue.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label13.ForeColor = Color.FromArgb(43, 42, 41);
			label13.Location = new Point(3, 77);
			label13.Name = "label13";
			label13.Text = "Memo";
			// 
			// MemoValue
			// 
			MemoValue.Location = new Point(120, 79);
			MemoValue.Multiline = true;
			MemoValue.Name = "MemoValue";
			MemoValue.Size = new Size(255, 62);
			MemoValue.TextChanged += new EventHandler(Value_TextChanged);
			// 
			// panel6
			// 
			panel6.BackColor = Color.FromArgb(64, 64, 64);
			panel6.Dock = DockStyle.Right;
			panel6.Name = "panel6";
			panel6.Size = new Size(10, 151);
			// 
			// pictureBox1
			// 
			pictureBox1.Image = Properties.Resources.floppy_disk;
			pictureBox1.Location = new Point(26, 3);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(45, 45);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabStop = false;
			pictureBox1.Click += new EventHandler(SaveFunc_Click);
			// 
			// pictureBox2
			// 
			pictureBox2.Image = Properties.Resources.back_arrow;
			pictureBox2.Location = new Point(22, 3);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(45, 45);
			pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox2.TabStop = false;
			pictureBox2.Click += new EventHandler(BackFunc_Click);
			// 
			// SaveButton
			// 
			SaveButton.BackColor = Color.White;
			SaveButton.Controls.Add(pictureBox1);
			SaveButton.Location = new Point(226, 387);
			SaveButton.Name = "SaveButton";
			SaveButton.Size = new Size(94, 51);
			SaveButton.Click += new EventHandler(SaveFunc_Click);
			// 
			// BackButton
			// 
			BackButton.BackColor = Color.White;
			BackButton.Controls.Add(pictureBox2);
			BackButton.Location = new Point(26, 387);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(94, 51);
			BackButton.Click += new EventHandler(BackFunc_Click);
			// 
			// EditRecordsDash
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(193, 209, 236);
			Controls.Add(SaveButton);
			Controls.Add(BackButton);
			Controls.Add(BackPanel1);
			Controls.Add(BackPanel0);
			Controls.Add(BackPanel2);
			Name = "EditRecordsDash";
			Size = new Size(780, 465);
			Load += new EventHandler(EditRecordsDash_Load);
			BackPanel0.ResumeLayout(false);
			BackPanel0.PerformLayout();
			BackPanel1.ResumeLayout(false);
			BackPanel1.PerformLayout();
			BackPanel2.ResumeLayout(false);
			BackPanel2.PerformLayout();
			((ISupportInitialize)chart2).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
