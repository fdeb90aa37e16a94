using System;
using System.Linq;
using Xunit;

namespace AlphaJuno.Tests
{
    // The sysex files and dumps the program loads, saves and sends
    public class FormatTests
    {
        // A tone bank dump as the unit sends it: 16 messages of 4 packed tones named <prefix>NN
        public static byte[] ToneBankBytes(string prefix)
        {
            byte[] buf = new byte[Sysex.ToneBankSize];
            for (int m = 0; m < 16; m++)
            {
                int at = m * Sysex.ToneBankBufSize;
                new byte[] { 0xF0, 0x41, 0x37, 0, 0x23, 0x20, 0x01, 0x00, (byte)(m * 4) }.CopyTo(buf, at);
                for (int k = 0; k < 4; k++)
                {
                    int t = at + 9 + k * 64;
                    string name = (prefix + (m * 4 + k + 1).ToString("00")).PadRight(10);
                    for (int i = 0; i < 10; i++)
                    {
                        int c = name[i] == ' ' ? 62 : char.IsDigit(name[i]) ? 52 + name[i] - '0' : char.IsUpper(name[i]) ? name[i] - 'A' : 26 + name[i] - 'a';
                        buf[t + 42 + i * 2] = (byte)(c & 0xF);
                        buf[t + 43 + i * 2] = (byte)(c >> 4);
                    }
                }
                buf[at + 265] = 0xF7;
            }
            return buf;
        }

        [Fact]
        public void ToneFileSavesAndLoadsBackAndRejectsOthers()
        {
            AlphaToneData tone = new AlphaToneData();
            for (int i = 0; i < 36; i++)
                tone.ToneData[i] = (byte)(i * 3);
            tone.ToneName = "Bass-1 x";
            tone.EncodeToneName();
            byte[] buf = new byte[Sysex.ToneSize];
            tone.WriteToneToBuf(buf);

            AlphaToneData back = new AlphaToneData();
            Assert.True(back.LoadToneFromBuf(buf, buf.Length));
            Assert.Equal(tone.ToneData, back.ToneData);
            Assert.Equal("Bass-1 x  ", back.ToneName);

            buf[5] = 0x30;                      // a patch, not a tone
            Assert.False(new AlphaToneData().LoadToneFromBuf(buf, buf.Length));
        }

        [Fact]
        public void ToneBankLoadsSavesBackAndRejectsOthers()
        {
            byte[] file = ToneBankBytes("Bank");
            AlphaToneBank bank = new AlphaToneBank(file, file.Length);
            Assert.Equal(64, bank.Count);
            Assert.Equal("Bank01    ", bank[0].Name);
            Assert.Equal("Bank64    ", bank[63].Name);

            byte[] saved = new byte[Sysex.ToneBankSize];
            Assert.Equal(Sysex.ToneBankSize, bank.WriteToneBankToBuf(saved));
            Assert.Equal(file, saved);

            file[266 + 8] = 0;                  // second message claims tone 0
            Assert.ThrowsAny<Exception>(() => new AlphaToneBank(file, file.Length));
        }

        // A tone stored in a bank slot and taken out again keeps every parameter and its name
        [Fact]
        public void TonePackedIntoBankUnpacksTheSame()
        {
            AlphaToneData tone = new AlphaToneData();
            byte[] max = { 3, 3, 3, 3, 5, 5, 3, 3, 3, 3, 1, 127, 127, 120, 127, 127, 127, 127, 127, 127, 120, 120, 127, 120, 127, 127, 127, 127, 127, 127, 127, 127, 127, 120, 127, 12 };
            max.CopyTo(tone.ToneData, 0);
            tone.ToneName = "Zz 09-";
            tone.EncodeToneName();
            AlphaToneBank bank = new AlphaToneBank();
            bank[5] = new PackedToneData(tone);

            AlphaToneData back = new AlphaToneData();
            bank.UnpackTone(5, back);
            Assert.Equal(tone.ToneData, back.ToneData);
            Assert.Equal("Zz 09-    ", back.ToneName);
        }

        [Fact]
        public void PatchFileSavesAndLoadsBackAndRejectsOthers()
        {
            AlphaPatchData patch = new AlphaPatchData();
            patch.PatchData[0] = 70;
            patch.PatchData[6] = 126;
            patch.PatchName = "Lead 5";
            patch.EncodePatchName();
            byte[] buf = new byte[Sysex.PatchSize];
            patch.WritePatchToBuf(buf);

            AlphaPatchData back = new AlphaPatchData();
            Assert.True(back.LoadPatchFromBuf(buf, buf.Length));
            Assert.Equal(patch.PatchData, back.PatchData);
            Assert.Equal("Lead 5    ", back.PatchName);

            buf[30] = 0;
            Assert.False(new AlphaPatchData().LoadPatchFromBuf(buf, buf.Length));
        }

        // Every patch field goes through the bank packing to its own place, so a saved bank loads and saves back the same
        [Fact]
        public void PatchBankSavedLoadsAndSavesBackTheSame()
        {
            AlphaPatchBank bank = new AlphaPatchBank();
            byte[] values = { 70, 20, 100, 50, 1, 90, 125, 110, 65, 0x60, 7, 15, 96 };
            values.CopyTo(bank[9].Patch.PatchData, 0);
            bank[9].Patch.PatchName = "Lead";
            byte[] saved = new byte[Sysex.PatchBankSize];
            Assert.Equal(Sysex.PatchBankSize, bank.WritePatchBankToBuf(saved));

            AlphaPatchBank loaded = new AlphaPatchBank(saved, saved.Length);
            Assert.Equal(values, loaded[9].Patch.PatchData);
            Assert.Equal("Lead      ", loaded[9].Patch.PatchName);
            byte[] again = new byte[Sysex.PatchBankSize];
            loaded.WritePatchBankToBuf(again);
            Assert.Equal(saved, again);

            saved[2] = 0x36;
            Assert.ThrowsAny<Exception>(() => new AlphaPatchBank(saved, saved.Length));
        }

        // A run of banked items is sent with the number of its first item in each message
        [Fact]
        public void SelectedRunOfABankNamesItsFirstItem()
        {
            byte[] tones = new byte[Sysex.ToneBankSize];
            new AlphaToneBank().WriteToneBankToBuf(tones, 8, 8);
            byte[] patches = new byte[Sysex.PatchBankSize];
            new AlphaPatchBank().WritePatchBankToBuf(patches, 8, 8);

            Assert.Equal(new byte[] { 8, 12 }, new[] { tones[8], tones[266 + 8] });
            Assert.Equal(new byte[] { 8, 12 }, new[] { patches[8], patches[266 + 8] });
        }

        [Fact]
        public void ChordBankSavesAndLoadsBackAndRejectsOthers()
        {
            AlphaChordBank bank = new AlphaChordBank();
            bank[3] = new ChordData(3, new int[] { -5, 0, 7, 24, 255, 255 });
            byte[] buf = new byte[Sysex.ChordBankSize];
            bank.WriteChordBankToBuf(buf);

            AlphaChordBank back = new AlphaChordBank(buf);
            Assert.True(back.ValidateChordBank());
            Assert.Equal(new int[] { -5, 0, 7, 24, 255, 255 }, ((ChordData)back[3]).Notes);
            Assert.Equal("4: G3 C4 G4 C6 ", back[3].ToString());

            buf[5] = 0x20;
            Assert.False(new AlphaChordBank(buf).ValidateChordBank());
        }
    }
}
