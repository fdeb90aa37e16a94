namespace AlphaJuno
{
    partial class DialogSysexReceive
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblBytesReceived = new System.Windows.Forms.Label();
            this.txtBytesReceived = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.flowReceive = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutReceiving = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutReceiving.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBytesReceived
            // 
            this.lblBytesReceived.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBytesReceived.Location = new System.Drawing.Point(4, 66);
            this.lblBytesReceived.Name = "lblBytesReceived";
            this.lblBytesReceived.Size = new System.Drawing.Size(80, 20);
            this.lblBytesReceived.TabIndex = 0;
            this.lblBytesReceived.Text = "Bytes received:";
            // 
            // txtBytesReceived
            // 
            this.txtBytesReceived.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBytesReceived.Location = new System.Drawing.Point(90, 66);
            this.txtBytesReceived.Name = "txtBytesReceived";
            this.txtBytesReceived.ReadOnly = true;
            this.txtBytesReceived.Size = new System.Drawing.Size(60, 20);
            this.txtBytesReceived.TabIndex = 1;
            this.txtBytesReceived.Text = "0";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(21, 94);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnLoad
            // 
            this.btnLoad.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnLoad.Location = new System.Drawing.Point(90, 94);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(63, 25);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMessage.AutoSize = true;
            this.tableLayoutReceiving.SetColumnSpan(this.lblMessage, 2);
            this.lblMessage.Location = new System.Drawing.Point(69, 3);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lblMessage.MaximumSize = new System.Drawing.Size(250, 100);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(35, 13);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "label1";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowReceive
            // 
            this.flowReceive.AutoSize = true;
            this.flowReceive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowReceive.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowReceive.Location = new System.Drawing.Point(0, 0);
            this.flowReceive.Name = "flowReceive";
            this.flowReceive.Size = new System.Drawing.Size(0, 0);
            this.flowReceive.TabIndex = 5;
            // 
            // tableLayoutReceiving
            // 
            this.tableLayoutReceiving.AutoSize = true;
            this.tableLayoutReceiving.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutReceiving.ColumnCount = 2;
            this.tableLayoutReceiving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutReceiving.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutReceiving.Controls.Add(this.lblMessage, 0, 0);
            this.tableLayoutReceiving.Controls.Add(this.btnLoad, 1, 2);
            this.tableLayoutReceiving.Controls.Add(this.btnCancel, 0, 2);
            this.tableLayoutReceiving.Controls.Add(this.txtBytesReceived, 1, 1);
            this.tableLayoutReceiving.Controls.Add(this.lblBytesReceived, 0, 1);
            this.tableLayoutReceiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutReceiving.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutReceiving.Name = "tableLayoutReceiving";
            this.tableLayoutReceiving.RowCount = 3;
            this.tableLayoutReceiving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutReceiving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutReceiving.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutReceiving.Size = new System.Drawing.Size(174, 126);
            this.tableLayoutReceiving.TabIndex = 6;
            // 
            // DialogSysexReceive
            // 
            this.AcceptButton = this.btnLoad;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(174, 126);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutReceiving);
            this.Controls.Add(this.flowReceive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSysexReceive";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Receiving...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SysexReceiveDialog_FormClosing);
            this.tableLayoutReceiving.ResumeLayout(false);
            this.tableLayoutReceiving.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBytesReceived;
        private System.Windows.Forms.TextBox txtBytesReceived;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.FlowLayoutPanel flowReceive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutReceiving;
    }
}
