/*
 * Tests three red-black-style trees, a wide-string map, a wide-string set and a byte-stream set,
 * by linking nodes into them by hand. Link wires a three-node tree through the head node stored at
 * tree+24, with keys 5, 3 and 8. The walk helpers go forward from the first node to the end and
 * then step back from there, so each check covers both directions. The tests also check
 * lower_bound, size, max_size, rotation and clearing. The last test checks that iterators reject
 * stepping, reading or comparing where no element or no common tree exists.
 */
using System;
using System.Linq;
using Xunit;
using static Module1;
using GrC = std.wide_string_map_tree.const_iterator;
using BnaC = std.wide_string_set_tree.const_iterator;
using FnC = std.memory_stream_set_tree.const_iterator;

public unsafe class TreeTests
{
    /// <summary>
    /// With keys 3, 5 and 8, lower_bound gives 3 for "0", 5 for "4" and "5", and the end head for
    /// "9".
    /// </summary>
    static readonly string[] Probes = { "0", "4", "5", "9" };

    // Left or right rotations around n[at] that pass each tree through every shape of three nodes.
    static readonly (bool left, int at)[] Turns = { (false, 0), (true, 0), (false, 2), (true, 1), (true, 0), (false, 0), (true, 1), (false, 2) };

    // Root n[0] (key 5) with left n[1] (3) and right n[2] (8); links at 0, 4, 8, nil flag at byte nil.
    static void Link(void* tree, int nil, void*[] n)
    {
        // The head's left, parent and right words hold the leftmost, root and rightmost nodes. The
        // leaves point back to the head on both sides and to the root as parent. Only the three
        // real nodes get their nil flag cleared; the head keeps the flag set by initialization.
        int* h = *(int**)((byte*)tree + 24), a = (int*)n[0], b = (int*)n[1], c = (int*)n[2];
        h[0] = (int)b; h[1] = (int)a; h[2] = (int)c;
        a[0] = (int)b; a[1] = (int)h; a[2] = (int)c;
        b[0] = b[2] = c[0] = c[2] = (int)h; b[1] = c[1] = (int)a;
        ((byte*)a)[nil] = ((byte*)b)[nil] = ((byte*)c)[nil] = 0;
        *(int*)((byte*)tree + 28) = 3;
    }

    static void Keys(void*[] n)
    {
        // Builds each node's key string in place at offset 12, giving "5", "3" and "8" to n[0],
        // n[1] and n[2].
        for (int i = 0; i < 3; i++) wide_string_assign_element(wide_string_construct((std.wide_string*)((byte*)n[i] + 12)), Native.Wide("538"[i].ToString()));
    }

    static std.wide_string_map_tree* Gr(out void*[] n)
    {
        var t = Native.New<std.wide_string_map_tree>();
        wide_string_map_initialize(t);
        n = new void*[] { wide_string_map_node_allocate(1, 0), wide_string_map_node_allocate(1, 0), wide_string_map_node_allocate(1, 0) };
        Keys(n);
        Link(t, 45, n);
        return t;
    }

    static std.wide_string_set_tree* Bna(out void*[] n)
    {
        var t = Native.New<std.wide_string_set_tree>();
        wide_string_set_initialize(t);
        n = new void*[] { wide_string_set_node_allocate(1, 0), wide_string_set_node_allocate(1, 0), wide_string_set_node_allocate(1, 0) };
        Keys(n);
        Link(t, 41, n);
        return t;
    }

    static string GrWalk(std.wide_string_map_tree* t)
    {
        var it = Native.New<std.wide_string_map_tree.iterator>();
        var end = wide_string_map_end(t, Native.New<std.wide_string_map_tree.iterator>());
        var s = "";
        // After the forward loop, it sits at end. Each decrement then steps back before reading,
        // adding 8, 5 and 3, so a healthy tree yields "358853".
        for (wide_string_map_begin(t, it); wide_string_map_const_iterator_not_equals((GrC*)it, (GrC*)end); wide_string_map_const_iterator_increment((GrC*)it)) s += Native.Text((std.wide_string*)wide_string_map_iterator_dereference(it));
        while (s.Length < 6) s += Native.Text((std.wide_string*)wide_string_map_iterator_dereference(DecrementWideStringMapIterator(it)));
        return s;
    }

    static string BnaWalk(std.wide_string_set_tree* t)
    {
        var it = wide_string_set_iterator_construct(Native.New<std.wide_string_set_tree.iterator>(), *wide_string_set_leftmost(t), t);
        var s = "";
        // The loop ends when the iterator reaches the head node read from tree+24, which plays the
        // role of end.
        for (; wide_string_set_const_iterator_node((BnaC*)it) != *(void**)((byte*)t + 24); wide_string_set_const_iterator_pre_increment((BnaC*)it)) s += Native.Text(wide_string_set_const_iterator_dereference((BnaC*)it));
        while (s.Length < 6) s += Native.Text(wide_string_set_const_iterator_dereference((BnaC*)wide_string_set_iterator_pre_decrement(it)));
        return s;
    }

    [Fact]
    public void WideMapWalksBothWaysFindsAndClears()
    {
        var t = Native.New<std.wide_string_map_tree>();
        wide_string_map_initialize(t);
        var b = Native.New<std.wide_string_map_tree.iterator>();
        var e = Native.New<std.wide_string_map_tree.iterator>();
        // On a new tree, begin equals end.
        Assert.True(wide_string_map_const_iterator_equals((GrC*)wide_string_map_begin(t, b), (GrC*)wide_string_map_end(t, e)));
        t = Gr(out var n);
        Assert.Equal("358853", GrWalk(t));
        var found = Probes.Select(k => (nint)wide_string_map_const_iterator_node((GrC*)wide_string_map_lower_bound(t, Native.New<std.wide_string_map_tree.iterator>(), Native.Wide(k))));
        Assert.Equal(new[] { (nint)n[1], (nint)n[0], (nint)n[0], *(nint*)((byte*)t + 24) }, found);
        Assert.Equal((3u, 134217727u), (wide_string_map_size(t), wide_string_map_max_size(t)));
        // After this call the nodes stay linked: the walk and the size of 3 are unchanged.
        wide_string_map_tree_val_destroy((std.wide_string_map_tree_val*)t);
        Assert.Equal(("358853", 3u), (GrWalk(t), wide_string_map_size(t)));
        wide_string_map_clear(t);
        Assert.True(wide_string_map_const_iterator_equals((GrC*)wide_string_map_begin(t, b), (GrC*)wide_string_map_end(t, e)));
        Assert.Equal(0u, wide_string_map_size(t));
    }

    [Fact]
    public void WideMapRotationsKeepTheOrder()
    {
        var t = Gr(out var n);
        // In the first two turns, a right turn at 5 lifts 3 to root with 5 then 8 on its right. A
        // left turn at 5 then lifts 8 above it. Each shape must still walk in key order and find 5
        // for "4".
        foreach (var (left, at) in Turns)
        {
            if (left) wide_string_map_rotate_left(t, (std.wide_string_map_tree_nod._Node*)n[at]); else wide_string_map_rotate_right(t, (std.wide_string_map_tree_nod._Node*)n[at]);
            Assert.Equal(("358853", (nint)n[0]), (GrWalk(t), (nint)wide_string_map_lower_bound_node(t, Native.Wide("4"))));
        }
    }

    [Fact]
    public void WideSetWalksBothWaysFindsAndClears()
    {
        var t = Native.New<std.wide_string_set_tree>();
        wide_string_set_initialize(t);
        var head = *(std.wide_string_set_tree_nod._Node**)((byte*)t + 24);
        // These return pointers to the head's slots, and all three refer to the head while the set
        // is empty.
        Assert.True(*wide_string_set_leftmost(t) == head && *wide_string_set_root(t) == head && *wide_string_set_rightmost(t) == head);
        t = Bna(out var n);
        head = *(std.wide_string_set_tree_nod._Node**)((byte*)t + 24);
        Assert.Equal("358853", BnaWalk(t));
        var found = Probes.Select(k => (nint)wide_string_set_const_iterator_node((BnaC*)wide_string_set_lower_bound(t, Native.New<std.wide_string_set_tree.iterator>(), Native.Wide(k))));
        Assert.Equal(new[] { (nint)n[1], (nint)n[0], (nint)n[0], (nint)head }, found);
        Assert.Equal(153391689u, wide_string_set_max_size(t));
        wide_string_set_clear(t);
        // Clear unlinks the nodes, so all three slots point to the head again and the size word at
        // +28 drops to 0.
        Assert.True(*wide_string_set_leftmost(t) == head && *wide_string_set_root(t) == head && *wide_string_set_rightmost(t) == head && *(int*)((byte*)t + 28) == 0);
    }

    [Fact]
    public void WideSetRotationsKeepTheOrder()
    {
        var t = Bna(out var n);
        foreach (var (left, at) in Turns)
        {
            if (left) wide_string_set_rotate_left(t, (std.wide_string_set_tree_nod._Node*)n[at]); else wide_string_set_rotate_right(t, (std.wide_string_set_tree_nod._Node*)n[at]);
            Assert.Equal(("358853", (nint)n[0]), (BnaWalk(t), (nint)wide_string_set_lower_bound_node(t, Native.Wide("4"))));
        }
    }

    static ml.memory_stream* Stream(char key, void* s)
    {
        // Writes the key character as one byte, so stream order follows character order.
        byte c = (byte)key;
        memory_stream_write((ml.memory_stream*)s, &c, 1);
        return (ml.memory_stream*)s;
    }

    [Fact]
    public void StreamSetOrdersByBytesWalksBackFindsAndDestroys()
    {
        var t = Native.New<std.memory_stream_set_tree>();
        var head = Native.New<std.memory_stream_set_tree_nod._Node>();
        *((byte*)head + 45) = 1;
        *(std.memory_stream_set_tree_nod._Node**)((byte*)t + 24) = head;
        var n = new void*[] { Native.New<std.memory_stream_set_tree_nod._Node>(), Native.New<std.memory_stream_set_tree_nod._Node>(), Native.New<std.memory_stream_set_tree_nod._Node>() };
        for (int i = 0; i < 3; i++) Stream("538"[i], (byte*)n[i] + 12);
        Link(t, 45, n);
        var it = memory_stream_set_iterator_construct(Native.New<std.memory_stream_set_tree.iterator>(), head, t);
        var s = "";
        while (s.Length < 3) s += (char)**(byte**)((byte*)memory_stream_set_iterator_dereference(DecrementMemoryStreamSetIterator(it)) + 16);
        Assert.Equal("853", s);
        // Each probe is a one-byte stream. The found node is read from the iterator's second word.
        var found = Probes.Select(k => *(nint*)((byte*)memory_stream_set_lower_bound(t, Native.New<std.memory_stream_set_tree.iterator>(), Stream(k[0], Native.New<ml.memory_stream>())) + 4));
        Assert.Equal(new[] { (nint)n[1], (nint)n[0], (nint)n[0], (nint)head }, found);
        Assert.Equal((3u, 134217727u), (memory_stream_set_size(t), memory_stream_set_max_size(t)));
        bpk_destroy((std.bpk*)t);
        // Destroying the tree clears the head pointer at +24.
        Assert.Equal(0, *(int*)((byte*)t + 24));
    }

    [Fact]
    public void EmptyTreesRejectSteppingAndReadingAtTheEnd()
    {
        var g = Native.New<std.wide_string_map_tree>();
        wide_string_map_initialize(g);
        var gi = (GrC*)wide_string_map_end(g, Native.New<std.wide_string_map_tree.iterator>());
        Assert.Throws<ArgumentException>(() => wide_string_map_const_iterator_increment(gi));
        Assert.Throws<ArgumentException>(() => DecrementWideStringMapConstIterator(gi));
        // An iterator tied to no tree can't be decremented either.
        Assert.Throws<ArgumentException>(() => DecrementWideStringMapIterator(Native.New<std.wide_string_map_tree.iterator>()));
        Assert.Throws<ArgumentException>(() => wide_string_map_const_iterator_dereference(gi));
        var other = Native.New<std.wide_string_map_tree>();
        wide_string_map_initialize(other);
        // Comparing iterators from two different trees is rejected.
        Assert.Throws<ArgumentException>(() => wide_string_map_const_iterator_equals(gi, (GrC*)wide_string_map_end(other, Native.New<std.wide_string_map_tree.iterator>())));

        var b = Native.New<std.wide_string_set_tree>();
        wide_string_set_initialize(b);
        var bi = (BnaC*)wide_string_set_iterator_construct(Native.New<std.wide_string_set_tree.iterator>(), *(std.wide_string_set_tree_nod._Node**)((byte*)b + 24), b);
        Assert.Throws<ArgumentException>(() => wide_string_set_const_iterator_increment(bi));
        Assert.Throws<ArgumentException>(() => wide_string_set_const_iterator_decrement(bi));
        Assert.Throws<ArgumentException>(() => wide_string_set_const_iterator_dereference(bi));

        var f = Native.New<std.memory_stream_set_tree>();
        var head = Native.New<std.memory_stream_set_tree_nod._Node>();
        *(std.memory_stream_set_tree_nod._Node**)head = *(std.memory_stream_set_tree_nod._Node**)((byte*)head + 4) = *(std.memory_stream_set_tree_nod._Node**)((byte*)head + 8) = head;
        *((byte*)head + 45) = 1;
        *(std.memory_stream_set_tree_nod._Node**)((byte*)f + 24) = head;
        var fi = (FnC*)memory_stream_set_iterator_construct(Native.New<std.memory_stream_set_tree.iterator>(), head, f);
        Assert.Throws<ArgumentException>(() => DecrementMemoryStreamSetConstIterator(fi));
        Assert.Throws<ArgumentException>(() => DecrementMemoryStreamSetIterator(Native.New<std.memory_stream_set_tree.iterator>()));
        Assert.Throws<ArgumentException>(() => memory_stream_set_const_iterator_dereference(fi));
    }
}
