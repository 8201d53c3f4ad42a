using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GalroNex.Custom_Classes
{
    /// <summary>
    /// Direction in which a VerticalLabel writes its text.
    /// </summary>
    public enum DrawMode
    {
        BottomUp,
        TopDown
    }

    /// <summary>
    /// Label whose text is turned a quarter, such as the pressure caption beside a chart's Y axis.
    /// </summary>
    public class VerticalLabel : Label
    {
        public TextRenderingHint RenderingMode { get; set; } = TextRenderingHint.SystemDefault;

        public DrawMode TextDrawMode { get; set; } = DrawMode.BottomUp;

        public bool TransparentBackground { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (!TransparentBackground)
                using (SolidBrush back = new SolidBrush(BackColor))
                    g.FillRectangle(back, ClientRectangle);
            g.TextRenderingHint = RenderingMode;
            SizeF textSize = g.MeasureString(Text, Font);
            // BottomUp reads from the bottom edge upwards, TopDown from the top edge downwards.
            if (TextDrawMode == DrawMode.BottomUp)
            {
                g.TranslateTransform((Width - textSize.Height) / 2, Height);
                g.RotateTransform(-90);
            }
            else
            {
                g.TranslateTransform((Width + textSize.Height) / 2, 0);
                g.RotateTransform(90);
            }
            using (SolidBrush fore = new SolidBrush(ForeColor))
                g.DrawString(Text, Font, fore, 0, 0);
            g.ResetTransform();
        }
    }
}
