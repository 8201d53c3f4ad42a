using System.Windows.Forms;

namespace GalroNex
{
	// PLACEHOLDER: filled by issue 4.
	public class EditRecordsDash : UserControl
	{
		public void EditRecord(RecordItem item) { }
	}
}
