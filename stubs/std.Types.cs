// Stand-in for the C++ standard library types that the module functions work on: each is
// declared as a sized struct with the 32-bit layout that the code reads by offset (a string is
// 28 bytes, a vector 24 with its first, last and end pointers at 12, 16 and 20, a tree 32 with
// its head node at 24 and its size at 28, a checked iterator 8 with its container at 0). The
// string's inner layout (buffer pointer, size, capacity) is this stand-in's own, not the C++
// library's: nothing in src/ reads a string by offset.
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>basic_string of wchar_t: buffer pointer at 0, size at 4, capacity at 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct wide_string { }
    /// <summary>basic_string of char, laid out like wide_string.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct narrow_string { }
    /// <summary>Checked string iterators: container at 0 (-4: not checked), character pointer at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wide_string_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wide_string_iterator { }
    /// <summary>list of wide strings: head node at 24, size at 28.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_list
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    /// <summary>List node: next at 0, previous at 4, the string at 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct wide_string_list_node { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_list_val { }

    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Aux_cont { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base_aux { }
    /// <summary>The aux object a container owns (the same object as _Aux_cont): its container's address at 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_proxy { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base_secure { }
    internal struct _Different_checked_iterator_base_type_tag { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct forward_iterator_tag { }
    internal struct random_access_iterator_tag { }

    /// <summary>vector of bytes and its checked iterator.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct byte_vector { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct byte_vector_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_const_iterator_base { }
    internal struct byte_allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct byte_vector_const_iterator_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct byte_vector_const_iterator_base_base { }

    /// <summary>vector of wide strings and its checked iterators.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct wide_string_vector { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wide_string_vector_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wide_string_vector_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_vector_const_iterator_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_vector_const_iterator_base_base { }
    internal struct wide_string_allocator { }
    internal struct foreach_container { }

    /// <summary>Tree of wide strings with a value (node: links at 0, 4, 8, value at 12, flags at 44 and 45).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_tree
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_value { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_tree_val { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_tree_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_tree_nod
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_traits { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_map_container_base { }
    internal struct wide_string_less { }
    internal struct wide_string_map_node_allocator { }
    internal struct wide_string_map_node_pointer_allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_map_const_iterator_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_map_const_iterator_base_base { }
    internal struct wide_string_map_value_allocator { }

    /// <summary>Tree of wide strings (node: links at 0, 4, 8, the string at 12, flags at 40 and 41).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_set_tree
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_set_tree_nod
    {
        [StructLayout(LayoutKind.Sequential, Size = 44)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_set_tree_val { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bou { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_set_tree_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_set_traits { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct wide_string_container_base { }
    internal struct wide_string_set_node_allocator { }
    internal struct wide_string_set_node_pointer_allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_set_const_iterator_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_string_set_const_iterator_base_base { }

    /// <summary>Tree of memory streams (node: links at 0, 4, 8, the stream at 12, flags at 44 and 45).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct memory_stream_set_tree
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct memory_stream_set_tree_nod
    {
        [StructLayout(LayoutKind.Sequential, Size = 48)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct memory_stream_set_value { }
    internal struct memory_stream_less { }
    internal struct memory_stream_set_value_allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bpk { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct bpl { }

    internal struct gh { }
    internal struct ayd { }
    internal struct bbd { }
    internal struct beg { }
    internal struct bek { }
    internal struct beo { }
    internal struct bes { }
    internal struct bew { }
    internal struct bfa { }
    internal struct bfe { }
    internal struct bfi { }
    internal struct bfm { }
    /// <summary>Owning buffers: the pointer at 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wide_buffer_owner { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct narrow_buffer_owner { }
    /// <summary>locale: a pointer to its ctype facet (null: the classic locale).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale { }
    /// <summary>
    /// The ctype facet of wide characters that a locale gives (use_facet); it holds nothing, the
    /// classification and case mapping are the classic ones.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ctype { }
}
