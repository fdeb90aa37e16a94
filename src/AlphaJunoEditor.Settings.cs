/*
 * Keeps the editor's MIDI connections, options and CC assignments in step with the settings page.
 * The device and channel pickers update Sysex and close or open inputs, and the two checkboxes
 * link the tone handler or route keyboard input. On load, AppSettings.cfg in the startup folder is
 * read line by line in the same fixed order that FormClosing writes it. Each value is assigned
 * through its control, so that control's change handler applies it, and closing shuts the MIDI
 * connections. CC maps move between a .map file, Sysex.CCControls and a grid bound to that same
 * list. RequestControlProc turns a stored parameter number into its control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.IO;
using System.Text;

namespace AlphaJuno
{
    public partial class AlphaJunoEditor : Form
    {
        #region Private methods
        //=====================================================================================

        private void cmbAlphaInDevs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The old input is released before the index changes. Nothing in this handler reopens
            // it.
            Sysex.CloseAlphaMidiIn();                   // Close the alpha juno connection
            // Combo entry 0 is the no-device entry, so device numbers are the index minus one:
            // index 0 gives -1 (none), and index 3 gives device 2.
            Sysex.AlphaInDev = cmbAlphaInDevs.SelectedIndex - 1;    // Update the device to use
            if (Sysex.AlphaInDev >= 0)
            {
                // Tone reception and the three bank-receive buttons are usable only while a real
                // device is selected.
                chkReceiveTone.Enabled = true;         // Let the user request tone data transfers
                btnReceiveChordBank.Enabled = true;
                btnReceivePatchBank.Enabled = true;
                btnReceiveToneBank.Enabled = true;
                // Reception is relinked here because the box may already be checked. Setting a
                // checkbox that is already checked raises no CheckedChanged event, so
                // chkReceiveTone_CheckedChanged would not run on its own.
                if (chkReceiveTone.Checked)
                {
                    Sysex.PrepareInputToneBuffer();    // Link the buffer to the tone data handler
                    Sysex.ToneReceivedMethod = new ToneReceived(ToneReceivedProc);
                }
            }
            else
            {
                chkReceiveTone.Enabled = false;        // Do not even attempt to get tone data from device
                // If the box was checked, unchecking it raises CheckedChanged, which clears
                // Sysex.ToneReceivedMethod so no tone handler stays attached without a device.
                chkReceiveTone.Checked = false;
                btnReceiveChordBank.Enabled = false;
                btnReceivePatchBank.Enabled = false;
                btnReceiveToneBank.Enabled = false;
            }
        }

        /// <summary>
        /// Also runs when the Load handler sets the saved keyboard index, so a restored device goes
        /// through the same open path as a user choice.
        /// </summary>
        private void cmbKeybdInDevs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Merging is switched off around the device change and restored afterwards. Unchecking
            // calls MidiDisconnect through chkMergeInput_CheckedChanged before the keyboard input
            // is closed.
            bool merge = false;
            if (chkMergeInput.Checked)                   // If currently merging, close the connection
            {
                merge = true;
                chkMergeInput.Checked = false;
            }
            Sysex.CloseKeybdMidiIn();                    // Close the keyboard connection

            Sysex.KeybdInDev = cmbKeybdInDevs.SelectedIndex - 1;        // Update the device to use
            if (Sysex.KeybdInDev >= 0)                   // Open connection if a keyboard is available
            {
                Sysex.OpenKeybdMidiIn();
                chkMergeInput.Enabled = true;           // Allow the user to send keyboard input to the Juno
                // Re-checking raises CheckedChanged and so calls MidiConnect for the newly opened
                // input, restoring the merge the user had on.
                if (merge) chkMergeInput.Checked = true;
            }
            else
            {
                // Merging needs a keyboard input, so it is forced off and made unavailable.
                chkMergeInput.Checked = false;          // Or not, if no input device
                chkMergeInput.Enabled = false;
            }
        }

        private void cmbChan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used directly as the channel byte, so index 0 gives 0.
            Sysex.Chan = (byte)cmbChan.SelectedIndex;                // Update the channel
        }

        /// <summary>
        /// Runs both on a user click and whenever code sets Checked, including while settings load.
        /// ToneReceivedProc stays attached only while the box is checked.
        /// </summary>
        private void chkReceiveTone_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceiveTone.Checked == true)
            {
                // Same two steps as in cmbAlphaInDevs_SelectedIndexChanged, buffer first and
                // handler second. Keep the two paths alike so either one leaves reception set up
                // the same way.
                Sysex.PrepareInputToneBuffer();    // Link the buffer to the tone data handler
                Sysex.ToneReceivedMethod = new ToneReceived(ToneReceivedProc);
            }
            else
            {
                // Clearing the delegate stops received tone data from reaching ToneReceivedProc.
                // The input device itself is left as it is.
                Sysex.ToneReceivedMethod = null;
            }
        }

        /// <summary>
        /// The checked state drives the link: checking calls Sysex.MidiConnect and unchecking calls
        /// Sysex.MidiDisconnect. The keyboard device handler toggles this box so that it reconnects
        /// after a device change.
        /// </summary>
        private void chkMergeInput_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMergeInput.Checked == true)
            {
                Sysex.MidiConnect();
            }
            else
            {
                Sysex.MidiDisconnect();
            }
        }

        private delegate void ToneReceivedDelegate(byte[] buf);

        /// <summary>
        /// Runs after the constructor has filled the device lists, so the saved combo indexes have
        /// entries to select. With no settings file, the constructor's defaults stand.
        /// </summary>
        private void AlphaJunoEditor_Load(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(Application.StartupPath, "AppSettings.cfg")))
            {                                           // Read settings file if one exists
                try
                {
                    // Each setting sits on its own line in a fixed order: AlphaInDev, OutDev,
                    // ReceiveTone, Chan, Type, KeybdInDev, InputThru, PatchDir, BankDir,
                    // CCMapFile. Every ReadLine consumes one line whatever it holds. A line with
                    // the wrong prefix is therefore ignored without shifting the lines after it.
                    StreamReader stream = new StreamReader(Path.Combine(Application.StartupPath, "AppSettings.cfg"));
                    string buf;
                    // skip and skip2 record that no Alpha input or no keyboard was chosen. The
                    // later ReceiveTone and InputThru lines are then ignored, so they cannot turn
                    // those features back on.
                    bool skip = false;
                    bool skip2 = false;
                    FileInfo info;

                    using (stream)
                    {
                        skip = false;
                        skip2 = false;
                        // A null from ReadLine means the file has ended; this setting and every
                        // later one keep their current values.
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // The length test needs at least one character after the prefix,
                                // so a bare "AlphaInDev:" is ignored. Setting SelectedIndex raises
                                // cmbAlphaInDevs_SelectedIndexChanged, which applies the device. A
                                // non-numeric value or an index past the list throws, and the
                                // exception is caught below.
                                if (buf.Length > "AlphaInDev:".Length && buf.Substring(0, "AlphaInDev:".Length) == "AlphaInDev:")
                                {
                                    cmbAlphaInDevs.SelectedIndex = Byte.Parse(buf.Substring("AlphaInDev:".Length));    // Set the Alpha input device
                                    // Entry 0 means no device, so the ReceiveTone line will be
                                    // skipped and tone reception stays off.
                                    if (cmbAlphaInDevs.SelectedIndex == 0)                                      // Prohibit tone download when no Alpha is connected
                                    {
                                        chkReceiveTone.Checked = false;
                                        skip = true;
                                    }
                                }
                            }
                            catch
                            {
                                // A bad number or an out-of-range index falls back to no device,
                                // which also blocks the ReceiveTone line.
                                cmbAlphaInDevs.SelectedIndex = 0;
                                skip = true;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // The output device index is applied the same way, and any parse
                                // or range failure selects entry 0.
                                if (buf.Length > "OutDev:".Length && buf.Substring(0, "OutDev:".Length) == "OutDev:")
                                    cmbOutDevs.SelectedIndex = Byte.Parse(buf.Substring("OutDev:".Length));    // Set the output device
                            }
                            catch
                            {
                                cmbOutDevs.SelectedIndex = 0;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // Any non-zero number checks the box, for example "ReceiveTone:1".
                                // AlphaInDev has already been applied, so the CheckedChanged event
                                // links ToneReceivedProc with a device in place.
                                if (buf.Length > "ReceiveTone:".Length && buf.Substring(0, "ReceiveTone:".Length) == "ReceiveTone:")
                                {
                                    if (!skip) chkReceiveTone.Checked = Byte.Parse(buf.Substring("ReceiveTone:".Length)) == 0 ? false : true;    // Retrieve tone data from device automatically             
                                }
                            }
                            catch
                            {
                                // A bad value turns reception off, which through CheckedChanged
                                // unlinks the tone handler.
                                chkReceiveTone.Checked = false;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // Chan is stored as the combo index and reaches Sysex.Chan through
                                // cmbChan_SelectedIndexChanged.
                                if (buf.Length > "Chan:".Length && buf.Substring(0, "Chan:".Length) == "Chan:")
                                    cmbChan.SelectedIndex = (Byte.Parse(buf.Substring("Chan:".Length)));   // User specified channel
                            }
                            catch
                            {
                                cmbChan.SelectedIndex = 0;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // A bad Type value is ignored, leaving the constructor's selection
                                // of entry 0.
                                if (buf.Length > "Type:".Length && buf.Substring(0, "Type:".Length) == "Type:")
                                    cmbJunoType.SelectedIndex = (Byte.Parse(buf.Substring("Type:".Length)));   // Saved Juno type   
                            }
                            catch
                            {
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // KeybdInDev must be read before InputThru, because selecting it
                                // opens the keyboard input. Entry 0 or a failure sets skip2 so
                                // that merging is not restored without a device.
                                if (buf.Length > "KeybdInDev:".Length && buf.Substring(0, "KeybdInDev:".Length) == "KeybdInDev:")
                                {
                                    cmbKeybdInDevs.SelectedIndex = Byte.Parse(buf.Substring("KeybdInDev:".Length));    // Set the keyboard input device
                                    if (cmbKeybdInDevs.SelectedIndex == 0) skip2 = true;                                      // Prohibit input merging when no keyboard is connected
                                }
                            }
                            catch
                            {
                                // A bad keyboard index falls back to the no-device entry, which
                                // also disables merging.
                                cmbKeybdInDevs.SelectedIndex = 0;
                                skip2 = true;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                if (buf.Length > "InputThru:".Length && buf.Substring(0, "InputThru:".Length) == "InputThru:")
                                {
                                    // Checking the box raises chkMergeInput_CheckedChanged, which
                                    // calls MidiConnect for the keyboard input opened just above.
                                    if (!skip2) chkMergeInput.Checked = Byte.Parse(buf.Substring("InputThru:".Length)) == 0 ? false : true;    // Merge keyboard input into the output
                                }
                            }
                            catch
                            {
                                chkMergeInput.Checked = false;
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // Folder lines are taken as raw text after the prefix, with no
                                // check that the folder exists. An empty value leaves the text box
                                // untouched.
                                if (buf.Length > "PatchDir:".Length && buf.Substring(0, "PatchDir:".Length) == "PatchDir:")
                                    txtPatchDir.Text = buf.Substring("PatchDir:".Length); // Default patch dir
                            }
                            catch
                            {
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                if (buf.Length > "BankDir:".Length && buf.Substring(0, "BankDir:".Length) == "BankDir:")
                                    txtBankDir.Text = buf.Substring("BankDir:".Length); // Default bank dir
                            }
                            catch
                            {
                            }
                        }
                        buf = stream.ReadLine();
                        if (buf != null)
                        {
                            try
                            {
                                // FormClosing writes an empty value when no map was loaded, and
                                // the length test then skips the line, so CCmapfile stays null. A
                                // saved path goes through LoadCCConfig; if that fails, CCmapfile
                                // is cleared and the text box keeps its old text.
                                if (buf.Length > "CCMapFile:".Length && buf.Substring(0, "CCMapFile:".Length) == "CCMapFile:")
                                {
                                    CCmapfile = buf.Substring("CCMapFile:".Length);
                                    if (!LoadCCConfig(CCmapfile))                     // Load cc map settings
                                        CCmapfile = null;                                   // Couldn't find last saved file         
                                    else
                                    {
                                        // Only the file name is shown; the full path stays in
                                        // CCmapfile so that the next FormClosing saves it.
                                        info = new FileInfo(CCmapfile);
                                        txtCCMapFile.Text = info.Name;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        stream.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    // Failures outside the per-line handlers, such as the file failing to open,
                    // end the whole read. Settings applied before that point stay in effect.
                    DialogMessageBox.Show("Error reading settings from AppSettings.cfg: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves one "Key:value" line per setting, each ending in CR LF, in the order
        /// AlphaJunoEditor_Load reads them. Combo boxes are saved as indexes, checkboxes as 1 or 0,
        /// and folders and the CC map as text.
        /// </summary>
        private void AlphaJunoEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // File.Create overwrites any existing file, so each close replaces the whole set
                // of settings.
                using (FileStream f = File.Create(Path.Combine(Application.StartupPath, "AppSettings.cfg")))
                {
                    string buf;
                    byte [] b;
                    ASCIIEncoding a = new ASCIIEncoding();

                    buf = "AlphaInDev:" + cmbAlphaInDevs.SelectedIndex.ToString() + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "OutDev:" + cmbOutDevs.SelectedIndex.ToString() + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    // Checkboxes are written as 1 or 0, and the loader treats any non-zero number
                    // as checked.
                    buf = "ReceiveTone:" + (chkReceiveTone.Checked ? "1\r\n" : "0\r\n");
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "Chan:" + cmbChan.SelectedIndex.ToString() + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "Type:" + cmbJunoType.SelectedIndex.ToString() + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "KeybdInDev:" + cmbKeybdInDevs.SelectedIndex.ToString() + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "InputThru:" + (chkMergeInput.Checked ? "1\r\n" : "0\r\n");
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "PatchDir:" + txtPatchDir.Text + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    buf = "BankDir:" + txtBankDir.Text + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    // A null CCmapfile is written as an empty value, which the loader's length
                    // test skips.
                    buf = "CCMapFile:" + (CCmapfile != null ? CCmapfile : "") + "\r\n";
                    b = a.GetBytes(buf);
                    f.Write(b, 0, buf.Length);
                    f.Close();
                }
            }
            catch (System.Exception ex)
            {
                DialogMessageBox.Show("Error saving your settings to AppSettings.cfg: " + ex.Message);
            }
            finally
            {
                // The finally block runs whether or not saving failed. It closes the merge link
                // first, then both inputs, then the output.
                Sysex.MidiDisconnect();
                Sysex.CloseAlphaMidiIn();
                Sysex.CloseKeybdMidiIn();
                Sysex.MidiOutClose();
            }
        }
        
#region Load, save, transmit CC mapping file

        /// <summary>
        /// Reads a .map file of "param:cc" lines; for example, "12:74" pairs parameter number 12
        /// with cc 74. RequestControlProc resolves each number to its control. Returns true once
        /// Sysex.CCControls is replaced, and false on any parse failure, unknown parameter or I/O
        /// error. Lines with no colon, or with a colon in the first position, are ignored.
        /// </summary>
        private bool LoadCCConfig(String file)
        {
            try
            {
                StreamReader reader = new StreamReader(file, Encoding.ASCII);
                String s;
                int i;
                ToneParamNums num;
                int cc;
                List<CCControlsStruct> controls = new List<CCControlsStruct>();   // taken only once the whole file is read

                using (reader)
                {
                    while ((s = reader.ReadLine()) != null)
                    {
                        i = s.IndexOf(':');
                        if (i > 0)
                        {
                            // Byte.Parse throws on text outside 0 to 255, and RequestControlProc
                            // throws on a parameter with no control. Either case reaches the catch
                            // and returns false.
                            num = (ToneParamNums)Byte.Parse(s.Substring(0, i));
                            cc = Byte.Parse(s.Substring(i + 1));
                            controls.Add(new CCControlsStruct(RequestControlProc(num), cc));
                        }
                    }
                    reader.Close();
                    // The list is cleared and refilled in place rather than replaced, because
                    // SetupDataCC bound cCControlsStructBindingSource to this same list object.
                    Sysex.CCControls.Clear();                                  // Start fresh
                    foreach (CCControlsStruct control in controls)
                        Sysex.CCControls.Add(control);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        // When Load button is clicked, read cc map from disk
        private void btnLoadCCConfig_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.InitialDirectory = Application.StartupPath;
            dlg.FileName = "CCmap.map";
            dlg.Filter = "CC map settings (*.map)|*.map";
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK) 
            {
                // CCmapfile is set before loading, and the result of LoadCCConfig decides whether
                // it stays. On failure it is cleared so that FormClosing records no map, while the
                // label keeps the previous name.
                CCmapfile = dlg.FileName;
                if (!LoadCCConfig(dlg.FileName))
                {
                    DialogMessageBox.Show("Error loading CC map settings.  This is not a valid CC map settings file");
                    CCmapfile = null;
                }
                else
                {   
                    FileInfo info = new FileInfo(CCmapfile);
                    txtCCMapFile.Text = info.Name;
                }
            }
                
        }

        // When Save button is clicked, save cc map to disk
        private void btnSaveCCConfig_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            
            dlg.InitialDirectory = Application.StartupPath;
            dlg.DefaultExt = ".map";
            dlg.FileName = "CCmap.map";
            dlg.Filter = "CC map settings (*.map)|*.map";
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // CCmapfile and the shown name change before the write is attempted, so they point
                // at the chosen file even if writing fails.
                CCmapfile = dlg.FileName;
                FileInfo info = new FileInfo(CCmapfile);
                txtCCMapFile.Text = info.Name;
                try
                {
                    StreamWriter write = new StreamWriter(dlg.OpenFile(), Encoding.ASCII);
                    CCControlsStruct control;
                    int i;
                    using (write)
                    {
                        for (i = 0; i < Sysex.CCControls.Count; i++ )
                        {
                            control = Sysex.CCControls[i];
                            // Each entry is written as the parameter's numeric value, a colon and
                            // the cc, one per line: the format LoadCCConfig parses back.
                            write.Write((int)control.ParamNum);
                            write.Write(':');
                            write.WriteLine(control.cc);                                  
                        }
                        write.Close();
                    }
                }
                catch (System.Exception ex)
                {
                    DialogMessageBox.Show("Error saving CC map settings: " + ex.Message);
                }
            }
        }

#endregion

        #region Folder management

        // Select a new patch dir
        private void btnPickPatchDir_Click(object sender, EventArgs e)
        {
            PickDir(txtPatchDir);
        }

        // Select a new bank dir
        private void btnPickBankDir_Click(object sender, EventArgs e)
        {
            PickDir(txtBankDir);
        }

        /// <summary>
        /// Shared by both folder buttons. The browser opens at the folder currently in the box, and
        /// the box changes only when the user confirms.
        /// </summary>
        private void PickDir(TextBox txt)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            dlg.SelectedPath = txt.Text;
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                txt.Text = dlg.SelectedPath;
            }
        }

        #endregion

        #region CC Controls

        // ===================================================================================================================
        /// <summary>
        /// Pop up a dialog to assign a cc to a control
        /// </summary>
        public void ShowCCDialog(IBaseControl ctrl, Point p)
        {
            CCdlg.Location = p;                                     // Specify dialog location
            CCdlg.Size = new Size(95, 70);                          // Specify dialog size
            // On return, entry 0 means unassigned and any other index is passed to
            // Sysex.AddControl as the cc number. The index selected here is therefore the value
            // GetCC returns for this control.
            CCdlg.cmbCC.SelectedIndex = Sysex.GetCC(ctrl);          // Indicate current cc for this control     
            CCdlg.lblControl.Text = ctrl.ParamName;                 // Display the parameter name
            CCnum.Value = 0;                                        // Clear out old cc values
            
            // ShowDialog(this) blocks until the dialog closes, and nothing changes unless it
            // returns OK.
            DialogResult result = CCdlg.ShowDialog(this);           // Launch the dialog
            if (result == DialogResult.OK)
            {
                if (CCdlg.cmbCC.SelectedIndex == 0)                 // Deassign control
                {
                    Sysex.RemoveControl(ctrl);
                    // ResetBindings(false) makes the grid reread Sysex.CCControls, which changed
                    // beneath the binding source. Without it the grid would keep showing the old
                    // assignments.
                    cCControlsStructBindingSource.ResetBindings(false);
                }
                else
                {
                    Sysex.AddControl(ctrl, CCdlg.cmbCC.SelectedIndex);              // Assign control to new cc
                    cCControlsStructBindingSource.ResetBindings(false);
                }
            }
        }

        private void dataCCs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Prepares the CC grid: the cc column offers 1 to 127, the parameter column lists every
        /// ToneParamNums name in sorted order, and rows bind to Sysex.CCControls. The constructor
        /// calls this before the Load handler runs, so the map read from the settings file fills an
        /// already bound list.
        /// </summary>
        public void SetupDataCC()
        {
            // Load cc into cc column options
            int i;
            string [] paramNames;
            List<Params> sorted;

            // cc 0 is not offered, so grid values run from 1 to 127.
            for (i = 1; i <= 127; i++ )
                ccDataGridViewTextBoxColumn.Items.Add(i);
            ccDataGridViewTextBoxColumn.ValueType = typeof(int);            // Must match CCControlsStruct.cc type

            // Load comboboxes with parameters
            paramNames = Enum.GetNames(typeof(ToneParamNums));              // Get names of parameters            
            sorted = new List<Params>(paramNames.GetLength(0));               // Allocate array of struct


            // Load struct with values
            Params p;
            foreach (string s in paramNames)
            {
                // Each Params is built from an enum value and its name as returned by
                // Enum.GetNames.
                p = new Params((ToneParamNums)Enum.Parse(typeof(ToneParamNums), s), s);
                sorted.Add(p);
            }

            // Sort by name
            sorted.Sort();

            Param.ValueType = typeof(ToneParamNums);                  // Must match CCControlsStruct.ParamNum type
            Param.DataSource = sorted;                                                             
            Param.DisplayMember = "ParamName";                      // Display this
            Param.ValueMember = "ParamNum";                         // Retrieve this

            // Mono's DataGridView throws when a bound list grows under its new-row line: there the grid lists and edits only
            if (Type.GetType("Mono.Runtime") != null)
                dataCCs.AllowUserToAddRows = false;

            // Fill in the cc list with those from config file
            this.cCControlsStructBindingSource.DataSource = Sysex.CCControls;

            // Link to events
            Sysex.RequestControl = new RequestControlDelegate(RequestControlProc);
        }

        // ====================================================================================
        /// <summary>
        /// Given a parm from the config file, provide the control associated with it
        /// </summary>
        /// <param name="num">The param from the config file</param>
        /// <returns>A reference to the base class for that particular type of control</returns>
        public IBaseControl RequestControlProc(ToneParamNums num)
        {
            // Each parameter that can take a cc maps to one control, and the envelope parameters
            // map to the text boxes inside Env. Any other value throws, so LoadCCConfig rejects a
            // file naming it.
            switch (num)
            {
                case ToneParamNums.DCOEnvMode:  return tlDCOEnvMode;
                case ToneParamNums.VCFEnvMode:  return tlVCFEnvMode;
                case ToneParamNums.VCAEnvMode:  return tlVCAEnvMode;
                case ToneParamNums.DCOWavePulse:  return tlPulse;
                case ToneParamNums.DCOWaveSaw:  return tlSaw;
                case ToneParamNums.DCOWaveSub:  return tlSub;
                case ToneParamNums.DCORange:  return tlRange;
                case ToneParamNums.DCOSubLevel: return ttSubLevel;
                case ToneParamNums.DCONoise:  return ttNoise;
                case ToneParamNums.VCFHighPass:  return ttHPF;
                case ToneParamNums.ChorusOn:  return chkChoOn;
                case ToneParamNums.DCOLFO:  return ttDCOLFO;
                case ToneParamNums.DCOEnv:  return ttDCOEnv;
                case ToneParamNums.DCOAfter:  return ttDCOAfter;
                case ToneParamNums.DCOPWM:  return ttPWM;
                case ToneParamNums.DCOPWMRate:  return ttPWMRate;
                case ToneParamNums.VCFCutoff:  return ttFreq;
                case ToneParamNums.VCFResonance:  return ttReso;
                case ToneParamNums.VCFLFO:  return ttVCFLFO;
                case ToneParamNums.VCFEnv:  return ttVCFEnv;
                case ToneParamNums.VCFKey:  return ttVCFKey;
                case ToneParamNums.VCFAfter:  return ttVCFAfter;
                case ToneParamNums.VCALevel:  return ttVCALevel;
                case ToneParamNums.VCAAfter:  return ttVCAAfter;
                case ToneParamNums.LFORate:  return ttLFORate;
                case ToneParamNums.LFODelay : return ttLFODelay;
                case ToneParamNums.EnvT1:  return Env.txtT1;
                case ToneParamNums.EnvL1: return Env.txtL1;
                case ToneParamNums.EnvT2:  return Env.txtT2;
                case ToneParamNums.EnvL2: return Env.txtL2;
                case ToneParamNums.EnvT3:  return Env.txtT3;
                case ToneParamNums.EnvL3: return Env.txtL3;
                case ToneParamNums.EnvT4:  return Env.txtT4;            
                case ToneParamNums.EnvKey:  return ttEnvKey;
                case ToneParamNums.ChorusRate:  return ttChoRate;
                case ToneParamNums.DCOBend:  return ttBend;
                default:  throw new System.Exception("Unexpected error: Trying to find control associated with parameter " + num.ToString());
            }            
        }
 
        // Ensure each parameter is assigned only once
        private void dataCCs_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only column 0, the parameter column, is checked. The shown name is parsed back to
            // its enum value and compared with every other bound row. The row being edited is
            // skipped, so a row may keep its own value.
            if (e.ColumnIndex == 0 && e.FormattedValue.ToString() != "")    // Ensure param name is unique (none is picked yet on the new-row line)
            {
                ToneParamNums num;
                int i;

                num = (ToneParamNums)Enum.Parse(typeof(ToneParamNums), e.FormattedValue.ToString());
                // Rows are read through the binding source, so the check covers every entry in
                // Sysex.CCControls, including entries loaded from a map file.
                for (i = 0; i < this.cCControlsStructBindingSource.Count; i++)
                {
                    if (i == e.RowIndex) continue;
                    if (((CCControlsStruct)this.cCControlsStructBindingSource[i]).ParamNum == num)
                    {
                        DialogMessageBox.Show("There can only be one assignment per parameter");
                        // Cancelling keeps the cell in edit mode until a parameter not used
                        // elsewhere is chosen.
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion

        private void lblSiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marks the link as visited and hands the address to the shell through Process.Start,
            // which opens it with the default handler.
            lblSiteLink.LinkVisited = true;
            System.Diagnostics.Process.Start("http://www.synthsite.example/Alpha Base/");
        }

        #endregion

        #region paint functions

        private void panelDCO_Paint(object sender, PaintEventArgs e)
        {
            // Each panel draws a horizontal rule 9 pixels down and 5 pixels in from each side, in
            // the pen the constructor chose for that section. High-quality smoothing antialiases
            // the line.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenDCO, new Point(5, 9), new Point(panelDCO.Width - 5, 9));
        }

        private void panelVCA_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenVCA, new Point(5, 9), new Point(panelVCA.Width - 5, 9));
        }

        private void panelENV_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenEnv, new Point(5, 9), new Point(panelVCF.Width - 5, 9));
        }

        private void panelLFO_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The LFO rule is inset 15 pixels on each side instead of 5.
            e.Graphics.DrawLine(PenLFO, new Point(15, 9), new Point(panelLFO.Width - 15, 9));
        }

        private void panelCho_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenCho, new Point(5, 9), new Point(panelCho.Width - 5, 9));
        }

        private void panelVCF_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenVCF, new Point(5, 9), new Point(panelVCF.Width - 5, 9));
        }

        private void panelPC_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenPC, new Point(5, 9), new Point(panelPC.Width - 5, 9));
        }

        private void panelPatch_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // The patch, chord and tone bank panels draw their rule at 10 pixels down, and
            // panelPatchBanks at 15.
            e.Graphics.DrawLine(PenPatch, new Point(5, 10), new Point(panelPatch.Width - 5, 10));
        }

        private void panelChord_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenChord, new Point(5, 10), new Point(panelChord.Width - 5, 10));
        }

        private void panelToneBanks_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenToneBanks, new Point(5, 10), new Point(panelToneBanks.Width - 5, 10));
        }

        private void panelPatchBanks_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawLine(PenPatchBanks, new Point(5, 15), new Point(panelPatchBanks.Width - 5, 15));
        }

        #endregion

    }   // End of AlphaJunoEditor class
}
