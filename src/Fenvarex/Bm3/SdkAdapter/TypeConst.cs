// The SDK's enumerations that the Assign*Type functions take; their values are those of the
// file format's enumerations of the same name (bm3), so an assignment casts one to the other.
namespace Fenvarex.Bm3.SdkAdapter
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
}
