/*
 * Checks native record constructors, setters and stream writers through their raw memory. Filled
 * presets every byte to 0xFF, so any int a constructor leaves alone reads -1, showing exactly
 * which fields it writes. The stream tests compare sizes, or bytes copied from the stream's buffer
 * pointer at offset 16, after writes and alignment.
 */
using System.Runtime.InteropServices;
using Xunit;
using static Module1;
using static Fenvarex.Bm3.Converter.Module1;

public unsafe class RecordTests
{
    private static T* Filled<T>() where T : unmanaged
    {
        var p = Native.New<T>();
        // With every byte 0xFF, each int the constructor doesn't touch reads -1.
        memset(p, 0xFF, (uint)sizeof(T));
        return p;
    }

    private static byte[] Bytes(ml.memory_stream* s)
    {
        var b = new byte[memory_stream_size(s)];
        // The buffer pointer at offset 16 is the source, and memory_stream_size gives the count.
        Marshal.Copy((System.IntPtr)(*(byte**)((byte*)s + 16)), b, 0, b.Length);
        return b;
    }

    [Fact]
    public void TexturePatternHoldsFrameCountThenCrop()
    {
        var p = Filled<bm3.TexturePattern>();
        // The frame count is the int at offset 0, followed by the four crop floats in argument
        // order.
        texture_pattern_construct(p, 4, 0f, 0f, 0.5f, 0.5f);
        var f = (float*)p;
        Assert.Equal(4, *(int*)p);
        Assert.Equal(new[] { 0f, 0f, 0.5f, 0.5f }, new[] { f[1], f[2], f[3], f[4] });
    }

    [Fact]
    public void CurveKeyframeConstructorsSetElementsAndValueOnly()
    {
        var k = Filled<bm3.embedded.Vector4Curve.KeyframeWithFrame>();
        vector4_curve_keyframe_construct(k);
        // The constructor writes the first 16 ints and leaves the 17th at -1.
        Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, 0, -1 }, ToArray((int*)k, 17));
        var v = Filled<bm3.embedded.Vector3Curve.KeyframeWithFrame>();
        vector3_curve_keyframe_construct(v);
        // Here 12 ints are written and the last two are left alone.
        Assert.Equal(new[] { 1, 0, 0, 1, 0, 0, 1, 0, 0, 0, 0, 0, -1, -1 }, ToArray((int*)v, 14));
        var f = Filled<bm3.embedded.FloatCurve.KeyframeWithFrame>();
        float_curve_keyframe_construct(f);
        // Four ints are written and the fifth stays -1.
        Assert.Equal(new[] { 1, 0, 0, 0, -1 }, ToArray((int*)f, 5));
    }

    private static int[] ToArray(int* p, int n)
    {
        var a = new int[n];
        for (int j = 0; j < n; j++) a[j] = p[j];
        return a;
    }

    [Fact]
    public void EffectConstructorsZeroOnlyTheirVectors()
    {
        var g = Filled<bm3.fileformat.bmb.EffectField_Gravity>();
        effect_field_gravity_construct(g);
        var i = (int*)g;
        // Gravity zeroes ints 7–10 and 19–21 only. The -1 on either side of each run shows the
        // neighbors are untouched.
        Assert.Equal(new[] { -1, 0, 0, 0, 0, -1 }, new[] { i[6], i[7], i[8], i[9], i[10], i[11] });
        Assert.Equal(new[] { -1, 0, 0, 0, -1 }, new[] { i[18], i[19], i[20], i[21], i[22] });
        var st = Filled<bm3.fileformat.bmb.EffectEmitter_Stripe>();
        effect_emitter_stripe_construct(st);
        i = (int*)st;
        // Stripe zeroes ints 110–112 and leaves the ints around them.
        Assert.Equal(new[] { -1, 0, 0, 0, -1 }, new[] { i[109], i[110], i[111], i[112], i[113] });
        var c = Native.New<ml.color>();
        color_construct(c, 1f, 2f, 3f, 4f);
        Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { ((float*)c)[0], ((float*)c)[1], ((float*)c)[2], ((float*)c)[3] });
    }

    [Fact]
    public void SlopesAreCopiedUnlessTheElementIsSplit()
    {
        var k = float_keyframe_construct(Native.New<bm3.FloatKeyframe>());
        float_keyframe_set_left_slope(k, 0, 2f);
        // Before any type is set, a left slope of 2 lands at float index 2 as well as index 1.
        Assert.Equal(2f, ((float*)k)[2]);
        float_keyframe_set_type(k, 0, (bm3.KeyframeTypeConst)3);
        float_keyframe_set_right_slope(k, 0, 5f);
        // After type 3 is set, the right slope 5 goes only to index 2, and index 1 keeps the
        // earlier 2.
        Assert.Equal(new[] { 2f, 5f }, new[] { ((float*)k)[1], ((float*)k)[2] });
        float one = 1f;
        float_keyframe_set_value(k, &one);
        // The value is stored at float index 3.
        Assert.Equal(1f, ((float*)k)[3]);
    }

    [Fact]
    public void VectorKeyframeSlopesAndValuesUseTheirOwnElement()
    {
        var k = vector4_keyframe_construct(Native.New<bm3.Vector4Keyframe>());
        vector4_keyframe_set_type(k, 3, (bm3.KeyframeTypeConst)3);
        vector4_keyframe_set_left_slope(k, 3, 7f);
        vector4_keyframe_set_right_slope(k, 2, 9f);
        var f = (float*)k;
        // Element 2 keeps the default type, so its right slope 9 appears at both indices 7 and 8.
        // Element 3 has type 3, so its left slope 7 lands at index 10 and index 11 stays 0.
        Assert.Equal(new[] { 9f, 9f, 7f, 0f }, new[] { f[7], f[8], f[10], f[11] });
        ((float*)vector4_keyframe_value(k))[3] = 6f;
        // The value pointer's element 3 is float index 15 of the keyframe.
        Assert.Equal(6f, f[15]);
        var v = vector3_keyframe_construct(Native.New<bm3.Vector3Keyframe>());
        vector3_keyframe_set_left_slope(v, 1, 3f);
        ((float*)vector3_keyframe_value(v))[2] = 8f;
        // Element 1's left slope 3 appears at indices 4 and 5. The value pointer's element 2 is
        // index 11.
        Assert.Equal(new[] { 3f, 3f, 8f }, new[] { ((float*)v)[4], ((float*)v)[5], ((float*)v)[11] });
    }

    [Fact]
    public void ReferenceAndCurveSettersFillCountThenOffset()
    {
        var t = Native.New<bm3.embedded.Texture>();
        texture_set_flag(t, true);
        texture_set_count(t, 2);
        texture_set_offset(t, 96u);
        var a = Native.New<bm3.res.ArrayReference>();
        array_reference_set_count(a, 3);
        array_reference_set_offset(a, 64u);
        var c = Native.New<bm3.embedded.Vector3Curve>();
        vector3_curve_set_count(c, 5);
        vector3_curve_set_offset(c, 32u);
        // The texture holds flag, count and offset as its first three ints. The array reference
        // and the curve hold count then offset.
        Assert.Equal(new[] { 1, 2, 96, 3, 64, 5, 32 }, new[] { ((int*)t)[0], ((int*)t)[1], ((int*)t)[2], ((int*)a)[0], ((int*)a)[1], ((int*)c)[0], ((int*)c)[1] });
    }

    [Fact]
    public void EffectNullIsWrittenWhole()
    {
        var s = Native.New<EffectMemoryStream>();
        var e = Native.New<bm3.fileformat.bmb.EffectNull>();
        ClearEffectNull(e);
        // The record is cleared first, so bytes the constructor skips are zero when written.
        effect_null_construct(e);
        WriteEffectNull((ml.memory_stream*)s, e);
        Assert.Equal(548, memory_stream_size((ml.memory_stream*)s));
        effect_memory_stream_align(s);
        // 548 bytes are padded to 560, the next multiple of 16 (35 × 16).
        Assert.Equal(560, memory_stream_size((ml.memory_stream*)s));
    }

    [Fact]
    public void AppendsKeepEarlierBytesWhenTheStreamGrows()
    {
        var s = StringHolderAsStream(Native.New<StringHolderImpl>());
        var h = Native.New<bm3.fileformat.bmb.Header>();
        ((byte*)h)[63] = 7;
        for (int n = 1; n <= 5; n++) WriteInt(s, &n);
        uint u = 0xAABBCCDD;
        WriteUInt(s, &u);
        // Five ints (20 bytes), one uint (4) and a 64-byte header total 88 bytes, so the header
        // byte set at index 63 lands at 87.
        WriteHeader(s, h);
        var b = Bytes(s);
        Assert.Equal(88, b.Length);
        Assert.Equal(new byte[] { 1, 0, 0, 0, 2 }, new System.ArraySegment<byte>(b, 0, 5));
        // Bytes 16–23 hold the fifth int and then the uint, each low byte first.
        Assert.Equal(new byte[] { 5, 0, 0, 0, 0xDD, 0xCC, 0xBB, 0xAA }, new System.ArraySegment<byte>(b, 16, 8));
        Assert.Equal(7, b[87]);
    }

    [Fact]
    public void AlignmentAddsOnlyTheMissingBytes()
    {
        var r = Native.New<ResourceMemoryStream>();
        var p = texture_pattern_construct(Native.New<bm3.TexturePattern>(), 1, 0f, 0f, 1f, 1f);
        WriteTexturePattern((ml.memory_stream*)r, p);
        resource_memory_stream_align(r);
        // The pattern is one int and four floats (20 bytes), so alignment pads it to 32.
        Assert.Equal(32, memory_stream_size((ml.memory_stream*)r));
        resource_memory_stream_align(r);
        // Already at a multiple of 16, a second alignment adds nothing.
        Assert.Equal(32, memory_stream_size((ml.memory_stream*)r));
        // Values are rounded up to the next multiple of 16: 1 → 16 and 17 → 32, while 0 and 16
        // stay.
        Assert.Equal(new uint[] { 0, 16, 16, 32 }, new[] { AlignTo16(0), AlignTo16(1), AlignTo16(16), AlignTo16(17) });
    }
}
