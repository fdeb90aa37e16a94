/*
 * Drives the editor's Patch and Chord tabs as a user would and compares what the form sends with
 * the expected messages. Each test first sets cmbJunoType to index 1, because those tabs are only
 * shown for that unit type (see SettingsTabTests). The patch test collects a bank from the unit,
 * shows one patch in the controls, sends the bank back byte for byte and renames a patch. The
 * chord tests edit a chord with the on-screen keyboard and receive a chord bank. All form work
 * runs inside Ui.Run on a fresh editor that is disposed at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlphaJuno.Tests
{
    // The Patch and Chord tabs (MKS-50)
    public class PatchChordTabTests
    {
        /// <summary>
        /// Each control change on the Patch tab gives its own message, in the order the controls
        /// are set.
        /// </summary>
        [Fact]
        public void PatchControlsSendTheirPatchParameter()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    // Index 1 brings in the patch controls; without it the lookups below would
                    // find controls that send nothing useful.
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    Ui.Get<CtrlTrackAndText>(ed, "ttVol").Value = 100;
                    // A key shift of -2 is expected as 126, i.e. 128 - 2, so negative values go
                    // out as their 7-bit two's complement.
                    Ui.Get<CtrlTrackAndText>(ed, "ttKeyShift").Value = -2;
                    // The expected byte for mode 2 is 0x60, not 2, so the mode is not sent as the
                    // slider position.
                    Ui.Get<CtrlTrackAndLCD>(ed, "tlKeyAssignMode").Value = 2;
                    Ui.Get<CtrlChk>(ed, "chkMidiHold").Checked = false;
                    Assert.Equal(new[] { Ui.Ipr(0x30, 7, 100), Ui.Ipr(0x30, 6, 126), Ui.Ipr(0x30, 12, 0x60), Ui.Ipr(0x30, 9, 8) }.SelectMany(b => b), Ui.TakeOut());

                    Ui.Get<ComboBox>(ed, "cmbToneNum").SelectedIndex = 5;
                    Ui.Get<ComboBox>(ed, "cmbToneBank").SelectedIndex = 1;
                    // Skip(10) drops the message from setting the tone number alone; the expected
                    // 69 is 64 + 5, bank index 1 and tone index 5.
                    Assert.Equal(Ui.Ipr(0x30, 0, 69), Ui.TakeOut().Skip(10));
                }
            });
        }

        // A patch bank the unit sends goes into bank 2; a clicked patch shows every value, sending the bank gives it back
        // the same, and a new name goes to that bank's list and is sent with the patch
        [Fact]
        public void PatchesOfTheUnitsBankShowAndTakeANewName()
        {
            // A patch bank is received from the unit, shown, sent back unchanged and then renamed.
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                    Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex = 1;
                    // Choosing bank 2 first makes the received bank land in bankListPatch2.
                    Ui.Get<RadioButton>(ed, "radPatchBank2").Checked = true;
                    Ui.Get<TabControl>(ed, "tabCtrlMain").SelectedTab = Ui.Get<TabPage>(ed, "tabPgPatch");
                    byte[] unit = FormatTests.PatchBankBytes("Unit ");
                    // The receive click runs while the prepared bytes are answered as the unit's
                    // reply.
                    Ui.Answer(() => Ui.Call(ed, "btnReceivePatchBank_Click", null, EventArgs.Empty), Ui.UnitSends(unit));
                    BankListBox list = Ui.Get<BankListBox>(ed, "bankListPatch2");
                    Assert.Equal("From Unit", Ui.Get<TextBox>(ed, "txtPatchBank2").Text);

                    // A real mouse click on item 12 must load the patch with no message box shown.
                    Assert.Empty(Ui.Messages(() => ClickItem(list, 12)));
                    // The tone of patch 12 reads as bank index 1, tone index 6.
                    Assert.Equal(new[] { 1, 6 }, new[] { Ui.Get<ComboBox>(ed, "cmbToneBank").SelectedIndex, Ui.Get<ComboBox>(ed, "cmbToneNum").SelectedIndex });
                    Assert.Equal(new[] { 8, 87 }, new[] { Ui.Get<CtrlTrackAndTextKeyRange>(ed, "ttkrLow").Value, Ui.Get<CtrlTrackAndTextKeyRange>(ed, "ttkrHigh").Value });
                    Assert.Equal(new[] { 50, 90, -3, 110, -63, 7, 15 }, new[] { "ttPortaTime", "ttModSense", "ttKeyShift", "ttVol", "ttDetune", "ttMonoBend", "ttChordMem" }.Select(c => Ui.Get<CtrlTrackAndText>(ed, c).Value));
                    Assert.Equal(2, Ui.Get<CtrlTrackAndLCD>(ed, "tlKeyAssignMode").Value);
                    Assert.Equal(new[] { true, true, false, true, false, true, false, false }, new[] { "chkPortaOn", "chkMidiAfter", "chkMidiBender", "chkMidiExcl", "chkMidiHold", "chkMidiMod", "chkMidiVol", "chkMidiPorta" }.Select(c => Ui.Get<CtrlChk>(ed, c).Checked));
                    // Loading a patch into the controls must not send anything to the unit.
                    Assert.Empty(Ui.TakeOut());

                    Ui.Messages(() => Ui.Call(ed, "btnSendPatchBank_Click", null, EventArgs.Empty));
                    // Sending the bank must give back exactly the bytes that were received, so
                    // nothing was lost in the round trip.
                    Assert.Equal(unit, Ui.TakeOut());

                    TextBox name = Ui.Get<TextBox>(ed, "txtPatchName");
                    name.Text = "Second 2";
                    // Validating and then Validated are called in the order the form raises them;
                    // the new name is taken only through this pair.
                    Ui.Call(ed, "txtPatchName_Validating", name, new System.ComponentModel.CancelEventArgs());
                    Ui.Call(ed, "txtPatchName_Validated", name, EventArgs.Empty);
                    // The list item is renamed in place, at the same index that was clicked.
                    Assert.Equal("Second 2", list.Items[12].ToString());
                    byte[] sent = Ui.TakeOut();
                    // The rename sends one whole patch of Sysex.PatchSize bytes.
                    Assert.Equal(Sysex.PatchSize, sent.Length);
                    // Bytes 7 to 29 hold the unit's patch data and then ten bytes of the encoded
                    // name.
                    Assert.Equal(FormatTests.UnitPatchData.Concat(new byte[] { 18, 30, 28, 40, 39, 29, 62, 54, 62, 62 }), sent.Skip(7).Take(23));

                    Ui.Get<RadioButton>(ed, "radSelPatches").Checked = true;
                    list.ClearSelected();
                    list.SetSelected(0, false);         // Mono keeps the first patch selected after a clear; a ctrl-click takes it away
                    // With no patches selected, sending the selection is refused with this message
                    // and nothing goes out.
                    Assert.Equal(new[] { "You must select a range of Patches in multiples of 4" }, Ui.Messages(() => Ui.Call(ed, "btnSendPatchBank_Click", null, EventArgs.Empty)));
                    Assert.Empty(Ui.TakeOut());
                }
            });
        }

        // A click on item i of a bank list, as the mouse makes it
        static void ClickItem(ListBox list, int i)
        {
            // Scrolling the item to the top first keeps its rectangle inside the visible list, so
            // the computed point hits it.
            list.TopIndex = i;
            System.Drawing.Rectangle r = list.GetItemRectangle(i);
            // The point is 5 pixels in from the left edge and halfway down the item's height.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + 5, r.Y + r.Height / 2, 0);
            Ui.Call(list, "OnMouseDown", e);
            Ui.Call(list, "OnMouseUp", e);
            // The click must leave item i selected, or the test fails here.
            Assert.Equal(i, list.SelectedIndex);
        }

        static void Click(AlphaJunoChordMemKeybd keys, int whiteKey, MouseButtons button)
        {
            // The x position treats white keys as 15 pixels apart and aims 7 pixels into one;
            // white key 16 gives x = 16 * 15 + 7 = 247. The y stays 90 for every key.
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
                    // The keyboard edits the chord selected in the list, here the second one.
                    list.SelectedIndex = 1;
                    Click(keys, 16, MouseButtons.Left);         // E4
                    Click(keys, 14, MouseButtons.Right);        // C4 off
                    // Seven clicks add G3 only until the chord holds six notes; the rest are
                    // dropped, so five G3s and E4 remain.
                    for (int i = 0; i < 7; i++)
                        Click(keys, 11, MouseButtons.Left);     // G3
                    // The entry is shown one-based ("2:") with notes lowest first and a trailing
                    // space.
                    Assert.Equal("2: G3 G3 G3 G3 G3 E4 ", list.Items[1].ToString());

                    Ui.Messages(() => Ui.Call(ed, "btnSendChordBank_Click", null, EventArgs.Empty));
                    byte[] sent = Ui.TakeOut();
                    Assert.Equal(Sysex.ChordBankSize, sent.Length);
                    // After 9 header bytes, the second chord starts 12 bytes in, and its first
                    // four bytes are checked.
                    Assert.Equal(new byte[] { 11, 7, 11, 7 }, sent.Skip(9 + 12).Take(4).ToArray());   // -5 is sent as 123
                }
            });
        }

        /// <summary>
        /// A chord bank is received from the unit, and a bank with a changed byte is refused.
        /// </summary>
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
                    // Offsets 0, 3 and 7 above C4 show as C4, D#4 and G4; 255 fills a slot with no
                    // note. Index 15 shows as "16:".
                    unit[15] = new ChordData(15, new int[] { 0, 3, 7, 255, 255, 255 });
                    byte[] buf = new byte[Sysex.ChordBankSize];
                    // WriteChordBankToBuf builds the bytes the unit is made to send.
                    unit.WriteChordBankToBuf(buf);
                    Ui.Answer(() => Ui.Call(ed, "btnReceiveChordBank_Click", null, EventArgs.Empty), Ui.UnitSends(buf));
                    Assert.Equal("16: C4 D#4 G4 ", Ui.Get<ListBox>(ed, "listChordBank").Items[15].ToString());
                    Assert.Equal("From Unit", Ui.Get<TextBox>(ed, "txtChordBank").Text);

                    new AlphaChordBank().WriteChordBankToBuf(buf);
                    buf[5] = 0x20;                  // refused: the bank stays as it was
                    Ui.Answer(() => Ui.Call(ed, "btnReceiveChordBank_Click", null, EventArgs.Empty), Ui.UnitSends(buf));
                    // The check reads ChordBank itself, so a refused dump must leave the stored
                    // chord, not only the list text, unchanged.
                    Assert.Equal("16: C4 D#4 G4 ", Ui.Get<AlphaChordBank>(ed, "ChordBank")[15].ToString());
                }
            });
        }
    }
}
