namespace GalroNex
{
    /// <summary>
    /// Entry of ExportDash's test results dictionary.
    /// </summary>
    public class TestResult
    {
    }
}
