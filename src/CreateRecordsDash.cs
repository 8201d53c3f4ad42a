/*
 * Provides a form for entering a new test record by hand and saving it to the SQLite store and to
 * the in-memory record lists. CreateRecord resets the form and proposes the next id. Edits in the
 * wired text boxes set ThereIsChange, which controls both saving and the two-click discard warning
 * on Back. Graph points typed into gdX and gdY build up in chartList and are rebound to chart2
 * each time, and that same list is serialised into the saved record. After a successful save the
 * control passes the new record to the view dashboard and swaps that dashboard into the content
 * panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GalroNex.Custom_Classes;

namespace GalroNex
{
	public class CreateRecordsDash : UserControl
	{
		/// <summary>
		/// Gdi32 call that returns a handle to a rounded-rectangle region, which RoundCorners turns
		/// into a Region.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		/// <summary>
		/// Width and height in pixels of the ellipse used for every rounded corner.
		/// </summary>
		private int br = 15;
		/// <summary>
		/// Set by the TextChanged handlers and cleared by CreateRecord and by a successful save;
		/// while it is false, Save does nothing and Back leaves at once.
		/// </summary>
		private bool ThereIsChange = false;
		/// <summary>
		/// True after Back has shown the unsaved-changes warning once, so the next Back discards
		/// the edits.
		/// </summary>
		private bool SecondClick = false;
		/// <summary>
		/// Flat list of graph values, appended as Y then X pairs; only CreateRecord creates it, so
		/// button1_Click needs that call to have run first.
		/// </summary>
		private List<string> chartList;
		private RecordItem ActiveRecord;
		#endregion

		#region Controls
		private IContainer components = null;
		private Panel BackPanel2;
		private Panel BackPanel0;
		private Panel panel2;
		private Chart chart2;
		private Label Date;
		private Panel BackPanel1;
		private Panel panel6;
		private Label label17;
		private VerticalLabel verticalLabel1;
		private Label TestNum;
		private PictureBox pictureBox2;
		private TextBox NORLEFENResult;
		private TextBox FQF;
		private TextBox Status;
		private TextBox Time;
		private TextBox FlowRate;
		private TextBox Temperature;
		private TextBox Method;
		private TextBox Operator;
		private TextBox PrePressure;
		private PictureBox pictureBox1;
		private Label label5;
		private Label label2;
		private Label label3;
		private Label label1;
		private Label label8;
		private Label label22;
		private Label label4;
		private Label label27;
		private Label label7;
		private Label label12;
		private Label label10;
		private Label label16;
		private TextBox EndPressure;
		private TextBox Softwareversion;
		private Panel SaveButton;
		private Panel BackButton;
		private CheckBox epVolume;
		private CheckBox epNormal;
		private Label label6;
		private TextBox gdY;
		private Button button1;
		private TextBox gdX;
		private Label label11;
		private Label label9;
		private Label label14;
		private TextBox BIFBT;
		private TextBox identifyer;
		#endregion

		/// <summary>
		/// Clips the panel to a rounded rectangle of its current size and skips a null panel; a
		/// later resize keeps the old region because nothing reapplies it.
		/// </summary>
		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
			{
				Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
			}
		}
		public CreateRecordsDash()
		{
			InitializeComponent();
			// Rounding must come after InitializeComponent, because the region is built from the
			// sizes it sets.
			RoundCorners(BackPanel2, br);
			RoundCorners(BackPanel1, br);
			RoundCorners(BackPanel0, br);
			RoundCorners(SaveButton, br);
			RoundCorners(BackButton, br);
			chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
			// The axes use fixed ranges: X runs from 0 to 300 with a mark every 100, and Y runs
			// from 0 to 1050 with a mark every 500, so larger values are not brought into view.
			chart2.ChartAreas[0].AxisX.Maximum = 300;
			chart2.ChartAreas[0].AxisX.Minimum = 0;
			chart2.ChartAreas[0].AxisX.Interval = 100;
			chart2.ChartAreas[0].AxisY.Maximum = 1050;
			chart2.ChartAreas[0].AxisY.Minimum = 0;
			chart2.ChartAreas[0].AxisY.Interval = 500;
		}
        private void CreateRecordsDash_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets every input for a fresh record; callers must run it before the form is used,
        /// because it also creates chartList.
        /// </summary>
        public void CreateRecord()
		{

			// The "/" in the format is the culture's date separator, so a culture using "-" would
			// give 10-02-19; the Replace turns that back into 10/02/19.
			Date.Text = DateTime.Now.ToString("dd/MM/yy HH:mm:ss").Replace('-', '/');

            Softwareversion.Text = NORLEFENEnvironment.Instance.GetRevision();
            epNormal.Checked = true;
			epVolume.Checked = false;
			chartList = new List<string>();
			// The proposed id is one above the last stored id, so 41 gives 42; the user can still
			// overwrite it before saving.
			int newid = SQLiteDataAcces.Instance.GetLastId() + 1;
			identifyer.Text = newid.ToString();
			Operator.Text = "";
            Method.Text = "";
            PrePressure.Text = "";
            EndPressure.Text = "";
			Temperature.Text = "";
            FlowRate.Text = "";
            Time.Text = "";
            Status.Text = "";
            BIFBT.Text = "";
            FQF.Text = "";
            NORLEFENResult.Text = "";
            // Removes points already drawn on each series by an earlier record.
            foreach (Series line in chart2.Series)
            {
                line.Points.Clear();
            }
            NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Trying to create a record, please fill in all the fields", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
			// Clearing the boxes above fires their TextChanged handlers and sets the flag, so it
			// has to be reset after them or a fresh form would count as modified.
			// A warning given before an earlier save is cleared too, so Back warns again.
			ThereIsChange = false;
			SecondClick = false;
        }
 

		/// <summary>
		/// Draws an existing record's graph by binding a table built from it to Series1, taking X
		/// and Y from the X_Value and Y_Value columns; the chart type changes from the designer's
		/// Spline to Line.
		/// </summary>
		internal void Chart2(RecordItem item)
		{
			DataTable dt = NORLEFENEnvironment.Instance.GetFormManager().GenGraphDataTable(item);
			chart2.DataSource = dt;
			chart2.Series["Series1"].XValueMember = "X_Value";
			chart2.Series["Series1"].YValueMembers = "Y_Value";
			chart2.Series["Series1"].ChartType = SeriesChartType.Line;
			chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
			chart2.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
		}

		/// <summary>
		/// Returns to the records list, but when unsaved edits exist the first click only warns and
		/// a second click leaves without saving.
		/// </summary>
		private void BackFunc_Click(object sender, EventArgs e)
		{
			if (!ThereIsChange)
			{
				NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
				NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().Dock = DockStyle.Fill;
				NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager());

			}
			else
			{
				if (!SecondClick)
				{
					NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Modifications have not been saved yet, do you wish to discard modifications?", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
					SecondClick = true;
				}
				else
				{
					NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
					NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().Dock = DockStyle.Fill;
					NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager());
					SecondClick = false;
				}
			}
		}
		/// <summary>
		/// Each wired box marks the form as modified on any text change, including changes made
		/// from code.
		/// </summary>
		private void NORLEFENResult_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void FQF_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void Status_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void Time_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void FlowRate_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void Temperature_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void PrePressure_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void Method_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void Operator_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void ID_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void MemoValue_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void SampleIdValue_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}
		private void KlantValue_TextChanged(object sender, EventArgs e)
		{
			ThereIsChange = true;
		}

		/// <summary>
		/// Saves only when ThereIsChange is set, so a click on an untouched form is ignored; the id
		/// must parse as an int and must not already be a key in RecordPerIDList.
		/// </summary>
		private void SaveFunc_Click(object sender, EventArgs e)
		{
			if (ThereIsChange)
			{
                ActiveRecord = new RecordItem();
                NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Trying to create your new record...", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
				int newId;
				if (!int.TryParse(identifyer.Text, out newId))
				{
					NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Please give your record a numeric id.", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
					return;
				}
				ActiveRecord.ID = newId;
				ActiveRecord.Operator = Operator.Text;
                ActiveRecord.Method = Method.Text;
                ActiveRecord.Time = Date.Text;
                ActiveRecord.PrePressure = PrePressure.Text;
                ActiveRecord.Temperature = Temperature.Text;
                ActiveRecord.Flow = FlowRate.Text;
                ActiveRecord.Duration = Time.Text;
                ActiveRecord.Result = Status.Text;
                ActiveRecord.FFQ = FQF.Text;
                ActiveRecord.NORLEFENResult = NORLEFENResult.Text;
                ActiveRecord.BIFBT = BIFBT.Text;
                // Fields the form has no box for are stored as empty strings.
                ActiveRecord.Memo = "";
                ActiveRecord.SampleID = "";
                ActiveRecord.Klant = "";
                ActiveRecord.ChartString = NORLEFENEnvironment.Instance.ListToString(chartList);
                ActiveRecord.ChartList = chartList;
                ActiveRecord.Chart = NORLEFENEnvironment.Instance.ListToString(chartList);
                ActiveRecord.EndPressure = EndPressure.Text;
				ActiveRecord.SoftwareVersion=Softwareversion.Text;
				// FBTP is false only when the mL box is checked, so a form with both boxes clear
				// is saved the same way as mBar/kPa.
				if (epVolume.Checked)
                    ActiveRecord.FBTP = false;
                else
					ActiveRecord.FBTP = true;
				SQLiteDataAcces.Instance.Crash = false;
				// The duplicate check runs before the database insert, so an id already in use
				// shows the alert and nothing is written.
				if (NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.ContainsKey(newId))
				{
					NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Please give your record an unique id. "+newId.ToString()+" is already in use!", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
				}
				else if (SQLiteDataAcces.Instance.SaveNewRecord(ActiveRecord))
				{
					NORLEFENEnvironment.Instance.GetFormManager().list.Add(ActiveRecord);
					NORLEFENEnvironment.Instance.GetFormManager().RecordPerIDList.Add(newId, ActiveRecord);
					// num++ passes the current count and then raises it, so this record is added
					// with the value num had before the call.
					NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().AddRecord(ActiveRecord, NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().num++);
					NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Successfully created a new record!", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
					// Clearing the flag here means a later Back leaves without the discard
					// warning.
					ThereIsChange = false;
					NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().ViewRecord(ActiveRecord);
					NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Clear();
					NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash().Dock = DockStyle.Fill;
					NORLEFENEnvironment.Instance.GetFormManager().GetContentPanelControls().Add(NORLEFENEnvironment.Instance.GetFormManager().GetViewRecordsDash());
				}
				else
					NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Could not insert a new record into database", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
			}
		}

		/// <summary>
		/// The two boxes act as a pair: checking one unchecks the other, whose handler then does
		/// nothing because its box is no longer checked, and label2 is relabelled for pressure or
		/// volume.
		/// </summary>
		private void epNormal_CheckedChanged(object sender, EventArgs e)
		{
			if (epNormal.Checked)
			{
				label2.Text = "End Pressure";
				epVolume.Checked = false;
			}
		}

		private void epVolume_CheckedChanged(object sender, EventArgs e)
		{
			if (epVolume.Checked)
			{
				label2.Text = "End Volume";
				epNormal.Checked = false;
			}
		}
		#region Chart2Data
		/// <summary>
		/// Adds one graph point, then redraws the whole list.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// Both boxes must be filled and hold only digit characters, so values such as -5 or
			// 2.5 are rejected.
			if(gdX.Text == string.Empty || gdY.Text == string.Empty)
			{
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Please enter both a X & Y value.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
			}
			else if (!(gdX.Text.All(char.IsDigit) && gdY.Text.All(char.IsDigit)))
			{
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Please only enter a numeric value.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
			}
			else
			{
				// Y is appended before X; with X 100 and Y 500 the list gains "500" and then
				// "100", and GenGraphDataTable builds the table from that order.
				chartList.Add(gdY.Text);
				chartList.Add(gdX.Text);
				DataTable dt = NORLEFENEnvironment.Instance.GetFormManager().GenGraphDataTable(chartList);
				chart2.DataSource = dt;
				chart2.Series["Series1"].XValueMember = "X_Value";
				chart2.Series["Series1"].YValueMembers = "Y_Value";
				chart2.Series["Series1"].ChartType = SeriesChartType.Line;
				chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
				chart2.ChartAreas[0].AxisX.MinorGrid.Enabled = false;
				chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
				chart2.ChartAreas[0].AxisY.MinorGrid.Enabled = false;
			}
		}
		#endregion

		/// <summary>
		/// Disposes the designer container as well as the base control when disposing is true.
		/// </summary>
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
		/// Designer layout. Both SaveButton and its picture run SaveFunc_Click, and both BackButton
		/// and its picture run BackFunc_Click. Only Operator, Method, PrePressure, Temperature,
		/// FlowRate, Time, Status, FQF and NORLEFENResult set ThereIsChange.
		/// </summary>
		private void InitializeComponent()
		{
			ChartArea chartArea1 = new ChartArea();
			Series series1 = new Series();
			BackPanel2 = new Panel();
			label14 = new Label();
			BIFBT = new TextBox();
			Softwareversion = new TextBox();
			EndPressure = new TextBox();
			label5 = new Label();
			label2 = new Label();
			label3 = new Label();
			label1 = new Label();
			label8 = new Label();
			label22 = new Label();
			label4 = new Label();
			label27 = new Label();
			label7 = new Label();
			label12 = new Label();
			label10 = new Label();
			label16 = new Label();
			Method = new TextBox();
			Operator = new TextBox();
			PrePressure = new TextBox();
			Time = new TextBox();
			FlowRate = new TextBox();
			Temperature = new TextBox();
			NORLEFENResult = new TextBox();
			FQF = new TextBox();
			Status = new TextBox();
			Date = new Label();
			panel2 = new Panel();
			pictureBox1 = new PictureBox();
			pictureBox2 = new PictureBox();
			BackPanel0 = new Panel();
			label17 = new Label();
			chart2 = new Chart();
			BackPanel1 = new Panel();
			gdY = new TextBox();
			button1 = new Button();
			gdX = new TextBox();
			label11 = new Label();
			label9 = new Label();
			epVolume = new CheckBox();
			epNormal = new CheckBox();
			label6 = new Label();
			panel6 = new Panel();
			TestNum = new Label();
			SaveButton = new Panel();
			BackButton = new Panel();
			verticalLabel1 = new VerticalLabel();
			identifyer = new TextBox();
			BackPanel2.SuspendLayout();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			BackPanel0.SuspendLayout();
			((ISupportInitialize)chart2).BeginInit();
			BackPanel1.SuspendLayout();
			SaveButton.SuspendLayout();
			BackButton.SuspendLayout();
			SuspendLayout();
			// 
			// BackPanel2
			// 
			BackPanel2.BackColor = Color.White;
			BackPanel2.Controls.Add(identifyer);
			BackPanel2.Controls.Add(label14);
			BackPanel2.Controls.Add(BIFBT);
			BackPanel2.Controls.Add(Softwareversion);
			BackPanel2.Controls.Add(EndPressure);
			BackPanel2.Controls.Add(label5);
			BackPanel2.Controls.Add(label2);
			BackPanel2.Controls.Add(label3);
			BackPanel2.Controls.Add(label1);
			BackPanel2.Controls.Add(label8);
			BackPanel2.Controls.Add(label22);
			BackPanel2.Controls.Add(label4);
			BackPanel2.Controls.Add(label27);
			BackPanel2.Controls.Add(label7);
			BackPanel2.Controls.Add(label12);
			BackPanel2.Controls.Add(label10);
			BackPanel2.Controls.Add(label16);
			BackPanel2.Controls.Add(Method);
			BackPanel2.Controls.Add(Operator);
			BackPanel2.Controls.Add(PrePressure);
			BackPanel2.Controls.Add(Time);
			BackPanel2.Controls.Add(FlowRate);
			BackPanel2.Controls.Add(Temperature);
			BackPanel2.Controls.Add(NORLEFENResult);
			BackPanel2.Controls.Add(FQF);
			BackPanel2.Controls.Add(Status);
			BackPanel2.Controls.Add(Date);
			BackPanel2.Controls.Add(panel2);
			BackPanel2.ImeMode = ImeMode.NoControl;
			BackPanel2.Location = new Point(26, 26);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(303, 350);
			BackPanel2.TabIndex = 13;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label14.ForeColor = Color.FromArgb(43, 42, 41);
			label14.Location = new Point(4, 259);
			label14.Name = "label14";
			label14.Size = new Size(101, 20);
			label14.TabIndex = 67;
			label14.Text = "Result Bias";
			// 
			// BIFBT
			// 
			BIFBT.Location = new Point(128, 261);
			BIFBT.Name = "BIFBT";
			BIFBT.Size = new Size(100, 20);
			BIFBT.TabIndex = 9;
			// 
			// Softwareversion
			// 
			Softwareversion.Location = new Point(128, 321);
			Softwareversion.Name = "Softwareversion";
			Softwareversion.Size = new Size(100, 20);
			Softwareversion.TabIndex = 12;
			// 
			// EndPressure
			// 
			EndPressure.Location = new Point(128, 132);
			EndPressure.Name = "EndPressure";
			EndPressure.Size = new Size(100, 20);
			EndPressure.TabIndex = 4;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.FromArgb(43, 42, 41);
			label5.Location = new Point(4, 319);
			label5.Name = "label5";
			label5.Size = new Size(105, 20);
			label5.TabIndex = 63;
			label5.Text = "Soft version";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.FromArgb(43, 42, 41);
			label2.Location = new Point(2, 130);
			label2.Name = "label2";
			label2.Size = new Size(117, 20);
			label2.TabIndex = 62;
			label2.Text = "End Pressure";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.FromArgb(43, 42, 41);
			label3.Location = new Point(4, 299);
			label3.Name = "label3";
			label3.Size = new Size(93, 20);
			label3.TabIndex = 61;
			label3.Text = "NORLEFEN Value";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.FromArgb(43, 42, 41);
			label1.Location = new Point(2, 170);
			label1.Name = "label1";
			label1.Size = new Size(46, 20);
			label1.TabIndex = 57;
			label1.Text = "Flow";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label8.ForeColor = Color.FromArgb(43, 42, 41);
			label8.Location = new Point(4, 279);
			label8.Name = "label8";
			label8.Size = new Size(101, 20);
			label8.TabIndex = 60;
			label8.Text = "F-QF Value";
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label22.ForeColor = Color.FromArgb(43, 42, 41);
			label22.Location = new Point(2, 110);
			label22.Name = "label22";
			label22.Size = new Size(112, 20);
			label22.TabIndex = 58;
			label22.Text = "Pré Pressure";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.FromArgb(43, 42, 41);
			label4.Location = new Point(2, 210);
			label4.Name = "label4";
			label4.Size = new Size(62, 20);
			label4.TabIndex = 59;
			label4.Text = "Status";
			// 
			// label27
			// 
			label27.AutoSize = true;
			label27.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label27.ForeColor = Color.FromArgb(43, 42, 41);
			label27.Location = new Point(2, 190);
			label27.Name = "label27";
			label27.Size = new Size(78, 20);
			label27.TabIndex = 56;
			label27.Text = "Time ran";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.FromArgb(43, 42, 41);
			label7.Location = new Point(2, 150);
			label7.Name = "label7";
			label7.Size = new Size(111, 20);
			label7.TabIndex = 55;
			label7.Text = "Temperature";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label12.ForeColor = Color.FromArgb(43, 42, 41);
			label12.Location = new Point(3, 36);
			label12.Name = "label12";
			label12.Size = new Size(68, 20);
			label12.TabIndex = 53;
			label12.Text = "Test ID";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label10.ForeColor = Color.FromArgb(43, 42, 41);
			label10.Location = new Point(3, 56);
			label10.Name = "label10";
			label10.Size = new Size(80, 20);
			label10.TabIndex = 52;
			label10.Text = "Operator";
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label16.ForeColor = Color.FromArgb(43, 42, 41);
			label16.Location = new Point(3, 76);
			label16.Name = "label16";
			label16.Size = new Size(69, 20);
			label16.TabIndex = 54;
			label16.Text = "Method";
			// 
			// Method
			// 
			Method.Location = new Point(128, 79);
			Method.Name = "Method";
			Method.Size = new Size(100, 20);
			Method.TabIndex = 2;
			Method.TextChanged += new EventHandler(Method_TextChanged);
			// 
			// Operator
			// 
			Operator.Location = new Point(128, 59);
			Operator.Name = "Operator";
			Operator.Size = new Size(100, 20);
			Operator.TabIndex = 1;
			Operator.TextChanged += new EventHandler(Operator_TextChanged);
			// 
			// PrePressure
			// 
			PrePressure.Location = new Point(128, 112);
			PrePressure.Name = "PrePressure";
			PrePressure.Size = new Size(100, 20);
			PrePressure.TabIndex = 3;
			PrePressure.TextChanged += new EventHandler(PrePressure_TextChanged);
			// 
			// Time
			// 
			Time.Location = new Point(128, 192);
			Time.Name = "Time";
			Time.Size = new Size(100, 20);
			Time.TabIndex = 7;
			Time.TextChanged += new EventHandler(Time_TextChanged);
			// 
			// FlowRate
			// 
			FlowRate.Location = new Point(128, 172);
			FlowRate.Name = "FlowRate";
			FlowRate.Size = new Size(100, 20);
			FlowRate.TabIndex = 6;
			FlowRate.TextChanged += new EventHandler(FlowRate_TextChanged);
			// 
			// Temperature
			// 
			Temperature.Location = new Point(128, 152);
			Temperature.Name = "Temperature";
			Temperature.Size = new Size(100, 20);
			Temperature.TabIndex = 5;
			Temperature.TextChanged += new EventHandler(Temperature_TextChanged);
			// 
			// NORLEFENResult
			// 
			NORLEFENResult.Location = new Point(128, 301);
			NORLEFENResult.Name = "NORLEFENResult";
			NORLEFENResult.Size = new Size(100, 20);
			NORLEFENResult.TabIndex = 11;
			NORLEFENResult.TextChanged += new EventHandler(NORLEFENResult_TextChanged);
			// 
			// FQF
			// 
			FQF.Location = new Point(128, 281);
			FQF.Name = "FQF";
			FQF.Size = new Size(100, 20);
			FQF.TabIndex = 10;
			FQF.TextChanged += new EventHandler(FQF_TextChanged);
			// 
			// Status
			// 
			Status.Location = new Point(128, 212);
			Status.Name = "Status";
			Status.Size = new Size(100, 20);
			Status.TabIndex = 8;
			Status.TextChanged += new EventHandler(Status_TextChanged);
			// 
			// Date
			// 
			Date.AutoSize = true;
			Date.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
			Date.ForeColor = Color.FromArgb(43, 42, 41);
			Date.Location = new Point(3, 3);
			Date.Name = "Date";
			Date.Size = new Size(172, 24);
			Date.TabIndex = 5;
			Date.Text = "10/02/19 23:06:30";
			Date.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			panel2.BackColor = Color.FromArgb(52, 51, 153);
			panel2.Dock = DockStyle.Right;
			panel2.Location = new Point(293, 0);
			panel2.Name = "panel2";
			panel2.Size = new Size(10, 350);
			panel2.TabIndex = 3;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = Properties.Resources.floppy_disk;
			pictureBox1.Location = new Point(26, 3);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(45, 45);
			pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			pictureBox1.TabIndex = 51;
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
			pictureBox2.TabIndex = 38;
			pictureBox2.TabStop = false;
			pictureBox2.Click += new EventHandler(BackFunc_Click);
			// 
			// BackPanel0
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
			label17.Location = new Point(157, 228);
			label17.Name = "label17";
			label17.Size = new Size(83, 16);
			label17.TabIndex = 1;
			label17.Text = "Volume [mL]";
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
			chartArea1.BackImageTransparentColor = Color.Transparent;
			chartArea1.BackSecondaryColor = Color.Transparent;
			chartArea1.IsSameFontSizeForAllAxes = true;
			chartArea1.Name = "ChartArea1";
			chart2.ChartAreas.Add(chartArea1);
			chart2.Location = new Point(2, 0);
			chart2.Name = "chart2";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = SeriesChartType.Spline;
			series1.IsVisibleInLegend = false;
			series1.Name = "Series1";
			chart2.Series.Add(series1);
			chart2.Size = new Size(399, 240);
			chart2.TabIndex = 0;
			chart2.Text = "chart2";
			// 
			// BackPanel1
			// 
			BackPanel1.BackColor = Color.White;
			BackPanel1.Controls.Add(gdY);
			BackPanel1.Controls.Add(button1);
			BackPanel1.Controls.Add(gdX);
			BackPanel1.Controls.Add(label11);
			BackPanel1.Controls.Add(label9);
			BackPanel1.Controls.Add(epVolume);
			BackPanel1.Controls.Add(epNormal);
			BackPanel1.Controls.Add(label6);
			BackPanel1.Controls.Add(panel6);
			BackPanel1.Location = new Point(353, 310);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(401, 128);
			BackPanel1.TabIndex = 16;
			// 
			// gdY
			// 
			gdY.Location = new Point(234, 99);
			gdY.Name = "gdY";
			gdY.Size = new Size(151, 20);
			gdY.TabIndex = 14;
			// 
			// button1
			// 
			button1.Location = new Point(169, 97);
			button1.Name = "button1";
			button1.Size = new Size(59, 23);
			button1.TabIndex = 73;
			button1.Text = "Save";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			// 
			// gdX
			// 
			gdX.Location = new Point(7, 100);
			gdX.Name = "gdX";
			gdX.Size = new Size(151, 20);
			gdX.TabIndex = 13;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.FromArgb(43, 42, 41);
			label11.Location = new Point(3, 77);
			label11.Name = "label11";
			label11.Size = new Size(155, 20);
			label11.TabIndex = 70;
			label11.Text = "Graph Data x-Axis";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.ForeColor = Color.FromArgb(43, 42, 41);
			label9.Location = new Point(230, 77);
			label9.Name = "label9";
			label9.Size = new Size(155, 20);
			label9.TabIndex = 69;
			label9.Text = "Graph Data y-Axis";
			// 
			// epVolume
			// 
			epVolume.AutoSize = true;
			epVolume.Location = new Point(83, 26);
			epVolume.Name = "epVolume";
			epVolume.Size = new Size(40, 17);
			epVolume.TabIndex = 68;
			epVolume.TabStop = false;
			epVolume.Text = "mL";
			epVolume.UseVisualStyleBackColor = true;
			epVolume.CheckedChanged += new EventHandler(epVolume_CheckedChanged);
			// 
			// epNormal
			// 
			epNormal.AutoSize = true;
			epNormal.Location = new Point(7, 26);
			epNormal.Name = "epNormal";
			epNormal.Size = new Size(74, 17);
			epNormal.TabIndex = 67;
			epNormal.TabStop = false;
			epNormal.Text = "mBar/kPa";
			epNormal.UseVisualStyleBackColor = true;
			epNormal.CheckedChanged += new EventHandler(epNormal_CheckedChanged);
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label6.ForeColor = Color.FromArgb(43, 42, 41);
			label6.Location = new Point(3, 3);
			label6.Name = "label6";
			label6.Size = new Size(160, 20);
			label6.TabIndex = 66;
			label6.Text = "End Pressure Type";
			// 
			// panel6
			// 
			panel6.BackColor = Color.FromArgb(64, 64, 64);
			panel6.Dock = DockStyle.Right;
			panel6.Location = new Point(391, 0);
			panel6.Name = "panel6";
			panel6.Size = new Size(10, 128);
			panel6.TabIndex = 6;
			// 
			// TestNum
			// 
			TestNum.AutoSize = true;
			TestNum.Location = new Point(634, 478);
			TestNum.Name = "TestNum";
			TestNum.Size = new Size(35, 13);
			TestNum.TabIndex = 17;
			TestNum.Text = "label3";
			// 
			// SaveButton
			// 
			SaveButton.BackColor = Color.White;
			SaveButton.Controls.Add(pictureBox1);
			SaveButton.Location = new Point(226, 387);
			SaveButton.Name = "SaveButton";
			SaveButton.Size = new Size(94, 51);
			SaveButton.TabIndex = 41;
			SaveButton.Click += new EventHandler(SaveFunc_Click);
			// 
			// BackButton
			// 
			BackButton.BackColor = Color.White;
			BackButton.Controls.Add(pictureBox2);
			BackButton.Location = new Point(26, 387);
			BackButton.Name = "BackButton";
			BackButton.Size = new Size(94, 51);
			BackButton.TabIndex = 40;
			BackButton.Click += new EventHandler(BackFunc_Click);
			// 
			// verticalLabel1
			// 
			verticalLabel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			verticalLabel1.ForeColor = Color.Red;
			verticalLabel1.Location = new Point(3, 41);
			verticalLabel1.Name = "verticalLabel1";
			verticalLabel1.RenderingMode = System.Drawing.Text.TextRenderingHint.SystemDefault;
			verticalLabel1.Size = new Size(24, 100);
			verticalLabel1.TabIndex = 2;
			verticalLabel1.Text = "Pressure [mbar]";
			verticalLabel1.TextDrawMode = Custom_Classes.DrawMode.BottomUp;
			verticalLabel1.TransparentBackground = false;
			// 
			// identifyer
			// 
			identifyer.Location = new Point(128, 41);
			identifyer.Name = "identifyer";
			identifyer.Size = new Size(100, 20);
			identifyer.TabIndex = 0;
			// 
			// CreateRecordsDash
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(193, 209, 236);
			Controls.Add(SaveButton);
			Controls.Add(BackButton);
			Controls.Add(TestNum);
			Controls.Add(BackPanel1);
			Controls.Add(BackPanel0);
			Controls.Add(BackPanel2);
			Name = "CreateRecordsDash";
			Size = new Size(780, 465);
			Load += new EventHandler(CreateRecordsDash_Load);
			BackPanel2.ResumeLayout(false);
			BackPanel2.PerformLayout();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			BackPanel0.ResumeLayout(false);
			BackPanel0.PerformLayout();
			((ISupportInitialize)chart2).EndInit();
			BackPanel1.ResumeLayout(false);
			BackPanel1.PerformLayout();
			SaveButton.ResumeLayout(false);
			BackButton.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}
