using System;

namespace AlphaJuno
{
    // Class to access loaded chord data in an array format
    public class ChordData
    {
        /// <summary>
        /// Six note slots. Each holds a semitone offset, where 0 prints as C4, or 255 for an empty
        /// slot. The keyboard view only fits offsets -24 to +24.
        /// </summary>
        public int[] Notes;             // Nots in the chord
        private int Num;                // Chord number

        public ChordData(int num)
        {
            // A new chord holds only offset 0, with the other five slots empty.
            Notes = new int[] { 0, 0xff, 0xff, 0xff, 0xff, 0xff };
            Num = num;
        }

        public ChordData(int num, int [] notes)
        {
            // The array is kept, not copied, so later edits to Notes also show in the caller's
            // array.
            Notes = notes;
            Num = num;
        }

        // Convert to string
        public override string ToString()
        {
            string desc;
            // Chord numbers are shown 1-based.
            string out_desc = "" + (Num + 1) + ": ";
            int i;
            int octave;
            int note;

            for (i = 0; i < 6; i++)
            {
                if (Notes[i] == 255) continue;
                note = Notes[i];
                if (note >= 0)
                {                                 // In octaves 0-1-2, C = C0
                    octave  = note / 12;
                }
                else
                {                                   // In octave -1, C = C-1
                    // C# division truncates toward zero, so the +1 and -1 give floor division: -1
                    // and -12 give octave -1, -13 and -24 give -2. Adding 24 keeps note % 12
                    // non-negative, e.g. -1 becomes 23, which is B.
                    octave = (note + 1) / 12 - 1;
                    note = 24 + note;
                }
                            
                switch (note % 12)
                {
                    case 0:    desc = "C";  break;
                    case 1:    desc = "C#"; break;
                    case 2:    desc = "D";  break;
                    case 3:    desc = "D#"; break;
                    case 4:    desc = "E";  break;
                    case 5:    desc = "F";  break;
                    case 6:    desc = "F#"; break;
                    case 7:    desc = "G";  break;
                    case 8:    desc = "G#"; break;
                    case 9:    desc = "A";  break;
                    case 10:   desc = "A#"; break;
                    case 11:   desc = "B";  break;  
                    default:  desc = "?";  break;
                }
                // Octave 0 prints as 4, so offset 0 is C4, -24 is C2 and +24 is C6.
                desc += (4 + octave);       // Display it as 0-4, or 1-3 (C4 = middle C )
                out_desc += desc + " ";
            }
            return out_desc;
        }
    }

    // Stores the contentents of a chord bank sysex dump
    public class AlphaChordBank : System.Collections.IList
    {
        public byte [] Header = new byte[9];
        public byte EOX;
        /// <summary>
        /// Always exactly 16 chords; Count and ChordBankEnumerator both rely on that.
        /// </summary>
        ChordData[] SixteenChordData;
        
        // Init an empty chord bank
        public AlphaChordBank()
        {
            // Sysex header
            Header[0] = 0xf0;
            Header[1] = 0x41;
            Header[2] = 0x37;
            Header[3] = Sysex.Chan;
            Header[4] = 0x23;
            Header[5] = 0x40;
            Header[6] = 1;      // Format #1
            Header[7] = 0;      // Byte-count hi
            Header[8] = 0;      // Byte-count lo

            // 0xF7 ends the sysex message that Header[0] (0xF0) starts.
            EOX = 0xf7;
            SixteenChordData = new ChordData[16];
            for (int i = 0; i < 16; i++)
                SixteenChordData[i] = new ChordData(i);
        }

        // Init a chord bank from the contents of a buffer
        public AlphaChordBank(byte [] buf)
        {
            int i;
            int j;
            int [] notes;
            byte note;

            // buf must hold at least 202 bytes: 9 header bytes, then 16 chords x 6 notes x 2 bytes
            // = 192, then EOX at index 201.
            SixteenChordData = new ChordData[16];   // Get room for the structure

            for (i = 0; i < 9; i++)                 // Copy in the "header"
                Header[i] = buf[i];

            i = 9;                                  // Skip over header in buffer
            for (j = 0; j < 16; j++)                // For each chord in the bank...
            {
                notes = new int[6];                 // Get room for the notes
                for (int k = 0; k < 6; k++)         // Unpack the notes
                {
                    // Low nibble first, high nibble second; only the bottom 4 bits of each byte
                    // are used.
                    note = (byte)((buf[i + 0]&0x0f) + ((buf[i + 1] & 0x0f) << 4));
                    // 0-24 are kept as positive offsets and 255 as an empty slot. Anything else is
                    // read as a 7-bit negative, e.g. 127 gives -1 and 104 gives -24.
                    if (note <= 24 || note == 0xff)
                        notes[k] =  note;
                    else
                        notes[k] =  note - 128;
                    i += 2;
                }
                SixteenChordData[j] = new ChordData(j, notes);    // Save the notes
            }
            EOX = buf[i + 0];
        }

        // ===================================================================================================================
        /// <summary>
        /// Check to see if buf is a valid chord bank
        /// </summary>
        /// <returns>True if buf contains a valid chrod bank</returns>
        public bool ValidateChordBank()
        {
            // Only the header and EOX are checked, not the notes. Header[3] (channel) and
            // Header[8] are not compared, so a dump on any channel passes.
            if (Header[0] != 0xf0)  return false;
            if (Header[1] != 0x41)  return false;
            if (Header[2] != 0x37)  return false;
            if (Header[4] != 0x23)  return false;
            if (Header[5] != 0x40)  return false;
            if (Header[6] != 0x01)  return false;
            if (Header[7] != 0) return false;
            if (EOX != 0xf7) return false;

            return true;
       }

        // ===================================================================================================================
        /// <summary>
        /// Write the bank of sixteen chords into the given buffer in the specified form
        /// </summary>
        /// <remarks>
        /// There are 6 parameters per sysex.  Each is encoded in two bytes, the bottom 4 bits in the first byte,
        /// the top 4 bits in the second byte.
        /// </remarks>
        public void WriteChordBankToBuf(byte[] buf)
        {
            // buf must hold at least 202 bytes, laid out as in the buffer constructor.
            int i;
            int j = 0;

            // Overwrites any loaded channel, so the dump always carries the current Sysex.Chan.
            Header[3] = Sysex.Chan;                     // Stamp with current channel

            for (i = 0; i < 9; i++)                     // Write out the header
                buf[i] = Header[i];

            j = 9;                                      // Skip over header in buffer
            for (i = 0; i < 16; i++)                     // For each chord in the bank...
            {
                int note;
                byte note_pack;

                for (int k = 0; k < 6; k++)             // Pack the notes
                {
                    note = SixteenChordData[i].Notes[k];
                    // Inverse of the unpacking: negatives become 128 + note, e.g. -1 becomes 127,
                    // sent as 0x0F, 0x07. 255 and non-negative values go out unchanged.
                    if (note == 255 || note >= 0)
                        note_pack = (byte)note;
                    else
                        note_pack = (byte)(128 + note);
                    buf[j++] = (byte)((note_pack) & 0x0f);
                    buf[j++] = (byte)((note_pack & 0xf0) >> 4);
                }
            }
            buf[j] = EOX;
        }



        /// <summary>
        /// The bank always has 16 slots, so adding and removing are refused; replace a chord
        /// through the indexer instead.
        /// </summary>
        public int Add(object o)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(object o)
        {
            // ChordData does not override Equals, so Contains and IndexOf match by reference only.
            return Array.IndexOf(SixteenChordData, o) >= 0;
        }

        public void CopyTo(Array array, int index)
        {
            SixteenChordData.CopyTo(array, index);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new ChordBankEnumerator(this);
        }
 
        public int IndexOf(object o)
        {
            return Array.IndexOf(SixteenChordData, o);
        }

        public void Insert(int idx, object val)
        {
            throw new NotSupportedException();
        }

        public void Remove(object o)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int idx)
        {
            throw new NotSupportedException();
        }

        public int Count
        {
            get { return 16; }
        }

        public bool IsFixedSize
        {
            get { return true; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object this[int idx]
        {
            get
            {
                return SixteenChordData[idx];
            }
            set
            {
                // The cast throws InvalidCastException for anything but a ChordData; null is
                // stored as is.
                SixteenChordData[idx] = (ChordData)value;
            }
        }

        public object SyncRoot
        {
            get { return SixteenChordData.SyncRoot; }
        }
    }

    public class ChordBankEnumerator : System.Collections.IEnumerator
    {
        private int Idx;
        private AlphaChordBank Bank;

        public ChordBankEnumerator(AlphaChordBank bank)
        {
            // Starts before the first chord; Current is only valid after MoveNext has returned
            // true.
            Idx = -1;
            Bank = bank;
        }

        public object Current
        {
            get { return Bank[Idx]; }
        }

        public bool MoveNext()
        {
            // Idx keeps rising on further calls after the end; only Reset brings it back to -1.
            if (++Idx >= 16) return false;
            return true;
        }

        public void Reset()
        {
            Idx = -1;
        }
    }
}
