using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanleBex
{
    /// <summary>
    /// A label of fixed width that wraps its text and grows or shrinks in height to show all of it.
    /// </summary>
    public class GrowLabel : Label
    {
        private bool _growing;

        public GrowLabel()
        {
            this.AutoSize = false;
        }

        private void ResizeLabel()
        {
            // Setting Height raises OnSizeChanged again; the flag ends that round.
            if (_growing)
            {
                return;
            }
            try
            {
                _growing = true;
                Size size = TextRenderer.MeasureText(this.Text, this.Font, new Size(this.ClientSize.Width, int.MaxValue), TextFormatFlags.WordBreak);
                this.Height = size.Height + this.Padding.Vertical;
            }
            finally
            {
                _growing = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ResizeLabel();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ResizeLabel();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ResizeLabel();
        }
    }
}
