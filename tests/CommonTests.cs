using BrinoNix;
using Xunit;

namespace Client.Tests
{
    public class CommonTests
    {
        [Fact]
        public void FormatBytesPicksTheSuffix()
        {
            Assert.Equal("512 B", Common.FormatBytes(512));
            Assert.Equal("1.5 KB", Common.FormatBytes(1536));
        }
    }
}
