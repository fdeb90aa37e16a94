/*
 * Handles the editor form's UI events. Control edits become single tone or patch parameter
 * messages, and single tones (54 bytes), patches (31 bytes), tone and patch banks (4256 bytes) and
 * chord banks (202 bytes) are loaded, saved, sent and received as .syx buffers. The handlers also
 * cover program change, MIDI device choice and tab drawing. SysexEnabled is the shared gate: bulk
 * updates set it false, call DisplayTone or DisplayPatch, set it true, then send everything once,
 * so control-change handlers don't send each value. The radio handlers set
 * SelToneBankNum/SelToneBLB/SelToneBankTxt and their patch counterparts, which the bank load,
 * save, send and receive handlers read. FillTone or FillPatch copies the on-screen controls into
 * Tone or Patch before any save or send.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Security;

namespace AlphaJuno 
{
	public partial class AlphaJunoEditor : System.Windows.Forms.Form
	{
		// randomize all controls, send to unit
		private void btnRandom_Click(object sender, System.EventArgs e)
		{
			// prevent each param from being sent as set
			SysexEnabled = false;
			
			// Each section randomizer runs while SysexEnabled is false, so the many control
			// changes it makes reach the unit only through the single full send at the end.
			btnRandDCO_Click(sender, e);
			btnRandVCA_Click(sender, e);
			btnRandLFO_Click(sender, e);
			btnRandVCF_Click(sender, e);
			btnRandENV_Click(sender, e);
			chkChoOn.Checked = true;
			ttChoRate.Randomize();
			
			// update random count
			txtToneName.Text = "Random" + RandCnt++;
			
			// Sending is re-enabled before the full send, so single edits made after this go out
			// again.
			SysexEnabled = true;

			// make current tone mime on-screen controls
			// and send it all to the unit
			FillTone();
			// FillTone must run first so that Tone holds the randomized control values and the new
			// name before the whole tone is sent.
			Sysex.SendAllToneParameters(Tone);
		}

		// send a change in a control value to the Alpha Juno
		public void SendToneDataChange(ToneParamNums num, int val)
		{
			// While SysexEnabled is false, edits are dropped rather than queued; the callers that
			// clear it send the whole tone afterwards.
			if (SysexEnabled)
			{
				switch(num)
				{
					// These five parameters are multiplied by 8 before sending, for example a
					// control value of 5 goes out as 40.
					case ToneParamNums.DCOAfter:
					case ToneParamNums.VCFKey:
					case ToneParamNums.VCFAfter:
					case ToneParamNums.VCAAfter:
					case ToneParamNums.EnvKey:
						val *= 8;
						break;
					// VCALevel shares the default path and is sent unchanged.
					case ToneParamNums.VCALevel:
					default:
						break;
				}						

				Sysex.SendIndividualToneParameter(num, (uint)val);
			}
		}

		// send a change in a control value to the Alpha Juno
		public void SendPatchDataChange(ToneParamNums num, int val)
		{
			uint arg = 0;
			
			switch ((PatchParamNums)num)
			{
				case PatchParamNums.KeyShift:
					// Negative offsets are stored as 128 plus the value, so -3 becomes 125, while
					// 5 stays 5.
					arg = (val>=0) ? (uint)val : (uint)(128+val);
					break;
				case PatchParamNums.Detune:
					arg = (val>=0) ? (uint)val : (uint)(128+val);
					break;
				case PatchParamNums.ChordMem:
					// ChordMem is converted from one-based to zero-based, so 1 becomes 0.
					arg = (uint)(val-1);
					break;
				case PatchParamNums.KeyRangeLow:
					// KeyRangeLow is offset by 12 and KeyRangeHigh by 13, so a value of 0 becomes
					// 12 and 13 respectively.
					arg = (uint)(val+12);
					break;
				case PatchParamNums.KeyRangeHigh:
					arg = (uint)(val+13);
					break;
				case PatchParamNums.KeyAssignMode:
					// The three modes map to 0x00, 0x40 and 0x60; any other val leaves arg at 0.
					switch(val)
					{
						case 0: arg = 0x00; break;
						case 1: arg = 0x40; break;
						case 2: arg = 0x60; break;
					}
					break;
				// val is ignored here. The byte is built from seven checkboxes, and a bit is set
				// when its box is unchecked: all checked gives 0, all unchecked gives 0x7F, and
				// only chkMidiPorta unchecked gives 0x01.
				case PatchParamNums.MidiFunc:
					arg  = 0;
					arg += (uint)(chkMidiAfter.Checked ? 0 : 0x40);
					arg += (uint)(chkMidiBender.Checked ? 0 : 0x20);
					arg += (uint)(chkMidiExcl.Checked ? 0 : 0x10);
					arg += (uint)(chkMidiHold.Checked ? 0 : 0x08);
					arg += (uint)(chkMidiMod.Checked ? 0 : 0x04);
					arg += (uint)(chkMidiVol.Checked ? 0 : 0x02);
					arg += (uint)(chkMidiPorta.Checked ? 0 : 1);
					break;
				default:
					// Every other patch parameter is stored and sent as given.
					arg = (uint)val;
					break;
			}

			// The patch model is updated even while sending is disabled, so Patch stays in step
			// with the controls during DisplayPatch; only the transmission is gated.
			Patch.PatchData[(int)num] = (byte)arg;

			if (SysexEnabled)
			{
				Sysex.SendIndividualPatchParameter((byte)num, arg);
			}
		}
		
		/// <summary>
		/// A tone is accepted only if exactly 54 bytes are read and LoadToneFromBuf reports
		/// success; only then is it displayed and sent to the unit.
		/// </summary>
		private void btnLoadTone_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			
			if(txtPatchDir != null) OpenFileDlg.InitialDirectory = txtPatchDir.Text;

			OpenFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = OpenFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = OpenFileDlg.OpenFile())
					{
						byte[] buf = new byte[54];
						// EndRead waits for this one read to finish and returns the byte count
						// that is checked below.
						IAsyncResult iares = bankStream.BeginRead(buf, 0, 54, null, null);
						int totalbytes = bankStream.EndRead( iares );
						bankStream.Close();
						bool success = false;
						// A shorter file fails the length check; a longer file has only its first
						// 54 bytes read.
						if(totalbytes == 54)
							success = Tone.LoadToneFromBuf( buf, totalbytes );

						if(!success)
							DialogMessageBox.Show("Not a valid Tone file");
						else
						{
							// show loaded tone and update LCD
							SysexEnabled = false;
							// Controls are refreshed with sending off, then the complete tone is
							// sent once.
							DisplayTone();
							SysexEnabled = true;

							Sysex.SendAllToneParameters(Tone);
							// Invalidate repaints the form so that drawn elements show the loaded
							// tone.
							this.Invalidate();
						}
					}
				}
				catch(Exception err)
				{
					// Failures to open or read the file are reported and leave the current tone
					// unchanged.
					DialogMessageBox.Show ("Error reading file: " + err.Message);
				}
			}
		}

		/// <summary>
		/// FillTone runs before the buffer is built, so the file holds what is on screen, including
		/// edits not yet sent.
		/// </summary>
		private void btnSaveTone_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFileDlg = new SaveFileDialog();

			if(txtPatchDir != null) SaveFileDlg.InitialDirectory = txtPatchDir.Text;
		
			SaveFileDlg.DefaultExt = ".syx";
			SaveFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = SaveFileDlg.ShowDialog();
			
			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = SaveFileDlg.OpenFile())
					{
						byte[] buf = new byte[54];

						// convert dialog box into tone 
						FillTone();
						bool success = Tone.WriteToneToBuf( buf );

						// All 54 bytes of the buffer are written.
						bankStream.Write(buf, 0, 54);
						bankStream.Close();
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error writing file: " + err.Message);
				}
			}
		}

		/// <summary>
		/// Copies the controls into Tone and sends every tone parameter.
		/// </summary>
		private void btnSendTone_Click(object sender, System.EventArgs e)
		{
			FillTone();
			Sysex.SendAllToneParameters( Tone );
		}
		
		/// <summary>
		/// CheckedChanged fires for both the radio button being checked and the one being
		/// unchecked; only the newly checked one updates the selected bank number, list and name
		/// box.
		/// </summary>
		private void radToneBank1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radToneBank1.Checked)
			{
				SelToneBankNum = 0;
				SelToneBLB = bankListTone1;
				SelToneBankTxt = txtToneBank1;
			}
		}

		private void radToneBank2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radToneBank2.Checked)
			{
				SelToneBankNum = 1;
				SelToneBLB = bankListTone2;
				SelToneBankTxt = txtToneBank2;
			}

		}

		private void radToneBank3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radToneBank3.Checked)
			{
				SelToneBankNum = 2;
				SelToneBLB = bankListTone3;
				SelToneBankTxt = txtToneBank3;
			}

		}

		/// <summary>
		/// A tone bank file must be exactly 4256 bytes, and AlphaToneBank's constructor must not
		/// throw; otherwise the "not valid" message is shown.
		/// </summary>
		private void btnLoadToneBank_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			
			if(txtBankDir != null) OpenFileDlg.InitialDirectory = txtBankDir.Text;

			OpenFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = OpenFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = OpenFileDlg.OpenFile())
					{
						byte[] buf = new byte[4256];
						// SafeFileName is the name without its directory and is shown as the
						// bank's label.
						string fileName = OpenFileDlg.SafeFileName;
						IAsyncResult iares = bankStream.BeginRead(buf, 0, 4256, null, null);
						int totalbytes = bankStream.EndRead( iares );
						bankStream.Close();

						bool success = false;

						// loaded buffer
						if (totalbytes == 4256)
						{
							try
							{
								// The slot is replaced only after the constructor returns, so a
								// throwing constructor leaves the previous bank in place.
								ToneBank[SelToneBankNum] = new AlphaToneBank( buf, totalbytes );
								SelToneBLB.DataSource = ToneBank[SelToneBankNum];
								SelToneBankTxt.Text = fileName;
								success = true;
							}
							catch
							{
								success = false;
							}
						}					
					
						if(!success)
							DialogMessageBox.Show("Not a valid Tone bank file");
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show("Error reading file: " + err.Message);
				}
			}
		}

		/// <summary>
		/// Writes the selected tone bank as a full 4256-byte buffer.
		/// </summary>
		private void btnSaveToneBank_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFileDlg = new SaveFileDialog();

			if(txtBankDir != null) SaveFileDlg.InitialDirectory = txtBankDir.Text;
		
			SaveFileDlg.Filter = "Sysex (*.syx)|*.syx";
			SaveFileDlg.DefaultExt = ".syx";

			DialogResult dres = SaveFileDlg.ShowDialog();
			
			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = SaveFileDlg.OpenFile())
					{
						byte[] buf = new byte[4256];

						ToneBank[SelToneBankNum].WriteToneBankToBuf( buf );

						bankStream.Write(buf, 0, 4256);
						bankStream.Close();
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error writing file: " + err.Message);
				}
			}
		}

		/// <summary>
		/// Sends either the whole selected tone bank or a run of selected entries; the unit type
		/// only changes the instruction shown.
		/// </summary>
		private void btnSendToneBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[4256];

			// send all tones, or the selected ones starting at selected location in bank
			int len;
			if(radAll.Checked)
			{
				len = ToneBank[SelToneBankNum].WriteToneBankToBuf(buf);
			}
			else
			{
				// The selection must be a nonzero multiple of 4, for example 8 entries; 6 entries
				// is rejected before anything is sent.
				int cnt = SelToneBLB.SelectedIndices.Count;

				// make sure they selected a multiple of 4
				if( cnt == 0 || cnt % 4 != 0 )
				{
					DialogMessageBox.Show("You must select a range of Tones in multiples of 4");
					return;
				}
				// Only the first selected index and the count are passed on, for example loc 8 and
				// cnt 8.
				int loc = SelToneBLB.SelectedIndices[0];
			
				len = ToneBank[SelToneBankNum].WriteToneBankToBuf( buf, loc, cnt );
			}

			// Both unit types use the same no-handshake send, with len from the bank writer.
			if(cmbJunoType.SelectedIndex == 0) // Juno
			{
				DialogMessageBox.Show("On your α-Juno, press and hold \"Data Transfer\", \"Write\", " +
									  "and \"Bulk Load\".  Your display should read \"Bulk Load " +
									  "MIDI.o\".  This undocumented method bypasses the SysEx " +
									  "handshaking, which is what this program requires.");
				Sysex.SendWholeToneBankNoHandshake(buf, len);
			}
			else    // MKS-50
			{
				DialogMessageBox.Show("Set your MKS-50 to \"Bulk*Load  [T-*]\" and hit \"Write\".");
				Sysex.SendWholeToneBankNoHandshake(buf, len);
			}
		}

		/// <summary>
		/// The receive call is given the instruction text matching the selected unit type.
		/// </summary>
		private void btnReceiveToneBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[4256];
			int len = 0;

			string msg;
			if(cmbJunoType.SelectedIndex == 0) // Juno
				msg = "On your α-Juno, press and hold \"Data Transfer\", \"Write\"" +
					  ", and \"Bulk Dump\".  Your display should read \"Bulk Dump " +
					  "MIDI.o\".  This undocumented method bypasses the SysEx " +
					  "handshaking, which is what this program requires.";
			else    // MKS-50
				msg = "Set your MKS-50 to \"Bulk*Dump  [T-*]\" and hit \"Write\".";

			len = Sysex.ReceiveWholeToneBankNoHandshake(buf, msg);

			// A result shorter than 4256 bytes is dropped without a message.
			if( len == 4256 )
			{
				try
				{
					// A constructor exception is taken to mean that the data is not a tone bank.
					ToneBank[SelToneBankNum] = new AlphaToneBank( buf, 4256 );
					SelToneBLB.DataSource = ToneBank[SelToneBankNum];
					SelToneBankTxt.Text = "From Unit";
				}
				catch
				{
					DialogMessageBox.Show("Not a valid Tone bank.  Perhaps you sent a Patch bank instead?");
				}
			}
		}

		/// <summary>
		/// Unlike the tone load, there is no length check here; LoadPatchFromBuf receives the
		/// actual byte count. The loaded patch is displayed but not sent to the unit.
		/// </summary>
		private void btnLoadPatch_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();

			if(txtPatchDir != null) OpenFileDlg.InitialDirectory = txtPatchDir.Text;

			OpenFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = OpenFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = OpenFileDlg.OpenFile())
					{
						byte[] buf = new byte[31];
						IAsyncResult iares = bankStream.BeginRead(buf, 0, 31, null, null);
						int totalbytes = bankStream.EndRead( iares );
						bankStream.Close();

						bool success = Patch.LoadPatchFromBuf( buf, totalbytes );

						if(!success)
							DialogMessageBox.Show("Not a valid Patch file");
						else
						{
							// Display runs with sending off so that controls updating don't push
							// each patch parameter.
							SysexEnabled = false;
							DisplayPatch();
							SysexEnabled = true;
							this.Invalidate();
						}
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error reading file: " + err.Message);
				}
			}
		}

		private void btnSavePatch_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFileDlg = new SaveFileDialog();
			
			if(txtPatchDir != null) SaveFileDlg.InitialDirectory = txtPatchDir.Text;
		
			SaveFileDlg.DefaultExt = ".syx";
			SaveFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = SaveFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = SaveFileDlg.OpenFile())
					{
						byte[] buf = new byte[31];

						// FillPatch captures the on-screen patch before it is serialized into the
						// 31-byte buffer.
						FillPatch();
						bool success = Patch.WritePatchToBuf( buf );

						bankStream.Write(buf, 0, 31);
						bankStream.Close();
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error writing file: " + err.Message);
				}
			}
		}

		private void btnSendPatch_Click(object sender, System.EventArgs e)
		{
			// Copies the controls into Patch and sends every patch parameter.
			FillPatch();
			Sysex.SendAllPatchParameters(Patch);
		}

		/// <summary>
		/// Only the newly checked radio button updates the selected patch bank number, list and
		/// name box.
		/// </summary>
		private void radPatchBank1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPatchBank1.Checked)
			{
				SelPatchBankNum = 0;
				SelPatchBLB = bankListPatch1;
				SelPatchBankTxt = txtPatchBank1;
			}
		}

		private void radPatchBank2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPatchBank2.Checked)
			{
				SelPatchBankNum = 1;
				SelPatchBLB = bankListPatch2;
				SelPatchBankTxt = txtPatchBank2;
			}
		}

		/// <summary>
		/// Same rules as the tone bank load: exactly 4256 bytes, and a constructor that doesn't
		/// throw.
		/// </summary>
		private void btnLoadPatchBank_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			
			if(txtBankDir != null) OpenFileDlg.InitialDirectory = txtBankDir.Text;

			OpenFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = OpenFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = OpenFileDlg.OpenFile())
					{
						byte[] buf = new byte[4256];
						string fileName = OpenFileDlg.SafeFileName;
						IAsyncResult iares = bankStream.BeginRead(buf, 0, 4256, null, null);
						int totalbytes = bankStream.EndRead( iares );
						bankStream.Close();

						bool success = false;

						// loaded buffer
						if (totalbytes == 4256)
						{
							try
							{
								// The slot is assigned only after the constructor returns, so a
								// throwing constructor keeps the old bank.
								PatchBank[SelPatchBankNum] = new AlphaPatchBank(buf, totalbytes );
								SelPatchBLB.DataSource = PatchBank[SelPatchBankNum];
								SelPatchBankTxt.Text = fileName;
								success = true;
							}
							catch
							{
								success = false;
							}
						}					
					
						if(!success)
							DialogMessageBox.Show("Not a valid Patch bank file");
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show("Error reading file: " + err.Message);
				}
			}
		}

		/// <summary>
		/// Writes the selected patch bank as a full 4256-byte buffer.
		/// </summary>
		private void btnSavePatchBank_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFileDlg = new SaveFileDialog();
			
			if(txtBankDir != null) SaveFileDlg.InitialDirectory = txtBankDir.Text;
			
			SaveFileDlg.Filter = "Sysex (*.syx)|*.syx";
			SaveFileDlg.DefaultExt = ".syx";
			DialogResult dres = SaveFileDlg.ShowDialog();
			
			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = SaveFileDlg.OpenFile())
					{
						byte[] buf = new byte[4256];

						PatchBank[SelPatchBankNum].WritePatchBankToBuf( buf );

						bankStream.Write(buf, 0, 4256);
						bankStream.Close();
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error writing file: " + err.Message);
				}
			}		
		}

		/// <summary>
		/// Applies the same multiple-of-4 selection rule as the tone bank send, and goes out
		/// through the same SendWholeToneBankNoHandshake call.
		/// </summary>
		private void btnSendPatchBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[4256];

			// send all patches, or the selected ones starting at selected location in bank
			int len;
			if(radAllPatches.Checked)
			{
				len = PatchBank[SelPatchBankNum].WritePatchBankToBuf(buf);
			}
			else
			{
				int cnt = SelPatchBLB.SelectedIndices.Count;
			
				// make sure they selected a multiple of 4
				if( cnt == 0 || cnt % 4 != 0 )
				{
					DialogMessageBox.Show("You must select a range of Patches in multiples of 4");
					return;
				}
				int loc = SelPatchBLB.SelectedIndices[0];
			
				len = PatchBank[SelPatchBankNum].WritePatchBankToBuf( buf, loc, cnt );
			}

			DialogMessageBox.Show("Set your MKS-50 to \"Bulk*Load  [P-*]\" and hit \"Write\".");
			Sysex.SendWholeToneBankNoHandshake(buf, len);
		}

		/// <summary>
		/// Receives into a 4256-byte buffer; any other length is dropped without a message.
		/// </summary>
		private void btnReceivePatchBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[4256];
			int len = 0;

			len = Sysex.ReceiveWholeToneBankNoHandshake(buf, "Set your MKS-50 to \"Bulk*Dump  [P-*]\" and hit \"Write\".");
		
			if( len == 4256 )
			{
				bool success = false;
				try
				{
					// A constructor exception is taken to mean that the data is not a patch bank.
					PatchBank[SelPatchBankNum] = new AlphaPatchBank( buf, 4256 );				
					SelPatchBLB.DataSource = PatchBank[SelPatchBankNum];
					SelPatchBankTxt.Text = "From Unit";
					success = true;
				}
				catch
				{
					success = false;
				}

				if(!success)
					DialogMessageBox.Show("Not a valid Patch bank.  Perhaps you sent a Tone bank instead?");
			}
		}

		private void cmbToneBank_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdatePatchsToneNum();
		}

		private void cmbToneNum_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdatePatchsToneNum();
		}

		/// <summary>
		/// Runs only when both combos have a selection, since SelectedIndex is -1 when none is
		/// chosen.
		/// </summary>
		private void UpdatePatchsToneNum()
		{
			if( cmbToneBank.SelectedIndex >= 0 && cmbToneNum.SelectedIndex >= 0 )
			{
				// The tone number is bank*64 plus the index, so bank 1, tone 5 gives 69.
				byte tonenum = (byte)((cmbToneBank.SelectedIndex*64) + cmbToneNum.SelectedIndex );
				
				Patch.PatchData[(int)PatchParamNums.PatchNum] = tonenum;
				// Cast to ToneParamNums only to fit SendPatchDataChange's signature; PatchNum
				// takes its default path, so it is stored again unchanged and sent if SysexEnabled
				// is set.
				SendPatchDataChange((ToneParamNums)PatchParamNums.PatchNum, tonenum);
			}
		}

		/// <summary>
		/// Each of the 64 patches in the selected patch bank gets the name of tone i and tone
		/// number i, and is marked non-empty; nothing is sent or redrawn here.
		/// </summary>
		private void btnSendToneBanktoPatchBank_Click(object sender, System.EventArgs e)
		{
			AlphaToneBank tbank = ToneBank[SelToneBankNum];
			AlphaPatchBank pbank = PatchBank[SelPatchBankNum];

			// place tone number into 0th param of Patch::PatchData
			// iterate over all tones in current Tone bank
			for( int i=0; i<64; i++ )
			{
				pbank[i].Patch.PatchName = tbank[i].Name;
				pbank[i].Patch.PatchData[(int)PatchParamNums.PatchNum] = (byte)i;
				pbank[i].IsEmpty = false;
			}
		}

		/// <summary>
		/// A chord bank file must be exactly 202 bytes and pass ValidateChordBank; ChordBank and
		/// the list are replaced only on success.
		/// </summary>
		private void btnLoadChordBank_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog OpenFileDlg = new OpenFileDialog();
			
			if(txtBankDir != null) OpenFileDlg.InitialDirectory = txtBankDir.Text;

			OpenFileDlg.Filter = "Sysex (*.syx)|*.syx";
			DialogResult dres = OpenFileDlg.ShowDialog();

			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = OpenFileDlg.OpenFile())
					{
						byte[] buf = new byte[202];
						string fileName = OpenFileDlg.SafeFileName;
						IAsyncResult iares = bankStream.BeginRead(buf, 0, 202, null, null);
						int totalbytes = bankStream.EndRead( iares );
						bankStream.Close();

						bool success = false;
						AlphaChordBank bank = null;

						// loaded buffer
						if (totalbytes == 202)
						{
							bank = new AlphaChordBank( buf );
							success = bank.ValidateChordBank();
						}					
					
						if(!success)
							DialogMessageBox.Show("Not a valid Chord Memory bank file");
						else
						{
							ChordBank = bank;
							listChordBank.DataSource = ChordBank;
							txtChordBank.Text = fileName;
						}
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show("Error reading file: " + err.Message);
				}
			}			
		}

		private void btnSaveChordBank_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog SaveFileDlg = new SaveFileDialog();
			
			if(txtBankDir != null) SaveFileDlg.InitialDirectory = txtBankDir.Text;
			
			SaveFileDlg.Filter = "Sysex (*.syx)|*.syx";
			SaveFileDlg.DefaultExt = ".syx";
			DialogResult dres = SaveFileDlg.ShowDialog();
			
			if (dres == DialogResult.OK)
			{
				try 
				{
					using (Stream bankStream = SaveFileDlg.OpenFile())
					{
						// FileName is the full path, unlike SafeFileName on load, and it becomes
						// the label after the write.
						string savedName = SaveFileDlg.FileName;
						byte[] buf = new byte[202];

						ChordBank.WriteChordBankToBuf( buf );

						bankStream.Write(buf, 0, 202);
						bankStream.Close();

						txtChordBank.Text = savedName;
					}
				}
				catch(Exception err)
				{
					DialogMessageBox.Show ("Error writing file: " + err.Message);
				}
			}	
		}

		/// <summary>
		/// Serializes the current chord bank into 202 bytes and sends it after the instructions are
		/// shown.
		/// </summary>
		private void btnSendChordBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[202];

			ChordBank.WriteChordBankToBuf( buf );

			DialogMessageBox.Show("Set your MKS-50 to \"Bulk*Load  [CM ]\" and hit \"Write\".");
			Sysex.SendChordMem(buf);
		}

		/// <summary>
		/// Only a 202-byte result that passes validation replaces the current chord bank.
		/// </summary>
		private void btnReceiveChordBank_Click(object sender, System.EventArgs e)
		{
			byte[] buf = new byte[202];
			int len = 0;

			len = Sysex.ReceiveChordBank(buf);
		
			if( len == 202 )
			{
				AlphaChordBank bank = new AlphaChordBank( buf );

				if(!bank.ValidateChordBank())
					DialogMessageBox.Show("Not a valid Chord bank.  Perhaps you sent the wrong type of data?");
				else
				{
					ChordBank = bank;
					listChordBank.DataSource = ChordBank;
					txtChordBank.Text = "From Unit";
				}
			}
		}

		private void listChordBank_SelectedIndexChanged(object sender, System.EventArgs e)
		{		
			// SelectedItem is null when nothing is selected, so the keyboard is left unchanged in
			// that case.
			if(listChordBank.SelectedItem != null)
				ChordMemKeybd.SetChord( (ChordData)listChordBank.SelectedItem );
		}

		private void ChordMemKeybd_ChordChanged(object sender, System.EventArgs e)
		{
			// repaint
			listChordBank.DataSource = null;
			// Clearing DataSource and setting it again makes the list re-read its items and show
			// the edited chord.
			listChordBank.DataSource = ChordBank;
		}

		/// <summary>
		/// Loads the double-clicked tone into Tone, sends it all, and shows it alone in the edit
		/// list.
		/// </summary>
		private void bankListBox_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int bank;
			BankListBox blb = (BankListBox)sender;

			// Any sender other than the first two tone lists is treated as bank 2.
			if(blb == bankListTone1)
			{
				blb = bankListTone1;
				bank = 0;
			}
			else if(blb == bankListTone2)
			{
				blb = bankListTone2;
				bank = 1;
			}
			else
			{
				blb = bankListTone3;
				bank = 2;
			}

			// set to selected index in bank being clicked
			SelectedTone = blb.SelectedIndex;

			// unpack the selected tone into the current tone
			ToneBank[bank].UnpackTone( SelectedTone, Tone );
						
			// show loaded tone and update LCD
			SysexEnabled = false;
			// Display runs with sending off, and the full send follows.
			DisplayTone();
			SysexEnabled = true;

			Sysex.SendAllToneParameters(Tone);

			bankListBoxEdit.Items.Clear();
			bankListBoxEdit.Items.Add(ToneBank[bank][SelectedTone]);
			// The LCD colour marks the edit list as holding a tone taken from a bank, not a
			// pending edit.
			bankListBoxEdit.BackColor = ColorLCD;
		}

		/// <summary>
		/// Making a patch the current one only displays it; nothing is sent to the unit here.
		/// </summary>
		private void bankListPatch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( ((BankListBox)sender).SelectedIndex >= 0 )
			{
				int bank;
				if(sender == bankListPatch1) bank = 0;
				else bank = 1;

				// The bank index comes from the sender: bankListPatch1 is bank 0 and anything else
				// is bank 1.
				Patch = PatchBank[bank][ ((BankListBox)sender).SelectedIndex ].Patch;
				
				SysexEnabled = false;
				DisplayPatch();
				SysexEnabled = true;
			}
		} // bankListPatch_SelectedIndexChanged

		// store current tone in message box of bank editor
		private void btnSendtoBank_Click(object sender, System.EventArgs e)
		{
			// FillTone comes first so that the packed data matches the controls.
			FillTone();
			PackedToneData ptd = new PackedToneData(Tone);

			bankListBoxEdit.Items.Clear();
			bankListBoxEdit.Items.Add(ptd);

			tabCtrlMain.SelectedTab = this.tabPgBanks;
			bankListBoxEdit.SetSelected(0, true);
			// The red background marks a pending tone in the edit list; bankListBoxEdit_MouseDown
			// restores the LCD colour.
			bankListBoxEdit.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
		}

		/// <summary>
		/// Invalid text is replaced by the current Tone.ToneName, and the focus change is
		/// cancelled.
		/// </summary>
		private void txtToneName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!ToneAndPatchNameValidating(txtToneName.Text))
			{
				txtToneName.Text = Tone.ToneName;
				e.Cancel = true;
			}
		}

		private void txtPatchName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// check for valid chars.  If not, cancel the change and force undo
			if(!ToneAndPatchNameValidating(txtPatchName.Text))
			{
				txtPatchName.Text = Patch.PatchName;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Allowed characters are ASCII letters, digits, space and hyphen; an empty name passes.
		/// The message is shown at the first bad character.
		/// </summary>
		private bool ToneAndPatchNameValidating(string name)
		{
			foreach(char chr in name)
			{
				if((chr < 'A' || chr > 'Z') &&
					(chr < 'a' || chr > 'z') &&
					(chr < '0' || chr > '9') &&
					chr != '-' && chr != ' ')
				{
					DialogMessageBox.Show("Only characters 'a'-'z', 'A'-'Z', '0'-'9', ' ' and '-' are allowed");
					return false;
				}
			}

			return true;
		}

		// after tone name edited and focus is lost, send tone
		private void txtToneName_Validated(object sender, System.EventArgs e)
		{
			// Validated fires only when Validating was not cancelled, and FillTone inside the send
			// picks up the new name.
			btnSendTone_Click(this, e);
		}

		// send patch after editing name
		private void txtPatchName_Validated(object sender, System.EventArgs e)
		{
			// set patch name
			Patch.PatchName = txtPatchName.Text;

			// update the display of the bank that holds the patch
			int bank = (bankListPatch2.SelectedItem != null && ((PatchBankItem)bankListPatch2.SelectedItem).Patch == Patch) ? 1 : 0;
			// Bank 1 is chosen only when list 2's selected item holds the current Patch; otherwise
			// bank 0 is refreshed.
			BankListBox blb = (bank == 0) ? bankListPatch1 : bankListPatch2;
			blb.DataSource = null;
			// Rebinding the data source makes the list show the new name.
			blb.DataSource = PatchBank[bank];
			
			// update the patch
			btnSendPatch_Click(this, e);
		}

		// clear out any edited tone or patch info that we receive
		private void bankListBoxEdit_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking the edit list returns it from the red "pending" colour to the LCD colour.
			bankListBoxEdit.BackColor = ColorLCD;
		}

		// create colored tabs.  Color the currently selected one so it stands out against the others
		private void tabCtrlMain_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) 
		{		
			// ignore things that are out of bounds
			if(e.Index >= tabCtrlMain.TabCount)
				return;

			// A selected tab uses BrushBGTone at index 0 and BrushBGOthers elsewhere; unselected
			// tabs use the off brushes.
			Brush bg, txt;

			// figure out whether the tab is the currently selected one
			if(e.Index == tabCtrlMain.SelectedIndex)
			{
				if(e.Index == 0) 
					bg = BrushBGTone;
				else 
					bg = BrushBGOthers;

				txt = BrushTextOn;
			}
			else
			{
				bg = BrushBGOff;
				txt = BrushTextOff;
			}

			string tabName = tabCtrlMain.TabPages[e.Index].Text;

			// setup text alignment (for centered tab name)
			System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
			sf.Alignment = System.Drawing.StringAlignment.Center;

			// draw background and place centered text within it
			e.Graphics.FillRectangle( bg, e.Bounds);
			Rectangle rect = e.Bounds;
			// The text box is moved down 3 pixels and made 3 shorter, so bounds (0,0,80,20) become
			// (0,3,80,17); the text stays centred horizontally.
			rect = new Rectangle(rect.X, rect.Y + 3, rect.Width, rect.Height - 3);
			e.Graphics.DrawString(tabName, e.Font, txt, rect, sf);
			e.Graphics.Flush();

			// clean up
			sf.Dispose();			
		} // tabCtrlMain_DrawItem

		// show next program change number
		private void btnPCUp_Click(object sender, System.EventArgs e)
		{
			// The 64 numbers wrap around, so 63 goes to 0 here and 0 goes to 63 in
			// btnPCDown_Click.
			if(cmbPCNum.SelectedIndex == 63) 
				cmbPCNum.SelectedIndex = 0;
			else 
				cmbPCNum.SelectedIndex++;
		}

		// show previous program change number
		private void btnPCDown_Click(object sender, System.EventArgs e)
		{
			if(cmbPCNum.SelectedIndex == 0) 
				cmbPCNum.SelectedIndex = 63;
			else 
				cmbPCNum.SelectedIndex--;	
		}

		// selected a new Tone/Patch number group
		private void cmbPCGroup_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SendProgramChange();
		}

		// selected a new Tone/Patch number
		private void cmbPCNum_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// In program-change mode a MIDI program change is sent. Otherwise, while Running, the
			// tone at this index is taken from the bank chosen by the radio buttons and sent in
			// full.
			if(radProgChg.Checked)
			{
				SendProgramChange();
			}
			else if (Running)
			{
				int bank;
				if(radToneBank1.Checked) 
					bank = 0;
				else if (radToneBank2.Checked)
					bank = 1;
				else
					bank = 2;

				ToneBank[bank].UnpackTone(cmbPCNum.SelectedIndex, Tone);

				// load tone but prevent callbacks from firing
				SysexEnabled = false;
				DisplayTone();
				SysexEnabled = true;

				Sysex.SendAllToneParameters( Tone );
			}
		}

		// send program change in raw MIDI
		private void SendProgramChange()
		{
			// Group 1, number 3 on channel 2 gives pc 67 (0x43) and sendme 0x43C2: the status byte
			// 0xC0 plus the channel is in the low byte, and the program number is in the next
			// byte.
			if(MidiEnabled)
			{
				// calculate program change number from popup menus
				byte pc = (byte)((cmbPCGroup.SelectedIndex*64) + cmbPCNum.SelectedIndex);

				// embed selected channel into program change command
				int sendme = (pc << 8) + 0xC0 + Sysex.Chan;

				Sysex.SendMsg(sendme);
			}
		}

		// enabled program change group menu
		private void radProgChg_CheckedChanged(object sender, System.EventArgs e)
		{
			// The group combo is usable only in program-change mode.
			if(radProgChg.Checked)
				cmbPCGroup.Enabled = true;
			else
				cmbPCGroup.Enabled = false;
		}

		// callback for new messages from unit
		private void ToneReceived(byte[] buf)
		{
			// Loads the received buffer with a length argument of 0 and displays it with sending
			// off, so the tone is not echoed back to the unit.
			Tone.LoadToneFromBuf(buf, 0);
			SysexEnabled = false;
			DisplayTone();
			SysexEnabled = true;
		}

		// callback into main class when Sysex tone message received
		private void ToneReceivedProc(byte[] buf)
		{
			// BeginInvoke queues ToneReceived on the thread that owns the form and returns without
			// waiting; buf is passed as its only argument.
			ToneReceivedDelegate handler = new ToneReceivedDelegate(ToneReceived);
			object[] args = new object[1] { buf };
			this.BeginInvoke(handler, args);
		}

		// get names of in devs/out devs
		private void FillMidiInDevNames()
		{
			// When no devices are reported, the combos stay empty and nothing is selected.
			uint count = Sysex.GetMidiInDevsNum();

			if(count != 0)
			{
				string[] devNames = new string[count];

				Sysex.GetMidiInDevsNames(devNames);
				// The same names fill both input combos, and the first device is selected in each.
				cmbAlphaInDevs.Items.AddRange(devNames);
				cmbKeybdInDevs.Items.AddRange(devNames);
				cmbAlphaInDevs.SelectedIndex = 0;
				cmbKeybdInDevs.SelectedIndex = 0;
			}
		}

		private void FillMidiOutDevNames()
		{
			// The output combo is filled and its first device selected only when at least one
			// device exists.
			uint count = Sysex.GetMidiOutDevsNum();

			if(count != 0)
			{
				string[] devNames = new string[count];
				Sysex.GetMidiOutDevsNames(devNames);
				cmbOutDevs.Items.AddRange(devNames);
				cmbOutDevs.SelectedIndex = 0;
			}
		}

		private void cmbJunoType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// While cmbPCGroup's items are renamed, MidiEnabled is false, so SendProgramChange
			// sends nothing; the saved value is restored at the end.
			bool save_midiEnabled = MidiEnabled;

			MidiEnabled = false;

			if(cmbJunoType.SelectedIndex == 0)
			{
				// Juno selected
				cmbPCGroup.Items[0] = "Mem";
				cmbPCGroup.Items[1] = "Preset";
				// Index 0 removes the patch and chord tabs and disables copying the tone bank into
				// the patch bank.
				tabCtrlMain.TabPages.Remove(tabPgPatch);
				tabCtrlMain.TabPages.Remove(tabPgChord);
				btnSendToneBankToPatchBank.Enabled = false;
			}
			else
			{
				//MKS-50 selected
				cmbPCGroup.Items[0] = "A";
				cmbPCGroup.Items[1] = "B";
				
				// The current tab is saved and restored because inserting pages before it shifts
				// the indices; CreateControl makes sure each page has its handle before it is
				// inserted.
				TabPage selected = tabCtrlMain.SelectedTab;
				if(!tabPgPatch.IsHandleCreated) tabPgPatch.CreateControl();
				tabCtrlMain.TabPages.Insert(2, tabPgPatch);
				
				if(!tabPgChord.IsHandleCreated) tabPgChord.CreateControl();
				tabCtrlMain.TabPages.Insert(3, tabPgChord);
				tabCtrlMain.SelectedTab = selected;
				btnSendToneBankToPatchBank.Enabled = true;
			}
			
			MidiEnabled = save_midiEnabled;
		}

		private void cmbOutDevs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When merge input is on, it is turned off before the output device is closed and
			// turned back on after the new one is opened, by toggling the checkbox.
			bool restart_merge_input = false;
			if( chkMergeInput.Checked )
			{
				restart_merge_input = true;
				chkMergeInput.Checked = false;
			}

			// The output is closed before OutDev changes and then opened on the newly selected
			// index.
			Sysex.MidiOutClose();
			Sysex.OutDev = cmbOutDevs.SelectedIndex;
			Sysex.MidiOutOpen();

			if(restart_merge_input)
				chkMergeInput.Checked = true;
		}
	}
}
