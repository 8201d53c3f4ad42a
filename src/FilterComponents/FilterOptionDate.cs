/*
 * Lets the user pick a date range with two side-by-side pickers under bold captions, and turns the
 * choice into two times that cover every moment of the chosen days. All child controls are built
 * in the constructor, and getDates reads the pickers afresh on each call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GalroNex.FilterComponents
{
    /// <summary>
    /// Filter on a date range, from the start of the first day to the end of the last.
    /// </summary>
    public class FilterOptionDate : UserControl
    {
        private readonly Label startCaption = new Label();
        private readonly Label endCaption = new Label();
        private readonly DateTimePicker start = new DateTimePicker();
        private readonly DateTimePicker end = new DateTimePicker();

        public FilterOptionDate()
        {
            foreach (Label caption in new[] { startCaption, endCaption })
            {
                caption.AutoSize = true;
                caption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
                caption.ForeColor = Color.FromArgb(43, 42, 41);
            }
            startCaption.Location = new Point(3, 5);
            startCaption.Text = "From";
            endCaption.Location = new Point(180, 5);
            endCaption.Text = "To";
            start.Location = new Point(6, 25);
            end.Location = new Point(183, 25);
            start.Size = end.Size = new Size(165, 20);
            start.Format = end.Format = DateTimePickerFormat.Short;
            BackColor = Color.White;
            Controls.AddRange(new Control[] { startCaption, endCaption, start, end });
            Size = new Size(362, 87);
        }

        /// <summary>
        /// Index 0 is the start day at 00:00:00 and index 1 is the end day at 23:59:59. Date drops
        /// the time of day, then one day is added and one second taken off, so an end day picked at
        /// any hour still reaches its last second.
        /// </summary>
        public List<DateTime> getDates()
        {
            return new List<DateTime> { start.Value.Date, end.Value.Date.AddDays(1).AddSeconds(-1) };
        }
    }
}
