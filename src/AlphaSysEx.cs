/*
 * Drives the Windows multimedia MIDI API to exchange system-exclusive data with a synth and to map
 * a keyboard or controller's Control Change messages onto on-screen controls. Each send opens the
 * out device on demand and copies its message into unmanaged memory. It then prepares and sends
 * the message, blocks until the driver's done callback, and only then unprepares and frees it.
 * Synth input lands in up to 16 unmanaged buffers, and the callback sorts each filled one by byte
 * count: single tones go straight to a delegate, while chord and tone bank data are held while a
 * modal receive dialog watches a shared byte counter. Open, close and send completion are
 * signalled by one set of static flags that the callbacks set and the calling thread polls, so
 * these operations run one at a time.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections.Generic;

namespace AlphaJuno
{
	/// <summary>
	/// All state is in static fields, so the whole program has one out device, one synth input and
	/// one keyboard input.
	/// </summary>
	public static class Sysex
	{
		/// <summary>
		/// Tells midiInOpen and midiOutOpen that the proc argument is a function to call for each
		/// device message.
		/// </summary>
		const int CALLBACK_FUNCTION = 0x00030000;

		/// <summary>
		/// Out-device messages handled by MidiOutCallback: device opened, device closed, and a long
		/// message's buffer returned after sending.
		/// </summary>
		const int MM_MOM_OPEN       = 0x3C7;
		const int MM_MOM_CLOSE      = 0x3C8;
		const int MM_MOM_DONE       = 0x3C9;
		/// <summary>
		/// Every winmm call here returns this on success; any other value is reported in a message
		/// box.
		/// </summary>
		const int MMSYSERR_NOERROR  = 0;
		
		/// <summary>
		/// In-device messages: open, close, a filled long (sysex) buffer, and a short message such
		/// as a Control Change.
		/// </summary>
		const int MM_MIM_OPEN       = 0x3C1;
		const int MM_MIM_CLOSE      = 0x3C2;
		const int MM_MIM_LONGDATA   = 0x3C4;
		const int MM_MIM_DATA       = 0x3C3;
		const int MM_MIM_MOREDATA   = 0x3CC;
		/// <summary>
		/// Passed only when opening the keyboard input, together with CALLBACK_FUNCTION.
		/// </summary>
		const int MIDI_IO_STATUS    = 0x20;

		/// <summary>
		/// Managed mirror of the winmm MIDIHDR, with sequential layout so field order matches the
		/// native struct. The driver reads data and bufferLength, writes bytesRecorded when input
		/// arrives, and updates flags on prepare and completion.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct MidiHeader
		{
			public IntPtr data;
			public int bufferLength;
			public int bytesRecorded;
			public int user;
			public int flags;
			public IntPtr next;
			public int reserved;
			public int offset;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public int[] reservedArray;
		}

		/// <summary>
		/// Input capabilities, with the 32-byte name kept as raw bytes and decoded in
		/// GetMidiInDevsNames.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		public struct MidiInCaps
		{
			public Int16 mid;
			public Int16 pid;
			public Int32 driverVersion;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
			public byte[] name;
			public Int32 support;
		}

		/// <summary>
		/// Output capabilities, with the name marshalled directly as a 32-character string.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		struct MidiOutCaps
		{
			public UInt16 mid;
			public UInt16 pid;
			public Int32 driverVersion;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public String name;
			public UInt16 technology;
			public UInt16 voices;
			public UInt16 notes;
			public UInt16 channelMask;
			public UInt32 support;
		}

		/// <summary>
		/// Signature winmm uses for device callbacks; param1 carries the header pointer for long
		/// data, or the packed bytes of a short message.
		/// </summary>
		delegate void MidiOutProc(Int32 handle, Int32 msg, Int32 instance, IntPtr param1, IntPtr param2);
		delegate void MidiInProc(Int32 handle, Int32 msg, Int32 instance, IntPtr param1, IntPtr param2);

		/// <summary>
		/// Thin winmm imports; each returns a device count or a result code that the callers
		/// compare with MMSYSERR_NOERROR.
		/// </summary>
		[DllImport("winmm.dll", SetLastError = true)]
		static extern UInt32 midiInGetNumDevs();

		[DllImport("winmm.dll", SetLastError = true)]
		static extern UInt32 midiOutGetNumDevs();

		[DllImport("winmm.dll", SetLastError = true)]
		static extern Int32 midiInGetDevCaps(Int32 deviceID, ref MidiInCaps caps, Int32 sizeOfMidiInCaps);

		[DllImport("winmm.dll", SetLastError = true)]
		static extern Int32 midiOutGetDevCaps(Int32 deviceID, ref MidiOutCaps caps, Int32 sizeOfMidiOutCaps);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutOpen(ref Int32 handle, Int32 deviceId, MidiOutProc proc, Int32 instance, Int32 flags);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutClose(Int32 handle);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutPrepareHeader(Int32 handle, ref MidiHeader midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutUnprepareHeader(Int32 handle, ref MidiHeader midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutLongMsg(Int32 handle, ref MidiHeader midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiOutShortMsg(Int32 handle, Int32 msg);

		/// <summary>
		/// Input flows in three steps: the device is opened with midiInOpen, buffers are queued
		/// with midiInAddBuffer, and nothing is delivered until midiInStart.
		/// </summary>
		[DllImport("winmm.dll")]
		static extern Int32 midiInOpen(ref Int32 handle, Int32 deviceId, MidiInProc proc, Int32 instance, Int32 flags);

		[DllImport("winmm.dll")]
		static extern Int32 midiInClose(Int32 handle);

		/// <summary>
		/// Input header calls take a raw pointer rather than ref, because these headers live in
		/// unmanaged memory that stays at one address while the driver fills them after the call
		/// returns.
		/// </summary>
		[DllImport("winmm.dll")]
		static extern Int32 midiInPrepareHeader(Int32 handle, IntPtr midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiInUnprepareHeader(Int32 handle, IntPtr midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiInAddBuffer(Int32 handle, IntPtr midiHeader, Int32 sizeOfmidiHeader);

		[DllImport("winmm.dll")]
		static extern Int32 midiInStart(Int32 handle);

		[DllImport("winmm.dll")]
		static extern Int32 midiInStop(Int32 handle);

		[DllImport("winmm.dll")]
		static extern Int32 midiInReset(Int32 handle);

		/// <summary>
		/// Routes everything arriving on an input handle straight to an output handle; used for
		/// keyboard pass-through.
		/// </summary>
		[DllImport("winmm.dll")]
		static extern Int32 midiConnect(Int32 inhandle, Int32 outhandle, Int32 nul);

		[DllImport("winmm.dll")]
		static extern Int32 midiDisconnect(Int32 inhandle, Int32 outhandle, Int32 nul);

		/// <summary>
		/// Device indices chosen elsewhere. A value of -1 means no device is selected, and the open
		/// routines then show a message and return.
		/// </summary>
		public static int AlphaInDev = -1;
		public static int OutDev = -1;
		public static int KeybdInDev = -1;

		/// <summary>
		/// Open handles, -1 while closed; the open and send routines test these before opening.
		/// </summary>
		private static Int32 OutHandle = -1;
		private static Int32 AlphaInHandle = -1;
		private static Int32 KeybdInHandle = -1;
		/// <summary>
		/// Set by the callbacks and polled by the thread that opens, closes or sends. One set is
		/// shared by all three devices, so each flag is cleared just before the call that will
		/// trigger it.
		/// </summary>
		private static bool DoneOpen = false;
		private static bool DoneSend = false;
		private static bool DoneClose = false;

		/// <summary>
		/// Delegates are kept in static fields so the garbage collector cannot reclaim them while
		/// winmm still holds their function pointers.
		/// </summary>
		private static MidiOutProc OutProc = new MidiOutProc(MidiOutCallback);
		private static MidiInProc AlphaInProc = new MidiInProc(AlphaMidiInCallback);
		private static MidiInProc KeybdInProc = new MidiInProc(KeybdMidiInCallback);

		/// <summary>
		/// Template for a single-parameter sysex message. Before each send, the send methods
		/// overwrite byte 3 with the channel, byte 5 with the group, byte 7 with the parameter
		/// number and byte 8 with the value.
		/// </summary>
		private static byte[] MsgIPR = { 0xF0, 0x41, 0x36, 0x00, 0x23, 0x20, 0x01, 0x00, 0x00, 0xF7 };

		/// <summary>
		/// Header reused by the parameter, bank and chord sends; SendAllToneParameters and
		/// SendAllPatchParameters use a local header instead.
		/// </summary>
		private static MidiHeader OutHdr = new MidiHeader();
		/// <summary>
		/// Managed copies of the input headers, refreshed from PtrAlphaInHdr in the callback.
		/// PtrAlphaInHdr holds the unmanaged headers actually given to the driver, and the callback
		/// finds a filled buffer by matching one of these pointers.
		/// </summary>
		private static MidiHeader[] AlphaInHdr = new MidiHeader[16];
		private static IntPtr[] PtrAlphaInHdr = new IntPtr[16];

		/// <summary>
		/// BufAlloc counts prepared headers from index 0 (0, 1 or 16). BufIdx is the buffer holding
		/// a received chord bank, or -1 when none has arrived yet.
		/// </summary>
		private static int BufAlloc = 0;
		private static int BufIdx = -1;
		/// <summary>
		/// Collects tone bank chunks in arrival order; 16 chunks of 266 bytes give exactly 4256
		/// bytes, its full size.
		/// </summary>
		private static byte[] BufBank = new byte[ToneBankSize];
		/// <summary>
		/// Running total of received bytes, shared by reference with DialogSysexReceive so the
		/// dialog sees updates made by the callback.
		/// </summary>
		private static StrongBox<int> oRecvBytes = new StrongBox<int>();
		/// <summary>
		/// Tell the callback to keep, rather than re-queue, buffers of chord bank or tone bank
		/// size; each is raised only while a receive dialog is showing.
		/// </summary>
		private static bool ExpectingChordBank = false;
		private static bool ExpectingToneBank = false;
		/// <summary>
		/// True after MidiConnect; MidiDisconnect acts only when it is set.
		/// </summary>
		private static bool Connected = false;

		/// <summary>
		/// Written into byte 3 of every sysex message sent.
		/// </summary>
		public static byte Chan;
		/// <summary>
		/// Write offset into BufBank, reset to 0 before each tone bank receive.
		/// </summary>
		private static int BufBankCnt;
		private static DialogSysexReceive Srd;
		/// <summary>
		/// Called from the input callback with a new 54-byte array for every single-tone dump; when
		/// null, the tone is skipped but its buffer is still re-queued.
		/// </summary>
		public static ToneReceived ToneReceivedMethod;
		/// <summary>
		/// Receives the number of the last Control Change seen on the keyboard input.
		/// </summary>
		public static StrongBox<int> CCnum;
		public static RequestControlDelegate RequestControl;

		/// <summary>
		/// A tone message is 7 header bytes, 36 parameter bytes, 10 name bytes and the end byte:
		/// 7+36+10+1 = 54.
		/// </summary>
		public const int ToneSize = 54;
		/// <summary>
		/// 16 input buffers × 266 bytes = 4256, so a whole tone bank fills every buffer exactly
		/// once.
		/// </summary>
		public const int ToneBankSize = 4256;
		public const int ToneBankBufSize = 266;
		/// <summary>
		/// 7 header bytes, 13 parameter bytes, 10 name bytes and the end byte: 31.
		/// </summary>
		public const int PatchSize = 31;
		public const int PatchBankSize = 4256;
		/// <summary>
		/// Fits in one 266-byte input buffer, so a chord bank arrives in a single buffer.
		/// </summary>
		public const int ChordBankSize = 202;
		public const int InputBufSize = 266; // Large enough to hold any type of incoming sysex
		/// <summary>
		/// Length of MsgIPR.
		/// </summary>
		public const int IPRSize = 10;

		//----------------------------------------- "Get number of devices" functions

		private static void MidiOutCallback(Int32 handle, Int32 msg, Int32 instance, IntPtr param1, IntPtr param2)
		{
			// Called by winmm for the out device; it only sets the flag that the waiting thread is
			// polling for.
			if (msg == MM_MOM_OPEN)
				DoneOpen = true;
			else if (msg == MM_MOM_CLOSE)
				DoneClose = true;
			else if (msg == MM_MOM_DONE)
				DoneSend = true;
		}

		//-----------------------------------------
	
		public static UInt32 GetMidiInDevsNum()
		{
		  return midiInGetNumDevs();
		}

		//-----------------------------------------

		public static UInt32 GetMidiOutDevsNum()
		{
		  return midiOutGetNumDevs();
		}

		//-----------------------------------------

		public static void GetMidiOutDevsNames(String[] OutDevNames)
		{
			// Fills OutDevNames by device index, so the array must have at least midiOutGetNumDevs
			// entries. One caps struct is reused for every index.
			UInt32 numDevs = midiOutGetNumDevs();
			MidiOutCaps outdevcaps = new MidiOutCaps();
			for (int i = 0; i < numDevs; ++i)
			{
				midiOutGetDevCaps(i, ref outdevcaps, Marshal.SizeOf(outdevcaps));
				OutDevNames[i] = outdevcaps.name;
			}
		}

		public static void GetMidiInDevsNames(String[] InDevNames)
		{
			// Same as the output version; InDevNames must have at least midiInGetNumDevs entries.
			UInt32 numDevs = midiInGetNumDevs();
			MidiInCaps indevcaps = new MidiInCaps();
			for (int i = 0; i < numDevs; ++i)
			{
				midiInGetDevCaps(i, ref indevcaps, Marshal.SizeOf(indevcaps));
				// The name comes back as 32 bytes padded with NULs. It is decoded with the default
				// encoding and cut at the first NUL, so "Port A\0\0…" becomes "Port A".
				InDevNames[i] = System.Text.Encoding.Default.GetString(indevcaps.name).Split('\0')[0];
			}
		}

		//----------------------------------------- MIDI Out device functions

		public static void MidiOutClose()
		{
			// Does nothing when no out device is open.
			if (OutHandle != -1)
			{
				DoneClose = false;
				Int32 rc = midiOutClose(OutHandle); // Synchronously actually closes
				// The handle is cleared before the result is checked, so the device reads as
				// closed even when the close failed, and no wait happens in that case.
				OutHandle = -1;
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while closing output device. midiOutClose() rc = " + rc.ToString() + ". You might need to restart the program.");
				}
				else 
					// Theoretically, closing a MIDI device is synchronous in Windows, 
					// so we shouldn't have to do a busy wait here, but we'll keep this
					// as a reminder of the current handshaking protocol being used.
					while (!DoneClose)
						System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Opens OutDev with MidiOutCallback and blocks until MM_MOM_OPEN arrives, so OutHandle is
		/// usable when it returns. The send methods call it whenever OutHandle is -1.
		/// </summary>
		public static void MidiOutOpen()
		{
			// Only a warning: the open goes ahead and OutHandle is overwritten.
			if (OutHandle != -1)
			{
				DialogMessageBox.Show("Unexpected situation: trying to open an output device but it looks like the previous output device wasn't closed. Trying to ignore.");
			}
			if (OutDev == -1)
			{
				DialogMessageBox.Show("Unexpected situation: trying to open an output device but you either don't have one or you haven't selected one to use. This condition never should've happened.  WTF?");
				return;
			}
			// Cleared before midiOutOpen so an open message that arrives during the call is not
			// lost.
			DoneOpen = false;
			Int32 rc = midiOutOpen(ref OutHandle, OutDev, OutProc, 1, CALLBACK_FUNCTION);
			// On failure it returns at once, without the wait below.
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while opening output device. midiOutOpen() rc = " + rc.ToString() + ". You can try selecting a different device and then selecting this one again, but you might need to restart the program.");
				return;
			}
			// Busy wait: we can't return until we know the MIDI out device is really open and our out handle is valid.
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneOpen)
				System.Threading.Thread.Sleep(10);
		}

		//----------------------------------------- MIDI In device callbacks

		private static void AlphaMidiInCallback(Int32 handle, Int32 msg, Int32 instance, IntPtr param1, IntPtr param2)
		{
			// Called by winmm for the synth input. Open and close only set flags; MM_MIM_LONGDATA
			// delivers a filled sysex buffer whose header address is in param1.
			if (msg == MM_MIM_OPEN)
				DoneOpen = true;
			else if (msg == MM_MIM_CLOSE)
				DoneClose = true;
			else if (msg == MM_MIM_LONGDATA)
			{
				// Linear search of the allocated headers for the one whose unmanaged address
				// equals param1; with 16 buffers that is at most 16 comparisons.
				Int32 i = 0;
				Int32 BufNum = -1;
				while ((i < BufAlloc) && (BufNum == -1))
				{	
					// param1 from this callback and PtrAlphaInHdr[] both are pointers to the header
					// so we can use that to find out which buffer has been filled.
					if (PtrAlphaInHdr[i] == param1)
						BufNum = i;
					++i;
				}
				// No match means param1 is not a header this class allocated, so nothing is read
				// or re-queued.
				if (BufNum == -1)
				{
					DialogMessageBox.Show("Unexpected error: Unable to determine which input buffer was filled. " +
						"You will probably need to restart the program.");
					return;
				}

				// The driver wrote bytesRecorded into unmanaged memory; this refreshes the managed
				// copy so the size checks below, and the later cleanup loops, see it.
				AlphaInHdr[BufNum] = (MidiHeader)Marshal.PtrToStructure(PtrAlphaInHdr[BufNum], typeof(MidiHeader));

				Int32 rc = MMSYSERR_NOERROR;
				
				// Sorts by exact byte count: 54 is a tone, 202 a chord bank, 266 a full tone bank
				// chunk. Any other non-zero size is re-queued, and a zero-byte buffer is neither
				// handled nor re-queued.
				if (AlphaInHdr[BufNum].bytesRecorded == ToneSize)
				{
					// A fresh array for each tone, so the delegate may keep it.
					byte[] temptone = new byte[ToneSize];
					Marshal.Copy(AlphaInHdr[BufNum].data, temptone, 0, ToneSize);
					if (ToneReceivedMethod != null)
						ToneReceivedMethod(temptone);

					// Only the managed copy is zeroed; midiInAddBuffer hands the unmanaged header
					// at PtrAlphaInHdr back to the driver.
					AlphaInHdr[BufNum].bytesRecorded = 0;
					// Just dumped a tone. Add another buffer in case this was a one-time receive.	
					// If there's another tone coming behind it the caller needs to make sure we still
					// have plenty of buffers left!
					rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[BufNum], Marshal.SizeOf(AlphaInHdr[BufNum]));
				}
				else if (AlphaInHdr[BufNum].bytesRecorded == ChordBankSize)
				{
					// Always return the buffer unless we are expecting the data
					if (ExpectingChordBank)
					{
						// The buffer stays out of the pool, and BufIdx records it so
						// ReceiveChordBank can copy from it after the dialog closes.
						oRecvBytes.Value += AlphaInHdr[BufNum].bytesRecorded;
						BufIdx = BufNum;
					}
					else
					{
						AlphaInHdr[BufNum].bytesRecorded = 0;
						rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[BufNum], Marshal.SizeOf(AlphaInHdr[BufNum]));
					}
				}
				else if (AlphaInHdr[BufNum].bytesRecorded == InputBufSize)
				{
					// Always return the buffer unless we are expecting the data
					if (ExpectingToneBank)
					{
						// Chunks are appended to BufBank at BufBankCnt in arrival order; for
						// example, the third chunk lands at offset 532 and leaves BufBankCnt at
						// 798. The buffer is not re-queued here, which is why
						// ReceiveWholeToneBankNoHandshake queues all 16.
						oRecvBytes.Value += AlphaInHdr[BufNum].bytesRecorded;
						Marshal.Copy(AlphaInHdr[BufNum].data, BufBank, BufBankCnt, AlphaInHdr[BufNum].bytesRecorded);
						BufBankCnt += AlphaInHdr[BufNum].bytesRecorded;
					}
					else
					{
						AlphaInHdr[BufNum].bytesRecorded = 0;
						rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[BufNum], Marshal.SizeOf(AlphaInHdr[BufNum]));
					}
				}
				else if (AlphaInHdr[BufNum].bytesRecorded > 0)
				{
					// Any other non-zero size is not an expected message, so the buffer goes
					// straight back to the pool.
					AlphaInHdr[BufNum].bytesRecorded = 0;
					rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[BufNum], Marshal.SizeOf(AlphaInHdr[BufNum]));
				}

				// rc stays NOERROR when nothing was re-queued, so only a failed midiInAddBuffer
				// reaches the message box.
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while returning input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
						". You will probably need to restart the program.");
				}

			}
		}

		private static void KeybdMidiInCallback(Int32 handle, Int32 msg, Int32 instance, IntPtr param1, IntPtr param2)
		{
			// Called by winmm for the keyboard or controller input. Only short messages are used,
			// and among them only Control Change.
			if (msg == MM_MIM_OPEN)
				DoneOpen = true;
			else if (msg == MM_MIM_CLOSE)
				DoneClose = true;
			else if (msg == MM_MIM_DATA)
			{
				byte status, data1, data2;
				// param1 packs a short message low byte first: status, then two data bytes. For
				// example, 0x7F07B0 gives status 0xB0, data1 7 (the CC number) and data2 127 (the
				// value).
				status = (byte)(param1.ToInt64() & 0xFF);
				data1  = (byte)((param1.ToInt64() & 0xFF00) >> 8);
				data2  = (byte)((param1.ToInt64() & 0xFF0000) >> 16);

				// An upper nibble of 0xB selects Control Change on any channel; the low nibble,
				// the channel, is ignored.
				if ((status & 0xF0) == 0xB0)  // Control Change message
				{
					// Stored even when no control is bound to this CC number.
					CCnum.Value = data1;

					// Find which control corresonds to the CC# 
					for (int i = 0; i < CCControls.Count; i++)
					{
						// Every control bound to this CC number is updated, not just the first.
						if (CCControls[i].CC == data1)
						{
							// Scales the 0–127 value linearly onto the control's range and rounds.
							// With Min 0, Max 63 and value 64: 64/127×63 ≈ 31.75, which gives 32.
							// A value of 127 gives Max and 0 gives Min.
							int range = CCControls[i].Ctrl.Max - CCControls[i].Ctrl.Min;
							int val = CCControls[i].Ctrl.Min + (int)Math.Round((float)((data2 / 127d) * range));
							CCControls[i].Ctrl.SetValue(val);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the keyboard input, waits for its open message and starts it; returns quietly when
		/// no keyboard device is selected.
		/// </summary>
		public static void OpenKeybdMidiIn()
		{
			if (KeybdInDev == -1)
				return;

			DoneOpen = false;
			// MIDI_IO_STATUS is passed with the callback flag for this device only.
			Int32 rc = midiInOpen(ref KeybdInHandle, KeybdInDev, KeybdInProc, 1, CALLBACK_FUNCTION | MIDI_IO_STATUS);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while opening Keybd/Ctrlr device. midiInOpen() rc = " + rc.ToString() + ".");
				return;
			}
			// Busy wait: we can't return until we know the MIDI in device is really open
			// This is a busy wait, but it should last only 10-20 msec.
			while(!DoneOpen)
				System.Threading.Thread.Sleep(10);

			// Nothing reaches KeybdMidiInCallback's data branch until midiInStart succeeds.
			rc = midiInStart(KeybdInHandle);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while starting input from Keybd/Ctrlr device. midiInStart() rc = " + rc.ToString() +
					". Attempting to close the device and continue, but you might need to restart the program.");
				// A device that opened but would not start is closed again, which leaves
				// KeybdInHandle at -1.
				CloseKeybdMidiIn();
			}
		}

		public static void CloseKeybdMidiIn()
		{
			if (KeybdInHandle == -1)
				return;

			// Reset stops input before the close; a reset failure is reported, but the close is
			// still attempted.
			Int32 rc = midiInReset(KeybdInHandle);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while closing Keybd/Ctrlr device. midiInReset() rc = " + rc.ToString() +
					". Continuing attempting to close it anyway.");
			}
			// Cleared just before midiInClose so the wait below ends on this device's close
			// message.
			DoneClose = false;
			rc = midiInClose(KeybdInHandle);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while closing Keybd/Ctrlr device. midiInClose() rc = " + rc.ToString() +
					". Trying to ignore, but you might need restart the program.");
				// On failure the handle is still forgotten, without waiting.
				KeybdInHandle = -1;
				return;
			}
			// Busy wait: we can't return until we know the MIDI in device is really closed
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneClose)
				System.Threading.Thread.Sleep(10);

			KeybdInHandle = -1;
		}

		/// <summary>
		/// Tears the synth input down in order: a reset stops input and gets queued buffers back,
		/// then each header is unprepared and its data and header memory freed. The device is then
		/// closed and the close message awaited.
		/// </summary>
		public static void CloseAlphaMidiIn()
		{
			if (AlphaInHandle != -1)
			{
				Int32 rc = midiInReset(AlphaInHandle);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while closing input device. midiInReset() rc = " + rc.ToString() +
						". Continuing attempting to close it anyway.");
				}

				// Covers exactly the BufAlloc headers prepared so far, whether 1 or 16.
				for (int i = 0; i < BufAlloc; ++i)
				{
					rc = midiInUnprepareHeader(AlphaInHandle, PtrAlphaInHdr[i], Marshal.SizeOf(AlphaInHdr[i]));
					if (rc != MMSYSERR_NOERROR)
					{
						DialogMessageBox.Show("Unexpected error while closing input device. midiInUnprepareHeader() rc = " + rc.ToString() +
							". Continuing attempting to close it anyway.");
					}
					// Memory is freed even when unpreparing failed.
					Marshal.FreeHGlobal(AlphaInHdr[i].data);
					Marshal.FreeHGlobal(PtrAlphaInHdr[i]);
				}
				// Back to 0, so the next receive allocates fresh buffers.
				BufAlloc = 0;
				DoneClose = false;
				rc = midiInClose(AlphaInHandle);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while closing input device. midiInClose() rc = " + rc.ToString() +
						". Trying to ignore, but you might need restart the program.");
					AlphaInHandle = -1;
					return;
				}
				// Busy wait: we can't return until we know the MIDI in device is really closed
				// This is a busy wait, but it should last only 10-20 msec.
				while (!DoneClose)
					System.Threading.Thread.Sleep(10);
				
				AlphaInHandle = -1;
			}
		}

		//----------------------------------------- Connect/Disconnect Keybd/Ctrlr to/from MIDI Out device

		public static void MidiConnect()
		{
			// Needs both the out device and the keyboard input open; otherwise nothing happens and
			// Connected is unchanged.
			if ((OutHandle != -1) && (KeybdInHandle != -1))
			{
				Int32 rc = midiConnect(KeybdInHandle, OutHandle, 0);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while connecting Keybd/Ctrlr device to output device. midiConnect() rc = " + rc.ToString() + 
						". Trying to ignore, but MIDI messages will NOT be being sent from your keybd/ctrlr to your Alpha Juno. You might need restart the program.");
				}
				// Set even when midiConnect failed, so a later MidiDisconnect still tries to undo
				// it.
				Connected = true;
			}
		}

		public static void MidiDisconnect()
		{
			// Acts only after MidiConnect has set Connected; the test uses the keyboard device
			// index rather than its handle.
			if ((OutHandle != -1) && (KeybdInDev != -1) && Connected)
			{
				Int32 rc = midiDisconnect(KeybdInHandle, OutHandle, 0);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while disconnecting Keybd/Ctrlr device from output device. midiDisconnect() rc = " + rc.ToString() + 
						". Trying to ignore, but you might need restart the program.");
				}
				Connected = false;
			}
		}

		//----------------------------------------- MIDI Sysex Send/Receive functions

		// AlthoughMIDI sysex is half-duplex, the bank dumps are full-duplex.
		// Although we'd like to do a lot of error checking here, it changes the semantics
		// of the transaction to the point that it no longer mimics what an Alpha Juno would do, 
		// and causes our tool to become incompatible with other sysex programs from other sysex "instruments" 
		// such as the MKS-50.  So we do the bare minimum of what an Alpha Juno would do,
		// p and accept response messages that exactly match what the Alpha Juno would send .
		// We will not send error response messages of our own.

		public static int ReceiveWholeToneBankNoHandshake(byte[] buf, String msg)
		{
			// Receives a whole tone bank into buf and returns the byte count: 4256 for a complete
			// dump, 0 if the dialog is not closed with OK, or -1 after an error message. buf must
			// hold at least 4256 bytes, since all of BufBank is copied into it.
			Int32 rc;
			Int32 RxTotalBytes = 0;
			Int32 MidiHdrSize = 0;
			DialogResult dr;

			// Opens the synth input on first use and waits for its open message; later calls reuse
			// the open handle.
			if (AlphaInHandle == -1)
			{
				if (AlphaInDev == -1)
				{
					DialogMessageBox.Show("Unexpected error: trying to receive a bank but your input device is not set. This condition never should've happened.  WTF?  Anyway, cancelling receive operation.");
					return -1;
				}
				DoneOpen = false;
				rc = midiInOpen(ref AlphaInHandle, AlphaInDev, AlphaInProc, 1, CALLBACK_FUNCTION);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while opening input device. midiInOpen() rc = " + rc.ToString() + 
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
				// Busy wait: we can't return until we know the MIDI in device is really open
				// This is a busy wait, but it should last only 10-20 msec.
				while (!DoneOpen)
					System.Threading.Thread.Sleep(10);
			}

			// Tops the pool up from BufAlloc to 16, so a single buffer left at index 0 by
			// PrepareInputToneBuffer or ReceiveChordBank is kept and indices 1–15 are added. Each
			// header is copied into its own unmanaged block, and that block's address is what gets
			// prepared, queued and matched in the callback.
			for (int i = BufAlloc; i < 16; ++i)
			{
				AlphaInHdr[i] = new MidiHeader();
				AlphaInHdr[i].data = Marshal.AllocHGlobal(InputBufSize);
				AlphaInHdr[i].bufferLength = InputBufSize;
				MidiHdrSize = Marshal.SizeOf(AlphaInHdr[i]);
				PtrAlphaInHdr[i] = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MidiHeader)));
				// false because the block was just allocated and holds no earlier structure to
				// destroy.
				Marshal.StructureToPtr(AlphaInHdr[i], PtrAlphaInHdr[i], false);

				rc = midiInPrepareHeader(AlphaInHandle, PtrAlphaInHdr[i], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while preparing input header. midiInPrepareHeader() rc = " + rc.ToString() +
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
				rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[i], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while adding input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
			}
			// Set only after all 16 are queued; an early return above leaves BufAlloc at its old
			// value.
			BufAlloc = 16;

			// Counters are reset and the flag raised before input starts, so no chunk is counted
			// against a stale total or sent back to the pool.
			BufBankCnt = 0;
			oRecvBytes.Value = 0;
			ExpectingToneBank = true;
			rc = midiInStart(AlphaInHandle);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while starting input. midiInStart() rc = " + rc.ToString() + 
					". Cancelling receive operation. You will probably need to restart the program.");
				return -1;
			}

			// The modal dialog gets the shared counter and the 4256-byte target; the callback
			// fills BufBank while the dialog is open.
			Srd = new DialogSysexReceive(oRecvBytes, ToneBankSize, msg);
			dr = Srd.ShowDialog();
			// Lowered right after the dialog, so later bank-size buffers are re-queued by the
			// callback rather than held.
			ExpectingToneBank = false;
			if (dr == DialogResult.OK)
			{
				// On OK the whole 4256-byte BufBank is copied, while the return value is how many
				// bytes actually arrived.
				BufBank.CopyTo(buf, 0);
				RxTotalBytes = BufBankCnt;
			}
			// Goes by the managed copies that the callback refreshed: any buffer still showing
			// data was held back and is queued again.
			for (int i = 0; i < 16; ++i)
			{
				// Clean up all buffers, even those that have already been returned, and even if
				// it appears the banks match or the user clicked cancel. Doesn't hurt to call unneccessarily.
				if (AlphaInHdr[i].bytesRecorded > 0)
				{
					AlphaInHdr[i].bytesRecorded = 0;
					rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[i], Marshal.SizeOf(AlphaInHdr[i]));
					if (rc != MMSYSERR_NOERROR)
					{
						DialogMessageBox.Show("Unexpected error while returning input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
							". Trying to ignore, but you probably won't be able to receive anything from the Alpha Juno until you restart the program.");
					}
				}
			}
			return RxTotalBytes;
		}

		public static int ReceiveChordBank(byte[] buf)
		{
			// Receives one 202-byte chord bank into buf, returning 202 on OK, 0 otherwise, or -1
			// after an error message. One buffer is enough because the bank arrives as a single
			// message.
			Int32 rc;
			Int32 RxTotalBytes = 0;
			Int32 MidiHdrSize = 0;

			if (AlphaInHandle == -1)
			{
				if (AlphaInDev == -1)
				{
					DialogMessageBox.Show("Unexpected error: trying to receive a bank but your input device is not set. This condition never should've happened.  WTF?  Anyway, cancelling receive operation.");
					return -1;
				}
				DoneOpen = false;
				rc = midiInOpen(ref AlphaInHandle, AlphaInDev, AlphaInProc, 1, CALLBACK_FUNCTION);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while opening input device. midiInOpen() rc = " + rc.ToString() + 
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
				// Busy wait: we can't return until we know the MIDI in device is really open
				// This is a busy wait, but it should last only 10-20 msec.
				while (!DoneOpen)
					System.Threading.Thread.Sleep(10);
			}

			// Allocates, prepares, queues and starts a single buffer only when no buffers exist
			// yet; otherwise the ones already allocated are used.
			if (BufAlloc == 0)
			{
				AlphaInHdr[0] = new MidiHeader();
				AlphaInHdr[0].data = Marshal.AllocHGlobal(InputBufSize);
				AlphaInHdr[0].bufferLength = InputBufSize;
				MidiHdrSize = Marshal.SizeOf(AlphaInHdr[0]);
				PtrAlphaInHdr[0] = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MidiHeader)));
				Marshal.StructureToPtr(AlphaInHdr[0], PtrAlphaInHdr[0], false);

				rc = midiInPrepareHeader(AlphaInHandle, PtrAlphaInHdr[0], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while preparing input header. midiInPrepareHeader() rc = " + rc.ToString() +
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
				rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[0], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while adding input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
				BufAlloc = 1;

				rc = midiInStart(AlphaInHandle);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while starting input. midiInStart() rc = " + rc.ToString() +
						". Cancelling receive operation. You will probably need to restart the program.");
					return -1;
				}
			}

			// Cleared so that BufIdx can only point at a chord-sized buffer that arrives during
			// this receive.
			BufIdx = -1;

			oRecvBytes.Value = 0;
			ExpectingChordBank = true;
			String s = "Set your MKS-50 to \"Bulk*Dump  [CM ]\" and hit \"Write\".";
			Srd = new DialogSysexReceive(oRecvBytes, ChordBankSize, s);
			DialogResult dr = Srd.ShowDialog();
			ExpectingChordBank = false;
			if (dr == DialogResult.OK)
			{
				// Copies bytesRecorded bytes (202) from the buffer the callback recorded in
				// BufIdx.
				Marshal.Copy(AlphaInHdr[BufIdx].data, buf, RxTotalBytes, AlphaInHdr[BufIdx].bytesRecorded);
				RxTotalBytes += AlphaInHdr[BufIdx].bytesRecorded;
			}
			// Only the held buffer needs re-queuing; the others were returned by the callback as
			// they arrived.
			if (BufIdx != -1)
			{
				if (AlphaInHdr[BufIdx].bytesRecorded > 0)
				{
					AlphaInHdr[BufIdx].bytesRecorded = 0;
					rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[BufIdx], Marshal.SizeOf(AlphaInHdr[BufIdx]));
					if (rc != MMSYSERR_NOERROR)
					{
						DialogMessageBox.Show("Unexpected error while returning input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
							". Trying to ignore, but you probably won't be able to receive anything from the Alpha Juno until you restart the program.");
					}
				}
			}
			return RxTotalBytes;
		}

		public static void PrepareInputToneBuffer()
		{
			// Opens and starts the synth input with one queued buffer, so single tones can arrive
			// at any time and reach ToneReceivedMethod. Once any buffers exist, it does nothing.
			Int32 rc;
			Int32 MidiHdrSize = 0;
			if (AlphaInHandle == -1)
			{
				if (AlphaInDev == -1)
				{
					DialogMessageBox.Show("Unexpected error: trying to setup buffer for the reception of a tone, but your input device is not set. This condition never should've happened.  WTF?  You will probably need to restart the program.");
					return;
				}
				DoneOpen = false;
				rc = midiInOpen(ref AlphaInHandle, AlphaInDev, AlphaInProc, 1, CALLBACK_FUNCTION);

				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while opening input device. midiInOpen() rc = " + rc.ToString() +
						". Trying to ignore, but you won't be able to receive anything from the selected device. You might need to restart the program.");
					return;
				}
				// Busy wait: we can't return until we know the MIDI in device is really open
				// This is a busy wait, but it should last only 10-20 msec.
				while (!DoneOpen)
					System.Threading.Thread.Sleep(10);
			}

			if (BufAlloc == 0)
			{
				AlphaInHdr[0] = new MidiHeader();
				AlphaInHdr[0].data = Marshal.AllocHGlobal(InputBufSize);
				AlphaInHdr[0].bufferLength = InputBufSize;
				MidiHdrSize = Marshal.SizeOf(AlphaInHdr[0]);
				PtrAlphaInHdr[0] = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MidiHeader)));
				Marshal.StructureToPtr(AlphaInHdr[0], PtrAlphaInHdr[0], false);

				rc = midiInPrepareHeader(AlphaInHandle, PtrAlphaInHdr[0], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while preparing input header. midiInPrepareHeader() rc = " + rc.ToString() +
						". You won't be able to receive anything from the selected device. Try selecting a different device and then selecting this one again. " +
						"If that doesn't work, you'll probably need to restart the program.");
					return;
				}
				rc = midiInAddBuffer(AlphaInHandle, PtrAlphaInHdr[0], MidiHdrSize);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while adding input buffer to the pool. midiInAddBuffer() rc = " + rc.ToString() +
						". You won't be able to receive anything from the selected device. Try selecting a different device and then selecting this one again. " +
						"If that doesn't work, you'll probably need to restart the program.");
					return;
				}

				rc = midiInStart(AlphaInHandle);
				if (rc != MMSYSERR_NOERROR)
				{
					DialogMessageBox.Show("Unexpected error while starting input. midiInStart() rc = " + rc.ToString() +
						". You won't be able to receive anything from the selected device. Try selecting a different device and then selecting this one again. " +
						"If that doesn't work, you'll probably need to restart the program.");
					return;
				}
				// Set only after midiInStart succeeds, so a failure anywhere above leaves BufAlloc
				// at 0.
				BufAlloc = 1;
			}
		}

		public static int SendIndividualToneParameter(ToneParamNums num, uint val)
		{
			// Builds a 10-byte parameter message in MsgIPR and sends it as a long message,
			// blocking until the driver returns the buffer; returns 0 on success or -1 after an
			// error message.
			if (OutHandle == -1)
				MidiOutOpen();

			MsgIPR[3] = Sysex.Chan;
			MsgIPR[5] = 0x20; // Tone
			MsgIPR[7] = (byte)num;
			// Both casts keep only the low 8 bits, so a val of 300 is sent as 44.
			MsgIPR[8] = (byte)val;

			Int32 rc, MidiHdrSize;

			// A fresh unmanaged copy for each send; every path frees it, either after the driver
			// is done with it or once the send has failed.
			IntPtr tempPtr = Marshal.AllocHGlobal(IPRSize);

			Marshal.Copy(MsgIPR, 0, tempPtr, IPRSize);

			OutHdr.data = tempPtr;
			OutHdr.bufferLength = IPRSize;
			OutHdr.bytesRecorded = IPRSize;
			MidiHdrSize = Marshal.SizeOf(OutHdr);

			rc = midiOutPrepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone parameter. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			// Cleared just before midiOutLongMsg, so a done message from an earlier send cannot
			// end this wait.
			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone parameter. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			// Unprepare only after MM_MOM_DONE, because the driver uses the buffer until then; the
			// memory is freed after unpreparing for the same reason.
			rc = midiOutUnprepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone parameter. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static int SendAllToneParameters(AlphaToneData tone)
		{
			// Assembles a full 54-byte tone message from tone.ToneData and tone.byteToneName, then
			// sends it with the same prepare, send, wait and unprepare steps.
			if (OutHandle == -1)
				MidiOutOpen();
			Int32 rc, MidiHdrSize;
			byte[] message = new byte[ToneSize];
			message[0] = 0xF0;  // SysEx status
			message[1] = 0x41;  // Manufacturer = "Roland"
			message[2] = 0x35;  // Device = "Alpha Juno"
			message[3] = Sysex.Chan;
			message[4] = 0x23;  // Parameter Group
			message[5] = 0x20;  // Tone
			message[6] = 0x01;  // Tone
			// Parameters fill bytes 7–42 and the name fills bytes 43–52, leaving byte 53 for the
			// end byte.
			for (int i = 0; i < 36; ++i)
				message[7 + i] = tone.ToneData[i];
			for (int i = 0; i < 10; ++i)
				message[43 + i] = tone.byteToneName[i];
			message[53] = 0xF7;

			// A local header, so OutHdr is left untouched.
			MidiHeader SysexHdr = new MidiHeader();
			IntPtr tempPtr = Marshal.AllocHGlobal(ToneSize);

			Marshal.Copy(message, 0, tempPtr, ToneSize);

			SysexHdr.data = tempPtr;
			SysexHdr.bufferLength = ToneSize;
			SysexHdr.bytesRecorded = ToneSize;
			MidiHdrSize = Marshal.SizeOf(SysexHdr);

			rc = midiOutPrepareHeader(OutHandle, ref SysexHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref SysexHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			rc = midiOutUnprepareHeader(OutHandle, ref SysexHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending tone. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static int SendWholeToneBankNoHandshake(byte[] buf, int len)
		{
			// Sends len bytes of buf as one long message, without waiting for any reply from the
			// device; buf must hold at least len bytes. Returns 0 or -1 like the other sends.
			if (OutHandle == -1)
				MidiOutOpen();
			IntPtr tempPtr = Marshal.AllocHGlobal(len);
			Marshal.Copy(buf, 0, tempPtr, len);
			OutHdr.data = tempPtr;
			OutHdr.bufferLength = len;
			OutHdr.bytesRecorded = len;

			Int32 MidiHdrSize = Marshal.SizeOf(OutHdr);

			Int32 rc = midiOutPrepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending bank. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending bank. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			rc = midiOutUnprepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending bank. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static int SendIndividualPatchParameter(byte num, uint val)
		{
			// Same steps as SendIndividualToneParameter, except byte 5 is 0x30 and num is used as
			// given.
			if (OutHandle == -1)
				MidiOutOpen();

			MsgIPR[3] = Sysex.Chan;
			MsgIPR[5] = 0x30; // Patch/Chm
			MsgIPR[7] = num;
			MsgIPR[8] = (byte)val;

			Int32 rc, MidiHdrSize;

			IntPtr tempPtr = Marshal.AllocHGlobal(IPRSize);

			Marshal.Copy(MsgIPR, 0, tempPtr, IPRSize);

			OutHdr.data = tempPtr;
			OutHdr.bufferLength = IPRSize;
			OutHdr.bytesRecorded = IPRSize;
			MidiHdrSize = Marshal.SizeOf(OutHdr);

			rc = midiOutPrepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch parameter. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch parameter. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			rc = midiOutUnprepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch parameter. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static int SendAllPatchParameters(AlphaPatchData patch)
		{
			// Builds a 31-byte message: 13 patch bytes at 7–19, 10 name bytes at 20–29 and the end
			// byte at 30.
			if (OutHandle == -1)
				MidiOutOpen();
			Int32 rc, MidiHdrSize;
			byte[] message = new byte[PatchSize];
			message[0] = 0xF0;  // SysEx status
			message[1] = 0x41;  // Manufacturer = "Roland"
			message[2] = 0x35;  // Device = "Alpha Juno"
			message[3] = Sysex.Chan;
			message[4] = 0x23;  // Parameter Group
			message[5] = 0x30;  // Patch
			message[6] = 0x01;  // Patch
			for (int i = 0; i < 13; ++i)
				message[7 + i] = patch.PatchData[i];
			for (int i = 0; i < 10; ++i)
				message[20 + i] = patch.bytePatchName[i];
			message[30] = 0xF7;

			MidiHeader SysexHdr = new MidiHeader();
			IntPtr tempPtr = Marshal.AllocHGlobal(PatchSize);

			Marshal.Copy(message, 0, tempPtr, PatchSize);

			SysexHdr.data = tempPtr;
			SysexHdr.bufferLength = PatchSize;
			SysexHdr.bytesRecorded = PatchSize;
			MidiHdrSize = Marshal.SizeOf(SysexHdr);

			rc = midiOutPrepareHeader(OutHandle, ref SysexHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref SysexHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			rc = midiOutUnprepareHeader(OutHandle, ref SysexHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending patch. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static int SendChordMem(byte[] buf)
		{
			// Always sends exactly 202 bytes from the start of buf, which must be at least that
			// long.
			if (OutHandle == -1)
				MidiOutOpen();

			IntPtr tempPtr = Marshal.AllocHGlobal(ChordBankSize);
			Marshal.Copy(buf, 0, tempPtr, ChordBankSize);

			OutHdr.data = tempPtr;
			OutHdr.bufferLength = ChordBankSize;
			OutHdr.bytesRecorded = ChordBankSize;
			Int32 MidiHdrSize = Marshal.SizeOf(OutHdr);

			Int32 rc = midiOutPrepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending chord memory bank. midiOutPrepareHeader() rc = " + rc.ToString() +
					". You won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}

			DoneSend = false;
			rc = midiOutLongMsg(OutHandle, ref OutHdr, MidiHdrSize);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending chord memory bank. midiOutLongMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				Marshal.FreeHGlobal(tempPtr);
				return -1;
			}
			// Busy wait: Wait until the header is returned before quitting this function
			// This is a busy wait, but it should last only 10-20 msec.
			while (!DoneSend)
				System.Threading.Thread.Sleep(10);
			rc = midiOutUnprepareHeader(OutHandle, ref OutHdr, MidiHdrSize);
			Marshal.FreeHGlobal(tempPtr);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending chord memory bank. midiOutUnprepareHeader() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
				return -1;
			}
			return 0;
		}

		public static void SendMsg(int msg)
		{
			// msg is a packed short message with the status byte lowest; it goes out without
			// headers or waiting, and errors are only shown, not returned.
			if (OutHandle == -1)
				MidiOutOpen();

			Int32 rc = midiOutShortMsg(OutHandle, msg);
			if (rc != MMSYSERR_NOERROR)
			{
				DialogMessageBox.Show("Unexpected error while sending program change. midiOutShortMsg() rc = " + rc.ToString() +
					". You probably won't be able to send anything to the selected device. Try selecting a different device and then selecting this one again. " +
					"If that doesn't work, you'll probably need to restart the program.");
			}
		}

		// Manage the bidning collection to interact with the Ctrlr main form
		public static BindingList<CCControlsStruct> CCControls = new BindingList<CCControlsStruct>();

		/// <summary>
		/// Binds a control to a CC number. If the control is already bound, its number is replaced,
		/// so each control appears at most once. Returns true in both cases.
		/// </summary>
		public static bool AddControl(IBaseControl ctl, int CC)
		{
			bool ret = false;
			
			for(int i = 0; i < CCControls.Count; i++)
			{
				// Controls are matched by reference.
				if (CCControls[i].Ctrl == ctl)
				{
					// this control already exists but has a different CC
					CCControls[i].CC = CC;
					ret = true;
					break;
				}
			}
			// no existing control, so add it
			if(!ret)
				CCControls.Add(new CCControlsStruct(ctl, CC));
	
			return true;
		}

		/// <summary>
		/// Removes the first binding for ctl; since AddControl keeps one binding per control, that
		/// is the only one.
		/// </summary>
		public static void RemoveControl(IBaseControl ctl)
		{
			for (int i = 0; i < CCControls.Count; i++) 
			{
				if (CCControls[i].Ctrl == ctl) 
				{
					CCControls.RemoveAt(i);
					return;
				}
			}
		}

		/// <summary>
		/// Looks controls up by reference, and the first match wins.
		/// </summary>
		public static int GetCC(IBaseControl ctl)
		{
			for(int i=0; i < CCControls.Count; i++)
				if(CCControls[i].Ctrl == ctl)
					return CCControls[i].CC;

			// if the CC has not been set yet, but the control was just added,
			// return 0 so the user knows there was no CC message for it when the keyboard
			// was checked.
			return 0;
		}
	}
}
