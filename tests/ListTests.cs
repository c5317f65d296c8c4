/*
 * Builds wide string lists by linking nodes by hand. It checks the three name lists of a resource
 * info, walks a list begin to end, and checks the argument errors list iterators raise. Names
 * writes each node's links and the list's count directly, without the library's insert routine, so
 * the iterators see exactly the layout it builds.
 */
using System;
using Xunit;
using static Module1;
using static Fenvarex.Bm3.Converter.Module1;
using ListC = std.wide_string_list.const_iterator;

public unsafe class ListTests
{
    // Links a node (next at 0, previous at 4, string at 8) for each name before the list's head.
    static std.wide_string_list* Names(void* list, params string[] names)
    {
        // After the list is constructed, its head node pointer sits at offset 24 and its count at
        // offset 28.
        var a = (std.wide_string_list*)resource_name_list_construct((Operation_bmsln_to_bmb.ResourceInfo.NameList*)list);
        int* head = *(int**)((byte*)a + 24);
        foreach (var name in names)
        {
            int* node = (int*)Native.New<std.wide_string_list_node>();
            wide_string_assign_element(wide_string_construct((std.wide_string*)(node + 2)), Native.Wide(name));
            node[0] = (int)head;
            // The new node goes just before head. Its next is head, and its previous is head's old
            // previous. That old previous then points forward to it, and head's previous becomes
            // it. Names therefore appear in the order given.
            node[1] = head[1];
            *(int**)head[1] = node;
            head[1] = (int)node;
        }
        *(int*)((byte*)a + 28) = names.Length;
        return a;
    }

    [Fact]
    public void ResourceInfoCountsAndWalksItsNames()
    {
        // A resource info holds three name lists at offsets 0, 32 and 64. They are filled here
        // with 1, 2 and 0 names, matching the sizes asserted next.
        var info = Native.New<Operation_bmsln_to_bmb.ResourceInfo>();
        Names(info, "x");
        var list = Names((byte*)info + 32, "a.png", "b.png");
        Names((byte*)info + 64);
        Assert.Equal((1, 2, 0), (resource_info_first_list_size(info), resource_info_second_list_size(info), resource_info_third_list_size(info)));
        var it = wide_string_list_begin(list, Native.New<std.wide_string_list.iterator>());
        var end = wide_string_list_end(list, Native.New<std.wide_string_list.iterator>());
        var s = "";
        // Mutable iterators are compared through the const-iterator comparison by casting their
        // pointers.
        for (; wide_string_list_const_iterator_not_equals((ListC*)it, (ListC*)end); wide_string_list_iterator_increment(it))
        {
            s += Native.Text(wide_string_list_iterator_dereference(it)) + ";";
        }
        Assert.Equal("a.png;b.png;", s);
        resource_name_list_destroy((Operation_bmsln_to_bmb.ResourceInfo.NameList*)list);
    }

    [Fact]
    public void ListIteratorsRejectTheEndAndOtherLists()
    {
        var list = Names(Native.New<std.wide_string_list>());
        var end = wide_string_list_end(list, Native.New<std.wide_string_list.iterator>());
        // On an empty list, begin equals end.
        Assert.True(wide_string_list_const_iterator_equals((ListC*)wide_string_list_begin(list, Native.New<std.wide_string_list.iterator>()), (ListC*)end));
        // Dereferencing or stepping the end iterator throws ArgumentException.
        Assert.Throws<ArgumentException>(() => wide_string_list_iterator_dereference(end));
        Assert.Throws<ArgumentException>(() => wide_string_list_iterator_increment(end));
        var other = wide_string_list_end(Names(Native.New<std.wide_string_list>()), Native.New<std.wide_string_list.iterator>());
        // Comparing end iterators of two different lists throws ArgumentException. So does
        // comparing against a zero-filled iterator tied to no list.
        Assert.Throws<ArgumentException>(() => wide_string_list_const_iterator_equals((ListC*)end, (ListC*)other));
        Assert.Throws<ArgumentException>(() => wide_string_list_const_iterator_equals((ListC*)Native.New<std.wide_string_list.iterator>(), (ListC*)end));
    }
}
