using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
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
        static RecordItem Rec(int id, bool fbtp = true)
        {
            List<string> chart = new List<string> { "100", "0", "400", "100", "900", "200" };
            return new RecordItem { ID = id, Time = "10/02/19 23:06:30", Operator = "Alex" + id, Method = "A", PrePressure = "12", EndPressure = "850", Temperature = "21", Flow = "20", Duration = "180", Result = "Succes", NORLEFENResult = "1.4", FFQ = "3", BIFBT = "0.2", SoftwareVersion = "Rev 1.22c", Memo = "memo " + id, SampleID = "7" + id, Klant = "Klant " + id, FBTP = fbtp, ChartList = chart, ChartString = NORLEFENEnvironment.Instance.ListToString(chart) };
        }

        static void ClickRowIcon(home form, string text)
        {
            App.Click(App.Find<ListView>(form, "listView1").Controls.Cast<Control>().First(c => c.Text == text));
        }

        static string Text(Control screen, string name) => App.Find<Control>(screen, name).Text;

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
            Assert.Equal(expected, shown.Select(n => Text(view, n)));
            Assert.Equal("End Pressure [mbar]", Text(view, "EndPressureCaption"));
            Assert.Equal(3, GraphPoints(view));

            App.Click(App.Find<Panel>(view, "PreviousButton"));
            Assert.Equal("3", Text(view, "TestId"));
            App.Click(App.Find<Panel>(view, "PreviousButton"));
            Assert.Equal("9", Text(view, "TestId"));
            Assert.Equal("End Volume [mL]", Text(view, "EndPressureCaption"));
            App.Click(App.Find<Label>(view, "NextText"));
            Assert.Equal("3", Text(view, "TestId"));
            App.Click(App.Find<Panel>(view, "BackButton"));
            Assert.IsType<RecordsDash>(form.GetContentPanelControls()[0]);
            form.Close();
        }

        [Fact]
        public void InstantViewAndCreateShowTheRecordAndExportChecksIt()
        {
            home form = DashboardTests.StartWith(Rec(5));
            App.Click(App.Find<Button>(form, "ExportButton"));
            App.Click(form.GetRecordsButton());
            App.Find<TextBox>(form, "InstantRecordId").Text = "5";
            App.Click(App.Find<Control>(form, "FindRecord"));
            App.Click(App.Find<Control>(form, "InstantViewFunc"));
            ViewRecordsDash view = Assert.IsType<ViewRecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Alex5", Text(view, "Operator"));

            App.Click(form.GetRecordsButton());
            App.Click(App.Find<Control>(form, "CreateRecord"));
            CreateRecordsDash create = form.GetCreateRecordsDash();
            App.Find<TextBox>(create, "Operator").Text = "Sam";
            foreach (string x in new[] { "0", "150" })
            {
                App.Find<TextBox>(create, "gdX").Text = x;
                App.Find<TextBox>(create, "gdY").Text = "300";
                App.Click(App.Find<Button>(create, "button1"));
            }
            App.Click(App.Find<Panel>(create, "SaveButton"));
            Assert.Same(view, form.GetContentPanelControls()[0]);
            Assert.Equal("6", Text(view, "TestId"));
            Assert.Equal("Sam", Text(view, "Operator"));
            Assert.Equal(2, GraphPoints(view));

            App.Click(App.Find<Panel>(view, "ExportButton"));
            ExportDash export = Assert.IsType<ExportDash>(form.GetContentPanelControls()[0]);
            Assert.Equal(new[] { "6 - " + form.RecordPerIDList[6].Time }, App.Find<CheckedListBox>(export, "ExportSelection").CheckedItems.Cast<string>());
            form.Close();
        }

        [Fact]
        public void EditSavedIsInTheListTheViewAndTheDatabaseAfterRestart()
        {
            home form = DashboardTests.StartWith(Rec(4), Rec(8));
            ClickRowIcon(form, "1:8");
            EditRecordsDash edit = Assert.IsType<EditRecordsDash>(form.GetContentPanelControls()[0]);
            Assert.True(App.Find<TextBox>(edit, "identifyer").ReadOnly);
            Assert.Equal("8", Text(edit, "identifyer"));
            App.Find<TextBox>(edit, "MemoValue").Text = "checked twice";
            App.Find<TextBox>(edit, "SampleIdValue").Text = "99";
            App.Find<TextBox>(edit, "KlantValue").Text = "Acme";
            App.Find<TextBox>(edit, "Temperature").Text = "25";
            App.Click(App.Find<Panel>(edit, "SaveButton"));
            ViewRecordsDash view = Assert.IsType<ViewRecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Acme", Text(view, "Klant"));
            Assert.Equal("Acme", App.Find<ListView>(form.GetRecordsManager(), "RecordsList").Items.Cast<ListViewItem>().First(i => i.Text == "8").SubItems[5].Text);
            form.Close();

            form = App.Start(newData: false);
            Assert.Equal(new[] { 4, 8 }, form.list.Select(r => r.ID));
            ClickRowIcon(form, "0:8");
            view = form.GetViewRecordsDash();
            string[] names = { "Memo", "SampleId", "Klant", "Temperature", "Operator" };
            Assert.Equal(new[] { "checked twice", "99", "Acme", "25", "Alex8" }, names.Select(n => Text(view, n)));
            form.Close();
        }

        [Fact]
        public void BackWithUnsavedEditsWarnsOnceAndSaveWithoutChangeDoesNothing()
        {
            home form = DashboardTests.StartWith(Rec(4));
            ClickRowIcon(form, "1:4");
            EditRecordsDash edit = form.GetEditRecordsDash();
            App.Click(App.Find<Panel>(edit, "SaveButton"));
            Assert.Same(edit, form.GetContentPanelControls()[0]);

            App.Find<TextBox>(edit, "Operator").Text = "Kim";
            int notes = NORLEFENEnvironment.Instance.GetNotifications().Count;
            App.Click(App.Find<Panel>(edit, "BackButton"));
            Assert.Same(edit, form.GetContentPanelControls()[0]);
            Assert.Equal(notes + 1, NORLEFENEnvironment.Instance.GetNotifications().Count);
            App.Click(App.Find<Panel>(edit, "BackButton"));
            Assert.IsType<RecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Equal("Alex4", form.RecordPerIDList[4].Operator);
            form.Close();
        }

        [Fact]
        public void PressureCaptionsFollowTheUnitSetting()
        {
            home form = DashboardTests.StartWith(Rec(2));
            try
            {
                NORLEFENEnvironment.Instance.usekPa();
                ClickRowIcon(form, "0:2");
                ViewRecordsDash view = form.GetViewRecordsDash();
                Assert.Equal(new[] { "Pré Pressure [kPa]", "End Pressure [kPa]", "12" }, new[] { "PrePressureCaption", "EndPressureCaption", "PrePressure" }.Select(n => Text(view, n)));
                NORLEFENEnvironment.Instance.usemlBar();
                App.Click(App.Find<Panel>(view, "NextButton"));
                Assert.Equal("Pré Pressure [mbar]", Text(view, "PrePressureCaption"));
            }
            finally
            {
                NORLEFENEnvironment.Instance.usemlBar();
                form.Close();
            }
        }

        /// <summary>
        /// The export preview and the PDF take the image while the screen is not on view; the PDF
        /// reads the JPEG back from a path written with backslashes.
        /// </summary>
        [Fact]
        public void BitmapOffViewShowsTheRecordAndJpegLandsWhereThePdfReadsIt()
        {
            home form = DashboardTests.StartWith(Rec(3), Rec(4));
            ViewRecordsDash view = form.GetViewRecordsDash();
            Color[][] shots = new Color[2][];
            for (int i = 0; i < 2; i++)
            {
                view.LoadRecord(form.list[i]);
                using (Bitmap bm = view.GetBitmap())
                    shots[i] = Enumerable.Range(0, bm.Width * bm.Height).Select(p => bm.GetPixel(p % bm.Width, p / bm.Width)).ToArray();
            }
            Assert.Contains(shots[0], c => c.B > 200 && c.R < 100 && c.G > 100);
            Assert.NotEqual(shots[0], shots[1]);
            Directory.CreateDirectory(App.DataPath + "Export/01012020-1200");
            view.CreateJpeg("0", App.DataPath + "Export\\01012020-1200\\");
            using (Image img = Image.FromFile(App.DataPath + "Export/01012020-1200/0.jpeg"))
                Assert.Equal(view.Size, img.Size);
            form.Close();
        }
    }
}
