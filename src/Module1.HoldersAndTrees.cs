/*
 * Thin helpers over native memory laid out as reference-counted object holders, red-black trees
 * and vectors, all reached through raw byte offsets with every pointer stored as a 32-bit int. The
 * holder helpers read the one pointer kept at the start of a holder and pass it to object_release,
 * object_ref_assign or object_add_reference. The tree helpers share one layout: a header with the
 * comparator at +8, the head node at +24 and the element count at +28, and nodes with left, parent
 * and right links at 0, 4 and 8 and the value at 12. The head node's parent, left and right links
 * are the root, leftmost and rightmost nodes, and the head itself serves as the end position.
 * Vectors keep first, last and end pointers at +12, +16 and +20, and their tidy helpers destroy
 * the elements, free the block and null all three.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Gap.Attrs;
using Gap.Core;
using Gap.Math;
using Gap.Sg;
using boost.lambda;
using boost.tuples;
using ml;
using std;

internal partial class Module1
{
    /// <summary>
    /// The first 4 bytes of the holder are read as an int and used as the object pointer. The
    /// holder is not cleared afterwards, so it still holds the old pointer once the release has
    /// run.
    /// </summary>
    internal static unsafe void vec3f_list_ref_release(Gap.igVec3fListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    /// <summary>
    /// This returns the stored pointer as it is, and the reference count is left alone. The
    /// _pointer variant below returns exactly the same value.
    /// </summary>
    internal static unsafe Gap.Math.igVec3fList* vec3f_list_ref_get(Gap.igVec3fListRef* a)
    {
        return (Gap.Math.igVec3fList*)*(int*)a;
    }

    internal static unsafe Gap.Math.igVec3fList* vec3f_list_ref_pointer(Gap.igVec3fListRef* a)
    {
        return (Gap.Math.igVec3fList*)*(int*)a;
    }

    internal static unsafe void texture_attr_ref_release(Gap.igTextureAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    /// <summary>
    /// The holder is treated as an igObject** slot, and object_ref_assign manages the counts for
    /// the old and new pointers. The holder is returned so that calls can be chained.
    /// </summary>
    internal static unsafe Gap.igTextureAttrRef* texture_attr_ref_assign(Gap.igTextureAttrRef* a, Gap.Attrs.igTextureAttr* ptr)
    {
        object_ref_assign((Gap.Core.igObject**)a, (Gap.Core.igObject*)ptr);

        return a;
    }

    internal static unsafe Gap.Attrs.igTextureAttr* texture_attr_ref_get(Gap.igTextureAttrRef* a)
    {
        return (Gap.Attrs.igTextureAttr*)*(int*)a;
    }

    internal static unsafe Gap.Attrs.igTextureAttr* texture_attr_ref_pointer(Gap.igTextureAttrRef* a)
    {
        return (Gap.Attrs.igTextureAttr*)*(int*)a;
    }

    /// <summary>
    /// Same holder pattern as the vec3f list: release hands the stored pointer to object_release,
    /// and get and pointer both return it with no count change.
    /// </summary>
    internal static unsafe void int_list_ref_release(Gap.igIntListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igIntList* int_list_ref_get(Gap.igIntListRef* a)
    {
        return (Gap.Core.igIntList*)*(int*)a;
    }

    internal static unsafe Gap.Core.igIntList* int_list_ref_pointer(Gap.igIntListRef* a)
    {
        return (Gap.Core.igIntList*)*(int*)a;
    }

    internal static unsafe void float_list_ref_release(Gap.igFloatListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igFloatList* float_list_ref_get(Gap.igFloatListRef* a)
    {
        return (Gap.Core.igFloatList*)*(int*)a;
    }

    internal static unsafe Gap.Core.igFloatList* float_list_ref_pointer(Gap.igFloatListRef* a)
    {
        return (Gap.Core.igFloatList*)*(int*)a;
    }

    internal static unsafe void vec2f_list_ref_release(Gap.igVec2fListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Math.igVec2fList* vec2f_list_ref_get(Gap.igVec2fListRef* a)
    {
        return (Gap.Math.igVec2fList*)*(int*)a;
    }

    internal static unsafe Gap.Math.igVec2fList* vec2f_list_ref_pointer(Gap.igVec2fListRef* a)
    {
        return (Gap.Math.igVec2fList*)*(int*)a;
    }

    internal static unsafe void vec3uc_list_ref_release(Gap.igVec3ucListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Math.igVec3ucList* vec3uc_list_ref_get(Gap.igVec3ucListRef* a)
    {
        return (Gap.Math.igVec3ucList*)*(int*)a;
    }

    internal static unsafe Gap.Math.igVec3ucList* vec3uc_list_ref_pointer(Gap.igVec3ucListRef* a)
    {
        return (Gap.Math.igVec3ucList*)*(int*)a;
    }

    /// <summary>
    /// Each key-frame, attribute and field holder below follows one shape: the pointer sits at
    /// offset 0 and is read back unchanged or passed to object_release.
    /// </summary>
    internal static unsafe void blend_magic3_key_frame_float_ref_release(Gap.igBlendMagic3KeyFrameFloatRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameFloat* blend_magic3_key_frame_float_ref_get(Gap.igBlendMagic3KeyFrameFloatRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameFloat*)*(int*)a;
    }

    internal static unsafe void blend_magic3_key_frame_vec3f_ref_release(Gap.igBlendMagic3KeyFrameVec3fRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3f* blend_magic3_key_frame_vec3f_ref_get(Gap.igBlendMagic3KeyFrameVec3fRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameVec3f*)*(int*)a;
    }

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3f* blend_magic3_key_frame_vec3f_ref_pointer(Gap.igBlendMagic3KeyFrameVec3fRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameVec3f*)*(int*)a;
    }

    internal static unsafe void blend_magic3_key_frame_int_ref_release(Gap.igBlendMagic3KeyFrameIntRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameInt* blend_magic3_key_frame_int_ref_get(Gap.igBlendMagic3KeyFrameIntRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameInt*)*(int*)a;
    }

    internal static unsafe void blend_magic3_texture_pattern_animation_ref_release(Gap.igBlendMagic3TexturePatternAnimationRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3TexturePatternAnimation* blend_magic3_texture_pattern_animation_ref_get(Gap.igBlendMagic3TexturePatternAnimationRef* a)
    {
        return (Gap.igBlendMagic3TexturePatternAnimation*)*(int*)a;
    }

    internal static unsafe void blend_magic3_key_frame_vec3uc_ref_release(Gap.igBlendMagic3KeyFrameVec3ucRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3uc* blend_magic3_key_frame_vec3uc_ref_get(Gap.igBlendMagic3KeyFrameVec3ucRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameVec3uc*)*(int*)a;
    }

    internal static unsafe void blend_magic3_key_frame_vec2f_ref_release(Gap.igBlendMagic3KeyFrameVec2fRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec2f* blend_magic3_key_frame_vec2f_ref_get(Gap.igBlendMagic3KeyFrameVec2fRef* a)
    {
        return (Gap.igBlendMagic3KeyFrameVec2f*)*(int*)a;
    }

    /// <summary>
    /// Same pattern as texture_attr_ref_assign: the slot is updated through object_ref_assign, and
    /// the holder comes back as the result.
    /// </summary>
    internal static unsafe Gap.igGeometryAttrRef* geometry_attr_ref_assign(Gap.igGeometryAttrRef* a, Gap.Attrs.igGeometryAttr* ptr)
    {
        object_ref_assign((Gap.Core.igObject**)a, (Gap.Core.igObject*)ptr);

        return a;
    }

    internal static unsafe void scene_info_ref_release(Gap.igSceneInfoRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    /// <summary>
    /// The pointer is written straight into the holder, so any value already there is overwritten
    /// without being released. The reference taken next is the one that scene_info_ref_release
    /// later drops.
    /// </summary>
    internal static unsafe Gap.igSceneInfoRef* scene_info_ref_construct(Gap.igSceneInfoRef* a, Gap.Sg.igSceneInfo* ptr)
    {
        *(int*)a = (int)ptr;

        // This re-reads the int that was just stored, so the reference is added to ptr itself.
        object_add_reference(*(int*)a);
        return a;
    }

    internal static unsafe Gap.Sg.igSceneInfo* scene_info_ref_get(Gap.igSceneInfoRef* a)
    {
        return (Gap.Sg.igSceneInfo*)*(int*)a;
    }

    internal static unsafe Gap.Sg.igSceneInfo* scene_info_ref_pointer(Gap.igSceneInfoRef* a)
    {
        return (Gap.Sg.igSceneInfo*)*(int*)a;
    }

    internal static unsafe void blend_magic3_attr_ref_release(Gap.igBlendMagic3AttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3Attr* blend_magic3_attr_ref_get(Gap.igBlendMagic3AttrRef* a)
    {
        return (Gap.igBlendMagic3Attr*)*(int*)a;
    }

    internal static unsafe void blend_magic3_quad_attr_ref_release(Gap.igBlendMagic3QuadAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3QuadAttr* blend_magic3_quad_attr_ref_get(Gap.igBlendMagic3QuadAttrRef* a)
    {
        return (Gap.igBlendMagic3QuadAttr*)*(int*)a;
    }

    internal static unsafe void blend_magic3_particle_attr_ref_release(Gap.igBlendMagic3ParticleAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3ParticleAttr* blend_magic3_particle_attr_ref_get(Gap.igBlendMagic3ParticleAttrRef* a)
    {
        return (Gap.igBlendMagic3ParticleAttr*)*(int*)a;
    }

    internal static unsafe void blend_magic3_model_attr_ref_release(Gap.igBlendMagic3ModelAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3ModelAttr* blend_magic3_model_attr_ref_get(Gap.igBlendMagic3ModelAttrRef* a)
    {
        return (Gap.igBlendMagic3ModelAttr*)*(int*)a;
    }

    internal static unsafe void blend_magic3_stripe_attr_ref_release(Gap.igBlendMagic3StripeAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3StripeAttr* blend_magic3_stripe_attr_ref_get(Gap.igBlendMagic3StripeAttrRef* a)
    {
        return (Gap.igBlendMagic3StripeAttr*)*(int*)a;
    }

    internal static unsafe void blend_magic3_field_gravity_ref_release(Gap.igBlendMagic3FieldGravityRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldGravity* blend_magic3_field_gravity_ref_get(Gap.igBlendMagic3FieldGravityRef* a)
    {
        return (Gap.igBlendMagic3FieldGravity*)*(int*)a;
    }

    internal static unsafe void blend_magic3_field_radial_power_ref_release(Gap.igBlendMagic3FieldRadialPowerRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldRadialPower* blend_magic3_field_radial_power_ref_get(Gap.igBlendMagic3FieldRadialPowerRef* a)
    {
        return (Gap.igBlendMagic3FieldRadialPower*)*(int*)a;
    }

    internal static unsafe void blend_magic3_field_deceleration_ref_release(Gap.igBlendMagic3FieldDecelerationRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldDeceleration* blend_magic3_field_deceleration_ref_get(Gap.igBlendMagic3FieldDecelerationRef* a)
    {
        return (Gap.igBlendMagic3FieldDeceleration*)*(int*)a;
    }

    internal static unsafe void blend_magic3_ref_release(Gap.igBlendMagic3Ref* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3* blend_magic3_ref_get(Gap.igBlendMagic3Ref* a)
    {
        return (Gap.igBlendMagic3*)*(int*)a;
    }

    internal static unsafe Gap.igBlendMagic3* blend_magic3_ref_pointer(Gap.igBlendMagic3Ref* a)
    {
        return (Gap.igBlendMagic3*)*(int*)a;
    }

    internal static unsafe void blend_magic3_info_ref_release(Gap.igBlendMagic3InfoRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3Info* blend_magic3_info_ref_get(Gap.igBlendMagic3InfoRef* a)
    {
        return (Gap.igBlendMagic3Info*)*(int*)a;
    }

    internal static unsafe Gap.igBlendMagic3Info* blend_magic3_info_ref_pointer(Gap.igBlendMagic3InfoRef* a)
    {
        return (Gap.igBlendMagic3Info*)*(int*)a;
    }

    internal static unsafe void igb_file_ref_release(Gap.igIGBFileRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igIGBFile* igb_file_ref_get(Gap.igIGBFileRef* a)
    {
        return (Gap.Core.igIGBFile*)*(int*)a;
    }

    /// <summary>
    /// The whole destroy chain passes the same address through casts: tree_val to tree_ptr to
    /// tree_nod to traits to wide_string_set_tidy. bou_destroy reaches the same tidy in one step.
    /// </summary>
    internal static unsafe void wide_string_set_tree_val_destroy(std.wide_string_set_tree_val* a) => wide_string_set_tree_ptr_destroy((std.wide_string_set_tree_ptr*)a);

    internal static unsafe void bou_destroy(std.bou* a) => wide_string_set_tidy((std.wide_string_container_base*)a);

    /// <summary>
    /// The functor base, the tuple and the cons share one address, so assignment is forwarded down
    /// through two casts to placeholder1_char_cons_assign.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.lambda.equal_lambda_functor_base* equal_lambda_functor_base_assign(boost.lambda.equal_lambda_functor_base* a, boost.lambda.equal_lambda_functor_base* b)
    {
        placeholder1_char_tuple_assign((boost.tuples.placeholder1_char_tuple*)a, (boost.tuples.placeholder1_char_tuple*)b);

        return a;
    }

    internal static unsafe void wide_string_set_tree_ptr_destroy(std.wide_string_set_tree_ptr* a) => wide_string_set_tree_nod_destroy((std.wide_string_set_tree_nod*)a);

    [SpecialName]
    internal static unsafe boost.tuples.placeholder1_char_tuple* placeholder1_char_tuple_assign(boost.tuples.placeholder1_char_tuple* a, boost.tuples.placeholder1_char_tuple* b)
    {
        placeholder1_char_cons_assign((boost.tuples.placeholder1_char_cons*)a, (boost.tuples.placeholder1_char_cons*)b);

        return a;
    }

    internal static unsafe void wide_string_set_tree_nod_destroy(std.wide_string_set_tree_nod* a) => wide_string_set_traits_destroy((std.wide_string_set_traits*)a);

    internal static unsafe void wide_string_set_traits_destroy(std.wide_string_set_traits* a) => wide_string_set_tidy((std.wide_string_container_base*)a);

    /// <summary>
    /// Neither argument is changed and l is never read, so this assignment copies nothing.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.lambda.placeholder1_type* placeholder1_type_assign(boost.lambda.placeholder1_type* a, boost.lambda.placeholder1_type* l) => a;

    /// <summary>
    /// The comparator object a is never read, so the ordering comes entirely from
    /// wide_string_less_than. Both trees below pass their comparator at +8 only to satisfy this
    /// signature.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wide_string_less_compare(std.wide_string_less* a, std.wide_string* _Left, std.wide_string* _Right)
    {
        bool b = wide_string_less_than(_Left, _Right);

        return b;
    }

    /// <summary>
    /// The allocator holds no state, so construction and assignment (next) just return a.
    /// </summary>
    internal static unsafe std.wide_string_allocator* wide_string_allocator_construct(std.wide_string_allocator* a) => a;

    [SpecialName]
    internal static unsafe std.wide_string_allocator* wide_string_allocator_assign(std.wide_string_allocator* a, std.wide_string_allocator* b) => a;

    /// <summary>
    /// Elements are 12 bytes apart, and only the first int of each one is checked for equality with
    /// 3. For example, element_no 2 reads the int at offset 24. element_no is not range-checked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool float_keyframe_is_slope_split(bm3.FloatKeyframe* a, int element_no)
    {
        int c;
        if (*(int*)((nint)a + element_no * 12) == 3)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }
        bool b = c != 0;

        return b;
    }

    /// <summary>
    /// Same 12-byte stride and test as the float key frame, applied to the Vector3 key-frame
    /// element array.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vector3_keyframe_is_slope_split(bm3.Vector3Keyframe* a, int element_no)
    {
        int c;
        if (*(int*)((nint)a + element_no * 12) == 3)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }
        bool b = c != 0;

        return b;
    }

    /// <summary>
    /// Same 12-byte stride and test again, this time for Vector4 key frames.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vector4_keyframe_is_slope_split(bm3.Vector4Keyframe* a, int element_no)
    {
        int c;
        if (*(int*)((nint)a + element_no * 12) == 3)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }
        bool b = c != 0;

        return b;
    }

    /// <summary>
    /// This returns the address of the flag byte at +41 rather than its value. Callers can
    /// therefore test it (nonzero means sentinel) or set it, as wide_string_set_initialize does
    /// when it sets it to 1.
    /// </summary>
    internal static unsafe sbyte* wide_string_set_node_is_nil(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        sbyte* a = (sbyte*)((nint)_Pnode + 41);

        return a;
    }

    /// <summary>
    /// In the set, the stored value is itself the key, because wide_string_set_value_key returns
    /// its argument.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_set_node_key(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = wide_string_set_value_key(wide_string_set_node_value(_Pnode));

        return a;
    }

    /// <summary>
    /// The left link is at offset 0, so the node address is also the address of its left slot.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_node_left(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)_Pnode;

        return a;
    }

    /// <summary>
    /// The right link is at offset 8, after the left link at 0 and the parent link at 4.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_node_right(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)((nint)_Pnode + 8);

        return a;
    }

    /// <summary>
    /// This fills the caller's iterator b and returns it. If no key is greater than or equal to
    /// _Keyval, b ends up on the head node, which is end.
    /// </summary>
    internal static unsafe std.wide_string_set_tree.iterator* wide_string_set_lower_bound(std.wide_string_set_tree* a, std.wide_string_set_tree.iterator* b, std.wide_string* _Keyval)
    {
        wide_string_set_iterator_construct(b, wide_string_set_lower_bound_node(a, _Keyval), a);

        return b;
    }

    /// <summary>
    /// The head node pointer is stored at +24 in the tree header, and the head's left link holds
    /// the smallest node.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_leftmost(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    /// <summary>
    /// The root lives in the head node's parent slot. In an empty tree that slot points back at the
    /// head.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_root(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = wide_string_set_node_parent((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    /// <summary>
    /// Identity mapping: a set's element is its own key.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_set_value_key(std.wide_string* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// iterator and const_iterator share one layout, so construction is handed to the const version
    /// through a cast.
    /// </summary>
    internal static unsafe std.wide_string_set_tree.iterator* wide_string_set_iterator_construct(std.wide_string_set_tree.iterator* a, std.wide_string_set_tree_nod._Node* _Pnode, std.wide_string_set_tree* _Plist)
    {
        wide_string_set_const_iterator_construct((std.wide_string_set_tree.const_iterator*)a, _Pnode, _Plist);

        return a;
    }

    internal static unsafe std.wide_string_set_tree.iterator* wide_string_set_iterator_pre_decrement(std.wide_string_set_tree.iterator* a)
    {
        wide_string_set_const_iterator_pre_decrement((std.wide_string_set_tree.const_iterator*)a);

        return a;
    }

    /// <summary>
    /// Before reading, this checks that the iterator has a container and that its node is not the
    /// container's head (end). Both failures go to _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_set_const_iterator_dereference(std.wide_string_set_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        // The node at +4 is compared with the head pointer stored at +24 of the owning container,
        // which is the end position.
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        // The value starts 12 bytes into the node, after the three links.
        std.wide_string* b = wide_string_set_node_value((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    internal static unsafe std.wide_string_set_tree.const_iterator* wide_string_set_const_iterator_pre_increment(std.wide_string_set_tree.const_iterator* a)
    {
        wide_string_set_const_iterator_increment(a);

        return a;
    }

    /// <summary>
    /// The node pointer is read from +4 with no container or end check.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_const_iterator_node(std.wide_string_set_tree.const_iterator* a) 
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4);

        return b;
    }

    /// <summary>
    /// This sets first, last and end to null before anything else, so every path starts from an
    /// empty buffer. It returns false only when the requested capacity is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wide_string_vector_allocate(std.wide_string_vector* a, uint _Capacity)
    {
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
        bool b;
        // With a zero capacity nothing is allocated, and all three pointers stay null.
        if (_Capacity == 0u)
        {
            b = false;
        }
        else
        {
            // The limit comes from wide_string_vector_max_size, which is 153391689 elements;
            // 153391689 × 28 = 4294967292 bytes, which still fits in 32 bits. A valid request then
            // sets last = first and end = first + capacity × 28. For example, capacity 3 puts end
            // 84 bytes past first.
            if (wide_string_vector_max_size(a) < _Capacity)
            {
                vector_length_error();
            }
            else
            {
                *(int*)((nint)a + 12) = (int)wide_string_allocator_allocate((std.wide_string_allocator*)((nint)a + 8), _Capacity);
                *(int*)((nint)a + 16) = *(int*)((nint)a + 12);
                *(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 28;
            }
            b = true;
        }
        return b;
    }

    /// <summary>
    /// Only constructed elements in [first, last) are destroyed. The whole block up to end is then
    /// freed, and all three pointers are reset to null, so calling this twice does nothing the
    /// second time.
    /// </summary>
    internal static unsafe void wide_string_vector_tidy(std.wide_string_vector* a)
    {
        if (*(int*)((nint)a + 12) != 0)
        {
            wide_string_vector_destroy_range(a, (std.wide_string*)*(int*)((nint)a + 12), (std.wide_string*)*(int*)((nint)a + 16));
            // The element count for deallocation is (end − first) / 28. For example, 84 bytes
            // gives 3, although the allocator ignores the count and just deletes the pointer.
            wide_string_allocator_deallocate((std.wide_string_allocator*)((nint)a + 8), (std.wide_string*)*(int*)((nint)a + 12), (uint)((*(int*)((nint)a + 20) - *(int*)((nint)a + 12)) / 28));
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
    }

    /// <summary>
    /// A map value starts with its key, so the key is found by reinterpreting the value pointer.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_map_node_key(std.wide_string_map_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = wide_string_map_value_key(wide_string_map_node_value(_Pnode));

        return a;
    }

    /// <summary>
    /// Same as the set version, with the map's own lower-bound walk. b receives end when every key
    /// is less than _Keyval.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.iterator* wide_string_map_lower_bound(std.wide_string_map_tree* a, std.wide_string_map_tree.iterator* b, std.wide_string* _Keyval)
    {
        wide_string_map_iterator_construct(b, wide_string_map_lower_bound_node(a, _Keyval), a);

        return b;
    }

    /// <summary>
    /// The element count is ignored; the block is simply passed to delete.
    /// </summary>
    internal static unsafe void wide_string_allocator_deallocate(std.wide_string_allocator* a, std.wide_string* _Ptr, uint __unnamed001) => delete(_Ptr);

    /// <summary>
    /// The element count is passed on together with a second argument of 0 to wide_string_allocate.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_allocator_allocate(std.wide_string_allocator* a, uint _Count)
    {
        std.wide_string* b = wide_string_allocate(_Count, 0);

        return b;
    }

    /// <summary>
    /// The memory-stream set stores the stream itself as its key, through the same
    /// node-value-then-key pair used for the wide-string set.
    /// </summary>
    internal static unsafe ml.memory_stream* memory_stream_set_node_key(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        ml.memory_stream* a = memory_stream_set_value_key(memory_stream_set_node_value(_Pnode));

        return a;
    }

    /// <summary>
    /// The caller's iterator is filled from memory_stream_set_lower_bound_node and returned, as in
    /// the wide-string set.
    /// </summary>
    internal static unsafe std.memory_stream_set_tree.iterator* memory_stream_set_lower_bound(std.memory_stream_set_tree* a, std.memory_stream_set_tree.iterator* b, ml.memory_stream* _Keyval)
    {
        memory_stream_set_iterator_construct(b, memory_stream_set_lower_bound_node(a, _Keyval), a);

        return b;
    }

    /// <summary>
    /// Like the wide-string comparator, this ignores the comparator object and returns
    /// memory_stream_less_than directly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool memory_stream_less_compare(std.memory_stream_less* a, ml.memory_stream* _Left, ml.memory_stream* _Right)
    {
        bool b = memory_stream_less_than(_Left, _Right);

        return b;
    }

    /// <summary>
    /// The colour byte is at +40, straight after the 28-byte value that occupies bytes 12 to 39;
    /// the nil flag follows at +41.
    /// </summary>
    internal static unsafe sbyte* wide_string_set_node_color(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        sbyte* a = (sbyte*)((nint)_Pnode + 40);

        return a;
    }

    /// <summary>
    /// The parent link sits at +4, between the left and right links.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_node_parent(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)((nint)_Pnode + 4);

        return a;
    }

    /// <summary>
    /// This returns the address of the value inside the node, not a copy.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_set_node_value(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = (std.wide_string*)((nint)_Pnode + 12);

        return a;
    }

    /// <summary>
    /// The allocator that gives the size limit sits at +20 in the tree header.
    /// </summary>
    internal static unsafe uint wide_string_set_max_size(std.wide_string_set_tree* a) => wide_string_allocator_max_size((std.wide_string_allocator*)((nint)a + 20));

    /// <summary>
    /// The head node must be created and stored at +24 first, because the root, leftmost and
    /// rightmost helpers all read that slot. After this, the empty tree's root, smallest and
    /// largest links all point at the head, which is flagged as nil, and the count at +28 is zero.
    /// </summary>
    internal static unsafe void wide_string_set_initialize(std.wide_string_set_tree* a)
    {
        *(int*)((nint)a + 24) = (int)wide_string_set_create_head_node(a);
        *wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24)) = 1;
        *(int*)wide_string_set_root(a) = *(int*)((nint)a + 24);
        *(int*)wide_string_set_leftmost(a) = *(int*)((nint)a + 24);
        *(int*)wide_string_set_rightmost(a) = *(int*)((nint)a + 24);
        *(int*)((nint)a + 28) = 0;
    }

    /// <summary>
    /// This finds the first node whose key is not less than _Keyval, starting from the head as the
    /// fallback answer. For example, with keys b, d and f and a search for c: at d, d &lt; c is
    /// false, so d is recorded and the walk goes left; at b, b &lt; c is true, so it goes right and
    /// reaches nil. The result is d.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_lower_bound_node(std.wide_string_set_tree* a, std.wide_string* _Keyval) 
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_root(a);
        std.wide_string_set_tree_nod._Node* c = (std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24);
        // Every missing child is a nil-flagged node, so the walk always stops at a sentinel rather
        // than at a null pointer.
        while (*wide_string_set_node_is_nil(b) == 0)
        {
            // A key less than the search key can only have its successors on the right, so the
            // walk moves right without recording the node.
            if (wide_string_less_compare((std.wide_string_less*)((nint)a + 8), wide_string_set_node_key(b), _Keyval))
            {
                b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(b);
            }
            else
            {
                // Each node that is not less than the key becomes the best answer so far, and the
                // search then looks left for a smaller one.
                c = b;
                b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(b);
            }
        }
        // If no node qualified, c is still the head, which stands for end.
        std.wide_string_set_tree_nod._Node* e = c;

        return e;
    }

    /// <summary>
    /// This rotates left: the right child b takes _Wherenode's place, and _Wherenode becomes b's
    /// left child, taking over b's former left subtree as its right. The order of the writes
    /// matters, because every parent and child slot has to be re-pointed before _Wherenode's own
    /// parent link is overwritten on the last line.
    /// </summary>
    internal static unsafe void wide_string_set_rotate_left(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Wherenode)
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(_Wherenode);
        *(int*)wide_string_set_node_right(_Wherenode) = *(int*)wide_string_set_node_left(b);
        // A nil child is a shared sentinel, so its parent link is not rewritten.
        if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(b)) == 0)
        {
            *(int*)wide_string_set_node_parent((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(b)) = (int)_Wherenode;
        }
        *(int*)wide_string_set_node_parent(b) = *(int*)wide_string_set_node_parent(_Wherenode);
        // When _Wherenode was the root, the head's parent slot has to point at b.
        if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)wide_string_set_root(a))))
        {
            *(int*)wide_string_set_root(a) = (int)b;
        }
        else
        {
            // Otherwise b replaces _Wherenode in whichever child slot of the old parent held it.
            if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)))))
            {
                *(int*)wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)) = (int)b;
            }
            else
            {
                *(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)) = (int)b;
            }
        }
        *(int*)wide_string_set_node_left(b) = (int)_Wherenode;
        *(int*)wide_string_set_node_parent(_Wherenode) = (int)b;
    }

    /// <summary>
    /// The largest node is kept in the head's right link; the decrement helper uses it to step back
    /// from end.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node** wide_string_set_rightmost(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    /// <summary>
    /// This is the mirror of the left rotation: the left child b rises, and _Wherenode becomes its
    /// right child and takes over b's former right subtree as its left.
    /// </summary>
    internal static unsafe void wide_string_set_rotate_right(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Wherenode)
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(_Wherenode);
        *(int*)wide_string_set_node_left(_Wherenode) = *(int*)wide_string_set_node_right(b);
        if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(b)) == 0)
        {
            *(int*)wide_string_set_node_parent((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(b)) = (int)_Wherenode;
        }
        *(int*)wide_string_set_node_parent(b) = *(int*)wide_string_set_node_parent(_Wherenode);
        if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)wide_string_set_root(a))))
        {
            *(int*)wide_string_set_root(a) = (int)b;
        }
        else
        {
            // When _Wherenode was its parent's right child, b goes into that right slot; otherwise
            // it goes into the left slot.
            if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)))))
            {
                *(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)) = (int)b;
            }
            else
            {
                *(int*)wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent(_Wherenode)) = (int)b;
            }
        }
        *(int*)wide_string_set_node_right(b) = (int)_Wherenode;
        *(int*)wide_string_set_node_parent(_Wherenode) = (int)b;
    }

    /// <summary>
    /// The count is ignored; the node is released with delete.
    /// </summary>
    internal static unsafe void wide_string_set_node_allocator_deallocate(std.wide_string_set_node_allocator* a, std.wide_string_set_tree_nod._Node* _Ptr, uint __unnamed001) => delete(_Ptr);

    /// <summary>
    /// This forwards the slot address to DestroyNodePointer.
    /// </summary>
    internal static unsafe void wide_string_set_node_pointer_allocator_destroy(std.wide_string_set_node_pointer_allocator* a, std.wide_string_set_tree_nod._Node** _Ptr) => DestroyNodePointer(_Ptr);

    /// <summary>
    /// The base is constructed first, then the node pointer is stored at +4, and last the container
    /// link is set to _Plist.
    /// </summary>
    internal static unsafe std.wide_string_set_tree.const_iterator* wide_string_set_const_iterator_construct(std.wide_string_set_tree.const_iterator* a, std.wide_string_set_tree_nod._Node* _Pnode, std.wide_string_set_tree* _Plist)
    {
        wide_string_set_const_iterator_base_construct((std.wide_string_set_const_iterator_base*)a);
        *(int*)((nint)a + 4) = (int)_Pnode;
        // A null tree pointer goes to _invalid_parameter_noinfo, and this check happens after the
        // node has already been stored.
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);

        return a;
    }

    internal static unsafe std.wide_string_set_tree.const_iterator* wide_string_set_const_iterator_pre_decrement(std.wide_string_set_tree.const_iterator* a)
    {
        wide_string_set_const_iterator_decrement(a);

        return a;
    }

    /// <summary>
    /// This moves to the in-order successor. Advancing from end (a nil node) goes to
    /// _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe void wide_string_set_const_iterator_increment(std.wide_string_set_tree.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
        {
            _invalid_parameter_noinfo();
        }
        else
        {
            // When there is a right subtree, the successor is its leftmost node.
            if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4))) == 0)
            {
                *(int*)((nint)a + 4) = (int)wide_string_set_min((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)));
            }
            else
            {
                // Otherwise the walk climbs while the current node is its parent's right child.
                // The first parent reached from a left child is the successor.
                std.wide_string_set_tree_nod._Node* b;
                while (true)
                {
                    b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
                    // The climb also stops at a nil parent. For the largest node the climb leads
                    // to the root, whose parent is the head, so the iterator lands on the head,
                    // which is end.
                    if (*wide_string_set_node_is_nil(b) != 0 || *(int*)((nint)a + 4) != *(int*)wide_string_set_node_right(b))
                    {
                        break;
                    }
                    *(int*)((nint)a + 4) = (int)b;
                }
                *(int*)((nint)a + 4) = (int)b;
            }
        }
    }

    /// <summary>
    /// The limit is read from the allocator at +8, which gives 153391689.
    /// </summary>
    internal static unsafe uint wide_string_vector_max_size(std.wide_string_vector* a) => wide_string_allocator_max_size((std.wide_string_allocator*)((nint)a + 8));

    /// <summary>
    /// This hands the range and the allocator at +8 to DestroyRange, using the non-scalar tag.
    /// </summary>
    internal static unsafe void wide_string_vector_destroy_range(std.wide_string_vector* a, std.wide_string* _First, std.wide_string* _Last) => DestroyRange(_First, _Last, (std.wide_string_allocator*)((nint)a + 8), default(std._Nonscalar_ptr_iterator_tag));

    /// <summary>
    /// Both the map and the memory-stream iterators dereference through their const versions, which
    /// run the container and end checks.
    /// </summary>
    internal static unsafe std.wide_string_map_value* wide_string_map_iterator_dereference(std.wide_string_map_tree.iterator* a) => wide_string_map_const_iterator_dereference((std.wide_string_map_tree.const_iterator*)a);

    internal static unsafe std.memory_stream_set_value* memory_stream_set_iterator_dereference(std.memory_stream_set_tree.iterator* a) => memory_stream_set_const_iterator_dereference((std.memory_stream_set_tree.const_iterator*)a);

    /// <summary>
    /// Construction runs down two base layers to iterator_base_construct.
    /// </summary>
    internal static unsafe std.wide_string_set_const_iterator_base* wide_string_set_const_iterator_base_construct(std.wide_string_set_const_iterator_base* a)
    {
        wide_string_set_const_iterator_base_base_construct((std.wide_string_set_const_iterator_base_base*)a);

        return a;
    }

    internal static unsafe std.wide_string_set_const_iterator_base_base* wide_string_set_const_iterator_base_base_construct(std.wide_string_set_const_iterator_base_base* a)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);

        return a;
    }

    /// <summary>
    /// As in the set, the value starts 12 bytes into the node.
    /// </summary>
    internal static unsafe std.wide_string_map_value* wide_string_map_node_value(std.wide_string_map_tree_nod._Node* _Pnode)
    {
        std.wide_string_map_value* a = (std.wide_string_map_value*)((nint)_Pnode + 12);

        return a;
    }

    /// <summary>
    /// The element count is the int at +28 of the tree header.
    /// </summary>
    internal static unsafe uint wide_string_map_size(std.wide_string_map_tree* a) => (uint)(*(int*)((nint)a + 28));

    /// <summary>
    /// Same lower-bound walk as the set, comparing the keys stored at the start of each map value.
    /// It falls back to the head at +24 when no key qualifies.
    /// </summary>
    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_lower_bound_node(std.wide_string_map_tree* a, std.wide_string* _Keyval) 
    {
        std.wide_string_map_tree_nod._Node* b = (std.wide_string_map_tree_nod._Node*)*(int*)wide_string_map_root(a);
        std.wide_string_map_tree_nod._Node* c = (std.wide_string_map_tree_nod._Node*)*(int*)((nint)a + 24);
        while (*wide_string_map_node_is_nil(b) == 0)
        {
            if (wide_string_less_compare((std.wide_string_less*)((nint)a + 8), wide_string_map_node_key(b), _Keyval))
            {
                b = (std.wide_string_map_tree_nod._Node*)*(int*)wide_string_map_node_right(b);
            }
            else
            {
                c = b;
                b = (std.wide_string_map_tree_nod._Node*)*(int*)wide_string_map_node_left(b);
            }
        }
        std.wide_string_map_tree_nod._Node* e = c;

        return e;
    }

    /// <summary>
    /// The key is the first member of the map value, so the two share an address.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_map_value_key(std.wide_string_map_value* _Val)
    {
        std.wide_string* a = (std.wide_string*)_Val;

        return a;
    }

    /// <summary>
    /// This always returns 153391689, because the 0u &lt; b test is true for this nonzero constant
    /// and so the 1u branch is never taken.
    /// </summary>
    internal static unsafe uint wide_string_allocator_max_size(std.wide_string_allocator* a) 
    {
        uint b = 153391689u;
        uint e;
        if (0u < b)
        {
            e = b;
        }
        else
        {
            e = 1u;
        }
        uint c = e;

        return c;
    }

    /// <summary>
    /// Memory-stream set nodes also place their value at +12.
    /// </summary>
    internal static unsafe std.memory_stream_set_value* memory_stream_set_node_value(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        std.memory_stream_set_value* a = (std.memory_stream_set_value*)((nint)_Pnode + 12);

        return a;
    }

    /// <summary>
    /// Like the map, the count is stored at +28.
    /// </summary>
    internal static unsafe uint memory_stream_set_size(std.memory_stream_set_tree* a) => (uint)(*(int*)((nint)a + 28));

    /// <summary>
    /// Same walk as the other two trees, using memory_stream_less_compare. The result is the head
    /// at +24 if every key is less than _Keyval.
    /// </summary>
    internal static unsafe std.memory_stream_set_tree_nod._Node* memory_stream_set_lower_bound_node(std.memory_stream_set_tree* a, ml.memory_stream* _Keyval) 
    {
        std.memory_stream_set_tree_nod._Node* b = (std.memory_stream_set_tree_nod._Node*)*(int*)memory_stream_set_root(a);
        std.memory_stream_set_tree_nod._Node* c = (std.memory_stream_set_tree_nod._Node*)*(int*)((nint)a + 24);
        while (*memory_stream_set_node_is_nil(b) == 0)
        {
            if (memory_stream_less_compare((std.memory_stream_less*)((nint)a + 8), memory_stream_set_node_key(b), _Keyval))
            {
                b = (std.memory_stream_set_tree_nod._Node*)*(int*)memory_stream_set_node_right(b);
            }
            else
            {
                c = b;
                b = (std.memory_stream_set_tree_nod._Node*)*(int*)memory_stream_set_node_left(b);
            }
        }
        std.memory_stream_set_tree_nod._Node* e = c;

        return e;
    }

    /// <summary>
    /// The stream is the set's value, so the key pointer is the value pointer reinterpreted.
    /// </summary>
    internal static unsafe ml.memory_stream* memory_stream_set_value_key(std.memory_stream_set_value* _Val)
    {
        ml.memory_stream* a = (ml.memory_stream*)_Val;

        return a;
    }

    /// <summary>
    /// Every node is freed, and then the header is brought back to the same empty state that
    /// wide_string_set_initialize creates.
    /// </summary>
    internal static unsafe void wide_string_set_clear(std.wide_string_set_tree* a)
    {
        // The subtree is erased before the root is reset, because the erase needs the old root
        // pointer.
        wide_string_set_erase_subtree(a, (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_root(a));
        *(int*)wide_string_set_root(a) = *(int*)((nint)a + 24);
        *(int*)((nint)a + 28) = 0;
        *(int*)wide_string_set_leftmost(a) = *(int*)((nint)a + 24);
        *(int*)wide_string_set_rightmost(a) = *(int*)((nint)a + 24);
    }

    /// <summary>
    /// This follows left links until the left child is nil. _Pnode must be a real node, since a nil
    /// start would be checked through its own left link.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_min(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        while (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(_Pnode)) == 0)
        {
            _Pnode = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(_Pnode);
        }
        std.wide_string_set_tree_nod._Node* a = _Pnode;

        return a;
    }

    /// <summary>
    /// The count is passed on together with 0 to wide_string_set_node_allocate.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_node_allocator_allocate(std.wide_string_set_node_allocator* a, uint _Count)
    {
        std.wide_string_set_tree_nod._Node* b = wide_string_set_node_allocate(_Count, 0);

        return b;
    }

    /// <summary>
    /// This moves to the in-order predecessor. From end (the head) it jumps to the head's right
    /// link, the largest node. If that is nil too, the tree is empty and the call goes to
    /// _invalid_parameter_noinfo.
    /// </summary>
    internal static unsafe void wide_string_set_const_iterator_decrement(std.wide_string_set_tree.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }

        // For end, the rightmost node is stored in the head's right slot, so no search is needed.
        if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
        {
            *(int*)((nint)a + 4) = *(int*)wide_string_set_node_right((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
            // In an empty tree the head's right link points back at the head, so the new position
            // is still nil.
            if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
        }
        else if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4))) == 0)
        {
            *(int*)((nint)a + 4) = (int)wide_string_set_max((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)));
        }
        else
        {
            // With no left subtree, the walk climbs while the current node is its parent's left
            // child, mirroring the increment. It then moves to the parent found by the loop.
            std.wide_string_set_tree_nod._Node* b;
            while (true)
            {
                b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_parent((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
                if (*wide_string_set_node_is_nil(b) != 0 || *(int*)((nint)a + 4) != *(int*)wide_string_set_node_left(b))
                {
                    break;
                }
                *(int*)((nint)a + 4) = (int)b;
            }
            if (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
            else
            {
                *(int*)((nint)a + 4) = (int)b;
            }
        }
    }

    /// <summary>
    /// A default map const iterator has only its base constructed and a node pointer of 0, and no
    /// container is set.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.const_iterator* wide_string_map_const_iterator_construct(std.wide_string_map_tree.const_iterator* a)
    {
        wide_string_map_const_iterator_base_construct((std.wide_string_map_const_iterator_base*)a);
        *(int*)((nint)a + 4) = 0;

        return a;
    }

    /// <summary>
    /// This uses the same checks as the set dereference: the iterator must have a container and
    /// must not sit on the container's head at +24.
    /// </summary>
    internal static unsafe std.wide_string_map_value* wide_string_map_const_iterator_dereference(std.wide_string_map_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.wide_string_map_value* b = wide_string_map_node_value((std.wide_string_map_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    /// <summary>
    /// The work is forwarded to DecrementWideStringMapConstIterator, and the same iterator is
    /// returned.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.const_iterator* wide_string_map_const_iterator_pre_decrement(std.wide_string_map_tree.const_iterator* a)
    {
        DecrementWideStringMapConstIterator(a);

        return a;
    }

    /// <summary>
    /// Same container and end checks again, then the value at +12 of the node is returned.
    /// </summary>
    internal static unsafe std.memory_stream_set_value* memory_stream_set_const_iterator_dereference(std.memory_stream_set_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.memory_stream_set_value* b = memory_stream_set_node_value((std.memory_stream_set_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    /// <summary>
    /// This calls iterator_base_construct directly rather than a layered base constructor, then
    /// sets the node pointer to 0.
    /// </summary>
    internal static unsafe std.memory_stream_set_tree.const_iterator* memory_stream_set_const_iterator_construct(std.memory_stream_set_tree.const_iterator* a)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);
        *(int*)((nint)a + 4) = 0;

        return a;
    }

    /// <summary>
    /// The work is forwarded to DecrementMemoryStreamSetConstIterator, and the same iterator is
    /// returned.
    /// </summary>
    internal static unsafe std.memory_stream_set_tree.const_iterator* memory_stream_set_const_iterator_pre_decrement(std.memory_stream_set_tree.const_iterator* a)
    {
        DecrementMemoryStreamSetConstIterator(a);

        return a;
    }

    /// <summary>
    /// The container is handed to memory_stream_set_tidy through a cast.
    /// </summary>
    internal static unsafe void bpk_destroy(std.bpk* a) => memory_stream_set_tidy((std.bpl*)a);

    /// <summary>
    /// This has the same shape as the wide-string version, but the element size is 1, so end =
    /// first + capacity. For example, 16 bytes puts end 16 past first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool byte_vector_allocate(std.byte_vector* a, uint _Capacity)
    {
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
        bool b;
        if (_Capacity == 0u)
        {
            b = false;
        }
        else
        {
            if (byte_vector_max_size(a) < _Capacity)
            {
                vector_length_error();
            }
            else
            {
                *(int*)((nint)a + 12) = (int)byte_allocator_allocate((std.byte_allocator*)((nint)a + 8), _Capacity);
                *(int*)((nint)a + 16) = *(int*)((nint)a + 12);
                *(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity;
            }
            b = true;
        }
        return b;
    }

    /// <summary>
    /// The count passed when freeing is end − first, given directly in bytes. All three pointers
    /// are then nulled whether or not anything was freed.
    /// </summary>
    internal static unsafe void byte_vector_tidy(std.byte_vector* a)
    {
        if (*(int*)((nint)a + 12) != 0)
        {
            byte_vector_destroy_range(a, (byte*)*(int*)((nint)a + 12), (byte*)*(int*)((nint)a + 16));
            byte_allocator_deallocate((std.byte_allocator*)((nint)a + 8), (byte*)*(int*)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12)));
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
    }

    /// <summary>
    /// Byte allocators hold no state, so assignment just returns a.
    /// </summary>
    [SpecialName]
    internal static unsafe std.byte_allocator* byte_allocator_assign(std.byte_allocator* a, std.byte_allocator* b) => a;

    /// <summary>
    /// Both limits below come from helpers that take the value allocator at +20 of their tree
    /// header.
    /// </summary>
    internal static unsafe uint wide_string_map_max_size(std.wide_string_map_tree* a) => GetWideStringMapValueAllocatorMaxSize((std.wide_string_map_value_allocator*)((nint)a + 20));

    internal static unsafe uint memory_stream_set_max_size(std.memory_stream_set_tree* a) => GetMemoryStreamSetValueAllocatorMaxSize((std.memory_stream_set_value_allocator*)((nint)a + 20));

    /// <summary>
    /// This frees every node under _Rootnode except nil sentinels. It recurses on right subtrees
    /// and loops down left links, so the depth of recursion follows right-hand branches only.
    /// </summary>
    internal static unsafe void wide_string_set_erase_subtree(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Rootnode)
    {
        std.wide_string_set_tree_nod._Node* b = _Rootnode;
        while (*wide_string_set_node_is_nil(b) == 0)
        {
            // The right subtree is cleared first, while the node that links to it is still valid.
            wide_string_set_erase_subtree(a, (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(b));
            // The left child is read before the node is freed, because after the deallocate it can
            // no longer be read.
            b = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_left(b);
            // Each node is destroyed and then deallocated with a count of 1.
            wide_string_set_node_allocator_destroy((std.wide_string_set_node_allocator*)((nint)a + 12), _Rootnode);
            wide_string_set_node_allocator_deallocate((std.wide_string_set_node_allocator*)((nint)a + 12), _Rootnode, 1u);
            _Rootnode = b;
        }
    }

    /// <summary>
    /// This mirrors the min helper: it follows right links to the largest node under _Pnode, which
    /// must not be nil.
    /// </summary>
    internal static unsafe std.wide_string_set_tree_nod._Node* wide_string_set_max(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        while (*wide_string_set_node_is_nil((std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(_Pnode)) == 0)
        {
            _Pnode = (std.wide_string_set_tree_nod._Node*)*(int*)wide_string_set_node_right(_Pnode);
        }
        std.wide_string_set_tree_nod._Node* a = _Pnode;

        return a;
    }

    /// <summary>
    /// Only the node is handed to DestroyNode; the allocator argument is not used.
    /// </summary>
    internal static unsafe void wide_string_set_node_allocator_destroy(std.wide_string_set_node_allocator* a, std.wide_string_set_tree_nod._Node* _Ptr) => DestroyNode(_Ptr);
}
