/*
 * Slider control built on CtrlTrackbarAdvanced, whose read-only text box shows the slider position
 * as a note name plus octave. The Value setter and the Scroll handler both refresh that text and
 * report the position through the inherited valueChangeAction, keyed by toneParamNum. Min and Max
 * come straight from the inner trackBar, so the range is whatever that trackBar is set up with.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

namespace AlphaJuno
{
    public class CtrlTrackAndTextKeyRange : CtrlTrackbarAdvanced
    {
        public ToneParamNums toneParamNum;
        public ToneOrPatchCtrl toneOrPatchCtrl;

        private System.Windows.Forms.MaskedTextBox textBox;
        private System.ComponentModel.IContainer components = null;

        public CtrlTrackAndTextKeyRange()
        {
            InitializeComponent();
            // Shows the note for the minimum until a Value is assigned, so the box is not blank.
            textBox.Text = this.GetNoteNumber(trackBar.Minimum);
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
            get { return "adsf"; }
        }

        public override ToneParamNums ParamNum
        {
            get { return this.toneParamNum; }
        }

        /// <summary>
        /// An out-of-range value shows a modal message and falls back to 0; either way the finally
        /// block syncs trackBar.Val, the text and the callback, so listeners see the value that was
        /// actually applied.
        /// </summary>
        [CategoryAttribute("AlphaJunoTrackAndTextKeyRange"), BrowsableAttribute(true)]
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
                    DialogMessageBox.Show("Caught an out-of-range value (" + value.ToString() + ") for parameter \"" + Enum.GetName(typeof(ToneParamNums), toneParamNum) + "\"; setting to default value.  If this came from a file, you should replace the erroneous file with this fixed version.");
                    trackBar.Value = 0;
                }
                finally
                {
                    trackBar.Val = trackBar.Value;
                    textBox.Text = this.GetNoteNumber(trackBar.Value);
                    if (valueChangeAction != null)
                        valueChangeAction(this.toneParamNum, trackBar.Value);
                }
            }
        }

        /// <summary>
        /// These colors pass straight through to the inner text box.
        /// </summary>
        [BrowsableAttribute(true), CategoryAttribute("AlphaJunoTrackAndTextKeyRange")]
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

        [CategoryAttribute("AlphaJunoTrackAndTextKeyRange"), BrowsableAttribute(true)]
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

        /// <summary>
        /// The note name comes from value % 12 and the octave from value / 12, with one-letter
        /// names padded by a space so the width stays the same. E.g. 61 gives 61 % 12 = 1, "C#",
        /// and 61 / 12 = 5, so "C#5"; 12 gives "C 1".
        /// </summary>
        string GetNoteNumber(int value)
        {
            string strval = "";
            switch (value % 12)
            {
                case 0:
                    strval = "C ";
                    break;
                case 1:
                    strval = "C#";
                    break;
                case 2:
                    strval = "D ";
                    break;
                case 3:
                    strval = "D#";
                    break;
                case 4:
                    strval = "E ";
                    break;
                case 5:
                    strval = "F ";
                    break;
                case 6:
                    strval = "F#";
                    break;
                case 7:
                    strval = "G ";
                    break;
                case 8:
                    strval = "G#";
                    break;
                case 9:
                    strval = "A ";
                    break;
                case 10:
                    strval = "A#";
                    break;
                case 11:
                    strval = "B ";
                    break;
            }

            strval += (value / 12).ToString();
            return strval;
        }
        
        /// <summary>
        /// Handles the user moving the slider: refreshes the note text and reports the new
        /// position.
        /// </summary>
        private void trackBar_Scroll(object sender, EventArgs e)
        {
            textBox.Text = this.GetNoteNumber(trackBar.Value);
            if (valueChangeAction != null)
                valueChangeAction(this.toneParamNum, trackBar.Value);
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
            // 
            // textBox
            // 
            this.textBox.AllowPromptAsInput = false;
            this.textBox.BackColor = System.Drawing.Color.FromArgb(36, 40, 0);
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.HidePromptOnLeave = true;
            this.textBox.Location = new System.Drawing.Point(6, 121);
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.Size = new System.Drawing.Size(26, 19);
            this.textBox.TabIndex = 3;
            this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CtrlTrackAndTextKeyRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.textBox);
            this.Name = "CtrlTrackAndTextKeyRange";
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
