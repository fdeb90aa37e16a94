/*
 * Edits a seven-value envelope through a graph and seven number boxes that stay in step with it.
 * Every change goes through SetEnvValue, whether it is typed into a box, sent through a box's
 * SetValue or drawn by Randomize. SetEnvValue stores the value in the CtrlEnvPanel, rewrites every
 * box from the panel's values, redraws the graph and then passes the parameter and value to
 * valueChangeAction. The panel's seven properties are the single store the boxes are shown from. A
 * right click on a box hands the box and the screen point to showCCDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlphaJuno
{
    // The ENV panel: the graph of the envelope and a box for each of its seven values
    public class AlphaJunoEnv : UserControl
    {
        /// <summary>
        /// Called with the parameter and the new value after each change, which includes each of
        /// the seven calls Randomize makes; it may be null.
        /// </summary>
        public ValueChangeAction valueChangeAction;
        /// <summary>
        /// Called on a right click with the box and the click point in screen coordinates; it may
        /// be null.
        /// </summary>
        public ShowCCDialog showCCDialog;

        public CtrlEnvPanel envPanel;
        public CtrlEnvText txtT1;
        public CtrlEnvText txtL1;
        public CtrlEnvText txtT2;
        public CtrlEnvText txtL2;
        public CtrlEnvText txtT3;
        public CtrlEnvText txtL3;
        public CtrlEnvText txtT4;

        private static Random Rand = new Random();
        private System.ComponentModel.IContainer components = null;

        public AlphaJunoEnv()
        {
            InitializeComponent();
            // Each box's SetValue is routed back into SetEnvValue, so a value that arrives by CC
            // updates the graph and is passed on just like a typed one.
            foreach (CtrlEnvText txt in Boxes())
                txt.valueChangeAction = new ValueChangeAction(SetEnvValue);
        }

        [Category("AlphaJunoEnv"), Browsable(true)]
        public Color mainColor
        {
            get
            {
                return envPanel.ForeColor;
            }
            set
            {
                envPanel.ForeColor = value;
                foreach (CtrlEnvText txt in Boxes())
                    txt.ForeColor = value;
            }
        }

        [Category("AlphaJunoEnv"), Browsable(true)]
        public Color offColor
        {
            get
            {
                return envPanel.BackColor;
            }
            set
            {
                envPanel.BackColor = value;
            }
        }

        [Category("AlphaJunoEnv"), Browsable(true)]
        public Color textBackColor
        {
            get
            {
                return txtT1.BackColor;
            }
            set
            {
                foreach (CtrlEnvText txt in Boxes())
                    txt.BackColor = value;
            }
        }

        private CtrlEnvText[] Boxes()
        {
            // The order is fixed as T1, L1, T2, L2, T3, L3, T4, and the colour setters, Randomize
            // and OnPaint all walk it.
            return new CtrlEnvText[] { txtT1, txtL1, txtT2, txtL2, txtT3, txtL3, txtT4 };
        }

        // Show the graph's values in the boxes and redraw the graph
        public void InitEnvDisplay()
        {
            txtT1.Text = envPanel.T1.ToString();
            txtL1.Text = envPanel.L1.ToString();
            txtT2.Text = envPanel.T2.ToString();
            txtL2.Text = envPanel.L2.ToString();
            txtT3.Text = envPanel.T3.ToString();
            txtL3.Text = envPanel.L3.ToString();
            txtT4.Text = envPanel.T4.ToString();
            envPanel.Invalidate();
        }

        public void Randomize()
        {
            // Next excludes its upper bound, so each value lands in 0 to 127, the same range
            // TakeText accepts.
            foreach (CtrlEnvText txt in Boxes())
                SetEnvValue(txt.ToneParamNum, Rand.Next(0, 128));
        }

        // Set one value of the envelope, show it and hand it on
        private void SetEnvValue(ToneParamNums num, int val)
        {
            switch (num)
            {
                case ToneParamNums.EnvT1: envPanel.T1 = val; break;
                case ToneParamNums.EnvL1: envPanel.L1 = val; break;
                case ToneParamNums.EnvT2: envPanel.T2 = val; break;
                case ToneParamNums.EnvL2: envPanel.L2 = val; break;
                case ToneParamNums.EnvT3: envPanel.T3 = val; break;
                case ToneParamNums.EnvL3: envPanel.L3 = val; break;
                case ToneParamNums.EnvT4: envPanel.T4 = val; break;
            }
            // The boxes are refreshed from the panel rather than from val, so what is shown is
            // always what the panel holds.
            InitEnvDisplay();
            if (valueChangeAction != null)
                valueChangeAction(num, val);
        }

        // A number typed into a box is taken when Enter is hit or the box is left
        private void txtEnv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                TakeText((CtrlEnvText)sender);
        }

        private void txtEnv_Leave(object sender, EventArgs e)
        {
            TakeText((CtrlEnvText)sender);
        }

        private void TakeText(CtrlEnvText txt)
        {
            int val;
            // Leaving a box the user did not edit changes nothing and sends nothing.
            if (!txt.Modified)
                return;
            // Cleared before the check, so if Enter rejects a number, the Leave that follows does
            // not show the message a second time.
            txt.Modified = false;
            if (!int.TryParse(txt.Text, out val) || val < 0 || val > 127)
            {
                DialogMessageBox.Show("Enter a number from 0 to 127");
                // A rejected entry is replaced by the stored value, so no box keeps text the panel
                // does not hold.
                InitEnvDisplay();
            }
            else
                SetEnvValue(txt.ToneParamNum, val);
        }

        private void txtEnv_MouseDown(object sender, MouseEventArgs e)
        {
            CtrlEnvText txt = (CtrlEnvText)sender;
            if (e.Button == MouseButtons.Right && showCCDialog != null)
                showCCDialog(txt, txt.PointToScreen(e.Location));
        }

        // Name each box
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Each label is the box name less its three-letter prefix, so txtT1 gives T1, drawn 14
            // px above the box: boxes at y 136 get labels at y 122.
            using (Brush brush = new SolidBrush(mainColor))
                foreach (CtrlEnvText txt in Boxes())
                    e.Graphics.DrawString(txt.Name.Substring(3), Font, brush, txt.Left + 6, txt.Top - 14);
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
            this.envPanel = new AlphaJuno.CtrlEnvPanel();
            this.txtT1 = new AlphaJuno.CtrlEnvText();
            this.txtL1 = new AlphaJuno.CtrlEnvText();
            this.txtT2 = new AlphaJuno.CtrlEnvText();
            this.txtL2 = new AlphaJuno.CtrlEnvText();
            this.txtT3 = new AlphaJuno.CtrlEnvText();
            this.txtL3 = new AlphaJuno.CtrlEnvText();
            this.txtT4 = new AlphaJuno.CtrlEnvText();
            this.SuspendLayout();
            // 
            // envPanel
            // 
            this.envPanel.Location = new System.Drawing.Point(4, 4);
            this.envPanel.Name = "envPanel";
            this.envPanel.Size = new System.Drawing.Size(274, 112);
            this.envPanel.TabIndex = 0;
            // 
            // txtT1
            // 
            this.txtT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT1.Location = new System.Drawing.Point(4, 136);
            this.txtT1.MaxLength = 3;
            this.txtT1.Name = "txtT1";
            this.txtT1.Size = new System.Drawing.Size(34, 20);
            this.txtT1.TabIndex = 1;
            this.txtT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtT1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtT1.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtT1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtL1
            // 
            this.txtL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL1.Location = new System.Drawing.Point(44, 136);
            this.txtL1.MaxLength = 3;
            this.txtL1.Name = "txtL1";
            this.txtL1.Size = new System.Drawing.Size(34, 20);
            this.txtL1.TabIndex = 2;
            this.txtL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtL1.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtL1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtT2
            // 
            this.txtT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT2.Location = new System.Drawing.Point(84, 136);
            this.txtT2.MaxLength = 3;
            this.txtT2.Name = "txtT2";
            this.txtT2.Size = new System.Drawing.Size(34, 20);
            this.txtT2.TabIndex = 3;
            this.txtT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtT2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtT2.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtT2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtL2
            // 
            this.txtL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL2.Location = new System.Drawing.Point(124, 136);
            this.txtL2.MaxLength = 3;
            this.txtL2.Name = "txtL2";
            this.txtL2.Size = new System.Drawing.Size(34, 20);
            this.txtL2.TabIndex = 4;
            this.txtL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtL2.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtL2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtT3
            // 
            this.txtT3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT3.Location = new System.Drawing.Point(164, 136);
            this.txtT3.MaxLength = 3;
            this.txtT3.Name = "txtT3";
            this.txtT3.Size = new System.Drawing.Size(34, 20);
            this.txtT3.TabIndex = 5;
            this.txtT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtT3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtT3.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtT3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtL3
            // 
            this.txtL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtL3.Location = new System.Drawing.Point(204, 136);
            this.txtL3.MaxLength = 3;
            this.txtL3.Name = "txtL3";
            this.txtL3.Size = new System.Drawing.Size(34, 20);
            this.txtL3.TabIndex = 6;
            this.txtL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtL3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtL3.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtL3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // txtT4
            // 
            this.txtT4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT4.Location = new System.Drawing.Point(244, 136);
            this.txtT4.MaxLength = 3;
            this.txtT4.Name = "txtT4";
            this.txtT4.Size = new System.Drawing.Size(34, 20);
            this.txtT4.TabIndex = 7;
            this.txtT4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtT4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnv_KeyDown);
            this.txtT4.Leave += new System.EventHandler(this.txtEnv_Leave);
            this.txtT4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtEnv_MouseDown);
            // 
            // AlphaJunoEnv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.envPanel);
            this.Controls.Add(this.txtT1);
            this.Controls.Add(this.txtL1);
            this.Controls.Add(this.txtT2);
            this.Controls.Add(this.txtL2);
            this.Controls.Add(this.txtT3);
            this.Controls.Add(this.txtL3);
            this.Controls.Add(this.txtT4);
            this.Name = "AlphaJunoEnv";
            this.Size = new System.Drawing.Size(332, 161);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    // The envelope graph: rise in T1 to L1, T2 to L2, T3 to L3, hold, release in T4 to 0
    public class CtrlEnvPanel : Panel
    {
        public int T1 { get; set; }
        public int L1 { get; set; }
        public int T2 { get; set; }
        public int L2 { get; set; }
        public int T3 { get; set; }
        public int L3 { get; set; }
        public int T4 { get; set; }

        public CtrlEnvPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A sixth of the width is kept for the flat hold at level L3.
            int hold = Width / 6;
            // Scaled so that four times at their 127 maximum fill the rest with a 2 px margin on
            // each side: at width 274 the hold is 45 and step is 225/508, about 0.44 px, so all
            // times at 127 end at x 2+225+45 = 272.
            float step = (Width - hold - 4) / (4 * 127f);
            float bottom = Height - 2;
            // Level 127 reaches 2 px below the top: at height 112 the scale is 108/127, so L=127
            // is drawn at y 110-108 = 2.
            float scale = (Height - 4) / 127f;
            float x1 = 2 + T1 * step;
            float x2 = x1 + T2 * step;
            float x3 = x2 + T3 * step;
            // x4 follows x3 by the fixed hold width whatever T4 is; T4 sets only the slope of the
            // release after it.
            float x4 = x3 + hold;
            PointF[] points = {
                new PointF(2, bottom),
                new PointF(x1, bottom - L1 * scale),
                new PointF(x2, bottom - L2 * scale),
                new PointF(x3, bottom - L3 * scale),
                new PointF(x4, bottom - L3 * scale),
                new PointF(x4 + T4 * step, bottom) };

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            using (Pen pen = new Pen(ForeColor, 2))
                e.Graphics.DrawLines(pen, points);
        }
    }

    // One value box of the ENV panel; a CC sets it through SetValue
    public class CtrlEnvText : TextBox, IBaseControl
    {
        public ToneParamNums ToneParamNum;
        public ValueChangeAction valueChangeAction;

        public void SetValue(int val)
        {
            // BeginInvoke queues the call on the thread that owns the box, so a value arriving
            // from elsewhere reaches SetEnvValue on the UI thread; valueChangeAction has to be set
            // first, which the AlphaJunoEnv constructor does.
            this.BeginInvoke(valueChangeAction, new object[] { ToneParamNum, val });
        }

        public int Min
        {
            get { return 0; }
        }

        public int Max
        {
            get { return 127; }
        }

        public string ParamName
        {
            get { return ToneParamNum.ToString(); }
        }

        public ToneParamNums ParamNum
        {
            get { return ToneParamNum; }
        }
    }
}
