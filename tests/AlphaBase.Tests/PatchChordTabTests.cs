using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlphaJuno.Tests
{
    // Jobs of the Patch and Chord tabs (MKS-50)
    public class PatchChordTabTests
    {
        [Fact]
        public void PatchControlsSendTheirPatchParameter()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    Ui.Get<CtrlTrackAndText>(ed, "ttVol").Value = 100;
                    Ui.Get<CtrlTrackAndText>(ed, "ttKeyShift").Value = -2;
                    Ui.Get<CtrlTrackAndLCD>(ed, "tlKeyAssignMode").Value = 2;
                    Ui.Get<CtrlChk>(ed, "chkMidiHold").Checked = false;
                    Assert.Equal(new[] { Ui.Ipr(0x30, 7, 100), Ui.Ipr(0x30, 6, 126), Ui.Ipr(0x30, 12, 0x60), Ui.Ipr(0x30, 9, 8) }.SelectMany(b => b), Ui.TakeOut());

                    Ui.Get<ComboBox>(ed, "cmbToneNum").SelectedIndex = 5;
                    Ui.Get<ComboBox>(ed, "cmbToneBank").SelectedIndex = 1;
                    Assert.Equal(Ui.Ipr(0x30, 0, 69), Ui.TakeOut().Skip(10));
                }
            });
        }

        // Every patch of a bank the program saved shows in the editor; a new name goes to the bank list and is sent
        [Fact]
        public void PatchesOfASavedBankShowAndTakeANewName()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    AlphaPatchBank made = new AlphaPatchBank();
                    new byte[] { 70, 20, 100, 50, 1, 90, 125, 110, 65, 0x60, 7, 15, 96 }.CopyTo(made[2].Patch.PatchData, 0);
                    byte[] saved = new byte[Sysex.PatchBankSize];
                    made.WritePatchBankToBuf(saved);
                    AlphaPatchBank bank = new AlphaPatchBank(saved, saved.Length);
                    Ui.Get<AlphaPatchBank[]>(ed, "PatchBank")[0] = bank;
                    BankListBox list = Ui.Get<BankListBox>(ed, "bankListPatch1");
                    list.DataSource = bank;
                    Ui.Get<TabControl>(ed, "tabCtrlMain").SelectedTab = Ui.Get<TabPage>(ed, "tabPgPatch");
                    Ui.Pump(100);

                    Assert.Empty(Ui.Messages(() =>
                    {
                        for (int i = 63; i >= 2; i--)
                        {
                            ClickItem(list, i);
                        }
                    }));
                    Assert.Equal(-3, Ui.Get<CtrlTrackAndText>(ed, "ttKeyShift").Value);
                    Assert.Equal(16, Ui.Get<CtrlTrackAndText>(ed, "ttChordMem").Value);
                    Assert.Empty(Ui.TakeOut());

                    TextBox name = Ui.Get<TextBox>(ed, "txtPatchName");
                    name.Text = "Lead 5";
                    Ui.Call(ed, "txtPatchName_Validating", name, new System.ComponentModel.CancelEventArgs());
                    Ui.Call(ed, "txtPatchName_Validated", name, EventArgs.Empty);
                    Assert.Equal("Lead 5", list.Items[2].ToString());
                    byte[] sent = Ui.TakeOut();
                    Assert.Equal(Sysex.PatchSize, sent.Length);
                    Assert.Equal(new byte[] { 70, 20, 100, 50, 1, 90, 125, 110, 65, 0x60, 7, 15, 96, 11, 30, 26, 29, 62, 57 }, sent.Skip(7).Take(19).ToArray());
                }
            });
        }

        // A click on item i of a bank list, as the mouse makes it
        static void ClickItem(ListBox list, int i)
        {
            list.TopIndex = i;
            System.Drawing.Rectangle r = list.GetItemRectangle(i);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + r.Height / 2, 0);
            Ui.Call(list, "OnMouseDown", e);
            Ui.Call(list, "OnMouseUp", e);
            Assert.Equal(i, list.SelectedIndex);
        }

        static void Click(AlphaJunoChordMemKeybd keys, int whiteKey, MouseButtons button)
        {
            Ui.Call(keys, "OnMouseClick", new MouseEventArgs(button, 1, whiteKey * 15 + 7, 90, 0));
        }

        // Left click adds a note, right click takes one away, six at the most; the list shows the chord
        [Fact]
        public void ChordKeyboardEditsTheSelectedChord()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    ListBox list = Ui.Get<ListBox>(ed, "listChordBank");
                    AlphaJunoChordMemKeybd keys = Ui.Get<AlphaJunoChordMemKeybd>(ed, "ChordMemKeybd");
                    list.SelectedIndex = 1;
                    Click(keys, 16, MouseButtons.Left);         // E4
                    Click(keys, 14, MouseButtons.Right);        // C4 off
                    for (int i = 0; i < 7; i++)
                        Click(keys, 11, MouseButtons.Left);     // G3
                    Assert.Equal("2: G3 G3 G3 G3 G3 E4 ", list.Items[1].ToString());

                    Ui.Messages(() => Ui.Call(ed, "btnSendChordBank_Click", null, EventArgs.Empty));
                    byte[] sent = Ui.TakeOut();
                    Assert.Equal(Sysex.ChordBankSize, sent.Length);
                    Assert.Equal(new byte[] { 11, 7, 11, 7 }, sent.Skip(9 + 12).Take(4).ToArray());   // -5 is sent as 123
                }
            });
        }

        [Fact]
        public void ChordBankIsReceivedFromTheUnit()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex = 1;
                    AlphaChordBank unit = new AlphaChordBank();
                    unit[15] = new ChordData(15, new int[] { 0, 3, 7, 255, 255, 255 });
                    byte[] buf = new byte[Sysex.ChordBankSize];
                    unit.WriteChordBankToBuf(buf);
                    Ui.Answer(() => Ui.Call(ed, "btnReceiveChordBank_Click", null, EventArgs.Empty), Ui.UnitSends(buf));
                    Assert.Equal("16: C4 D#4 G4 ", Ui.Get<ListBox>(ed, "listChordBank").Items[15].ToString());
                    Assert.Equal("From Unit", Ui.Get<TextBox>(ed, "txtChordBank").Text);
                }
            });
        }
    }
}
