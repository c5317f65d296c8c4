/*
 * Tests the routines that widen narrow text into a caller's wide buffer and turn narrow strings
 * into .NET strings. The tests check the size each conversion needs, terminator placement, empty
 * input, and the argument checks on counts and buffer sizes. A separate test checks that a buffer
 * owner gives up its pointer on release.
 */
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
        // The 'x' placed at index 5 must be overwritten by a terminator, or new string(dest) would
        // read past "spark".
        dest[5] = 'x';
        // Five characters need 6 wide slots: one per character plus the terminator.
        Assert.Equal(6u, narrow_text_to_wide_size(Spark, 5));
        narrow_text_to_wide_buffer(dest, 6, Spark, 5);
        Assert.Equal("spark", new string(dest));
        Assert.Equal("spark", narrow_string_to_managed_string(Native.Narrow("spark")));
        Assert.Equal("spark", narrow_string_to_managed_string_forward(Native.Narrow("spark")));
    }

    [Fact]
    public void EmptyTextNeedsOnlyTheTerminator()
    {
        var dest = stackalloc char[1];
        dest[0] = 'x';
        // A zero count still needs one slot for the terminator, which the buffer call writes at
        // index 0.
        Assert.Equal(1u, narrow_text_to_wide_size(Spark, 0));
        narrow_text_to_wide_buffer(dest, 1, Spark, 0);
        Assert.Equal('\0', dest[0]);
        Assert.Equal("", narrow_string_to_managed_string(Native.Narrow("")));
    }

    [Fact]
    public void BadSizesAndCountsThrow()
    {
        var dest = stackalloc char[6];
        // Counts or sizes with the high bit set are rejected as out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => narrow_text_to_wide_size(Spark, 0x80000000u));
        Assert.Throws<ArgumentOutOfRangeException>(() => narrow_text_to_wide_buffer(dest, 6, Spark, 0x80000000u));
        Assert.Throws<ArgumentOutOfRangeException>(() => narrow_text_to_wide_buffer(dest, 0x80000000u, Spark, 5));
        // A buffer of 5, or of 4, cannot hold 5 characters plus the terminator.
        Assert.Throws<ArgumentException>(() => narrow_text_to_wide_buffer(dest, 5, Spark, 5));
        Assert.Throws<ArgumentException>(() => narrow_text_to_wide_buffer(dest, 4, Spark, 5));
    }

    [Fact]
    public void ReleasedBufferIsNotFreedByItsOwner()
    {
        var text = (sbyte*)Marshal.AllocHGlobal(4);
        std.narrow_buffer_owner owner;
        narrow_buffer_owner_construct(&owner, text);
        // Release returns the held pointer and leaves the owner empty. Destroy then leaves the
        // buffer alone, so it can still be written and freed here.
        Assert.True(text == narrow_buffer_owner_release(&owner));
        Assert.True(narrow_buffer_owner_get(&owner) == null);
        narrow_buffer_owner_destroy(&owner);
        text[0] = 1;
        Marshal.FreeHGlobal((IntPtr)text);
    }
}
