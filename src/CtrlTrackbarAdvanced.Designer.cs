namespace AlphaJuno
{
    partial class CtrlTrackbarAdvanced
    {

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
    this.label = new System.Windows.Forms.Label();
    this.trackBar = new AlphaJuno.AlphaJunoTrackbar();
    ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
    this.SuspendLayout();
    // 
    // label
    // 
    this.label.AutoSize = true;
    this.label.Location = new System.Drawing.Point(0, 3);
    this.label.MaximumSize = new System.Drawing.Size(42, 30);
    this.label.MinimumSize = new System.Drawing.Size(42, 17);
    this.label.Name = "label";
    this.label.Size = new System.Drawing.Size(42, 17);
    this.label.TabIndex = 0;
    this.label.Text = "lbl";
    this.label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
    // 
    // trackBar
    // 
    this.trackBar.AutoSize = false;
    this.trackBar.BackColor = System.Drawing.SystemColors.Control;
    this.trackBar.BGcolor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
    this.trackBar.CausesValidation = false;
    this.trackBar.LargeChange = 32;
    this.trackBar.Location = new System.Drawing.Point(7, 25);
    this.trackBar.Maximum = 127;
    this.trackBar.Name = "trackBar";
    this.trackBar.Offcolor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(61)))), ((int)(((byte)(0)))));
    this.trackBar.Oncolor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(2)))));
    this.trackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
    this.trackBar.Size = new System.Drawing.Size(25, 90);
    this.trackBar.TabIndex = 1;
    this.trackBar.TickFrequency = 64;
    // 
    // CtrlTrackbarAdvanced
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.label);
    this.Controls.Add(this.trackBar);
    this.Name = "CtrlTrackbarAdvanced";
    this.Size = new System.Drawing.Size(40, 150);
    this.BackColorChanged += new System.EventHandler(this.CtrlTrackbarAdvanced_BackColorChanged);
    ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
}
private System.ComponentModel.IContainer components = null;
    }
}
