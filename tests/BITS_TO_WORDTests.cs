/*
 * Checks that cold start zeroes the block's output and inputs, and that one cycle with a single
 * input IN_n set gives OUT equal to two to the power n.
 */
using Xunit;

public class BITS_TO_WORDTests
{
    [Fact]
    public void ColdstartReturnsBlockToAllZero()
    {
        var block = new BITS_TO_WORD { OUT = 9, IN_0 = true, IN_15 = true };
        block.__coldstart();
        Assert.Equal(0, block.OUT);
        Assert.False(block.IN_0);
        Assert.False(block.IN_15);
    }

    [Fact]
    public void ProcessWeightsEachInputByItsPowerOfTwo()
    {
        var block = new BITS_TO_WORD();
        for (int n = 0; n < 16; n++)
        {
            // Cold starting each pass clears the input set on the pass before, so only IN_n is
            // true; for n = 3 the test expects OUT to be 8.
            block.__coldstart();
            typeof(BITS_TO_WORD).GetField("IN_" + n)!.SetValue(block, true);
            block.__process();
            Assert.Equal(1 << n, block.OUT);
        }
    }
}
