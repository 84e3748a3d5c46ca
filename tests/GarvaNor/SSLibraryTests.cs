using GarvaNor;
using Xunit;

namespace Tests.GarvaNor
{
    public class SSLibraryTests
    {
        [Fact]
        public void GetValueFindsNameWithoutRegardToCase()
        {
            string[] list = { "type=connect", "FEED=Gain", "url=a=b" };
            Assert.Equal("Gain", SSLibrary.GetValue("feed", list));
            Assert.Equal("a=b", SSLibrary.GetValue("url", list));
            Assert.Equal("", SSLibrary.GetValue("symbol", list));
        }
    }
}
