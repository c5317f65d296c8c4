using System;
using System.Runtime.InteropServices;
using Xunit;
using static Module1;

public unsafe class TextTests
{
    static sbyte* Spark => narrow_string_c_str(Native.Narrow("spark"));

    [Fact]
    public void NarrowTextBecomesWideAndDotNetText()
    {
        var dest = stackalloc char[7];
        dest[5] = 'x';
        Assert.Equal(6u, olv(Spark, 5));
        olw(dest, 6, Spark, 5);
        Assert.Equal("spark", new string(dest));
        Assert.Equal("spark", oly(Native.Narrow("spark")));
        Assert.Equal("spark", omb(Native.Narrow("spark")));
    }

    [Fact]
    public void EmptyTextNeedsOnlyTheTerminator()
    {
        var dest = stackalloc char[1];
        dest[0] = 'x';
        Assert.Equal(1u, olv(Spark, 0));
        olw(dest, 1, Spark, 0);
        Assert.Equal('\0', dest[0]);
        Assert.Equal("", oly(Native.Narrow("")));
    }

    [Fact]
    public void BadSizesAndCountsThrow()
    {
        var dest = stackalloc char[6];
        Assert.Throws<ArgumentOutOfRangeException>(() => olv(Spark, 0x80000000u));
        Assert.Throws<ArgumentOutOfRangeException>(() => olw(dest, 6, Spark, 0x80000000u));
        Assert.Throws<ArgumentOutOfRangeException>(() => olw(dest, 0x80000000u, Spark, 5));
        Assert.Throws<ArgumentException>(() => olw(dest, 5, Spark, 5));
        Assert.Throws<ArgumentException>(() => olw(dest, 4, Spark, 5));
    }

    [Fact]
    public void ReleasedBufferIsNotFreedByItsOwner()
    {
        var text = (sbyte*)Marshal.AllocHGlobal(4);
        std.narrow_buffer_owner owner;
        oml(&owner, text);
        Assert.True(text == omo(&owner));
        Assert.True(omn(&owner) == null);
        omm(&owner);
        text[0] = 1;
        Marshal.FreeHGlobal((IntPtr)text);
    }
}
