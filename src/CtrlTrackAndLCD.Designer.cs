namespace AlphaJuno
{
    partial class CtrlTrackAndLCD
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
            this.imgBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.MaximumSize = new System.Drawing.Size(42, 30);
            // 
            // trackBar
            // 
            this.trackBar.Location = new System.Drawing.Point(11, 31);
            this.trackBar.Size = new System.Drawing.Size(30, 94);
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackAndLCD_MouseClick);
            // 
            // imgBox
            // 
            this.imgBox.BackColor = System.Drawing.Color.FromArgb(36, 40, 0);
            this.imgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgBox.Location = new System.Drawing.Point(6, 121);
            this.imgBox.Name = "imgBox";
            this.imgBox.Size = new System.Drawing.Size(28, 19);
            this.imgBox.TabIndex = 4;
            this.imgBox.TabStop = false;
            this.imgBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrackAndLCD_MouseClick);
            // 
            // CtrlTrackAndLCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imgBox);
            this.Name = "CtrlTrackAndLCD";
            this.Size = new System.Drawing.Size(40, 144);
            this.TrackbarHeight = 94;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrackAndLCD_MouseClick);
            this.Controls.SetChildIndex(this.trackBar, 0);
            this.Controls.SetChildIndex(this.imgBox, 0);
            this.Controls.SetChildIndex(this.label, 0);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgBox;
    }
}
