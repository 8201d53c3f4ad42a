/*
 * Covers the settings screen: folders and the override option surviving a restart, backups, the
 * password cover over the delete controls, and the XML, Excel and SQL exports and imports. Tests
 * start through Settings or StartWithRecords so they sit on the settings screen. They press
 * buttons by name and answer file dialogs through App.Answer. Restarts with newData: false check
 * what the program reads back from its settings and database files, and Said looks through the
 * notifications for the expected message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GalroNex.Custom_Classes;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace GalroNex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FoldersAndOverrideAreKeptAfterRestartAndTheDatabaseOpensFromTheNewFolder()
        {
            home form = Settings(App.Start());
            Type(form, "ExportFolderText", App.DataPath + "out\\");
            Type(form, "DatabaseFolderText", App.DataPath + "db2\\");
            // The backup folder is given without a closing backslash and comes back the same way.
            Type(form, "BackupFolderText", App.DataPath + "bak");
            App.Click(App.Find<CheckBox>(form, "OverrideCheck"));
            App.Click(App.Find<RadioButton>(form, "kPaRadio"));
            // The record is saved after the database folder changed. After the restart it is the
            // only record read, and Melvenex.db exists in db2.
            SQLiteDataAcces.Instance.SaveRecord(new RecordItem { ID = 7 });
            form.Close();

            form = App.Start(newData: false);
            Assert.Equal(App.DataPath + "out\\", form.GetSettingsManager().GetExportFolder());
            Assert.Equal(App.DataPath + "db2\\", form.GetSettingsManager().GetDatabaseFolder());
            Assert.Equal(App.DataPath + "bak", form.GetSettingsManager().GetBackupFolder());
            Assert.True(form.GetSettingsManager().DoOverride());
            // Choosing kPa leaves usageMlBar false after the restart.
            Assert.False(NORLEFENEnvironment.Instance.usageMlBar());
            Assert.True(File.Exists(Path.Combine(App.DataPath, "db2", "Melvenex.db")));
            Assert.Equal(7, Assert.Single(form.list).ID);
            form.Close();
        }

        [Fact]
        public void BackupNowMakesDatedCopiesOrReplacesOneCopyWithOverride()
        {
            home form = Settings(App.Start());
            string backups = App.DataPath + "Backup";
            // Without override each backup gets its own file, so two presses leave two names
            // matching Backup-*-Melvenex.db.
            Press(form, "BackupButton");
            Press(form, "BackupButton");
            Assert.Equal(2, Directory.GetFiles(backups, "Backup-*-Melvenex.db").Length);
            Assert.True(Said("The database has been backed up"));

            App.Click(App.Find<CheckBox>(form, "OverrideCheck"));
            // With override both presses write Backup-Melvenex.db, the second replacing the first.
            // The folder then holds the two earlier copies plus one, three files.
            Press(form, "BackupButton");
            Press(form, "BackupButton");
            Assert.True(File.Exists(Path.Combine(backups, "Backup-Melvenex.db")));
            Assert.Equal(3, Directory.GetFiles(backups).Length);
            form.Close();
        }

        [Fact]
        public void PasswordGuardsDeleteAndANewPasswordStillWorksAfterRestart()
        {
            home form = StartWithRecords(1);
            Press(form, "LogoutButton");
            // While logged out, a wrong password is refused and the delete controls stay covered.
            Type(form, "PasswordText", "wrong");
            Press(form, "LoginButton");
            Assert.True(Said("Wrong password!"));
            Assert.True(DeleteCovered(form));
            // Setting a password needs a login first.
            Type(form, "PasswordText", "sneaky");
            Press(form, "SetPasswordButton");
            Assert.True(Said("Please log in before setting a new password."));

            // Sets the password directly, so the test knows it without going through the form.
            NORLEFENEnvironment.Instance.setPassword("first");
            Type(form, "PasswordText", "first");
            Press(form, "LoginButton");
            Assert.False(DeleteCovered(form));
            // While logged in, the set button replaces the password, and logging out covers delete
            // again.
            Type(form, "PasswordText", "second");
            Press(form, "SetPasswordButton");
            Press(form, "LogoutButton");
            Assert.True(DeleteCovered(form));
            Type(form, "PasswordText", "second");
            Press(form, "LoginButton");
            Assert.False(DeleteCovered(form));
            // Only the settings file still holds "second" after this.
            NORLEFENEnvironment.Instance.setPassword("third");
            form.Close();

            // After a restart the password saved in the settings file, "second", logs in, not the
            // one set last in memory.
            form = Settings(App.Start(newData: false));
            Type(form, "PasswordText", "second");
            Press(form, "LoginButton");
            Assert.False(DeleteCovered(form));
            form.Close();
        }

        [Fact]
        public void ExportedXmlImportsIntoAFreshStartOnceAndAFileThatIsNoExportAddsNothing()
        {
            home form = StartWithRecords(1, 2);
            string file = App.DataPath + "records.xml";
            // The save dialog is answered with the file path.
            App.Answer(file, () => Press(form, "ExportXmlButton"));
            Assert.True(Said("The XML export has been written to"));
            form.Close();

            form = Settings(App.Start());
            App.Answer(file, () => Press(form, "ImportXmlButton"));
            // The import fills this start with exactly the exported IDs, both in the list and in
            // the database.
            Assert.Equal(new[] { 1, 2 }, form.list.Select(r => r.ID));
            Assert.Equal(new[] { 1, 2 }, SQLiteDataAcces.Instance.GetRecords().Select(r => r.ID));
            Assert.True(Said("2 records have been imported."));

            // Importing the same file again names each existing ID and adds nothing.
            App.Answer(file, () => Press(form, "ImportXmlButton"));
            Assert.True(Said("Record 1, already exists!") && Said("Record 2, already exists!"));
            Assert.Equal(2, SQLiteDataAcces.Instance.GetRecords().Count);

            // A well-formed XML file that is not an export is rejected with an error notice, and
            // nothing is added.
            File.WriteAllText(App.DataPath + "other.xml", "<list><item>1</item></list>");
            App.Answer(App.DataPath + "other.xml", () => Press(form, "ImportXmlButton"));
            Assert.True(Said("We encouterd an error on reading your file."));
            Assert.Equal(2, form.list.Count);
            Assert.Equal(2, SQLiteDataAcces.Instance.GetRecords().Count);
            form.Close();
        }

        [Fact]
        public void ExcelAndMySqlExportsHoldEveryRecordReadFromTheDatabase()
        {
            home form = StartWithRecords(3, 4);
            string xls = App.DataPath + "records.xls";
            App.Answer(xls, () => Press(form, "ExcelButton"));
            using (FileStream stream = File.OpenRead(xls))
            {
                // The workbook is read back with NPOI from its "Records" sheet.
                ISheet sheet = new HSSFWorkbook(stream).GetSheet("Records");
                // Row 0 is the header, and column 1 holds the ID as text, one row per record. Row
                // 3 being absent shows there are exactly two record rows.
                Assert.Equal("Date", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("3", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("4", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.Null(sheet.GetRow(3));
            }
            Assert.True(Said("The Excel export has been written to"));

            string sql = App.DataPath + "records.sql";
            App.Answer(sql, () => Press(form, "SqlButton"));
            string script = File.ReadAllText(sql);
            Assert.Contains("CREATE DATABASE LabRecords;", script);
            Assert.Contains("CREATE TABLE `Records`", script);
            // One INSERT per record read from the database.
            Assert.Equal(2, Regex.Matches(script, "INSERT INTO `Records`").Count);
            form.Close();
        }

        /// <summary>
        /// Opens the settings screen through the menu, as a user does.
        /// </summary>
        private static home Settings(home form)
        {
            // Returns the same form, so it can wrap App.Start or StartWith.
            App.Click(App.Find<Button>(form, "SettingsButton"));
            return form;
        }

        /// <summary>
        /// Restarts on a database that holds the given records, so they are read from it.
        /// </summary>
        private static home StartWithRecords(params int[] ids)
        {
            // Each record has only an ID and an operator made from that ID.
            return Settings(DashboardTests.StartWith(ids.Select(id => new RecordItem { ID = id, Operator = "op" + id }).ToArray()));
        }

        private static void Type(home form, string box, string text)
        {
            App.Find<TextBox>(form, box).Text = text;
        }

        private static void Press(home form, string button)
        {
            App.Click(App.Find<Button>(form, button));
        }

        /// <summary>
        /// True when the covers hide the find-by-ID delete button and the shown part of the row
        /// delete icon; false when both covers are away.
        /// </summary>
        private static bool DeleteCovered(home form)
        {
            // The delete icon and the covers are on the records screen, so the helper switches
            // there first.
            App.Click(App.Find<Button>(form, "RecordsButton"));
            ListView options = App.Find<ListView>(form, "listView1");
            Panel cover = App.Find<Panel>(form, "passpanel");
            // The icon named "2" is clipped to the list's visible area and taken in screen
            // coordinates, so only its shown part must be covered.
            Rectangle icon = options.RectangleToScreen(Rectangle.Intersect(options.Controls.OfType<PictureBox>().First(p => p.Name == "2").Bounds, options.ClientRectangle));
            // Both covers must be shown or hidden together; for the second cover only visibility
            // is compared.
            Assert.Equal(cover.Visible, App.Find<Panel>(form, "passpanel2").Visible);
            bool covered = cover.Visible && cover.RectangleToScreen(cover.ClientRectangle).Contains(icon);
            // A visible cover that misses the icon fails here, so covered equals whether the
            // covers are up.
            Assert.Equal(cover.Visible, covered);
            // Going back to settings leaves the caller on the screen with the password box and
            // buttons.
            Settings(form);
            return covered;
        }

        /// <summary>
        /// True when a notification on screen reads the text; line breaks count as spaces.
        /// </summary>
        private static bool Said(string text)
        {
            // The list is copied first. Splitting on whitespace with a null separator and
            // rejoining with single spaces makes line breaks and runs of spaces match one space.
            // Any matching notification counts.
            return NORLEFENEnvironment.Instance.GetNotifications().ToArray()
                .SelectMany(p => p.Controls.OfType<Label>())
                .Any(l => string.Join(" ", l.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Contains(text));
        }
    }
}
