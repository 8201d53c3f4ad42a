using System.Drawing;
using System.Windows.Forms;

namespace GalroNex
{
	// PLACEHOLDER: filled by issue 4.
	public class ViewRecordsDash : UserControl
	{
		public void ViewRecord(RecordItem item) { LoadRecord(item); }
		public void LoadRecord(RecordItem item) { }
		public Bitmap GetBitmap() { Bitmap bm = new Bitmap(780, 465); DrawToBitmap(bm, new Rectangle(0, 0, 780, 465)); return bm; }
		public void CreateJpeg(string name, string folder) { GetBitmap().Save((folder + name + ".jpeg").Replace('\\', System.IO.Path.DirectorySeparatorChar)); }
	}
}
