// Stand-in for the C++ standard library's red-black tree (the map and set of wide strings and the
// set of memory streams): head and node allocation, destruction, and the node accessors and
// iterators of the memory-stream tree std.memory_stream_set_tree. A tree keeps its head node at 24
// and its size at 28. A node links left at 0, parent at 4 and right at 8; its value starts at 12.
// The head links to the leftmost node, the root and the rightmost node, and is the only node with
// the nil flag set.
using System.Runtime.InteropServices;

internal partial class Module1
{
    // std.wide_string_map_tree: value std.wide_string_map_value (a wide string and 4 bytes), colour
    // at 44, nil flag at 45.

    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_node_allocate(uint _Count, int unused)
    {
        std.wide_string_map_tree_nod._Node* a = (std.wide_string_map_tree_nod._Node*)container_allocate(_Count, 48u);

        return a;
    }

    /// <summary>Makes the head node: linked to itself, black, nil flag set, no value.</summary>
    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_create_head_node(std.wide_string_map_tree* a)
    {
        std.wide_string_map_tree_nod._Node* b = wide_string_map_node_allocator_allocate((std.wide_string_map_node_allocator*)((nint)a + 12), 1u);
        *wide_string_map_node_left(b) = b;
        *wide_string_map_node_parent(b) = b;
        *wide_string_map_node_right(b) = b;
        *wide_string_map_node_color(b) = 1;
        *wide_string_map_node_is_nil(b) = 1;

        return b;
    }

    /// <summary>Destroys the tree: erases every node, then frees the head.</summary>
    internal static unsafe void wide_string_map_tidy(std.wide_string_map_tree* a)
    {
        wide_string_map_erase_subtree(a, *wide_string_map_root(a));
        wide_string_map_node_allocator_deallocate((std.wide_string_map_node_allocator*)((nint)a + 12), *(std.wide_string_map_tree_nod._Node**)((nint)a + 24), 1u);
        *(std.wide_string_map_tree_nod._Node**)((nint)a + 24) = null;
        *(uint*)((nint)a + 28) = 0;
    }

    // std.wide_string_set_tree: value a wide string, colour at 40, nil flag at 41.

    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_node_allocate(uint _Count, int unused)
    {
        std.wide_string_set_tree_nod._Node* a = (std.wide_string_set_tree_nod._Node*)container_allocate(_Count, 44u);

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_create_head_node(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node* b = wide_string_set_node_allocator_allocate((std.wide_string_set_node_allocator*)((nint)a + 12), 1u);
        *wide_string_set_node_left(b) = b;
        *wide_string_set_node_parent(b) = b;
        *wide_string_set_node_right(b) = b;
        *wide_string_set_node_color(b) = 1;
        *wide_string_set_node_is_nil(b) = 1;

        return b;
    }

    internal static unsafe void wide_string_set_tidy(std.wide_string_container_base* a)
    {
        std.wide_string_set_tree* tree = (std.wide_string_set_tree*)a;
        wide_string_set_erase_subtree(tree, *wide_string_set_root(tree));
        wide_string_set_node_allocator_deallocate((std.wide_string_set_node_allocator*)((nint)a + 12), *(std.wide_string_set_tree_nod._Node**)((nint)a + 24), 1u);
        *(std.wide_string_set_tree_nod._Node**)((nint)a + 24) = null;
        *(uint*)((nint)a + 28) = 0;
    }

    // std.memory_stream_set_tree: value an ml.memory_stream (32 bytes, its byte vector at 4),
    // colour at 44, nil flag at 45.

    internal static unsafe std.memory_stream_set_tree_nod._Node** memory_stream_set_node_left(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        std.memory_stream_set_tree_nod._Node** a = (std.memory_stream_set_tree_nod._Node**)_Pnode;

        return a;
    }

    internal static unsafe std.memory_stream_set_tree_nod._Node** memory_stream_set_node_parent(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        std.memory_stream_set_tree_nod._Node** a = (std.memory_stream_set_tree_nod._Node**)((nint)_Pnode + 4);

        return a;
    }

    internal static unsafe std.memory_stream_set_tree_nod._Node** memory_stream_set_node_right(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        std.memory_stream_set_tree_nod._Node** a = (std.memory_stream_set_tree_nod._Node**)((nint)_Pnode + 8);

        return a;
    }

    internal static unsafe sbyte* memory_stream_set_node_is_nil(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        sbyte* a = (sbyte*)((nint)_Pnode + 45);

        return a;
    }

    /// <summary>The root slot: the head's parent link.</summary>
    internal static unsafe std.memory_stream_set_tree_nod._Node** memory_stream_set_root(std.memory_stream_set_tree* a)
    {
        std.memory_stream_set_tree_nod._Node** b = memory_stream_set_node_parent(*(std.memory_stream_set_tree_nod._Node**)((nint)a + 24));

        return b;
    }

    /// <summary>Follows right links to the largest node under _Pnode.</summary>
    internal static unsafe std.memory_stream_set_tree_nod._Node* memory_stream_set_max(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        while (*memory_stream_set_node_is_nil(*memory_stream_set_node_right(_Pnode)) == 0)
        {
            _Pnode = *memory_stream_set_node_right(_Pnode);
        }
        std.memory_stream_set_tree_nod._Node* a = _Pnode;

        return a;
    }

    internal static unsafe std.memory_stream_set_tree.iterator* memory_stream_set_iterator_construct(std.memory_stream_set_tree.iterator* a, std.memory_stream_set_tree_nod._Node* _Pnode, std.memory_stream_set_tree* _Plist)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);
        *(std.memory_stream_set_tree_nod._Node**)((nint)a + 4) = _Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);

        return a;
    }

    /// <summary>Destroys the tree: tidies each stream's bytes, frees every node, then the head.</summary>
    internal static unsafe void memory_stream_set_tidy(std.bpl* a)
    {
        static void erase(std.memory_stream_set_tree_nod._Node* _Rootnode)
        {
            while (*memory_stream_set_node_is_nil(_Rootnode) == 0)
            {
                erase(*memory_stream_set_node_right(_Rootnode));
                std.memory_stream_set_tree_nod._Node* b = *memory_stream_set_node_left(_Rootnode);
                byte_vector_tidy((std.byte_vector*)((nint)_Rootnode + 12 + 4));
                delete(_Rootnode);
                _Rootnode = b;
            }
        }

        erase(*memory_stream_set_root((std.memory_stream_set_tree*)a));
        delete(*(std.memory_stream_set_tree_nod._Node**)((nint)a + 24));
        *(std.memory_stream_set_tree_nod._Node**)((nint)a + 24) = null;
        *(uint*)((nint)a + 28) = 0;
    }
}
