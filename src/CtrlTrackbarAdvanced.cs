/*
 * A composite control that stacks a label above a vertical AlphaJunoTrackbar and exposes the
 * trackbar's colours, range, steps and height, plus the label's text and position, as designer
 * properties. Each property reads and writes the inner controls directly. Min, Max, ParamName and
 * ParamNum are virtual, so a derived control can report its own parameter. Here Min and Max pass
 * through the trackbar range and the other two return fixed defaults. Whenever the control's
 * background colour changes, it is copied into the trackbar's BGcolor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlphaJuno
{
    public partial class CtrlTrackbarAdvanced : UserControl, IBaseControl
    {
        protected Label label;
        protected AlphaJunoTrackbar trackBar;

        public ValueChangeAction valueChangeAction;
        public ShowCCDialog showCCDialog;

        public virtual void SetValue(int val)
        {
            trackBar.Value = val;
        }

        public virtual int Min
        {
            get
            {
                return TrackbarMin;
            }
        }

        public virtual int Max
        {
            get
            {
                return TrackbarMax;
            }
        }

        public virtual string ParamName
        {
            get
            {
                return "none";
            }
        }

        public virtual ToneParamNums ParamNum
        {
            get
            {
                return ToneParamNums.ChorusOn;
            }
        }

   #region Advanced properties

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public Color OffColor
        {
            get
            {
                return trackBar.Offcolor;
            }
            set
            {
                trackBar.Offcolor = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public Color OnColor
        {
            get
            {
                return trackBar.Oncolor;
            }
            set
            {
                trackBar.Oncolor = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public string Label
        {
            get
            {
                return label.Text;
            }
            // Turning off AutoSize keeps the label at the size labelY chooses instead of letting
            // it resize to fit the text.
            set
            {
                label.Text = value;
                label.AutoSize = false;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int labelY
        {
            get
            {
                return label.Location.Y;
            }
            // Moves the label vertically and picks its size from the text: more than five
            // characters gets the 42 x 30 maximum size, otherwise the 42 x 17 minimum. Set Label
            // first, since the size is chosen from the text present at this moment.
            set
            {
                label.Location = new Point(label.Location.X, value);
                if (label.Text.Count() > 5) label.Size = label.MaximumSize; else label.Size = label.MinimumSize;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarHeight
        {
            get
            {
                return trackBar.Height;
            }
            // Accepts 30 to 110 and keeps the trackbar's bottom edge at y 125 by moving its top:
            // height 90 puts the top at y 35, and height 30 puts it at y 95. Other values throw
            // ArgumentOutOfRangeException and leave the trackbar unchanged.
            set
            {
                if (value <= 110 && value >= 30)
                {
                    trackBar.Height = value;
                    trackBar.Location = new Point(trackBar.Location.X, 125 - trackBar.Height);
                }
                else
                    throw new ArgumentOutOfRangeException("TrackbarHeight", "must be >= 30 and <= 110");
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarMin
        {
            get
            {
                return trackBar.Minimum;
            }
            set
            {
                trackBar.Minimum = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarMax
        {
            get
            {
                return trackBar.Maximum;
            }
            set
            {
                trackBar.Maximum = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarTickFrequency
        {
            get
            {
                return trackBar.TickFrequency;
            }
            set
            {
                trackBar.TickFrequency = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarSmallChange
        {
            get
            {
                return trackBar.SmallChange;
            }
            set
            {
                trackBar.SmallChange = value;
            }
        }

        [Category("AlphaJunoAdvancedTrackbar"), Browsable(true)]
        public int TrackbarLargeChange
        {
            get
            {
                return trackBar.LargeChange;
            }
            set
            {
                trackBar.LargeChange = value;
            }
        }

        #endregion

        public CtrlTrackbarAdvanced()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the trackbar's drawn background the same colour as the control's.
        /// </summary>
        private void CtrlTrackbarAdvanced_BackColorChanged(object sender, EventArgs e)
        {
            trackBar.BGcolor = this.BackColor;
        }
    }
}
