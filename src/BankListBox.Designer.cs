namespace AlphaJuno
{
    partial class BankListBox
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                curInsert.Dispose();
                curReplace.Dispose();
                curSwap.Dispose();
                curScroll.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
    this.components = new System.ComponentModel.Container();
    this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseDown);
    this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseUp);
    this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bankListBox_MouseMove);
    this.DragDrop += new System.Windows.Forms.DragEventHandler(this.bankListBox_DragDrop);
    this.DragOver += new System.Windows.Forms.DragEventHandler(this.bankListBox_DragOver);
    this.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.bankListBox_QueryContinueDrag);
    this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.bankListBox_GiveFeedback);
    this.SelectedIndexChanged += new System.EventHandler(this.bankListBox_SelectedIndexChanged);
    this.KeyDown += new System.Windows.Forms.KeyEventHandler(bankListBox_KeyDown);
    this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(bankListBox_DrawItem);
}
private System.ComponentModel.IContainer components = null;
    }
}
