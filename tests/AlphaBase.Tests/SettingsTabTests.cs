/*
 * Covers the Settings tab: unit type, MIDI devices, tones and keyboard input coming from outside,
 * CC assignments and saved settings. The editor changes its tabs and program-change groups with
 * the unit type. It applies a tone dump from the unit without echoing it back. It forwards
 * keyboard bytes only while merging is on. A CC moves whatever control its assignment names,
 * whether the assignment came from the learn dialog, the grid or a map file. Settings written on
 * close are read by the next editor; the test restores the shared file and channel afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlphaJuno.Tests
{
    // The Settings tab: devices, unit type, tones and CCs from the unit and the keyboard, saved settings
    public class SettingsTabTests
    {
        /// <summary>
        /// Switching the unit type changes the program-change group names and adds or removes the
        /// Patch and Chord tabs.
        /// </summary>
        [Fact]
        public void UnitTypeShowsOrHidesThePatchAndChordTabs()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    TabControl tabs = Ui.Get<TabControl>(ed, "tabCtrlMain");
                    ComboBox group = Ui.Get<ComboBox>(ed, "cmbPCGroup");
                    ComboBox type = Ui.Get<ComboBox>(ed, "cmbJunoType");
                    Assert.Equal(new[] { "Mem", "Preset" }, group.Items.Cast<string>());
                    // Type index 0, the default, shows three tabs.
                    Assert.Equal(3, tabs.TabPages.Count);

                    TabPage settings = Ui.Get<TabPage>(ed, "tabPgSettings");
                    tabs.SelectedTab = settings;
                    type.SelectedIndex = 1;
                    // Adding tabs must not move the user away from the Settings tab.
                    Assert.Same(settings, tabs.SelectedTab);
                    Assert.Equal(new[] { "A", "B" }, group.Items.Cast<string>());
                    // The Patch and Chord pages are inserted at positions 2 and 3 rather than
                    // appended in any order.
                    Assert.Same(Ui.Get<TabPage>(ed, "tabPgPatch"), tabs.TabPages[2]);
                    Assert.Same(Ui.Get<TabPage>(ed, "tabPgChord"), tabs.TabPages[3]);

                    type.SelectedIndex = 0;
                    // Going back to index 0 removes both pages again.
                    Assert.Equal(3, tabs.TabPages.Count);
                    // The device names after the first entry of the input list are checked.
                    Assert.Equal(new[] { "Alpha Juno (stand-in)", "Keyboard (stand-in)" }, Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").Items.Cast<string>().Skip(1));
                }
            });
        }

        /// <summary>
        /// A tone dump arriving from the unit is applied to the controls when receiving is switched
        /// on.
        /// </summary>
        [Fact]
        public void ToneSentByTheUnitAppearsInTheEditor()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex = 1;
                    Ui.Get<CheckBox>(ed, "chkReceiveTone").Checked = true;
                    AlphaToneData tone = new AlphaToneData();
                    tone.ToneData[(int)ToneParamNums.VCFResonance] = 77;
                    tone.ToneName = "FromUnit";
                    // EncodeToneName must run before WriteToneToBuf, or the dump would not carry
                    // the new name.
                    tone.EncodeToneName();
                    byte[] buf = new byte[Sysex.ToneSize];
                    tone.WriteToneToBuf(buf);
                    Ui.FromSynth(buf);
                    TextBox name = Ui.Get<TextBox>(ed, "txtToneName");
                    // The dump arrives as input, so the test waits until the name has changed
                    // before checking the other values.
                    Ui.PumpUntil(() => name.Text.Trim() == "FromUnit");
                    Assert.Equal("FromUnit", name.Text.Trim());
                    Assert.Equal(77, Ui.Get<CtrlTrackAndText>(ed, "ttReso").Value);
                    Assert.Empty(Ui.TakeOut());         // nothing is echoed back to the unit
                    // Receiving is switched off again before the editor is disposed.
                    Ui.Get<CheckBox>(ed, "chkReceiveTone").Checked = false;
                }
            });
        }

        /// <summary>
        /// Note-on (0x90) and note-off (0x80) from the keyboard reach the unit unchanged only while
        /// merging is checked.
        /// </summary>
        [Fact]
        public void KeyboardGoesThroughToTheUnitWhileMerged()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbKeybdInDevs").SelectedIndex = 2;
                    CheckBox merge = Ui.Get<CheckBox>(ed, "chkMergeInput");
                    merge.Checked = true;
                    Ui.FromKeybd(0x90, 60, 100, 0x80, 60, 0);
                    byte[] sent = new byte[0];
                    // Output may come in more than one batch, so each batch is appended until at
                    // least six bytes have gathered.
                    Ui.PumpUntil(() => (sent = sent.Concat(Ui.TakeOut()).ToArray()).Length >= 6);
                    Assert.Equal(new byte[] { 0x90, 60, 100, 0x80, 60, 0 }, sent);

                    merge.Checked = false;
                    Ui.FromKeybd(0x90, 62, 100);
                    // After unmerging, a 300 wait leaves time for any forwarded bytes, and none
                    // must arrive.
                    Ui.Pump(300);
                    Assert.Empty(Ui.TakeOut());
                }
            });
        }

        // A CC learnt in the dialog, changed in the grid or loaded from a map moves its control, which sends its parameter
        [Fact]
        public void CCFromTheKeyboardMovesItsControl()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                {
                    Ui.Get<ComboBox>(ed, "cmbKeybdInDevs").SelectedIndex = 2;
                    CtrlTrackAndText freq = Ui.Get<CtrlTrackAndText>(ed, "ttFreq");
                    AlphaJunoTrackbar bar = Ui.Get<AlphaJunoTrackbar>(freq, "trackBar");
                    bool moved = false;
                    // a right click on the bar above the thumb opens the dialog and leaves the value
                    Ui.Answer(() => Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, bar.Width / 2, 8, 0)), (DialogCCAssign dlg) =>
                    {
                        if (!moved)
                            Ui.FromKeybd(0xB0, 74, 1);      // the knob is moved while the dialog is open
                        moved = true;
                        // The dialog is answered OK only once its CC box shows 74, which the moved
                        // knob selects; until then the lambda returns null.
                        return dlg.cmbCC.SelectedIndex == 74 ? DialogResult.OK : (DialogResult?)null;
                    });
                    Assert.Equal(74, Sysex.GetCC(freq));
                    // The learning message with value 1 must not move the slider, which stays at 0
                    // with nothing sent.
                    Assert.Equal(0, freq.Value);
                    Assert.Empty(Ui.TakeOut());
                    Ui.FromKeybd(0xB0, 74, 127);
                    Ui.PumpUntil(() => freq.Value == 127);
                    // CC value 127 sets the slider to 127 and sends parameter 16, the same one the
                    // slider sends itself.
                    Assert.Equal(Ui.Ipr(0x20, 16, 127), Ui.TakeOut());

                    // the grid's new-row line left with no parameter picked passes; a parameter assigned already is refused
                    DataGridView grid = Ui.Get<DataGridView>(ed, "dataCCs");
                    // An empty parameter on the new-row line does not cancel validation.
                    Assert.False(LeaveParamCell(grid, ""));
                    Assert.Equal(new[] { "There can only be one assignment per parameter" }, Ui.Messages(() => Assert.True(LeaveParamCell(grid, "VCFCutoff"))));

                    // CCControls is shared and static; changing the parameter of entry 0 moves CC
                    // 74 to the noise control.
                    Sysex.CCControls[0].ParamNum = ToneParamNums.DCONoise;      // as the grid's parameter column sets it
                    Ui.FromKeybd(0xB0, 74, 127);
                    CtrlTrackAndText noise = Ui.Get<CtrlTrackAndText>(ed, "ttNoise");
                    // The same CC value 127 now yields 3 on the noise control, which is also the
                    // value sent.
                    Ui.PumpUntil(() => noise.Value == 3);
                    Assert.Equal(Ui.Ipr(0x20, 8, 3), Ui.TakeOut());

                    string map = Path.Combine(Ui.Dir, "test.map");
                    // A map line "27:20" ties parameter 27 to CC 20, so CC 20 moves envelope level
                    // L1 and sends parameter 27.
                    File.WriteAllText(map, "27:20\r\n");
                    Assert.True((bool)Ui.Call(ed, "LoadCCConfig", map));
                    Ui.FromKeybd(0xB0, 20, 127);
                    AlphaJunoEnv env = Ui.Get<AlphaJunoEnv>(ed, "Env");
                    Ui.PumpUntil(() => env.envPanel.L1 == 127);
                    Assert.Equal(Ui.Ipr(0x20, 27, 127), Ui.TakeOut());

                    File.WriteAllText(map, "8:30\r\nL1:20\r\n");
                    // LoadCCConfig returns false for this file and keeps the earlier assignments.
                    Assert.False((bool)Ui.Call(ed, "LoadCCConfig", map));
                    Assert.Equal(new[] { 20 }, Sysex.CCControls.Select(c => c.CC));     // a map refused leaves the assignments as they were

                    // ShowCCDialog can also be opened directly for a control at a given screen
                    // point.
                    Ui.Answer(() => ed.ShowCCDialog(freq, new System.Drawing.Point(100, 100)), (DialogCCAssign dlg) =>
                    {
                        dlg.cmbCC.SelectedIndex = 0;        // None takes the CC away
                        return DialogResult.OK;
                    });
                    // After choosing None, GetCC gives 0 for the slider.
                    Assert.Equal(0, Sysex.GetCC(freq));
                }
            });
        }

        // The grid validates the parameter cell of the row after the last as the user leaves it; true: the cell is kept
        static bool LeaveParamCell(DataGridView grid, string value)
        {
            // The event args are built by reflection because their constructor is not public.
            // Column 0 and row grid.RowCount point at the row just past the last one.
            DataGridViewCellValidatingEventArgs e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { 0, grid.RowCount, value }, null);
            Ui.Call(grid, "OnCellValidating", e);
            // Cancel set by the grid's handler means the value was refused and the cell keeps the
            // focus.
            return e.Cancel;
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredAtStart()
        {
            // The settings file sits next to the application, so it is deleted in finally and does
            // not affect other tests.
            string cfg = Path.Combine(Application.StartupPath, "AppSettings.cfg");
            try
            {
                Ui.Run(() =>
                {
                    using (AlphaJunoEditor ed = Ui.NewEditor())
                    {
                        Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex = 1;
                        Ui.Get<ComboBox>(ed, "cmbChan").SelectedIndex = 4;
                        Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex = 1;
                        Ui.Get<TextBox>(ed, "txtBankDir").Text = Ui.Dir;
                        // The closing handler is called directly; it writes the settings the next
                        // editor reads.
                        Ui.Call(ed, "AlphaJunoEditor_FormClosing", ed, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    }
                    using (AlphaJunoEditor ed = Ui.NewEditor())
                    {
                        Assert.Equal(1, Ui.Get<ComboBox>(ed, "cmbAlphaInDevs").SelectedIndex);
                        Assert.Equal(4, Ui.Get<ComboBox>(ed, "cmbChan").SelectedIndex);
                        Assert.Equal(1, Ui.Get<ComboBox>(ed, "cmbJunoType").SelectedIndex);
                        Assert.Equal(Ui.Dir, Ui.Get<TextBox>(ed, "txtBankDir").Text);
                        // Loading the settings also sets the static Sysex.Chan, which is why
                        // finally puts it back to 0.
                        Assert.Equal(4, Sysex.Chan);
                    }
                });
            }
            finally
            {
                File.Delete(cfg);
                Sysex.Chan = 0;
            }
        }

        [Fact]
        public void AboutLineShowsTitleVersionAndCopyright()
        {
            Ui.Run(() =>
            {
                using (AlphaJunoEditor ed = Ui.NewEditor())
                    Assert.Equal("Alpha Base    v.1.0.0.0     Copyright © 2026 Alpha Base authors", Ui.Get<Label>(ed, "lblAppInfo").Text);
            });
        }
    }
}
