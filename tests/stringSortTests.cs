/*
 * Tests drive stringSort the way Program does: __Init, then set inStr and start, then call rctor
 * and read srtStr, outBool and barNum.
 */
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

        [Fact]
        public void SortsPartsByNumber()
        {
            stringSort block = Sorted();
            // Text order would give "100,30,9", so this shows the parts are ordered by numeric
            // value.
            Assert.Equal("9,30,100", (string)block.srtStr);
            Assert.True(block.outBool);
        }

        [Fact]
        public void KeepsSrtStrWithoutStartOrThreeParts()
        {
            stringSort block = Sorted();
            // With start false, rctor must leave the earlier result in srtStr and report outBool
            // false.
            block.start = false;
            block.inStr = "1,2,3";
            block.rctor();
            Assert.False(block.outBool);
            Assert.Equal("9,30,100", (string)block.srtStr);
            block.start = true;
            // A two-part input is expected to give barNum 2 and outBool false, with srtStr
            // unchanged.
            block.inStr = "5,1";
            block.rctor();
            Assert.False(block.outBool);
            Assert.Equal(2, block.barNum);
            Assert.Equal("9,30,100", (string)block.srtStr);
        }

        private static stringSort Sorted()
        {
            stringSort block = new stringSort();
            block.__Init();
            block.inStr = "30,9,100";
            block.start = true;
            block.rctor();
            return block;
        }
    }
}
