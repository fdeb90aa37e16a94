using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlphaJuno
{
    // A vertical trackbar drawn as an LCD-style bar: lit in Oncolor from the bottom up to the value, Offcolor above it, on BGcolor
    public class AlphaJunoTrackbar : TrackBar
    {
        private Color bgColor = Color.White;
        private Color onColor = Color.Yellow;
        private Color offColor = Color.Black;

        public AlphaJunoTrackbar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Category("AlphaJunoTrackbar"), Browsable(true)]
        public Color BGcolor
        {
            get { return bgColor; }
            set { bgColor = value; Invalidate(); }
        }

        [Category("AlphaJunoTrackbar"), Browsable(true)]
        public Color Oncolor
        {
            get { return onColor; }
            set { onColor = value; Invalidate(); }
        }

        [Category("AlphaJunoTrackbar"), Browsable(true)]
        public Color Offcolor
        {
            get { return offColor; }
            set { offColor = value; Invalidate(); }
        }

        // Value to show; setting it moves the bar and redraws it
        [Browsable(false)]
        public int Val
        {
            get { return Value; }
            // TrackBar throws if the value is outside Minimum..Maximum.
            set { Value = value; Invalidate(); }
        }

        // Mono's TrackBar pages the bar on any button, Windows' not on the right one: the right button is kept from
        // TrackBar's own handling and reaches only the handlers of this MouseDown (the CC dialog)
        public new event MouseEventHandler MouseDown;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Handlers added through a base-type reference are on TrackBar's own event. That event
            // is raised by base.OnMouseDown, so it never sees the right button.
            if (e.Button != MouseButtons.Right)
                base.OnMouseDown(e);
            if (MouseDown != null)
                MouseDown(this, e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int len = Height - 10;
            int range = Maximum - Minimum;
            // Lit length in pixels, truncated. A zero range is drawn empty rather than dividing by
            // zero. For Height 110, range 0..127 and Value 64: len is 100 and pos is 64*100/127 =
            // 50.
            int pos = (range > 0) ? (Value - Minimum) * len / range : 0;
            int x = Width / 2 - 3;

            e.Graphics.Clear(bgColor);
            using (Brush off = new SolidBrush(offColor), on = new SolidBrush(onColor))
            {
                e.Graphics.FillRectangle(off, x, 5, 6, len);
                e.Graphics.FillRectangle(on, x, 5 + len - pos, 6, pos);
                // A full-width 6 px marker centred on the top of the lit part, at 5 + len - pos.
                e.Graphics.FillRectangle(on, 1, len - pos + 2, Width - 2, 6);
            }
        }
    }
}
