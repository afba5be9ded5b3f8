/*
 * Pins the output of Crypting.GetKey for the text "abc" across methods, formats and format
 * settings. Each test starts from default settings through FormTest, sets only what it needs and
 * compares exact strings, so any change to padding, grouping or case shows at once. The expected
 * strings follow from the 16 MD5 bytes of "abc" (90 01 50 98 …) written in each format. The last
 * test checks the separator table.
 */
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    [TestFixture]
    public class CryptingTests : FormTest
    {
        private static string Key(BKeyItemType type, BKeyCryptoType method)
        {
            return Crypting.GetKey("abc", type, method);
        }

        private static string Key(BKeyItemType type)
        {
            return Key(type, BKeyCryptoType.MD5);
        }

        [Test]
        public void EachMethodGivesItsKnownDigest()
        {
            // These are the widely published digests of "abc" for MD5, SHA-1 and RIPEMD-160,
            // written as upper-case hex.
            Assert.AreEqual("900150983CD24FB0D6963F7D28E17F72", Key(BKeyItemType.Hex, BKeyCryptoType.MD5));
            Assert.AreEqual("A9993E364706816ABA3E25717850C26C9CD0D89D", Key(BKeyItemType.Hex, BKeyCryptoType.SHA));
            Assert.AreEqual("8EB208F7E05D987A9B044A8E98C6B087F15A0BFC", Key(BKeyItemType.Hex, BKeyCryptoType.RIP));
        }

        [Test]
        public void AesUsesPasswordSetting()
        {
            Settings.Default.AESPassword = "geheim";
            string key = Key(BKeyItemType.Base64, BKeyCryptoType.AES);
            // Equal keys for one password show that the AES key is computed the same way on every
            // call.
            Assert.AreEqual(key, Key(BKeyItemType.Base64, BKeyCryptoType.AES));
            // Six bytes of UTF-16 text fill one 16 byte block.
            Assert.AreEqual(16, System.Convert.FromBase64String(key).Length);

            Settings.Default.AESPassword = "anders";
            Assert.AreNotEqual(key, Key(BKeyItemType.Base64, BKeyCryptoType.AES));
        }

        [Test]
        public void EachFormatShowsTheDigest()
        {
            // Numeric writes each digest byte as a three-digit decimal, so 0x90 gives 144 and 0x01
            // gives 001. Octal does the same in base 8, giving 220 and 001.
            Assert.AreEqual("144001080152060210079176214150063125040225127114", Key(BKeyItemType.Numeric));
            Assert.AreEqual("220001120230074322117260326226077175050341177162", Key(BKeyItemType.Octal));
            // Binary pads nothing: 0x90 is 10010000, but 0x01 is just 1.
            Assert.AreEqual("10010000110100001001100011110011010010100111110110000110101101001011011111111111011010001110000111111111110010", Key(BKeyItemType.Binary));
            Assert.AreEqual("kAFQmDzST7DWlj99KOF/cg==", Key(BKeyItemType.Base64));
        }

        [Test]
        public void HexMaskAndLowerCase()
        {
            // HexPicture 1 gives lower case, and the mask here puts the separator after every four
            // characters.
            Settings.Default.HexPicture = 1;
            Settings.Default.HexMaskActivate = true;
            Settings.Default.HexSeparator = " ";
            Assert.AreEqual("9001 5098 3cd2 4fb0 d696 3f7d 28e1 7f72", Key(BKeyItemType.Hex));
        }

        [Test]
        public void NumericLengthAndMask()
        {
            Settings.Default.NumLength = 1;
            // NumLength 1 pads each value to four digits. With length 0 and the mask, the
            // three-digit string is cut into groups of four: 1440-0108-….
            Assert.AreEqual("0144000100800152006002100079017602140150006301250040022501270114", Key(BKeyItemType.Numeric));

            Settings.Default.NumLength = 0;
            Settings.Default.NumMaskActivate = true;
            Assert.AreEqual("1440-0108-0152-0602-1007-9176-2141-5006-3125-0402-2512-7114", Key(BKeyItemType.Numeric));
        }

        [Test]
        public void MaximalLengthSeparatesEveryValueOnlyWithMask()
        {
            Settings.Default.NumLength = 4;
            // Length 4 drops the padding. With the mask, the separator then goes between values
            // rather than every few characters, so 144-1-80-….
            Assert.AreEqual("14418015260210791762141506312540225127114", Key(BKeyItemType.Numeric));

            Settings.Default.NumMaskActivate = true;
            Assert.AreEqual("144-1-80-152-60-210-79-176-214-150-63-125-40-225-127-114", Key(BKeyItemType.Numeric));

            Settings.Default.OctLength = 4;
            Settings.Default.OctMaskActivate = true;
            Settings.Default.OctSeparator = ";";
            // Octal behaves the same way, using its own length, mask and separator settings.
            Assert.AreEqual("220;1;120;230;74;322;117;260;326;226;77;175;50;341;177;162", Key(BKeyItemType.Octal));
        }

        [Test]
        public void OctalLengthAndMask()
        {
            Settings.Default.OctLength = 3;
            Settings.Default.OctMaskActivate = true;
            Settings.Default.OctDistanceSeparator = 5;
            Settings.Default.OctSeparator = ".";
            // OctLength 3 pads each value to six digits (000220, 000001, …). The mask cuts that
            // 96-character string into groups of five, which leaves a single "2" at the end.
            Assert.AreEqual("00022.00000.01000.12000.02300.00074.00032.20001.17000.26000.03260.00226.00007.70001.75000.05000.03410.00177.00016.2", Key(BKeyItemType.Octal));
        }

        [Test]
        public void Seperators_FindItemsByTypeAndCharacter()
        {
            // A separator can be looked up by type or by character, and the lookup by character
            // returns the display entry.
            Assert.AreEqual("^", Seperators.GetSeperator(SeperatorType.Hoch));
            Assert.AreEqual("\\ <Umgedrehter Schrägstrich>", Seperators.GetSeperator("\\"));
            Assert.AreEqual(14, Seperators.ToObjects().Length);
        }
    }
}
