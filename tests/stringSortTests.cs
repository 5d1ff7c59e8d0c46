using Xunit;

namespace ProConOS_eCLR
{
    public class stringSortTests
    {
        [Fact]
        public void InitSetsTextsEmpty()
        {
            stringSort block = new stringSort();
            block.__Init();
            Assert.Equal("", (string)block.inStr);
            Assert.Equal("", (string)block.srtStr);
        }
    }
}
