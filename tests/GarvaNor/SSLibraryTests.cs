/*
 * Checks SSLibrary's name=value lookup, its number parsers with their fallbacks, XCrypt, and
 * SSIniFile persistence through a file.
 */
using System.IO;
using GarvaNor;
using Xunit;

namespace Tests.GarvaNor
{
    public class SSLibraryTests
    {
        [Fact]
        public void GetValueFindsNameWithoutRegardToCase()
        {
            // "url=a=b" gives "a=b", so the value starts after the first '='; a name that is not
            // in the list gives "".
            string[] list = { "type=connect", "FEED=Gain", "url=a=b" };
            Assert.Equal("Gain", SSLibrary.GetValue("feed", list));
            Assert.Equal("a=b", SSLibrary.GetValue("url", list));
            Assert.Equal("", SSLibrary.GetValue("symbol", list));
        }

        [Fact]
        public void NumberParsersFallBackToTheirDefaults()
        {
            Assert.Equal(42, SSLibrary.StrToInt("42", -1));
            Assert.Equal(-1, SSLibrary.StrToInt("4x", -1));
            Assert.Equal(5000000000L, SSLibrary.StrToLong("5000000000", 0));
            Assert.Equal(7L, SSLibrary.StrToLong("", 7));
            // Parentheses mark a negative number, and thousands separators are accepted:
            // "(1,002.50)" gives -1002.5.
            Assert.Equal(-1002.5, SSLibrary.StrToDouble("(1,002.50)", 0));
            // The percent sign is dropped without dividing by 100, so "75.25%" gives 75.25.
            Assert.Equal(75.25, SSLibrary.StrToDouble("75.25%", 0));
            Assert.Equal(3.0, SSLibrary.StrToDouble("  ", 3.0));
        }

        [Fact]
        public void XCryptRoundTripsWithKey129()
        {
            byte[] crypted = SSLibrary.XCrypt("X=4");
            // The first byte must be 'X' XOR 129; applying XCrypt to the bytes gives the text
            // back, because XOR with the same key undoes itself.
            Assert.Equal((byte)('X' ^ 129), crypted[0]);
            Assert.Equal("X=4", SSLibrary.XCrypt(crypted));
        }

        [Fact]
        public void IniFileKeepsValuesThroughSaveAndLoad()
        {
            string file = Path.Combine(Path.GetTempPath(), "garvanor-test.ini");
            // The file is deleted first so the second load sees only what this test wrote.
            File.Delete(file);
            SSIniFile ini = new SSIniFile(file);
            ini.WriteString("Port", "4455");
            ini.WriteBool("LogInfo", false);
            ini.SaveFile();

            SSIniFile again = new SSIniFile(file);
            Assert.Equal("4455", again.ReadString("Port", "0"));
            Assert.False(again.ReadBool("LogInfo", true));
            Assert.Equal(9, again.ReadInt("Missing", 9));
        }
    }
}
