// Plain stand-in for the scene-graph engine's types: engine objects are kept in 32-bit memory by
// the stand-in in Gap.cs (layouts there; a type's meta is an igMetaObject), holders (references)
// keep the object's address at 0, and the converter tags carry nothing.
using System.Runtime.InteropServices;

namespace Gap
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igSceneInfoRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3AttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3QuadAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3ParticleAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3ModelAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3StripeAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3FieldGravityRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3FieldRadialPowerRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3FieldDecelerationRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3Ref { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3InfoRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igIGBFileRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igVec3fListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igTextureAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igIntListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igFloatListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igVec2fListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igVec3ucListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3KeyFrameFloatRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3KeyFrameVec3fRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3KeyFrameIntRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3TexturePatternAnimationRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3KeyFrameVec3ucRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igBlendMagic3KeyFrameVec2fRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igGeometryAttrRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igImageRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igObjectListRef { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct igStringObjRef { }
    internal struct adk { }
    internal struct adl { }
    internal struct ado { }
    internal struct adp { }
    internal struct adq { }
    internal struct adr { }
    internal struct adt { }
    internal struct adu { }
    internal struct adv { }
    internal struct adw { }
    internal struct ady { }
    internal struct adz { }
    internal struct aea { }
    internal struct aeb { }
    internal struct aec { }
    internal struct aed { }
    internal struct afm { }
    internal struct afo { }
    internal struct aft { }
    internal struct aif { }
    internal struct ajm { }
    internal struct amg { }
    internal struct aoq { }
    internal struct ape { }
    internal struct apq { }
    internal struct igBlendMagic3 { }
    internal struct igBlendMagic3Attr { }
    internal struct igBlendMagic3FieldDeceleration { }
    internal struct igBlendMagic3FieldGravity { }
    internal struct igBlendMagic3FieldRadialPower { }
    internal struct igBlendMagic3Info { }
    internal struct igBlendMagic3KeyFrameFloat { }
    internal struct igBlendMagic3KeyFrameInt { }
    internal struct igBlendMagic3KeyFrameVec2f { }
    internal struct igBlendMagic3KeyFrameVec3f { }
    internal struct igBlendMagic3KeyFrameVec3uc { }
    internal struct igBlendMagic3ModelAttr { }
    internal struct igBlendMagic3ParticleAttr { }
    internal struct igBlendMagic3QuadAttr { }
    internal struct igBlendMagic3StripeAttr { }
    internal struct igBlendMagic3TexturePatternAnimation { }

    namespace Attrs
    {
        internal struct igGeometryAttr { }
        internal struct igTextureAttr { }
    }

    namespace Core
    {
        internal struct igFloatList { }
        internal struct igIGBFile { }
        internal struct igIntList { }
        internal struct igMetaObject { }
        internal struct igObject { }
        internal struct igObjectList { }
        internal struct igStringObj { }
    }

    namespace Gfx
    {
        internal struct igImage { }
    }

    namespace Math
    {
        internal struct igVec2fList { }
        internal struct igVec3fList { }
        internal struct igVec3ucList { }
    }

    namespace Sg
    {
        internal struct igAttrSet { }
        internal struct igGeometry { }
        internal struct igGroup { }
        internal struct igNode { }
        internal struct igSceneInfo { }
    }
}
