// The effect file format's records, enumerations and references, with the sizes and offsets
// that the writers and setters of Module1 use.
using System.Runtime.InteropServices;

namespace bm3
{
    internal enum BlendAlphaTypeConst { }
    internal enum BlendTypeConst { }
    internal enum ColorTypeConst { }
    internal enum DepthTestTypeConst { }
    internal enum EmitterTypeConst { }
    internal enum ExpirationTypeConst { }
    internal enum FieldAreaTypeConst { }
    internal enum FieldDirectionTypeConst { }
    internal enum FieldInfluenceTypeConst { }
    internal enum FieldMagnitudeTypeConst { }
    internal enum FieldPositionTypeConst { }
    internal enum FieldTypeConst { }
    internal enum GenerateShapeTypeConst { }
    internal enum GenerateTypeConst { }
    internal enum NodeTypeConst { }
    internal enum QuadTypeConst { }
    internal enum RandomSeedTypeConst { }
    internal enum RotateParentNodeInfluenceTypeConst { }
    internal enum RotateTypeConst { }
    internal enum ScaleParentNodeInfluenceTypeConst { }
    internal enum ScaleTypeConst { }
    internal enum StripeTypeConst { }
    internal enum TextureAddressTypeConst { }
    internal enum TextureAnimationTypeConst { }
    internal enum TextureCropAnimationTypeConst { }
    internal enum TextureFilterTypeConst { }
    internal enum TransformTypeConst { }
    internal enum TranslateParentNodeInfluenceTypeConst { }
    internal enum TranslateTypeConst { }
    internal enum KeyframeTypeConst { }

    /// <summary>Keyframes: 12-byte element records (type, left slope, right slope), then the value.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct FloatKeyframe { }
    [StructLayout(LayoutKind.Sequential, Size = 52)] internal struct Vector3Keyframe { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct Vector4Keyframe { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct KeyframeElementInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct OffsetReference { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct TextureCrop { }
    /// <summary>Frame count at 0, crop at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct TexturePattern { }

    namespace res
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ArrayReference { }
    }

    namespace embedded
    {
        /// <summary>Curves: count at 0, offset at 4; a keyframe with frame is the keyframe and its frame.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct FloatCurve
        {
            [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct KeyframeWithFrame { }
        }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Vector3Curve
        {
            [StructLayout(LayoutKind.Sequential, Size = 56)] internal struct KeyframeWithFrame { }
        }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Vector4Curve
        {
            [StructLayout(LayoutKind.Sequential, Size = 68)] internal struct KeyframeWithFrame { }
        }
        /// <summary>Flag at 0, count at 4, offset at 8.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct Texture { }
    }

    namespace fileformat.bmb
    {
        [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct Header { }
        [StructLayout(LayoutKind.Sequential, Size = 548)] internal struct EffectNull { }
        [StructLayout(LayoutKind.Sequential, Size = 968)] internal struct EffectEmitter_Quad { }
        [StructLayout(LayoutKind.Sequential, Size = 668)] internal struct EffectEmitter_Particle { }
        [StructLayout(LayoutKind.Sequential, Size = 648)] internal struct EffectEmitter_Model { }
        [StructLayout(LayoutKind.Sequential, Size = 712)] internal struct EffectEmitter_Stripe { }
        [StructLayout(LayoutKind.Sequential, Size = 100)] internal struct EffectField_Gravity { }
        [StructLayout(LayoutKind.Sequential, Size = 124)] internal struct EffectField_Radialpower { }
        [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct EffectField_Deceleration { }
    }
}

namespace ml
{
    /// <summary>x, y and z at 0, 4 and 8, then padding.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector3d { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector4d { }
    /// <summary>A colour: r, g, b and a.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct color { }
    /// <summary>A stream of bytes: its byte vector at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct memory_stream { }
}

/// <summary>The process's environment: the target's byte order flag at 76 (set: same order).</summary>
[StructLayout(LayoutKind.Sequential, Size = 80)] internal struct EnvironmentMgrImpl { }

/// <summary>Memory streams: a memory_stream at 0; the effect stream keeps its flag at 60.</summary>
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct EffectMemoryStream { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct ResourceMemoryStream { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct StringHolderImpl { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct BinaryHolderImpl { }

internal struct Operation_bmsln_to_bmb
{
    /// <summary>Three name lists, 32 bytes apart.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct ResourceInfo
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct NameList { }
    }
}
