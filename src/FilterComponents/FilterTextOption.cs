/*
 * Builds the text-entry filter controls: a base control with a bold caption over one wide text
 * box, and thin subclasses that only supply the caption and expose what was typed. Nothing here
 * parses the text, and examples such as 1,3-5 appear only in the captions, so callers must
 * interpret the raw string. The way to read the text differs by class: a values property, a
 * GetValues method, or GetFilterResults. GetFilterResults returns object, so callers must cast it
 * to a string or, for results, to a string array.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalroNex.FilterComponents
{
    /// <summary>
    /// Filter control with a caption saying what to enter and one box to type it in, sized for
    /// RecordsDash's ShowSelectedOption panel.
    /// </summary>
    public class FilterTextOption : UserControl
    {
        private readonly Label caption = new Label();
        /// <summary>
        /// Protected so each subclass can read the typed text directly. The caption stays private
        /// because it is set once from the constructor argument.
        /// </summary>
        protected readonly TextBox box = new TextBox();

        public FilterTextOption(string text)
        {
            caption.AutoSize = true;
            caption.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            caption.ForeColor = Color.FromArgb(43, 42, 41);
            caption.Location = new Point(3, 5);
            caption.Text = text;
            box.Location = new Point(6, 25);
            box.Size = new Size(340, 20);
            BackColor = Color.White;
            Controls.Add(caption);
            Controls.Add(box);
            Size = new Size(362, 87);
        }
    }

    /// <summary>
    /// Filter on a list of names, typed comma-separated.
    /// </summary>
    public class FilterNamesOption : FilterTextOption
    {
        public FilterNamesOption(string text) : base(text) { }

        /// <summary>
        /// Declared as object so an override can return a different shape; this base version hands
        /// back the box text as one string.
        /// </summary>
        public virtual object GetFilterResults(string name)
        {
            return box.Text;
        }
    }

    public class FilterOptionID : FilterTextOption
    {
        public FilterOptionID() : base("IDs to show, e.g. 1,3-5") { }
        public string values => box.Text;
    }

    public class FilterOptionTemperature : FilterTextOption
    {
        public FilterOptionTemperature() : base("Temperatures to show, e.g. 20,22-25") { }
        public string values => box.Text;
    }

    public class FilterOptionPrePressure : FilterTextOption
    {
        public FilterOptionPrePressure() : base("Pré pressures to show, e.g. 100-200") { }
        public string GetValues() => box.Text;
    }

    public class FilterOptionEndPressure : FilterTextOption
    {
        public FilterOptionEndPressure() : base("End pressures or volumes to show, e.g. 100-200") { }
        public string GetValues() => box.Text;
    }

    public class FilterOptionOperator : FilterNamesOption
    {
        public FilterOptionOperator() : base("Operators to show, comma-separated") { }
    }

    public class FilterOptionMethod : FilterNamesOption
    {
        public FilterOptionMethod() : base("Methods to show, comma-separated") { }
    }

    public class FilterOptionKlant : FilterNamesOption
    {
        public FilterOptionKlant() : base("Customers to show, comma-separated") { }
    }

    public class FilterOptionResult : FilterNamesOption
    {
        public FilterOptionResult() : base("Results to show, comma-separated") { }

        public override object GetFilterResults(string name)
        {
            // String.Split keeps each piece exactly as typed. "Pass,Fail" gives two entries,
            // "Pass, Fail" keeps the leading space on the second, and an empty box gives one empty
            // string.
            return box.Text.Split(',');
        }
    }
}
