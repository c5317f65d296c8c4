// The process's environment (the target's byte order flag at 76) and the converters and byte
// swaps built on the StoreEndian overloads.
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Null until environment_mgr_get_instance first runs, then it holds the address of an 80-byte
    /// block of unmanaged memory. Nothing in this file writes it again, so every later caller gets
    /// the same block. Byte 76 of that block is the flag that environment_mgr_convert_char reads.
    /// </summary>
    private static unsafe EnvironmentMgrImpl* environment_mgr_instance;

    /// <summary>
    /// The one environment of the process, made zero-filled on first use, so its flag starts
    /// clear (values are byte-swapped) until a caller sets byte 76.
    /// </summary>
    internal static unsafe EnvironmentMgrImpl* environment_mgr_get_instance()
    {
        // The null test is the only guard, so the first call allocates and every later call skips
        // straight to the return. Nothing else in this file sets the field, so no later call can
        // allocate a second block.
        if (environment_mgr_instance == null)
        {
            // AllocHGlobal gives memory outside the garbage collector's reach, so the pointer
            // stays valid without pinning. The block's starting contents are undefined, which is
            // why the next line clears it.
            environment_mgr_instance = (EnvironmentMgrImpl*)Marshal.AllocHGlobal(80);
            // Clears the same 80 bytes that were just allocated. Without this step, byte 76 would
            // start as whatever the allocation happened to contain, and the char converter's
            // choice between keeping and swapping the bytes would be arbitrary.
            memset(environment_mgr_instance, 0, 80u);
        }
        // Returns the cached pointer, so a flag set through this pointer is seen by every caller,
        // including environment_mgr_convert_char.
        return environment_mgr_instance;
    }

    // Each converter stores src through the StoreEndian overload of its type (the node index through
    // ResolveNodeIndex, the long through StoreEndianLong) and returns the result.
    internal static unsafe int environment_mgr_convert_int(EnvironmentMgrImpl* env, int src) { int v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// v is never assigned in C#; taking its address counts as definite assignment. The returned
    /// value is therefore only what ResolveNodeIndex writes through the pointer.
    /// </summary>
    internal static unsafe int environment_mgr_convert_node_index(EnvironmentMgrImpl* env, int src) { int v; ResolveNodeIndex(env, &v, src); return v; }

    /// <summary>
    /// Both the parameter and the result are 32-bit ints, so this long converter handles four
    /// bytes, the same width that long_swap_bytes_impl reverses.
    /// </summary>
    internal static unsafe int environment_mgr_convert_long(EnvironmentMgrImpl* env, int src) { int v; StoreEndianLong(env, &v, src); return v; }

    /// <summary>
    /// The float travels by pointer, so the callee sees and writes its bit pattern rather than a
    /// numeric conversion of it.
    /// </summary>
    internal static unsafe float environment_mgr_convert_float(EnvironmentMgrImpl* env, float src) { float v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// U1 marshals the bool as a single byte on return and, on the parameter below, on the way in.
    /// Without it, interop would use the four-byte Win32 BOOL form.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool environment_mgr_convert_bool(EnvironmentMgrImpl* env, [MarshalAs(UnmanagedType.U1)] bool src) { bool v; StoreEndian(env, &v, src); return v; }

    /// <summary>A wide character keeps its two bytes when the flag is set; clear, they are swapped.</summary>
    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char environment_mgr_convert_char([MarshalAs(UnmanagedType.U2)] char src) => *((byte*)environment_mgr_get_instance() + 76) != 0 ? src : (char)((src >> 8) | (src << 8));

    /// <summary>
    /// C# picks the StoreEndian overload from the pointer type of &amp;v, so each converter's local
    /// must have the same type as its src for the matching overload to be chosen.
    /// </summary>
    internal static unsafe bm3.KeyframeTypeConst environment_mgr_convert_keyframe_type(EnvironmentMgrImpl* env, bm3.KeyframeTypeConst src) { bm3.KeyframeTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// Same shape as the keyframe converter: the env pointer is passed through unchanged, and the
    /// result is whatever the overload writes into v.
    /// </summary>
    internal static unsafe bm3.NodeTypeConst environment_mgr_convert_node_type(EnvironmentMgrImpl* env, bm3.NodeTypeConst src) { bm3.NodeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ExpirationTypeConst environment_mgr_convert_expiration_type(EnvironmentMgrImpl* env, bm3.ExpirationTypeConst src) { bm3.ExpirationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TranslateParentNodeInfluenceTypeConst environment_mgr_convert_translate_parent_node_influence_type(EnvironmentMgrImpl* env, bm3.TranslateParentNodeInfluenceTypeConst src) { bm3.TranslateParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RotateParentNodeInfluenceTypeConst environment_mgr_convert_rotate_parent_node_influence_type(EnvironmentMgrImpl* env, bm3.RotateParentNodeInfluenceTypeConst src) { bm3.RotateParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ScaleParentNodeInfluenceTypeConst environment_mgr_convert_scale_parent_node_influence_type(EnvironmentMgrImpl* env, bm3.ScaleParentNodeInfluenceTypeConst src) { bm3.ScaleParentNodeInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// Unlike environment_mgr_convert_char, these converters use the env pointer they are given and
    /// do not look up the global instance themselves.
    /// </summary>
    internal static unsafe bm3.GenerateTypeConst environment_mgr_convert_generate_type(EnvironmentMgrImpl* env, bm3.GenerateTypeConst src) { bm3.GenerateTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RandomSeedTypeConst environment_mgr_convert_random_seed_type(EnvironmentMgrImpl* env, bm3.RandomSeedTypeConst src) { bm3.RandomSeedTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TranslateTypeConst environment_mgr_convert_translate_type(EnvironmentMgrImpl* env, bm3.TranslateTypeConst src) { bm3.TranslateTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ScaleTypeConst environment_mgr_convert_scale_type(EnvironmentMgrImpl* env, bm3.ScaleTypeConst src) { bm3.ScaleTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.RotateTypeConst environment_mgr_convert_rotate_type(EnvironmentMgrImpl* env, bm3.RotateTypeConst src) { bm3.RotateTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// The return value is read straight back from v, so an overload that leaves it unwritten would
    /// hand back an unspecified value.
    /// </summary>
    internal static unsafe bm3.GenerateShapeTypeConst environment_mgr_convert_generate_shape_type(EnvironmentMgrImpl* env, bm3.GenerateShapeTypeConst src) { bm3.GenerateShapeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.EmitterTypeConst environment_mgr_convert_emitter_type(EnvironmentMgrImpl* env, bm3.EmitterTypeConst src) { bm3.EmitterTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.ColorTypeConst environment_mgr_convert_color_type(EnvironmentMgrImpl* env, bm3.ColorTypeConst src) { bm3.ColorTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.BlendTypeConst environment_mgr_convert_blend_type(EnvironmentMgrImpl* env, bm3.BlendTypeConst src) { bm3.BlendTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.BlendAlphaTypeConst environment_mgr_convert_blend_alpha_type(EnvironmentMgrImpl* env, bm3.BlendAlphaTypeConst src) { bm3.BlendAlphaTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// The same pattern applies from here to the end of the list: one overload call, then v is
    /// returned.
    /// </summary>
    internal static unsafe bm3.DepthTestTypeConst environment_mgr_convert_depth_test_type(EnvironmentMgrImpl* env, bm3.DepthTestTypeConst src) { bm3.DepthTestTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureAddressTypeConst environment_mgr_convert_texture_address_type(EnvironmentMgrImpl* env, bm3.TextureAddressTypeConst src) { bm3.TextureAddressTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureFilterTypeConst environment_mgr_convert_texture_filter_type(EnvironmentMgrImpl* env, bm3.TextureFilterTypeConst src) { bm3.TextureFilterTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureAnimationTypeConst environment_mgr_convert_texture_animation_type(EnvironmentMgrImpl* env, bm3.TextureAnimationTypeConst src) { bm3.TextureAnimationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TextureCropAnimationTypeConst environment_mgr_convert_texture_crop_animation_type(EnvironmentMgrImpl* env, bm3.TextureCropAnimationTypeConst src) { bm3.TextureCropAnimationTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.TransformTypeConst environment_mgr_convert_transform_type(EnvironmentMgrImpl* env, bm3.TransformTypeConst src) { bm3.TransformTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.QuadTypeConst environment_mgr_convert_quad_type(EnvironmentMgrImpl* env, bm3.QuadTypeConst src) { bm3.QuadTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.StripeTypeConst environment_mgr_convert_stripe_type(EnvironmentMgrImpl* env, bm3.StripeTypeConst src) { bm3.StripeTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// The field converters that start here follow the same pattern, each with its own enum type in
    /// both the parameter and v.
    /// </summary>
    internal static unsafe bm3.FieldTypeConst environment_mgr_convert_field_type(EnvironmentMgrImpl* env, bm3.FieldTypeConst src) { bm3.FieldTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldMagnitudeTypeConst environment_mgr_convert_field_magnitude_type(EnvironmentMgrImpl* env, bm3.FieldMagnitudeTypeConst src) { bm3.FieldMagnitudeTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldDirectionTypeConst environment_mgr_convert_field_direction_type(EnvironmentMgrImpl* env, bm3.FieldDirectionTypeConst src) { bm3.FieldDirectionTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldAreaTypeConst environment_mgr_convert_field_area_type(EnvironmentMgrImpl* env, bm3.FieldAreaTypeConst src) { bm3.FieldAreaTypeConst v; StoreEndian(env, &v, src); return v; }

    internal static unsafe bm3.FieldPositionTypeConst environment_mgr_convert_field_position_type(EnvironmentMgrImpl* env, bm3.FieldPositionTypeConst src) { bm3.FieldPositionTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>
    /// This is the last of the converters; the byte swaps that follow take no env and do not read
    /// the flag.
    /// </summary>
    internal static unsafe bm3.FieldInfluenceTypeConst environment_mgr_convert_field_influence_type(EnvironmentMgrImpl* env, bm3.FieldInfluenceTypeConst src) { bm3.FieldInfluenceTypeConst v; StoreEndian(env, &v, src); return v; }

    /// <summary>The four bytes of a 32-bit value in the opposite order; every swap below is this one.</summary>
    private static uint swap_four_bytes(uint value) =>
        (value >> 24) | ((value >> 8) & 0xFF00u) | ((value << 8) & 0xFF0000u) | (value << 24);

    /// <summary>
    /// Trace for 0x11223344: the shift right by 24 gives 0x11, the shift right by 8 masked gives
    /// 0x2200, the shift left by 8 masked gives 0x330000, and the shift left by 24 gives
    /// 0x44000000. OR-ing them gives 0x44332211. Swapping twice restores the input.
    /// </summary>
    internal static uint uint_swap_bytes_impl(uint value) => swap_four_bytes(value);

    /// <summary>
    /// In the default unchecked context the casts only reinterpret the bits. For example, 1 becomes
    /// 0x01000000 (16777216), 0x80 becomes int.MinValue, and -1 stays -1 because all four of its
    /// bytes are equal.
    /// </summary>
    internal static int int_swap_bytes_impl(int value) => (int)swap_four_bytes((uint)value);

    /// <summary>
    /// The value is four bytes wide, so only four bytes are reversed here, matching
    /// environment_mgr_convert_long's int signature.
    /// </summary>
    internal static int long_swap_bytes_impl(int value) => (int)swap_four_bytes((uint)value);

    /// <summary>
    /// Node index 0 and index -1 come back unchanged, while index 2 becomes 0x02000000. A swapped
    /// index can be used only after it has been swapped back.
    /// </summary>
    internal static int node_index_swap_bytes_impl(int value) => (int)swap_four_bytes((uint)value);

    /// <summary>MapValue's mapping: nothing in the files says more than "an int", so it is the int swap.</summary>
    internal static int map_value_swap_bytes_impl(int value) => (int)swap_four_bytes((uint)value);

    /// <summary>
    /// The pointer casts reinterpret the float's bits in place, with no numeric conversion. 1.0f
    /// has the bits 0x3F800000, which become 0x0000803F, a denormal near 4.6e-41. Swapping the
    /// result again returns 1.0f.
    /// </summary>
    internal static unsafe float float_swap_bytes_impl(float value) { uint v = swap_four_bytes(*(uint*)&value); return *(float*)&v; }

    /// <summary>
    /// Each enum is cast to uint, swapped, and cast back, so member value 3 comes out as
    /// 0x03000000. The result is usually not a named member until it is swapped back.
    /// </summary>
    internal static bm3.KeyframeTypeConst keyframe_type_swap_bytes_impl(bm3.KeyframeTypeConst value) => (bm3.KeyframeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.NodeTypeConst node_type_swap_bytes_impl(bm3.NodeTypeConst value) => (bm3.NodeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ExpirationTypeConst expiration_type_swap_bytes_impl(bm3.ExpirationTypeConst value) => (bm3.ExpirationTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TranslateParentNodeInfluenceTypeConst translate_parent_node_influence_type_swap_bytes_impl(bm3.TranslateParentNodeInfluenceTypeConst value) => (bm3.TranslateParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RotateParentNodeInfluenceTypeConst rotate_parent_node_influence_type_swap_bytes_impl(bm3.RotateParentNodeInfluenceTypeConst value) => (bm3.RotateParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ScaleParentNodeInfluenceTypeConst scale_parent_node_influence_type_swap_bytes_impl(bm3.ScaleParentNodeInfluenceTypeConst value) => (bm3.ScaleParentNodeInfluenceTypeConst)swap_four_bytes((uint)value);

    /// <summary>
    /// Value 0 is the only input that every enum swap returns unchanged, because all four of its
    /// bytes are equal.
    /// </summary>
    internal static bm3.GenerateTypeConst generate_type_swap_bytes_impl(bm3.GenerateTypeConst value) => (bm3.GenerateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RandomSeedTypeConst random_seed_type_swap_bytes_impl(bm3.RandomSeedTypeConst value) => (bm3.RandomSeedTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TranslateTypeConst translate_type_swap_bytes_impl(bm3.TranslateTypeConst value) => (bm3.TranslateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ScaleTypeConst scale_type_swap_bytes_impl(bm3.ScaleTypeConst value) => (bm3.ScaleTypeConst)swap_four_bytes((uint)value);

    internal static bm3.RotateTypeConst rotate_type_swap_bytes_impl(bm3.RotateTypeConst value) => (bm3.RotateTypeConst)swap_four_bytes((uint)value);

    internal static bm3.GenerateShapeTypeConst generate_shape_type_swap_bytes_impl(bm3.GenerateShapeTypeConst value) => (bm3.GenerateShapeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.EmitterTypeConst emitter_type_swap_bytes_impl(bm3.EmitterTypeConst value) => (bm3.EmitterTypeConst)swap_four_bytes((uint)value);

    internal static bm3.ColorTypeConst color_type_swap_bytes_impl(bm3.ColorTypeConst value) => (bm3.ColorTypeConst)swap_four_bytes((uint)value);

    /// <summary>
    /// As with the int swaps, the casts carry the bits unchanged, so applying the same swap twice
    /// gives back the original member.
    /// </summary>
    internal static bm3.BlendTypeConst blend_type_swap_bytes_impl(bm3.BlendTypeConst value) => (bm3.BlendTypeConst)swap_four_bytes((uint)value);

    internal static bm3.BlendAlphaTypeConst blend_alpha_type_swap_bytes_impl(bm3.BlendAlphaTypeConst value) => (bm3.BlendAlphaTypeConst)swap_four_bytes((uint)value);

    internal static bm3.DepthTestTypeConst depth_test_type_swap_bytes_impl(bm3.DepthTestTypeConst value) => (bm3.DepthTestTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureAddressTypeConst texture_address_type_swap_bytes_impl(bm3.TextureAddressTypeConst value) => (bm3.TextureAddressTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureFilterTypeConst texture_filter_type_swap_bytes_impl(bm3.TextureFilterTypeConst value) => (bm3.TextureFilterTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureAnimationTypeConst texture_animation_type_swap_bytes_impl(bm3.TextureAnimationTypeConst value) => (bm3.TextureAnimationTypeConst)swap_four_bytes((uint)value);

    internal static bm3.TextureCropAnimationTypeConst texture_crop_animation_type_swap_bytes_impl(bm3.TextureCropAnimationTypeConst value) => (bm3.TextureCropAnimationTypeConst)swap_four_bytes((uint)value);

    /// <summary>
    /// Here too the swap is bitwise only: it does not check whether the input or the output is a
    /// defined member of the enum.
    /// </summary>
    internal static bm3.TransformTypeConst transform_type_swap_bytes_impl(bm3.TransformTypeConst value) => (bm3.TransformTypeConst)swap_four_bytes((uint)value);

    internal static bm3.QuadTypeConst quad_type_swap_bytes_impl(bm3.QuadTypeConst value) => (bm3.QuadTypeConst)swap_four_bytes((uint)value);

    internal static bm3.StripeTypeConst stripe_type_swap_bytes_impl(bm3.StripeTypeConst value) => (bm3.StripeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldTypeConst field_type_swap_bytes_impl(bm3.FieldTypeConst value) => (bm3.FieldTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldMagnitudeTypeConst field_magnitude_type_swap_bytes_impl(bm3.FieldMagnitudeTypeConst value) => (bm3.FieldMagnitudeTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldDirectionTypeConst field_direction_type_swap_bytes_impl(bm3.FieldDirectionTypeConst value) => (bm3.FieldDirectionTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldAreaTypeConst field_area_type_swap_bytes_impl(bm3.FieldAreaTypeConst value) => (bm3.FieldAreaTypeConst)swap_four_bytes((uint)value);

    internal static bm3.FieldPositionTypeConst field_position_type_swap_bytes_impl(bm3.FieldPositionTypeConst value) => (bm3.FieldPositionTypeConst)swap_four_bytes((uint)value);

    /// <summary>
    /// This is the last enum swap, with the same cast-swap-cast body as the others, so value 1
    /// becomes 0x01000000.
    /// </summary>
    internal static bm3.FieldInfluenceTypeConst field_influence_type_swap_bytes_impl(bm3.FieldInfluenceTypeConst value) => (bm3.FieldInfluenceTypeConst)swap_four_bytes((uint)value);
}
