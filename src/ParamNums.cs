/*
 * Names the parameter slots of tones and patches and declares the callback types passed between
 * the controls and the editor; System.Drawing is imported only for the Point of ShowCCDialog.
 */
using System.Drawing;

namespace AlphaJuno
{
    // Individual tone parameter numbers of the Alpha Juno; also the index into AlphaToneData.ToneData
    public enum ToneParamNums
    {
        /// <summary>
        /// Values follow declaration order, 0 to 35, so inserting or reordering a member shifts
        /// every ToneData index after it.
        /// </summary>
        DCOEnvMode,
        VCFEnvMode,
        VCAEnvMode,
        DCOWavePulse,
        DCOWaveSaw,
        DCOWaveSub,
        DCORange,
        DCOSubLevel,
        DCONoise,
        VCFHighPass,
        ChorusOn,
        DCOLFO,
        DCOEnv,
        DCOAfter,
        DCOPWM,
        DCOPWMRate,
        VCFCutoff,
        VCFResonance,
        VCFLFO,
        VCFEnv,
        VCFKey,
        VCFAfter,
        VCALevel,
        VCAAfter,
        LFORate,
        LFODelay,
        EnvT1,
        EnvL1,
        EnvT2,
        EnvL2,
        EnvT3,
        EnvL3,
        EnvT4,
        EnvKey,
        ChorusRate,
        DCOBend
    }

    // Patch parameter numbers of the MKS-50; also the index into AlphaPatchData.PatchData
    public enum PatchParamNums
    {
        /// <summary>
        /// These are slots 0 to 12 of PatchData, not dump offsets: the unit's bank dump packs some
        /// of these values into shared bytes.
        /// </summary>
        PatchNum = 0,
        KeyRangeLow = 1,
        KeyRangeHigh = 2,
        PortamentoTime = 3,
        PortamentoOn = 4,
        ModSense = 5,
        KeyShift = 6,
        Volume = 7,
        Detune = 8,
        MidiFunc = 9,
        MonoBenderRange = 10,
        ChordMem = 11,
        KeyAssignMode = 12
    }

    public enum ToneOrPatchCtrl
    {
        ToneCtrl,
        PatchCtrl
    }

    public delegate void ValueChangeAction(ToneParamNums num, int val);
    public delegate void ShowCCDialog(IBaseControl ctrl, Point p);
    public delegate void SetValueDelegate(int val);
    public delegate void ToneReceived(byte[] buf);
    public delegate IBaseControl RequestControlDelegate(ToneParamNums num);
}
