// Stand-in for the C++ standard library's basic_string (of char and of wchar_t) with its checked
// iterators, for the Win32 conversion call MultiByteToWideChar, and for the C++/CLI marshalling
// helper that turns narrow text into a .NET string. A string is 28 bytes: its buffer pointer at 0
// (null for a fresh empty string, otherwise NUL-terminated), its size in characters at 4 and its
// capacity in characters at 8 (the terminator not counted); the rest is unused. A checked string
// iterator holds its string's address at 0 (-4: not checked) and its character pointer at 4.
using System;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    /// <summary>npos (0xFFFFFFFF) of both string kinds; callers read it through this address.</summary>
    internal static readonly unsafe uint* wide_string_npos = (uint*)basic_string_constant(0xFFFFFFFFu);

    internal static readonly unsafe uint* narrow_string_npos = wide_string_npos;

    /// <summary>What c_str gives for a string with no buffer: an empty text of either width.</summary>
    private static readonly unsafe void* basic_string_empty_text = basic_string_constant(0u);

    private static unsafe void* basic_string_constant(uint value)
    {
        uint* slot = (uint*)Marshal.AllocHGlobal(4);
        *slot = value;
        return slot;
    }

    // The string members below work on either width: width is 1 for char and 2 for wchar_t.

    private static unsafe void* basic_string_c_str(void* s)
    {
        void* buffer = *(void**)s;
        return buffer != null ? buffer : basic_string_empty_text;
    }

    private static unsafe uint basic_string_size(void* s) => *(uint*)((nint)s + 4);

    private static unsafe uint basic_string_char(void* text, uint index, int width)
    {
        return width == 1 ? ((byte*)text)[index] : ((ushort*)text)[index];
    }

    /// <summary>
    /// Makes room for count characters and the terminator; a new buffer is half again as large as
    /// the old one (at least 15 characters) and keeps the text.
    /// </summary>
    private static unsafe void basic_string_reserve(void* s, uint count, int width)
    {
        uint capacity = *(uint*)((nint)s + 8);
        if (count <= capacity)
        {
            return;
        }
        uint grown = capacity + capacity / 2;
        if (grown < count)
        {
            grown = count;
        }
        if (grown < 15)
        {
            grown = 15;
        }
        byte* buffer = (byte*)Marshal.AllocHGlobal((int)((grown + 1) * (uint)width));
        uint bytes = (basic_string_size(s) + 1) * (uint)width;
        Buffer.MemoryCopy(basic_string_c_str(s), buffer, bytes, bytes);
        delete(*(void**)s);
        *(byte**)s = buffer;
        *(uint*)((nint)s + 8) = grown;
    }

    /// <summary>Sets the size and writes the terminator behind it (a string with no buffer stays empty).</summary>
    private static unsafe void basic_string_set_size(void* s, uint size, int width)
    {
        *(uint*)((nint)s + 4) = size;
        byte* buffer = *(byte**)s;
        if (buffer != null)
        {
            memset(buffer + size * width, 0, (uint)width);
        }
    }

    private static unsafe void basic_string_construct(void* s)
    {
        memset(s, 0, 28u);
    }

    private static unsafe void basic_string_destroy(void* s)
    {
        delete(*(void**)s);
        memset(s, 0, 28u);
    }

    private static unsafe void* basic_string_assign(void* s, void* right, int width)
    {
        if (s != right)
        {
            uint size = basic_string_size(right);
            basic_string_reserve(s, size, width);
            uint bytes = size * (uint)width;
            Buffer.MemoryCopy(basic_string_c_str(right), *(void**)s, bytes, bytes);
            basic_string_set_size(s, size, width);
        }
        return s;
    }

    /// <summary>
    /// Reports a position past the terminator through the CRT handler, as the checked
    /// operator[] does; the position of the terminator itself is allowed.
    /// </summary>
    private static unsafe void* basic_string_at(void* s, uint pos, int width)
    {
        if (pos > basic_string_size(s))
        {
            _invalid_parameter_noinfo();
        }
        return (byte*)basic_string_c_str(s) + pos * width;
    }

    private static unsafe void basic_string_push_back(void* s, uint ch, int width)
    {
        uint size = basic_string_size(s);
        basic_string_reserve(s, size + 1, width);
        byte* slot = *(byte**)s + size * width;
        if (width == 1)
        {
            *slot = (byte)ch;
        }
        else
        {
            *(ushort*)slot = (ushort)ch;
        }
        basic_string_set_size(s, size + 1, width);
    }

    /// <summary>
    /// Removes up to count characters from pos (npos: all to the end); a pos past the end throws,
    /// as std::out_of_range does.
    /// </summary>
    private static unsafe void* basic_string_erase(void* s, uint pos, uint count, int width)
    {
        uint size = basic_string_size(s);
        if (pos > size)
        {
            throw new ArgumentOutOfRangeException(nameof(pos), "invalid string position");
        }
        if (count > size - pos)
        {
            count = size - pos;
        }
        if (count != 0)
        {
            byte* buffer = *(byte**)s;
            uint tail = (size - pos - count) * (uint)width;
            Buffer.MemoryCopy(buffer + (pos + count) * width, buffer + pos * width, tail, tail);
            basic_string_set_size(s, size - count, width);
        }
        return s;
    }

    /// <summary>First index at or after pos holding ch, or npos.</summary>
    private static unsafe uint basic_string_find(void* s, uint ch, uint pos, int width)
    {
        void* text = basic_string_c_str(s);
        uint size = basic_string_size(s);
        for (uint i = pos; i < size; i++)
        {
            if (basic_string_char(text, i, width) == ch)
            {
                return i;
            }
        }
        return *wide_string_npos;
    }

    /// <summary>Last index at or before pos (npos: the whole string) holding ch, or npos.</summary>
    private static unsafe uint basic_string_find_last_of(void* s, uint ch, uint pos, int width)
    {
        void* text = basic_string_c_str(s);
        uint size = basic_string_size(s);
        if (size != 0)
        {
            for (uint i = pos < size ? pos : size - 1; ; i--)
            {
                if (basic_string_char(text, i, width) == ch)
                {
                    return i;
                }
                if (i == 0)
                {
                    break;
                }
            }
        }
        return *wide_string_npos;
    }

    internal static unsafe std.wide_string* wide_string_construct(std.wide_string* a)
    {
        basic_string_construct(a);
        return a;
    }

    internal static unsafe void wide_string_destroy(std.wide_string* a) => basic_string_destroy(a);

    internal static unsafe char* wide_string_c_str(std.wide_string* a) => (char*)basic_string_c_str(a);

    internal static unsafe uint wide_string_size(std.wide_string* a) => basic_string_size(a);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wide_string_empty(std.wide_string* a) => basic_string_size(a) == 0;

    internal static unsafe char* wide_string_at(std.wide_string* a, uint pos) => (char*)basic_string_at(a, pos, 2);

    internal static unsafe void wide_string_push_back(std.wide_string* a, char ch) => basic_string_push_back(a, ch, 2);

    internal static unsafe std.wide_string* wide_string_erase(std.wide_string* a, uint pos, uint count)
    {
        return (std.wide_string*)basic_string_erase(a, pos, count, 2);
    }

    internal static unsafe uint wide_string_find(std.wide_string* a, char ch, uint pos) => basic_string_find(a, ch, pos, 2);

    internal static unsafe uint wide_string_find_last_of(std.wide_string* a, char ch, uint pos) => basic_string_find_last_of(a, ch, pos, 2);

    /// <summary>Wide assignment (the wide path's operator=, wpath_assign).</summary>
    internal static unsafe std.wide_string* wide_string_assign(std.wide_string* a, std.wide_string* right)
    {
        return (std.wide_string*)basic_string_assign(a, right, 2);
    }

    /// <summary>Wide assignment over the live string a (the assigning copy wide_string_copy_nonscalar and fill wide_string_fill): wide_string_assign's.</summary>
    internal static unsafe void wide_string_assign_element(std.wide_string* a, std.wide_string* right)
    {
        wide_string_assign(a, right);
    }

    /// <summary>Copy-constructs right into the uninitialised 28 bytes at a.</summary>
    internal static unsafe void wide_string_copy_construct(std.wide_string* a, std.wide_string* right)
    {
        basic_string_construct(a);
        wide_string_assign_element(a, right);
    }

    /// <summary>Swaps the contents of two wide strings.</summary>
    internal static unsafe void wide_string_swap(std.wide_string* left, std.wide_string* right)
    {
        for (int i = 0; i < 7; i++)
        {
            int value = ((int*)left)[i];
            ((int*)left)[i] = ((int*)right)[i];
            ((int*)right)[i] = value;
        }
    }

    /// <summary>Wide less-than: characters compared as unsigned values, then the shorter first.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wide_string_less_than(std.wide_string* left, std.wide_string* right)
    {
        char* l = wide_string_c_str(left);
        char* r = wide_string_c_str(right);
        uint leftSize = wide_string_size(left);
        uint rightSize = wide_string_size(right);
        uint count = leftSize < rightSize ? leftSize : rightSize;
        for (uint i = 0; i < count; i++)
        {
            if (l[i] != r[i])
            {
                return l[i] < r[i];
            }
        }
        return leftSize < rightSize;
    }

    internal static unsafe std.narrow_string* narrow_string_construct(std.narrow_string* a)
    {
        basic_string_construct(a);
        return a;
    }

    internal static unsafe void narrow_string_destroy(std.narrow_string* a) => basic_string_destroy(a);

    internal static unsafe sbyte* narrow_string_c_str(std.narrow_string* a) => (sbyte*)basic_string_c_str(a);

    internal static unsafe uint narrow_string_size(std.narrow_string* a) => basic_string_size(a);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool narrow_string_empty(std.narrow_string* a) => basic_string_size(a) == 0;

    internal static unsafe sbyte* narrow_string_at(std.narrow_string* a, uint pos) => (sbyte*)basic_string_at(a, pos, 1);

    internal static unsafe void narrow_string_push_back(std.narrow_string* a, sbyte ch) => basic_string_push_back(a, (byte)ch, 1);

    internal static unsafe std.narrow_string* narrow_string_erase(std.narrow_string* a, uint pos, uint count)
    {
        return (std.narrow_string*)basic_string_erase(a, pos, count, 1);
    }

    internal static unsafe uint narrow_string_find(std.narrow_string* a, sbyte ch, uint pos) => basic_string_find(a, (byte)ch, pos, 1);

    internal static unsafe uint narrow_string_find_last_of(std.narrow_string* a, sbyte ch, uint pos) => basic_string_find_last_of(a, (byte)ch, pos, 1);

    /// <summary>Narrow assignment (the narrow path's operator=, path_assign).</summary>
    internal static unsafe std.narrow_string* narrow_string_assign(std.narrow_string* a, std.narrow_string* right)
    {
        return (std.narrow_string*)basic_string_assign(a, right, 1);
    }

    /// <summary>Checked iterators: the iterator has a container (-4, "not checked", counts as one).</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool iterator_base_secure_has_container(std._Iterator_base_secure* iterator) => *(int*)iterator != 0;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool iterator_base_secure_same_container(std._Iterator_base_secure* iterator, std._Iterator_base_secure* right)
    {
        return *(int*)iterator == *(int*)right;
    }

    /// <summary>Fills the iterator with the string as its container and its first character.</summary>
    internal static unsafe std.wide_string_const_iterator* wide_string_begin(std.wide_string* text, std.wide_string_const_iterator* iterator)
    {
        *(std.wide_string**)iterator = text;
        *(char**)((nint)iterator + 4) = wide_string_c_str(text);
        return iterator;
    }

    internal static unsafe std.wide_string_iterator* wide_string_begin(std.wide_string* text, std.wide_string_iterator* iterator)
    {
        wide_string_begin(text, (std.wide_string_const_iterator*)iterator);
        return iterator;
    }

    /// <summary>Fills the iterator with the string as its container and the place of its terminator.</summary>
    internal static unsafe std.wide_string_const_iterator* wide_string_end(std.wide_string* text, std.wide_string_const_iterator* iterator)
    {
        *(std.wide_string**)iterator = text;
        *(char**)((nint)iterator + 4) = wide_string_c_str(text) + wide_string_size(text);
        return iterator;
    }

    internal static unsafe std.wide_string_iterator* wide_string_end(std.wide_string* text, std.wide_string_iterator* iterator)
    {
        wide_string_end(text, (std.wide_string_const_iterator*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns the character pointer; a checked iterator must have a container and point before
    /// the end of its string.
    /// </summary>
    internal static unsafe char* wide_string_const_iterator_dereference(std.wide_string_const_iterator* iterator)
    {
        char* current = *(char**)((nint)iterator + 4);
        if (*(int*)iterator != -4)
        {
            std.wide_string* text = *(std.wide_string**)iterator;
            if (!iterator_base_secure_has_container((std._Iterator_base_secure*)iterator)
                || current < wide_string_c_str(text)
                || current >= wide_string_c_str(text) + wide_string_size(text))
            {
                _invalid_parameter_noinfo();
            }
        }
        return current;
    }

    /// <summary>
    /// Moves by _Off characters; a checked iterator must stay between the first character and
    /// the end of its string.
    /// </summary>
    internal static unsafe std.wide_string_const_iterator* wide_string_const_iterator_advance(std.wide_string_const_iterator* iterator, int _Off)
    {
        char* moved = *(char**)((nint)iterator + 4) + _Off;
        if (*(int*)iterator != -4)
        {
            std.wide_string* text = *(std.wide_string**)iterator;
            if (!iterator_base_secure_has_container((std._Iterator_base_secure*)iterator)
                || moved < wide_string_c_str(text)
                || moved > wide_string_c_str(text) + wide_string_size(text))
            {
                _invalid_parameter_noinfo();
            }
        }
        *(char**)((nint)iterator + 4) = moved;
        return iterator;
    }

    /// <summary>
    /// Win32 MultiByteToWideChar, decoding with this machine's default text encoding (the callers
    /// pass CP_THREAD_ACP, 3; no flags are used). count -1 takes the text up to and including its
    /// terminator; a null dst or a dstSize of 0 asks for the length; a dst too small gives 0.
    /// </summary>
    internal static unsafe int MultiByteToWideChar(uint codePage, uint flags, sbyte* src, int count, char* dst, int dstSize)
    {
        if (count == -1)
        {
            count = 0;
            while (src[count] != 0)
            {
                count++;
            }
            count++;
        }
        Encoding encoding = Encoding.Default;
        int needed = encoding.GetCharCount((byte*)src, count);
        if (dst == null || dstSize == 0)
        {
            return needed;
        }
        if (needed > dstSize)
        {
            return 0;
        }
        return encoding.GetChars((byte*)src, count, dst, dstSize);
    }

    /// <summary>
    /// Builds a .NET string from count bytes of narrow text: narrow_text_to_wide_size sizes a wide
    /// buffer, narrow_text_to_wide_buffer fills it, and the buffer is owned through
    /// wide_buffer_owner_construct and freed through wide_buffer_owner_destroy.
    /// </summary>
    internal static unsafe string narrow_text_to_managed_string(sbyte* _str, uint _count)
    {
        uint size = narrow_text_to_wide_size(_str, _count);
        std.wide_buffer_owner buffer;
        wide_buffer_owner_construct(&buffer, (char*)Marshal.AllocHGlobal((int)(size * 2u)));
        try
        {
            narrow_text_to_wide_buffer(wide_buffer_owner_get(&buffer), size, _str, _count);
            return new string(wide_buffer_owner_get(&buffer), 0, (int)size - 1);
        }
        finally
        {
            wide_buffer_owner_destroy(&buffer);
        }
    }
}
