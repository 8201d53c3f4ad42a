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
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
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
		private VerticalLabel verticalLabel1;
		private Label label17;
		private Label Date;
		private Label label12, label10, label16, PrePressureCaption, EndPressureCaption, label7, label1, label27, label4, label14, label8, label3, label5, label9, label11, label13;
		private Label TestId, Operator, Method, PrePressure, EndPressure, Temperature, FlowRate, Time, Status, BIFBT, FQF, NORLEFENResult, Softwareversion, SampleId, Klant, Memo;
		private Panel BackButton, PreviousButton, NextButton, EditButton, ExportButton;
		private Label PreviousText, NextText, EditText, ExportText;
		private PictureBox pictureBox2;
		#endregion

		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
				Panel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
		}

		public ViewRecordsDash()
		{
			InitializeComponent();
			foreach (Panel panel in new[] { BackPanel0, BackPanel1, BackPanel2, BackButton, PreviousButton, NextButton, EditButton, ExportButton })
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
			string unit = NORLEFENEnvironment.Instance.usageMlBar() ? "mbar" : "kPa";
			Date.Text = item.Time.Trim();
			PrePressureCaption.Text = "Pré Pressure [" + unit + "]";
			// As the create screen stores it: FBTP is true for an end pressure, false for an end volume.
			EndPressureCaption.Text = item.FBTP ? "End Pressure [" + unit + "]" : "End Volume [mL]";
			verticalLabel1.Text = "Pressure [" + unit + "]";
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
			DataTable dt = NORLEFENEnvironment.Instance.GetFormManager().GenGraphDataTable(item);
			chart2.DataSource = dt;
			chart2.Series["Series1"].XValueMember = "X_Value";
			chart2.Series["Series1"].YValueMembers = "Y_Value";
			chart2.Series["Series1"].ChartType = SeriesChartType.Line;
		}

		private void SetValue(Label value, Label caption, string text)
		{
			NORLEFENEnvironment.Instance.UpdateLabelOfLabel(value, caption, (text ?? "").Trim());
		}

		/// <summary>
		/// Draws the screen as it is now into a bitmap of its size, whether or not it is on view.
		/// </summary>
		public Bitmap GetBitmap()
		{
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
			for (int i = control.Controls.Count - 1; i >= 0; i--)
				Draw(control.Controls[i], bm, new Point(at.X + control.Controls[i].Left, at.Y + control.Controls[i].Top));
		}

		/// <summary>
		/// Saves GetBitmap() as folder + name + ".jpeg". Bitmap.Save is native and does not map
		/// backslashes, so the path is turned into this system's form first.
		/// </summary>
		public void CreateJpeg(string name, string folder)
		{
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
			try { ShowRecord(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().GetPreviousRecord(ActiveRecord.ID)); }
			catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "There is no previous record in the list.", 10, 23, 4); }
		}

		private void NextFunc_Click(object sender, EventArgs e)
		{
			try { ShowRecord(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().GetNextRecord(ActiveRecord.ID)); }
			catch { NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "There is no next record in the list.", 10, 23, 4); }
		}

		private void ShowRecord(int id)
		{
			ViewRecord(NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList[id]);
		}

		private void EditFunc_Click(object sender, EventArgs e)
		{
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
		private static void SetLabel(Label label, string name, string text, int x, int y, FontStyle style)
		{
			label.AutoSize = true;
			label.Font = new Font("Microsoft Sans Serif", 12F, style, GraphicsUnit.Point, 0);
			label.ForeColor = Color.FromArgb(43, 42, 41);
			label.Location = new Point(x, y);
			label.Name = name;
			label.Text = text;
		}

		private static void SetButton(Panel button, Control content, string name, int x, EventHandler click)
		{
			button.BackColor = Color.White;
			button.Controls.Add(content);
			button.Location = new Point(x, 387);
			button.Name = name;
			button.Size = new Size(94, 51);
			button.Click += click;
			content.Click += click;
		}

		private static Label ButtonText(string name, string text)
		{
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label.ForeColor = Color.FromArgb(52, 51, 153);
			label.Name = name;
			label.Text = text;
			label.TextAlign = ContentAlignment.MiddleCenter;
			return label;
		}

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
			PreviousText = ButtonText("PreviousText", "Previous");
			NextText = ButtonText("NextText", "Next");
			EditText = ButtonText("EditText", "Edit");
			ExportText = ButtonText("ExportText", "Export");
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
			BackPanel2.Location = new Point(26, 26);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(303, 350);
			BackPanel2.TabIndex = 13;
			string[] captions = { "Test ID", "Operator", "Method", "Pré Pressure", "End Pressure", "Temperature", "Flow", "Time ran", "Status", "Result Bias", "F-QF Value", "NORLEFEN Value", "Soft version" };
			string[] names = { "label12", "label10", "label16", "PrePressureCaption", "EndPressureCaption", "label7", "label1", "label27", "label4", "label14", "label8", "label3", "label5" };
			string[] values = { "TestId", "Operator", "Method", "PrePressure", "EndPressure", "Temperature", "FlowRate", "Time", "Status", "BIFBT", "FQF", "NORLEFENResult", "Softwareversion" };
			Label[] captionLabels = { label12 = new Label(), label10 = new Label(), label16 = new Label(), PrePressureCaption = new Label(), EndPressureCaption = new Label(), label7 = new Label(), label1 = new Label(), label27 = new Label(), label4 = new Label(), label14 = new Label(), label8 = new Label(), label3 = new Label(), label5 = new Label() };
			Label[] valueLabels = { TestId = new Label(), Operator = new Label(), Method = new Label(), PrePressure = new Label(), EndPressure = new Label(), Temperature = new Label(), FlowRate = new Label(), Time = new Label(), Status = new Label(), BIFBT = new Label(), FQF = new Label(), NORLEFENResult = new Label(), Softwareversion = new Label() };
			for (int i = 0; i < captions.Length; i++)
			{
				SetLabel(captionLabels[i], names[i], captions[i], 3, 36 + 23 * i, FontStyle.Bold);
				SetLabel(valueLabels[i], values[i], "", 120, 36 + 23 * i, FontStyle.Regular);
				BackPanel2.Controls.Add(valueLabels[i]);
				BackPanel2.Controls.Add(captionLabels[i]);
			}
			BackPanel2.Controls.Add(Date);
			BackPanel2.Controls.Add(panel2);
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
			BackPanel1.Location = new Point(353, 287);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(401, 90);
			BackPanel1.TabIndex = 17;
			SetLabel(label9 = new Label(), "label9", "Sample ID", 3, 3, FontStyle.Bold);
			SetLabel(SampleId = new Label(), "SampleId", "", 100, 3, FontStyle.Regular);
			SetLabel(label11 = new Label(), "label11", "Customer", 3, 24, FontStyle.Bold);
			SetLabel(Klant = new Label(), "Klant", "", 100, 24, FontStyle.Regular);
			SetLabel(label13 = new Label(), "label13", "Memo", 3, 45, FontStyle.Bold);
			SetLabel(Memo = new Label(), "Memo", "", 100, 45, FontStyle.Regular);
			Memo.AutoSize = false;
			Memo.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Memo.Size = new Size(310, 42);
			BackPanel1.Controls.AddRange(new Control[] { SampleId, label9, Klant, label11, Memo, label13, panel6 });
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
			// 
			// Buttons
			// 
			SetButton(BackButton, pictureBox2, "BackButton", 26, BackFunc_Click);
			SetButton(PreviousButton, PreviousText, "PreviousButton", 130, PreviousFunc_Click);
			SetButton(NextButton, NextText, "NextButton", 235, NextFunc_Click);
			SetButton(EditButton, EditText, "EditButton", 556, EditFunc_Click);
			SetButton(ExportButton, ExportText, "ExportButton", 660, ExportFunc_Click);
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
