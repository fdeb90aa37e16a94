/*
 * Draws a keyboard of 49 keys that shows how many of a chord's six notes fall on each key, and
 * lets the mouse edit those counts. SetChord stores a ChordData and turns each note offset into a
 * white or black key index through GetKeysIdx. It fills the per-key counters WhiteSel and
 * BlackSel, which OnPaint reads to colour and label keys. OnMouseClick changes one counter,
 * rewrites the chord's Notes from all counters in rising pitch order and raises ChordChanged.
 * SetChord must run before any click, because clicks write into the chord it stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlphaJuno
{
    public partial class AlphaJunoChordMemKeybd : UserControl
    {
        /// <summary>
        /// There are four octaves of five black keys each, while the 29 white keys are four octaves
        /// of seven plus a top C. So the keyboard spans 49 semitones, offsets -24 to +24.
        /// </summary>
        const int BlackCnt = 20;
        const int WhiteCnt = 29;

        Pen PenBlack;
        Brush BrushWhite;
        Brush BrushBlack;
        Brush BrushSel;
        Brush BrushC4;
        Font FontCnt;
        /// <summary>
        /// These are the hit-test and drawing rectangles, ordered left to right. A key's position
        /// in these arrays is the same index used in WhiteSel and BlackSel.
        /// </summary>
        Rectangle[] Whitekeys;
        Rectangle[] Blackkeys;
        /// <summary>
        /// These hold per-key note counts: a key holding the same chord note twice has count 2.
        /// SetChord and clicks change a counter and UsedNotes together, so the counts always sum to
        /// UsedNotes.
        /// </summary>
        int[] BlackSel, WhiteSel;
        int UsedNotes; //used for keeping count def faster than iterating throug the notes...
        public ListBox ChordMemList;

        /// <summary>
        /// Only SetChord sets this field, and OnMouseClick rewrites its Notes.
        /// </summary>
        ChordData Chord;

        public AlphaJunoChordMemKeybd()
        {
            InitializeComponent();
            // All drawing is done in OnPaint into a back buffer, so the repaint after every change
            // is drawn in one piece.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // fill map...
            Whitekeys = new Rectangle[WhiteCnt];
            Blackkeys = new Rectangle[BlackCnt];
            UsedNotes = 0;

            // White keys sit edge to edge and are 15 px wide, so one octave spans 105 px and white
            // key i starts at x = 15 * i.
            int x = 0; // first key at 0,0
            int y = 0;
            int w = 15;
            int h = 100;
            // first the whitekeys
            for (int i = 0; i < WhiteCnt; i++)
            {
                Whitekeys[i].Location = new Point(x, y);
                Whitekeys[i].Size = new Size(w, h);
                x += w;
            }
            // then the blackkeys
            w = 10;
            h = 60;
            // Black keys start at x = 9 and advance 17 px (10 wide plus a 7 px gap), with an extra
            // 10 px after the second and fifth key of each octave to skip E-F and B-C. Trace: the
            // keys land at 9, 26, 53, 70 and 87, then 114 = 9 + 105 starts the next octave, so
            // each black key straddles the border of its two white neighbours.
            x = 9;
            y = 0;
            for (int i = 0; i < BlackCnt; i++)
            {
                Blackkeys[i].Size = new Size(w, h);
                Blackkeys[i].Location = new Point(x, y);
                x += w;
                if ((i + 1) % 5 == 2 || (i + 1) % 5 == 0)
                    x += (w + 7);
                else
                    x += 7;
            }

            BlackSel = new int[BlackCnt];
            WhiteSel = new int[WhiteCnt];
            PenBlack = new Pen(Color.Black, 1);
            PenBlack.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
            BrushWhite = new SolidBrush(Color.White);
            BrushBlack = new SolidBrush(Color.Black);
            BrushC4 = new SolidBrush(Color.LightGray);

            // Any key with a nonzero count is filled with this dark red.
            BrushSel = new SolidBrush(Color.FromArgb(192, 0, 0));
            FontCnt = new Font(FontFamily.GenericMonospace, 8);
        }

        public event EventHandler ChordChanged;

        /// <summary>
        /// Rebuilds the counters from the chord's six Notes entries. Each entry is a semitone
        /// offset from -24 to +24 around the key drawn as C4, or 255 for an unused slot. Each used
        /// entry adds one to UsedNotes and one to its key's counter, and then the control repaints.
        /// </summary>
        public void SetChord(ChordData chord)
        {
            Chord = chord;
            ResetNoteCount();

            int note;
            int[] keys;
            int oct;
            int keysidx;
            // now we have a chord to apply...
            // chord notes are set like this:
            // rootnote - 2 octaves from -24 to +24

            for (int i = 0; i < 6; i++)
            {
                note = Chord.Notes[i];

                if (note == 255)
                    continue;
                UsedNotes++;
                // Integer division truncates toward zero, so negative offsets subtract 11 first to
                // round the octave down, and add 24 before the modulo to keep the pitch class
                // positive. Trace -1: oct = -12 / 12 = -1, pitch 23 % 12 = 11 (B); trace -12: oct
                // = -23 / 12 = -1, pitch 0 (C). This holds for offsets down to -24.
                if (note < 0)
                {
                    oct = note - 12 + 1;
                    oct /= 12;
                    note += 24;
                    note %= 12;
                }
                else
                {
                    oct = note / 12;
                    note %= 12;
                }
                GetKeysIdx(note, out keys, out keysidx);

                // GetKeysIdx returns one of the two counter arrays itself, so a reference
                // comparison tells white from black. Offset 0 is white key 14 (two octaves of 7
                // below it) or black key 10 (two octaves of 5). Trace -1: 14 + (-1 * 7) + 6 = 13,
                // the white key just under C4; trace +24: 14 + 14 + 0 = 28, the last white key.
                if (keys == WhiteSel)
                    keysidx = (14 + (oct * 7)) + keysidx;
                else
                    keysidx = (10 + (oct * 5)) + keysidx;
                keys[keysidx]++;
            }
            this.Invalidate(true);
        }

        /// <summary>
        /// Maps a pitch class (0 = C through 11 = B) to its counter array and its place within one
        /// octave. White keys 0-6 stand for C D E F G A B and black keys 0-4 for C# D# F# G# A#.
        /// Any value outside 0-10 falls to the default and maps to B.
        /// </summary>
        private void GetKeysIdx(int idx, out int[] keys, out int keysidx)
        {
            switch (idx)
            {
                case 0:
                    keysidx = 0;
                    keys = WhiteSel;
                    break;
                case 1:
                    keysidx = 0;
                    keys = BlackSel;
                    break;
                case 2:
                    keysidx = 1;
                    keys = WhiteSel;
                    break;
                case 3:
                    keysidx = 1;
                    keys = BlackSel;
                    break;
                case 4:
                    keysidx = 2;
                    keys = WhiteSel;
                    break;
                case 5:
                    keysidx = 3;
                    keys = WhiteSel;
                    break;
                case 6:
                    keysidx = 2;
                    keys = BlackSel;
                    break;
                case 7:
                    keysidx = 4;
                    keys = WhiteSel;
                    break;
                case 8:
                    keysidx = 3;
                    keys = BlackSel;
                    break;
                case 9:
                    keysidx = 5;
                    keys = WhiteSel;
                    break;
                case 10:
                    keysidx = 4;
                    keys = BlackSel;
                    break;
                case 11:
                default:
                    keysidx = 6;
                    keys = WhiteSel;
                    break;
            }
        }
        /// <summary>
        /// Clears the counters and the running total before SetChord recounts them.
        /// </summary>
        private void ResetNoteCount()
        {
            for (int i = 0; i < WhiteCnt; i++)
                WhiteSel[i] = 0;
            for (int i = 0; i < BlackCnt; i++)
                BlackSel[i] = 0;
            UsedNotes = 0;
        }

        /// <summary>
        /// White keys are filled and outlined first and black keys drawn over them; in the reverse
        /// order the white fills would cover the black keys. A selected key shows its count in its
        /// bottom 20 px: white keys are 100 px tall so the text starts at y 80, and black keys are
        /// 60 px tall so it starts at y 40.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cnt;
            Rectangle r;
            for (int i = 0; i < WhiteCnt; i++)
            {
                if (WhiteSel[i] > 0)
                {
                    e.Graphics.FillRectangle(BrushSel, Whitekeys[i]);
                    cnt = WhiteSel[i];
                    r = Whitekeys[i];
                    r.Y += 80;
                    r.Height -= 80;
                    e.Graphics.DrawString(cnt.ToString(), FontCnt, BrushBlack, r);
                }
                else
                {
                    // When unselected, white key 14 is filled grey to mark offset 0.
                    if (i == 14)
                        e.Graphics.FillRectangle(BrushC4, Whitekeys[i]); // the C4 (note:60) key
                    else
                        e.Graphics.FillRectangle(BrushWhite, Whitekeys[i]);
                }
            }
            e.Graphics.DrawRectangles(PenBlack, Whitekeys);

            for (int i = 0; i < BlackCnt; i++)
            {
                if (BlackSel[i] > 0)
                {
                    e.Graphics.FillRectangle(BrushSel, Blackkeys[i]);
                    cnt = BlackSel[i];
                    r = Blackkeys[i];
                    r.Y += 40;
                    r.Height -= 40;
                    e.Graphics.DrawString(cnt.ToString(), FontCnt, BrushBlack, r);
                }
                else
                    e.Graphics.FillRectangle(BrushBlack, Blackkeys[i]);
            }
            e.Graphics.DrawRectangles(PenBlack, Blackkeys);
        }

        /// <summary>
        /// A left click adds one note to the key under the pointer while fewer than six notes are
        /// used, and a right click removes one if the key has any. Black keys are tested first
        /// because their rectangles lie on top of white key rectangles, and found stops both
        /// searches at the first hit.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            bool found = false;
            bool changed = false;
            for (int i = 0; i < BlackCnt && !found; i++)
                if (Blackkeys[i].Contains(e.X, e.Y))
                {
                    found = true;
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && UsedNotes < 6)
                    {
                        BlackSel[i]++;
                        UsedNotes++;
                        changed = true;
                    }
                    else if (e.Button == System.Windows.Forms.MouseButtons.Right && BlackSel[i] > 0)
                    {
                        BlackSel[i]--;
                        UsedNotes--;
                        changed = true;
                    }
                }

            if (!found)
            {
                for (int i = 0; i < WhiteCnt && !found; i++)
                    if (Whitekeys[i].Contains(e.X, e.Y))
                    {
                        found = true;
                        if (e.Button == System.Windows.Forms.MouseButtons.Left && UsedNotes < 6)
                        {
                            WhiteSel[i]++;
                            UsedNotes++;
                            changed = true;
                        }
                        else if (e.Button == System.Windows.Forms.MouseButtons.Right && WhiteSel[i] > 0)
                        {
                            WhiteSel[i]--;
                            UsedNotes--;
                            changed = true;
                        }
                    }
            }
            // Rebuilds Notes from scratch: all six slots become unused (255), then pitches 0 to 48
            // are scanned from the lowest key up. Each key's count is written that many times as
            // offset i - 24, so notes come out in rising order and duplicates stay next to each
            // other. Here index 0 is the lowest key, so the +14 and +10 shifts of SetChord are not
            // added. Trace: white key 16 with count 2 is pitch i = 28 (octave 2, E), giving two
            // entries of 4.
            if (changed)
            {
                // apply to chord
                int idx = 0;
                int j;
                int[] keys;
                int oct = 0;
                int velo = 0;
                for (int i = 0; i < 6; i++)
                    Chord.Notes[i] = 255;
                // The idx < UsedNotes test ends the scan once every counted note has been written,
                // which also keeps idx inside the six slots.
                for (int i = 0; i < (12 * 4) + 1 && idx < UsedNotes; i++)
                {
                    GetKeysIdx(i % 12, out keys, out j);
                    oct = i / 12;
                    if (keys == WhiteSel)
                    {

                        j = (oct * 7) + j;
                        velo = WhiteSel[j];
                    }
                    else
                    {
                        j = (oct * 5) + j;
                        velo = BlackSel[j];
                    }
                    for (int k = 0; k < velo; k++)
                    {
                        Chord.Notes[idx] = i - 24;
                        idx++;
                    }
                }
                // Listeners are told only when a counter really changed, so a left click with six
                // notes used or a right click on an unselected key raises nothing.
                ChordChanged(this, new EventArgs());
            }
        }
    }
}
