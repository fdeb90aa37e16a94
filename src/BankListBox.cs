/*
 * A ListBox for tone and patch banks that draws each entry with a two-digit position label and
 * banded colours, limits multi-selection and moves entries within and between such lists by drag
 * and drop. MouseDown records the pressed item and a drag box, and MouseMove starts DoDragDrop
 * with a DragData once the pointer leaves that box. DragOver picks the effect from Ctrl and Alt
 * and scrolls near the edges, GiveFeedback shows a matching cursor, and DragDrop edits the
 * destination bank, and for a swap the source bank, according to that effect. Drops and the Delete
 * key cast DataSource to AlphaToneBank or AlphaPatchBank to match the item type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Media;
using AlphaJuno.Properties;

namespace AlphaJuno
{
    public partial class BankListBox : ListBox
    {
        /// <summary>
        /// The brushes are static and shared by all instances; this flag makes the first
        /// constructor create them and later ones reuse them.
        /// </summary>
        static bool setstatic = false;
        /// <summary>
        /// idxToDrag comes from MouseDown and idxToDrop from the latest DragOver. DragDrop uses
        /// idxToDrop, which is -1 when the pointer was not over an item.
        /// </summary>
        private int idxToDrag, idxToDrop;
        private Rectangle dragBoxFromMouseDown;
        private Point screenOffset;

        private System.Windows.Forms.Cursor curInsert;
        private System.Windows.Forms.Cursor curReplace;
        private System.Windows.Forms.Cursor curSwap;
        private System.Windows.Forms.Cursor curScroll;
        private static Brush BrushBGDark;
        private static Brush BrushBGLight;
        private static Brush BrushBGSel;

        private static Brush BrushTextDark;
        private static Brush BrushTextLight;
        private static Brush BrushTextIdx;
        private static Brush BrushTextEmpty;
        private static Brush BrushTextSel;
        private static Brush BrushTextSelFoc;
        private static Brush BrushText;
        public BankListBox()
        {
            if (!setstatic)
            {
                Color c;

                c = Color.DarkGray;
                BrushBGDark = new SolidBrush(c);
                // This gives a slightly lighter shade of DarkGray, 10 higher per channel, for the
                // alternating band.
                c = Color.FromArgb(c.R + 10, c.G + 10, c.B + 10);
                BrushBGLight = new SolidBrush(c);
                BrushBGSel = new SolidBrush(Color.FromKnownColor(KnownColor.Highlight));

                BrushTextDark = Brushes.Black;
                BrushTextLight = new SolidBrush(Color.FromArgb(128, 0, 0));
                BrushTextIdx = Brushes.Blue;
                BrushTextSelFoc = new SolidBrush(Color.FromKnownColor(KnownColor.HighlightText));
                c = Color.FromKnownColor(KnownColor.HighlightText);
                // Text on a selected row without focus is HighlightText dimmed by 50 per channel,
                // clamped at 0.
                BrushTextSel = new SolidBrush(Color.FromArgb(Math.Max(c.R - 50, 0), Math.Max(c.G - 50, 0), Math.Max(c.B - 50, 0)));
                BrushTextEmpty = new SolidBrush(Color.FromArgb(192, 0, 0));

                setstatic = true;
            }

            InitializeComponent();

            // Each cursor is built from a resource byte array through a MemoryStream that is
            // disposed right afterwards; the cursors themselves are kept until Dispose.
            MemoryStream stream = new MemoryStream(Resources.cursorinsert);
            curInsert = new System.Windows.Forms.Cursor(stream);
            stream.Dispose();
            stream = new MemoryStream(Resources.cursorreplace);
            curReplace = new System.Windows.Forms.Cursor(stream);
            stream.Dispose();
            stream = new MemoryStream(Resources.cursorscroll);
            curScroll = new System.Windows.Forms.Cursor(stream);
            stream.Dispose();
            stream = new MemoryStream(Resources.cursorswap);
            curSwap = new System.Windows.Forms.Cursor(stream);
            stream.Dispose();
        }

        /// <summary>
        /// Allows multi-selection only as a block that starts on a multiple of four and has a size
        /// that is a multiple of four. If the first selected index is not a multiple of four,
        /// everything is cleared; otherwise an uneven count loses its last entry. Trace: 4, 5, 6,
        /// 7, 8 selected gives count 5, so 8 is removed, while selecting 2 and 3 clears both. A
        /// single selection is left alone.
        /// </summary>
        private void bankListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox.SelectedIndexCollection c = SelectedIndices;
            int cnt = c.Count;
            if (c.Count <= 1)
                return;
            if (c[0] % 4 != 0)
                c.Clear();
            else if (cnt % 4 != 0)
                c.Remove(c[cnt-1]);                        
        }

        public void bankListBox_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(DragData)))
                e.Effect = DragDropEffects.None;
            else
            {
                Point ClientPoint = this.PointToClient(new Point(e.X, e.Y));
                idxToDrop = this.IndexFromPoint(ClientPoint);

                // Within 20 px of the top, the list jumps so the item under the pointer sits about
                // two rows below the top. Within 20 px of the bottom it moves down two rows while
                // the hovered index is below 62. Both cases report Scroll, which GiveFeedback
                // shows as the scroll cursor.
                if ((ClientPoint.Y <= 20) && (TopIndex != 0)) // Autoscroll on DragOver...
                {
                    TopIndex = Math.Max(0, idxToDrop - 2);
                    e.Effect = DragDropEffects.Scroll;
                }
                else if ((ClientPoint.Y >= this.Height - 20) && (idxToDrop < 62))
                {
                    TopIndex += 2;
                    e.Effect = DragDropEffects.Scroll;
                }
                else if ((KeyState(e) & 40) == 8) e.Effect = DragDropEffects.Move;
                else if ((KeyState(e) & 40) == 32) e.Effect = DragDropEffects.Link;
                else e.Effect = DragDropEffects.Copy;
            }
        }

        // Ctrl (8) and Alt (32) of the drag's key state; Mono leaves them out of e.KeyState, so they are read from ModifierKeys too
        private static int KeyState(DragEventArgs e)
        {
            return e.KeyState | (((ModifierKeys & Keys.Control) != 0) ? 8 : 0) | (((ModifierKeys & Keys.Alt) != 0) ? 32 : 0);
        }

        /// <summary>
        /// Applies the drop to the bank bound to this list. The dragged item's exact type decides
        /// which bank type both DataSource and DragData.Bank are cast to.
        /// </summary>
        private void bankListBox_DragDrop(object sender, DragEventArgs e)
        {
            // check we haven't had a drop off the end of the max dataitems range
            if (idxToDrop == -1)
                return;

            if (e.Data.GetDataPresent(typeof(DragData)))
            {
                DragData d = (DragData)e.Data.GetData(typeof(DragData));
                if (d.Item.GetType() == typeof(PackedToneData))
                {
                    PackedToneData ToneData = (PackedToneData)d.Item;
                    AlphaToneBank OriBankData = (AlphaToneBank)d.Bank;
                    AlphaToneBank DestBankData = (AlphaToneBank)this.DataSource;

                    PackedToneData NewToneData;

                    // Move writes a clone over the destination slot and leaves the source bank as
                    // it was.
                    if (e.Effect == DragDropEffects.Move)
                    {
                        NewToneData = ToneData.Clone();
                        DestBankData[idxToDrop] = NewToneData;
                    }
                    else if (e.Effect == DragDropEffects.Link)
                    {
                        PackedToneData tmpDtst = DestBankData[idxToDrop];
                        DestBankData[idxToDrop] = ToneData;
                        OriBankData[d.Idx] = tmpDtst;
                    }
                    else
                    {
                        NewToneData = ToneData.Clone();
                        DestBankData.Insert(idxToDrop, NewToneData);
                        DestBankData.RemoveAt(DestBankData.Count - 1);
                    }
                    DestBankData.ResetBindings();       // Mono's ListBox shows a replaced item only after a reset
                    if (OriBankData != null) OriBankData.ResetBindings();
                    ClearSelected();
                    SelectedIndex = idxToDrop;
                }
                else if (d.Item.GetType() == typeof(PatchBankItem))
                {
                    PatchBankItem PatchData = (PatchBankItem)d.Item;
                    AlphaPatchBank OriBankData = (AlphaPatchBank)d.Bank;
                    AlphaPatchBank DestBankData = (AlphaPatchBank)this.DataSource;

                    PatchBankItem NewPatchData;

                    // The same three effects as the tone branch above apply here to patch items.
                    if (e.Effect == DragDropEffects.Move)
                    {
                        NewPatchData = PatchData.Clone();
                        DestBankData[idxToDrop] = NewPatchData;
                    }
                    else if (e.Effect == DragDropEffects.Link)
                    {
                        PatchBankItem tmpDtst = DestBankData[idxToDrop];
                        DestBankData[idxToDrop] = PatchData;
                        OriBankData[d.Idx] = tmpDtst;
                    }
                    else
                    {
                        NewPatchData = PatchData.Clone();
                        DestBankData.Insert(idxToDrop, NewPatchData);
                        DestBankData.RemoveAt(DestBankData.Count - 1);
                    }
                    DestBankData.ResetBindings();       // Mono's ListBox shows a replaced item only after a reset
                    if (OriBankData != null) OriBankData.ResetBindings();
                    ClearSelected();
                    SelectedIndex = idxToDrop;
                }
            }
        }

        private void bankListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Get the index of the item under the cursor.
            idxToDrag = IndexFromPoint(e.X, e.Y);

            // If the mouse is down over an item, calculate a 
            // drag box to react to with the mouse up message.
            if (idxToDrag != -1)
            {
                Size dragSize = SystemInformation.DragSize;

                // Create a rectangle using the drag size, with the mouse position 
                // being at the center of the rectangle.						
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else //...Otherwise, erase the drag box.
                dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void bankListBox_MouseUp(object sender, MouseEventArgs e)
        {
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void bankListBox_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // A drag starts only when the pointer moves outside the box set by MouseDown with
                // the left button held, so small movement during a click doesn't start one.
                // MouseUp, or a press on no item, clears the box.
                if (dragBoxFromMouseDown != Rectangle.Empty && !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {
                    // we're getting ready to Drop - store screen offset for later use in Drag-scroll solution			
                    screenOffset = SystemInformation.WorkingArea.Location;

                    // Create DragData object containing:
                    // 1) A reference to the bank we are dragging from.
                    // 2) A reference to the Item we are dragging.
                    // 3) The index the Item in the bank we are dragging from.
                    DragData dragData = new DragData(this.DataSource, this.Items[idxToDrag], idxToDrag);
                    // Drags that start in the list named bankListBoxEdit don't allow Link, so
                    // their items can only be inserted or overwritten into a target, never
                    // swapped.
                    if (((BankListBox)sender).Name == "bankListBoxEdit")
                        DoDragDrop(dragData, DragDropEffects.Copy | DragDropEffects.Move);
                    else
                        DoDragDrop(dragData, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link);
                }
            }
        }

        /// <summary>
        /// Shows the custom cursor that matches the current effect; turning off the default cursors
        /// keeps the system from replacing it. For any other effect, such as None, the current
        /// cursor is left as it is.
        /// </summary>
        private void bankListBox_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (e.Effect == DragDropEffects.Copy)
                System.Windows.Forms.Cursor.Current = curInsert;
            else if (e.Effect == DragDropEffects.Move)
                System.Windows.Forms.Cursor.Current = curReplace;
            else if (e.Effect == DragDropEffects.Link)
                System.Windows.Forms.Cursor.Current = curSwap;
            else if (e.Effect == DragDropEffects.Scroll)
                System.Windows.Forms.Cursor.Current = curScroll;
            e.UseDefaultCursors = false;
        }

        /// <summary>
        /// Cancels the drag once the pointer leaves the form. DesktopBounds are measured from the
        /// working area's corner, so subtracting the working-area offset saved at drag start puts
        /// the pointer position in the same frame.
        /// </summary>
        private void bankListBox_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            ListBox lb = sender as ListBox;
            if (lb != null)
            {
                Form form = lb.FindForm();

                if ((((Control.MousePosition.X - screenOffset.X) < form.DesktopBounds.Left)
                    || ((Control.MousePosition.X - screenOffset.X) > form.DesktopBounds.Right)
                    || ((Control.MousePosition.Y - screenOffset.Y) < form.DesktopBounds.Top)
                    || ((Control.MousePosition.Y - screenOffset.Y) > form.DesktopBounds.Bottom)))
                {
                    e.Action = DragAction.Cancel;
                }
            }
        }
 
        /// <summary>
        /// Draws one row: a label from the row's position in groups of eight, group digit then
        /// position digit (index 0 gives 11, 9 gives 22, 63 gives 88), then the item text 20 px to
        /// the right. Groups of eight alternate between the lighter background with dark red text
        /// and the darker one with black text. Empty items get red text, and a selected row gets
        /// the highlight colour, with brighter text when focused.
        /// </summary>
        private void bankListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            try
            {
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    if ((e.State & DrawItemState.Focus) == DrawItemState.Focus ) BrushText = BrushTextSelFoc; else BrushText = BrushTextSel;
                    e.Graphics.FillRectangle(BrushBGSel, e.Bounds);
                }
                else
                {
                    if (Items[e.Index].GetType() == typeof(PackedToneData) && ((PackedToneData)Items[e.Index]).IsEmpty)
                        BrushText = BrushTextEmpty;
                    else if (Items[e.Index].GetType() == typeof(PatchBankItem) && ((PatchBankItem)Items[e.Index]).IsEmpty)
                        BrushText = BrushTextEmpty;
                    else
                        BrushText = ((e.Index/8) % 2 == 0) ? BrushTextLight : BrushTextDark;
                    e.Graphics.FillRectangle(((e.Index/8)% 2 == 0) ? BrushBGLight : BrushBGDark, e.Bounds);
                }
                
                string idx = (e.Index / 8 + 1).ToString()+(e.Index % 8 + 1).ToString();
                e.Graphics.DrawString(idx, e.Font, BrushTextIdx, e.Bounds.Location);
                e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, BrushText, e.Bounds.Location.X+20, e.Bounds.Location.Y);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing Delete with one entry selected removes it and appends a newly constructed item
        /// at the end, so the bank keeps its length and later entries move up by one. The list
        /// named bankListBoxEdit and multiple selections ignore the key.
        /// </summary>
        private void bankListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) &&
                (SelectedIndices.Count == 1) &&
                (((BankListBox)sender).Name != "bankListBoxEdit"))
            {
                if (DataSource.GetType() == typeof(AlphaToneBank))
                {
                    var bank = (AlphaToneBank)DataSource;
                    bank.RemoveAt(SelectedIndex);
                    var newTone = new PackedToneData();
                    bank.Add(newTone);
                }
                else if (DataSource.GetType() == typeof(AlphaPatchBank))
                {
                    var bank = (AlphaPatchBank)DataSource;
                    bank.RemoveAt(SelectedIndex);
                    var newPatch = new PatchBankItem(63);
                    bank.Add(newPatch);
                }
            }
        }
    }
}
