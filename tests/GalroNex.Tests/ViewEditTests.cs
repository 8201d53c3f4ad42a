/*
 * UI tests that seed records through the dashboard start-up, then drive the record view and edit
 * screens by finding controls by name and clicking them, the same way a user would. Row icons in
 * the dashboard list open either the view screen (text starting "0:") or the edit screen ("1:").
 * Assertions read control texts and the content panel's first control to see which screen is
 * showing. One test restarts the app without fresh data to check that edits are kept in storage.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using GalroNex.Custom_Classes;
using GalroNex.Designs.UserControls;
using Xunit;

namespace GalroNex.Tests
{
    public class ViewEditTests
    {
        /// <summary>
        /// Builds a record with every displayed field filled; operator, memo, sample ID and
        /// customer include the ID so each record's fields can be told apart. FBTP defaults to
        /// true, which gives the pressure caption; false switches the end caption to volume.
        /// </summary>
        static RecordItem Rec(int id, bool fbtp = true)
        {
            // Six values read as three x/y pairs, which is why GraphPoints expects 3.
            List<string> chart = new List<string> { "100", "0", "400", "100", "900", "200" };
            return new RecordItem { ID = id, Time = "10/02/19 23:06:30", Operator = "Alex" + id, Method = "A", PrePressure = "12", EndPressure = "850", Temperature = "21", Flow = "20", Duration = "180", Result = "Succes", NORLEFENResult = "1.4", FFQ = "3", BIFBT = "0.2", SoftwareVersion = "Rev 1.22c", Memo = "memo " + id, SampleID = "7" + id, Klant = "Klant " + id, FBTP = fbtp, ChartList = chart, ChartString = NORLEFENEnvironment.Instance.ListToString(chart) };
        }

        static void ClickRowIcon(home form, string text)
        {
            // Row icons are child controls of the list, found by their exact text, such as "0:7"
            // for the view icon of record 7.
            App.Click(App.Find<ListView>(form, "listView1").Controls.Cast<Control>().First(c => c.Text == text));
        }

        static string Text(Control screen, string name) => App.Find<Control>(screen, name).Text;

        /// <summary>
        /// Counts the plotted points through the rows of the chart's bound DataTable.
        /// </summary>
        static int GraphPoints(Control screen) => ((DataTable)App.Find<Chart>(screen, "chart2").DataSource).Rows.Count;

        [Fact]
        public void RowIconShowsEveryFieldAndPreviousNextWrapOverTheShownList()
        {
            home form = DashboardTests.StartWith(Rec(3), Rec(7), Rec(9, fbtp: false));
            ClickRowIcon(form, "0:7");
            ViewRecordsDash view = Assert.IsType<ViewRecordsDash>(form.GetContentPanelControls()[0]);
            RecordItem r = Rec(7);
            string[] shown = { "Date", "TestId", "Operator", "Method", "PrePressure", "EndPressure", "Temperature", "FlowRate", "Time", "Status", "NORLEFENResult", "FQF", "BIFBT", "Softwareversion", "Memo", "SampleId", "Klant" };
            string[] expected = { r.Time, "7", r.Operator, r.Method, r.PrePressure, r.EndPressure, r.Temperature, r.Flow, r.Duration, r.Result, r.NORLEFENResult, r.FFQ, r.BIFBT, r.SoftwareVersion, r.Memo, r.SampleID, r.Klant };
            // Field names and expected values are paired by position, so both arrays must keep the
            // same order.
            Assert.Equal(expected, shown.Select(n => Text(view, n)));
            Assert.Equal("End Pressure [mbar]", Text(view, "EndPressureCaption"));
            Assert.Equal(3, GraphPoints(view));

            // The list shown is 3, 7, 9. Previous from 7 gives 3, a second Previous wraps to 9,
            // and Next from 9 wraps back to 3.
            App.Click(App.Find<Panel>(view, "PreviousButton"));
            Assert.Equal("3", Text(view, "TestId"));
            App.Click(App.Find<Panel>(view, "PreviousButton"));
            Assert.Equal("9", Text(view, "TestId"));
            // Record 9 was built with FBTP false, so its end caption reads volume instead of
            // pressure.
            Assert.Equal("End Volume [mL]", Text(view, "EndPressureCaption"));
            App.Click(App.Find<Label>(view, "NextText"));
            Assert.Equal("3", Text(view, "TestId"));
            App.Click(App.Find<Panel>(view, "BackButton"));
            Assert.IsType<RecordsDash>(form.GetContentPanelControls()[0]);
            form.Close();
        }

        [Fact]
        public void InstantViewShowsTheRecordAndItsExportChecksIt()
        {
            home form = DashboardTests.StartWith(Rec(5));
            // The export screen is opened once from the main export button before returning to
            // records.
            App.Click(App.Find<Button>(form, "ExportButton"));
            App.Click(form.GetRecordsButton());
            App.Find<TextBox>(form, "InstantRecordId").Text = "5";
            App.Click(App.Find<Control>(form, "FindRecord"));
            App.Click(App.Find<Control>(form, "InstantViewFunc"));
            ViewRecordsDash view = Assert.IsType<ViewRecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Alex5", Text(view, "Operator"));

            App.Click(App.Find<Panel>(view, "ExportButton"));
            ExportDash export = Assert.IsType<ExportDash>(form.GetContentPanelControls()[0]);
            // Opening export from a view pre-checks only that record, as "ID - Time".
            Assert.Equal(new[] { "5 - " + form.RecordPerIDList[5].Time }, App.Find<CheckedListBox>(export, "ExportSelection").CheckedItems.Cast<string>());
            form.Close();
        }

        [Fact]
        public void EditSavedIsInTheListTheViewAndTheDatabaseAfterRestart()
        {
            home form = DashboardTests.StartWith(Rec(4), Rec(8));
            ClickRowIcon(form, "1:8");
            EditRecordsDash edit = Assert.IsType<EditRecordsDash>(form.GetContentPanelControls()[0]);
            // The ID box is read-only, so the ID cannot be edited.
            Assert.True(App.Find<TextBox>(edit, "identifyer").ReadOnly);
            Assert.Equal("8", Text(edit, "identifyer"));
            App.Find<TextBox>(edit, "MemoValue").Text = "checked twice";
            App.Find<TextBox>(edit, "SampleIdValue").Text = "99";
            App.Find<TextBox>(edit, "KlantValue").Text = "Acme";
            App.Find<TextBox>(edit, "Temperature").Text = "25";
            App.Click(App.Find<Panel>(edit, "SaveButton"));
            ViewRecordsDash view = Assert.IsType<ViewRecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Acme", Text(view, "Klant"));
            // In the records list the customer value sits in sub-item 5 of the row whose text is
            // the ID.
            Assert.Equal("Acme", App.Find<ListView>(form.GetRecordsManager(), "RecordsList").Items.Cast<ListViewItem>().First(i => i.Text == "8").SubItems[5].Text);
            form.Close();

            // Starting without new data reloads the saved records, so the values checked below
            // must come from storage and not from the closed form.
            form = App.Start(newData: false);
            Assert.Equal(new[] { 4, 8 }, form.list.Select(r => r.ID));
            ClickRowIcon(form, "0:8");
            view = form.GetViewRecordsDash();
            string[] names = { "Memo", "SampleId", "Klant", "Temperature", "Operator" };
            // Operator was never edited and must keep its seeded value after the restart.
            Assert.Equal(new[] { "checked twice", "99", "Acme", "25", "Alex8" }, names.Select(n => Text(view, n)));
            form.Close();
        }

        [Fact]
        public void BackWithUnsavedEditsWarnsOnceAndSaveWithoutChangeDoesNothing()
        {
            home form = DashboardTests.StartWith(Rec(4));
            ClickRowIcon(form, "1:4");
            EditRecordsDash edit = form.GetEditRecordsDash();
            // Saving with nothing changed leaves the edit screen in place.
            App.Click(App.Find<Panel>(edit, "SaveButton"));
            Assert.Same(edit, form.GetContentPanelControls()[0]);

            App.Find<TextBox>(edit, "Operator").Text = "Kim";
            int notes = NORLEFENEnvironment.Instance.GetNotifications().Count;
            // The first Back with an unsaved change adds exactly one notification and stays on the
            // edit screen.
            App.Click(App.Find<Panel>(edit, "BackButton"));
            Assert.Same(edit, form.GetContentPanelControls()[0]);
            Assert.Equal(notes + 1, NORLEFENEnvironment.Instance.GetNotifications().Count);
            // The second Back leaves without saving, so the stored operator stays "Alex4".
            App.Click(App.Find<Panel>(edit, "BackButton"));
            Assert.IsType<RecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Alex4", form.RecordPerIDList[4].Operator);
            form.Close();
        }

        [Fact]
        public void PressureCaptionsFollowTheUnitSetting()
        {
            home form = DashboardTests.StartWith(Rec(2));
            Unit(form, "kPaRadio");
            ClickRowIcon(form, "0:2");
            ViewRecordsDash view = form.GetViewRecordsDash();
            // Only the captions follow the unit. The pre-pressure value still shows the stored
            // "12".
            Assert.Equal(new[] { "Pré Pressure [kPa]", "End Pressure [kPa]", "12" }, new[] { "PrePressureCaption", "EndPressureCaption", "PrePressure" }.Select(n => Text(view, n)));
            Unit(form, "mlBarRadio");
            ClickRowIcon(form, "0:2");
            // The earlier view instance is expected to show the new mbar caption after the row
            // icon is clicked again.
            Assert.Equal("Pré Pressure [mbar]", Text(view, "PrePressureCaption"));
            form.Close();
        }

        /// <summary>
        /// Picks the unit on the Settings screen and goes back to the records dashboard.
        /// </summary>
        static void Unit(home form, string radio)
        {
            App.Click(App.Find<Button>(form, "SettingsButton"));
            App.Click(App.Find<RadioButton>(form, radio));
            // Returning through the records button brings back the dashboard list that
            // ClickRowIcon searches.
            App.Click(App.Find<Button>(form, "RecordsButton"));
        }
    }
}
