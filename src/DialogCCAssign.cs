/*
 * A 100 ms timer polls the StrongBox the caller shares, selects any nonzero CC it finds there and
 * resets it to 0; OK and Cancel end the dialog through DialogResult.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlphaJuno
{
    // Picks the CC number of a control; a CC that arrives from the keyboard while it is open is picked for you
    public class DialogCCAssign : Form
    {
        public ComboBox cmbCC;
        public Label lblControl;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 0 means nothing is pending, so a received CC 0 never selects anything.
        /// </summary>
        private StrongBox<int> CCnum;
        private System.Windows.Forms.Timer myTimer;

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
            this.components = new System.ComponentModel.Container();
            this.lblControl = new System.Windows.Forms.Label();
            this.cmbCC = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblControl
            // 
            this.lblControl.Location = new System.Drawing.Point(0, 0);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(95, 16);
            this.lblControl.TabIndex = 0;
            this.lblControl.Text = "Control";
            this.lblControl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbCC
            // 
            this.cmbCC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCC.FormattingEnabled = true;
            this.cmbCC.Location = new System.Drawing.Point(2, 17);
            this.cmbCC.MaxDropDownItems = 16;
            this.cmbCC.Name = "cmbCC";
            this.cmbCC.Size = new System.Drawing.Size(91, 21);
            this.cmbCC.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(2, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(44, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(49, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(44, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // myTimer
            // 
            this.myTimer.Interval = 100;
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // DialogCCAssign
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(95, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblControl);
            this.Controls.Add(this.cmbCC);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogCCAssign";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CC";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        public DialogCCAssign(StrongBox<int> ccnum)
        {
            InitializeComponent();
            CCnum = ccnum;

            cmbCC.Items.Add("None");
            for (int i = 1; i <= 127; i++)
                cmbCC.Items.Add(i.ToString());
            myTimer.Start();
        }

        // Select the CC number that came from the keyboard
        private void myTimer_Tick(object sender, EventArgs e)
        {
            if (CCnum.Value != 0)
            {
                // Item index equals CC number because None sits at index 0: CC 74 selects item 74,
                // whose text is "74".
                cmbCC.SelectedIndex = CCnum.Value;
                CCnum.Value = 0;
            }
        }
    }
}
