namespace AlphaJuno
{
    // A counter shared between the MIDI callbacks and the dialogs that watch it
    public class IntBox
    {
        public int Value;
    }
}
