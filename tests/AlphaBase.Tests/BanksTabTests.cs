/*
 * Drives the editor's Banks tab by calling its private handlers by name through the Ui helpers,
 * inside Ui.Run with a new editor for each test. The tests check what is sent, received, moved and
 * copied. Banks come from FormatTests.ToneBankBytes, so tone k of a bank with prefix P is named P
 * followed by k in two digits. Output is read back with Ui.TakeOut, and shown message texts with
 * Ui.Messages.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlphaJuno.Tests
{
    // The Banks tab
    public class BanksTabTests
    {
        /// <summary>
        /// num is the 0-based slot in the editor's ToneBank array, while list names count from 1,
        /// so num 2 loads bankListTone3. One object is both stored and bound, so the handlers and
        /// the list see the same bank.
        /// </summary>
        static AlphaToneBank LoadBank(AlphaJunoEditor ed, int num, string prefix)
        {
            AlphaToneBank bank = new AlphaToneBank(FormatTests.ToneBankBytes(prefix), Sysex.ToneBankSize);
            Ui.Get<AlphaToneBank[]>(ed, "ToneBank")[num] = bank;
            Ui.Get<BankListBox>(ed, "bankListTone" + (num + 1)).DataSource = bank;
            return bank;
        }

        /// <summary>
        /// With no run chosen, the whole bank goes out unchanged and exactly one message is shown.
        /// </summary>
        [Fact]
        public void ToneBankIsSentWholeOrAsARunOfFour()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    LoadBank(ed, 0, "Bank");
                    BankListBox list = Ui.Get<BankListBox>(ed, "bankListTone1");
                    Assert.Single(Ui.Messages(() => Ui.Call(ed, "btnSendToneBank_Click", null, EventArgs.Empty)));
                    Assert.Equal(FormatTests.ToneBankBytes("Bank"), Ui.TakeOut());
                    byte[] bank = FormatTests.ToneBankBytes("Bank");
                    long rss = Process.GetCurrentProcess().WorkingSet64;
                    for (int i = 0; i < 10000; i++)
                        Sysex.SendWholeToneBankNoHandshake(bank, bank.Length);
                    Assert.True(Process.GetCurrentProcess().WorkingSet64 - rss < (20 << 20));     // each send frees its native copy (10000 copies: 42 MB)
                    // Drops what the direct sends wrote, so the next TakeOut holds only the
                    // handler's output.
                    File.Delete(Ui.OutFile);

                    Ui.Get<RadioButton>(ed, "radSel").Checked = true;
                    // Bound by name to the list's own selection handler, so the very same delegate
                    // can be unhooked and hooked back.
                    EventHandler trim = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), list, "bankListBox_SelectedIndexChanged");
                    list.SelectedIndexChanged -= trim;          // a shift-click selects the run at once
                    list.ClearSelected();
                    // Indexes 4 to 7 are tones 05 to 08, which the generated dump carries in its
                    // second 266-byte message, so that message alone must go out.
                    for (int i = 4; i < 8; i++)
                        list.SetSelected(i, true);
                    list.SelectedIndexChanged += trim;
                    Ui.Messages(() => Ui.Call(ed, "btnSendToneBank_Click", null, EventArgs.Empty));
                    byte[] sent = Ui.TakeOut();
                    Assert.Equal(FormatTests.ToneBankBytes("Bank").Skip(266).Take(266), sent);

                    // Three selected tones is not a multiple of four, so the send is refused and
                    // nothing goes out.
                    list.SetSelected(7, false);
                    Assert.Equal(new[] { "You must select a range of Tones in multiples of 4" }, Ui.Messages(() => Ui.Call(ed, "btnSendToneBank_Click", null, EventArgs.Empty)));
                    Assert.Empty(Ui.TakeOut());

                    list.ClearSelected();
                    list.SetSelected(0, false);         // Mono keeps the first tone selected after a clear; a ctrl-click takes it away
                    // An empty selection gets the same refusal, although 0 is a multiple of 4.
                    Assert.Equal(new[] { "You must select a range of Tones in multiples of 4" }, Ui.Messages(() => Ui.Call(ed, "btnSendToneBank_Click", null, EventArgs.Empty)));
                    Assert.Empty(Ui.TakeOut());
                }
            });
        }

        // The receive dialog counts the bytes the unit sends; Load takes the bank, anything else is refused
        [Fact]
        public void ToneBankIsReceivedFromTheUnit()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex = 1;
                    Ui.Get<RadioButton>(ed, "radToneBank2").Checked = true;
                    Ui.Answer(() => Ui.Call(ed, "btnReceiveToneBank_Click", null, EventArgs.Empty), Ui.UnitSends(FormatTests.ToneBankBytes("Unit")));
                    Assert.Equal("Unit64    ", Ui.Get<AlphaToneBank[]>(ed, "ToneBank")[1][63].Name);
                    Assert.Equal("From Unit", Ui.Get<TextBox>(ed, "txtToneBank2").Text);

                    byte[] patches = new byte[Sysex.PatchBankSize];
                    new AlphaPatchBank().WritePatchBankToBuf(patches);
                    // Cleared first, so an empty box afterwards shows that the patch dump did not
                    // set it.
                    Ui.Get<TextBox>(ed, "txtToneBank2").Text = "";
                    Ui.Answer(() => Ui.Call(ed, "btnReceiveToneBank_Click", null, EventArgs.Empty), Ui.UnitSends(patches));
                    Assert.Equal("", Ui.Get<TextBox>(ed, "txtToneBank2").Text);
                    Assert.Equal("Unit64    ", Ui.Get<AlphaToneBank[]>(ed, "ToneBank")[1][63].Name);
                }
            });
        }

        /// <summary>
        /// Builds the data a drag from the list would carry and aims 5 pixels in, halfway down the
        /// target row, in screen coordinates. DragOver runs before DragDrop, as in a real drag.
        /// keyState 8 is Ctrl and 32 is Alt.
        /// </summary>
        static void Drop(BankListBox from, int fromIdx, BankListBox to, int toIdx, int keyState)
        {
            DataObject data = new DataObject(new DragData(from.DataSource, from.Items[fromIdx], fromIdx));
            Rectangle item = to.GetItemRectangle(toIdx - to.TopIndex);
            Point p = to.PointToScreen(new Point(item.X + 5, item.Y + item.Height / 2));
            DragEventArgs e = new DragEventArgs(data, keyState, p.X, p.Y, DragDropEffects.All, DragDropEffects.None);
            to.bankListBox_DragOver(to, e);
            Ui.Call(to, "bankListBox_DragDrop", to, e);
        }

        // Plain drag inserts a copy, Ctrl replaces, Alt swaps; Delete clears a slot
        [Fact]
        public void DragAndDropCopiesReplacesSwapsAndDeleteClears()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<TabControl>(ed, "tabCtrlMain").SelectedTab = Ui.Get<TabPage>(ed, "tabPgBanks");
                    Ui.Pump(100);
                    AlphaToneBank a = LoadBank(ed, 0, "A");
                    AlphaToneBank b = LoadBank(ed, 1, "B");
                    BankListBox la = Ui.Get<BankListBox>(ed, "bankListTone1");
                    BankListBox lb = Ui.Get<BankListBox>(ed, "bankListTone2");

                    // Insert: A01 goes in at slot 1 and later tones move down, yet the bank keeps
                    // 64 slots.
                    Drop(la, 0, lb, 1, 0);
                    Assert.Equal(new[] { "B01", "A01", "B02" }, b.Take(3).Select(t => t.Name.Trim()));
                    Assert.Equal(64, b.Count);

                    // After the insert, slot 3 holds B03; the Ctrl drop overwrites it with A03,
                    // leaving B02 and B04 on either side.
                    Drop(la, 2, lb, 3, 8);
                    Assert.Equal(new[] { "B02", "A03", "B04" }, b.Skip(2).Take(3).Select(t => t.Name.Trim()));

                    // Alt swaps: b[5] is B05 at this point and trades places with a[4], and the
                    // list text follows.
                    Drop(la, 4, lb, 5, 32);
                    Assert.Equal("A05", b[5].Name.Trim());
                    Assert.Equal("B05", a[4].Name.Trim());
                    Assert.Equal("A05", lb.Items[5].ToString().Trim());

                    la.ClearSelected();
                    la.SelectedIndex = 0;
                    // Deleting slot 0 moves the rest up one and leaves slot 63 empty.
                    Ui.Call(la, "bankListBox_KeyDown", la, new KeyEventArgs(Keys.Delete));
                    Assert.Equal("A02", a[0].Name.Trim());
                    Assert.True(a[63].IsEmpty);
                }
            });
        }

        [Fact]
        public void DoubleClickedToneGoesToTheEditorAndIsSent()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    LoadBank(ed, 2, "Dbl");
                    BankListBox list = Ui.Get<BankListBox>(ed, "bankListTone3");
                    list.ClearSelected();
                    // Index 6 is tone 07; the double-click loads it into the editor and sends it
                    // as a single tone.
                    list.SelectedIndex = 6;
                    Ui.Call(ed, "bankListBox_MouseDoubleClick", list, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                    Assert.Equal("Dbl07", Ui.Get<TextBox>(ed, "txtToneName").Text.Trim());
                    byte[] sent = Ui.TakeOut();
                    Assert.Equal(Sysex.ToneSize, sent.Length);
                    // The five bytes from offset 43 must be the codes of Dbl07 in the mapping that
                    // FormatTests.PackName uses.
                    Assert.Equal(new byte[] { 3, 27, 37, 52, 59 }, sent.Skip(43).Take(5).ToArray());
                }
            });
        }

        [Fact]
        public void ToneNamesGoToThePatchBank()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    LoadBank(ed, 0, "Tn");
                    Ui.Call(ed, "btnSendToneBanktoPatchBank_Click", null, EventArgs.Empty);
                    AlphaPatchBank patches = Ui.Get<AlphaPatchBank[]>(ed, "PatchBank")[0];
                    // Patch slot 32 takes tone 32's name and points at tone 32, so each patch is
                    // paired with the tone of the same index.
                    Assert.Equal("Tn33      ", patches[32].Patch.PatchName);
                    Assert.Equal(32, patches[32].Patch.PatchData[(int)PatchParamNums.PatchNum]);
                    Assert.False(patches[32].IsEmpty);
                }
            });
        }
    }
}
