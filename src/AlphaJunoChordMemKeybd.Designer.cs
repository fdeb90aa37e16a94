namespace AlphaJuno
{
    partial class AlphaJunoChordMemKeybd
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
            this.SuspendLayout();
            // 
            // AlphaJunoChordMemKeybd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Sienna;
            this.Name = "AlphaJunoChordMemKeybd";
            this.Size = new System.Drawing.Size(488, 206);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    }
}
