/*
 * Pairs a trackbar with a masked text box that shows its value and accepts a typed one, both bound
 * to one tone or patch parameter. Typing, scrolling, a CC through SetValue and Randomize all end
 * by setting the trackbar's value. After that, ShowValue rewrites the box and valueChangeAction
 * gets the parameter number and the value. An out-of-range value is replaced instead of thrown,
 * and a right click on the bar opens the CC dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlphaJuno
{
    public class CtrlTrackAndText : CtrlTrackbarAdvanced
    {
        public ToneParamNums toneParamNum;
        /// <summary>
        /// Chooses whether the number in toneParamNum is named as a patch parameter or a tone
        /// parameter.
        /// </summary>
        public ToneOrPatchCtrl toneOrPatchCtrl;

        private static Random Rand = new Random();

        private System.Windows.Forms.MaskedTextBox textBox;
        private System.ComponentModel.IContainer components = null;

        public CtrlTrackAndText()
        {
            InitializeComponent();
            // Fills the box once InitializeComponent has created it and set its mask.
            ShowValue();
        }

        public override int Min
        {
            get { return this.trackBar.Minimum; }
        }

        public override int Max
        {
            get { return this.trackBar.Maximum; }
        }

        public override string ParamName
        {
            get
            {
                // For a patch control the same number is cast to PatchParamNums, so one field
                // serves both kinds.
                if (toneOrPatchCtrl == ToneOrPatchCtrl.PatchCtrl)
                    return ((PatchParamNums)toneParamNum).ToString();
                return toneParamNum.ToString();
            }
        }

        public override ToneParamNums ParamNum
        {
            get { return this.toneParamNum; }
        }

        public override void SetValue(int val)
        {
            SetValueDelegate setValueHandler = new SetValueDelegate(this.SetValueProc);
            // BeginInvoke queues SetValueProc on the control's own thread, so callers on another
            // thread can use this.
            this.BeginInvoke(setValueHandler, new object[] { val });
        }

        private void SetValueProc(int val)
        {
            Value = val;
        }

        [CategoryAttribute("AlphaJunoTrackAndText"), BrowsableAttribute(true)]
        public int Value
        {
            get
            {
                return trackBar.Value;
            }
            set
            {
                try
                {
                    trackBar.Value = value;
                }
                catch
                {
                    string name;
                    if (toneOrPatchCtrl == ToneOrPatchCtrl.PatchCtrl)
                        name = Enum.GetName(typeof(PatchParamNums), (int)toneParamNum);
                    else
                        name = Enum.GetName(typeof(ToneParamNums), toneParamNum);
                    DialogMessageBox.Show("Caught an out-of-range value (" + value.ToString() + ") for parameter \"" + name + "\"; setting to default value.  If this came from a file, you should replace the erroneous file with this fixed version.");
                    // Falls back to 0 pulled into range: with Minimum 1 and Maximum 127,
                    // Math.Min(0, 127) is 0 and Math.Max(1, 0) gives 1.
                    trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(0, trackBar.Maximum));
                }
                finally
                {
                    ShowValue();
                    // This runs on both paths, so the box is rewritten and valueChangeAction fires
                    // even for the fallback value or a value equal to the old one.
                    if (valueChangeAction != null)
                        valueChangeAction(this.toneParamNum, trackBar.Value);
                }
            }
        }

        [BrowsableAttribute(true), CategoryAttribute("AlphaJunoTrackAndText")]
        public string Mask
        {
            get
            {
                return textBox.Mask;
            }
            set
            {
                textBox.Mask = value;
                ShowValue();
            }
        }

        [BrowsableAttribute(true), CategoryAttribute("AlphaJunoTrackAndText")]
        public Color TextColor
        {
            get
            {
                return textBox.ForeColor;
            }
            set
            {
                textBox.ForeColor = value;
            }
        }

        [CategoryAttribute("AlphaJunoTrackAndText"), BrowsableAttribute(true)]
        public Color TextBackColor
        {
            get
            {
                return textBox.BackColor;
            }
            set
            {
                textBox.BackColor = value;
            }
        }

        public void Randomize()
        {
            // Next excludes its upper bound, hence the +1 so the maximum can be drawn.
            Value = Rand.Next(TrackbarMin, TrackbarMax + 1);
        }

        public void Randomize(int min, int max)
        {
            Value = Rand.Next(min, max + 1);
        }

        // Show the value in the box: a '#' of the mask holds the sign
        private void ShowValue()
        {
            // The mask becomes a two-section positive;negative format: mask #00 gives +00;-00, so
            // 5 shows as +05 and -5 as -05, while 000 shows no sign.
            textBox.Text = trackBar.Value.ToString(textBox.Mask.Replace('#', '+') + ";" + textBox.Mask.Replace('#', '-'));
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            ShowValue();
            if (valueChangeAction != null)
                valueChangeAction(this.toneParamNum, trackBar.Value);
        }

        private void trackBar_MouseDown(object sender, MouseEventArgs e)
        {
            // The click point is turned into screen coordinates for the dialog.
            if (e.Button == MouseButtons.Right && showCCDialog != null)
                showCCDialog(this, trackBar.PointToScreen(e.Location));
        }

        // A number typed into the box is taken when Enter is hit or the box is left
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                TakeText();
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            TakeText();
        }

        private void TakeText()
        {
            int val;
            // Spaces are removed before parsing, so a partly filled mask still reads as a number;
            // a number equal to the current value is not set again, so leaving the box does not
            // resend it.
            if (!int.TryParse(textBox.Text.Replace(" ", ""), out val) || val < trackBar.Minimum || val > trackBar.Maximum)
            {
                DialogMessageBox.Show("Enter a number from " + trackBar.Minimum.ToString() + " to " + trackBar.Maximum.ToString());
                ShowValue();
            }
            else if (val != trackBar.Value)
                Value = val;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox = new System.Windows.Forms.MaskedTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar
            // 
            this.trackBar.BGcolor = System.Drawing.SystemColors.ControlLight;
            this.trackBar.Location = new System.Drawing.Point(9, 31);
            this.trackBar.Size = new System.Drawing.Size(30, 94);
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBar_MouseDown);
            // 
            // textBox
            // 
            this.textBox.AllowPromptAsInput = false;
            this.textBox.BackColor = System.Drawing.Color.FromArgb(36, 40, 0);
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.HidePromptOnLeave = true;
            this.textBox.Location = new System.Drawing.Point(6, 121);
            this.textBox.Mask = "000";
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(26, 19);
            this.textBox.TabIndex = 3;
            this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // CtrlTrackAndText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.textBox);
            this.Name = "CtrlTrackAndText";
            this.TrackbarHeight = 94;
            this.Controls.SetChildIndex(this.trackBar, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.Controls.SetChildIndex(this.label, 0);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
