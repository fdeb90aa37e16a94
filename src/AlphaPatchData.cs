/*
 * Holds one patch as 13 parameter bytes plus a 10-byte encoded name, and converts it to and from a
 * fixed 31-byte SysEx message. PatchName and bytePatchName are two views of the same name:
 * EncodePatchName fills the bytes from the string, DecodePatchName rebuilds the string from the
 * bytes, and neither runs by itself when the other side changes. LoadPatchFromBuf decodes after
 * reading, but WritePatchToBuf copies bytePatchName as it stands, so EncodePatchName must run
 * after PatchName is edited and before writing.
 */
namespace AlphaJuno
{
    public class AlphaPatchData
    {
        public string PatchName;
        public byte[] PatchData = new byte[13];
        public byte[ ] bytePatchName = new byte[10];

        /// <summary>
        /// Parameters not set here stay 0; the name is encoded at once so both name fields agree
        /// from the start.
        /// </summary>
        public AlphaPatchData()
        {
            PatchData[(int)PatchParamNums.Volume] = 127;
            PatchData[(int)PatchParamNums.KeyRangeLow] = 12;
            PatchData[(int)PatchParamNums.KeyRangeHigh] = 109;

            PatchName = "blank";
            EncodePatchName();
        }

        /// <summary>
        /// Both arrays are copied, so edits to the clone's bytes leave this patch untouched; the
        /// defaults set by the constructor are overwritten straight away.
        /// </summary>
        public AlphaPatchData Clone()
        {
            AlphaPatchData apd = new AlphaPatchData();
            apd.PatchData = (byte [])  PatchData.Clone();
            apd.bytePatchName = (byte[]) bytePatchName.Clone();
            apd.PatchName = (string) PatchName.Clone();

            return apd;
        }

        /// <summary>
        /// Rejects the buffer unless the fixed header bytes and the 0xF7 end marker at index 30
        /// match; index 3 is not checked, since WritePatchToBuf fills it from Sysex.Chan. buf must
        /// hold at least 31 bytes.
        /// </summary>
        public bool LoadPatchFromBuf( byte[] buf, int size )
        {
            if (buf[0] != 0xf0)
                return false;

            if (buf[1] != 65)
                return false;

            if (buf[2] != 53)
                return false;

            if (buf[4] != 35)
                return false;

            if (buf[5] != 48)
                return false;

            if (buf[6] != 1)
                return false;

            if (buf[30] != 0xf7)
                return false;

            // Bytes 7..19 are the parameters and 20..29 the encoded name.
            int idx = 7;
            for (int i = 0; i < 13; i++, idx++)
                PatchData[i] = buf[idx];

            for (int i = 0; i < 10; i++, idx++)
                bytePatchName[i] = buf[idx];

            DecodePatchName();

            return true;
        }

        /// <summary>
        /// Writes the same 31-byte layout that LoadPatchFromBuf reads, so buf needs at least 31
        /// bytes; always returns true.
        /// </summary>
        public bool WritePatchToBuf(byte[] buf)
        {
            buf[0] = 0xf0;
            buf[1] = 65;
            buf[2] = 53;
            buf[3] = Sysex.Chan;
            buf[4] = 35;
            buf[5] = 48;
            buf[6] = 1;
            buf[30] = 0xf7;

            int idx = 7;
            for (int i = 0; i < 13; i++ )
                buf[idx++] = PatchData[i];

            for (int i = 0; i < 10; i++)
                buf[idx++] = bytePatchName[i];

            return true;
        }

        /// <summary>
        /// Each byte picks one of 64 symbols: 0..25 are A..Z, 26..51 a..z, 52..61 the digits 0..9,
        /// 62 a space, and 63 or more a '-'. For example 29 is 'a' plus 3, which is 'd'.
        /// </summary>
        public void DecodePatchName()
        {
            PatchName = "";
            byte b;
            // decode patch name
            for (int i = 0; i < 10; i++)
            {
                b = bytePatchName[i];
                if (b <= 25)
                {
                    char c = 'A';
                    c += (char)(b);
                    PatchName += c;
                }
                else if (b <= 51)
                {
                    char c = 'a';
                    c += (char)(b - 26);
                    PatchName += c;
                }
                else if (b <= 61)
                {
                    char c = '0';
                    c += (char)(b - 52);
                    PatchName += c;
                }
                else if (b == 62)
                    PatchName += ' ';
                else
                    PatchName += '-';

            }
        }

        /// <summary>
        /// Inverse of DecodePatchName; any other character becomes 63, which decodes back as '-'.
        /// Example: "Pad" gives 15, 26, 29, and the seven remaining slots are padded with 62, a
        /// space.
        /// </summary>
        public void EncodePatchName()
        {
            char c;
            for (int i = 0; i < PatchName.Length; i++)
            {
                try
                {
                    c = PatchName[i];
                }
                catch
                {
                    c = ' ';
                }

                if (c >= 'A' && c <= 'Z')
                {
                    bytePatchName[i] = (byte)(c - 'A');
                }
                else if (c >= 'a' && c <= 'z')
                {
                    bytePatchName[i] = (byte)(26 + (c - 'a'));
                }
                else if (c >= '0' && c <= '9')
                {
                    bytePatchName[i] = (byte)(52 + (c - '0'));
                }
                else if (c == ' ')
                {
                    bytePatchName[i] = 62;
                }
                else
                {
                    bytePatchName[i] = 63;
                }
            }

            for (int i = PatchName.Length; i < 10; i++)
                 bytePatchName[i] = 62;
        }
    }
}
