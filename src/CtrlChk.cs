/*
 * Checkbox that reports its state as 0 or 1 through valueChangeAction for the parameter in
 * toneParamNum, takes values back through IBaseControl.SetValue, and calls showCCDialog on a
 * right-click. Both callbacks are optional and skipped while null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlphaJuno
{
    public class CtrlChk : CheckBox, IBaseControl
    {
        public ValueChangeAction valueChangeAction;

        public ShowCCDialog showCCDialog;
        public ToneParamNums toneParamNum;
        public ToneOrPatchCtrl toneOrPatchCtrl;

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
            this.SuspendLayout();
            // 
            // AlphaJunoChk
            // 
            this.CheckedChanged += new System.EventHandler(this.AlphaJunoChkOn_Changed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlphaJunoChk_MouseDown);
            this.ResumeLayout(false);

        }

        
        private System.ComponentModel.IContainer components = null;
        public CtrlChk()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Fires for user clicks and for SetValueProc alike, so a value pushed in from outside is
        /// reported back through valueChangeAction.
        /// </summary>
        private void AlphaJunoChkOn_Changed(object sender, EventArgs e)
        {
            if (valueChangeAction != null)
                valueChangeAction(this.toneParamNum, (this.Checked) ? 1 : 0);
        }

        #region IBaseControl Members

        /// <summary>
        /// BeginInvoke queues SetValueProc on the control's UI thread and returns at once, so this
        /// can be called from another thread; the control's handle must already exist.
        /// </summary>
        void IBaseControl.SetValue(int val)
        {
            SetValueDelegate setValueHandler = new SetValueDelegate(this.SetValueProc);
            this.BeginInvoke(setValueHandler, new object[]{ val });
        }

        int IBaseControl.Min
        {
            get { return 0; }
        }

        int IBaseControl.Max
        {
            get { return 1; }
        }

        string IBaseControl.ParamName
        {
            get { return this.toneParamNum.ToString(); }
        }

        ToneParamNums IBaseControl.ParamNum
        {
            get { return this.toneParamNum; }
        }

        /// <summary>
        /// Any nonzero value checks the box: 5 checks it, and the change is then reported as 1.
        /// </summary>
        private void SetValueProc(int val)
        {
            if (val == 0)
                this.Checked = false;
            else
                this.Checked = true;
        }

        #endregion

        /// <summary>
        /// Passes the click point converted to screen coordinates.
        /// </summary>
        private void AlphaJunoChk_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && showCCDialog != null)
                showCCDialog(this, this.PointToScreen(e.Location));
        }
    }

}
