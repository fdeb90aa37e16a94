using System.Drawing;

namespace AlphaJuno
{
    // Individual tone parameter numbers of the Alpha Juno; also the index into AlphaToneData.ToneData
    public enum ToneParamNums
    {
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

    // Patch parameter numbers of the MKS-50; also the index into AlphaPatchData.PatchData.
    // The names that only the patch bank packing uses share the slots of the others.
    public enum PatchParamNums
    {
        PatchNum = 0,
        KeyRangeLow = 1,
        KeyRangeHigh = 2,
        ModSense = 5,
        KeyShift = 6,
        Detune = 8,
        MidiFunc = 9,
        ChordMem = 11,
        KeyAssignMode = 12,

        ChorusDepth = 1,
        ChorusRate = 2,
        PortamentoMode = 3,
        ChorusOn = 4,
        PortamentoTime = 6,
        AssignTime = 7,
        BenderRange = 8,
        ModLfoRate = 9,
        ModLfoEdge = 10,
        ModLfoDelayTime = 11,
        ChorusMode = 12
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
