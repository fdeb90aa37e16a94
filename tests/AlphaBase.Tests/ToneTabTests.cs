/*
 * Works the Tone tab's controls and checks the bytes each sends. It covers sliders, switches,
 * typed numbers, envelope boxes, randomizing, the tone name, program change and the holding box.
 * Each test builds a fresh editor inside Ui.Run. It changes controls the way the form's own
 * handlers would and compares the collected output with expected messages. Out-of-range or bad
 * input is expected to bring a message box, keep the last good value and send nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlphaJuno.Tests
{
    // The Tone tab, through the form the program builds and the MIDI stand-in
    public class ToneTabTests
    {
        [Fact]
        public void SliderAndSwitchSendTheirParameter()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<CtrlTrackAndText>(ed, "ttFreq").Value = 64;
                    // The cutoff slider sends parameter 16 with the slider value unchanged.
                    Assert.Equal(Ui.Ipr(0x20, 16, 64), Ui.TakeOut());

                    CtrlTrackAndLCD range = Ui.Get<CtrlTrackAndLCD>(ed, "tlRange");
                    range.Value = 2;
                    Assert.Equal(Ui.Ipr(0x20, 6, 2), Ui.TakeOut());
                    // The range control also shows the bitmap that matches its value, here
                    // bmps[2].
                    Assert.Same(range.bmps[2], Ui.Get<PictureBox>(range, "imgBox").Image);

                    Ui.Get<CtrlTrackAndText>(ed, "ttVCFKey").Value = 15;      // sent in steps of 8
                    // The value is scaled before sending: 15 * 8 = 120.
                    Assert.Equal(Ui.Ipr(0x20, 20, 120), Ui.TakeOut());
                }
            });
        }

        // A number typed under a slider is taken when in range, refused with a message when not
        [Fact]
        public void NumberTypedUnderASliderIsTakenOrRefused()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    CtrlTrackAndText freq = Ui.Get<CtrlTrackAndText>(ed, "ttFreq");
                    MaskedTextBox box = Ui.Get<MaskedTextBox>(freq, "textBox");
                    box.Text = "100";
                    // Enter in the box commits the typed number without the box losing focus.
                    Ui.Call(freq, "textBox_KeyDown", box, new KeyEventArgs(Keys.Enter));
                    Assert.Equal(Ui.Ipr(0x20, 16, 100), Ui.TakeOut());

                    box.Text = "200";
                    Assert.Equal(new[] { "Enter a number from 0 to 127" }, Ui.Messages(() => Ui.Call(freq, "textBox_Leave", box, EventArgs.Empty)));
                    // The refused 200 leaves the slider and box at the last good value, 100.
                    Assert.Equal(100, freq.Value);
                    Assert.Equal("100", box.Text);
                    Assert.Empty(Ui.TakeOut());

                    CtrlTrackAndText detune = Ui.Get<CtrlTrackAndText>(ed, "ttDetune");
                    detune.Value = -5;
                    // Negative values show with a sign and two digits, -5 as "-05".
                    Assert.Equal("-05", Ui.Get<MaskedTextBox>(detune, "textBox").Text);
                }
            });
        }

        [Fact]
        public void EnvelopeValueTypedRedrawsAndSends()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    AlphaJunoEnv env = Ui.Get<AlphaJunoEnv>(ed, "Env");
                    env.txtL2.Text = "99";
                    // The box is marked as edited, as typing would, before the leave handler runs.
                    env.txtL2.Modified = true;
                    Ui.Call(env, "txtEnv_Leave", env.txtL2, EventArgs.Empty);
                    Assert.Equal(99, env.envPanel.L2);
                    // L2 is parameter 29 and redraws the envelope panel with the new level.
                    Assert.Equal(Ui.Ipr(0x20, 29, 99), Ui.TakeOut());

                    env.txtT4.Text = "128";
                    env.txtT4.Modified = true;
                    Assert.Equal(new[] { "Enter a number from 0 to 127" }, Ui.Messages(() => Ui.Call(env, "txtEnv_KeyDown", env.txtT4, new KeyEventArgs(Keys.Enter))));
                    // The refused 128 is replaced by "0" and nothing is sent.
                    Assert.Equal("0", env.txtT4.Text);
                    Assert.Empty(Ui.TakeOut());
                }
            });
        }

        [Fact]
        public void SectionLabelsAndRandomAllRandomize()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Call(ed, "btnRandENV_Click", null, EventArgs.Empty);
                    byte[] sent = Ui.TakeOut();
                    // Each message is 10 bytes, so 80 bytes are eight messages: the envelope key
                    // followed by the seven envelope values.
                    Assert.Equal(8 * 10, sent.Length);      // env key and the seven envelope values
                    AlphaJunoEnv env = Ui.Get<AlphaJunoEnv>(ed, "Env");
                    // The last message, at offset 70, is T4 as parameter 32, carrying the value
                    // the panel now shows.
                    Assert.Equal(Ui.Ipr(0x20, 32, env.envPanel.T4), sent.Skip(70).ToArray());

                    Ui.Call(ed, "btnRandom_Click", null, EventArgs.Empty);
                    sent = Ui.TakeOut();
                    // Random-all sends one whole tone of Sysex.ToneSize bytes instead of single
                    // parameters.
                    Assert.Equal(Sysex.ToneSize, sent.Length);
                    AlphaToneData tone = new AlphaToneData();
                    // Byte 2 of the sent dump is set to 0x35 before it is read back into a new
                    // AlphaToneData.
                    sent[2] = 0x35;
                    Assert.True(tone.LoadToneFromBuf(sent, sent.Length));
                    Assert.StartsWith("Random", tone.ToneName);
                    // The sent cutoff matches what the slider shows, so controls and dump agree.
                    Assert.Equal(Ui.Get<CtrlTrackAndText>(ed, "ttFreq").Value, tone.ToneData[(int)ToneParamNums.VCFCutoff]);
                }
            });
        }

        // Editing the name sends the tone; a name with other characters is refused and the last one comes back
        [Fact]
        public void ToneNameIsSentOrRefused()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    TextBox name = Ui.Get<TextBox>(ed, "txtToneName");
                    name.Text = "Bass 1";
                    System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                    Ui.Call(ed, "txtToneName_Validating", name, e);
                    Ui.Call(ed, "txtToneName_Validated", name, EventArgs.Empty);
                    byte[] sent = Ui.TakeOut();
                    Assert.False(e.Cancel);
                    // The ten bytes from offset 43 of the sent tone hold the encoded name, padded
                    // to ten characters.
                    Assert.Equal(new byte[] { 1, 26, 44, 44, 62, 53, 62, 62, 62, 62 }, sent.Skip(43).Take(10).ToArray());

                    name.Text = "Bad!";
                    e = new System.ComponentModel.CancelEventArgs();
                    Assert.Equal(new[] { "Only characters 'a'-'z', 'A'-'Z', '0'-'9', ' ' and '-' are allowed" }, Ui.Messages(() => Ui.Call(ed, "txtToneName_Validating", name, e)));
                    // Cancel keeps the focus in the box, and the text goes back to the last
                    // accepted name.
                    Assert.True(e.Cancel);
                    Assert.Equal("Bass 1", name.Text.TrimEnd());
                }
            });
        }

        [Fact]
        public void ProgramChangePanelSendsOrNavigatesTheBank()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    // By default a program-change number loads that tone from the loaded bank into
                    // the editor.
                    ComboBox num = Ui.Get<ComboBox>(ed, "cmbPCNum");
                    Ui.Get<AlphaToneBank[]>(ed, "ToneBank")[0] = new AlphaToneBank(FormatTests.ToneBankBytes("Nav"), Sysex.ToneBankSize);
                    num.SelectedIndex = 9;                                  // navigate: tone 9 of bank 1 goes to the editor
                    // Index 9 is the tenth tone, named "Nav10" by the bank helper.
                    Assert.Equal("Nav10", Ui.Get<TextBox>(ed, "txtToneName").Text.TrimEnd());
                    Assert.Equal(Sysex.ToneSize, Ui.TakeOut().Length);

                    Ui.Get<RadioButton>(ed, "radProgChg").Checked = true;
                    Ui.Get<ComboBox>(ed, "cmbPCGroup").SelectedIndex = 1;
                    // Output from switching mode and group is discarded so only the button presses
                    // are compared.
                    Ui.TakeOut();
                    num.SelectedIndex = 63;
                    Ui.Call(ed, "btnPCUp_Click", null, EventArgs.Empty);    // wraps to the first
                    Ui.Call(ed, "btnPCDown_Click", null, EventArgs.Empty);
                    // Program change (0xC0) numbers in group index 1 are 64 plus the index: 63
                    // gives 127, Up wraps to index 0 as 64, and Down returns to 127.
                    Assert.Equal(new byte[] { 0xC0, 127, 0xC0, 64, 0xC0, 127 }, Ui.TakeOut());
                }
            });
        }

        [Fact]
        public void SendToBankPutsTheToneInTheHoldingBox()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<TextBox>(ed, "txtToneName").Text = "Held";
                    Ui.Call(ed, "btnSendtoBank_Click", null, EventArgs.Empty);
                    // The tone goes to the first line of the holding box, and the Banks tab is
                    // brought forward.
                    Assert.Equal("Held", Ui.Get<BankListBox>(ed, "bankListBoxEdit").Items[0].ToString());
                    Assert.Same(Ui.Get<TabPage>(ed, "tabPgBanks"), Ui.Get<TabControl>(ed, "tabCtrlMain").SelectedTab);
                }
            });
        }
    }
}
