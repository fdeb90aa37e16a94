/*
 * Builds the editor form and moves values between the on-screen controls and the tone and patch
 * byte arrays. The constructor turns callbacks off and loads images into the multi-position
 * controls. It wires each control to its parameter number and send method, then creates the tone,
 * patch and chord banks and binds them to their lists. Finally it re-enables callbacks, sets up
 * the CC grid and marks the form as running. DisplayTone/FillTone and DisplayPatch/FillPatch
 * convert in opposite directions, rescaling or re-encoding some values between control range and
 * stored byte.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlphaJuno
{
	public partial class AlphaJunoEditor : Form
	{
		private IContainer components = null;

		/// <summary>
		/// The pens below feed the section pens set in the constructor, which the panel paint
		/// handlers use.
		/// </summary>
		private Brush BrushBGTone = new SolidBrush(Color.FromArgb(64, 64, 64));
		private Brush BrushBGOthers = new SolidBrush(Color.FromArgb(64, 64, 64));
		private Brush BrushBGOff = new SolidBrush(Color.Gray);
		private Brush BrushTextOn = new SolidBrush(Color.LightGray);
		private Brush BrushTextOff = new SolidBrush(Color.DarkGray);

		private Pen PenRoyalBlue = new Pen(Color.RoyalBlue, 2.5f);
		private Pen PenRed = new Pen(Color.FromArgb(192, 0, 0), 2.5f);
		private Pen PenOtherBlue = new Pen(Color.FromArgb(0, 90, 255), 2.5f);
		private Pen PenDarkGray = new Pen(Color.DarkGray, 2.5f);
		private Pen PenDarkGray2 = new Pen(Color.DarkGray, 2);

		private Color ColorLCD = Color.FromArgb(124, 113, 69); 

		/// <summary>
		/// Order matters: the three flags go false before InitializeComponent and stay false while
		/// controls are given values. SysexEnabled and MidiEnabled come back on before SetupDataCC,
		/// and Running is set last.
		/// </summary>
		public AlphaJunoEditor()
		{
			/* Set values so no callbacks to controls during initializing */
			SysexEnabled = false;
			MidiEnabled  = false;
			Running      = false;

			/* Required for Windows Form Designer support */
			InitializeComponent();

			// bmps is indexed by Value, so each control needs an image for every position.
			// tlRange, tlPulse and the three envelope-mode controls have four, tlSaw and tlSub
			// six, and tlKeyAssignMode three. Each Value is reset to 0 once its images are in
			// place.
			tlRange.bmps[0] = Properties.Resources._4;
			tlRange.bmps[1] = Properties.Resources._8;
			tlRange.bmps[2] = Properties.Resources._16;
			tlRange.bmps[3] = Properties.Resources._32;
			tlRange.Value = 0;

			tlPulse.bmps[0] = Properties.Resources.Off;
			tlPulse.bmps[1] = Properties.Resources.Pulse1;
			tlPulse.bmps[2] = Properties.Resources.Pulse2;
			tlPulse.bmps[3] = Properties.Resources.Pulse3;
			tlPulse.Value = 0;

			tlSaw.bmps[0] = Properties.Resources.Off;
			tlSaw.bmps[1] = Properties.Resources.Saw1b;
			tlSaw.bmps[2] = Properties.Resources.Saw2b;
			tlSaw.bmps[3] = Properties.Resources.Saw3b;
			tlSaw.bmps[4] = Properties.Resources.Saw4b;
			tlSaw.bmps[5] = Properties.Resources.Saw5;
			tlSaw.Value = 0;

			tlSub.bmps[0] = Properties.Resources.Sub0;
			tlSub.bmps[1] = Properties.Resources.Sub1;
			tlSub.bmps[2] = Properties.Resources.Sub2;
			tlSub.bmps[3] = Properties.Resources.Sub3;
			tlSub.bmps[4] = Properties.Resources.Sub4;
			tlSub.bmps[5] = Properties.Resources.Sub5;
			tlSub.Value = 0;

			tlDCOEnvMode.bmps[0] = Properties.Resources.Env;
			tlDCOEnvMode.bmps[1] = Properties.Resources.EnvInv;
			tlDCOEnvMode.bmps[2] = Properties.Resources.DEnv;
			tlDCOEnvMode.bmps[3] = Properties.Resources.DEnvInv;
			tlDCOEnvMode.Value = 0;

			tlVCAEnvMode.bmps[0] = Properties.Resources.Env;
			tlVCAEnvMode.bmps[1] = Properties.Resources.GT;
			tlVCAEnvMode.bmps[2] = Properties.Resources.DEnv;
			tlVCAEnvMode.bmps[3] = Properties.Resources.DGT;
			tlVCAEnvMode.Value = 0;

			tlVCFEnvMode.bmps[0] = Properties.Resources.Env;
			tlVCFEnvMode.bmps[1] = Properties.Resources.EnvInv;
			tlVCFEnvMode.bmps[2] = Properties.Resources.DEnv;
			tlVCFEnvMode.bmps[3] = Properties.Resources.Dyn;
			tlVCFEnvMode.Value = 0;

			tlKeyAssignMode.bmps[0] = Properties.Resources.poly;
			tlKeyAssignMode.bmps[1] = Properties.Resources.cm;
			tlKeyAssignMode.bmps[2] = Properties.Resources.mono;
			tlKeyAssignMode.Value = 0;

			/* Assign parameter numbers */
			AssignToneParamNums();
			AssignPatchParamNums();

			// Env draws from its own panel values; DisplayTone runs InitEnvDisplay again whenever
			// it loads a tone.
			Env.InitEnvDisplay();

			/* Close/Return Data Fill */
			string strNum;
			// Fills the 64 tone and patch-change numbers as two digits from 1 to 8: i = 0 gives
			// "11", i = 9 gives "22" and i = 63 gives "88". The list index therefore equals i,
			// which DisplayPatch relies on when it selects a tone number.
			for (int i=0; i<64; i++)
			{
				strNum = (i/8+1).ToString() + (i%8+1).ToString();
				cmbToneNum.Items.Add(strNum);
				cmbPCNum.Items.Add(strNum);
			}
			// Patch-change number and group start at their first entries, and bank navigation is
			// the default mode.
			cmbPCNum.SelectedIndex = 0;
			cmbPCGroup.SelectedIndex = 0;
			radNavigateBank.Checked = true;

			/* Tone Data */
			Tone = new AlphaToneData();
			// Three tone banks and two patch banks are created, each set as the data source of its
			// own list control.
			ToneBank = new AlphaToneBank[3];
			ToneBank[0] = new AlphaToneBank();
			bankListTone1.DataSource = ToneBank[0];
			ToneBank[1] = new AlphaToneBank();
			bankListTone2.DataSource = ToneBank[1];
			ToneBank[2] = new AlphaToneBank();
			bankListTone3.DataSource = ToneBank[2];

			/* Patch Data */
			Patch = new AlphaPatchData();
			PatchBank = new AlphaPatchBank[2];
			PatchBank[0] = new AlphaPatchBank();
			bankListPatch1.DataSource = PatchBank[0];
			PatchBank[1] = new AlphaPatchBank();
			bankListPatch2.DataSource = PatchBank[1];

			/* Chord Data */
			ChordBank = new AlphaChordBank();
			listChordBank.DataSource = ChordBank;

			radToneBank1.Checked = true;
			// The handler is called directly because setting Checked to true raises CheckedChanged
			// only when the value changes, and InitializeComponent may already have left the box
			// checked.
			radToneBank1_CheckedChanged(null, null);

			radPatchBank1.Checked = true;
			radPatchBank1_CheckedChanged(null, null);

			/* Chord Memory Keyboard */
			ChordMemKeybd.ChordMemList = listChordBank;
			// Edits on the chord keyboard come back to the form through ChordChanged.
			ChordMemKeybd.ChordChanged += new EventHandler(ChordMemKeybd_ChordChanged);

			/* MIDI Init */
			FillMidiInDevNames();
			// Device lists are filled here so the Load handler can restore saved indexes into
			// them. Channel and type default to the first entry.
			FillMidiOutDevNames();
			cmbChan.SelectedIndex = 0;
			cmbJunoType.SelectedIndex = 0;

			/* CC Dialog */
			CCnum = new StrongBox<int>();
			// One StrongBox<int> is shared by the dialog and Sysex, so a cc value set through one
			// is seen by the other. ShowCCDialog zeroes it before each use.
			CCdlg = new DialogCCAssign(CCnum);

			/* Data fill settings for sysex */
			Sysex.CCnum = CCnum;

			/* Set Pen colors for Knobs and Switches */
			PenDCO = PenRoyalBlue;
			// DCO, LFO and ENV get colored pens and the other sections dark gray. panelPC uses the
			// thinner 2-pixel gray pen.
			PenVCA = PenDarkGray;
			PenLFO = PenOtherBlue;
			PenCho = PenDarkGray;
			PenVCF = PenDarkGray;
			PenEnv = PenRed;
			PenPC = PenDarkGray2;
			PenToneBanks = PenDarkGray;
			PenPatch = PenDarkGray;
			PenPatchBanks = PenDarkGray;
			PenChord = PenDarkGray;

			/* Version and Copyright */
			System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
			System.Reflection.AssemblyTitleAttribute at = (System.Reflection.AssemblyTitleAttribute)(assy.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false)[0]);
			System.Reflection.AssemblyCopyrightAttribute ac = (System.Reflection.AssemblyCopyrightAttribute)(assy.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false)[0]);
			this.lblAppInfo.Text = at.Title + "    v." + assy.GetName().Version.ToString() + "     " + ac.Copyright;

			/* Re-enable callbacks */
			SysexEnabled = true;
			MidiEnabled  = true;

			// Runs after callbacks are back on and binds the grid to Sysex.CCControls, ready for
			// the CC map the Load handler reads.
			SetupDataCC();

			/* Turn on "Running" */
			Running = true;
		}

		/// <summary>
		/// Gives each tone control its parameter number, marks it as a tone control, and hands it
		/// the same two delegates: SendToneDataChange for value changes and ShowCCDialog for cc
		/// assignment. Env's sub-fields get only their numbers, and the delegates are set once on
		/// Env itself.
		/// </summary>
		void AssignToneParamNums()
		{
            ValueChangeAction vca = new ValueChangeAction(SendToneDataChange);
            // The delegate type and the method share the name ShowCCDialog; the constructor
            // argument is the method.
            ShowCCDialog cca = new ShowCCDialog(ShowCCDialog);

            // DCO
            tlRange.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlRange.toneParamNum = ToneParamNums.DCORange;
            tlRange.valueChangeAction = vca;
            tlRange.showCCDialog = cca;

            tlPulse.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlPulse.toneParamNum = ToneParamNums.DCOWavePulse;
            tlPulse.valueChangeAction = vca;
            tlPulse.showCCDialog = cca;

            tlSaw.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlSaw.toneParamNum = ToneParamNums.DCOWaveSaw;
            tlSaw.valueChangeAction = vca;
            tlSaw.showCCDialog = cca;

            tlSub.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlSub.toneParamNum = ToneParamNums.DCOWaveSub;
            tlSub.valueChangeAction = vca;
            tlSub.showCCDialog = cca;

            ttSubLevel.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttSubLevel.toneParamNum = ToneParamNums.DCOSubLevel;
            ttSubLevel.valueChangeAction = vca;
            ttSubLevel.showCCDialog = cca;

            ttNoise.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttNoise.toneParamNum = ToneParamNums.DCONoise;
            ttNoise.valueChangeAction = vca;
            ttNoise.showCCDialog = cca;

            ttPWM.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttPWM.toneParamNum = ToneParamNums.DCOPWM;
            ttPWM.valueChangeAction = vca;
            ttPWM.showCCDialog = cca;

            ttPWMRate.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttPWMRate.toneParamNum = ToneParamNums.DCOPWMRate;
            ttPWMRate.valueChangeAction = vca;
            ttPWMRate.showCCDialog = cca;

            tlDCOEnvMode.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlDCOEnvMode.toneParamNum = ToneParamNums.DCOEnvMode;
            tlDCOEnvMode.valueChangeAction = vca;
            tlDCOEnvMode.showCCDialog = cca;

            ttDCOEnv.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttDCOEnv.toneParamNum = ToneParamNums.DCOEnv;
            ttDCOEnv.valueChangeAction = vca;
            ttDCOEnv.showCCDialog = cca;

            ttDCOLFO.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttDCOLFO.toneParamNum = ToneParamNums.DCOLFO;
            ttDCOLFO.valueChangeAction = vca;
            ttDCOLFO.showCCDialog = cca;

            ttDCOAfter.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttDCOAfter.toneParamNum = ToneParamNums.DCOAfter;
            ttDCOAfter.valueChangeAction = vca;
            ttDCOAfter.showCCDialog = cca;

            ttBend.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttBend.toneParamNum = ToneParamNums.DCOBend;
            ttBend.valueChangeAction = vca;
            ttBend.showCCDialog = cca;

            // VCA
            ttVCALevel.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCALevel.toneParamNum = ToneParamNums.VCALevel;
            ttVCALevel.valueChangeAction = vca;
            ttVCALevel.showCCDialog = cca;

            tlVCAEnvMode.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlVCAEnvMode.toneParamNum = ToneParamNums.VCAEnvMode;
            tlVCAEnvMode.valueChangeAction = vca;
            tlVCAEnvMode.showCCDialog = cca;

            ttVCAAfter.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCAAfter.toneParamNum = ToneParamNums.VCAAfter;
            ttVCAAfter.valueChangeAction = vca;
            ttVCAAfter.showCCDialog = cca;

            // Chorus
            chkChoOn.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            chkChoOn.toneParamNum = ToneParamNums.ChorusOn;
            chkChoOn.valueChangeAction = vca;
            chkChoOn.showCCDialog = cca;

            ttChoRate.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttChoRate.toneParamNum = ToneParamNums.ChorusRate;
            ttChoRate.valueChangeAction = vca;
            ttChoRate.showCCDialog = cca;

            // LFO
            ttLFORate.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttLFORate.toneParamNum = ToneParamNums.LFORate;
            ttLFORate.valueChangeAction = vca;
            ttLFORate.showCCDialog = cca;

            ttLFODelay.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttLFODelay.toneParamNum = ToneParamNums.LFODelay;
            ttLFODelay.valueChangeAction = vca;
            ttLFODelay.showCCDialog = cca;

            // VCF
            ttHPF.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttHPF.toneParamNum = ToneParamNums.VCFHighPass;
            ttHPF.valueChangeAction = vca;
            ttHPF.showCCDialog = cca;

            ttFreq.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttFreq.toneParamNum = ToneParamNums.VCFCutoff;
            ttFreq.valueChangeAction = vca;
            ttFreq.showCCDialog = cca;

            ttReso.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttReso.toneParamNum = ToneParamNums.VCFResonance;
            ttReso.valueChangeAction = vca;
            ttReso.showCCDialog = cca;

            tlVCFEnvMode.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            tlVCFEnvMode.toneParamNum = ToneParamNums.VCFEnvMode;
            tlVCFEnvMode.valueChangeAction = vca;
            tlVCFEnvMode.showCCDialog = cca;

            ttVCFEnv.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCFEnv.toneParamNum = ToneParamNums.VCFEnv;
            ttVCFEnv.valueChangeAction = vca;
            ttVCFEnv.showCCDialog = cca;

            ttVCFKey.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCFKey.toneParamNum = ToneParamNums.VCFKey;
            ttVCFKey.valueChangeAction = vca;
            ttVCFKey.showCCDialog = cca;

            ttVCFLFO.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCFLFO.toneParamNum = ToneParamNums.VCFLFO;
            ttVCFLFO.valueChangeAction = vca;
            ttVCFLFO.showCCDialog = cca;

            ttVCFAfter.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttVCFAfter.toneParamNum = ToneParamNums.VCFAfter;
            ttVCFAfter.valueChangeAction = vca;
            ttVCFAfter.showCCDialog = cca;

            // ENV
            Env.txtT1.ToneParamNum = ToneParamNums.EnvT1;
            Env.txtT2.ToneParamNum = ToneParamNums.EnvT2;
            Env.txtT3.ToneParamNum = ToneParamNums.EnvT3;
            Env.txtT4.ToneParamNum = ToneParamNums.EnvT4;
            Env.txtL1.ToneParamNum = ToneParamNums.EnvL1;
            Env.txtL2.ToneParamNum = ToneParamNums.EnvL2;
            Env.txtL3.ToneParamNum = ToneParamNums.EnvL3;

            Env.valueChangeAction = vca;
            Env.showCCDialog = cca;

            ttEnvKey.toneOrPatchCtrl = ToneOrPatchCtrl.ToneCtrl;
            ttEnvKey.toneParamNum = ToneParamNums.EnvKey;
            ttEnvKey.valueChangeAction = vca;
            ttEnvKey.showCCDialog = cca;
		}

		/// <summary>
		/// Patch controls are tagged PatchCtrl and routed to SendPatchDataChange. Their
		/// PatchParamNums values are cast into the ToneParamNums field, and unlike the tone
		/// controls they get no CC dialog delegate.
		/// </summary>
		void AssignPatchParamNums()
		{
			ValueChangeAction vca = new ValueChangeAction(SendPatchDataChange);

			ttVol.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttVol.toneParamNum = (ToneParamNums)PatchParamNums.Volume;
			ttVol.valueChangeAction = vca;

			ttModSense.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttModSense.toneParamNum = (ToneParamNums)PatchParamNums.ModSense;
			ttModSense.valueChangeAction = vca;

			chkPortaOn.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkPortaOn.toneParamNum = (ToneParamNums)PatchParamNums.PortamentoOn;
			chkPortaOn.valueChangeAction = vca;

			ttPortaTime.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttPortaTime.toneParamNum = (ToneParamNums)PatchParamNums.PortamentoTime;
			ttPortaTime.valueChangeAction = vca;

			ttKeyShift.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttKeyShift.toneParamNum = (ToneParamNums)PatchParamNums.KeyShift;
			ttKeyShift.valueChangeAction = vca;

			ttDetune.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttDetune.toneParamNum = (ToneParamNums)PatchParamNums.Detune;
			ttDetune.valueChangeAction = vca;

			ttkrLow.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttkrLow.toneParamNum = (ToneParamNums)PatchParamNums.KeyRangeLow;
			ttkrLow.valueChangeAction = vca;

			ttkrHigh.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttkrHigh.toneParamNum = (ToneParamNums)PatchParamNums.KeyRangeHigh;
			ttkrHigh.valueChangeAction = vca;

			ttMonoBend.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttMonoBend.toneParamNum = (ToneParamNums)PatchParamNums.MonoBenderRange;
			ttMonoBend.valueChangeAction = vca;

			ttChordMem.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			ttChordMem.toneParamNum = (ToneParamNums)PatchParamNums.ChordMem;
			ttChordMem.valueChangeAction = vca;

			tlKeyAssignMode.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			tlKeyAssignMode.toneParamNum = (ToneParamNums)PatchParamNums.KeyAssignMode;
			tlKeyAssignMode.valueChangeAction = vca;

			// All seven MIDI function checkboxes share the MidiFunc number because FillPatch packs
			// them into one byte, one bit each.
			chkMidiAfter.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiAfter.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiAfter.valueChangeAction = vca;
			
			chkMidiBender.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiBender.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiBender.valueChangeAction = vca;
			
			chkMidiExcl.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiExcl.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiExcl.valueChangeAction = vca;
			
			chkMidiHold.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiHold.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiHold.valueChangeAction = vca;
			
			chkMidiMod.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiMod.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiMod.valueChangeAction = vca;
			
			chkMidiVol.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiVol.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiVol.valueChangeAction = vca;
			
			chkMidiPorta.toneOrPatchCtrl = ToneOrPatchCtrl.PatchCtrl;
			chkMidiPorta.toneParamNum = (ToneParamNums)PatchParamNums.MidiFunc;
			chkMidiPorta.valueChangeAction = vca;
		}

		/// <summary>
		/// Copies Tone.ToneData into the controls. Aftertouch and key-follow values are stored at
		/// eight times the control scale and are divided by 8 here. A stored 56 shows as 7, and a
		/// stored 60 also shows as 7 because the remainder is dropped.
		/// </summary>
		void DisplayTone()
		{
			// DCO
			tlRange.Value = Tone.ToneData[(int)ToneParamNums.DCORange];
			tlPulse.Value = Tone.ToneData[(int)ToneParamNums.DCOWavePulse];
			tlSaw.Value = Tone.ToneData[(int)ToneParamNums.DCOWaveSaw];
			tlSub.Value = Tone.ToneData[(int)ToneParamNums.DCOWaveSub];
			ttSubLevel.Value = Tone.ToneData[(int)ToneParamNums.DCOSubLevel];
			ttNoise.Value = Tone.ToneData[(int)ToneParamNums.DCONoise];
			ttPWM.Value = Tone.ToneData[(int)ToneParamNums.DCOPWM];
			ttPWMRate.Value = Tone.ToneData[(int)ToneParamNums.DCOPWMRate];
			tlDCOEnvMode.Value = Tone.ToneData[(int)ToneParamNums.DCOEnvMode];
			ttDCOEnv.Value = Tone.ToneData[(int)ToneParamNums.DCOEnv];
			ttDCOLFO.Value = Tone.ToneData[(int)ToneParamNums.DCOLFO];
			ttDCOAfter.Value = Tone.ToneData[(int)ToneParamNums.DCOAfter] / 8;
			ttBend.Value = Tone.ToneData[(int)ToneParamNums.DCOBend];

			// VCF
			ttHPF.Value = Tone.ToneData[(int)ToneParamNums.VCFHighPass];
			ttFreq.Value = Tone.ToneData[(int)ToneParamNums.VCFCutoff];
			ttReso.Value = Tone.ToneData[(int)ToneParamNums.VCFResonance];
			tlVCFEnvMode.Value = Tone.ToneData[(int)ToneParamNums.VCFEnvMode];
			ttVCFEnv.Value = Tone.ToneData[(int)ToneParamNums.VCFEnv];
			ttVCFKey.Value = Tone.ToneData[(int)ToneParamNums.VCFKey] / 8;
			ttVCFLFO.Value = Tone.ToneData[(int)ToneParamNums.VCFLFO];
			ttVCFAfter.Value = Tone.ToneData[(int)ToneParamNums.VCFAfter] / 8;

			// VCA
			ttVCALevel.Value = Tone.ToneData[(int)ToneParamNums.VCALevel];
			tlVCAEnvMode.Value = Tone.ToneData[(int)ToneParamNums.VCAEnvMode];
			ttVCAAfter.Value = Tone.ToneData[(int)ToneParamNums.VCAAfter] / 8;

			// Chorus
			chkChoOn.Checked = ((Tone.ToneData[(int)ToneParamNums.ChorusOn] == 1) ? true : false);
			ttChoRate.Value = Tone.ToneData[(int)ToneParamNums.ChorusRate];

			// LFO
			ttLFORate.Value = Tone.ToneData[(int)ToneParamNums.LFORate];
			ttLFODelay.Value = Tone.ToneData[(int)ToneParamNums.LFODelay];

			// ENV
			Env.envPanel.T1 = Tone.ToneData[(int)ToneParamNums.EnvT1];
			Env.envPanel.L1 = Tone.ToneData[(int)ToneParamNums.EnvL1];
			Env.envPanel.T2 = Tone.ToneData[(int)ToneParamNums.EnvT2];
			Env.envPanel.L2 = Tone.ToneData[(int)ToneParamNums.EnvL2];
			Env.envPanel.T3 = Tone.ToneData[(int)ToneParamNums.EnvT3];
			Env.envPanel.L3 = Tone.ToneData[(int)ToneParamNums.EnvL3];
			Env.envPanel.T4 = Tone.ToneData[(int)ToneParamNums.EnvT4];
			// The seven envelope values go into envPanel first, so InitEnvDisplay must come after
			// all of them to redraw from the new values.
			Env.InitEnvDisplay();

			ttEnvKey.Value = Tone.ToneData[(int)ToneParamNums.EnvKey] / 8;

			/* Name */
			txtToneName.Text = Tone.ToneName;
		}

		/// <summary>
		/// The reverse of DisplayTone: reads every control into Tone.ToneData and multiplies the
		/// scaled parameters by 8. A control at 7 stores 56, so a stored value survives a
		/// display-and-fill round trip only if it is a multiple of 8.
		/// </summary>
		void FillTone()
		{
			// DCO
			Tone.ToneData[(int)ToneParamNums.DCORange] = (byte)tlRange.Value;
			Tone.ToneData[(int)ToneParamNums.DCOWavePulse] = (byte)tlPulse.Value;
			Tone.ToneData[(int)ToneParamNums.DCOWaveSaw] = (byte)tlSaw.Value;
			Tone.ToneData[(int)ToneParamNums.DCOWaveSub] = (byte)tlSub.Value;
			Tone.ToneData[(int)ToneParamNums.DCOSubLevel] = (byte)ttSubLevel.Value;
			Tone.ToneData[(int)ToneParamNums.DCONoise] = (byte)ttNoise.Value;
			Tone.ToneData[(int)ToneParamNums.DCOPWM] = (byte)ttPWM.Value;
			Tone.ToneData[(int)ToneParamNums.DCOPWMRate] = (byte)ttPWMRate.Value;
			Tone.ToneData[(int)ToneParamNums.DCOEnvMode] = (byte)tlDCOEnvMode.Value;
			Tone.ToneData[(int)ToneParamNums.DCOEnv] = (byte)ttDCOEnv.Value;
			Tone.ToneData[(int)ToneParamNums.DCOLFO] = (byte)ttDCOLFO.Value;
			Tone.ToneData[(int)ToneParamNums.DCOAfter] = (byte)(ttDCOAfter.Value * 8);
			Tone.ToneData[(int)ToneParamNums.DCOBend] = (byte)ttBend.Value;

			// VCF
			Tone.ToneData[(int)ToneParamNums.VCFHighPass] = (byte)ttHPF.Value;
			Tone.ToneData[(int)ToneParamNums.VCFCutoff] = (byte)ttFreq.Value;
			Tone.ToneData[(int)ToneParamNums.VCFResonance] = (byte)ttReso.Value;
			Tone.ToneData[(int)ToneParamNums.VCFEnvMode] = (byte)tlVCFEnvMode.Value;
			Tone.ToneData[(int)ToneParamNums.VCFEnv] = (byte)ttVCFEnv.Value;
			Tone.ToneData[(int)ToneParamNums.VCFKey] = (byte)(ttVCFKey.Value * 8);
			Tone.ToneData[(int)ToneParamNums.VCFLFO] = (byte)ttVCFLFO.Value;
			Tone.ToneData[(int)ToneParamNums.VCFAfter] = (byte)(ttVCFAfter.Value * 8);

			// VCA
			Tone.ToneData[(int)ToneParamNums.VCALevel] = (byte)ttVCALevel.Value;
			Tone.ToneData[(int)ToneParamNums.VCAEnvMode] = (byte)tlVCAEnvMode.Value;
			Tone.ToneData[(int)ToneParamNums.VCAAfter] = (byte)(ttVCAAfter.Value * 8);

			// Chorus
			Tone.ToneData[(int)ToneParamNums.ChorusOn] = (byte)((chkChoOn.Checked == true) ? 1 : 0);
			Tone.ToneData[(int)ToneParamNums.ChorusRate] = (byte)ttChoRate.Value;

			// LFO
			Tone.ToneData[(int)ToneParamNums.LFORate] = (byte)ttLFORate.Value;
			Tone.ToneData[(int)ToneParamNums.LFODelay] = (byte)ttLFODelay.Value;

			// ENV
			Tone.ToneData[(int)ToneParamNums.EnvT1] = (byte)Env.envPanel.T1;
			Tone.ToneData[(int)ToneParamNums.EnvL1] = (byte)Env.envPanel.L1;
			Tone.ToneData[(int)ToneParamNums.EnvT2] = (byte)Env.envPanel.T2;
			Tone.ToneData[(int)ToneParamNums.EnvL2] = (byte)Env.envPanel.L2;
			Tone.ToneData[(int)ToneParamNums.EnvT3] = (byte)Env.envPanel.T3;
			Tone.ToneData[(int)ToneParamNums.EnvL3] = (byte)Env.envPanel.L3;
			Tone.ToneData[(int)ToneParamNums.EnvT4] = (byte)Env.envPanel.T4;
			Tone.ToneData[(int)ToneParamNums.EnvKey] = (byte)(ttEnvKey.Value * 8);

			/* Name */
			Tone.ToneName = txtToneName.Text;
			Tone.EncodeToneName();
		}

		void FillPatch()
		{
            // Key range is stored with offsets: a low slider at 0 stores 12, and a high slider at
            // 0 stores 13. DisplayPatch subtracts the same offsets.
            Patch.PatchData[(int)PatchParamNums.KeyRangeLow] = (byte)(ttkrLow.Value + 12);
			Patch.PatchData[(int)PatchParamNums.KeyRangeHigh] = (byte)(ttkrHigh.Value + 13);
			Patch.PatchData[(int)PatchParamNums.PortamentoTime] = (byte)ttPortaTime.Value;
			Patch.PatchData[(int)PatchParamNums.PortamentoOn] = ((chkPortaOn.Checked == true) ? (byte)1 : (byte)0);
			Patch.PatchData[(int)PatchParamNums.ModSense] = (byte)ttModSense.Value;
			// Negative values are stored as 128 plus the value: a key shift of -12 becomes 116,
			// and a detune of -5 becomes 123. Zero and positive values are stored as they are.
			Patch.PatchData[(int)PatchParamNums.KeyShift] = ((ttKeyShift.Value >= 0) ? (byte)(ttKeyShift.Value) : (byte)(128 + (ttKeyShift.Value)));
			Patch.PatchData[(int)PatchParamNums.Volume] = (byte)ttVol.Value;
			Patch.PatchData[(int)PatchParamNums.Detune] = ((ttDetune.Value >= 0) ? (byte)(ttDetune.Value) : (byte)(128 + (ttDetune.Value)));
			Patch.PatchData[(int)PatchParamNums.MonoBenderRange] = (byte)ttMonoBend.Value;
			// Chord memory is one-based on screen and zero-based in the data, so slider value 1
			// stores 0.
			Patch.PatchData[(int)PatchParamNums.ChordMem] = (byte)(ttChordMem.Value - 1);

			byte bt = 0;
			// Key assign mode is stored as 0, 64 or 96 for positions 0, 1 and 2; any other
			// position leaves 0.
			switch (tlKeyAssignMode.Value)
			{
				case 0: // Poly
					bt = 0;
					break;
				case 1: // ChMem
					bt = 64;
					break;
				case 2: // Mono
					bt = 96;
					break;
			}
			Patch.PatchData[(int)PatchParamNums.KeyAssignMode] = bt;

			bt = 0;
			// Each MIDI function bit is set when its box is unchecked. All boxes checked gives 0,
			// all unchecked gives 127, and only Portamento unchecked gives 1.
			bt = (byte)(bt + ((chkMidiAfter.Checked==false) ? 64 : 0));
			bt = (byte)(bt + ((chkMidiBender.Checked==false) ? 32 : 0));
			bt = (byte)(bt + ((chkMidiExcl.Checked==false) ? 16 : 0));
			bt = (byte)(bt + ((chkMidiHold.Checked==false) ? 8 : 0));
			bt = (byte)(bt + ((chkMidiMod.Checked==false) ? 4 : 0));
			bt = (byte)(bt + ((chkMidiVol.Checked==false) ? 2 : 0));
			bt = (byte)(bt + ((chkMidiPorta.Checked==false) ? 1 : 0));
			Patch.PatchData[(int)PatchParamNums.MidiFunc] = bt;

			/* Name */
			Patch.PatchName = txtPatchName.Text;
			Patch.EncodePatchName();
		}

		/// <summary>
		/// Loads Patch.PatchData into the controls, undoing FillPatch's offsets and encodings.
		/// </summary>
		void DisplayPatch()
		{
			byte byt = Patch.PatchData[(int)PatchParamNums.PatchNum];
			// The patch number selects both bank and tone: below 64 is bank 0, otherwise bank 1,
			// and the remainder by 64 is the list index. For example, 70 gives bank 1 and index 6,
			// shown as "17".
			cmbToneBank.SelectedIndex = (byt < 64) ? 0 : 1;
			byt = (byte)(byt % 64);
			cmbToneNum.SelectedIndex = byt;
			// Stored key range values lose the offsets FillPatch adds: 12 for low and 13 for high.
			ttkrLow.Value = Patch.PatchData[(int)PatchParamNums.KeyRangeLow] - 12;
			ttkrHigh.Value = Patch.PatchData[(int)PatchParamNums.KeyRangeHigh] - 13;
			ttPortaTime.Value = Patch.PatchData[(int)PatchParamNums.PortamentoTime];
			chkPortaOn.Checked = ((Patch.PatchData[(int)PatchParamNums.PortamentoOn] == 1) ? true : false);
			ttModSense.Value = Patch.PatchData[(int)PatchParamNums.ModSense];
			byt = Patch.PatchData[(int)PatchParamNums.KeyShift];
			// Key shift bytes of 116 and above read as negative (116 gives -12), matching the
			// 128-plus encoding FillPatch writes. Detune uses 65 as its threshold, so 123 gives
			// -5.
			ttKeyShift.Value = ((byt >= 116) ? byt - 128 : byt);
			ttVol.Value = Patch.PatchData[(int)PatchParamNums.Volume];
			byt = Patch.PatchData[(int)PatchParamNums.Detune];
			ttDetune.Value = ((byt >= 65) ? byt - 128 : byt);
			ttMonoBend.Value = Patch.PatchData[(int)PatchParamNums.MonoBenderRange];
			// A stored 0 shows as chord memory 1.
			ttChordMem.Value = Patch.PatchData[(int)PatchParamNums.ChordMem] + 1;

			// Only 0, 64 and 96 are accepted. Any other byte throws, leaving the controls set
			// above already updated and the ones below unchanged.
			switch (Patch.PatchData[(int)PatchParamNums.KeyAssignMode])
			{
				case 0:		// Poly
					byt = 0;
					break;
				case 64:	// ChMem
					byt = 1;
					break;
				case 96:	// Mono
					byt = 2;
					break;
				default:
					throw new Exception();
			}
			tlKeyAssignMode.Value = byt;

			byt = Patch.PatchData[(int)PatchParamNums.MidiFunc];
			// A set bit means the function is off, the inverse of FillPatch; a byte of 1 unchecks
			// only Portamento.
			chkMidiAfter.Checked = (((byt & 64) == 64) ? false : true);
			chkMidiBender.Checked = (((byt & 32) == 32) ? false : true);
			chkMidiExcl.Checked = (((byt & 16) == 16) ? false : true);
			chkMidiHold.Checked = (((byt & 8) == 8) ? false : true);
			chkMidiMod.Checked = (((byt & 4) == 4) ? false : true);
			chkMidiVol.Checked = (((byt & 2) == 2) ? false : true);
			chkMidiPorta.Checked = (((byt & 1) == 1) ? false : true);

			/* Name */
			txtPatchName.Text = Patch.PatchName;
		}

		private void btnRandDCO_Click(object sender, EventArgs e)
		{
			tlRange.Randomize();
			tlPulse.Randomize();
			tlSaw.Randomize();
			tlSub.Randomize();
			ttSubLevel.Randomize();
			ttNoise.Randomize();
			ttPWM.Randomize();
			ttPWMRate.Randomize();
			tlDCOEnvMode.Randomize();
			ttDCOEnv.Randomize();
			ttDCOLFO.Randomize();
			ttDCOAfter.Randomize();
			ttBend.Randomize();
		}

		private void btnRandVCA_Click(object sender, EventArgs e)
		{
			// VCA level and VCF cutoff are the only controls given explicit bounds here, 64 and
			// 127 and 20 and 127; every other control is randomized without arguments.
			ttVCALevel.Randomize(64, 127);
			tlVCAEnvMode.Randomize();
			ttVCAAfter.Randomize();
		}

		private void btnRandLFO_Click(object sender, EventArgs e)
		{
			ttLFORate.Randomize();
			ttLFODelay.Randomize();
		}

		private void btnRandVCF_Click(object sender, EventArgs e)
		{
			ttHPF.Randomize();
			ttFreq.Randomize(20, 127);
			ttReso.Randomize();
			tlVCFEnvMode.Randomize();
			ttVCFEnv.Randomize();
			ttVCFKey.Randomize();
			ttVCFLFO.Randomize();
			ttVCFAfter.Randomize();
		}

		private void btnRandENV_Click(object sender, EventArgs e)
		{
			ttEnvKey.Randomize();
			// Key follow is a separate control from Env, so it is randomized on its own before Env
			// randomizes its envelope values.
			Env.Randomize();
		}
	}
}
