// Plain stand-in for the scene-graph engine, not the engine: objects with a type and a reference
// count, groups with children, attribute sets with attributes; no renderer, no file loading.
//
// Layout in 32-bit memory (Marshal.AllocHGlobal, freed through delete):
//   object    +0 meta, +4 reference count                              (8 bytes)
//   group     an object, then +8 child count, +12 array of child addresses     (16 bytes)
//   attr set  a group, then +16 attribute count, +20 array of attribute addresses (24 bytes)
//   meta      +0 parent meta (0 for igObject), one per type, never freed
// Kinds: igGeometry is an igAttrSet, an igAttrSet is an igGroup, an igGroup is an igNode; every
// other type is a plain igObject. So a geometry matches both the geometry and the group meta, the
// case that getGeometryAttr's geometry-first test is written for.
// A new object holds one reference, owned by whoever made it; a group or attribute set holds one
// reference to each child or attribute and releases them when it goes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static readonly Dictionary<Type, int> gap_metas = new Dictionary<Type, int>();

    /// <summary>The meta of type T (a struct of the Gap namespaces), made on first use.</summary>
    internal static unsafe Gap.Core.igMetaObject* object_meta<T>() where T : unmanaged => gap_type_meta(typeof(T));

    private static unsafe Gap.Core.igMetaObject* gap_type_meta(Type type)
    {
        if (!gap_metas.TryGetValue(type, out int meta))
        {
            Type parent = type == typeof(Gap.Sg.igGeometry) ? typeof(Gap.Sg.igAttrSet)
                : type == typeof(Gap.Sg.igAttrSet) ? typeof(Gap.Sg.igGroup)
                : type == typeof(Gap.Sg.igGroup) ? typeof(Gap.Sg.igNode)
                : type == typeof(Gap.Core.igObject) ? null
                : typeof(Gap.Core.igObject);
            int* m = (int*)Marshal.AllocHGlobal(4);
            *m = parent == null ? 0 : (int)gap_type_meta(parent);
            meta = (int)m;
            gap_metas[type] = meta;
        }
        return (Gap.Core.igMetaObject*)meta;
    }

    private static unsafe bool meta_is_kind_of(int meta, Gap.Core.igMetaObject* kind)
    {
        for (; meta != 0; meta = *(int*)meta)
        {
            if (meta == (int)kind)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>True when the object's type is meta or a kind of it.</summary>
    internal static unsafe bool is_of_type(Gap.Core.igObject* obj, Gap.Core.igMetaObject* meta) => meta_is_kind_of(*(int*)obj, meta);

    internal static unsafe Gap.Core.igMetaObject* geometry_get_meta() => object_meta<Gap.Sg.igGeometry>();

    internal static unsafe Gap.Core.igMetaObject* group_get_meta() => object_meta<Gap.Sg.igGroup>();

    /// <summary>A new object of type T with one reference and no children or attributes.</summary>
    internal static unsafe T* object_create<T>() where T : unmanaged
    {
        Gap.Core.igMetaObject* meta = object_meta<T>();
        uint size = meta_is_kind_of((int)meta, object_meta<Gap.Sg.igAttrSet>()) ? 24u
            : meta_is_kind_of((int)meta, group_get_meta()) ? 16u
            : 8u;
        int* obj = (int*)Marshal.AllocHGlobal((int)size);
        memset(obj, 0, size);
        obj[0] = (int)meta;
        obj[1] = 1;
        return (T*)obj;
    }

    /// <summary>Adds a reference to the object at address a (0 holds nothing).</summary>
    internal static unsafe void object_add_reference(int a)
    {
        if (a != 0)
        {
            *(int*)(a + 4) += 1;
        }
    }

    /// <summary>
    /// Drops a reference (null holds nothing); at zero a group or attribute set releases its
    /// children and attributes, and the object is freed.
    /// </summary>
    internal static unsafe void object_release(Gap.Core.igObject* obj)
    {
        if (obj == null || --*(int*)((nint)obj + 4) != 0)
        {
            return;
        }
        if (is_of_type(obj, group_get_meta()))
        {
            object_array_release((nint)obj + 8);
        }
        if (is_of_type(obj, object_meta<Gap.Sg.igAttrSet>()))
        {
            object_array_release((nint)obj + 16);
        }
        delete(obj);
    }

    /// <summary>Assigns obj to the holder slot: adds a reference to obj, then releases the old one.</summary>
    internal static unsafe void object_ref_assign(Gap.Core.igObject** slot, Gap.Core.igObject* obj)
    {
        object_add_reference((int)obj);
        object_release(*slot);
        *slot = obj;
    }

    internal static unsafe int group_get_child_count(Gap.Sg.igGroup* group) => *(int*)((nint)group + 8);

    internal static unsafe Gap.Sg.igNode* group_get_child(Gap.Sg.igGroup* group, int index) =>
        (Gap.Sg.igNode*)*(int*)(*(int*)((nint)group + 12) + 4 * index);

    internal static unsafe int attr_set_get_attr_count(Gap.Sg.igAttrSet* set) => *(int*)((nint)set + 16);

    internal static unsafe Gap.Core.igObject* attr_set_get_attr(Gap.Sg.igAttrSet* set, int index) =>
        (Gap.Core.igObject*)*(int*)(*(int*)((nint)set + 20) + 4 * index);

    /// <summary>Puts node last among the group's children, adding a reference to it.</summary>
    internal static unsafe void group_append_child(Gap.Sg.igGroup* group, Gap.Sg.igNode* node) =>
        object_array_append((nint)group + 8, (Gap.Core.igObject*)node);

    /// <summary>Puts attr last among the set's attributes, adding a reference to it.</summary>
    internal static unsafe void attr_set_append_attr(Gap.Sg.igAttrSet* set, Gap.Core.igObject* attr) =>
        object_array_append((nint)set + 16, attr);

    // An object array is a count at +0 and the address of an array of object addresses at +4.
    private static unsafe void object_array_append(nint list, Gap.Core.igObject* obj)
    {
        int count = *(int*)list;
        int* old = (int*)*(int*)(list + 4);
        int* items = (int*)Marshal.AllocHGlobal(4 * (count + 1));
        for (int i = 0; i < count; i++)
        {
            items[i] = old[i];
        }
        items[count] = (int)obj;
        object_add_reference((int)obj);
        delete(old);
        *(int*)(list + 4) = (int)items;
        *(int*)list = count + 1;
    }

    private static unsafe void object_array_release(nint list)
    {
        int* items = (int*)*(int*)(list + 4);
        for (int i = 0; i < *(int*)list; i++)
        {
            object_release((Gap.Core.igObject*)items[i]);
        }
        delete(items);
    }

    // The makers stored by the Init*Converter functions: each returns the address of a new object
    // of the type that its holder's getter returns.
    internal static unsafe int float_list_create() => (int)object_create<Gap.Core.igFloatList>();                          // igFloatListRef
    internal static unsafe int int_list_create() => (int)object_create<Gap.Core.igIntList>();                            // igIntListRef
    internal static unsafe int vec3f_list_create() => (int)object_create<Gap.Math.igVec3fList>();                          // igVec3fListRef
    internal static unsafe int vec2f_list_create() => (int)object_create<Gap.Math.igVec2fList>();                          // igVec2fListRef
    internal static unsafe int vec3uc_list_create() => (int)object_create<Gap.Math.igVec3ucList>();                         // igVec3ucListRef
    internal static unsafe int blend_magic3_key_frame_int_create() => (int)object_create<Gap.igBlendMagic3KeyFrameInt>();                  // igBlendMagic3KeyFrameIntRef
    internal static unsafe int blend_magic3_key_frame_vec3f_create() => (int)object_create<Gap.igBlendMagic3KeyFrameVec3f>();                // igBlendMagic3KeyFrameVec3fRef
    internal static unsafe int blend_magic3_key_frame_vec3uc_create() => (int)object_create<Gap.igBlendMagic3KeyFrameVec3uc>();               // igBlendMagic3KeyFrameVec3ucRef
    internal static unsafe int blend_magic3_key_frame_float_create() => (int)object_create<Gap.igBlendMagic3KeyFrameFloat>();                // igBlendMagic3KeyFrameFloatRef
    internal static unsafe int blend_magic3_key_frame_vec2f_create() => (int)object_create<Gap.igBlendMagic3KeyFrameVec2f>();                // igBlendMagic3KeyFrameVec2fRef
    internal static unsafe int blend_magic3_texture_pattern_animation_create() => (int)object_create<Gap.igBlendMagic3TexturePatternAnimation>();      // igBlendMagic3TexturePatternAnimationRef
    internal static unsafe int texture_attr_create() => (int)object_create<Gap.Attrs.igTextureAttr>();                       // igTextureAttrRef
    internal static unsafe int blend_magic3_attr_create() => (int)object_create<Gap.igBlendMagic3Attr>();                         // igBlendMagic3AttrRef
    internal static unsafe int blend_magic3_quad_attr_create() => (int)object_create<Gap.igBlendMagic3QuadAttr>();                     // igBlendMagic3QuadAttrRef
    internal static unsafe int blend_magic3_particle_attr_create() => (int)object_create<Gap.igBlendMagic3ParticleAttr>();                 // igBlendMagic3ParticleAttrRef
    internal static unsafe int blend_magic3_model_attr_create() => (int)object_create<Gap.igBlendMagic3ModelAttr>();                    // igBlendMagic3ModelAttrRef
    internal static unsafe int blend_magic3_stripe_attr_create() => (int)object_create<Gap.igBlendMagic3StripeAttr>();                   // igBlendMagic3StripeAttrRef
    internal static unsafe int blend_magic3_field_gravity_create() => (int)object_create<Gap.igBlendMagic3FieldGravity>();                 // igBlendMagic3FieldGravityRef
    internal static unsafe int blend_magic3_field_radial_power_create() => (int)object_create<Gap.igBlendMagic3FieldRadialPower>();             // igBlendMagic3FieldRadialPowerRef
    internal static unsafe int blend_magic3_field_deceleration_create() => (int)object_create<Gap.igBlendMagic3FieldDeceleration>();            // igBlendMagic3FieldDecelerationRef
    internal static unsafe int blend_magic3_create() => (int)object_create<Gap.igBlendMagic3>();                             // igBlendMagic3Ref
    internal static unsafe int blend_magic3_info_create() => (int)object_create<Gap.igBlendMagic3Info>();                         // igBlendMagic3InfoRef
    internal static unsafe int igb_file_create() => (int)object_create<Gap.Core.igIGBFile>();                            // igIGBFileRef

    internal static unsafe int image_create() => (int)object_create<Gap.Gfx.igImage>();                               // igImageRef
    internal static unsafe int object_list_create() => (int)object_create<Gap.Core.igObjectList>();                         // igObjectListRef
}
