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
                // The last header byte is the number of the message's first tone: 0, 4, 8 and so
                // on up to 60.
                new byte[] { 0xF0, 0x41, 0x37, 0, 0x23, 0x20, 0x01, 0x00, (byte)(m * 4) }.CopyTo(buf, at);
                for (int k = 0; k < 4; k++)
                {
                    // Each tone follows the 9-byte header and takes 64 bytes, with its name 42
                    // bytes in. For message 1, tone 2: t = 266 + 9 + 128 = 403, and its name
                    // starts at 445.
                    int t = at + 9 + k * 64;
                    // Names count from 1, so m = 1, k = 2 gives <prefix>07.
                    PackName(prefix + (m * 4 + k + 1).ToString("00"), buf, t + 42);
                }
                // A message is 9 header bytes, 4 × 64 tone bytes and this F7, which makes 266
                // bytes.
                buf[at + 265] = 0xF7;
            }
            return buf;
        }

        // A name of the unit's 64 characters, each sent as two nibbles, low first
        static void PackName(string name, byte[] buf, int at)
        {
            // The name is padded to 10 so short names fill all ten slots with spaces. Only the
            // first 10 characters are used.
            name = name.PadRight(10);
            for (int i = 0; i < 10; i++)
            {
                // A space is 62, 0-9 are 52-61, A-Z are 0-25 and a-z are 26-51. For example, 'b'
                // is 27 and is written as 11, 1.
                int c = name[i] == ' ' ? 62 : char.IsDigit(name[i]) ? 52 + name[i] - '0' : char.IsUpper(name[i]) ? name[i] - 'A' : 26 + name[i] - 'a';
                buf[at + i * 2] = (byte)(c & 0xF);
                buf[at + 1 + i * 2] = (byte)(c >> 4);
            }
        }

        // The bytes 0-10 of a patch in the unit's bank layout: tone 70, key range 20-100, portamento time 50,
        // mod sensitivity 90, key shift -3, volume 110, detune -63, bender range 7 | chord memory 14,
        // MIDI functions 0x2B, key assign mono | portamento on
        public static readonly byte[] UnitPatch = { 70, 20, 100, 50, 90, 125, 110, 65, 0x7E, 0x2B, 0x70 };

        // The same patch as PatchData holds it, by slot
        public static readonly byte[] UnitPatchData = { 70, 20, 100, 50, 1, 90, 125, 110, 65, 0x2B, 7, 14, 0x60 };

        // A patch bank dump as the unit sends it: 16 messages of 4 patches, each 32 bytes sent as nibbles, low first;
        // every patch is UnitPatch named <prefix>NN
        public static byte[] PatchBankBytes(string prefix)
        {
            byte[] buf = new byte[Sysex.PatchBankSize];
            for (int m = 0; m < 16; m++)
            {
                // This uses the same 266-byte message length as the tone bank.
                int at = m * 266;
                new byte[] { 0xF0, 0x41, 0x37, 0, 0x23, 0x30, 0x01, 0x00, (byte)(m * 4) }.CopyTo(buf, at);
                for (int k = 0; k < 4; k++)
                {
                    int p = at + 9 + k * 64;
                    for (int i = 0; i < UnitPatch.Length; i++)
                    {
                        buf[p + i * 2] = (byte)(UnitPatch[i] & 0xF);
                        buf[p + 1 + i * 2] = (byte)(UnitPatch[i] >> 4);
                    }
                    // The 11 UnitPatch bytes take 22 nibbles, so the name starts at patch byte 11.
                    PackName(prefix + (m * 4 + k + 1).ToString("00"), buf, p + 22);
                    buf[p + 63] = 1;                // byte 31 is 16
                }
                buf[at + 265] = 0xF7;
            }
            return buf;
        }

        [Fact]
        public void ToneFileSavesAndLoadsBackAndRejectsOthers()
        {
            AlphaToneData tone = new AlphaToneData();
            // The 36 parameters get the distinct values 0, 3, ... 105, so a shifted or swapped
            // byte shows up.
            for (int i = 0; i < 36; i++)
                tone.ToneData[i] = (byte)(i * 3);
            tone.ToneName = "Bass-1 x";
            tone.EncodeToneName();
            byte[] buf = new byte[Sysex.ToneSize];
            tone.WriteToneToBuf(buf);

            AlphaToneData back = new AlphaToneData();
            Assert.True(back.LoadToneFromBuf(buf, buf.Length));
            Assert.Equal(tone.ToneData, back.ToneData);
            // A loaded name always comes back padded to 10 characters.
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
            // The returned count is the number of bytes written, which is the whole dump.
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

        // Every byte of a patch in the unit's bank layout goes to its own patch parameter, and saving gives the bank back the same
        [Fact]
        public void UnitsPatchBankLoadsAndSavesBackTheSame()
        {
            byte[] file = PatchBankBytes("Unit ");
            AlphaPatchBank bank = new AlphaPatchBank(file, file.Length);
            Assert.Equal(UnitPatchData, bank[9].Patch.PatchData);
            Assert.Equal("Unit 10   ", bank[9].Patch.PatchName);

            byte[] saved = new byte[Sysex.PatchBankSize];
            Assert.Equal(Sysex.PatchBankSize, bank.WritePatchBankToBuf(saved));
            Assert.Equal(file, saved);

            // Byte 2 no longer matches the 0x37 every message is built with, so the bank must be
            // refused.
            file[2] = 0x36;
            Assert.ThrowsAny<Exception>(() => new AlphaPatchBank(file, file.Length));
        }

        // A run of banked items is sent with the number of its first item in each message
        [Fact]
        public void SelectedRunOfABankNamesItsFirstItem()
        {
            byte[] tones = new byte[Sysex.ToneBankSize];
            // Eight items from item 8 fill two messages. Each message names its own first item, 8
            // and then 12.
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
            // Chords are shown counting from 1, so slot 3 prints as 4. The two 255 entries print
            // nothing.
            Assert.Equal("4: G3 C4 G4 C6 ", back[3].ToString());

            // Byte 5 now holds the value ToneBankBytes writes for tones, and validation must
            // reject it.
            buf[5] = 0x20;
            Assert.False(new AlphaChordBank(buf).ValidateChordBank());
        }
    }
}
