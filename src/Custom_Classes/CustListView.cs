using System;
using System.Reflection;
using System.Windows.Forms;

namespace GalroNex.Custom_Classes
{
    /// <summary>
    /// ListView that raises Scroll when its rows scroll vertically, so that two lists can be kept
    /// in step.
    /// </summary>
    public class CustListView : ListView
    {
        private const int WM_VSCROLL = 0x115;
        private const int WM_MOUSEWHEEL = 0x20A;

        public event ScrollEventHandler Scroll;

        protected virtual void OnScroll(ScrollEventArgs e)
        {
            Scroll?.Invoke(this, e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_VSCROLL || m.Msg == WM_MOUSEWHEEL)
                OnScroll(new ScrollEventArgs(ScrollEventType.EndScroll, 0, ScrollOrientation.VerticalScroll));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Mono's ListView draws its own scroll bar and sends no scroll message, so its value
            // change is followed instead.
            FieldInfo field = typeof(ListView).GetField("v_scroll", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field?.GetValue(this) is ScrollBar bar)
                bar.ValueChanged += (s, a) => OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value, ScrollOrientation.VerticalScroll));
        }
    }
}
