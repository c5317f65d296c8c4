// Test helpers: memory for caller-owned records, and strings built and read through the library.
using System;
using System.Runtime.InteropServices;
using static Module1;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static unsafe class Native
{
    /// <summary>A zero-filled caller-owned record (freed with the process).</summary>
    public static T* New<T>() where T : unmanaged
    {
        // Each call allocates a new block, and no helper here frees it.
        var p = (T*)Marshal.AllocHGlobal(sizeof(T));
        // The bytes are zeroed so constructors and tests start from known contents. RecordTests
        // refills its records with 0xFF when it wants untouched fields to show.
        memset(p, 0, (uint)sizeof(T));
        return p;
    }

    public static std.wide_string* Wide(string text)
    {
        // Characters go in one push_back at a time, so the library handles storage and growth
        // itself.
        var s = wide_string_construct(New<std.wide_string>());
        foreach (char c in text)
        {
            wide_string_push_back(s, c);
        }
        return s;
    }

    public static std.narrow_string* Narrow(string text)
    {
        var s = narrow_string_construct(New<std.narrow_string>());
        foreach (char c in text)
        {
            // The sbyte cast keeps only each character's low byte.
            narrow_string_push_back(s, (sbyte)c);
        }
        return s;
    }

    /// <summary>
    /// Exactly size characters are copied from c_str, so embedded zero characters are kept.
    /// </summary>
    public static string Text(std.wide_string* s) => new string(wide_string_c_str(s), 0, (int)wide_string_size(s));

    /// <summary>
    /// The ANSI conversion stops at the first zero byte.
    /// </summary>
    public static string Text(std.narrow_string* s) => Marshal.PtrToStringAnsi((IntPtr)narrow_string_c_str(s));
}
