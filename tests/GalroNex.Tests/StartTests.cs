using GalroNex.Designs.UserControls;
using Xunit;

namespace GalroNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnTheRecordsDashboard()
        {
            home form = App.Start();
            Assert.IsType<RecordsDash>(form.GetContentPanelControls()[0]);
            Assert.Same(form.GetRecordsManager(), form.GetContentPanelControls()[0]);
            form.Close();
        }
    }
}
