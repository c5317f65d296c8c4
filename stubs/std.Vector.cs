// Stand-in for the C++ standard library's vector (of wide strings and of bytes) and the
// uninitialised-memory algorithms it uses. A vector is 24 bytes: its first, last and end pointers
// at 12, 16 and 20. A wide-string element is 28 bytes.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe std.wide_string* wide_string_allocate(uint _Count, int unused)
    {
        std.wide_string* a = (std.wide_string*)container_allocate(_Count, 28u);

        return a;
    }

    internal static unsafe byte* byte_allocate(uint _Count, byte* unused)
    {
        byte* a = (byte*)container_allocate(_Count, 1u);

        return a;
    }

    /// <summary>The vector's length error: more elements asked for than it can ever hold.</summary>
    internal static void vector_length_error()
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    /// <summary>Assigns [_First, _Last) over the live strings from _Dest on; returns the end written.</summary>
    internal static unsafe std.wide_string* wide_string_unchecked_copy(std.wide_string* _First, std.wide_string* _Last, std.wide_string* _Dest)
    {
        for (; _First != _Last; _First = (std.wide_string*)((nint)_First + 28))
        {
            wide_string_assign(_Dest, _First);
            _Dest = (std.wide_string*)((nint)_Dest + 28);
        }
        std.wide_string* a = _Dest;

        return a;
    }

    /// <summary>Destroys every element and keeps the storage.</summary>
    internal static unsafe void wide_string_vector_clear(std.wide_string_vector* a)
    {
        wide_string_vector_destroy_range(a, (std.wide_string*)*(int*)((nint)a + 12), (std.wide_string*)*(int*)((nint)a + 16));
        *(int*)((nint)a + 16) = *(int*)((nint)a + 12);
    }

    /// <summary>Copy-constructs the range of two checked iterators into raw memory at _Dest.</summary>
    internal static unsafe std.wide_string* wide_string_unchecked_uninitialized_copy(std.wide_string_vector_const_iterator _First, std.wide_string_vector_const_iterator _Last, std.wide_string* _Dest, std.wide_string_allocator* _Al)
    {
        std.wide_string* a = wide_string_uninitialized_copy(wide_string_vector_const_iterator_checked_base(&_First), wide_string_vector_const_iterator_checked_base(&_Last), _Dest, _Al);

        return a;
    }

    /// <summary>Copy-constructs [_First, _Last) into raw memory at _Dest through wide_string_allocator_construct_element; returns the end written.</summary>
    internal static unsafe std.wide_string* wide_string_uninitialized_copy(std.wide_string* _First, std.wide_string* _Last, std.wide_string* _Dest, std.wide_string_allocator* _Al)
    {
        for (; _First != _Last; _First = (std.wide_string*)((nint)_First + 28))
        {
            wide_string_allocator_construct_element(_Al, _Dest, _First);
            _Dest = (std.wide_string*)((nint)_Dest + 28);
        }
        std.wide_string* a = _Dest;

        return a;
    }

    internal static unsafe std.wide_string* wide_string_unchecked_uninitialized_copy(std.wide_string* _First, std.wide_string* _Last, std.wide_string* _Dest, std.wide_string_allocator* _Al) => wide_string_uninitialized_copy(_First, _Last, _Dest, _Al);

    /// <summary>Copy-constructs _Count copies of _Val into raw memory at _First.</summary>
    internal static unsafe void wide_string_uninitialized_fill_n(std.wide_string* _First, uint _Count, std.wide_string* _Val, std.wide_string_allocator* _Al)
    {
        for (; _Count > 0u; _Count--)
        {
            wide_string_copy_construct(_First, _Val);
            _First = (std.wide_string*)((nint)_First + 28);
        }
    }

    /// <summary>Copies the bytes between two checked iterators to _Dest; returns the end written.</summary>
    internal static unsafe byte* byte_unchecked_uninitialized_copy(std.byte_vector_const_iterator _First, std.byte_vector_const_iterator _Last, byte* _Dest, std.byte_allocator* _Al)
    {
        byte* a = CopyBytes(byte_vector_const_iterator_checked_base(&_First), byte_vector_const_iterator_checked_base(&_Last), _Dest, _Al, default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));

        return a;
    }

    /// <summary>Byte vector less-than: lexicographic over the two vectors' bytes.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byte_vector_less_than(std.byte_vector* _Left, std.byte_vector* _Right)
    {
        bool a = byte_lexicographical_compare(*(byte**)((nint)_Left + 12), *(byte**)((nint)_Left + 16), *(byte**)((nint)_Right + 12), *(byte**)((nint)_Right + 16));

        return a;
    }
}
