// Keyframe and vector constructors, and the memory stream's append and alignment.
using static Fenvarex.Bm3.Converter.Module1;

internal partial class Module1
{
    /// <summary>
    /// One 12-byte element record, then the float value at 12, set to zero.
    /// </summary>
    internal static unsafe bm3.FloatKeyframe* float_keyframe_construct(bm3.FloatKeyframe* a)
    {
        keyframe_elements_construct((byte*)a, 1);
        *(float*)((nint)a + 12) = 0f;
        return a;
    }

    /// <summary>
    /// Three element records, then the vector3d value at 36.
    /// </summary>
    internal static unsafe bm3.Vector3Keyframe* vector3_keyframe_construct(bm3.Vector3Keyframe* a)
    {
        keyframe_elements_construct((byte*)a, 3);
        vector3d_construct((ml.vector3d*)((nint)a + 36));
        return a;
    }

    /// <summary>
    /// Four element records, then the vector4d value at 48.
    /// </summary>
    internal static unsafe bm3.Vector4Keyframe* vector4_keyframe_construct(bm3.Vector4Keyframe* a)
    {
        keyframe_elements_construct((byte*)a, 4);
        vector4d_construct((ml.vector4d*)((nint)a + 48));
        return a;
    }

    private static unsafe void keyframe_elements_construct(byte* a, int count)
    {
        for (int i = 0; i < count; i++)
        {
            keyframe_element_info_construct((bm3.KeyframeElementInfo*)(a + i * 12));
        }
    }

    /// <summary>
    /// Zeroes x, y and z; the padding after them is not touched.
    /// </summary>
    internal static unsafe ml.vector3d* vector3d_construct(ml.vector3d* a)
    {
        *(float*)a = 0f;
        *(float*)((nint)a + 4) = 0f;
        *(float*)((nint)a + 8) = 0f;
        return a;
    }

    /// <summary>
    /// Appends n bytes from t to the stream's byte vector (at 4; first, last and end at 12, 16 and
    /// 20 of the vector). When they do not fit, a new block of the larger of the needed size and
    /// one and a half times the capacity is allocated, the bytes so far are copied into it and the
    /// old block is freed.
    /// </summary>
    internal static unsafe void memory_stream_write(ml.memory_stream* a, void* t, int n)
    {
        std.byte_vector* v = (std.byte_vector*)((nint)a + 4);
        uint size = byte_vector_size(v);
        uint capacity = (uint)(*(int*)((nint)v + 20) - *(int*)((nint)v + 12));
        if (size + (uint)n > capacity)
        {
            uint grown = capacity + capacity / 2;
            byte* old = stackalloc byte[24];
            *(std.byte_vector*)old = *v;
            byte_vector_allocate(v, grown > size + (uint)n ? grown : size + (uint)n);
            *(byte**)((nint)v + 16) = CopyBytes(*(byte**)(old + 12), *(byte**)(old + 16), *(byte**)((nint)v + 12),
                (std.byte_allocator*)((nint)v + 8), default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
            byte_vector_tidy((std.byte_vector*)old);
        }
        *(byte**)((nint)v + 16) = CopyBytes((byte*)t, (byte*)t + n, *(byte**)((nint)v + 16),
            (std.byte_allocator*)((nint)v + 8), default(std._Scalar_ptr_iterator_tag), default(std._Range_checked_iterator_tag));
    }

    /// <summary>
    /// Appends zero bytes until the stream's size is a multiple of align.
    /// </summary>
    internal static unsafe void memory_stream_align(ml.memory_stream* a, uint align)
    {
        byte zero = 0;
        while ((uint)memory_stream_size(a) % align != 0u)
        {
            memory_stream_write(a, &zero, 1);
        }
    }
}
