/*
 * Checks that pointers are four bytes wide, so the test process runs as 32-bit.
 */
using System;
using Xunit;

public class RuntimeTests
{
    [Fact]
    public void ProcessIs32Bit()
    {
        Assert.Equal(4, IntPtr.Size);
    }
}
