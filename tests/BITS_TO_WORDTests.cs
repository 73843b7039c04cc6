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
}
