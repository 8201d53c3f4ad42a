/*
 * Drives the records dashboard through the program's real controls, found by name, and checks what
 * the list shows against what the database holds. Most tests set up their start with StartWith,
 * which seeds the database and restarts onto it. They then read results back through Shown, Drawn
 * or LastNotification. Column clicks go through the list's protected click handler, so sorting
 * runs as it would from a header click. RefuseDeletes turns a database trigger on or off to make
 * deletes fail. The static helpers are internal and are reused by the filter and settings tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalroNex.Custom_Classes;
using GalroNex.Designs.UserControls;
using Xunit;

namespace GalroNex.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Builds a record with a fixed method, result, empty memo and a two-point chart.
        /// ChartString is the ChartList values joined by '$', the same form the created-record test
        /// reads back as "800$120".
        /// </summary>
        internal static RecordItem Record(int id, string op = "Alex", string klant = "Acme", string sample = "1", string time = "10/02/19 23:06:30")
        {
            return new RecordItem { ID = id, Operator = op, Klant = klant, SampleID = sample, Time = time, Method = "A", Result = "Succes", Memo = "", ChartList = new List<string> { "500", "100" }, ChartString = "500$100" };
        }

        /// <summary>
        /// Starts on a database that holds the given records, as a restart would find them.
        /// </summary>
        internal static home StartWith(params RecordItem[] records)
        {
            // The first start and close brings up the database the records are saved into. The
            // second start passes newData: false, so it opens on the rows just saved.
            App.Start().Close();
            foreach (RecordItem r in records)
                Assert.True(SQLiteDataAcces.Instance.SaveRecord(r));
            return App.Start(newData: false);
        }

        internal static string[] Shown(home form)
        {
            // Reads the first-column text of every item in the records manager's list, in
            // collection order, and the tests compare it with record IDs. Unlike Drawn, it ignores
            // layout, so it reports every item held, whether drawn or not.
            return App.Find<ListView>(form.GetRecordsManager(), "RecordsList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        internal static string LastNotification()
        {
            // Takes the newest notification's first label and turns its line breaks into spaces,
            // so a phrase that wraps still matches StartsWith.
            return NORLEFENEnvironment.Instance.GetNotifications().Last().Controls.OfType<Label>().First().Text.Replace(Environment.NewLine, " ");
        }

        private static void ClickColumn(home form, int column)
        {
            // Calls the protected ListView.OnColumnClick through reflection. This raises
            // ColumnClick just as a header click does, so the sort handler runs without mouse
            // input.
            typeof(ListView).GetMethod("OnColumnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(App.Find<ListView>(form, "RecordsList"), new object[] { new ColumnClickEventArgs(column) });
        }

        /// <summary>
        /// The rows the records list lays out to draw, top to bottom.
        /// </summary>
        private static string[] Drawn(home form)
        {
            // Pumping first lets pending layout run, so the bounds read next are current.
            App.Pump();
            // Items with zero height are not laid out, so they are left out. The rest are ordered
            // by their top edge, which gives the drawn order rather than the collection order.
            return App.Find<ListView>(form, "RecordsList").Items.Cast<ListViewItem>().Where(i => i.Bounds.Height > 0).OrderBy(i => i.Bounds.Y).Select(i => i.Text).ToArray();
        }

        private static PictureBox RowIcon(home form, string kind, int id)
        {
            // Row icons are picture boxes hosted on listView1, each with Text "kind:id". For
            // example, kind "2" of record 3 has Text "2:3". First throws when no such icon exists.
            return App.Find<ListView>(form, "listView1").Controls.OfType<PictureBox>().First(p => p.Text == kind + ":" + id);
        }

        [Fact]
        public void OpensListingTheDatabaseRecords()
        {
            home form = StartWith(Record(3), Record(8));
            Assert.Equal(new[] { "3", "8" }, Shown(form));
            Assert.Equal(new[] { 3, 8 }, form.RecordPerIDList.Keys.OrderBy(k => k));
        }

        [Fact]
        public void ColumnHeaderSortsAndSecondClickReverses()
        {
            home form = StartWith(Record(1, op: "Bob"), Record(2, op: "Alex"), Record(3, op: "Cleo"));
            // Column 2 holds the operator. The first click sorts ascending, so operators starting
            // with A, B and C put records 2, 1 and 3 in that order and show the UP2 arrow.
            ClickColumn(form, 2);
            Assert.Equal(new[] { "2", "1", "3" }, Shown(form));
            Assert.True(App.Find<PictureBox>(form, "UP2").Visible);
            // A second click on the same column reverses the order to 3, 1, 2 and swaps the arrow
            // for DOWN2.
            ClickColumn(form, 2);
            Assert.Equal(new[] { "3", "1", "2" }, Shown(form));
            Assert.True(App.Find<PictureBox>(form, "DOWN2").Visible);
            Assert.False(App.Find<PictureBox>(form, "UP2").Visible);
        }

        [Fact]
        public void SearchKeepsRecordsWhoseSortedColumnStartsWithTheText()
        {
            home form = StartWith(Record(1, op: "Bob"), Record(2, op: "Alex"), Record(3, op: "Bea"));
            // Sorted by operator, the order is 2, 3, 1. The search matches the start of the sorted
            // column, so "B" keeps records 3 and 1 and drops 2.
            ClickColumn(form, 2);
            App.Find<TextBox>(form, "SearchField").Text = "B";
            Assert.Equal(new[] { "3", "1" }, Drawn(form));
            // Clearing the search brings every row back in the current sort order.
            App.Find<TextBox>(form, "SearchField").Text = "";
            Assert.Equal(new[] { "2", "3", "1" }, Drawn(form));
            // Two clicks on column 0 first sort by ID and then reverse it, giving 3, 2, 1.
            ClickColumn(form, 0);
            ClickColumn(form, 0);
            Assert.Equal(new[] { "3", "2", "1" }, Drawn(form));
        }

        /// <summary>
        /// The text box right under a caption of the graph boxes, as a user finds it.
        /// </summary>
        private static TextBox Under(Control screen, string caption)
        {
            // The panel holding the gdY box is taken as the one that also holds the graph captions
            // and their boxes.
            Control panel = App.Find<TextBox>(screen, "gdY").Parent;
            // Single makes the lookup fail if the caption is missing or appears twice.
            Label label = panel.Controls.OfType<Label>().Single(l => l.Text == caption);
            // A box counts as under the caption when it is lower and its left edge is within 10
            // pixels of the label's left edge; the nearest such box is taken.
            return panel.Controls.OfType<TextBox>().Where(t => t.Top > label.Top && Math.Abs(t.Left - label.Left) < 10).OrderBy(t => t.Top).First();
        }

        [Fact]
        public void CreatedRecordIsStillThereAfterARestart()
        {
            home form = StartWith(Record(4));
            App.Click(App.Find<Button>(form, "CreateRecord"));
            CreateRecordsDash create = form.GetCreateRecordsDash();
            // With record 4 as the only record, the create screen proposes ID 5.
            Assert.Equal("5", App.Find<TextBox>(create, "identifyer").Text);
            App.Find<TextBox>(create, "Operator").Text = "Dana";
            App.Find<TextBox>(create, "Method").Text = "B";
            App.Find<TextBox>(create, "PrePressure").Text = "900";
            App.Find<TextBox>(create, "EndPressure").Text = "450";
            App.Find<TextBox>(create, "Temperature").Text = "21";
            App.Find<TextBox>(create, "FlowRate").Text = "12";
            App.Find<TextBox>(create, "Time").Text = "300";
            App.Find<TextBox>(create, "Status").Text = "Succes";
            App.Find<TextBox>(create, "BIFBT").Text = "2";
            App.Find<TextBox>(create, "FQF").Text = "3";
            App.Find<TextBox>(create, "NORLEFENResult").Text = "7";
            // Each graph value goes into the box under its axis caption.
            Under(create, "Graph Data y-Axis").Text = "800";
            Under(create, "Graph Data x-Axis").Text = "120";
            App.Click(App.Find<Button>(create, "button1"));
            App.Click(App.Find<Panel>(create, "BackButton"));
            Assert.StartsWith("Modifications have not been saved yet", LastNotification());
            App.Click(App.Find<Panel>(create, "SaveButton"));
            Assert.Contains("5", Shown(form));

            // The next new record warns again on its first Back.
            App.Click(App.Find<Button>(form, "RecordsButton"));
            // The same CreateRecordsDash instance serves the second new record, so the create
            // variable from before still reaches its controls.
            App.Click(App.Find<Button>(form, "CreateRecord"));
            App.Find<TextBox>(create, "Operator").Text = "Eli";
            App.Click(App.Find<Panel>(create, "BackButton"));
            // Back with unsaved input leaves the create screen as the first control of the content
            // panel, so the user stays on it.
            Assert.Same(create, form.GetContentPanelControls()[0]);
            Assert.StartsWith("Modifications have not been saved yet", LastNotification());

            // Restarting on the kept data reads record 5 back from the database. Its operator is
            // still the saved one, so the unsaved second entry did not overwrite it.
            form = App.Start(newData: false);
            RecordItem saved = form.RecordPerIDList[5];
            // The boxes map onto fields as follows: FlowRate fills Flow, Time fills Duration,
            // Status fills Result and FQF fills FFQ. The y value comes before the x value in
            // ChartString.
            Assert.Equal(new[] { "Dana", "B", "900", "450", "21", "12", "300", "Succes", "2", "3", "7", "800$120" },
                new[] { saved.Operator, saved.Method, saved.PrePressure, saved.EndPressure, saved.Temperature, saved.Flow, saved.Duration, saved.Result, saved.BIFBT, saved.FFQ, saved.NORLEFENResult, saved.ChartString });
            Assert.True(saved.FBTP);
            // ChartList holds the same two values as ChartString, in the same order.
            Assert.Equal(new[] { "800", "120" }, saved.ChartList);
        }

        [Fact]
        public void FindByIdDrivesTheInstantButtons()
        {
            home form = StartWith(Record(6), Record(7));
            // The find and instant delete controls are used after logging in; the settings tests
            // show the delete controls are covered while logged out.
            App.LogIn(form);
            TextBox id = App.Find<TextBox>(form, "InstantRecordId");
            // Non-numeric text gets the "Please only enter" notice, while a number with no record
            // behind it gets "Could not find record".
            id.Text = "abc";
            App.Click(App.Find<Button>(form, "FindRecord"));
            Assert.StartsWith("Please only enter", LastNotification());
            id.Text = "99";
            App.Click(App.Find<Button>(form, "FindRecord"));
            Assert.StartsWith("Could not find record (99)", LastNotification());

            id.Text = "7";
            App.Click(App.Find<Button>(form, "FindRecord"));
            Assert.StartsWith("Successfully found record (7)", LastNotification());
            // With deletes refused, the delete fails with an error notice and both the list and
            // the database keep record 7. So here the list changes only when the database delete
            // succeeds.
            RefuseDeletes(true);
            App.Click(App.Find<Button>(form, "InstantDeleteFunc"));
            Assert.StartsWith("Sorry, we are experiencing some errors", LastNotification());
            Assert.Equal(new[] { "6", "7" }, Shown(form));
            Assert.Equal(new[] { 6, 7 }, SQLiteDataAcces.Instance.GetRecords().Select(r => r.ID));
            RefuseDeletes(false);
            // Once deletes are allowed again, the found record 7 is still the target and is
            // removed from both the list and the database.
            App.Click(App.Find<Button>(form, "InstantDeleteFunc"));
            Assert.Equal(new[] { "6" }, Shown(form));
            Assert.Equal(new[] { 6 }, SQLiteDataAcces.Instance.GetRecords().Select(r => r.ID));
        }

        [Fact]
        public void RowDeleteIconRemovesTheRecordFromListAndDatabase()
        {
            home form = StartWith(Record(1), Record(2), Record(3));
            App.LogIn(form);
            // Icon kind "2" is the row's delete icon. Clicking it on record 2 removes that record
            // from the list, from RecordPerIDList and from the database.
            App.Click(RowIcon(form, "2", 2));
            Assert.Equal(new[] { "1", "3" }, Shown(form));
            Assert.False(form.RecordPerIDList.ContainsKey(2));
            Assert.Equal(new[] { 1, 3 }, SQLiteDataAcces.Instance.GetRecords().Select(r => r.ID));

            RefuseDeletes(true);
            // With deletes refused, the same icon on record 3 reports that the record was not
            // removed, and the database still holds records 1 and 3.
            App.Click(RowIcon(form, "2", 3));
            Assert.StartsWith("Record has not been permenatly removed", LastNotification());
            Assert.Equal(new[] { 1, 3 }, SQLiteDataAcces.Instance.GetRecords().Select(r => r.ID));
        }

        /// <summary>
        /// Has the database refuse every DELETE on the records, or no longer.
        /// </summary>
        private static void RefuseDeletes(bool refuse)
        {
            // The BEFORE DELETE trigger aborts every DELETE on the records table with the message
            // 'refused', and dropping it by name lifts that. Calls must alternate, since SQLite
            // rejects creating a trigger that already exists or dropping one that does not.
            SQLiteDataAcces.Instance.Execute(refuse ? "CREATE TRIGGER refuse BEFORE DELETE ON records BEGIN SELECT RAISE(ABORT, 'refused'); END;" : "DROP TRIGGER refuse;");
        }

        [Fact]
        public void ScrollingTheRecordsMovesTheRowIconsAlong()
        {
            // Forty records are more than the list shows at once, so the list can scroll.
            home form = StartWith(Enumerable.Range(1, 40).Select(i => Record(i)).ToArray());
            ListView records = App.Find<ListView>(form, "RecordsList");
            // Snapshot of the icons on screen before scrolling.
            PictureBox[] shown = App.Find<ListView>(form, "listView1").Controls.OfType<PictureBox>().ToArray();
            // Reads the list's private v_scroll field through reflection, so the bar can be moved
            // as a user would drag it.
            ScrollBar bar = (ScrollBar)typeof(ListView).GetField("v_scroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(records);
            // Half of the maximum lands well past the first row.
            bar.Value = bar.Maximum / 2;
            App.Pump();
            Assert.NotEqual(0, records.TopItem.Index);
            // The icons of the rows scrolled away are released, not only taken off.
            Assert.All(shown, icon => Assert.True(icon.IsDisposed));
            // The icons are rebuilt for the new top row. The first icon now has kind 0 and the top
            // item's text, for example "0:21" if row 21 is at the top.
            Assert.Equal("0:" + records.TopItem.Text, App.Find<ListView>(form, "listView1").Controls.OfType<PictureBox>().First().Text);
        }

        [Fact]
        public void NotificationsStackAndTheOnesBelowMoveUpWhenOneLeaves()
        {
            home form = App.Start();
            // Clearing the list makes the two new notifications take the first two places in the
            // stack.
            NORLEFENEnvironment.Instance.GetNotifications().Clear();
            NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Info, "first", 1);
            // The two notifications differ in their last argument. The first, sent with 1, has to
            // leave within the six-second wait below, while the second, sent with 8, stays.
            NotificationManager.Instance.SendNotification(NotificationManager.NotificationType.Alert, "second", 8);
            Panel second = NORLEFENEnvironment.Instance.GetNotifications()[1];
            // The second notification sits below the first in the stack and is a child of the main
            // form.
            Assert.Equal(new System.Drawing.Point(944, 80), second.Location);
            Assert.Same(form, second.Parent);
            DateTime until = DateTime.Now.AddSeconds(6);
            // Polls with pumping until the second notification has moved to the top or six seconds
            // have passed; the sleep keeps the loop from spinning. By then only the second should
            // remain.
            while (DateTime.Now < until && second.Location.Y != 0) { App.Pump(); Thread.Sleep(20); }
            App.Pump();
            Assert.Equal(new[] { second }, NORLEFENEnvironment.Instance.GetNotifications());
            Assert.Equal(0, second.Location.Y);
        }
    }
}
