/*
 * Checks the record filters by driving the filter list as a user does. Filter selects an option,
 * fills the control it shows and ticks it, and Shown then reads which records the list keeps. The
 * five records from Records differ in the case of operator and customer and spread over five
 * dates, so ID ranges, case handling and date ranges each change the result. Ticked filters
 * combine, so each assertion traces the list after one more filter is added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalroNex.Designs.UserControls;
using Xunit;
using static GalroNex.Tests.DashboardTests;

namespace GalroNex.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Selects the filter in the list, types into the control it shows, and ticks it.
        /// </summary>
        private static void Filter(home form, string name, params string[] values)
        {
            CheckedListBox options = App.Find<CheckedListBox>(form, "FilterOptions");
            int index = options.Items.IndexOf(name);
            options.SelectedIndex = index;
            // Selecting an option shows its input control as the first control of
            // ShowSelectedOption.
            Control shown = App.Find<Panel>(form, "ShowSelectedOption").Controls[0];
            if (shown is FilterComponents.FilterOptionDate)
            {
                // The date filter's two pickers are taken in Controls order as the start and end
                // of the range.
                DateTimePicker[] pickers = shown.Controls.OfType<DateTimePicker>().ToArray();
                pickers[0].Value = DateTime.Parse(values[0]);
                pickers[1].Value = DateTime.Parse(values[1]);
            }
            else
                shown.Controls.OfType<TextBox>().Single().Text = values[0];
            // The values are set before ticking, so ticking applies them.
            options.SetItemChecked(index, true);
        }

        private static home Records()
        {
            // Times are day first: records 1, 2, 5, 6 and 9 fall on 5 and 20 January, 10 and 25
            // February and 15 March 2020.
            return StartWith(
                Record(1, op: "Alex", klant: "Acme", sample: "10", time: "05/01/20 10:00:00"),
                Record(2, op: "bob", klant: "Beta", sample: "11", time: "20/01/20 10:00:00"),
                Record(5, op: "Cleo", klant: "acme", sample: "12", time: "10/02/20 10:00:00"),
                Record(6, op: "Bob", klant: "Acme", sample: "13", time: "25/02/20 10:00:00"),
                Record(9, op: "Alex", klant: "Gamma", sample: "14", time: "15/03/20 10:00:00"));
        }

        [Fact]
        public void TickedFiltersKeepOnlyRecordsThatPassEveryOne()
        {
            home form = Records();
            // "2,5-7" lists 2 and the inclusive range 5 to 7, so records 2, 5 and 6 are kept.
            Filter(form, "ID", "2,5-7");
            Assert.Equal(new[] { "2", "5", "6" }, Shown(form));
            // Operator names match ignoring case, and all three kept records pass, so the list is
            // unchanged.
            Filter(form, "Operator", "BOB,cleo");
            Assert.Equal(new[] { "2", "5", "6" }, Shown(form));
            // "ACME" matches both case forms of that customer, which drops record 2.
            Filter(form, "Customer", "ACME");
            Assert.Equal(new[] { "5", "6" }, Shown(form));
            Filter(form, "SampleID", "12");
            Assert.Equal(new[] { "5" }, Shown(form));
            Assert.True(form.GetRecordsManager().HasActiveFilter());
            App.Click(App.Find<Button>(form, "ExportButton"));
            // Only the kept record comes pre-checked on the export screen, listed as ID and time.
            Assert.Equal(new[] { "5 - 10/02/20 10:00:00" }, App.Find<CheckedListBox>(form, "ExportSelection").CheckedItems.Cast<string>());
            App.Click(App.Find<Button>(form, "RecordsButton"));

            App.Click(App.Find<Button>(form, "FilterReset"));
            Assert.Equal(new[] { "1", "2", "5", "6", "9" }, Shown(form));
        }

        [Fact]
        public void DateRangeAndAWrappingRange()
        {
            home form = Records();
            // Records on both end days are kept, including one at 10:00 on the end day, so the end
            // day counts whole.
            Filter(form, "Date", "2020-01-20", "2020-02-25");
            Assert.Equal(new[] { "2", "5", "6" }, Shown(form));

            App.Click(App.Find<Button>(form, "FilterReset"));
            // With the start after the end, the range wraps: dates on or after 25 February or on
            // or before 20 January are kept. Only record 5, on 10 February, drops out.
            Filter(form, "Date", "2020-02-25", "2020-01-20");
            Assert.Equal(new[] { "1", "2", "6", "9" }, Shown(form));
        }

        [Fact]
        public void RefreshAppliesTheValuesAsTheyAreNowAndAnUnreadableRangeIsLeftOut()
        {
            home form = Records();
            Filter(form, "ID", "1");
            Assert.Equal(new[] { "1" }, Shown(form));
            // The box changes without re-ticking; button2 then applies the filter values as they
            // are now.
            App.Find<Panel>(form, "ShowSelectedOption").Controls[0].Controls.OfType<TextBox>().Single().Text = "a-3";
            App.Click(App.Find<Button>(form, "button2"));
            // "a-3" cannot be read as a range and is left out, so no ID condition remains and all
            // five records show.
            Assert.Equal(new[] { "1", "2", "5", "6", "9" }, Shown(form));
        }
    }
}
