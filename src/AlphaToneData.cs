/*
 * Converts a single tone between two byte layouts: a 54-byte single-tone SysEx message with 36
 * parameter bytes and a 10-byte coded name, and a 64-byte nibble-packed record. AlphaToneData
 * reads and writes the single-tone message and converts the name between text and 6-bit codes.
 * PackedToneData builds the packed record from an AlphaToneData, and AlphaToneBank.UnpackTone runs
 * the reverse mapping, so the two bit layouts must be kept in step. SysexFourToneData wraps four
 * packed records, held in a PackedFourToneData, in a 266-byte message, and AlphaToneBank reads or
 * writes sixteen of those as one 64-tone bank.
 */
using System;
using System.ComponentModel;

namespace AlphaJuno
{
    /// <summary>
    /// Holds one tone as unpacked parameter bytes plus its name in text and coded form; ToneName
    /// and byteToneName are only brought into line by calling EncodeToneName or DecodeToneName.
    /// </summary>
    public class AlphaToneData
    {
        public String ToneName;
        /// <summary>
        /// Parameter bytes in message order; the packed conversions use every index from 0 to 35.
        /// </summary>
        public byte[] ToneData = new byte[36];
        /// <summary>
        /// One code per name character, 0 to 63; see DecodeToneName for the mapping.
        /// </summary>
        public byte[] byteToneName = new byte[10];

        public AlphaToneData()
        {
            // The default name is encoded at once, so byteToneName holds the codes for "blank"
            // followed by five space codes (62).
            ToneName = "blank"; 
            EncodeToneName();
        }

        /// <summary>
        /// Accepts only a 54-byte single-tone message: fixed header bytes at 0-2 and 4-6 and the
        /// end byte 0xF7 at 53; byte 3 is left unchecked since WriteToneToBuf fills it from
        /// Sysex.Chan. On any mismatch it returns false before touching this object.
        /// </summary>
        public bool LoadToneFromBuf(byte[] buf, int size)
        {
            if (buf[0] != 0xF0)
                return false;
            if (buf[1] != 0x41)
                return false;
            if (buf[2] != 0x35)
                return false;
            if (buf[4] != 0x23)
                return false;
            if (buf[5] != 0x20)
                return false;
            if (buf[6] != 0x01)
                return false;
            if (buf[53] != 0xF7)
                return false;

            // The payload starts after the 7-byte header: bytes 7-42 are the 36 parameters and
            // 43-52 the name codes, ending just before the 0xF7 at 53.
            int idx = 7;
            for (int i = 0; i < 36; i++)
            {
                ToneData[i] = buf[idx++];
            }
            for (int i = 0; i < 10; i++)
            {
                byteToneName[i] = buf[idx++];
            }
            // Rebuilds ToneName from the codes just read so the text matches the message.
            DecodeToneName();
            return true;
        }

        /// <summary>
        /// Writes the same 54-byte layout that LoadToneFromBuf reads, so buf must hold at least 54
        /// bytes. Only byteToneName is written, so after changing ToneName call EncodeToneName
        /// first.
        /// </summary>
        public bool WriteToneToBuf(byte[] buf)
        {
            buf[0] = 0xF0;
            buf[1] = 0x41;
            buf[2] = 0x35;
            // The channel byte comes from Sysex.Chan at write time, not from anything stored in
            // this object.
            buf[3] = Sysex.Chan;
            buf[4] = 0x23;
            buf[5] = 0x20;
            buf[6] = 0x01;
            buf[53] = 0xF7;

            int idx = 7;
            for (int i = 0; i < 36; i++)
            {
                buf[idx++] = ToneData[i];
            }
            for (int i = 0; i < 10; i++)
            {
                buf[idx++] = byteToneName[i];
            }
            return true;
        }

        /// <summary>
        /// Maps each code to a character: 0-25 to A-Z, 26-51 to a-z, 52-61 to 0-9, 62 to space,
        /// anything else to '-'. It always yields exactly 10 characters, so padding spaces stay in
        /// ToneName; e.g. codes 0, 27, 53 start the name "Ab1".
        /// </summary>
        public void DecodeToneName()
        {
            ToneName = "";
            for (int i = 0; i < 10; i++)
            {
                byte b = byteToneName[i];
                if (b >= 0 && b <= 25) {
                    char c = 'A';
                    c += (char)b;
                    ToneName += c;
                }
                else if (b > 25 && b <= 51) {
                    char c = 'a';
                    c += (char)(b - 26);
                    ToneName += c;
                }
                else if (b > 51 && b <= 61) {
                    char c = '0';
                    c += (char)(b - 52);
                    ToneName += c;
                }
                else if (b == 62) {
                    ToneName += ' ';
                }
                else {
                    ToneName += '-';
                }
            }

        }

        /// <summary>
        /// Inverse of DecodeToneName: e.g. "Ab1" gives codes 0, 27, 53, and any character outside
        /// A-Z, a-z, 0-9 and space gets 63, which decodes back as '-'. The name must be at most 10
        /// characters, the size of byteToneName.
        /// </summary>
        public void EncodeToneName()
        {
            for (int i = 0; i < ToneName.Length; i++)
            {
                char c;
                try { c = ToneName[i]; }
                catch { c = ' '; }
                if (c >= 'A' && c <= 'Z') {
                    byteToneName[i] = (byte)(c - 'A');
                }
                else if (c >= 'a' && c <= 'z') {
                    byteToneName[i] = (byte)(26 + (c - 'a'));
                }
                else if (c >= '0' && c <= '9') {
                    byteToneName[i] = (byte)(52 + (c - '0'));
                }
                else if (c == ' ') {
                    byteToneName[i] = 62;
                }
                else {
                    byteToneName[i] = 63;
                }
            }
            // Pads shorter names with space codes so that codes left by an earlier, longer name
            // are overwritten.
            for (int i = ToneName.Length; i < 10; i++)
            {
                byteToneName[i] = 62;
            }
        }


    }

    /// <summary>
    /// One tone in the 64-byte bank layout: bytes 0-5 hold six values directly, and bytes 6-63 hold
    /// 29 bytes split into nibbles, low nibble first. Name is a decoded copy of the packed name for
    /// display.
    /// </summary>
    public class PackedToneData
    {
        public String Name;
        /// <summary>
        /// True only for records made by the parameterless constructor.
        /// </summary>
        private bool Empty;
        public bool IsEmpty { get { return Empty; } }
        public byte[] packedToneDataBuf = new byte[64];

        /// <summary>
        /// Copies the 64 bytes starting at idx, so buf needs at least idx+64 bytes, then decodes
        /// the name from them.
        /// </summary>
        public PackedToneData(byte[] buf, int idx)
        {
            for (int i = 0; i < 64; i++)
                packedToneDataBuf[i] = buf[idx + i];
            BuildName();
            Empty = false;
        }


        public void BuildName()
        {
            AlphaToneData atd = new AlphaToneData();

            for (int i = 0; i < 10; i++)
            {
                // Rejoins the two nibbles of serialized bytes 21-30, which start at packed offset
                // 42 (21*2).
                byte b = (byte)(packedToneDataBuf[42 + i * 2] + packedToneDataBuf[43 + i * 2] * 16);
                // The top two bits of each name byte carry parameter bits, so only the low 6 bits
                // are the name code; e.g. nibbles 0xB and 0x9 give 0x9B, and 0x9B & 0x3F = 27,
                // which decodes to 'b'.
                atd.byteToneName[i] = (byte)(b & 0x3F);
            }
            atd.DecodeToneName();
            Name = new String(atd.ToneName.ToCharArray());
        }

        /// <summary>
        /// Builds an empty slot named "blank": only the name nibbles are filled and every parameter
        /// byte stays zero. The high nibble keeps just code bits 4-5, matching the 6-bit name
        /// field.
        /// </summary>
        public PackedToneData()
        {
            AlphaToneData atd = new AlphaToneData();
            for (int i = 0; i < 10; i++)
            {
                packedToneDataBuf[42 + i * 2] = (byte)(atd.byteToneName[i] & 0xf);
                packedToneDataBuf[43 + i * 2] = (byte)((atd.byteToneName[i] & 0x30) >> 4);
            }
            Name = atd.ToneName;
            Empty = true;
        }

        /// <summary>
        /// Packs a tone into the 64-byte layout. Most parameters are 7-bit values stored in bits
        /// 0-6 of a serialized byte, while ToneData[0]-[10] are spread one bit at a time into bit 7
        /// of those bytes. AlphaToneBank.UnpackTone must mirror every mapping here.
        /// </summary>
        public PackedToneData(AlphaToneData tone)
        {
            // Indices 0-2 are never assigned; packing starts at index 3 so that packed bytes 0-5
            // stay free for the six directly stored values.
            byte[] ser = new byte[32];
            ser[3] = (byte)((tone.ToneData[11]) & 0xff);
            // Bit 0 of ToneData[10] goes to bit 7; e.g. ToneData[10]=1 and ToneData[12]=100 give
            // 128+100 = 228.
            ser[4] = (byte)(((tone.ToneData[10] & 0x1) << 7) + (tone.ToneData[12]));
            ser[5] = (byte)(((tone.ToneData[0] & 0x02) << 6) + (tone.ToneData[14]));
            ser[6] = (byte)(((tone.ToneData[0] & 0x01) << 7) + (tone.ToneData[15]));
            ser[7] = (byte)(((tone.ToneData[1] & 0x02) << 6) + (tone.ToneData[16]));
            ser[8] = (byte)(((tone.ToneData[1] & 0x01) << 7) + (tone.ToneData[17]));
            ser[9] = (byte)(((tone.ToneData[2] & 0x02) << 6) + (tone.ToneData[19]));
            ser[10] = (byte)(((tone.ToneData[2] & 0x01) << 7) + (tone.ToneData[18]));
            // ToneData[5] and ToneData[4] each take three bits spread over three bytes, high bit
            // first; e.g. ToneData[5]=5 (binary 101) sets bit 7 of ser[11] and ser[13] only.
            ser[11] = (byte)(((tone.ToneData[5] & 0x04) << 5) + (tone.ToneData[22]));
            ser[12] = (byte)(((tone.ToneData[5] & 0x02) << 6) + (tone.ToneData[24]));
            ser[13] = (byte)(((tone.ToneData[5] & 0x01) << 7) + (tone.ToneData[25]));
            ser[14] = (byte)(((tone.ToneData[4] & 0x04) << 5) + (tone.ToneData[26]));
            ser[15] = (byte)(((tone.ToneData[4] & 0x02) << 6) + (tone.ToneData[27]));
            ser[16] = (byte)(((tone.ToneData[4] & 0x01) << 7) + (tone.ToneData[28]));
            ser[17] = (byte)(((tone.ToneData[3] & 0x02) << 6) + (tone.ToneData[29]));
            ser[18] = (byte)(((tone.ToneData[3] & 0x01) << 7) + (tone.ToneData[30]));
            ser[19] = (byte)(((tone.ToneData[9] & 0x02) << 6) + (tone.ToneData[31]));
            ser[20] = (byte)(((tone.ToneData[9] & 0x01) << 7) + (tone.ToneData[32]));
            ser[21] = (byte)(((tone.ToneData[6] & 0x02) << 6) + (tone.byteToneName[0]));
            ser[22] = (byte)(((tone.ToneData[6] & 0x01) << 7) + (tone.byteToneName[1]));
            ser[23] = (byte)(((tone.ToneData[7] & 0x02) << 6) + (tone.byteToneName[2]));
            ser[24] = (byte)(((tone.ToneData[7] & 0x01) << 7) + (tone.byteToneName[3]));
            ser[25] = (byte)(((tone.ToneData[8] & 0x02) << 6) + (tone.byteToneName[4]));
            ser[26] = (byte)(((tone.ToneData[8] & 0x01) << 7) + (tone.byteToneName[5]));
            // ToneData[34] is split into four 2-bit pairs placed in bits 6-7 of ser[27]-ser[30],
            // lowest pair first; e.g. 0xE4 puts 0, 1, 2 and 3 into those top bits in turn. This is
            // why name codes are limited to 6 bits.
            ser[27] = (byte)(((tone.ToneData[34] & 3) << 6) + (tone.byteToneName[6]));
            ser[28] = (byte)(((tone.ToneData[34] & 12) << 4) + (tone.byteToneName[7]));
            ser[29] = (byte)(((tone.ToneData[34] & 48) << 2) + (tone.byteToneName[8]));
            ser[30] = (byte)(((tone.ToneData[34] & 192) >> 0) + (tone.byteToneName[9]));
            ser[31] = 0;

            Name = new String(tone.ToneName.ToCharArray());

            // Shifting right by 3 drops the low three bits of these five values, so 0x7F packs as
            // 15 and unpacks as 120.
            packedToneDataBuf[0] = (byte)(tone.ToneData[20] >> 3);
            packedToneDataBuf[1] = (byte)(tone.ToneData[13] >> 3);
            packedToneDataBuf[2] = (byte)(tone.ToneData[23] >> 3);
            packedToneDataBuf[3] = (byte)(tone.ToneData[21] >> 3);
            packedToneDataBuf[4] = tone.ToneData[35];
            packedToneDataBuf[5] = (byte)(tone.ToneData[33] >> 3);

            // Byte i lands at packed offsets 2i and 2i+1, so ser[3] fills offsets 6-7 and ser[31]
            // fills 62-63.
            for (int i = 3; i < 32; i++)
            {
                packedToneDataBuf[i * 2] = (byte)(ser[i] & 0xf);        // LSN
                packedToneDataBuf[i * 2 + 1] = (byte)((ser[i] & 0xf0) >> 4);  // MSN
            }

        }

        /// <summary>
        /// Appends the 64 bytes at idx and advances idx past them, so successive calls fill a
        /// buffer back to back.
        /// </summary>
        public void WriteToBuf(byte[] buf, ref int idx)
        {
            for (int i = 0; i < 64; i++)
                buf[idx++] = packedToneDataBuf[i];
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares packedToneDataBuf with the original, so
        /// writing into either buffer changes both.
        /// </summary>
        public PackedToneData Clone()
        {
            return (PackedToneData)this.MemberwiseClone();
        }

    }

    /// <summary>
    /// Groups four consecutive tones, 256 packed bytes, as carried by one bank message; BaseToneNum
    /// is the number of the first of them.
    /// </summary>
    public class PackedFourToneData
    {
        public PackedToneData[] packedToneData;
        public byte BaseToneNum;

        public PackedFourToneData(byte[] buf, int idx, byte tonenum)
        {
            packedToneData = new PackedToneData[4];
            BaseToneNum = tonenum;
            for (int i = 0; i < 4; i++)
                packedToneData[i] = new PackedToneData(buf, idx + i * 64);
        }

        public PackedFourToneData(byte tonenum, PackedToneData ptd1, PackedToneData ptd2, PackedToneData ptd3, PackedToneData ptd4)
        {
            packedToneData = new PackedToneData[4];
            BaseToneNum = tonenum;
            packedToneData[0] = ptd1;
            packedToneData[1] = ptd2;
            packedToneData[2] = ptd3;
            packedToneData[3] = ptd4;
        }

        /// <summary>
        /// Writes the four records in slot order, advancing idx by 256.
        /// </summary>
        public void WriteToBuf(byte[] buf, ref int idx)
        {
            for (int i = 0; i < 4; i++)
                packedToneData[i].WriteToBuf(buf, ref idx);
        }

    }

    /// <summary>
    /// One 266-byte bank message: a 9-byte header, four 64-byte tone records and the end byte.
    /// Header[8] holds the number of the first tone in the group.
    /// </summary>
    public class SysexFourToneData
    {
        public PackedFourToneData packedFourToneData;
        public byte EOX;
        public byte[] Header = new byte[9];
        public byte ToneNum;

        public SysexFourToneData(byte[] buf, int idx, byte tonenum)
        {
            for (int i = 0; i < 9; i++)
                Header[i] = buf[idx + i];
            packedFourToneData = new PackedFourToneData(buf, idx + 9, tonenum);
            // 9 header bytes plus 256 record bytes put the end byte at offset 265.
            EOX = buf[idx + 265];
            ToneNum = tonenum;
        }


        public SysexFourToneData(byte tonenum, PackedToneData ptd1, PackedToneData ptd2, PackedToneData ptd3, PackedToneData ptd4)
        {
            Header[0] = 0xF0;
            Header[1] = 0x41;
            Header[2] = 0x37;
            Header[3] = Sysex.Chan;
            Header[4] = 0x23;
            Header[5] = 0x20;
            Header[6] = 0x01;
            Header[7] = 0x00;
            Header[8] = tonenum;
            ToneNum = tonenum;
            EOX = 0xF7;
            packedFourToneData = new PackedFourToneData(tonenum, ptd1, ptd2, ptd3, ptd4);
        }

        public void WriteToBuf(byte[] buf, ref int idx)
        {
            for (int i = 0; i < 9; i++)
                buf[idx++] = Header[i];
            packedFourToneData.WriteToBuf(buf, ref idx);
            buf[idx++] = EOX;
        }

        /// <summary>
        /// Checks the fixed header bytes and that Header[8] equals the tone number passed in; the
        /// channel byte Header[3] and EOX are not compared, so any channel is accepted.
        /// </summary>
        public bool Validate()
        {
            if (Header[0] != 0xF0)
                return false;
            if (Header[1] != 0x41)
                return false;
            if (Header[2] != 0x37)
                return false;
            if (Header[4] != 0x23)
                return false;
            if (Header[5] != 0x20)
                return false;
            if (Header[6] != 0x01)
                return false;
            if (Header[7] != 0x00)
                return false;
            if (Header[8] != ToneNum)
                return false;
            return true;
        }

    }

    /// <summary>
    /// A bindable list of 64 packed tones, read from or written as sixteen 266-byte messages of
    /// four tones each.
    /// </summary>
    public class AlphaToneBank : BindingList<PackedToneData>
    {

        /// <summary>
        /// Reads 16 messages back to back, 16*266 = 4256 bytes, and expects message i at offset
        /// i*266 to be numbered i*4. Any block that fails Validate throws, so a bank is only built
        /// from a complete dump in this order.
        /// </summary>
        public AlphaToneBank(byte[] buf, int cnt)
        {
            for (int i = 0; i < 16; i++)
            {
                SysexFourToneData sftd = new SysexFourToneData(buf, i * 266, (byte)(i * 4));

                if (!sftd.Validate())
                    throw new System.Exception("Invalid Tone Bank");

                for (int j = 0; j < 4; j++)
                {
                    PackedToneData ptd = sftd.packedFourToneData.packedToneData[j];
                    Add(ptd);
                }
            }
        }

        /// <summary>
        /// Fills all 64 slots with empty "blank" tones.
        /// </summary>
        public AlphaToneBank()
        {
            for (int i = 0; i < 64; i++)
            {
                PackedToneData atd = new PackedToneData();
                Add(atd);
            }

        }


        /// <summary>
        /// Writes all 64 tones as 16 messages and returns the byte count, 4256; buf must be at
        /// least that long.
        /// </summary>
        public int WriteToneBankToBuf(byte[] buf)
        {
            int idx = 0;
            for (int i = 0; i < 16; i++)
            {
                SysexFourToneData sftd = new SysexFourToneData((byte)(i * 4), this[i * 4], this[i * 4 + 1], this[i * 4 + 2], this[i * 4 + 3]);
                sftd.WriteToBuf(buf, ref idx);
            }
            return idx;
        }

        /// <summary>
        /// Writes cnt/4 messages starting at tone startidx into buf from offset 0; e.g. startidx 8
        /// and cnt 8 write messages numbered 8 and 12 and return 532. A cnt not divisible by 4 is
        /// rounded down.
        /// </summary>
        public int WriteToneBankToBuf(byte[] buf, int startidx, int cnt)
        {
            int idx = 0;
            for (int i = 0; i < cnt / 4; i++)
            {
                SysexFourToneData sftd = new SysexFourToneData((byte)(startidx + i * 4), this[startidx + i * 4], this[startidx + i * 4 + 1], this[startidx + i * 4 + 2], this[startidx + i * 4 + 3]);
                sftd.WriteToBuf(buf, ref idx);
            }
            return idx;
        }

        /// <summary>
        /// Reverses the PackedToneData(AlphaToneData) packing for slot tonenum into tone, then
        /// decodes the name. The three low bits dropped by the &gt;&gt;3 packing come back as zero.
        /// </summary>
        public void UnpackTone(int tonenum, AlphaToneData tone)
        {
            int i;
            byte[] deser = new byte[32];
            byte[] packed = this[tonenum].packedToneDataBuf;

            tone.ToneData[20] = (byte)(packed[0] << 3);
            tone.ToneData[13] = (byte)(packed[1] << 3);
            tone.ToneData[23] = (byte)(packed[2] << 3);
            tone.ToneData[21] = (byte)(packed[3] << 3);
            tone.ToneData[35] = packed[4];
            tone.ToneData[33] = (byte)(packed[5] << 3);

            for (i = 3; i < 32; i++)
                deser[i] = (byte)(packed[i * 2] + (packed[i * 2 + 1] << 4));

            // Bit 7 belongs to other parameters, so each 7-bit value is masked off.
            tone.ToneData[11] = (byte)(deser[3] & 0x7f);
            tone.ToneData[12] = (byte)(deser[4] & 0x7f);
            tone.ToneData[14] = (byte)(deser[5] & 0x7f);
            tone.ToneData[15] = (byte)(deser[6] & 0x7f);
            tone.ToneData[16] = (byte)(deser[7] & 0x7f);
            tone.ToneData[17] = (byte)(deser[8] & 0x7f);
            tone.ToneData[19] = (byte)(deser[9] & 0x7f);
            tone.ToneData[18] = (byte)(deser[10] & 0x7f);
            tone.ToneData[22] = (byte)(deser[11] & 0x7f);
            tone.ToneData[24] = (byte)(deser[12] & 0x7f);
            tone.ToneData[25] = (byte)(deser[13] & 0x7f);
            tone.ToneData[26] = (byte)(deser[14] & 0x7f);
            tone.ToneData[27] = (byte)(deser[15] & 0x7f);
            tone.ToneData[28] = (byte)(deser[16] & 0x7f);
            tone.ToneData[29] = (byte)(deser[17] & 0x7f);
            tone.ToneData[30] = (byte)(deser[18] & 0x7f);
            tone.ToneData[31] = (byte)(deser[19] & 0x7f);
            tone.ToneData[32] = (byte)(deser[20] & 0x7f);

            // Bit 7 of each byte is gathered back in the same order it was spread, high bit first;
            // e.g. bit 7 set in deser[11] and deser[13] only gives ToneData[5] = 5.
            tone.ToneData[10] = (byte)((deser[4] & 0x80) == 0x80 ? 1 : 0);
            tone.ToneData[0] = (byte)(((deser[5] & 0x80) >> 6) + ((deser[6] & 0x80) >> 7));
            tone.ToneData[1] = (byte)(((deser[7] & 0x80) >> 6) + ((deser[8] & 0x80) >> 7));
            tone.ToneData[2] = (byte)(((deser[9] & 0x80) >> 6) + ((deser[10] & 0x80) >> 7));
            tone.ToneData[5] = (byte)(((deser[11] & 0x80) >> 5) + ((deser[12] & 0x80) >> 6) + ((deser[13] & 0x80) >> 7));
            tone.ToneData[4] = (byte)(((deser[14] & 0x80) >> 5) + ((deser[15] & 0x80) >> 6) + ((deser[16] & 0x80) >> 7));
            tone.ToneData[3] = (byte)(((deser[17] & 0x80) >> 6) + ((deser[18] & 0x80) >> 7));
            tone.ToneData[9] = (byte)(((deser[19] & 0x80) >> 6) + ((deser[20] & 0x80) >> 7));
            tone.ToneData[6] = (byte)(((deser[21] & 0x80) >> 6) + ((deser[22] & 0x80) >> 7));
            tone.ToneData[7] = (byte)(((deser[23] & 0x80) >> 6) + ((deser[24] & 0x80) >> 7));
            tone.ToneData[8] = (byte)(((deser[25] & 0x80) >> 6) + ((deser[26] & 0x80) >> 7));
            // Each 2-bit pair in bits 6-7 of deser[27]-[30] returns to its place, lowest pair
            // first, to rebuild ToneData[34].
            tone.ToneData[34] = (byte)(((deser[27] & 0xC0) >> 6) + ((deser[28] & 0xC0) >> 4) + ((deser[29] & 0xC0) >> 2) + (deser[30] & 0xC0));
            // The name codes are the low 6 bits of deser[21]-[30].
            for (i = 0; i < 10; i++)
                tone.byteToneName[i] = (byte)(deser[i + 21] & 0x3F);
            tone.DecodeToneName();

        }


    }

}
