/*
 * A vertical slider for one tone or patch parameter whose current value is also shown as an image
 * below it, taken from bmps by the slider value. Changes from scrolling, from Value, or from
 * SetValue, which marshals to the UI thread, all update the image and report the new value through
 * valueChangeAction. A right-click on the control or its image calls showCCDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlphaJuno
{
    public partial class CtrlTrackAndLCD : CtrlTrackbarAdvanced
    {

        /// <summary>
        /// One image per slider value, indexed by trackBar.Value, so it needs an entry for every
        /// value the slider can take.
        /// </summary>
        public Bitmap[] bmps;
        public ToneParamNums toneParamNum;

        public ToneOrPatchCtrl toneOrPatchCtrl;

        /// <summary>
        /// Shared by every instance but replaced on each constructor call.
        /// </summary>
        private static Random Rand;

        public CtrlTrackAndLCD()
        {
            InitializeComponent();
            bmps = new Bitmap[6];
            imgBox.SizeMode = PictureBoxSizeMode.CenterImage;
            Rand = new Random();
        }

        public override Int32 Min
        {
            get
            {
                return trackBar.Minimum;
            }
        }

        public override Int32 Max
        {
            get
            {
                return trackBar.Maximum;
            }
        }

        public override String ParamName
        {
            get
            {
                return toneParamNum.ToString();
            }
        }

        public override ToneParamNums ParamNum
        {
            get
            {
                return toneParamNum;
            }
        }

        /// <summary>
        /// Queues the assignment on the control's UI thread with BeginInvoke and returns at once,
        /// so it can be called from another thread; the control's handle must already exist.
        /// </summary>
        public override void SetValue(int val)
        {
            SetValueDelegate MyDelegate = new SetValueDelegate(SetValueProc);
            object[] args = { val };
            this.BeginInvoke(MyDelegate, args);
        }

        private void SetValueProc(int val)
        {
            Value = val;
        }


        [Browsable(true), Category("AlphaJunoTrackAndLCD")]
        public int Value
        {
            get
            {
                return trackBar.Value;
            }
            set
            {
                // An out-of-range value makes trackBar.Value throw; the value is reported by name
                // and replaced with 0. For patch controls, toneParamNum's number is looked up in
                // PatchParamNums.
                try { trackBar.Value = value; }
                catch
                {
                    string name;
                    if (toneOrPatchCtrl == ToneOrPatchCtrl.PatchCtrl)
                        name = Enum.GetName(typeof(PatchParamNums), toneParamNum);
                    else
                        name = Enum.GetName(typeof(ToneParamNums), toneParamNum);
                    DialogMessageBox.Show("Caught an out-of-range value (" + value.ToString() + ") for parameter \"" + name + "\"; setting to default value.  If this came from a file, you should replace the erroneous file with this fixed version.");
                    trackBar.Value = 0;

                }
                finally
                {
                    // Runs on both paths, so the image and the change callback always follow the
                    // final value.
                    imgBox.Image = bmps[trackBar.Value];
                    if (valueChangeAction != null)
                        valueChangeAction(toneParamNum, trackBar.Value);
                }
            }
        }

        [Category("AlphaJunoTrackAndLCD"), Browsable(true)]
        public Color LCDBackColor
        {
            get
            {
                return imgBox.BackColor;
            }
            set
            {
                imgBox.BackColor = value;
            }
        }


        private void trackBar_Scroll(object sender, EventArgs e)
        {
            imgBox.Image = bmps[trackBar.Value];
            if (valueChangeAction != null)
                valueChangeAction(toneParamNum, trackBar.Value);
        }

        public void Randomize()
        {
            // Random.Next excludes its upper bound, hence the +1 to include TrackbarMax.
            Value = Rand.Next(TrackbarMin, TrackbarMax + 1);
        }

        private void TrackAndLCD_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                if (showCCDialog != null)
                    showCCDialog(this, PointToScreen(e.Location));
        }


    }
}
