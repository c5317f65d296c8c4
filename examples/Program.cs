// Example: what a caller of the converter library computes for a path, a number and the byte
// order of the target.   Example.exe PATH NUMBER little|big
using System;
using System.Runtime.InteropServices;
using static Fenvarex.Bm3.Converter.Module1;
using static Module1;

/// <summary>
/// Runs a few library calls for one path and one number and prints their results. The byte order
/// chosen on the command line is written into the environment instance before any conversion, so
/// ConvertInt, ConvertFloat and the stream writers all see it.
/// </summary>
internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        // Exactly three arguments are needed, and the third must be "little" or "big"; anything
        // else prints the usage and exits with code 2.
        if (args.Length != 3 || (args[2] != "little" && args[2] != "big"))
        {
            Console.Error.WriteLine("usage: Example PATH NUMBER little|big");
            return 2;
        }

        // Set: the target keeps this machine's (little-endian) byte order; clear: values are swapped.
        *((byte*)environment_mgr_get_instance() + 76) = (byte)(args[2] == "little" ? 1 : 0);

        // The block from AllocHGlobal is raw memory, so the narrow string at its start has to be
        // constructed in place before path_append writes into it.
        var path = (boost.filesystem.path*)Marshal.AllocHGlobal(sizeof(boost.filesystem.path));
        narrow_string_construct(path_string(path));
        // path_append copies the characters into the path's string one by one, so the ANSI copy of
        // the argument can be freed right after the call.
        IntPtr text = Marshal.StringToHGlobalAnsi(args[0]);
        path_append(path, (sbyte*)text);
        Marshal.FreeHGlobal(text);

        // s points into the path block, so path_remove_leaf below changes the same string that the
        // next WriteLine prints.
        var s = path_string(path);
        uint pos, size;
        first_element(s, &pos, &size, *(uint*)narrow_string_npos);
        Console.WriteLine($"path:                {narrow_string_to_managed_string(s)}");
        Console.WriteLine($"first element:       pos {pos}, size {size}");
        Console.WriteLine($"file name position:  {filename_pos(s, narrow_string_size(s))}");
        uint root = root_directory_start(s, narrow_string_size(s));
        // root_directory_start returns npos when there is no root, so for "c:/x" this prints 2 and
        // for "x" it prints "none".
        Console.WriteLine($"root directory:      {(root == *(uint*)narrow_string_npos ? "none" : root.ToString())}");
        path_remove_leaf(path);
        Console.WriteLine($"without its leaf:    {narrow_string_to_managed_string(s)}");
        // The string is destroyed before its block is freed, because FreeHGlobal releases only the
        // memory and not what the string owns.
        narrow_string_destroy(s);
        Marshal.FreeHGlobal((IntPtr)path);

        // int.Parse throws on text that is not an integer. Both conversions below use the byte
        // order flag set above.
        int number = int.Parse(args[1]);
        Console.WriteLine($"ConvertInt bytes:    {BitConverter.ToString(BitConverter.GetBytes(ConvertInt(number)))}");
        Console.WriteLine($"ConvertFloat bytes:  {BitConverter.ToString(BitConverter.GetBytes(ConvertFloat(number)))}");

        var stream = (EffectMemoryStream*)Marshal.AllocHGlobal(sizeof(EffectMemoryStream));
        // The stream is zeroed before the header and effect are written, which gives its byte
        // vector empty pointers to grow from.
        memset(stream, 0, (uint)sizeof(EffectMemoryStream));
        var header = stackalloc bm3.fileformat.bmb.Header[1];
        ClearHeader(header);
        WriteHeader((ml.memory_stream*)stream, header);
        var effect = stackalloc bm3.fileformat.bmb.EffectNull[1];
        ClearEffectNull(effect);
        effect_null_construct(effect);
        WriteEffectNull((ml.memory_stream*)stream, effect);
        effect_memory_stream_align(stream);
        Console.WriteLine($"stream size:         {memory_stream_size((ml.memory_stream*)stream)} bytes");
        // The stream's byte vector sits 4 bytes into the stream, and memory_stream_size reads the
        // same vector. It is released before the stream's own block is freed.
        byte_vector_tidy((std.byte_vector*)((byte*)stream + 4));
        Marshal.FreeHGlobal((IntPtr)stream);
        return 0;
    }
}
