/*
 * Tests the wide-string vector and byte routines by building vectors directly in their memory
 * layout. Vec lays out 28-byte string elements from the pointer at +12 and moves the last pointer
 * at +16 by 28 per element. The tests check allocation limits, each assign branch, checked
 * iterators, foreach support, and the range algorithms that move whole strings. The byte-stream
 * tests check ordering and copying between byte iterators.
 */
using System;
using Xunit;
using static Module1;
using Any = boost.foreach_detail_.auto_any_base;

public unsafe class VectorTests
{
    static std.wide_string_vector* Vec(uint capacity, params string[] items)
    {
        var v = Native.New<std.wide_string_vector>();
        wide_string_vector_allocate(v, capacity);
        foreach (var s in items)
        {
            // Each string is built in place at index size, then the size grows by moving the last
            // pointer one element.
            wide_string_assign_element(wide_string_construct(At(v, (int)Size(v))), Native.Wide(s));
            *(int*)((byte*)v + 16) += 28;
        }
        return v;
    }

    /// <summary>
    /// Element i sits 28*i bytes past the first pointer stored at +12.
    /// </summary>
    static std.wide_string* At(std.wide_string_vector* v, int i) => (std.wide_string*)(*(byte**)((byte*)v + 12) + 28 * i);

    static string Items(std.wide_string_vector* v)
    {
        var s = "";
        for (int i = 0; i < Size(v); i++) s += Native.Text(At(v, i));
        return s;
    }

    [Fact]
    public void ForeachVisitsEachString()
    {
        var v = Vec(3, "a", "b", "c");
        var cur = (Any*)BeginWideStringVectorIterator(Native.New<std.wide_string_vector_iterator>(), v);
        var end = (Any*)EndWideStringVectorIterator(Native.New<std.wide_string_vector_iterator>(), v);
        var s = "";
        // The auto_any wrappers hold begin and end, and the three helpers test, advance and read
        // them until the two meet.
        for (; !ForeachDone(cur, end, null); ForeachNext(cur, null)) s += Native.Text(ForeachDeref(cur, null));
        Assert.Equal("abc", s);
    }

    [Fact]
    public void AssignTakesEachBranch()
    {
        var src = Vec(2, "a", "b");
        var grow = Vec(1, "x");
        var room = Vec(3, "x");
        var shrink = Vec(3, "x", "y", "z");
        // grow (capacity 1) must reallocate to exactly 2. room keeps its capacity of 3 and adds a
        // second element. shrink drops "z" and keeps its capacity of 3.
        Assign(grow, src);
        Assign(room, src);
        Assign(shrink, src);
        Assert.Equal(("ab", 2u), (Items(grow), Capacity(grow)));
        Assert.Equal(("ab", 3u), (Items(room), Capacity(room)));
        Assert.Equal(("ab", 3u), (Items(shrink), Capacity(shrink)));
        // Assigning an empty source empties the target without giving back its storage.
        Assign(shrink, Native.New<std.wide_string_vector>());
        Assert.Equal((0u, 3u), (Size(shrink), Capacity(shrink)));
    }

    [Fact]
    public void AllocationChecksTheLength()
    {
        var v = Native.New<std.wide_string_vector>();
        // A zero request allocates nothing and returns false. 153391690 elements is over the limit
        // and throws.
        Assert.False(wide_string_vector_allocate(v, 0));
        Assert.Throws<InvalidOperationException>(() => wide_string_vector_allocate(v, 153391690));
        Assert.True(wide_string_vector_allocate(v, 2));
        Assert.Equal((0u, 2u), (Size(v), Capacity(v)));
        wide_string_vector_tidy(v);
        Assert.Equal(0u, Capacity(v));
        var b = Native.New<std.byte_vector>();
        Assert.False(byte_vector_allocate(b, 0));
        Assert.True(byte_vector_allocate(b, 3));
        // Storage-end pointer at +20 minus the first pointer at +12 gives the 3 bytes requested.
        Assert.Equal(3, *(int*)((byte*)b + 20) - *(int*)((byte*)b + 12));
        byte_vector_tidy(b);
        Assert.Equal(0, *(int*)((byte*)b + 12));
    }

    [Fact]
    public void CheckedIteratorsStopAtTheirEnd()
    {
        var v = Vec(1, "a");
        var it = Begin(v, Native.New<std.wide_string_vector_const_iterator>());
        var end = End(v, Native.New<std.wide_string_vector_const_iterator>());
        Assert.Equal("a", Native.Text(DerefWideStringVectorConstIterator(it)));
        Assert.True(NotEqual(it, end));
        Assert.False(NotEqual(IncrementWideStringVectorConstIterator(it), end));
        // Once at end, further increment or dereference throws.
        Assert.Throws<ArgumentException>(() => IncrementWideStringVectorConstIterator(it));
        Assert.Throws<ArgumentException>(() => DerefWideStringVectorConstIterator(it));
        // Comparing with an iterator from another vector throws, and so does building an iterator
        // at index 2 of a one-element vector.
        Assert.Throws<ArgumentException>(() => WideStringVectorConstIteratorEquals(it, End(Vec(1, "a"), Native.New<std.wide_string_vector_const_iterator>())));
        Assert.Throws<ArgumentException>(() => Construct(Native.New<std.wide_string_vector_const_iterator>(), At(v, 2), (std._Container_base_aux*)v));

        var text = Native.Wide("abc");
        var first = AssignBegin(Native.New<std.wide_string_const_iterator>(), text);
        var last = AssignEnd(Native.New<std.wide_string_const_iterator>(), text);
        Assert.Equal(3, Difference(last, first));
        // Difference only works between iterators over the same string.
        Assert.Throws<ArgumentException>(() => Difference(last, AssignBegin(Native.New<std.wide_string_const_iterator>(), Native.Wide("abc"))));
    }

    [Fact]
    public void RangeAlgorithmsMoveWholeStrings()
    {
        var v = Vec(4, "a", "b", "c", "d");
        wide_string_reverse(v, At(v, 0), At(v, 4));
        Assert.Equal("dcba", Items(v));
        // Reversing the first three turns "dcb" into "bcd", giving "bcda".
        wide_string_reverse(v, At(v, 0), At(v, 3));
        Assert.Equal("bcda", Items(v));
        // Moving "b","c" so they end at index 3 puts them at 1 and 2 and swaps "d" into 0, giving
        // "dbca". It returns the new start, index 1.
        Assert.True(wide_string_move_backward_by_swap(At(v, 0), At(v, 2), At(v, 3), default, default, default) == At(v, 1));
        Assert.Equal("dbca", Items(v));
        wide_string_iter_swap(At(v, 0), At(v, 3));
        Assert.Equal("abcd", Items(v));

        var w = Vec(4);
        Assert.True(wide_string_vector_uninitialized_copy(w, At(v, 1), At(v, 3), At(w, 0)) == At(w, 2));
        // These two calls fill w's storage without moving its last pointer, so the next line adds
        // the four elements by hand.
        Assert.True(wide_string_vector_uninitialized_fill(w, At(w, 2), 2, Native.Wide("z")) == At(w, 4));
        *(int*)((byte*)w + 16) += 4 * 28;
        // Copying v onto itself must leave "abcd" intact before index 1 is set to "q".
        wide_string_copy_nonscalar(At(v, 0), At(v, 4), At(v, 0), default, default, default);
        wide_string_assign_element(At(v, 1), Native.Wide("q"));
        Assert.Equal(("aqcd", "bczz"), (Items(v), Items(w)));
        wide_string_fill(At(w, 1), At(w, 3), Native.Wide("y"));
        Assert.Equal("byyz", Items(w));
    }

    static ml.memory_stream* Stream(params byte[] bytes)
    {
        var s = Native.New<ml.memory_stream>();
        fixed (byte* p = bytes) memory_stream_write(s, p, bytes.Length);
        return s;
    }

    [Fact]
    public void StreamsCompareByBytesThenLength()
    {
        Assert.True(memory_stream_less_than(Stream(1, 2), Stream(1, 3)));
        Assert.False(memory_stream_less_than(Stream(1, 3), Stream(1, 2)));
        // Bytes compare as unsigned, so 0x01 sorts before 0x80.
        Assert.True(memory_stream_less_than(Stream(0x01), Stream(0x80)));
        // A proper prefix is less than the longer stream. Equal streams are not less.
        Assert.True(memory_stream_less_than(Stream(1), Stream(1, 0)));
        Assert.False(memory_stream_less_than(Stream(1, 0), Stream(1)));
        Assert.False(memory_stream_less_than(Stream(1, 2), Stream(1, 2)));
    }

    [Fact]
    public void TransformCharsAndCopyBytesMoveBetweenByteIterators()
    {
        // The byte vector sits 4 bytes into the stream.
        var v = (std.byte_vector*)((byte*)Stream(1, 2, 3) + 4);
        var dest = (byte*)Native.New<long>();
        byte* last = TransformChars(v, *byte_vector_begin(v, Native.New<std.byte_vector_const_iterator>()), *byte_vector_end(v, Native.New<std.byte_vector_const_iterator>()), dest);
        Assert.True(last == dest + 3);
        // Copying bytes 01, 02, 03 into dest reads back little-endian as 0x030201.
        Assert.Equal(0x030201L, *(long*)dest);
        *(long*)dest = 0x0504030201L;
        // Overlapping copy of bytes 01 02 03 from dest to dest+1: the result 01 01 02 03 05 shows
        // no byte was overwritten before it was read. It returns dest+4.
        Assert.True(CopyBytes(dest, dest + 3, dest + 1, null, default, default) == dest + 4);
        Assert.Equal(0x0503020101L, *(long*)dest);
    }
}
