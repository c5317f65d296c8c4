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
    internal static unsafe void otm(Gap.igVec3fListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Math.igVec3fList* otn(Gap.igVec3fListRef* a)
    {
        Gap.Math.igVec3fList* b = (Gap.Math.igVec3fList*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Math.igVec3fList* oto(Gap.igVec3fListRef* a)
    {
        Gap.Math.igVec3fList* b = (Gap.Math.igVec3fList*)*(int*)a;
        return b;
    }

    internal static unsafe void otp(Gap.igTextureAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igTextureAttrRef* otq(Gap.igTextureAttrRef* a, Gap.Attrs.igTextureAttr* ptr)
    {
        object_ref_assign((Gap.Core.igObject**)a, (Gap.Core.igObject*)ptr);

        Gap.igTextureAttrRef* b = a;
        return b;
    }

    internal static unsafe Gap.Attrs.igTextureAttr* otr(Gap.igTextureAttrRef* a)
    {
        Gap.Attrs.igTextureAttr* b = (Gap.Attrs.igTextureAttr*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Attrs.igTextureAttr* ots(Gap.igTextureAttrRef* a)
    {
        Gap.Attrs.igTextureAttr* b = (Gap.Attrs.igTextureAttr*)*(int*)a;
        return b;
    }

    internal static unsafe void ott(Gap.igIntListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igIntList* otu(Gap.igIntListRef* a)
    {
        Gap.Core.igIntList* b = (Gap.Core.igIntList*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Core.igIntList* otv(Gap.igIntListRef* a)
    {
        Gap.Core.igIntList* b = (Gap.Core.igIntList*)*(int*)a;
        return b;
    }

    internal static unsafe void otw(Gap.igFloatListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igFloatList* otx(Gap.igFloatListRef* a)
    {
        Gap.Core.igFloatList* b = (Gap.Core.igFloatList*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Core.igFloatList* oty(Gap.igFloatListRef* a)
    {
        Gap.Core.igFloatList* b = (Gap.Core.igFloatList*)*(int*)a;
        return b;
    }

    internal static unsafe void otz(Gap.igVec2fListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Math.igVec2fList* oua(Gap.igVec2fListRef* a)
    {
        Gap.Math.igVec2fList* b = (Gap.Math.igVec2fList*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Math.igVec2fList* oub(Gap.igVec2fListRef* a)
    {
        Gap.Math.igVec2fList* b = (Gap.Math.igVec2fList*)*(int*)a;
        return b;
    }

    internal static unsafe void ouc(Gap.igVec3ucListRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Math.igVec3ucList* oud(Gap.igVec3ucListRef* a)
    {
        Gap.Math.igVec3ucList* b = (Gap.Math.igVec3ucList*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Math.igVec3ucList* oue(Gap.igVec3ucListRef* a)
    {
        Gap.Math.igVec3ucList* b = (Gap.Math.igVec3ucList*)*(int*)a;
        return b;
    }

    internal static unsafe void ouf(Gap.igBlendMagic3KeyFrameFloatRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameFloat* oug(Gap.igBlendMagic3KeyFrameFloatRef* a)
    {
        Gap.igBlendMagic3KeyFrameFloat* b = (Gap.igBlendMagic3KeyFrameFloat*)*(int*)a;
        return b;
    }

    internal static unsafe void ouh(Gap.igBlendMagic3KeyFrameVec3fRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3f* oui(Gap.igBlendMagic3KeyFrameVec3fRef* a)
    {
        Gap.igBlendMagic3KeyFrameVec3f* b = (Gap.igBlendMagic3KeyFrameVec3f*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3f* ouj(Gap.igBlendMagic3KeyFrameVec3fRef* a)
    {
        Gap.igBlendMagic3KeyFrameVec3f* b = (Gap.igBlendMagic3KeyFrameVec3f*)*(int*)a;
        return b;
    }

    internal static unsafe void ouk(Gap.igBlendMagic3KeyFrameIntRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameInt* oul(Gap.igBlendMagic3KeyFrameIntRef* a)
    {
        Gap.igBlendMagic3KeyFrameInt* b = (Gap.igBlendMagic3KeyFrameInt*)*(int*)a;
        return b;
    }

    internal static unsafe void oum(Gap.igBlendMagic3TexturePatternAnimationRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3TexturePatternAnimation* oun(Gap.igBlendMagic3TexturePatternAnimationRef* a)
    {
        Gap.igBlendMagic3TexturePatternAnimation* b = (Gap.igBlendMagic3TexturePatternAnimation*)*(int*)a;
        return b;
    }

    internal static unsafe void ouo(Gap.igBlendMagic3KeyFrameVec3ucRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec3uc* oup(Gap.igBlendMagic3KeyFrameVec3ucRef* a)
    {
        Gap.igBlendMagic3KeyFrameVec3uc* b = (Gap.igBlendMagic3KeyFrameVec3uc*)*(int*)a;
        return b;
    }

    internal static unsafe void ouq(Gap.igBlendMagic3KeyFrameVec2fRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3KeyFrameVec2f* our(Gap.igBlendMagic3KeyFrameVec2fRef* a)
    {
        Gap.igBlendMagic3KeyFrameVec2f* b = (Gap.igBlendMagic3KeyFrameVec2f*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.igGeometryAttrRef* ous(Gap.igGeometryAttrRef* a, Gap.Attrs.igGeometryAttr* ptr)
    {
        object_ref_assign((Gap.Core.igObject**)a, (Gap.Core.igObject*)ptr);

        Gap.igGeometryAttrRef* b = a;
        return b;
    }

    internal static unsafe void ouu(Gap.igSceneInfoRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igSceneInfoRef* ouv(Gap.igSceneInfoRef* a, Gap.Sg.igSceneInfo* ptr)
    {
        *(int*)a = (int)ptr;

        object_add_reference(*(int*)a);
        return a;
    }

    internal static unsafe Gap.Sg.igSceneInfo* ouw(Gap.igSceneInfoRef* a)
    {
        Gap.Sg.igSceneInfo* b = (Gap.Sg.igSceneInfo*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.Sg.igSceneInfo* oux(Gap.igSceneInfoRef* a)
    {
        Gap.Sg.igSceneInfo* b = (Gap.Sg.igSceneInfo*)*(int*)a;
        return b;
    }

    internal static unsafe void ouy(Gap.igBlendMagic3AttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3Attr* ouz(Gap.igBlendMagic3AttrRef* a)
    {
        Gap.igBlendMagic3Attr* b = (Gap.igBlendMagic3Attr*)*(int*)a;
        return b;
    }

    internal static unsafe void ova(Gap.igBlendMagic3QuadAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3QuadAttr* ovb(Gap.igBlendMagic3QuadAttrRef* a)
    {
        Gap.igBlendMagic3QuadAttr* b = (Gap.igBlendMagic3QuadAttr*)*(int*)a;
        return b;
    }

    internal static unsafe void ovc(Gap.igBlendMagic3ParticleAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3ParticleAttr* ovd(Gap.igBlendMagic3ParticleAttrRef* a)
    {
        Gap.igBlendMagic3ParticleAttr* b = (Gap.igBlendMagic3ParticleAttr*)*(int*)a;
        return b;
    }

    internal static unsafe void ove(Gap.igBlendMagic3ModelAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3ModelAttr* ovf(Gap.igBlendMagic3ModelAttrRef* a)
    {
        Gap.igBlendMagic3ModelAttr* b = (Gap.igBlendMagic3ModelAttr*)*(int*)a;
        return b;
    }

    internal static unsafe void ovg(Gap.igBlendMagic3StripeAttrRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3StripeAttr* ovh(Gap.igBlendMagic3StripeAttrRef* a)
    {
        Gap.igBlendMagic3StripeAttr* b = (Gap.igBlendMagic3StripeAttr*)*(int*)a;
        return b;
    }

    internal static unsafe void ovi(Gap.igBlendMagic3FieldGravityRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldGravity* ovj(Gap.igBlendMagic3FieldGravityRef* a)
    {
        Gap.igBlendMagic3FieldGravity* b = (Gap.igBlendMagic3FieldGravity*)*(int*)a;
        return b;
    }

    internal static unsafe void ovk(Gap.igBlendMagic3FieldRadialPowerRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldRadialPower* ovl(Gap.igBlendMagic3FieldRadialPowerRef* a)
    {
        Gap.igBlendMagic3FieldRadialPower* b = (Gap.igBlendMagic3FieldRadialPower*)*(int*)a;
        return b;
    }

    internal static unsafe void ovm(Gap.igBlendMagic3FieldDecelerationRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3FieldDeceleration* ovn(Gap.igBlendMagic3FieldDecelerationRef* a)
    {
        Gap.igBlendMagic3FieldDeceleration* b = (Gap.igBlendMagic3FieldDeceleration*)*(int*)a;
        return b;
    }

    internal static unsafe void ovo(Gap.igBlendMagic3Ref* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3* ovp(Gap.igBlendMagic3Ref* a)
    {
        Gap.igBlendMagic3* b = (Gap.igBlendMagic3*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.igBlendMagic3* ovq(Gap.igBlendMagic3Ref* a)
    {
        Gap.igBlendMagic3* b = (Gap.igBlendMagic3*)*(int*)a;
        return b;
    }

    internal static unsafe void ovr(Gap.igBlendMagic3InfoRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.igBlendMagic3Info* ovs(Gap.igBlendMagic3InfoRef* a)
    {
        Gap.igBlendMagic3Info* b = (Gap.igBlendMagic3Info*)*(int*)a;
        return b;
    }

    internal static unsafe Gap.igBlendMagic3Info* ovt(Gap.igBlendMagic3InfoRef* a)
    {
        Gap.igBlendMagic3Info* b = (Gap.igBlendMagic3Info*)*(int*)a;
        return b;
    }

    internal static unsafe void ovu(Gap.igIGBFileRef* a) => object_release((Gap.Core.igObject*)*(int*)a);

    internal static unsafe Gap.Core.igIGBFile* ovv(Gap.igIGBFileRef* a)
    {
        Gap.Core.igIGBFile* b = (Gap.Core.igIGBFile*)*(int*)a;
        return b;
    }

    internal static unsafe void ovw(std.wide_string_set_tree_val* a) => ovz((std.wide_string_set_tree_ptr*)a);

    internal static unsafe void ovx(std.bou* a) => wide_string_set_tidy((std.wide_string_container_base*)a);

    [SpecialName]
    internal static unsafe boost.lambda.equal_lambda_functor_base* ovy(boost.lambda.equal_lambda_functor_base* a, boost.lambda.equal_lambda_functor_base* b)
    {
        owa((boost.tuples.placeholder1_char_tuple*)a, (boost.tuples.placeholder1_char_tuple*)b);

        return a;
    }

    internal static unsafe void ovz(std.wide_string_set_tree_ptr* a) => owb((std.wide_string_set_tree_nod*)a);

    [SpecialName]
    internal static unsafe boost.tuples.placeholder1_char_tuple* owa(boost.tuples.placeholder1_char_tuple* a, boost.tuples.placeholder1_char_tuple* b)
    {
        placeholder1_char_cons_assign((boost.tuples.placeholder1_char_cons*)a, (boost.tuples.placeholder1_char_cons*)b);

        return a;
    }

    internal static unsafe void owb(std.wide_string_set_tree_nod* a) => owd((std.wide_string_set_traits*)a);

    internal static unsafe void owd(std.wide_string_set_traits* a) => wide_string_set_tidy((std.wide_string_container_base*)a);

    [SpecialName]
    internal static unsafe boost.lambda.placeholder1_type* ofg(boost.lambda.placeholder1_type* a, boost.lambda.placeholder1_type* l) => a;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool owg(std.wide_string_less* a, std.wide_string* _Left, std.wide_string* _Right)
    {
        bool b = wide_string_less_than(_Left, _Right);

        return b;
    }

    internal static unsafe std.wide_string_allocator* owh(std.wide_string_allocator* a) => a;

    [SpecialName]
    internal static unsafe std.wide_string_allocator* owh(std.wide_string_allocator* a, std.wide_string_allocator* b) => a;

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

    internal static unsafe sbyte* own(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        sbyte* a = (sbyte*)((nint)_Pnode + 41);

        return a;
    }

    internal static unsafe std.wide_string* owo(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = owx(oxt(_Pnode));

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** owp(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)_Pnode;

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** owq(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)((nint)_Pnode + 8);

        return a;
    }

    internal static unsafe std.wide_string_set_tree.iterator* ows(std.wide_string_set_tree* a, std.wide_string_set_tree.iterator* b, std.wide_string* _Keyval)
    {
        owz(b, oxx(a, _Keyval), a);

        std.wide_string_set_tree.iterator* c = b;
        return c;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** owu(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = owp((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** owv(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = oxs((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    internal static unsafe std.wide_string* owx(std.wide_string* _Val)
    {
        std.wide_string* a = _Val;
        return a;
    }

    internal static unsafe std.wide_string_set_tree.iterator* owz(std.wide_string_set_tree.iterator* a, std.wide_string_set_tree_nod._Node* _Pnode, std.wide_string_set_tree* _Plist)
    {
        oyg((std.wide_string_set_tree.const_iterator*)a, _Pnode, _Plist);

        return a;
    }

    internal static unsafe std.wide_string_set_tree.iterator* oxa(std.wide_string_set_tree.iterator* a)
    {
        oyh((std.wide_string_set_tree.const_iterator*)a);

        return a;
    }

    internal static unsafe std.wide_string* oxb(std.wide_string_set_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.wide_string* b = oxt((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    internal static unsafe std.wide_string_set_tree.const_iterator* oxc(std.wide_string_set_tree.const_iterator* a)
    {
        oyi(a);

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* oxd(std.wide_string_set_tree.const_iterator* a) 
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4);

        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool oxe(std.wide_string_vector* a, uint _Capacity)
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
            if (oyj(a) < _Capacity)
            {
                vector_length_error();
            }
            else
            {
                *(int*)((nint)a + 12) = (int)oxm((std.wide_string_allocator*)((nint)a + 8), _Capacity);
                *(int*)((nint)a + 16) = *(int*)((nint)a + 12);
                *(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity * 28;
            }
            b = true;
        }
        return b;
    }

    internal static unsafe void oxf(std.wide_string_vector* a)
    {
        if (*(int*)((nint)a + 12) != 0)
        {
            oyk(a, (std.wide_string*)*(int*)((nint)a + 12), (std.wide_string*)*(int*)((nint)a + 16));
            oxl((std.wide_string_allocator*)((nint)a + 8), (std.wide_string*)*(int*)((nint)a + 12), (uint)((*(int*)((nint)a + 20) - *(int*)((nint)a + 12)) / 28));
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
    }

    internal static unsafe std.wide_string* oxi(std.wide_string_map_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = oyz(oyv(_Pnode));

        return a;
    }

    internal static unsafe std.wide_string_map_tree.iterator* oxk(std.wide_string_map_tree* a, std.wide_string_map_tree.iterator* b, std.wide_string* _Keyval)
    {
        wide_string_map_iterator_construct(b, oyy(a, _Keyval), a);

        std.wide_string_map_tree.iterator* c = b;
        return c;
    }

    internal static unsafe void oxl(std.wide_string_allocator* a, std.wide_string* _Ptr, uint __unnamed001) => delete(_Ptr);

    internal static unsafe std.wide_string* oxm(std.wide_string_allocator* a, uint _Count)
    {
        std.wide_string* b = wide_string_allocate(_Count, 0);

        return b;
    }

    internal static unsafe ml.memory_stream* oxn(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        ml.memory_stream* a = ozf(ozb(_Pnode));

        return a;
    }

    internal static unsafe std.memory_stream_set_tree.iterator* oxp(std.memory_stream_set_tree* a, std.memory_stream_set_tree.iterator* b, ml.memory_stream* _Keyval)
    {
        memory_stream_set_iterator_construct(b, oze(a, _Keyval), a);

        std.memory_stream_set_tree.iterator* c = b;
        return c;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool oxq(std.memory_stream_less* a, ml.memory_stream* _Left, ml.memory_stream* _Right)
    {
        bool b = pxa(_Left, _Right);

        return b;
    }

    internal static unsafe sbyte* oxr(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        sbyte* a = (sbyte*)((nint)_Pnode + 40);

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** oxs(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string_set_tree_nod._Node** a = (std.wide_string_set_tree_nod._Node**)((nint)_Pnode + 4);

        return a;
    }

    internal static unsafe std.wide_string* oxt(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        std.wide_string* a = (std.wide_string*)((nint)_Pnode + 12);

        return a;
    }

    internal static unsafe uint oxu(std.wide_string_set_tree* a) => oza((std.wide_string_allocator*)((nint)a + 20));

    internal static unsafe void oxw(std.wide_string_set_tree* a)
    {
        *(int*)((nint)a + 24) = (int)wide_string_set_create_head_node(a);
        *own((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24)) = 1;
        *(int*)owv(a) = *(int*)((nint)a + 24);
        *(int*)owu(a) = *(int*)((nint)a + 24);
        *(int*)oxz(a) = *(int*)((nint)a + 24);
        *(int*)((nint)a + 28) = 0;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* oxx(std.wide_string_set_tree* a, std.wide_string* _Keyval) 
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)owv(a);
        std.wide_string_set_tree_nod._Node* c = (std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24);
        while (*own(b) == 0)
        {
            if (owg((std.wide_string_less*)((nint)a + 8), owo(b), _Keyval))
            {
                b = (std.wide_string_set_tree_nod._Node*)*(int*)owq(b);
            }
            else
            {
                c = b;
                b = (std.wide_string_set_tree_nod._Node*)*(int*)owp(b);
            }
        }
        std.wide_string_set_tree_nod._Node* e = c;

        return e;
    }

    internal static unsafe void oxy(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Wherenode)
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)owq(_Wherenode);
        *(int*)owq(_Wherenode) = *(int*)owp(b);
        if (*own((std.wide_string_set_tree_nod._Node*)*(int*)owp(b)) == 0)
        {
            *(int*)oxs((std.wide_string_set_tree_nod._Node*)*(int*)owp(b)) = (int)_Wherenode;
        }
        *(int*)oxs(b) = *(int*)oxs(_Wherenode);
        if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)owv(a))))
        {
            *(int*)owv(a) = (int)b;
        }
        else
        {
            if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)owp((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)))))
            {
                *(int*)owp((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)) = (int)b;
            }
            else
            {
                *(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)) = (int)b;
            }
        }
        *(int*)owp(b) = (int)_Wherenode;
        *(int*)oxs(_Wherenode) = (int)b;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node** oxz(std.wide_string_set_tree* a)
    {
        std.wide_string_set_tree_nod._Node** b = owq((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 24));

        return b;
    }

    internal static unsafe void oya(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Wherenode)
    {
        std.wide_string_set_tree_nod._Node* b = (std.wide_string_set_tree_nod._Node*)*(int*)owp(_Wherenode);
        *(int*)owp(_Wherenode) = *(int*)owq(b);
        if (*own((std.wide_string_set_tree_nod._Node*)*(int*)owq(b)) == 0)
        {
            *(int*)oxs((std.wide_string_set_tree_nod._Node*)*(int*)owq(b)) = (int)_Wherenode;
        }
        *(int*)oxs(b) = *(int*)oxs(_Wherenode);
        if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)owv(a))))
        {
            *(int*)owv(a) = (int)b;
        }
        else
        {
            if (!((nint)_Wherenode != (nint)(nuint)(uint)(*(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)))))
            {
                *(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)) = (int)b;
            }
            else
            {
                *(int*)owp((std.wide_string_set_tree_nod._Node*)*(int*)oxs(_Wherenode)) = (int)b;
            }
        }
        *(int*)owq(b) = (int)_Wherenode;
        *(int*)oxs(_Wherenode) = (int)b;
    }

    internal static unsafe void oye(std.wide_string_set_node_allocator* a, std.wide_string_set_tree_nod._Node* _Ptr, uint __unnamed001) => delete(_Ptr);

    internal static unsafe void oyf(std.wide_string_set_node_pointer_allocator* a, std.wide_string_set_tree_nod._Node** _Ptr) => DestroyNodePointer(_Ptr);

    internal static unsafe std.wide_string_set_tree.const_iterator* oyg(std.wide_string_set_tree.const_iterator* a, std.wide_string_set_tree_nod._Node* _Pnode, std.wide_string_set_tree* _Plist)
    {
        oyp((std.wide_string_set_const_iterator_base*)a);
        *(int*)((nint)a + 4) = (int)_Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);

        return a;
    }

    internal static unsafe std.wide_string_set_tree.const_iterator* oyh(std.wide_string_set_tree.const_iterator* a)
    {
        ozl(a);

        return a;
    }

    internal static unsafe void oyi(std.wide_string_set_tree.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*own((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
        {
            _invalid_parameter_noinfo();
        }
        else
        {
            if (*own((std.wide_string_set_tree_nod._Node*)*(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4))) == 0)
            {
                *(int*)((nint)a + 4) = (int)ozi((std.wide_string_set_tree_nod._Node*)*(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)));
            }
            else
            {
                std.wide_string_set_tree_nod._Node* b;
                while (true)
                {
                    b = (std.wide_string_set_tree_nod._Node*)*(int*)oxs((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
                    if (*own(b) != 0 || *(int*)((nint)a + 4) != *(int*)owq(b))
                    {
                        break;
                    }
                    *(int*)((nint)a + 4) = (int)b;
                }
                *(int*)((nint)a + 4) = (int)b;
            }
        }
    }

    internal static unsafe uint oyj(std.wide_string_vector* a) => oza((std.wide_string_allocator*)((nint)a + 8));

    internal static unsafe void oyk(std.wide_string_vector* a, std.wide_string* _First, std.wide_string* _Last) => DestroyRange(_First, _Last, (std.wide_string_allocator*)((nint)a + 8), default(std._Nonscalar_ptr_iterator_tag));

    internal static unsafe std.wide_string_map_value* oym(std.wide_string_map_tree.iterator* a) => ozm((std.wide_string_map_tree.const_iterator*)a);

    internal static unsafe std.memory_stream_set_value* oyn(std.memory_stream_set_tree.iterator* a) => ozo((std.memory_stream_set_tree.const_iterator*)a);

    internal static unsafe std.wide_string_set_const_iterator_base* oyp(std.wide_string_set_const_iterator_base* a)
    {
        oyr((std.wide_string_set_const_iterator_base_base*)a);

        return a;
    }

    internal static unsafe std.wide_string_set_const_iterator_base_base* oyr(std.wide_string_set_const_iterator_base_base* a)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);

        return a;
    }

    internal static unsafe std.wide_string_map_value* oyv(std.wide_string_map_tree_nod._Node* _Pnode)
    {
        std.wide_string_map_value* a = (std.wide_string_map_value*)((nint)_Pnode + 12);

        return a;
    }

    internal static unsafe uint oyw(std.wide_string_map_tree* a) => (uint)(*(int*)((nint)a + 28));

    internal static unsafe std.wide_string_map_tree_nod._Node* oyy(std.wide_string_map_tree* a, std.wide_string* _Keyval) 
    {
        std.wide_string_map_tree_nod._Node* b = (std.wide_string_map_tree_nod._Node*)*(int*)wide_string_map_root(a);
        std.wide_string_map_tree_nod._Node* c = (std.wide_string_map_tree_nod._Node*)*(int*)((nint)a + 24);
        while (*wide_string_map_node_is_nil(b) == 0)
        {
            if (owg((std.wide_string_less*)((nint)a + 8), oxi(b), _Keyval))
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

    internal static unsafe std.wide_string* oyz(std.wide_string_map_value* _Val)
    {
        std.wide_string* a = (std.wide_string*)_Val;

        return a;
    }

    internal static unsafe uint oza(std.wide_string_allocator* a) 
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

    internal static unsafe std.memory_stream_set_value* ozb(std.memory_stream_set_tree_nod._Node* _Pnode)
    {
        std.memory_stream_set_value* a = (std.memory_stream_set_value*)((nint)_Pnode + 12);

        return a;
    }

    internal static unsafe uint ozc(std.memory_stream_set_tree* a) => (uint)(*(int*)((nint)a + 28));

    internal static unsafe std.memory_stream_set_tree_nod._Node* oze(std.memory_stream_set_tree* a, ml.memory_stream* _Keyval) 
    {
        std.memory_stream_set_tree_nod._Node* b = (std.memory_stream_set_tree_nod._Node*)*(int*)memory_stream_set_root(a);
        std.memory_stream_set_tree_nod._Node* c = (std.memory_stream_set_tree_nod._Node*)*(int*)((nint)a + 24);
        while (*memory_stream_set_node_is_nil(b) == 0)
        {
            if (oxq((std.memory_stream_less*)((nint)a + 8), oxn(b), _Keyval))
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

    internal static unsafe ml.memory_stream* ozf(std.memory_stream_set_value* _Val)
    {
        ml.memory_stream* a = (ml.memory_stream*)_Val;

        return a;
    }

    internal static unsafe void ozh(std.wide_string_set_tree* a)
    {
        ozz(a, (std.wide_string_set_tree_nod._Node*)*(int*)owv(a));
        *(int*)owv(a) = *(int*)((nint)a + 24);
        *(int*)((nint)a + 28) = 0;
        *(int*)owu(a) = *(int*)((nint)a + 24);
        *(int*)oxz(a) = *(int*)((nint)a + 24);
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* ozi(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        while (*own((std.wide_string_set_tree_nod._Node*)*(int*)owp(_Pnode)) == 0)
        {
            _Pnode = (std.wide_string_set_tree_nod._Node*)*(int*)owp(_Pnode);
        }
        std.wide_string_set_tree_nod._Node* a = _Pnode;

        return a;
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* ozk(std.wide_string_set_node_allocator* a, uint _Count)
    {
        std.wide_string_set_tree_nod._Node* b = wide_string_set_node_allocate(_Count, 0);

        return b;
    }

    internal static unsafe void ozl(std.wide_string_set_tree.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }

        if (*own((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
        {
            *(int*)((nint)a + 4) = *(int*)owq((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
            if (*own((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
        }
        else if (*own((std.wide_string_set_tree_nod._Node*)*(int*)owp((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4))) == 0)
        {
            *(int*)((nint)a + 4) = (int)paa((std.wide_string_set_tree_nod._Node*)*(int*)owp((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)));
        }
        else
        {
            std.wide_string_set_tree_nod._Node* b;
            while (true)
            {
                b = (std.wide_string_set_tree_nod._Node*)*(int*)oxs((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4));
                if (*own(b) != 0 || *(int*)((nint)a + 4) != *(int*)owp(b))
                {
                    break;
                }
                *(int*)((nint)a + 4) = (int)b;
            }
            if (*own((std.wide_string_set_tree_nod._Node*)*(int*)((nint)a + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
            else
            {
                *(int*)((nint)a + 4) = (int)b;
            }
        }
    }

    internal static unsafe std.wide_string_map_tree.const_iterator* okm(std.wide_string_map_tree.const_iterator* a)
    {
        wide_string_map_const_iterator_base_construct((std.wide_string_map_const_iterator_base*)a);
        *(int*)((nint)a + 4) = 0;

        return a;
    }

    internal static unsafe std.wide_string_map_value* ozm(std.wide_string_map_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.wide_string_map_value* b = oyv((std.wide_string_map_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    internal static unsafe std.wide_string_map_tree.const_iterator* ozn(std.wide_string_map_tree.const_iterator* a)
    {
        IncrementGrConstIterator(a);

        return a;
    }

    internal static unsafe std.memory_stream_set_value* ozo(std.memory_stream_set_tree.const_iterator* a) 
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.memory_stream_set_value* b = ozb((std.memory_stream_set_tree_nod._Node*)*(int*)((nint)a + 4));

        return b;
    }

    internal static unsafe std.memory_stream_set_tree.const_iterator* mxe(std.memory_stream_set_tree.const_iterator* a)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);
        *(int*)((nint)a + 4) = 0;

        return a;
    }

    internal static unsafe std.memory_stream_set_tree.const_iterator* ozp(std.memory_stream_set_tree.const_iterator* a)
    {
        IncrementFnConstIterator(a);

        return a;
    }

    internal static unsafe void ozr(std.bpk* a) => memory_stream_set_tidy((std.bpl*)a);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ozs(std.byte_vector* a, uint _Capacity)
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
            if (pwo(a) < _Capacity)
            {
                vector_length_error();
            }
            else
            {
                *(int*)((nint)a + 12) = (int)pwl((std.byte_allocator*)((nint)a + 8), _Capacity);
                *(int*)((nint)a + 16) = *(int*)((nint)a + 12);
                *(int*)((nint)a + 20) = *(int*)((nint)a + 12) + (int)_Capacity;
            }
            b = true;
        }
        return b;
    }

    internal static unsafe void ozt(std.byte_vector* a)
    {
        if (*(int*)((nint)a + 12) != 0)
        {
            pwj(a, (byte*)*(int*)((nint)a + 12), (byte*)*(int*)((nint)a + 16));
            pwg((std.byte_allocator*)((nint)a + 8), (byte*)*(int*)((nint)a + 12), (uint)(*(int*)((nint)a + 20) - *(int*)((nint)a + 12)));
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 20) = 0;
    }

    [SpecialName]
    internal static unsafe std.byte_allocator* ozw(std.byte_allocator* a, std.byte_allocator* b) => a;

    internal static unsafe uint ozx(std.wide_string_map_tree* a) => GetZtMaxSize((std.wide_string_map_value_allocator*)((nint)a + 20));

    internal static unsafe uint ozy(std.memory_stream_set_tree* a) => GetFvMaxSize((std.memory_stream_set_value_allocator*)((nint)a + 20));

    internal static unsafe void ozz(std.wide_string_set_tree* a, std.wide_string_set_tree_nod._Node* _Rootnode)
    {
        std.wide_string_set_tree_nod._Node* b = _Rootnode;
        while (*own(b) == 0)
        {
            ozz(a, (std.wide_string_set_tree_nod._Node*)*(int*)owq(b));
            b = (std.wide_string_set_tree_nod._Node*)*(int*)owp(b);
            pac((std.wide_string_set_node_allocator*)((nint)a + 12), _Rootnode);
            oye((std.wide_string_set_node_allocator*)((nint)a + 12), _Rootnode, 1u);
            _Rootnode = b;
        }
    }

    internal static unsafe std.wide_string_set_tree_nod._Node* paa(std.wide_string_set_tree_nod._Node* _Pnode)
    {
        while (*own((std.wide_string_set_tree_nod._Node*)*(int*)owq(_Pnode)) == 0)
        {
            _Pnode = (std.wide_string_set_tree_nod._Node*)*(int*)owq(_Pnode);
        }
        std.wide_string_set_tree_nod._Node* a = _Pnode;

        return a;
    }

    internal static unsafe void pac(std.wide_string_set_node_allocator* a, std.wide_string_set_tree_nod._Node* _Ptr) => DestroyNode(_Ptr);
}
