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
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		private int br = 15;
		private bool ThereIsChange = false;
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
		private Label label6, label9, label11, label13;
		private TextBox identifyer, Operator, Method, PrePressure, EndPressure, Temperature, FlowRate, Time, Status, BIFBT, FQF, NORLEFENResult, Softwareversion;
		private TextBox SampleIdValue, KlantValue, MemoValue;
		private Label label2;
		private CheckBox epNormal;
		private CheckBox epVolume;
		private Panel SaveButton;
		private Panel BackButton;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		#endregion

		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
				Panel.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
		}

		public EditRecordsDash()
		{
			InitializeComponent();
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
			epNormal.Checked = item.FBTP;
			epVolume.Checked = !item.FBTP;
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

		private void Value_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}

		/// <summary>
		/// The two boxes act as a pair, as in the create screen.
		/// </summary>
		private void epNormal_CheckedChanged(object sender, EventArgs e)
		{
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
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Modifications have not been saved yet, do you wish to discard modifications?", 10, 23, 4);
				SecondClick = true;
			}
			else
			{
				SecondClick = false;
				NORLEFENEnvironment.Instance.GetFormManager().OpenDashBoard();
			}
		}

		/// <summary>
		/// Saving does nothing until a box has changed since EditRecord.
		/// </summary>
		private void SaveFunc_Click(object sender, EventArgs e)
		{
			if (!ThereIsChange)
				return;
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
			if (SQLiteDataAcces.Instance.UpdateRecord(ActiveRecord))
			{
				ThereIsChange = false;
				SecondClick = false;
				home form = NORLEFENEnvironment.Instance.GetFormManager();
				form.GetRecordsManager().ForceRefreshLayout();
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Successfully saved record " + ActiveRecord.ID + "!", 10, 23, 4);
				form.GetViewRecordsDash().ViewRecord(ActiveRecord);
				form.GetContentPanelControls().Clear();
				form.GetViewRecordsDash().Dock = DockStyle.Fill;
				form.GetContentPanelControls().Add(form.GetViewRecordsDash());
			}
			else
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Could not save the record into the database", 5, 23, 4);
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
		private static Label Caption(string name, string text, int x, int y)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label.ForeColor = Color.FromArgb(43, 42, 41);
			label.Location = new Point(x, y);
			label.Name = name;
			label.Text = text;
			return label;
		}

		private TextBox Box(string name, int x, int y, int width)
		{
			TextBox box = new TextBox();
			box.Location = new Point(x, y);
			box.Name = name;
			box.Size = new Size(width, 20);
			box.TextChanged += new EventHandler(Value_TextChanged);
			return box;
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
			epNormal = new CheckBox();
			epVolume = new CheckBox();
			SaveButton = new Panel();
			BackButton = new Panel();
			pictureBox1 = new PictureBox();
			pictureBox2 = new PictureBox();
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
			BackPanel2.Location = new Point(26, 26);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(303, 350);
			BackPanel2.TabIndex = 13;
			string[] captions = { "Test ID", "Operator", "Method", "Pré Pressure", "End Pressure", "Temperature", "Flow", "Time ran", "Status", "Result Bias", "F-QF Value", "NORLEFEN Value", "Soft version" };
			TextBox[] boxes = { identifyer = Box("identifyer", 165, 38, 115), Operator = Box("Operator", 165, 61, 115), Method = Box("Method", 165, 84, 115), PrePressure = Box("PrePressure", 165, 107, 115), EndPressure = Box("EndPressure", 165, 130, 115), Temperature = Box("Temperature", 165, 153, 115), FlowRate = Box("FlowRate", 165, 176, 115), Time = Box("Time", 165, 199, 115), Status = Box("Status", 165, 222, 115), BIFBT = Box("BIFBT", 165, 245, 115), FQF = Box("FQF", 165, 268, 115), NORLEFENResult = Box("NORLEFENResult", 165, 291, 115), Softwareversion = Box("Softwareversion", 165, 314, 115) };
			Label[] captionLabels = new Label[captions.Length];
			for (int i = 0; i < captions.Length; i++)
			{
				captionLabels[i] = Caption("caption" + i, captions[i], 3, 36 + 23 * i);
				boxes[i].TabIndex = i;
				BackPanel2.Controls.Add(boxes[i]);
				BackPanel2.Controls.Add(captionLabels[i]);
			}
			label2 = captionLabels[4];
			identifyer.ReadOnly = true;
			identifyer.TabStop = false;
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
			BackPanel1.Location = new Point(353, 287);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(401, 151);
			BackPanel1.TabIndex = 17;
			label6 = Caption("label6", "End Pressure Type", 3, 3);
			label9 = Caption("label9", "Sample ID", 3, 29);
			label11 = Caption("label11", "Customer", 3, 53);
			label13 = Caption("label13", "Memo", 3, 77);
			SampleIdValue = Box("SampleIdValue", 120, 31, 255);
			KlantValue = Box("KlantValue", 120, 55, 255);
			MemoValue = Box("MemoValue", 120, 79, 255);
			MemoValue.Multiline = true;
			MemoValue.Size = new Size(255, 62);
			BackPanel1.Controls.AddRange(new Control[] { label6, epNormal, epVolume, label9, SampleIdValue, label11, KlantValue, label13, MemoValue, panel6 });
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
