/*
 * Lets the user view and change the folders, backup options, delete password and pressure unit,
 * and starts XML import and XML, Excel and MySQL exports. The constructor builds the controls,
 * rounds the three back panels and then loads Settings.txt. While loading, the loading flag keeps
 * the change handlers from writing the file back. After loading, every edit of a folder box, the
 * override box or the unit rewrites the whole file through SaveSettings. The folder boxes are the
 * values that other code reads through the getters, and import and export report their outcome as
 * notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GalroNex.Custom_Classes;

namespace GalroNex.Designs.UserControls
{
	/// <summary>
	/// Settings screen: the export, database and backup folders, backup, the password that guards
	/// deleting, the pressure unit, and XML import with XML, Excel and MySQL export of all records.
	/// The settings live in Settings.txt under ApplicationDataPath, one value a line.
	/// </summary>
	public class SettingsDash : UserControl
	{
		/// <summary>
		/// Returns a native region handle for a rounded rectangle. RoundCorners turns it into a
		/// Region through RegionFromHrgn.
		/// </summary>
		[DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		#region Variables
		/// <summary>
		/// Width and height in pixels of the ellipse at each rounded corner.
		/// </summary>
		private int br = 15;
		/// <summary>
		/// Set while the constructor fills the controls, so reading the file back does not write it.
		/// </summary>
		private bool loading = false;
		#endregion

		#region Controls
		private IContainer components = null;
		private Panel BackPanel0;
		private Panel BackPanel1;
		private Panel BackPanel2;
		private Panel panel0;
		private Panel panel1;
		private Panel panel2;
		private Label FoldersLabel;
		private Label ExportFolderLabel;
		private TextBox ExportFolderText;
		private Button ExportFolderButton;
		private Label DatabaseFolderLabel;
		private TextBox DatabaseFolderText;
		private Button DatabaseFolderButton;
		private Label BackupFolderLabel;
		private TextBox BackupFolderText;
		private Button BackupFolderButton;
		private CheckBox OverrideCheck;
		private Button BackupButton;
		private Label PasswordLabel;
		private Label PasswordTextLabel;
		private TextBox PasswordText;
		private Button LoginButton;
		private Button LogoutButton;
		private Button SetPasswordButton;
		private Label UnitsLabel;
		private RadioButton mlBarRadio;
		private RadioButton kPaRadio;
		private Label ImportExportLabel;
		private Label ImportLabel;
		private Button ImportXmlButton;
		private Button ImportRecordButton;
		private Label ExportLabel;
		private Button ExportXmlButton;
		private Button ExcelButton;
		private Button SqlButton;
		#endregion

		/// <summary>
		/// LoadSettings runs last because it fills controls that InitializeComponent creates and
		/// wires to their change handlers.
		/// </summary>
		public SettingsDash()
		{
			InitializeComponent();
			RoundCorners(BackPanel0, br);
			RoundCorners(BackPanel1, br);
			RoundCorners(BackPanel2, br);
			LoadSettings();
		}

		/// <summary>
		/// The region uses the panel's size at the time of the call, so a panel resized later keeps
		/// the old outline.
		/// </summary>
		private void RoundCorners(Panel Panel, int Size)
		{
			if (Panel != null)
				Panel.Region = NORLEFENEnvironment.Instance.RegionFromHrgn(CreateRoundRectRgn(0, 0, Panel.Width, Panel.Height, Size, Size));
		}

		#region Settings
		public string GetExportFolder()
		{
			return ExportFolderText.Text;
		}

		public string GetDatabaseFolder()
		{
			return DatabaseFolderText.Text;
		}

		public string GetBackupFolder()
		{
			return BackupFolderText.Text;
		}

		public bool DoOverride()
		{
			return OverrideCheck.Checked;
		}

		private string SettingsFile()
		{
			// The name is joined without a separator, so ApplicationDataPath needs a trailing one.
			return NORLEFENEnvironment.Instance.ApplicationDataPath + "Settings.txt";
		}

		/// <summary>
		/// Runs before the database is read, so a saved database folder is the one it opens. Lines:
		/// export folder, database folder, backup folder, override, password hash, unit.
		/// </summary>
		private void LoadSettings()
		{
			// Each text assignment below raises TextChanged. SaveSettings sees loading and
			// returns, so reading the file does not write it again.
			loading = true;
			// These defaults stay when the file is missing or has fewer than six lines. The
			// password hash and the unit then keep their earlier values.
			ExportFolderText.Text = NORLEFENEnvironment.Instance.ApplicationDataPath + "Export\\";
			DatabaseFolderText.Text = NORLEFENEnvironment.Instance.ApplicationDataPath + "Database";
			BackupFolderText.Text = NORLEFENEnvironment.Instance.ApplicationDataPath + "Backup";
			string[] lines = File.Exists(SettingsFile()) ? File.ReadAllLines(SettingsFile()) : new string[0];
			if (lines.Length >= 6)
			{
				ExportFolderText.Text = lines[0];
				DatabaseFolderText.Text = lines[1];
				BackupFolderText.Text = lines[2];
				// Only the exact text "True", which bool.ToString writes, turns the box on.
				OverrideCheck.Checked = lines[3] == bool.TrueString;
				NORLEFENEnvironment.Instance.SetPassHash(lines[4]);
				// Any sixth line other than "kPa" leaves kPaRadio unchecked and so selects ml/bar.
				kPaRadio.Checked = lines[5] == "kPa";
			}
			// kPaRadio_CheckedChanged skipped this while loading, so the unit is applied once
			// here.
			if (kPaRadio.Checked)
				NORLEFENEnvironment.Instance.usekPa();
			else
				NORLEFENEnvironment.Instance.usemlBar();
			loading = false;
		}

		private void SaveSettings()
		{
			if (loading)
				return;
			try
			{
				Directory.CreateDirectory(NORLEFENEnvironment.Instance.ApplicationDataPath);
				// The six values go in the same order that LoadSettings reads them back.
				NORLEFENEnvironment.Instance.WriteDynamicToFile(SettingsFile(), ExportFolderText.Text, DatabaseFolderText.Text, BackupFolderText.Text,
					OverrideCheck.Checked.ToString(), NORLEFENEnvironment.Instance.GetPassHash(), kPaRadio.Checked ? "kPa" : "mlBar");
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "Your settings could not be saved.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
			}
		}

		private void Setting_Changed(object sender, EventArgs e)
		{
			// Runs for every TextChanged, so typing a folder rewrites the file once per character.
			SaveSettings();
		}

		/// <summary>
		/// Only kPaRadio is wired: its Checked changes whenever the pair switches.
		/// </summary>
		private void kPaRadio_CheckedChanged(object sender, EventArgs e)
		{
			// Without this check, LoadSettings setting kPaRadio would switch the unit and save
			// midway through loading.
			if (loading)
				return;
			if (kPaRadio.Checked)
				NORLEFENEnvironment.Instance.usekPa();
			else
				NORLEFENEnvironment.Instance.usemlBar();
			SaveSettings();
		}

		/// <summary>
		/// Uses a file dialog with a dummy file name so the user can pick a folder, as the export
		/// screen does. A cancelled dialog keeps the folder that was set.
		/// </summary>
		private string SelectFolder(string folder)
		{
			using (OpenFileDialog folderBrowser = new OpenFileDialog())
			{
				// Turning off name and file checks lets the dummy name through, so the user only
				// has to open a folder.
				folderBrowser.ValidateNames = false;
				folderBrowser.CheckFileExists = false;
				folderBrowser.CheckPathExists = true;
				folderBrowser.FileName = "Folder Selection.";
				if (folderBrowser.ShowDialog() != DialogResult.OK)
					return folder;
				// Strips the dummy name and adds a trailing backslash. For example,
				// "C:\Data\Folder Selection." becomes "C:\Data", then "C:\Data\".
				folder = Path.GetDirectoryName(folderBrowser.FileName);
			}
			if (!folder.EndsWith("\\")) return folder + "\\";
			else
				return folder;
		}

		private void ExportFolderButton_Click(object sender, EventArgs e)
		{
			// Setting the text raises TextChanged, which saves the settings.
			ExportFolderText.Text = SelectFolder(ExportFolderText.Text);
		}

		private void DatabaseFolderButton_Click(object sender, EventArgs e)
		{
			DatabaseFolderText.Text = SelectFolder(DatabaseFolderText.Text);
		}

		private void BackupFolderButton_Click(object sender, EventArgs e)
		{
			BackupFolderText.Text = SelectFolder(BackupFolderText.Text);
		}

		private void BackupButton_Click(object sender, EventArgs e)
		{
			try
			{
				NORLEFENEnvironment.Instance.BackupDatabase();
				// The folder shown is whatever the backup box holds at that moment.
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "The database has been backed up to " + GetBackupFolder(), NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
			}
			catch (Exception err)
			{
				Console.WriteLine(err);
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "The backup of the database failed.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
			}
		}
		#endregion

		#region Password
		/// <summary>
		/// A failed login also ends an earlier login, so the delete buttons are covered again.
		/// </summary>
		private void LoginButton_Click(object sender, EventArgs e)
		{
			// The box is cleared whether or not the login works. passProtect gets the opposite of
			// the result, so a failed login protects the records again.
			bool success = NORLEFENEnvironment.Instance.login(PasswordText.Text);
			PasswordText.Text = "";
			NORLEFENEnvironment.Instance.GetFormManager().GetRecordsManager().passProtect(!success);
			if (success)
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Logged in, records can be deleted.", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
			else
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Wrong password!", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
		}

		private void LogoutButton_Click(object sender, EventArgs e)
		{
			NORLEFENEnvironment.Instance.logout();
			NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Logged out.", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
		}

		private void SetPasswordButton_Click(object sender, EventArgs e)
		{
			if (!NORLEFENEnvironment.Instance.isLoggedIn())
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "Please log in before setting a new password.", NORLEFENEnvironment.ALERT_NOTIFICATION_SHOWTIME, 23, 4);
			else
			{
				// The new hash is saved at once through SaveSettings, which reads it from
				// GetPassHash.
				NORLEFENEnvironment.Instance.setPassword(PasswordText.Text);
				PasswordText.Text = "";
				SaveSettings();
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "Your new password has been set.", NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
			}
		}
		#endregion

		#region Import and export
		private string AskFile(FileDialog dialog, string filter, string fileName)
		{
			dialog.InitialDirectory = GetExportFolder();
			dialog.Filter = filter;
			dialog.FileName = fileName;
			// Returns "" on cancel, which every caller treats as "do nothing".
			return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
		}

		/// <summary>
		/// Says where an export went: "" is a cancelled dialog, "-" a failure.
		/// </summary>
		private void Report(string export, string path)
		{
			// "-" is checked first. An empty path gives no notice at all.
			if (path == "-")
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Error, "The " + export + " export failed.", NORLEFENEnvironment.ERROR_NOTIFICATION_SHOWTIME, 23, 4);
			else if (path != string.Empty)
				NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "The " + export + " export has been written to " + path, NORLEFENEnvironment.INFO_NOTIFICATION_SHOWTIME, 23, 4);
		}

		private void ImportXmlButton_Click(object sender, EventArgs e)
		{
			string path = AskFile(new OpenFileDialog(), "XML (*.xml)|*.xml", "Export.xml");
			if (path != string.Empty)
				ImportXml(path);
		}

		/// <summary>
		/// Reads a file that Export XML wrote and adds the records that are not there yet.
		/// </summary>
		private void ImportXml(string path)
		{
			List<RecordItem> items;
			// The first message is used when the records cannot all be saved, the second on
			// success.
			NORLEFENEnvironment.Instance.LoadXMLList(path, out items);
			NORLEFENEnvironment.Instance.LoadRecords(items, "Not every record could be saved in the database.", "%Count% records have been imported.");
		}

		private void ImportRecordButton_Click(object sender, EventArgs e)
		{
			string path = AskFile(new OpenFileDialog(), "XML (*.xml)|*.xml", "Record.xml");
			if (path != string.Empty)
				ImportRecordXml(path);
		}

		private void ImportRecordXml(string path)
		{
			List<RecordItem> items;
			NORLEFENEnvironment.Instance.LoadXML(path, out items);
			// Unlike ImportXml, this reads with LoadXML and stores with LoadNewRecords.
			NORLEFENEnvironment.Instance.LoadNewRecords(items, "The record could not be saved in the database.", "%Count% record has been imported.");
		}

		private void ExportXmlButton_Click(object sender, EventArgs e)
		{
			string path = AskFile(new SaveFileDialog(), "XML (*.xml)|*.xml", "Export.xml");
			if (path != string.Empty)
				ExportXml(path);
		}

		private void ExportXml(string path)
		{
			try
			{
				// All records in the form manager's list are written, not a selection.
				NORLEFENEnvironment.Instance.WriteXMLList(path, NORLEFENEnvironment.Instance.GetFormManager().list);
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				// "-" tells Report to show the failure notice.
				path = "-";
			}
			Report("XML", path);
		}

		private void ExcelButton_Click(object sender, EventArgs e)
		{
			// Report reads the value that CreateXls returns as a path, "" or "-". The same goes
			// for CreateSQL below.
			Report("Excel", ExportHelper.CreateXls(GetExportFolder(), NORLEFENEnvironment.Instance.GetFormManager().list.ToArray()));
		}

		private void SqlButton_Click(object sender, EventArgs e)
		{
			Report("MySQL", ExportHelper.CreateSQL(GetExportFolder(), NORLEFENEnvironment.Instance.GetFormManager().list.ToArray()));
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
		/// <summary>
		/// This is where each handler is wired. Only kPaRadio has a CheckedChanged handler, and
		/// mlBarRadio starts checked, so ml/bar is the unit when no settings file exists.
		/// </summary>
		private void InitializeComponent()
		{
			BackPanel0 = new Panel();
			BackPanel1 = new Panel();
			BackPanel2 = new Panel();
			panel0 = new Panel();
			panel1 = new Panel();
			panel2 = new Panel();
			FoldersLabel = new Label();
			ExportFolderLabel = new Label();
			ExportFolderText = new TextBox();
			ExportFolderButton = new Button();
			DatabaseFolderLabel = new Label();
			DatabaseFolderText = new TextBox();
			DatabaseFolderButton = new Button();
			BackupFolderLabel = new Label();
			BackupFolderText = new TextBox();
			BackupFolderButton = new Button();
			OverrideCheck = new CheckBox();
			BackupButton = new Button();
			PasswordLabel = new Label();
			PasswordTextLabel = new Label();
			PasswordText = new TextBox();
			LoginButton = new Button();
			LogoutButton = new Button();
			SetPasswordButton = new Button();
			UnitsLabel = new Label();
			mlBarRadio = new RadioButton();
			kPaRadio = new RadioButton();
			ImportExportLabel = new Label();
			ImportLabel = new Label();
			ImportXmlButton = new Button();
			ImportRecordButton = new Button();
			ExportLabel = new Label();
			ExportXmlButton = new Button();
			ExcelButton = new Button();
			SqlButton = new Button();
			BackPanel0.SuspendLayout();
			BackPanel1.SuspendLayout();
			BackPanel2.SuspendLayout();
			SuspendLayout();
			// 
			// BackPanel0
			// 
			BackPanel0.BackColor = Color.White;
			BackPanel0.Controls.Add(FoldersLabel);
			BackPanel0.Controls.Add(ExportFolderLabel);
			BackPanel0.Controls.Add(ExportFolderText);
			BackPanel0.Controls.Add(ExportFolderButton);
			BackPanel0.Controls.Add(DatabaseFolderLabel);
			BackPanel0.Controls.Add(DatabaseFolderText);
			BackPanel0.Controls.Add(DatabaseFolderButton);
			BackPanel0.Controls.Add(BackupFolderLabel);
			BackPanel0.Controls.Add(BackupFolderText);
			BackPanel0.Controls.Add(BackupFolderButton);
			BackPanel0.Controls.Add(OverrideCheck);
			BackPanel0.Controls.Add(BackupButton);
			BackPanel0.Controls.Add(panel0);
			BackPanel0.Location = new Point(15, 22);
			BackPanel0.Name = "BackPanel0";
			BackPanel0.Size = new Size(240, 425);
			BackPanel0.TabIndex = 0;
			// 
			// BackPanel1
			// 
			BackPanel1.BackColor = Color.White;
			BackPanel1.Controls.Add(PasswordLabel);
			BackPanel1.Controls.Add(PasswordTextLabel);
			BackPanel1.Controls.Add(PasswordText);
			BackPanel1.Controls.Add(LoginButton);
			BackPanel1.Controls.Add(LogoutButton);
			BackPanel1.Controls.Add(SetPasswordButton);
			BackPanel1.Controls.Add(UnitsLabel);
			BackPanel1.Controls.Add(mlBarRadio);
			BackPanel1.Controls.Add(kPaRadio);
			BackPanel1.Controls.Add(panel1);
			BackPanel1.Location = new Point(270, 22);
			BackPanel1.Name = "BackPanel1";
			BackPanel1.Size = new Size(240, 425);
			BackPanel1.TabIndex = 1;
			// 
			// BackPanel2
			// 
			BackPanel2.BackColor = Color.White;
			BackPanel2.Controls.Add(ImportExportLabel);
			BackPanel2.Controls.Add(ImportLabel);
			BackPanel2.Controls.Add(ImportXmlButton);
			BackPanel2.Controls.Add(ImportRecordButton);
			BackPanel2.Controls.Add(ExportLabel);
			BackPanel2.Controls.Add(ExportXmlButton);
			BackPanel2.Controls.Add(ExcelButton);
			BackPanel2.Controls.Add(SqlButton);
			BackPanel2.Controls.Add(panel2);
			BackPanel2.Location = new Point(525, 22);
			BackPanel2.Name = "BackPanel2";
			BackPanel2.Size = new Size(240, 425);
			BackPanel2.TabIndex = 2;
			// 
			// panel0
			// 
			panel0.BackColor = Color.FromArgb(64, 64, 64);
			panel0.Dock = DockStyle.Right;
			panel0.Name = "panel0";
			panel0.Size = new Size(10, 425);
			// 
			// panel1
			// 
			panel1.BackColor = Color.FromArgb(64, 64, 64);
			panel1.Dock = DockStyle.Right;
			panel1.Name = "panel1";
			panel1.Size = new Size(10, 425);
			// 
			// panel2
			// 
			panel2.BackColor = Color.FromArgb(64, 64, 64);
			panel2.Dock = DockStyle.Right;
			panel2.Name = "panel2";
			panel2.Size = new Size(10, 425);
			// 
			// FoldersLabel
			// 
			FoldersLabel.AutoSize = true;
			FoldersLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			FoldersLabel.ForeColor = Color.FromArgb(43, 42, 41);
			FoldersLabel.Location = new Point(15, 12);
			FoldersLabel.Name = "FoldersLabel";
			FoldersLabel.Text = "Folders";
			// 
			// ExportFolderLabel
			// 
			ExportFolderLabel.AutoSize = true;
			ExportFolderLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ExportFolderLabel.Location = new Point(15, 45);
			ExportFolderLabel.Name = "ExportFolderLabel";
			ExportFolderLabel.Text = "Export Folder:";
			// 
			// ExportFolderText
			// 
			ExportFolderText.Location = new Point(15, 61);
			ExportFolderText.Name = "ExportFolderText";
			ExportFolderText.Size = new Size(127, 20);
			ExportFolderText.TabIndex = 1;
			ExportFolderText.TextChanged += new EventHandler(Setting_Changed);
			// 
			// ExportFolderButton
			// 
			ExportFolderButton.Location = new Point(147, 60);
			ExportFolderButton.Name = "ExportFolderButton";
			ExportFolderButton.Size = new Size(78, 23);
			ExportFolderButton.TabIndex = 2;
			ExportFolderButton.Text = "Select Folder";
			ExportFolderButton.UseVisualStyleBackColor = true;
			ExportFolderButton.Click += new EventHandler(ExportFolderButton_Click);
			// 
			// DatabaseFolderLabel
			// 
			DatabaseFolderLabel.AutoSize = true;
			DatabaseFolderLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			DatabaseFolderLabel.Location = new Point(15, 95);
			DatabaseFolderLabel.Name = "DatabaseFolderLabel";
			DatabaseFolderLabel.Text = "Database Folder:";
			// 
			// DatabaseFolderText
			// 
			DatabaseFolderText.Location = new Point(15, 111);
			DatabaseFolderText.Name = "DatabaseFolderText";
			DatabaseFolderText.Size = new Size(127, 20);
			DatabaseFolderText.TabIndex = 3;
			DatabaseFolderText.TextChanged += new EventHandler(Setting_Changed);
			// 
			// DatabaseFolderButton
			// 
			DatabaseFolderButton.Location = new Point(147, 110);
			DatabaseFolderButton.Name = "DatabaseFolderButton";
			DatabaseFolderButton.Size = new Size(78, 23);
			DatabaseFolderButton.TabIndex = 4;
			DatabaseFolderButton.Text = "Select Folder";
			DatabaseFolderButton.UseVisualStyleBackColor = true;
			DatabaseFolderButton.Click += new EventHandler(DatabaseFolderButton_Click);
			// 
			// BackupFolderLabel
			// 
			BackupFolderLabel.AutoSize = true;
			BackupFolderLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			BackupFolderLabel.Location = new Point(15, 145);
			BackupFolderLabel.Name = "BackupFolderLabel";
			BackupFolderLabel.Text = "Backup Folder:";
			// 
			// BackupFolderText
			// 
			BackupFolderText.Location = new Point(15, 161);
			BackupFolderText.Name = "BackupFolderText";
			BackupFolderText.Size = new Size(127, 20);
			BackupFolderText.TabIndex = 5;
			BackupFolderText.TextChanged += new EventHandler(Setting_Changed);
			// 
			// BackupFolderButton
			// 
			BackupFolderButton.Location = new Point(147, 160);
			BackupFolderButton.Name = "BackupFolderButton";
			BackupFolderButton.Size = new Size(78, 23);
			BackupFolderButton.TabIndex = 6;
			BackupFolderButton.Text = "Select Folder";
			BackupFolderButton.UseVisualStyleBackColor = true;
			BackupFolderButton.Click += new EventHandler(BackupFolderButton_Click);
			// 
			// OverrideCheck
			// 
			OverrideCheck.AutoSize = true;
			OverrideCheck.Location = new Point(15, 195);
			OverrideCheck.Name = "OverrideCheck";
			OverrideCheck.Size = new Size(104, 17);
			OverrideCheck.TabIndex = 7;
			OverrideCheck.Text = "Override backup";
			OverrideCheck.UseVisualStyleBackColor = true;
			OverrideCheck.CheckedChanged += new EventHandler(Setting_Changed);
			// 
			// BackupButton
			// 
			BackupButton.Location = new Point(15, 225);
			BackupButton.Name = "BackupButton";
			BackupButton.Size = new Size(210, 23);
			BackupButton.TabIndex = 8;
			BackupButton.Text = "Backup Now";
			BackupButton.UseVisualStyleBackColor = true;
			BackupButton.Click += new EventHandler(BackupButton_Click);
			// 
			// PasswordLabel
			// 
			PasswordLabel.AutoSize = true;
			PasswordLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			PasswordLabel.ForeColor = Color.FromArgb(43, 42, 41);
			PasswordLabel.Location = new Point(15, 12);
			PasswordLabel.Name = "PasswordLabel";
			PasswordLabel.Text = "Password";
			// 
			// PasswordTextLabel
			// 
			PasswordTextLabel.AutoSize = true;
			PasswordTextLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			PasswordTextLabel.Location = new Point(15, 45);
			PasswordTextLabel.Name = "PasswordTextLabel";
			PasswordTextLabel.Text = "Password:";
			// 
			// PasswordText
			// 
			PasswordText.Location = new Point(15, 61);
			PasswordText.Name = "PasswordText";
			PasswordText.PasswordChar = '*';
			PasswordText.Size = new Size(210, 20);
			PasswordText.TabIndex = 9;
			// 
			// LoginButton
			// 
			LoginButton.Location = new Point(15, 92);
			LoginButton.Name = "LoginButton";
			LoginButton.Size = new Size(102, 23);
			LoginButton.TabIndex = 10;
			LoginButton.Text = "Login";
			LoginButton.UseVisualStyleBackColor = true;
			LoginButton.Click += new EventHandler(LoginButton_Click);
			// 
			// LogoutButton
			// 
			LogoutButton.Location = new Point(123, 92);
			LogoutButton.Name = "LogoutButton";
			LogoutButton.Size = new Size(102, 23);
			LogoutButton.TabIndex = 11;
			LogoutButton.Text = "Logout";
			LogoutButton.UseVisualStyleBackColor = true;
			LogoutButton.Click += new EventHandler(LogoutButton_Click);
			// 
			// SetPasswordButton
			// 
			SetPasswordButton.Location = new Point(15, 122);
			SetPasswordButton.Name = "SetPasswordButton";
			SetPasswordButton.Size = new Size(210, 23);
			SetPasswordButton.TabIndex = 12;
			SetPasswordButton.Text = "Set New Password";
			SetPasswordButton.UseVisualStyleBackColor = true;
			SetPasswordButton.Click += new EventHandler(SetPasswordButton_Click);
			// 
			// UnitsLabel
			// 
			UnitsLabel.AutoSize = true;
			UnitsLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			UnitsLabel.ForeColor = Color.FromArgb(43, 42, 41);
			UnitsLabel.Location = new Point(15, 180);
			UnitsLabel.Name = "UnitsLabel";
			UnitsLabel.Text = "Units";
			// 
			// mlBarRadio
			// 
			mlBarRadio.AutoSize = true;
			mlBarRadio.Checked = true;
			mlBarRadio.Location = new Point(15, 212);
			mlBarRadio.Name = "mlBarRadio";
			mlBarRadio.Size = new Size(64, 17);
			mlBarRadio.TabIndex = 13;
			mlBarRadio.TabStop = true;
			mlBarRadio.Text = "ml / bar";
			mlBarRadio.UseVisualStyleBackColor = true;
			// 
			// kPaRadio
			// 
			kPaRadio.AutoSize = true;
			kPaRadio.Location = new Point(110, 212);
			kPaRadio.Name = "kPaRadio";
			kPaRadio.Size = new Size(44, 17);
			kPaRadio.TabIndex = 14;
			kPaRadio.Text = "kPa";
			kPaRadio.UseVisualStyleBackColor = true;
			kPaRadio.CheckedChanged += new EventHandler(kPaRadio_CheckedChanged);
			// 
			// ImportExportLabel
			// 
			ImportExportLabel.AutoSize = true;
			ImportExportLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ImportExportLabel.ForeColor = Color.FromArgb(43, 42, 41);
			ImportExportLabel.Location = new Point(15, 12);
			ImportExportLabel.Name = "ImportExportLabel";
			ImportExportLabel.Text = "Import / Export";
			// 
			// ImportLabel
			// 
			ImportLabel.AutoSize = true;
			ImportLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ImportLabel.Location = new Point(15, 45);
			ImportLabel.Name = "ImportLabel";
			ImportLabel.Text = "Import:";
			// 
			// ImportXmlButton
			// 
			ImportXmlButton.Location = new Point(15, 61);
			ImportXmlButton.Name = "ImportXmlButton";
			ImportXmlButton.Size = new Size(210, 23);
			ImportXmlButton.TabIndex = 15;
			ImportXmlButton.Text = "Import Records (XML)";
			ImportXmlButton.UseVisualStyleBackColor = true;
			ImportXmlButton.Click += new EventHandler(ImportXmlButton_Click);
			// 
			// ImportRecordButton
			// 
			ImportRecordButton.Location = new Point(15, 90);
			ImportRecordButton.Name = "ImportRecordButton";
			ImportRecordButton.Size = new Size(210, 23);
			ImportRecordButton.TabIndex = 16;
			ImportRecordButton.Text = "Import One Record (XML)";
			ImportRecordButton.UseVisualStyleBackColor = true;
			ImportRecordButton.Click += new EventHandler(ImportRecordButton_Click);
			// 
			// ExportLabel
			// 
			ExportLabel.AutoSize = true;
			ExportLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			ExportLabel.Location = new Point(15, 135);
			ExportLabel.Name = "ExportLabel";
			ExportLabel.Text = "Export All Records:";
			// 
			// ExportXmlButton
			// 
			ExportXmlButton.Location = new Point(15, 151);
			ExportXmlButton.Name = "ExportXmlButton";
			ExportXmlButton.Size = new Size(210, 23);
			ExportXmlButton.TabIndex = 17;
			ExportXmlButton.Text = "Export XML";
			ExportXmlButton.UseVisualStyleBackColor = true;
			ExportXmlButton.Click += new EventHandler(ExportXmlButton_Click);
			// 
			// ExcelButton
			// 
			ExcelButton.Location = new Point(15, 180);
			ExcelButton.Name = "ExcelButton";
			ExcelButton.Size = new Size(210, 23);
			ExcelButton.TabIndex = 18;
			ExcelButton.Text = "Export Excel";
			ExcelButton.UseVisualStyleBackColor = true;
			ExcelButton.Click += new EventHandler(ExcelButton_Click);
			// 
			// SqlButton
			// 
			SqlButton.Location = new Point(15, 209);
			SqlButton.Name = "SqlButton";
			SqlButton.Size = new Size(210, 23);
			SqlButton.TabIndex = 19;
			SqlButton.Text = "Export MySQL Script";
			SqlButton.UseVisualStyleBackColor = true;
			SqlButton.Click += new EventHandler(SqlButton_Click);
			// 
			// SettingsDash
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(193, 209, 236);
			Controls.Add(BackPanel2);
			Controls.Add(BackPanel1);
			Controls.Add(BackPanel0);
			Name = "SettingsDash";
			Size = new Size(780, 471);
			BackPanel0.ResumeLayout(false);
			BackPanel0.PerformLayout();
			BackPanel1.ResumeLayout(false);
			BackPanel1.PerformLayout();
			BackPanel2.ResumeLayout(false);
			BackPanel2.PerformLayout();
			ResumeLayout(false);
		}
		#endregion
	}
}
