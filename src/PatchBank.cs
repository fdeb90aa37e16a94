/*
 * Converts a bank of 64 patches to and from 16 SysEx messages of 266 bytes each. Every message
 * carries a 9-byte header, four patches packed into 64 nibble bytes apiece, and an end byte.
 * SysexFourPatchData frames a message, FourPatchBankItems splits its body into four
 * PatchBankItems, and each PatchBankItem unpacks its nibbles into an AlphaPatchData. Writing runs
 * the other way, and each item repacks from its AlphaPatchData, so edits to Patch reach the output
 * without a separate sync step.
 */
using System;
using System.ComponentModel;

namespace AlphaJuno
{
    public class PatchBankItem
    {
        public AlphaPatchData Patch;

        bool Empty;
        public bool IsEmpty
        {
            get { return Empty; }
            set { Empty = value; }
        }

        /// <summary>
        /// Low nibble first: each of the 32 unpacked bytes takes two entries here.
        /// </summary>
        public byte[] PackedPatchData = new byte[64];

        /// <summary>
        /// Copies the 64 bytes starting at buf[idx], so buf must hold at least idx + 64 bytes.
        /// </summary>
        public PatchBankItem(byte[] buf, int idx)
        {
            for (int i = 0; i < 64; i++)
                PackedPatchData[i] = buf[idx + i];

            Empty = false;

            Patch = new AlphaPatchData();
            UnpackPatch();
        }

        /// <summary>
        /// Empty item: only the patch number is set, the rest keeps AlphaPatchData's defaults and
        /// PackedPatchData stays zero.
        /// </summary>
        public PatchBankItem(byte patchnum)
        {
            Empty = true;
            Patch = new AlphaPatchData();
            Patch.PatchData[(int)PatchParamNums.PatchNum] = patchnum;
        }

        /// <summary>
        /// Rebuilds 21 bytes from 42 nibbles as low + high * 16, so nibbles 0x0F and 0x07 give 15 +
        /// 7 * 16 = 127. Byte 8 holds two 4-bit fields, byte 10 two bit fields, and bytes 11..20
        /// the name, masked to 6 bits and then decoded. Any exception inside is replaced by one
        /// generic Exception, so the original cause is not passed on.
        /// </summary>
        public void UnpackPatch()
        {
            try
            {
                int i;

                byte[] UnpackedPatchData = new byte[32];
                for (i = 0; i <= 20; i++)
                    UnpackedPatchData[i] = (byte)(PackedPatchData[i * 2] + PackedPatchData[i * 2 + 1] * 16);

                Patch.PatchData[(int)PatchParamNums.PatchNum] = UnpackedPatchData[0];
                Patch.PatchData[(int)PatchParamNums.KeyRangeLow] = UnpackedPatchData[1];
                Patch.PatchData[(int)PatchParamNums.KeyRangeHigh] = UnpackedPatchData[2];
                Patch.PatchData[(int)PatchParamNums.PortamentoTime] = UnpackedPatchData[3];

                Patch.PatchData[(int)PatchParamNums.ModSense] = UnpackedPatchData[4];
                Patch.PatchData[(int)PatchParamNums.KeyShift] = UnpackedPatchData[5];
                Patch.PatchData[(int)PatchParamNums.Volume] = UnpackedPatchData[6];
                Patch.PatchData[(int)PatchParamNums.Detune] = UnpackedPatchData[7];

                Patch.PatchData[(int)PatchParamNums.MonoBenderRange] = (byte)((UnpackedPatchData[8] & 0xf0 )>> 4);
                Patch.PatchData[(int)PatchParamNums.ChordMem] = (byte)(UnpackedPatchData[8] & 0x0f);
                Patch.PatchData[(int)PatchParamNums.MidiFunc] = UnpackedPatchData[9];
                // Kept in place as 0x00, 0x20, 0x40 or 0x60 rather than shifted down; PackPatch
                // masks with 0x60 again, so the round trip keeps the value.
                Patch.PatchData[(int)PatchParamNums.KeyAssignMode] = (byte)(UnpackedPatchData[10] & 0x60);
                Patch.PatchData[(int)PatchParamNums.PortamentoOn] = (byte)((UnpackedPatchData[10] & 0x10)>>4);

                for (i = 0; i < 10; i++)
                    Patch.bytePatchName[i] = (byte)(UnpackedPatchData[i + 11] & 0x3f);
                Patch.DecodePatchName();
            }
            catch { throw new Exception("Error unpacking patch"); }
        }

        /// <summary>
        /// Rebuilds all 32 unpacked bytes from Patch, re-encoding the name first so PatchName edits
        /// are included, then splits each byte into its low and high nibble. Bytes 21..30 are zero
        /// and byte 31 a fixed value.
        /// </summary>
        void PackPatch()
        {
            byte[] UnpackedPatchData = new byte[32];

            UnpackedPatchData[0] = Patch.PatchData[(int)PatchParamNums.PatchNum];
            UnpackedPatchData[1] = Patch.PatchData[(int)PatchParamNums.KeyRangeLow];
            UnpackedPatchData[2] = Patch.PatchData[(int)PatchParamNums.KeyRangeHigh];
            UnpackedPatchData[3] = Patch.PatchData[(int)PatchParamNums.PortamentoTime];

            UnpackedPatchData[4] = Patch.PatchData[(int)PatchParamNums.ModSense];
            UnpackedPatchData[5] = Patch.PatchData[(int)PatchParamNums.KeyShift];
            UnpackedPatchData[6] = Patch.PatchData[(int)PatchParamNums.Volume];
            UnpackedPatchData[7] = Patch.PatchData[(int)PatchParamNums.Detune];

            // Both fields must fit in 4 bits: a bender range of 2 and chord memory of 3 give 0x23.
            UnpackedPatchData[8] = (byte)((Patch.PatchData[(int)PatchParamNums.MonoBenderRange] << 4) + Patch.PatchData[(int)PatchParamNums.ChordMem]);
            UnpackedPatchData[9] = Patch.PatchData[(int)PatchParamNums.MidiFunc];
            UnpackedPatchData[10] = (byte)((Patch.PatchData[(int)PatchParamNums.KeyAssignMode] & 0x60) + ((Patch.PatchData[(int)PatchParamNums.PortamentoOn] & 0x1) << 4));

            Patch.EncodePatchName();
            for (int i = 0; i < 10; i++)
                UnpackedPatchData[i + 11] = Patch.bytePatchName[i];

            for (int i = 21; i <= 30; i++)
                UnpackedPatchData[i] = 00;
            UnpackedPatchData[31] = 16;

            for (int i = 0; i < 32; i++)
            {
                PackedPatchData[i * 2] = (byte)(UnpackedPatchData[i] & 0x0f);
                PackedPatchData[i * 2 + 1] = (byte)((UnpackedPatchData[i] & 0xf0) >> 4);
            }
        }

        /// <summary>
        /// Repacks before copying and advances idx by 64, so calls can be chained into one buffer.
        /// </summary>
        public void WriteToBuf(byte[] buf, ref int idx )
        {
            PackPatch();

            for (int i = 0; i < 64; i++)
                buf[idx++] = PackedPatchData[i];
        }

        public override string ToString()
        {
            return Patch.PatchName;
        }


        /// <summary>
        /// Only Patch is deep-copied; the other fields come from MemberwiseClone.
        /// </summary>
        public PatchBankItem Clone()
        {
            PatchBankItem pbi = (PatchBankItem) this.MemberwiseClone();
            pbi.Patch = Patch.Clone();

            return pbi;
        }
    }

    /// <summary>
    /// Four items laid out back to back, 64 bytes each, 256 bytes in all.
    /// </summary>
    public class FourPatchBankItems
    {
        public PatchBankItem[] PatchBankItems;
        public byte BasePatchNum;

        public FourPatchBankItems(byte[] buf, int idx, byte patchnum)
        {
            PatchBankItems = new PatchBankItem[4];
            BasePatchNum = patchnum;

            for (int i = 0; i < 4; i++)
                PatchBankItems[i] = new PatchBankItem(buf, idx + i * 64);
        }

        public FourPatchBankItems(byte patchnum, PatchBankItem pbi1, PatchBankItem pbi2, PatchBankItem pbi3, PatchBankItem pbi4)
        {
            PatchBankItems = new PatchBankItem[4];
            BasePatchNum = patchnum;
            PatchBankItems[0] = pbi1;
            PatchBankItems[1] = pbi2;
            PatchBankItems[2] = pbi3;
            PatchBankItems[3] = pbi4;
        }

        public void WriteToBuf(byte[] buf, ref int idx )
        {
            for (int i = 0; i < 4; i++)
                PatchBankItems[i].WriteToBuf(buf, ref idx);
        }
    }

    public class SysexFourPatchData
    {
        public FourPatchBankItems fourPatchBankItems;
        public byte EOX;
        public byte[] Header = new byte[9];
        public byte PatchNum;

        /// <summary>
        /// Reads one 266-byte message at buf[idx]: header at idx..idx+8, patches from idx+9, end
        /// byte at idx+265. patchnum is the header patch number that Validate expects.
        /// </summary>
        public SysexFourPatchData(byte[] buf, int idx, byte patchnum)
        {
            // 9 byte header
            for (int i = 0; i < 9; i++)
                Header[i] = buf[idx + i];

            fourPatchBankItems = new FourPatchBankItems(buf, idx + 9, patchnum);

            EOX = buf[idx + 4 * 64 + 9];

            PatchNum = patchnum;
        }

        /// <summary>
        /// Builds the header for writing; index 3 takes the current Sysex.Chan and index 8 the
        /// first patch number of the group.
        /// </summary>
        public SysexFourPatchData(byte patchnum, PatchBankItem pbi1, PatchBankItem pbi2, PatchBankItem pbi3, PatchBankItem pbi4)
        {
            Header[0] = 0xf0;
            Header[1] = 65;
            Header[2] = 55;
            Header[3] = Sysex.Chan;
            Header[4] = 35;
            Header[5] = 48;
            Header[6] = 1;
            Header[7] = 0;

            Header[8] = patchnum;
            PatchNum = patchnum;

            EOX = 0xf7;

            fourPatchBankItems = new FourPatchBankItems(patchnum, pbi1, pbi2, pbi3, pbi4);
        }

        public void WriteToBuf(byte[] buf, ref int idx)
        {
            for (int i = 0; i < 9; i++)
                buf[idx++] = Header[i];

            fourPatchBankItems.WriteToBuf(buf, ref idx);

            buf[idx++] = EOX;
        }

        /// <summary>
        /// Checks every header byte except index 3 and requires index 8 to equal the patch number
        /// the message was read as, so messages out of order are rejected. The end byte is not
        /// checked.
        /// </summary>
        public Boolean Validate()
        {
            if (Header[0] != 0xf0 || Header[1] != 65 || Header[2] != 55 || Header[4] != 35 || Header[5] != 48 || Header[6] != 1 || Header[7] != 0 || Header[8] != PatchNum)
                return false;
            return true;
        }
    }

    public class AlphaPatchBank : BindingList<PatchBankItem>
    {
        /// <summary>
        /// Reads 16 messages at 266-byte strides, 4256 bytes in all, expecting message i to start
        /// at patch number i * 4; the first failed check throws, and then no bank is returned.
        /// </summary>
        public AlphaPatchBank(byte[] buf, int cnt)
        {
            // create 16 4-patch bank SysEx messages
            for (int i = 0; i < 16; i++ )
            {

                SysexFourPatchData sg = new SysexFourPatchData(buf, i*266, (byte) (i*4));
                if (!sg.Validate())
                    throw new Exception("Invalid Patch Bank");

                for (int j = 0; j < 4; j++)
                {
                    PatchBankItem pbi = sg.fourPatchBankItems.PatchBankItems[j];
                    Add(pbi);
                }
            }
        }

        /// <summary>
        /// 64 empty items numbered 0..63.
        /// </summary>
        public AlphaPatchBank()
        {
            PatchBankItem pbi;

            for (int j = 0; j < 64; j++)
            {
                pbi = new PatchBankItem((byte)j);
                Add(pbi);
            }
        }

        /// <summary>
        /// Writes all 64 items as 16 messages starting at buf[0] and returns the byte count, 4256;
        /// the bank must hold at least 64 items.
        /// </summary>
        public int WritePatchBankToBuf(byte[] buf)
        {
            SysexFourPatchData sg;

            int ctr = 0;
            for (int i = 0; i < 16; i++)
            {
                // each new 4-patch bank
                sg = new SysexFourPatchData((byte) (i*4), this[i*4], this[i*4+1], this[i*4+2], this[i*4+3]);
                sg.WriteToBuf(buf, ref ctr);
            }
            return ctr;
        }

        /// <summary>
        /// Writes cnt / 4 messages from item startidx, always starting at buf[0]; a remainder of
        /// cnt is dropped, so cnt = 6 writes one message of 266 bytes. Each header carries startidx
        /// + i * 4 as its first patch number.
        /// </summary>
        public int WritePatchBankToBuf(byte[] buf, int startidx, int cnt)
        {
            SysexFourPatchData sg;

            int ctr = 0;
            for (int i = 0; i < cnt / 4; i++)
            {
                // each new 4-patch bank
                sg = new SysexFourPatchData((byte)(startidx + i * 4), this[startidx + i * 4], this[startidx + i * 4 + 1], this[startidx + i * 4 + 2], this[startidx + i * 4 + 3]);
                sg.WriteToBuf(buf, ref ctr);
            }
            return ctr;
        }
    
    }
}
