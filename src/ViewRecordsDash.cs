/*
 * Shows one test record as caption and value labels beside a line graph of its pressure data, and
 * can render itself to a bitmap or a JPEG file. ViewRecord stores the item as ActiveRecord and
 * then calls LoadRecord, which fills every label and rebinds the chart. The Back, Previous, Next,
 * Edit and Export handlers work from ActiveRecord and from the main form reached through
 * NORLEFENEnvironment, swapping what its content panel shows, so ViewRecord must run before any
 * button is used. Image capture walks the control tree recursively.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GalroNex.Custom_Classes;

namespace GalroNex
{
	/// <summary>
	/// Screen that shows one record with its pressure graph. The exports take their image of a
	/// record from it, also while it is not on view.
	/// </summary>
	public class ViewRecordsDash : UserControl
	{
		/// <summary>
		/// Returns a native handle to a rounded-rectangle region, which RoundCorners passes to
		/// RegionFromHrgn to clip a panel.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		/// <summary>
		/// Width and height, in pixels, of the corner ellipse used for every rounded panel.
		/// </summary>
		private int br = 15;
		/// <summary>
		/// The record the buttons act on. LoadRecord alone (the export preview) leaves it as it is.
		/// </summary>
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
		/// <summary>
		/// The Y-axis caption, which LoadRecord rewrites with the unit; label17, the X-axis
		/// caption, keeps its designer text.
		/// </summary>
		private VerticalLabel verticalLabel1;
		private Label label17;
		private Label Date;
		private Label label12;
		private Label label10;
		private Label label16;
		private Label PrePressureCaption;
		private Label EndPressureCaption;
		private Label label7;
		private Label label1;
		private Label label27;
		private Label label4;
		private Label label14;
		private Label label8;
		private Label label3;
		private Label label5;
		private Label label9;
		private Label label11;
		private Label label13;
		private Label TestId;
		private Label Operator;
		private Label Method;
		private Label PrePressure;
		private Label EndPressure;
		private Label Temperature;
		private Label FlowRate;
		private Label Time;
		private Label Status;
		private Label BIFBT;
		private Label FQF;
		private Label NORLEFENResult;
		private Label Softwareversion;
		private Label SampleId;
		private Label Klant;
		private Label Memo;
		private Panel BackButton;
		private Panel PreviousButton;
		private Panel NextButton;
		private Panel EditButton;
		private Panel ExportButton;
		private Label PreviousText;
		private Label NextText;
		private Label EditText;
		private Label ExportText;
		private PictureBox pictureBox2;
		#endregion

		/// <summary>
		/// The region is built from the panel's size at the moment of the call, so this must run
		/// after InitializeComponent has sized the panels. Null panels are skipped.
		/// </summary>
		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
				Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
		}

		public ViewRecordsDash()
		{
			InitializeComponent();
			foreach (Panel panel in new[] { BackPanel0, BackPanel1, BackPanel2, BackButton, PreviousButton, NextButton, EditButton, ExportButton })
				RoundCorners(panel, br);
			// Turns gridlines off on both axes of the single chart area created in
			// InitializeComponent.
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
		/// Shows the record and makes it the one Back, Previous, Next, Edit and Export act on.
		/// </summary>
		public void ViewRecord(RecordItem item)
		{
			ActiveRecord = item;
			LoadRecord(item);
		}

		/// <summary>
		/// Fills the screen with the record. The pressure captions name the unit in use; the values
		/// stay as recorded.
		/// </summary>
		public void LoadRecord(RecordItem item)
		{
			// Chosen once per load, so the three captions set below always agree on the unit.
			string unit = NORLEFENEnvironment.Instance.usageMlBar() ? "mbar" : "kPa";
			Date.Text = item.Time.Trim();
			PrePressureCaption.Text = "Pré Pressure [" + unit + "]";
			// As the create screen stores it: FBTP is true for an end pressure, false for an end volume.
			EndPressureCaption.Text = item.FBTP ? "End Pressure [" + unit + "]" : "End Volume [mL]";
			verticalLabel1.Text = "Pressure [" + unit + "]";
			// ID is the only field converted to text here; the other fields are passed as strings.
			SetValue(TestId, label12, item.ID.ToString());
			SetValue(Operator, label10, item.Operator);
			SetValue(Method, label16, item.Method);
			SetValue(PrePressure, PrePressureCaption, item.PrePressure);
			SetValue(EndPressure, EndPressureCaption, item.EndPressure);
			SetValue(Temperature, label7, item.Temperature);
			SetValue(FlowRate, label1, item.Flow);
			SetValue(Time, label27, item.Duration);
			SetValue(Status, label4, item.Result);
			SetValue(BIFBT, label14, item.BIFBT);
			SetValue(FQF, label8, item.FFQ);
			SetValue(NORLEFENResult, label3, item.NORLEFENResult);
			SetValue(Softwareversion, label5, item.SoftwareVersion);
			SetValue(SampleId, label9, item.SampleID);
			SetValue(Klant, label11, item.Klant);
			SetValue(Memo, label13, item.Memo);
			// The table is rebound on every load. Its columns must be named X_Value and Y_Value to
			// match the member names set below, and Series1 is the series created in
			// InitializeComponent.
			DataTable dt = NORLEFENEnvironment.Instance.GetFormManager().GenGraphDataTable(item);
			chart2.DataSource = dt;
			chart2.Series["Series1"].XValueMember = "X_Value";
			chart2.Series["Series1"].YValueMembers = "Y_Value";
			chart2.Series["Series1"].ChartType = SeriesChartType.Line;
		}

		/// <summary>
		/// Null text becomes an empty string before Trim, so a missing field does not throw at this
		/// point. The caption is passed to UpdateLabelOfLabel together with the value label.
		/// </summary>
		private void SetValue(Label value, Label caption, string text)
		{
			NORLEFENEnvironment.Instance.UpdateLabelOfLabel(value, caption, (text ?? "").Trim());
		}

		/// <summary>
		/// Draws the screen as it is now into a bitmap of its size, whether or not it is on view.
		/// </summary>
		public Bitmap GetBitmap()
		{
			// The caller owns the returned bitmap and must dispose it, as CreateJpeg does.
			Bitmap bm = new Bitmap(Width, Height);
			Draw(this, bm, Point.Empty);
			return bm;
		}

		/// <summary>
		/// Mono's DrawToBitmap paints the control alone, so its children follow, back of the z-order first.
		/// </summary>
		private static void Draw(Control control, Bitmap bm, Point at)
		{
			control.DrawToBitmap(bm, new Rectangle(at, control.Size));
			// Children are visited from the last index to the first, painting back to front, and
			// each is drawn at its parent's offset plus its own. For example, TestId at (120, 36)
			// inside BackPanel2 at (26, 26) lands at (146, 62).
			for (int i = control.Controls.Count - 1; i >= 0; i--)
				Draw(control.Controls[i], bm, new Point(at.X + control.Controls[i].Left, at.Y + control.Controls[i].Top));
		}

		/// <summary>
		/// Saves GetBitmap() as folder + name + ".jpeg". Bitmap.Save is native and does not map
		/// backslashes, so the path is turned into this system's form first.
		/// </summary>
		public void CreateJpeg(string name, string folder)
		{
			// Quality 100 is the top JPEG quality level. The folder is joined to the name with no
			// separator, so it must end with one: "out\" and "rec" give out/rec.jpeg on a system
			// that uses slashes.
			EncoderParameters parameters = new EncoderParameters(1);
			parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
			using (Bitmap bm = GetBitmap())
				bm.Save((folder + name + ".jpeg").Replace('\\', Path.DirectorySeparatorChar), NORLEFENEnvironment.Instance.GetEncoder(ImageFormat.Jpeg), parameters);
		}

		private void BackFunc_Click(object sender, EventArgs e)
		{
			NORLEFENEnvironment.Instance.GetFormManager().OpenDashBoard();
		}

		/// <summary>
		/// Previous and Next walk the dashboard's list as it is shown and wrap at its ends.
		/// </summary>
		private void PreviousFunc_Click(object sender, EventArgs e)
		{
			// Any exception here, including one from the ID lookup or from ShowRecord, is caught
			// and shown as the same error notification.
			try { ShowRecord(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().GetPreviousRecord(ActiveRecord.ID)); }
			catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "There is no previous record in the list.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4); }
		}

		private void NextFunc_Click(object sender, EventArgs e)
		{
			try { ShowRecord(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().GetNextRecord(ActiveRecord.ID)); }
			catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "There is no next record in the list.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4); }
		}

		private void ShowRecord(int id)
		{
			// Going through ViewRecord moves ActiveRecord as well, so the next Previous or Next
			// step starts from the record now shown.
			ViewRecord(NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList[id]);
		}

		private void EditFunc_Click(object sender, EventArgs e)
		{
			// EditRecord loads the record into the edit screen before that screen replaces this
			// one in the content panel.
			home form = NORLEFENEnvironment.Instance.GetFormManager();
			form.GetEditRecordsDash().EditRecord(ActiveRecord);
			form.GetContentPanelControls().Clear();
			form.GetEditRecordsDash().Dock = DockStyle.Fill;
			form.GetContentPanelControls().Add(form.GetEditRecordsDash());
		}

		/// <summary>
		/// The export list is refreshed first, so a record created this session can be checked.
		/// </summary>
		private void ExportFunc_Click(object sender, EventArgs e)
		{
			home form = NORLEFENEnvironment.Instance.GetFormManager();
			form.GetExportManager().UpdateList();
			form.GetContentPanelControls().Clear();
			form.GetExportManager().Dock = DockStyle.Fill;
			form.GetContentPanelControls().Add(form.GetExportManager());
			// Runs after the export screen has been placed in the content panel, and passes only
			// the active record's ID.
			form.GetExportManager().LoadExport(ActiveRecord.ID);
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
		/// Each button panel and the label docked inside it share the same Click handler, because
		/// the filling label covers the panel and would otherwise take the clicks; the Back picture
		/// box is wired the same way. BackPanel2 is added last, which puts it at the back of the
		/// z-order.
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
			pictureBox2 = new PictureBox();
			BackButton = new Panel();
			PreviousButton = new Panel();
			NextButton = new Panel();
			EditButton = new Panel();
			ExportButton = new Panel();
			PreviousText = new Label();
			NextText = new Label();
			EditText = new Label();
			ExportText = new Label();
			label12 = new Label();
			label10 = new Label();
			label16 = new Label();
			PrePressureCaption = new Label();
			EndPressureCaption = new Label();
			label7 = new Label();
			label1 = new Label();
			label27 = new Label();
			label4 = new Label();
			label14 = new Label();
			label8 = new Label();
			label3 = new Label();
			label5 = new Label();
			TestId = new Label();
			Operator = new Label();
			Method = new Label();
			PrePressure = new Label();
			EndPressure = new Label();
			Temperature = new Label();
			FlowRate = new Label();
			Time = new Label();
			Status = new Label();
			BIFBT = new Label();
			FQF = new Label();
			NORLEFENResult = new Label();
			Softwareversion = new Label();
			label9 = new Label();
			SampleId = new Label();
			label11 = new Label();
			Klant = new Label();
			label13 = new Label();
			Memo = new Label();
			BackPanel0.SuspendLayout();
			BackPanel1.SuspendLayout();
			BackPanel2.SuspendLayout();
			((ISupportInitialize)chart2).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			SuspendLayout();
			// 
			// BackPanel2: the record's fields, a caption with its value right after it
			// 
			BackPanel2.BackColor = Color.White;
			BackPanel2.Controls.Add(TestId);
			BackPanel2.Controls.Add(label12);
			BackPanel2.Controls.Add(Operator);
			BackPanel2.Controls.Add(label10);
			BackPanel2.Controls.Add(Method);
			BackPanel2.Controls.Add(label16);
			BackPanel2.Controls.Add(PrePressure);
			BackPanel2.Controls.Add(PrePressureCaption);
			BackPanel2.Controls.Add(EndPressure);
			BackPanel2.Controls.Add(EndPressureCaption);
			BackPanel2.Controls.Add(Temperature);
			BackPanel2.Controls.Add(label7);
			BackPanel2.Controls.Add(FlowRate);
			BackPanel2.Controls.Add(label1);
			BackPanel2.Controls.Add(Time);
			BackPanel2.Controls.Add(label27);
			BackPanel2.Controls.Add(Status);
			BackPanel2.Controls.Add(label4);
			BackPanel2.Controls.Add(BIFBT);
			BackPanel2.Controls.Add(label14);
			BackPanel2.Controls.Add(FQF);
			BackPanel2.Controls.Add(label8);
			BackPanel2.Controls.Add(NORLEFENResult);
			BackPanel2.Controls.Add(label3);
			BackPanel2.Controls.Add(Softwareversion);
			BackPanel2.Controls.Add(label5);
			BackPanel2.Controls.Add(Date);
			BackPanel2.Controls.Add(panel2);
			BackPanel2.Location = new Point(26, 26);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(303, 350);
			BackPanel2.TabIndex = 13;
			// 
			// TestId
			// 
			TestId.AutoSize = true;
			TestId.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			TestId.ForeColor = Color.FromArgb(43, 42, 41);
			TestId.Location = new Point(120, 36);
			TestId.Name = "TestId";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label12.ForeColor = Color.FromArgb(43, 42, 41);
			label12.Location = new Point(3, 36);
			label12.Name = "label12";
			label12.Text = "Test ID";
			// 
			// Operator
			// 
			Operator.AutoSize = true;
			Operator.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Operator.ForeColor = Color.FromArgb(43, 42, 41);
			Operator.Location = new Point(120, 59);
			Operator.Name = "Operator";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label10.ForeColor = Color.FromArgb(43, 42, 41);
			label10.Location = new Point(3, 59);
			label10.Name = "label10";
			label10.Text = "Operator";
			// 
			// Method
			// 
			Method.AutoSize = true;
			Method.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Method.ForeColor = Color.FromArgb(43, 42, 41);
			Method.Location = new Point(120, 82);
			Method.Name = "Method";
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label16.ForeColor = Color.FromArgb(43, 42, 41);
			label16.Location = new Point(3, 82);
			label16.Name = "label16";
			label16.Text = "Method";
			// 
			// PrePressure
			// 
			PrePressure.AutoSize = true;
			PrePressure.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			PrePressure.ForeColor = Color.FromArgb(43, 42, 41);
			PrePressure.Location = new Point(120, 105);
			PrePressure.Name = "PrePressure";
			// 
			// PrePressureCaption
			// 
			PrePressureCaption.AutoSize = true;
			PrePressureCaption.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			PrePressureCaption.ForeColor = Color.FromArgb(43, 42, 41);
			PrePressureCaption.Location = new Point(3, 105);
			PrePressureCaption.Name = "PrePressureCaption";
			PrePressureCaption.Text = "Pré Pressure";
			// 
			// EndPressure
			// 
			EndPressure.AutoSize = true;
			EndPressure.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			EndPressure.ForeColor = Color.FromArgb(43, 42, 41);
			EndPressure.Location = new Point(120, 128);
			EndPressure.Name = "EndPressure";
			// 
			// EndPressureCaption
			// 
			EndPressureCaption.AutoSize = true;
			EndPressureCaption.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			EndPressureCaption.ForeColor = Color.FromArgb(43, 42, 41);
			EndPressureCaption.Location = new Point(3, 128);
			EndPressureCaption.Name = "EndPressureCaption";
			EndPressureCaption.Text = "End Pressure";
			// 
			// Temperature
			// 
			Temperature.AutoSize = true;
			Temperature.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Temperature.ForeColor = Color.FromArgb(43, 42, 41);
			Temperature.Location = new Point(120, 151);
			Temperature.Name = "Temperature";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.FromArgb(43, 42, 41);
			label7.Location = new Point(3, 151);
			label7.Name = "label7";
			label7.Text = "Temperature";
			// 
			// FlowRate
			// 
			FlowRate.AutoSize = true;
			FlowRate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FlowRate.ForeColor = Color.FromArgb(43, 42, 41);
			FlowRate.Location = new Point(120, 174);
			FlowRate.Name = "FlowRate";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.FromArgb(43, 42, 41);
			label1.Location = new Point(3, 174);
			label1.Name = "label1";
			label1.Text = "Flow";
			// 
			// Time
			// 
			Time.AutoSize = true;
			Time.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Time.ForeColor = Color.FromArgb(43, 42, 41);
			Time.Location = new Point(120, 197);
			Time.Name = "Time";
			// 
			// label27
			// 
			label27.AutoSize = true;
			label27.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label27.ForeColor = Color.FromArgb(43, 42, 41);
			label27.Location = new Point(3, 197);
			label27.Name = "label27";
			label27.Text = "Time ran";
			// 
			// Status
			// 
			Status.AutoSize = true;
			Status.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Status.ForeColor = Color.FromArgb(43, 42, 41);
			Status.Location = new Point(120, 220);
			Status.Name = "Status";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.FromArgb(43, 42, 41);
			label4.Location = new Point(3, 220);
			label4.Name = "label4";
			label4.Text = "Status";
			// 
			// BIFBT
			// 
			BIFBT.AutoSize = true;
			BIFBT.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			BIFBT.ForeColor = Color.FromArgb(43, 42, 41);
			BIFBT.Location = new Point(120, 243);
			BIFBT.Name = "BIFBT";
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label14.ForeColor = Color.FromArgb(43, 42, 41);
			label14.Location = new Point(3, 243);
			label14.Name = "label14";
			label14.Text = "Result Bias";
			// 
			// FQF
			// 
			FQF.AutoSize = true;
			FQF.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FQF.ForeColor = Color.FromArgb(43, 42, 41);
			FQF.Location = new Point(120, 266);
			FQF.Name = "FQF";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label8.ForeColor = Color.FromArgb(43, 42, 41);
			label8.Location = new Point(3, 266);
			label8.Name = "label8";
			label8.Text = "F-QF Value";
			// 
			// NORLEFENResult
			// 
			NORLEFENResult.AutoSize = true;
			NORLEFENResult.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NORLEFENResult.ForeColor = Color.FromArgb(43, 42, 41);
			NORLEFENResult.Location = new Point(120, 289);
			NORLEFENResult.Name = "NORLEFENResult";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.FromArgb(43, 42, 41);
			label3.Location = new Point(3, 289);
			label3.Name = "label3";
			label3.Text = "NORLEFEN Value";
			// 
			// Softwareversion
			// 
			Softwareversion.AutoSize = true;
			Softwareversion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Softwareversion.ForeColor = Color.FromArgb(43, 42, 41);
			Softwareversion.Location = new Point(120, 312);
			Softwareversion.Name = "Softwareversion";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.FromArgb(43, 42, 41);
			label5.Location = new Point(3, 312);
			label5.Name = "label5";
			label5.Text = "Soft version";
			// 
			// Date
			// 
			Date.AutoSize = true;
			Date.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			Date.ForeColor = Color.FromArgb(43, 42, 41);
			Date.Location = new Point(3, 3);
			Date.Name = "Date";
			Date.Text = "10/02/19 23:06:30";
			// 
			// panel2
			// 
			panel2.BackColor = Color.FromArgb(52, 51, 153);
			panel2.Dock = DockStyle.Right;
			panel2.Name = "panel2";
			panel2.Size = new Size(10, 350);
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
			chartArea1.AxisX.TitleFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			chartArea1.AxisX.TitleForeColor = Color.Red;
			chartArea1.AxisY.TitleFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			chartArea1.AxisY.TitleForeColor = Color.Red;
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
			// BackPanel1: sample ID, customer and memo
			// 
			BackPanel1.BackColor = Color.White;
			BackPanel1.Controls.Add(SampleId);
			BackPanel1.Controls.Add(label9);
			BackPanel1.Controls.Add(Klant);
			BackPanel1.Controls.Add(label11);
			BackPanel1.Controls.Add(Memo);
			BackPanel1.Controls.Add(label13);
			BackPanel1.Controls.Add(panel6);
			BackPanel1.Location = new Point(353, 287);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(401, 90);
			BackPanel1.TabIndex = 17;
			// 
			// SampleId
			// 
			SampleId.AutoSize = true;
			SampleId.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			SampleId.ForeColor = Color.FromArgb(43, 42, 41);
			SampleId.Location = new Point(100, 3);
			SampleId.Name = "SampleId";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.ForeColor = Color.FromArgb(43, 42, 41);
			label9.Location = new Point(3, 3);
			label9.Name = "label9";
			label9.Text = "Sample ID";
			// 
			// Klant
			// 
			Klant.AutoSize = true;
			Klant.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Klant.ForeColor = Color.FromArgb(43, 42, 41);
			Klant.Location = new Point(100, 24);
			Klant.Name = "Klant";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.FromArgb(43, 42, 41);
			label11.Location = new Point(3, 24);
			label11.Name = "label11";
			label11.Text = "Customer";
			// 
			// Memo
			// 
			Memo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Memo.ForeColor = Color.FromArgb(43, 42, 41);
			Memo.Location = new Point(100, 45);
			Memo.Name = "Memo";
			Memo.Size = new Size(310, 42);
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label13.ForeColor = Color.FromArgb(43, 42, 41);
			label13.Location = new Point(3, 45);
			label13.Name = "label13";
			label13.Text = "Memo";
			// 
			// panel6
			// 
			panel6.BackColor = Color.FromArgb(64, 64, 64);
			panel6.Dock = DockStyle.Right;
			panel6.Name = "panel6";
			panel6.Size = new Size(10, 90);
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
			// PreviousText
			// 
			PreviousText.Dock = DockStyle.Fill;
			PreviousText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			PreviousText.ForeColor = Color.FromArgb(52, 51, 153);
			PreviousText.Name = "PreviousText";
			PreviousText.Text = "Previous";
			PreviousText.TextAlign = ContentAlignment.MiddleCenter;
			PreviousText.Click += new EventHandler(PreviousFunc_Click);
			// 
			// NextText
			// 
			NextText.Dock = DockStyle.Fill;
			NextText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			NextText.ForeColor = Color.FromArgb(52, 51, 153);
			NextText.Name = "NextText";
			NextText.Text = "Next";
			NextText.TextAlign = ContentAlignment.MiddleCenter;
			NextText.Click += new EventHandler(NextFunc_Click);
			// 
			// EditText
			// 
			EditText.Dock = DockStyle.Fill;
			EditText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			EditText.ForeColor = Color.FromArgb(52, 51, 153);
			EditText.Name = "EditText";
			EditText.Text = "Edit";
			EditText.TextAlign = ContentAlignment.MiddleCenter;
			EditText.Click += new EventHandler(EditFunc_Click);
			// 
			// ExportText
			// 
			ExportText.Dock = DockStyle.Fill;
			ExportText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ExportText.ForeColor = Color.FromArgb(52, 51, 153);
			ExportText.Name = "ExportText";
			ExportText.Text = "Export";
			ExportText.TextAlign = ContentAlignment.MiddleCenter;
			ExportText.Click += new EventHandler(ExportFunc_Click);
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
			// PreviousButton
			// 
			PreviousButton.BackColor = Color.White;
			PreviousButton.Controls.Add(PreviousText);
			PreviousButton.Location = new Point(130, 387);
			PreviousButton.Name = "PreviousButton";
			PreviousButton.Size = new Size(94, 51);
			PreviousButton.Click += new EventHandler(PreviousFunc_Click);
			// 
			// NextButton
			// 
			NextButton.BackColor = Color.White;
			NextButton.Controls.Add(NextText);
			NextButton.Location = new Point(235, 387);
			NextButton.Name = "NextButton";
			NextButton.Size = new Size(94, 51);
			NextButton.Click += new EventHandler(NextFunc_Click);
			// 
			// EditButton
			// 
			EditButton.BackColor = Color.White;
			EditButton.Controls.Add(EditText);
			EditButton.Location = new Point(556, 387);
			EditButton.Name = "EditButton";
			EditButton.Size = new Size(94, 51);
			EditButton.Click += new EventHandler(EditFunc_Click);
			// 
			// ExportButton
			// 
			ExportButton.BackColor = Color.White;
			ExportButton.Controls.Add(ExportText);
			ExportButton.Location = new Point(660, 387);
			ExportButton.Name = "ExportButton";
			ExportButton.Size = new Size(94, 51);
			ExportButton.Click += new EventHandler(ExportFunc_Click);
			// 
			// ViewRecordsDash
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(193, 209, 236);
			Controls.Add(BackButton);
			Controls.Add(PreviousButton);
			Controls.Add(NextButton);
			Controls.Add(EditButton);
			Controls.Add(ExportButton);
			Controls.Add(BackPanel1);
			Controls.Add(BackPanel0);
			Controls.Add(BackPanel2);
			Name = "ViewRecordsDash";
			Size = new Size(780, 465);
			BackPanel0.ResumeLayout(false);
			BackPanel0.PerformLayout();
			BackPanel1.ResumeLayout(false);
			BackPanel1.PerformLayout();
			BackPanel2.ResumeLayout(false);
			BackPanel2.PerformLayout();
			((ISupportInitialize)chart2).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
