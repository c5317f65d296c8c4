// The process's environment (the target's byte order flag at 76) and the converters and byte
// swaps built on the StoreEndian overloads.
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static unsafe EnvironmentMgrImpl* environment_mgr_instance;

    /// <summary>
    /// The one environment of the process, made zero-filled on first use, so its flag starts
    /// clear (values are byte-swapped) until a caller sets byte 76.
    /// </summary>
    internal static unsafe EnvironmentMgrImpl* myu()
    {
        if (environment_mgr_instance == null)
        {
            environment_mgr_instance = (EnvironmentMgrImpl*)Marshal.AllocHGlobal(80);
            memset(environment_mgr_instance, 0, 80u);
        }
        return environment_mgr_instance;
    }

    // Each converter stores src through the StoreEndian overload of its type and returns the result.
    internal static unsafe int pbw(EnvironmentMgrImpl* env, int src) { int v; StoreEndian(env, &v, src); return v; }

    internal static unsafe int pia(EnvironmentMgrImpl* env, int src) { int v; ResolveNodeIndex(env, &v, src); return v; }

    internal static unsafe int pkh(EnvironmentMgrImpl* env, int src) { int v; StoreEndianLong(env, &v, src); return v; }

    internal static unsafe float pgh(EnvironmentMgrImpl* env, float src) { float v; StoreEndian(env, &v, src); return v; }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool pgk(EnvironmentMgrImpl* env, [MarshalAs(UnmanagedType.U1)] bool src) { bool v; StoreEndian(env, &v, src); return v; }

    /// <summary>A wide character keeps its two bytes when the flag is set; clear, they are swapped.</summary>
    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char pgg([MarshalAs(UnmanagedType.U2)] char src) => *((byte*)myu() + 76) != 0 ? src : (char)((src >> 8) | (src << 8));

    internal static unsafe bm3.KeyframeTypeConst pgj(EnvironmentMgrImpl* env, bm3.KeyframeTypeConst src) { bm3.KeyframeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.NodeTypeConst pkg(EnvironmentMgrImpl* env, bm3.NodeTypeConst src) { bm3.NodeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ExpirationTypeConst pki(EnvironmentMgrImpl* env, bm3.ExpirationTypeConst src) { bm3.ExpirationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TranslateParentNodeInfluenceTypeConst pkj(EnvironmentMgrImpl* env, bm3.TranslateParentNodeInfluenceTypeConst src) { bm3.TranslateParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RotateParentNodeInfluenceTypeConst pkk(EnvironmentMgrImpl* env, bm3.RotateParentNodeInfluenceTypeConst src) { bm3.RotateParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ScaleParentNodeInfluenceTypeConst pkl(EnvironmentMgrImpl* env, bm3.ScaleParentNodeInfluenceTypeConst src) { bm3.ScaleParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.GenerateTypeConst pkm(EnvironmentMgrImpl* env, bm3.GenerateTypeConst src) { bm3.GenerateTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RandomSeedTypeConst pkn(EnvironmentMgrImpl* env, bm3.RandomSeedTypeConst src) { bm3.RandomSeedTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TranslateTypeConst pko(EnvironmentMgrImpl* env, bm3.TranslateTypeConst src) { bm3.TranslateTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ScaleTypeConst pkp(EnvironmentMgrImpl* env, bm3.ScaleTypeConst src) { bm3.ScaleTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RotateTypeConst pkq(EnvironmentMgrImpl* env, bm3.RotateTypeConst src) { bm3.RotateTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.GenerateShapeTypeConst pkr(EnvironmentMgrImpl* env, bm3.GenerateShapeTypeConst src) { bm3.GenerateShapeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.EmitterTypeConst pks(EnvironmentMgrImpl* env, bm3.EmitterTypeConst src) { bm3.EmitterTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ColorTypeConst pkt(EnvironmentMgrImpl* env, bm3.ColorTypeConst src) { bm3.ColorTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.BlendTypeConst pku(EnvironmentMgrImpl* env, bm3.BlendTypeConst src) { bm3.BlendTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.BlendAlphaTypeConst pkv(EnvironmentMgrImpl* env, bm3.BlendAlphaTypeConst src) { bm3.BlendAlphaTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.DepthTestTypeConst pkw(EnvironmentMgrImpl* env, bm3.DepthTestTypeConst src) { bm3.DepthTestTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureAddressTypeConst pkx(EnvironmentMgrImpl* env, bm3.TextureAddressTypeConst src) { bm3.TextureAddressTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureFilterTypeConst pky(EnvironmentMgrImpl* env, bm3.TextureFilterTypeConst src) { bm3.TextureFilterTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureAnimationTypeConst pkz(EnvironmentMgrImpl* env, bm3.TextureAnimationTypeConst src) { bm3.TextureAnimationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureCropAnimationTypeConst pla(EnvironmentMgrImpl* env, bm3.TextureCropAnimationTypeConst src) { bm3.TextureCropAnimationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TransformTypeConst plb(EnvironmentMgrImpl* env, bm3.TransformTypeConst src) { bm3.TransformTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.QuadTypeConst plc(EnvironmentMgrImpl* env, bm3.QuadTypeConst src) { bm3.QuadTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.StripeTypeConst pld(EnvironmentMgrImpl* env, bm3.StripeTypeConst src) { bm3.StripeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldTypeConst ple(EnvironmentMgrImpl* env, bm3.FieldTypeConst src) { bm3.FieldTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldMagnitudeTypeConst plf(EnvironmentMgrImpl* env, bm3.FieldMagnitudeTypeConst src) { bm3.FieldMagnitudeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldDirectionTypeConst plg(EnvironmentMgrImpl* env, bm3.FieldDirectionTypeConst src) { bm3.FieldDirectionTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldAreaTypeConst plh(EnvironmentMgrImpl* env, bm3.FieldAreaTypeConst src) { bm3.FieldAreaTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldPositionTypeConst pli(EnvironmentMgrImpl* env, bm3.FieldPositionTypeConst src) { bm3.FieldPositionTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldInfluenceTypeConst plj(EnvironmentMgrImpl* env, bm3.FieldInfluenceTypeConst src) { bm3.FieldInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>The four bytes of a 32-bit value in the opposite order; every swap below is this one.</summary>
    private static uint swap_four_bytes(uint value) =>
        (value >> 24) | ((value >> 8) & 0xFF00u) | ((value << 8) & 0xFF0000u) | (value << 24);

    internal static uint pod(uint value) => swap_four_bytes(value);

    internal static int pqd(int value) => (int)swap_four_bytes((uint)value);

    internal static int pqx(int value) => (int)swap_four_bytes((uint)value);

    internal static int pkf(int value) => (int)swap_four_bytes((uint)value);

    /// <summary>MapValue's mapping: nothing in the files says more than "an int", so it is the int swap.</summary>
    internal static int pmw(int value) => (int)swap_four_bytes((uint)value);

    internal static unsafe float por(float value) { uint v = swap_four_bytes(*(uint*)&value); return *(float*)&v; }

    internal static bm3.KeyframeTypeConst pou(bm3.KeyframeTypeConst value) => (bm3.KeyframeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.NodeTypeConst pqw(bm3.NodeTypeConst value) => (bm3.NodeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ExpirationTypeConst pqy(bm3.ExpirationTypeConst value) => (bm3.ExpirationTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TranslateParentNodeInfluenceTypeConst pqz(bm3.TranslateParentNodeInfluenceTypeConst value) => (bm3.TranslateParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RotateParentNodeInfluenceTypeConst pra(bm3.RotateParentNodeInfluenceTypeConst value) => (bm3.RotateParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ScaleParentNodeInfluenceTypeConst prb(bm3.ScaleParentNodeInfluenceTypeConst value) => (bm3.ScaleParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    internal static bm3.GenerateTypeConst prc(bm3.GenerateTypeConst value) => (bm3.GenerateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RandomSeedTypeConst prd(bm3.RandomSeedTypeConst value) => (bm3.RandomSeedTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TranslateTypeConst pre(bm3.TranslateTypeConst value) => (bm3.TranslateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ScaleTypeConst prf(bm3.ScaleTypeConst value) => (bm3.ScaleTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RotateTypeConst prg(bm3.RotateTypeConst value) => (bm3.RotateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.GenerateShapeTypeConst prh(bm3.GenerateShapeTypeConst value) => (bm3.GenerateShapeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.EmitterTypeConst pri(bm3.EmitterTypeConst value) => (bm3.EmitterTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ColorTypeConst prj(bm3.ColorTypeConst value) => (bm3.ColorTypeConst)swap_four_bytes((uint)value);

    internal static bm3.BlendTypeConst prk(bm3.BlendTypeConst value) => (bm3.BlendTypeConst)swap_four_bytes((uint)value);

    internal static bm3.BlendAlphaTypeConst prl(bm3.BlendAlphaTypeConst value) => (bm3.BlendAlphaTypeConst)swap_four_bytes((uint)value);

    internal static bm3.DepthTestTypeConst prm(bm3.DepthTestTypeConst value) => (bm3.DepthTestTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureAddressTypeConst prn(bm3.TextureAddressTypeConst value) => (bm3.TextureAddressTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureFilterTypeConst pro(bm3.TextureFilterTypeConst value) => (bm3.TextureFilterTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureAnimationTypeConst prp(bm3.TextureAnimationTypeConst value) => (bm3.TextureAnimationTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureCropAnimationTypeConst prq(bm3.TextureCropAnimationTypeConst value) => (bm3.TextureCropAnimationTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TransformTypeConst prr(bm3.TransformTypeConst value) => (bm3.TransformTypeConst)swap_four_bytes((uint)value);

    internal static bm3.QuadTypeConst prs(bm3.QuadTypeConst value) => (bm3.QuadTypeConst)swap_four_bytes((uint)value);

    internal static bm3.StripeTypeConst prt(bm3.StripeTypeConst value) => (bm3.StripeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldTypeConst pru(bm3.FieldTypeConst value) => (bm3.FieldTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldMagnitudeTypeConst prv(bm3.FieldMagnitudeTypeConst value) => (bm3.FieldMagnitudeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldDirectionTypeConst prw(bm3.FieldDirectionTypeConst value) => (bm3.FieldDirectionTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldAreaTypeConst prx(bm3.FieldAreaTypeConst value) => (bm3.FieldAreaTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldPositionTypeConst pry(bm3.FieldPositionTypeConst value) => (bm3.FieldPositionTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldInfluenceTypeConst prz(bm3.FieldInfluenceTypeConst value) => (bm3.FieldInfluenceTypeConst)swap_four_bytes((uint)value);
}
