/*
 * Modal message box that shows a text in a label above a single OK button. Show creates one shared
 * instance on first use and reuses it for every later message; ShowDialog blocks the caller until
 * the button closes it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AlphaJuno
{
    public class DialogMessageBox : Form
    {
        private TableLayoutPanel tableLayoutMessageBox;
        private Button btnOK;
        private Label lblMessage;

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
            this.tableLayoutMessageBox = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tableLayoutMessageBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutMessageBox
            // 
            this.tableLayoutMessageBox.AutoSize = true;
            this.tableLayoutMessageBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutMessageBox.ColumnCount = 1;
            this.tableLayoutMessageBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMessageBox.Controls.Add(this.btnOK, 0, 1);
            this.tableLayoutMessageBox.Controls.Add(this.lblMessage, 0, 0);
            this.tableLayoutMessageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMessageBox.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutMessageBox.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMessageBox.MaximumSize = new System.Drawing.Size(300, 300);
            this.tableLayoutMessageBox.MinimumSize = new System.Drawing.Size(20, 20);
            this.tableLayoutMessageBox.Name = "tableLayoutMessageBox";
            this.tableLayoutMessageBox.RowCount = 2;
            this.tableLayoutMessageBox.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMessageBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMessageBox.Size = new System.Drawing.Size(144, 56);
            this.tableLayoutMessageBox.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(42, 24);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Word!";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(54, 5);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblMessage.MaximumSize = new System.Drawing.Size(400, 300);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(35, 13);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "label1";
            // 
            // DialogMessageBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(144, 56);
            this.Controls.Add(this.tableLayoutMessageBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(300, 300);
            this.MinimumSize = new System.Drawing.Size(150, 80);
            this.Name = "DialogMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.tableLayoutMessageBox.ResumeLayout(false);
            this.tableLayoutMessageBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared by all Show calls; a form closed after ShowDialog is hidden, not disposed, so it
        /// can be shown again.
        /// </summary>
        private static DialogMessageBox This;

        private DialogMessageBox()
        {
            InitializeComponent();
        }

        public static void Show(string msg)
        {
            if (This == null)
            {
                This = new DialogMessageBox();
            }

            This.ShowMsg(msg);
        }

        private void ShowMsg(string msg)
        {
            lblMessage.Text = msg;
            this.ShowDialog();
        }

    }
}
