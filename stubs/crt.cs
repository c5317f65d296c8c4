// Stand-in for the C runtime calls that the module functions make: memory comes from the process
// heap (Marshal.AllocHGlobal, 32-bit addresses in a 32-bit process) and goes back through delete;
// an invalid parameter is reported by throwing, since the callers go on as if it returned.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>Placement new: the object is built at the address given.</summary>
    internal static unsafe void* @new(uint size, void* where) => where;

    internal static unsafe void delete(void* memory)
    {
        if (memory != null)
        {
            Marshal.FreeHGlobal((IntPtr)memory);
        }
    }

    internal static unsafe void* memset(void* dst, int value, uint count)
    {
        for (uint i = 0; i < count; i++)
        {
            ((byte*)dst)[i] = (byte)value;
        }
        return dst;
    }

    /// <summary>Moves count bytes as memmove does: a destination above the source is filled from its last byte down.</summary>
    internal static unsafe int memmove_s(void* dst, uint dstSize, void* src, uint count)
    {
        if (count > dstSize)
        {
            _invalid_parameter_noinfo();
        }
        byte* to = (byte*)dst;
        byte* from = (byte*)src;
        if (to > from)
        {
            for (uint i = count; i > 0; i--)
            {
                to[i - 1] = from[i - 1];
            }
        }
        else
        {
            for (uint i = 0; i < count; i++)
            {
                to[i] = from[i];
            }
        }
        return 0;
    }

    internal static void _invalid_parameter_noinfo()
    {
        throw new ArgumentException("Invalid parameter passed to a C runtime function.");
    }
}
