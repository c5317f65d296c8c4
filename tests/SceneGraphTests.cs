/*
 * Checks the scene-graph helpers: getGeometryAttr's depth-first search, how reference holders
 * count on construct, assign and release, and the converter init functions. Group and Geometry
 * build trees by appending children or attributes in argument order. Count reads an object's
 * second int, and the tests treat it as the object's reference count.
 */
using System;
using Xunit;
using static Module1;
using static Fenvarex.Bm3.Converter.Module1;
using Gap.Sg;
using Gap.Core;

public unsafe class SceneGraphTests
{
    static igGroup* Group(params void*[] children)
    {
        var g = object_create<igGroup>();
        // Children are appended in argument order, so the search visits them in that order.
        foreach (var c in children) group_append_child(g, (igNode*)c);
        return g;
    }

    static igGeometry* Geometry(params void*[] attrs)
    {
        var g = object_create<igGeometry>();
        foreach (var a in attrs) attr_set_append_attr((igAttrSet*)g, (igObject*)a);
        return g;
    }

    static int Count(void* obj) => ((int*)obj)[1];

    [Fact]
    public void GetGeometryAttrFindsFirstAttributeDepthFirst()
    {
        var a = object_create<Gap.Attrs.igGeometryAttr>();
        var b = object_create<Gap.Attrs.igGeometryAttr>();
        // The first child is an empty group, so the search moves on to the geometry and returns
        // its first attribute, a, before b.
        Assert.True(getGeometryAttr((igNode*)Group(Group(), Geometry(a, b))) == a);
        // Without any geometry the answer is null.
        Assert.True(getGeometryAttr((igNode*)Group(Group(), Group())) == null);
    }

    [Fact]
    public void GetGeometryAttrSkipsEmptyAnswersButNotIntoGeometry()
    {
        var a = object_create<Gap.Attrs.igGeometryAttr>();
        var c = object_create<Gap.Attrs.igGeometryAttr>();
        var leaf = object_create<igNode>();
        // A plain node and an empty geometry give no answer, so the search continues into the
        // nested group.
        Assert.True(getGeometryAttr((igNode*)Group(leaf, Geometry(), Group(Geometry(a)))) == a);
        var empty = Geometry();
        group_append_child((igGroup*)empty, (igNode*)Geometry(c));
        // The geometry has no attributes of its own, and its appended child is not searched, so
        // the result is null.
        Assert.True(getGeometryAttr((igNode*)empty) == null);
        Assert.True(getGeometryAttr(leaf) == null);
    }

    [Fact]
    public void HolderFromRawPointerAddsAndReleasesOneReference()
    {
        var info = object_create<igSceneInfo>();
        var holder = scene_info_ref_construct(Native.New<Gap.igSceneInfoRef>(), info);
        Assert.True(scene_info_ref_get(holder) == info);
        // Construction from a raw pointer adds one reference on top of the creator's, taking the
        // count from 1 to 2.
        Assert.Equal(2, Count(info));
        scene_info_ref_release(holder);
        // Release takes it back to 1.
        Assert.Equal(1, Count(info));
    }

    [Fact]
    public void HolderAssignMovesTheReference()
    {
        var x = object_create<Gap.Attrs.igTextureAttr>();
        var holder = texture_attr_ref_assign(Native.New<Gap.igTextureAttrRef>(), x);
        var leaf = object_create<igNode>();
        // a group releases its child when freed, so the child's count shows a wrongful free
        var y = (Gap.Attrs.igTextureAttr*)Group(leaf);
        texture_attr_ref_assign(holder, y);
        // Assigning y drops the holder's reference to x, leaving x's count at 1.
        Assert.Equal(1, Count(x));
        object_release((igObject*)y);
        // Re-assigning the same pointer keeps it held. The leaf's count still reads 2, so y's
        // group did not free its child during the call.
        texture_attr_ref_assign(holder, y);
        Assert.True(texture_attr_ref_get(holder) == y);
        Assert.Equal(2, Count(leaf));
    }

    [Fact]
    public void InitConvertersStoreNewObjectOfGetterType()
    {
        var cases = new (Func<IntPtr> made, IntPtr meta)[]
        {
            (() => (IntPtr)float_list_ref_get(InitFloatListRefConverter(Native.New<Gap.igFloatListRef>(), null)), (IntPtr)object_meta<igFloatList>()),
            (() => (IntPtr)vec3uc_list_ref_get(InitVec3ucListRefConverter(Native.New<Gap.igVec3ucListRef>(), null)), (IntPtr)object_meta<Gap.Math.igVec3ucList>()),
            (() => (IntPtr)texture_attr_ref_get(InitTextureAttrRefConverter(Native.New<Gap.igTextureAttrRef>(), null)), (IntPtr)object_meta<Gap.Attrs.igTextureAttr>()),
            (() => (IntPtr)blend_magic3_texture_pattern_animation_ref_get(InitBlendMagic3TexturePatternAnimationRefConverter(Native.New<Gap.igBlendMagic3TexturePatternAnimationRef>(), null)), (IntPtr)object_meta<Gap.igBlendMagic3TexturePatternAnimation>()),
            (() => (IntPtr)blend_magic3_ref_get(InitBlendMagic3RefConverter(Native.New<Gap.igBlendMagic3Ref>(), null)), (IntPtr)object_meta<Gap.igBlendMagic3>()),
            (() => (IntPtr)igb_file_ref_get(InitIGBFileRefConverter(Native.New<Gap.igIGBFileRef>(), null)), (IntPtr)object_meta<igIGBFile>()),
            (() => (IntPtr)image_ref_get(InitImageRefConverter(Native.New<Gap.igImageRef>(), null)), (IntPtr)object_meta<Gap.Gfx.igImage>()),
        };
        foreach (var (made, meta) in cases)
        {
            IntPtr first = made(), second = made();
            // Each converter, called with a null source, stores a new object of its getter's type.
            Assert.True(is_of_type((igObject*)first, (igMetaObject*)meta));
            // Two calls must yield two distinct objects, each with a count of 1.
            Assert.NotEqual(first, second);
            Assert.Equal(1, Count((void*)first));
        }
    }

    [Fact]
    public void ReferenceReleaseDropsOneUseAndKeepsThePointer()
    {
        var text = object_create<igStringObj>();
        var image = object_create<Gap.Gfx.igImage>();
        var textRef = Native.New<Gap.igStringObjRef>();
        var imageRef = Native.New<Gap.igImageRef>();
        object_ref_assign((igObject**)textRef, (igObject*)text);
        object_ref_assign((igObject**)imageRef, (igObject*)image);
        // The assignments above each add a reference, taking both counts to 2. Release drops one,
        // and the getters still return the same pointers.
        string_obj_ref_release(textRef);
        image_ref_release(imageRef);
        Assert.Equal(1, Count(text));
        Assert.Equal(1, Count(image));
        Assert.True(string_obj_ref_get(textRef) == text);
        Assert.True(image_ref_pointer(imageRef) == image);
    }
}
