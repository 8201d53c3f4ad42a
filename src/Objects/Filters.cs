/*
 * Adds more text-entry filters built on FilterTextOption, each only a caption with an input
 * example and an accessor that returns the box's raw text. The range syntax shown in the captions
 * is not checked here, so whoever reads values or GetValues has to parse it.
 */
using GalroNex.FilterComponents;

namespace GalroNex.Objects
{
    public class FilterSampleID : FilterTextOption
    {
        public FilterSampleID() : base("Sample IDs to show, e.g. 1,3-5") { }
        /// <summary>
        /// Read on each access, so it reflects what is in the box at that moment.
        /// </summary>
        public string values => box.Text;
    }

    public class FilterNORLEFENResult : FilterTextOption
    {
        public FilterNORLEFENResult() : base("NORLEFEN values to show, e.g. 1,3-5") { }
        public string GetValues() => box.Text;
    }

    public class FilterResultBias : FilterTextOption
    {
        public FilterResultBias() : base("Result biases to show, e.g. 1,3-5") { }
        public string GetValues() => box.Text;
    }

    public class FilterFQF : FilterTextOption
    {
        public FilterFQF() : base("F-QF values to show, e.g. 1,3-5") { }
        public string GetValues() => box.Text;
    }

    public class FilterTimeRan : FilterTextOption
    {
        public FilterTimeRan() : base("Times ran to show, e.g. 60-120") { }
        public string GetValues() => box.Text;
    }

    public class FilterFlow : FilterTextOption
    {
        public FilterFlow() : base("Flows to show, e.g. 1,3-5") { }
        public string GetValues() => box.Text;
    }
}
