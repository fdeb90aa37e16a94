namespace AlphaJuno
{
    // A control whose value can be driven by a MIDI CC
    public interface IBaseControl
    {
        /// <summary>
        /// CtrlTrackAndText queues SetValue onto its UI thread instead of setting it at once.
        /// </summary>
        void SetValue(int val);
        int Min { get; }
        int Max { get; }
        string ParamName { get; }
        ToneParamNums ParamNum { get; }
    }
}
