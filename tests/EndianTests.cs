/*
 * Checks the byte-order converters against the environment manager's flag byte, which Flag writes
 * at offset 76 of the singleton. With the flag at 0, multi-byte values come back byte-reversed;
 * with it at 1 they pass through unchanged. All tests share that singleton, so each one sets the
 * flag first, and Native.cs turns off parallel test runs.
 */
using Xunit;
using static Module1;
using static Fenvarex.Bm3.Converter.Module1;
using Sdk = Fenvarex.Bm3.SdkAdapter;

public unsafe class EndianTests
{
    private static void Flag(byte v) => *((byte*)environment_mgr_get_instance() + 76) = v;

    [Fact]
    public void ClearFlagSwapsBytes()
    {
        Flag(0);
        // 0x01020304 reversed byte by byte is 0x04030201.
        Assert.Equal(0x04030201, ConvertInt(0x01020304));
        float f;
        StoreEndian(environment_mgr_get_instance(), &f, 1f);
        // 1f has the bits 0x3F800000. Stored reversed, its bytes in memory read 3F 80 00 00.
        Assert.Equal(new byte[] { 0x3F, 0x80, 0, 0 }, new[] { ((byte*)&f)[0], ((byte*)&f)[1], ((byte*)&f)[2], ((byte*)&f)[3] });
        bm3.EmitterTypeConst e;
        AssignEmitterType(&e, (Sdk.EmitterTypeConst)2);
        // Enum value 2 is converted like a four-byte integer and becomes 0x02000000.
        Assert.Equal(0x02000000, (int)e);
        // A bool is one byte, so it comes back as true even with swapping on.
        Assert.True(ConvertBool(true));
    }

    [Fact]
    public void SwappedFloatKeepsEveryBit()
    {
        Flag(0);
        int bits = 0x3F01807F;
        float f;
        AssignFloat(&f, *(float*)&bits);
        // 0x3F01807F reversed is 0x7F80013F, an IEEE 754 NaN pattern. The assertion shows the
        // value travels as raw bits and its payload survives.
        Assert.Equal(0x7F80013F, *(int*)&f);
    }

    [Fact]
    public void SetFlagPassesValuesUnchanged()
    {
        Flag(1);
        Assert.True(environment_mgr_flag(environment_mgr_get_instance()));
        Assert.Equal(0x01020304, ConvertInt(0x01020304));
        Assert.Equal(1.5f, ConvertFloat(1.5f));
        bm3.EmitterTypeConst e;
        AssignEmitterType(&e, (Sdk.EmitterTypeConst)2);
        int i, n;
        AssignInt(&i, 0x0A0B);
        ResolveNodeIndex(environment_mgr_get_instance(), &n, 7);
        // With the flag set, the enum, the int and the node index all keep their values.
        Assert.Equal(new[] { 2, 0x0A0B, 7 }, new[] { (int)e, i, n });
        Assert.Equal('\u1234', ConvertChar('\u1234'));
        Assert.False(ConvertBool(false));
    }

    [Fact]
    public void EveryConverterSwapsWhenClear()
    {
        Flag(0);
        Assert.False(environment_mgr_flag(environment_mgr_get_instance()));
        int i, n;
        AssignInt(&i, 0x0A0B);
        ResolveNodeIndex(environment_mgr_get_instance(), &n, 7);
        float f;
        AssignFloat(&f, 1f);
        uint u;
        StoreEndian(environment_mgr_get_instance(), &u, 0x11223344u);
        bm3.NodeTypeConst t;
        AssignNodeType(&t, (Sdk.NodeTypeConst)1);
        bm3.FieldInfluenceTypeConst fi;
        AssignFieldInfluenceType(&fi, (Sdk.FieldInfluenceTypeConst)3);
        // Each value is reversed as four bytes: 0x0A0B becomes 0x0B0A0000, 7 becomes 0x07000000,
        // 1f becomes 0x0000803F, and 0x11223344 becomes 0x44332211. The enums 1, 3 and 5 and
        // MapValue(6) each end up with their value in the high byte.
        Assert.Equal(new[] { 0x0B0A0000, 0x07000000, 0x0000803F, 0x44332211, 0x01000000, 0x03000000, 0x05000000, 0x06000000 },
            new[] { i, n, *(int*)&f, (int)u, (int)t, (int)fi, (int)ConvertKeyframeType((bm3.KeyframeTypeConst)5), MapValue(6) });
        // A char is swapped as two bytes: 0x1234 becomes 0x3412.
        Assert.Equal('\u3412', ConvertChar('\u1234'));
        byte b;
        StoreEndian(environment_mgr_get_instance(), &b, (byte)9);
        // A single byte has nothing to swap and keeps its value.
        Assert.Equal(9, b);
    }
}
