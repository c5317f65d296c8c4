/*
 * Helpers that prepare effect data for a binary stream and support the containers used along the
 * way. Scalar and enum values go through the environment-manager instance returned by
 * environment_mgr_get_instance before they are stored. Fixed-size records are zeroed with memset,
 * filled by the caller, and then copied byte for byte into an ml.memory_stream. The size in each
 * Clear helper matches the size in its Write partner, so a change to a record's size must update
 * both. Reference wrappers get their handle from a matching *_create call. The remaining methods
 * walk tree and wide-string-vector iterators with container checks, including the cursor steps for
 * a foreach over a wide_string_vector.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Allocator-style construct hook. It ignores the allocator and forwards to
	/// ConstructNodePointerInPlace, which does the actual store.
	/// </summary>
	internal static void ConstructNodePointer(std.wide_string_set_node_pointer_allocator* a, std.wide_string_set_tree_nod._Node** _Ptr, std.wide_string_set_tree_nod._Node** _Val)
	{
		Module1.ConstructNodePointerInPlace(_Ptr, _Val);
	}

	/// <summary>
	/// Pre-decrement on the mutable map iterator. It reinterprets the iterator as the const
	/// iterator, so both must share one layout, and returns the same pointer so calls can be
	/// chained.
	/// </summary>
	internal static std.wide_string_map_tree.iterator* DecrementWideStringMapIterator(std.wide_string_map_tree.iterator* a)
	{
		Module1.wide_string_map_const_iterator_pre_decrement((std.wide_string_map_tree.const_iterator*)a);
		return a;
	}

	/// <summary>
	/// Moves a map const iterator to the previous node in key order, editing the iterator's node
	/// pointer in place. The sentinel node (where is_nil is nonzero) stands for end(), so
	/// decrementing end() must reach the last element.
	/// </summary>
	internal static void DecrementWideStringMapConstIterator(std.wide_string_map_tree.const_iterator* a)
	{
		// The node pointer sits 4 bytes into the iterator, after the container-tracking base that
		// iterator_base_has_container inspects.
		std.wide_string_map_tree_nod._Node** node = (std.wide_string_map_tree_nod._Node**)((byte*)a + 4);
		// An iterator with no owning container is reported through _invalid_parameter_noinfo
		// before any node is touched.
		if (!Module1.iterator_base_has_container((std._Iterator_base_aux*)a))
		{
			Module1._invalid_parameter_noinfo();
		}
		// Starting from the sentinel: follow its right link. If that is also the sentinel, the
		// tree holds no element to step back to, and this is reported.
		if (*Module1.wide_string_map_node_is_nil(*node) != 0)
		{
			*node = *Module1.wide_string_map_node_right(*node);
			if (*Module1.wide_string_map_node_is_nil(*node) != 0)
			{
				Module1._invalid_parameter_noinfo();
			}
		}
		else
		{
			// With a real left subtree, the predecessor is the largest node in it, found by
			// wide_string_map_max.
			if (*Module1.wide_string_map_node_is_nil(*Module1.wide_string_map_node_left(*node)) == 0)
			{
				*node = Module1.wide_string_map_max(*Module1.wide_string_map_node_left(*node));
			}
			else
			{
				std.wide_string_map_tree_nod._Node* _Ptr;
				// Without a left subtree, climb while the current node is its parent's left child.
				// The first ancestor reached from a right child is the predecessor.
				while (true)
				{
					_Ptr = *Module1.wide_string_map_node_parent(*node);
					// The climb stops at the sentinel parent or as soon as the current node is not
					// the parent's left child.
					if (*Module1.wide_string_map_node_is_nil(_Ptr) != 0 || *node != *Module1.wide_string_map_node_left(_Ptr))
					{
						break;
					}
					*node = _Ptr;
				}
				// After the climb, the node steps up to the last parent read, unless the current
				// node is itself the sentinel, which is reported instead.
				if (*Module1.wide_string_map_node_is_nil(*node) != 0)
				{
					Module1._invalid_parameter_noinfo();
				}
				else
				{
					*node = _Ptr;
				}
			}
		}
	}

	/// <summary>
	/// Same pre-decrement wrapper as DecrementWideStringMapIterator, here for the memory-stream
	/// set. It casts to the const iterator and returns its argument.
	/// </summary>
	internal static std.memory_stream_set_tree.iterator* DecrementMemoryStreamSetIterator(std.memory_stream_set_tree.iterator* a)
	{
		Module1.memory_stream_set_const_iterator_pre_decrement((std.memory_stream_set_tree.const_iterator*)a);
		return a;
	}

	/// <summary>
	/// Predecessor step for the memory-stream set. It follows the same sentinel, left-subtree and
	/// climb-up rules as DecrementWideStringMapConstIterator, using this tree's node accessors.
	/// </summary>
	internal static void DecrementMemoryStreamSetConstIterator(std.memory_stream_set_tree.const_iterator* a)
	{
		// The node pointer is read at offset 4, past the iterator's container-tracking base.
		std.memory_stream_set_tree_nod._Node** node = (std.memory_stream_set_tree_nod._Node**)((byte*)a + 4);
		if (!Module1.iterator_base_has_container((std._Iterator_base_aux*)a))
		{
			Module1._invalid_parameter_noinfo();
		}
		// Decrementing from the sentinel lands on its right link. A sentinel there as well means
		// nothing precedes it, and this is reported.
		if (*Module1.memory_stream_set_node_is_nil(*node) != 0)
		{
			*node = *Module1.memory_stream_set_node_right(*node);
			if (*Module1.memory_stream_set_node_is_nil(*node) != 0)
			{
				Module1._invalid_parameter_noinfo();
			}
		}
		else
		{
			// A non-sentinel left child means the predecessor is the maximum of that left subtree.
			if (*Module1.memory_stream_set_node_is_nil(*Module1.memory_stream_set_node_left(*node)) == 0)
			{
				*node = Module1.memory_stream_set_max(*Module1.memory_stream_set_node_left(*node));
			}
			else
			{
				std.memory_stream_set_tree_nod._Node* _Ptr;
				// Climb until the node is no longer a left child or the parent is the sentinel.
				while (true)
				{
					_Ptr = *Module1.memory_stream_set_node_parent(*node);
					if (*Module1.memory_stream_set_node_is_nil(_Ptr) != 0 || *node != *Module1.memory_stream_set_node_left(_Ptr))
					{
						break;
					}
					*node = _Ptr;
				}
				// The move to the parent is skipped, with a report, when the current node is the
				// sentinel.
				if (*Module1.memory_stream_set_node_is_nil(*node) != 0)
				{
					Module1._invalid_parameter_noinfo();
				}
				else
				{
					*node = _Ptr;
				}
			}
		}
	}

	/// <summary>
	/// Returns the largest element count for this allocator. The argument is not read.
	/// </summary>
	internal static uint GetWideStringMapValueAllocatorMaxSize(std.wide_string_map_value_allocator* _Dest)
	{
		uint _MaxCount = 134217727u;
		uint result;
		// The constant is positive, so this comparison always holds and the constant is returned.
		// The fallback of 1 is only for a zero constant.
		if (0u < _MaxCount)
		{
			result = _MaxCount;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Same computation as GetWideStringMapValueAllocatorMaxSize: the positive constant makes the
	/// first branch win, and the argument is unused.
	/// </summary>
	internal static uint GetMemoryStreamSetValueAllocatorMaxSize(std.memory_stream_set_value_allocator* _Dest)
	{
		uint _MaxCount = 134217727u;
		uint result;
		if (0u < _MaxCount)
		{
			result = _MaxCount;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	/// <summary>
	/// Character conversion marshalled as a 2-byte unsigned value. Unlike the other Convert
	/// helpers, it calls environment_mgr_convert_char without fetching the manager instance.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U2)]
	internal static char ConvertChar([MarshalAs(UnmanagedType.U2)] char src)
	{
		return Module1.environment_mgr_convert_char(src);
	}

	/// <summary>
	/// Each Convert helper below fetches the manager instance on every call and lets it decide the
	/// stored form of the value.
	/// </summary>
	internal static float ConvertFloat(float src)
	{
		return Module1.environment_mgr_convert_float(Module1.environment_mgr_get_instance(), src);
	}

	internal static int ConvertInt(int src)
	{
		return Module1.environment_mgr_convert_int(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Keyframe types pass through the same manager instance as plain numbers.
	/// </summary>
	internal static bm3.KeyframeTypeConst ConvertKeyframeType(bm3.KeyframeTypeConst src)
	{
		return Module1.environment_mgr_convert_keyframe_type(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Copies the keyframe's raw 20 bytes into the stream. The struct layout must match the stream
	/// format exactly, because no per-field conversion happens here.
	/// </summary>
	internal static void WriteFloatCurveKeyframe(ml.memory_stream* a, bm3.embedded.FloatCurve.KeyframeWithFrame* t)
	{
		Module1.memory_stream_write(a, (void*)t, 20);
	}

	/// <summary>
	/// Raw 56-byte copy of a Vector3 keyframe. Any conversion must already have been applied to the
	/// fields.
	/// </summary>
	internal static void WriteVector3CurveKeyframe(ml.memory_stream* a, bm3.embedded.Vector3Curve.KeyframeWithFrame* t)
	{
		Module1.memory_stream_write(a, (void*)t, 56);
	}

	/// <summary>
	/// Raw 68-byte copy of a Vector4 keyframe, written in memory order.
	/// </summary>
	internal static void WriteVector4CurveKeyframe(ml.memory_stream* a, bm3.embedded.Vector4Curve.KeyframeWithFrame* t)
	{
		Module1.memory_stream_write(a, (void*)t, 68);
	}

	/// <summary>
	/// Writes a texture pattern as 20 raw bytes, the same size as a float keyframe.
	/// </summary>
	internal static void WriteTexturePattern(ml.memory_stream* a, bm3.TexturePattern* t)
	{
		Module1.memory_stream_write(a, (void*)t, 20);
	}

	/// <summary>
	/// Bool conversion marshalled as a 1-byte value on both parameter and result, through the
	/// shared manager instance.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ConvertBool([MarshalAs(UnmanagedType.U1)] bool src)
	{
		return Module1.environment_mgr_convert_bool(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Returns null and reads neither argument. It supplies only a pointer type.
	/// </summary>
	internal static boost.bpm* GetBpmTag(std.wide_string_vector* v)
	{
		return null;
	}

	internal static boost.mpl.bpn* GetBpnTag(boost.bpm* r)
	{
		return null;
	}

	internal static boost.mpl.bpo* GetBpoTag(std.wide_string_vector* v, int lvalue)
	{
		return null;
	}

	internal static boost.mpl.bpp* GetBppTag(boost.mpl.bpn* first, boost.mpl.bpo* second)
	{
		return null;
	}

	/// <summary>
	/// Builds a null pointer of the bpq type. Both arguments are ignored.
	/// </summary>
	internal static boost.@foreach.bpq* GetBpqTag(std.wide_string_vector** v, boost_foreach_argument_dependent_lookup_hack lvalue)
	{
		boost.@foreach.bpq* result = null;
		return result;
	}

	internal static boost.mpl.bpr* GetBprTag(boost.@foreach.bpq* r)
	{
		return null;
	}

	internal static boost.@foreach.bps* GetBpsTag(std.wide_string_vector** v, boost_foreach_argument_dependent_lookup_hack lvalue)
	{
		boost.@foreach.bps* result = null;
		return result;
	}

	internal static boost.mpl.bpt* GetBptTag(boost.mpl.bpr* first, boost.@foreach.bps* second)
	{
		return null;
	}

	internal static boost.mpl.bpu* GetBpuTag(boost.mpl.bpp* first, boost.mpl.bpt* second)
	{
		return null;
	}

	internal static boost.bpw* GetBpwTag(std.wide_string_vector* v)
	{
		return null;
	}

	internal static boost.foreach_detail_.bpx* GetBpxTag(std.wide_string_vector* v, boost.mpl.bpo* lvalue)
	{
		return null;
	}

	/// <summary>
	/// Loop-termination test for the foreach cursor: true when the current iterator equals the end
	/// iterator. The forwarder argument is not used.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ForeachDone(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.auto_any_base* end, boost.foreach_detail_.bpx* forwarder)
	{
		// Both auto_any holders are reinterpreted as vector iterators, so they must hold iterators
		// of that exact layout.
		return Module1.WideStringVectorConstIteratorEquals((std.wide_string_vector_const_iterator*)Module1.AutoAnyAsWideStringVectorIterator(cur), (std.wide_string_vector_const_iterator*)Module1.AutoAnyAsWideStringVectorIterator(end));
	}

	/// <summary>
	/// Advances the cursor through IncrementWideStringVectorIterator, which checks that the
	/// position is still before the end.
	/// </summary>
	internal static void ForeachNext(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.bpx* forwarder)
	{
		Module1.IncrementWideStringVectorIterator(Module1.AutoAnyAsWideStringVectorIterator(cur));
	}

	/// <summary>
	/// Yields the element under the cursor through the checked dereference path.
	/// </summary>
	internal static std.wide_string* ForeachDeref(boost.foreach_detail_.auto_any_base* cur, boost.foreach_detail_.bpx* forwarder)
	{
		return Module1.DerefWideStringVectorIterator(Module1.AutoAnyAsWideStringVectorIterator(cur));
	}

	/// <summary>
	/// Raw 4-byte copy of an int. The value should already be converted, for example by AssignInt.
	/// </summary>
	internal static void WriteInt(ml.memory_stream* a, int* t)
	{
		Module1.memory_stream_write(a, (void*)t, 4);
	}

	/// <summary>
	/// Each Assign*Type helper casts the adapter enum to the bm3 enum by its numeric value,
	/// converts it, and writes the result through dst. The two enums must therefore share numeric
	/// values.
	/// </summary>
	internal static void AssignNodeType(bm3.NodeTypeConst* dst, Fenvarex.Bm3.SdkAdapter.NodeTypeConst src)
	{
		*dst = Module1.ConvertNodeType((bm3.NodeTypeConst)src);
	}

	/// <summary>
	/// Rounds x up to the next multiple of 16. Examples: 17 + 15 = 32, 32 / 16 = 2, giving 32; 16 +
	/// 15 = 31, 31 / 16 = 1, giving 16; 0 returns 0 directly.
	/// </summary>
	internal static uint AlignTo16(uint x)
	{
		uint result;
		if (x == 0u)
		{
			result = 0u;
		}
		else
		{
			// x is unsigned and nonzero here, so this test is always true.
			if (x > 0u)
			{
				// Adding 15 before the integer division rounds up rather than down. Inputs above
				// 4294967280 wrap past zero in this addition and give a small result.
				x += 15u;
			}
			else
			{
				x -= 15u;
			}
			// Division followed by multiplication drops the remainder, leaving a multiple of 16.
			x /= 16u;
			x *= 16u;
			result = x;
		}
		return result;
	}

	/// <summary>
	/// The uint is cast to int before conversion. In an unchecked context, values above
	/// int.MaxValue become negative, for example 3000000000 becomes -1294967296.
	/// </summary>
	internal static void AssignIntFromUnsigned(int* dst, uint src)
	{
		*dst = Module1.ConvertIdentifier((int)src);
	}

	/// <summary>
	/// Ints stored as identifiers go through ConvertIdentifier, which uses the manager's
	/// convert_long entry rather than convert_int.
	/// </summary>
	internal static void AssignInt(int* dst, int src)
	{
		*dst = Module1.ConvertIdentifier(src);
	}

	/// <summary>
	/// Raw 4-byte copy of an unsigned value, matching WriteInt.
	/// </summary>
	internal static void WriteUInt(ml.memory_stream* a, uint* t)
	{
		Module1.memory_stream_write(a, (void*)t, 4);
	}

	/// <summary>
	/// Stores the result of ConvertBool through dst.
	/// </summary>
	internal static void AssignBool(bool* dst, [MarshalAs(UnmanagedType.U1)] bool src)
	{
		*dst = Module1.ConvertBool(src);
	}

	/// <summary>
	/// Same path as ConvertFloat, under another name.
	/// </summary>
	internal static float ConvertFloatValue(float src)
	{
		return Module1.environment_mgr_convert_float(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Each Init*RefConverter stores the int handle returned by its create call in the first 4
	/// bytes of conv, ignores the tag argument, and returns conv.
	/// </summary>
	internal static Gap.igFloatListRef* InitFloatListRefConverter(Gap.igFloatListRef* conv, Gap.ape* tag)
	{
		*(int*)conv = Module1.float_list_create();
		return conv;
	}

	internal static Gap.igIntListRef* InitIntListRefConverter(Gap.igIntListRef* conv, Gap.apq* tag)
	{
		*(int*)conv = Module1.int_list_create();
		return conv;
	}

	internal static bm3.KeyframeTypeConst ConvertKeyframeTypeValue(bm3.KeyframeTypeConst src)
	{
		return Module1.environment_mgr_convert_keyframe_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static Gap.igVec3fListRef* InitVec3fListRefConverter(Gap.igVec3fListRef* conv, Gap.afo* tag)
	{
		*(int*)conv = Module1.vec3f_list_create();
		return conv;
	}

	internal static Gap.igVec2fListRef* InitVec2fListRefConverter(Gap.igVec2fListRef* conv, Gap.aft* tag)
	{
		*(int*)conv = Module1.vec2f_list_create();
		return conv;
	}

	internal static Gap.igVec3ucListRef* InitVec3ucListRefConverter(Gap.igVec3ucListRef* conv, Gap.afm* tag)
	{
		*(int*)conv = Module1.vec3uc_list_create();
		return conv;
	}

	internal static int ConvertIntValue(int src)
	{
		return Module1.environment_mgr_convert_int(Module1.environment_mgr_get_instance(), src);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ConvertBoolValue([MarshalAs(UnmanagedType.U1)] bool src)
	{
		return Module1.environment_mgr_convert_bool(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// The remaining Assign*Type helpers each pair with a Convert*Type method further down that
	/// calls the manager.
	/// </summary>
	internal static void AssignExpirationType(bm3.ExpirationTypeConst* dst, Fenvarex.Bm3.SdkAdapter.ExpirationTypeConst src)
	{
		*dst = Module1.ConvertExpirationType((bm3.ExpirationTypeConst)src);
	}

	internal static void AssignTranslateParentNodeInfluenceType(bm3.TranslateParentNodeInfluenceTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TranslateParentNodeInfluenceTypeConst src)
	{
		*dst = Module1.ConvertTranslateParentNodeInfluenceType((bm3.TranslateParentNodeInfluenceTypeConst)src);
	}

	internal static void AssignRotateParentNodeInfluenceType(bm3.RotateParentNodeInfluenceTypeConst* dst, Fenvarex.Bm3.SdkAdapter.RotateParentNodeInfluenceTypeConst src)
	{
		*dst = Module1.ConvertRotateParentNodeInfluenceType((bm3.RotateParentNodeInfluenceTypeConst)src);
	}

	internal static void AssignScaleParentNodeInfluenceType(bm3.ScaleParentNodeInfluenceTypeConst* dst, Fenvarex.Bm3.SdkAdapter.ScaleParentNodeInfluenceTypeConst src)
	{
		*dst = Module1.ConvertScaleParentNodeInfluenceType((bm3.ScaleParentNodeInfluenceTypeConst)src);
	}

	internal static void AssignGenerateType(bm3.GenerateTypeConst* dst, Fenvarex.Bm3.SdkAdapter.GenerateTypeConst src)
	{
		*dst = Module1.ConvertGenerateType((bm3.GenerateTypeConst)src);
	}

	internal static void AssignRandomSeedType(bm3.RandomSeedTypeConst* dst, Fenvarex.Bm3.SdkAdapter.RandomSeedTypeConst src)
	{
		*dst = Module1.ConvertRandomSeedType((bm3.RandomSeedTypeConst)src);
	}

	internal static void AssignTranslateType(bm3.TranslateTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TranslateTypeConst src)
	{
		*dst = Module1.ConvertTranslateType((bm3.TranslateTypeConst)src);
	}

	internal static void AssignScaleType(bm3.ScaleTypeConst* dst, Fenvarex.Bm3.SdkAdapter.ScaleTypeConst src)
	{
		*dst = Module1.ConvertScaleType((bm3.ScaleTypeConst)src);
	}

	internal static void AssignRotateType(bm3.RotateTypeConst* dst, Fenvarex.Bm3.SdkAdapter.RotateTypeConst src)
	{
		*dst = Module1.ConvertRotateType((bm3.RotateTypeConst)src);
	}

	internal static void AssignGenerateShapeType(bm3.GenerateShapeTypeConst* dst, Fenvarex.Bm3.SdkAdapter.GenerateShapeTypeConst src)
	{
		*dst = Module1.ConvertGenerateShapeType((bm3.GenerateShapeTypeConst)src);
	}

	/// <summary>
	/// Floats are not converted and returned. StoreEndian writes straight into dst through the
	/// manager instance.
	/// </summary>
	internal static void AssignFloat(float* dst, float src)
	{
		Module1.StoreEndian(Module1.environment_mgr_get_instance(), dst, src);
	}

	internal static Gap.igBlendMagic3KeyFrameIntRef* InitBlendMagic3KeyFrameIntRefConverter(Gap.igBlendMagic3KeyFrameIntRef* conv, Gap.aed* tag)
	{
		*(int*)conv = Module1.blend_magic3_key_frame_int_create();
		return conv;
	}

	internal static Gap.igBlendMagic3KeyFrameVec3fRef* InitBlendMagic3KeyFrameVec3fRefConverter(Gap.igBlendMagic3KeyFrameVec3fRef* conv, Gap.aea* tag)
	{
		*(int*)conv = Module1.blend_magic3_key_frame_vec3f_create();
		return conv;
	}

	internal static void AssignEmitterType(bm3.EmitterTypeConst* dst, Fenvarex.Bm3.SdkAdapter.EmitterTypeConst src)
	{
		*dst = Module1.ConvertEmitterType((bm3.EmitterTypeConst)src);
	}

	internal static void AssignColorType(bm3.ColorTypeConst* dst, Fenvarex.Bm3.SdkAdapter.ColorTypeConst src)
	{
		*dst = Module1.ConvertColorType((bm3.ColorTypeConst)src);
	}

	internal static void AssignBlendType(bm3.BlendTypeConst* dst, Fenvarex.Bm3.SdkAdapter.BlendTypeConst src)
	{
		*dst = Module1.ConvertBlendType((bm3.BlendTypeConst)src);
	}

	internal static void AssignBlendAlphaType(bm3.BlendAlphaTypeConst* dst, Fenvarex.Bm3.SdkAdapter.BlendAlphaTypeConst src)
	{
		*dst = Module1.ConvertBlendAlphaType((bm3.BlendAlphaTypeConst)src);
	}

	internal static void AssignDepthTestType(bm3.DepthTestTypeConst* dst, Fenvarex.Bm3.SdkAdapter.DepthTestTypeConst src)
	{
		*dst = Module1.ConvertDepthTestType((bm3.DepthTestTypeConst)src);
	}

	internal static void AssignTextureAddressType(bm3.TextureAddressTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TextureAddressTypeConst src)
	{
		*dst = Module1.ConvertTextureAddressType((bm3.TextureAddressTypeConst)src);
	}

	internal static void AssignTextureFilterType(bm3.TextureFilterTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TextureFilterTypeConst src)
	{
		*dst = Module1.ConvertTextureFilterType((bm3.TextureFilterTypeConst)src);
	}

	internal static void AssignTextureAnimationType(bm3.TextureAnimationTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TextureAnimationTypeConst src)
	{
		*dst = Module1.ConvertTextureAnimationType((bm3.TextureAnimationTypeConst)src);
	}

	/// <summary>
	/// This group of enum kinds goes through ConvertEndian instead of a dedicated manager call.
	/// </summary>
	internal static void AssignTextureCropAnimationType(bm3.TextureCropAnimationTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TextureCropAnimationTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.TextureCropAnimationTypeConst)src);
	}

	internal static void AssignTransformType(bm3.TransformTypeConst* dst, Fenvarex.Bm3.SdkAdapter.TransformTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.TransformTypeConst)src);
	}

	internal static void AssignQuadType(bm3.QuadTypeConst* dst, Fenvarex.Bm3.SdkAdapter.QuadTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.QuadTypeConst)src);
	}

	internal static Gap.igBlendMagic3KeyFrameVec3ucRef* InitBlendMagic3KeyFrameVec3ucRefConverter(Gap.igBlendMagic3KeyFrameVec3ucRef* conv, Gap.adz* tag)
	{
		*(int*)conv = Module1.blend_magic3_key_frame_vec3uc_create();
		return conv;
	}

	internal static Gap.igBlendMagic3KeyFrameFloatRef* InitBlendMagic3KeyFrameFloatRefConverter(Gap.igBlendMagic3KeyFrameFloatRef* conv, Gap.aec* tag)
	{
		*(int*)conv = Module1.blend_magic3_key_frame_float_create();
		return conv;
	}

	internal static Gap.igImageRef* InitImageRefConverter(Gap.igImageRef* conv, Gap.aif* tag)
	{
		*(int*)conv = Module1.image_create();
		return conv;
	}

	internal static Gap.igObjectListRef* InitObjectListRefConverter(Gap.igObjectListRef* conv, Gap.aoq* tag)
	{
		*(int*)conv = Module1.object_list_create();
		return conv;
	}

	internal static Gap.igTextureAttrRef* InitTextureAttrRefConverter(Gap.igTextureAttrRef* conv, Gap.amg* tag)
	{
		*(int*)conv = Module1.texture_attr_create();
		return conv;
	}

	internal static Gap.igBlendMagic3TexturePatternAnimationRef* InitBlendMagic3TexturePatternAnimationRefConverter(Gap.igBlendMagic3TexturePatternAnimationRef* conv, Gap.ady* tag)
	{
		*(int*)conv = Module1.blend_magic3_texture_pattern_animation_create();
		return conv;
	}

	internal static Gap.igBlendMagic3KeyFrameVec2fRef* InitBlendMagic3KeyFrameVec2fRefConverter(Gap.igBlendMagic3KeyFrameVec2fRef* conv, Gap.aeb* tag)
	{
		*(int*)conv = Module1.blend_magic3_key_frame_vec2f_create();
		return conv;
	}

	internal static void AssignStripeType(bm3.StripeTypeConst* dst, Fenvarex.Bm3.SdkAdapter.StripeTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.StripeTypeConst)src);
	}

	internal static void AssignFieldType(bm3.FieldTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldTypeConst)src);
	}

	internal static void AssignFieldMagnitudeType(bm3.FieldMagnitudeTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldMagnitudeTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldMagnitudeTypeConst)src);
	}

	internal static void AssignFieldDirectionType(bm3.FieldDirectionTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldDirectionTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldDirectionTypeConst)src);
	}

	internal static void AssignFieldAreaType(bm3.FieldAreaTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldAreaTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldAreaTypeConst)src);
	}

	internal static void AssignFieldPositionType(bm3.FieldPositionTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldPositionTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldPositionTypeConst)src);
	}

	internal static void AssignFieldInfluenceType(bm3.FieldInfluenceTypeConst* dst, Fenvarex.Bm3.SdkAdapter.FieldInfluenceTypeConst src)
	{
		*dst = Module1.ConvertEndian((bm3.FieldInfluenceTypeConst)src);
	}

	/// <summary>
	/// Zeroes the 548-byte record before its fields are set, so unset fields and padding are
	/// written as zeros by WriteEffectNull.
	/// </summary>
	internal static void ClearEffectNull(bm3.fileformat.bmb.EffectNull* t)
	{
		Module1.memset((void*)t, 0, 548u);
	}

	internal static Gap.igBlendMagic3AttrRef* InitBlendMagic3AttrRefConverter(Gap.igBlendMagic3AttrRef* conv, Gap.adt* tag)
	{
		*(int*)conv = Module1.blend_magic3_attr_create();
		return conv;
	}

	/// <summary>
	/// Node indices use the manager's separate node-index conversion, not convert_int.
	/// </summary>
	internal static int ConvertIndex(int src)
	{
		return Module1.environment_mgr_convert_node_index(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Writes the same 548 bytes that ClearEffectNull zeroes.
	/// </summary>
	internal static void WriteEffectNull(ml.memory_stream* a, bm3.fileformat.bmb.EffectNull* t)
	{
		Module1.memory_stream_write(a, (void*)t, 548);
	}

	internal static void ClearEffectEmitterQuad(bm3.fileformat.bmb.EffectEmitter_Quad* t)
	{
		Module1.memset((void*)t, 0, 968u);
	}

	internal static Gap.igBlendMagic3QuadAttrRef* InitBlendMagic3QuadAttrRefConverter(Gap.igBlendMagic3QuadAttrRef* conv, Gap.adr* tag)
	{
		*(int*)conv = Module1.blend_magic3_quad_attr_create();
		return conv;
	}

	internal static void WriteEffectEmitterQuad(ml.memory_stream* a, bm3.fileformat.bmb.EffectEmitter_Quad* t)
	{
		Module1.memory_stream_write(a, (void*)t, 968);
	}

	internal static void ClearEffectEmitterParticle(bm3.fileformat.bmb.EffectEmitter_Particle* t)
	{
		Module1.memset((void*)t, 0, 668u);
	}

	internal static Gap.igBlendMagic3ParticleAttrRef* InitBlendMagic3ParticleAttrRefConverter(Gap.igBlendMagic3ParticleAttrRef* conv, Gap.adq* tag)
	{
		*(int*)conv = Module1.blend_magic3_particle_attr_create();
		return conv;
	}

	internal static void WriteEffectEmitterParticle(ml.memory_stream* a, bm3.fileformat.bmb.EffectEmitter_Particle* t)
	{
		Module1.memory_stream_write(a, (void*)t, 668);
	}

	internal static void ClearEffectEmitterModel(bm3.fileformat.bmb.EffectEmitter_Model* t)
	{
		Module1.memset((void*)t, 0, 648u);
	}

	internal static Gap.igBlendMagic3ModelAttrRef* InitBlendMagic3ModelAttrRefConverter(Gap.igBlendMagic3ModelAttrRef* conv, Gap.adp* tag)
	{
		*(int*)conv = Module1.blend_magic3_model_attr_create();
		return conv;
	}

	internal static void WriteEffectEmitterModel(ml.memory_stream* a, bm3.fileformat.bmb.EffectEmitter_Model* t)
	{
		Module1.memory_stream_write(a, (void*)t, 648);
	}

	internal static void ClearEffectEmitterStripe(bm3.fileformat.bmb.EffectEmitter_Stripe* t)
	{
		Module1.memset((void*)t, 0, 712u);
	}

	internal static Gap.igBlendMagic3StripeAttrRef* InitBlendMagic3StripeAttrRefConverter(Gap.igBlendMagic3StripeAttrRef* conv, Gap.ado* tag)
	{
		*(int*)conv = Module1.blend_magic3_stripe_attr_create();
		return conv;
	}

	internal static void WriteEffectEmitterStripe(ml.memory_stream* a, bm3.fileformat.bmb.EffectEmitter_Stripe* t)
	{
		Module1.memory_stream_write(a, (void*)t, 712);
	}

	internal static void ClearEffectFieldGravity(bm3.fileformat.bmb.EffectField_Gravity* t)
	{
		Module1.memset((void*)t, 0, 100u);
	}

	internal static Gap.igBlendMagic3FieldGravityRef* InitBlendMagic3FieldGravityRefConverter(Gap.igBlendMagic3FieldGravityRef* conv, Gap.adv* tag)
	{
		*(int*)conv = Module1.blend_magic3_field_gravity_create();
		return conv;
	}

	internal static void WriteEffectFieldGravity(ml.memory_stream* a, bm3.fileformat.bmb.EffectField_Gravity* t)
	{
		Module1.memory_stream_write(a, (void*)t, 100);
	}

	internal static void ClearEffectFieldRadialpower(bm3.fileformat.bmb.EffectField_Radialpower* t)
	{
		Module1.memset((void*)t, 0, 124u);
	}

	internal static Gap.igBlendMagic3FieldRadialPowerRef* InitBlendMagic3FieldRadialPowerRefConverter(Gap.igBlendMagic3FieldRadialPowerRef* conv, Gap.adu* tag)
	{
		*(int*)conv = Module1.blend_magic3_field_radial_power_create();
		return conv;
	}

	internal static void WriteEffectFieldRadialpower(ml.memory_stream* a, bm3.fileformat.bmb.EffectField_Radialpower* t)
	{
		Module1.memory_stream_write(a, (void*)t, 124);
	}

	internal static void ClearEffectFieldDeceleration(bm3.fileformat.bmb.EffectField_Deceleration* t)
	{
		Module1.memset((void*)t, 0, 72u);
	}

	internal static Gap.igBlendMagic3FieldDecelerationRef* InitBlendMagic3FieldDecelerationRefConverter(Gap.igBlendMagic3FieldDecelerationRef* conv, Gap.adw* tag)
	{
		*(int*)conv = Module1.blend_magic3_field_deceleration_create();
		return conv;
	}

	internal static void WriteEffectFieldDeceleration(ml.memory_stream* a, bm3.fileformat.bmb.EffectField_Deceleration* t)
	{
		Module1.memory_stream_write(a, (void*)t, 72);
	}

	internal static Gap.igBlendMagic3Ref* InitBlendMagic3RefConverter(Gap.igBlendMagic3Ref* conv, Gap.adl* tag)
	{
		*(int*)conv = Module1.blend_magic3_create();
		return conv;
	}

	internal static Gap.igBlendMagic3InfoRef* InitBlendMagic3InfoRefConverter(Gap.igBlendMagic3InfoRef* conv, Gap.adk* tag)
	{
		*(int*)conv = Module1.blend_magic3_info_create();
		return conv;
	}

	internal static Gap.igIGBFileRef* InitIGBFileRefConverter(Gap.igIGBFileRef* conv, Gap.ajm* tag)
	{
		*(int*)conv = Module1.igb_file_create();
		return conv;
	}

	/// <summary>
	/// Zeroes the 64-byte header. WriteHeader copies the same 64 bytes.
	/// </summary>
	internal static void ClearHeader(bm3.fileformat.bmb.Header* t)
	{
		Module1.memset((void*)t, 0, 64u);
	}

	internal static void WriteHeader(ml.memory_stream* a, bm3.fileformat.bmb.Header* t)
	{
		Module1.memory_stream_write(a, (void*)t, 64);
	}

	/// <summary>
	/// Pointer reinterpretation with no conversion. It is valid only if the holder begins with an
	/// ml.memory_stream.
	/// </summary>
	internal static ml.memory_stream* StringHolderAsStream(StringHolderImpl* x)
	{
		return (ml.memory_stream*)x;
	}

	internal static ml.memory_stream* BinaryHolderAsStream(BinaryHolderImpl* x)
	{
		return (ml.memory_stream*)x;
	}

	/// <summary>
	/// Returns the first argument unchanged and ignores the allocator argument.
	/// </summary>
	internal static std.gh* PassGhIterator(std.gh* _Left, std.wide_string_allocator* _Right)
	{
		return _Left;
	}

	/// <summary>
	/// Empty: a raw node-pointer slot has nothing to release.
	/// </summary>
	internal static void DestroyNodePointer(std.wide_string_set_tree_nod._Node** _Ptr)
	{
	}

	/// <summary>
	/// Copies the byte range [_First, _Last) into uninitialized storage at _Ptr and returns the
	/// result of the copy helper.
	/// </summary>
	internal static byte* TransformChars(std.byte_vector* a, std.byte_vector_const_iterator _First, std.byte_vector_const_iterator _Last, byte* _Ptr)
	{
		// The vector's allocator is taken from 8 bytes into the vector object.
		return Module1.byte_unchecked_uninitialized_copy(_First, _Last, _Ptr, (std.byte_allocator*)((byte*)a + 8));
	}

	internal static std.wide_string_set_node_pointer_allocator* ConstructWideStringSetNodePointerAllocator(std.wide_string_set_node_pointer_allocator* _Left, std.wide_string_allocator* _Right)
	{
		return _Left;
	}

	internal static std.wide_string_set_node_allocator* ConstructWideStringSetNodeAllocator(std.wide_string_set_node_allocator* _Left, std.wide_string_allocator* _Right)
	{
		return _Left;
	}

	/// <summary>
	/// Flag 0 tells DeleteNode to destroy the node's value but keep the node's memory.
	/// </summary>
	internal static void DestroyNode(std.wide_string_set_tree_nod._Node* _Ptr)
	{
		Module1.DeleteNode(_Ptr, 0u);
	}

	/// <summary>
	/// Constructs a node pointer in existing storage: the slot at _Ptr receives the value at _Val.
	/// </summary>
	internal static void ConstructNodePointerInPlace(std.wide_string_set_tree_nod._Node** _Ptr, std.wide_string_set_tree_nod._Node** _Val)
	{
		// @new is called with the target address and a 4-byte size. It returns the slot, which is
		// written only when not null.
		std.wide_string_set_tree_nod._Node** slot = (std.wide_string_set_tree_nod._Node**)Module1.@new(4u, (void*)_Ptr);
		if (slot != null)
		{
			*slot = *_Val;
		}
	}

	internal static std.gh* PassGhIteratorWithByteAllocator(std.gh* _Left, std.byte_allocator* _Right)
	{
		return _Left;
	}

	/// <summary>
	/// Destroys the node's stored wide string, then frees the node itself only when bit 0 of b is
	/// set. It returns the node address either way.
	/// </summary>
	internal static void* DeleteNode(std.wide_string_set_tree_nod._Node* a, uint b)
	{
		Module1.DestroyNodeValue(a);
		// b = 1 (or any odd value) frees the node; b = 0, as passed by DestroyNode, leaves the
		// memory allocated.
		if ((b & 1u) != 0u)
		{
			Module1.delete((void*)a);
		}
		return (void*)a;
	}

	/// <summary>
	/// Copy-assignment for is_classifiedF: copies the 2-byte field at offset 0, then the locale at
	/// offset 4.
	/// </summary>
	[SpecialName]
	internal static boost.algorithm.detail.is_classifiedF* AssignIsClassified(boost.algorithm.detail.is_classifiedF* a, boost.algorithm.detail.is_classifiedF* b)
	{
		*(short*)a = *(short*)b;
		// The locale is copied through locale_copy, not by raw bytes.
		Module1.locale_copy((std.locale*)((byte*)a + 4), (std.locale*)((byte*)b + 4));
		return a;
	}

	/// <summary>
	/// Copy-assignment for token_finderF: assigns the functor part first, then copies the 4-byte
	/// field at offset 4 directly.
	/// </summary>
	[SpecialName]
	internal static boost.algorithm.detail.token_finderF* AssignTokenFinderF(boost.algorithm.detail.token_finderF* a, boost.algorithm.detail.token_finderF* b)
	{
		Module1.AssignEqualLambdaFunctor((boost.lambda.equal_lambda_functor*)a, (boost.lambda.equal_lambda_functor_base*)b);
		*(int*)((byte*)a + 4) = *(int*)((byte*)b + 4);
		return a;
	}

	/// <summary>
	/// The node's stored value starts 12 bytes into the node, and that wide string is destroyed in
	/// place.
	/// </summary>
	internal static void DestroyNodeValue(std.wide_string_set_tree_nod._Node* a)
	{
		Module1.wide_string_destroy((std.wide_string*)((byte*)a + 12));
	}

	/// <summary>
	/// Forwards assignment to the base part and returns the destination for chaining.
	/// </summary>
	internal static boost.lambda.equal_lambda_functor* AssignEqualLambdaFunctor(boost.lambda.equal_lambda_functor* a, boost.lambda.equal_lambda_functor_base* t)
	{
		Module1.AssignEqualLambdaFunctorBase((boost.lambda.equal_lambda_functor_base*)a, (boost.tuples.placeholder1_char_tuple*)t);
		return a;
	}

	internal static boost.lambda.equal_lambda_functor_base* AssignEqualLambdaFunctorBase(boost.lambda.equal_lambda_functor_base* b, boost.tuples.placeholder1_char_tuple* h)
	{
		Module1.placeholder1_char_tuple_assign((boost.tuples.placeholder1_char_tuple*)b, h);
		return b;
	}

	/// <summary>
	/// Copies the 4-byte vector pointer held at t into a.
	/// </summary>
	internal static boost.foreach_detail_.bpv* InitBpv(boost.foreach_detail_.bpv* a, std.wide_string_vector** t)
	{
		*(int*)a = *(int*)t;
		return a;
	}

	internal static std.wide_string* DerefWideStringVectorIterator(std.wide_string_vector_iterator* _Str)
	{
		return Module1.DerefWideStringVectorConstIterator((std.wide_string_vector_const_iterator*)_Str);
	}

	internal static std.wide_string_vector_iterator* IncrementWideStringVectorIterator(std.wide_string_vector_iterator* _Ptr)
	{
		Module1.IncrementWideStringVectorConstIterator((std.wide_string_vector_const_iterator*)_Ptr);
		return _Ptr;
	}

	/// <summary>
	/// Compares two vector iterators by position, but first requires the left one to have a
	/// container and both to share it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool WideStringVectorConstIteratorEquals(std.wide_string_vector_const_iterator* _Left, std.wide_string_vector_const_iterator* _Right)
	{
		// Comparing iterators from different containers, or from none, is reported.
		if (!Module1.iterator_base_has_container((std._Iterator_base_aux*)_Left) || !Module1.iterator_base_same_container((std._Iterator_base_aux*)_Left, (std._Iterator_base_aux*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		// Equal when the element pointers at offset 4 match.
		return *(int*)((byte*)_Left + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Stores the locale pointer itself in to_lowerF. The locale is not copied, so it must outlive
	/// the functor.
	/// </summary>
	internal static boost.algorithm.detail.to_lowerF* InitToLowerF(boost.algorithm.detail.to_lowerF* a, std.locale* Loc)
	{
		*(std.locale**)a = Loc;
		return a;
	}

	/// <summary>
	/// Checked dereference: returns the element pointer stored 4 bytes into the iterator.
	/// </summary>
	internal static std.wide_string* DerefWideStringVectorConstIterator(std.wide_string_vector_const_iterator* a)
	{
		if (!Module1.iterator_base_has_container((std._Iterator_base_aux*)a))
		{
			Module1._invalid_parameter_noinfo();
		}
		// The position is compared, as an unsigned value, with the value at offset 16 of the
		// owning container. A position at or past it is reported.
		if (*(uint*)((byte*)a + 4) >= *(uint*)((byte*)Module1.iterator_base_get_container((std._Iterator_base_aux*)a) + 16))
		{
			Module1._invalid_parameter_noinfo();
		}
		return *(std.wide_string**)((byte*)a + 4);
	}

	/// <summary>
	/// Checked increment: the same container and bound checks as the dereference, then the element
	/// pointer advances by 28 bytes in place.
	/// </summary>
	internal static std.wide_string_vector_const_iterator* IncrementWideStringVectorConstIterator(std.wide_string_vector_const_iterator* a)
	{
		if (!Module1.iterator_base_has_container((std._Iterator_base_aux*)a))
		{
			Module1._invalid_parameter_noinfo();
		}
		if (*(uint*)((byte*)a + 4) >= *(uint*)((byte*)Module1.iterator_base_get_container((std._Iterator_base_aux*)a) + 16))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) + 28;
		return a;
	}

	/// <summary>
	/// Returns the result of PassThrough(v, 0).
	/// </summary>
	internal static std.wide_string_vector* FirstWideStringVectorElement(std.wide_string_vector* v)
	{
		return Module1.PassThrough(v, 0);
	}

	/// <summary>
	/// Reinterprets the foreach holder as storage for a vector pointer.
	/// </summary>
	internal static std.wide_string_vector** AutoAnyAsWideStringVectorPointer(boost.foreach_detail_.auto_any_base* a)
	{
		return (std.wide_string_vector**)a;
	}

	internal static std.wide_string_vector* PassWideStringVector(std.wide_string_vector* t)
	{
		return t;
	}

	/// <summary>
	/// Fills a with r's begin position through AssignBegin and returns a.
	/// EndWideStringVectorIterator does the same for the end position.
	/// </summary>
	internal static std.wide_string_vector_iterator* BeginWideStringVectorIterator(std.wide_string_vector_iterator* a, std.wide_string_vector* r)
	{
		Module1.AssignBegin(a, r);
		return a;
	}

	internal static std.wide_string_vector_iterator* EndWideStringVectorIterator(std.wide_string_vector_iterator* a, std.wide_string_vector* r)
	{
		Module1.AssignEnd(a, r);
		return a;
	}

	internal static std.wide_string_vector_iterator* AutoAnyAsWideStringVectorIterator(boost.foreach_detail_.auto_any_base* a)
	{
		return (std.wide_string_vector_iterator*)a;
	}

	/// <summary>
	/// Writes src to dst unchanged when the byte 76 bytes into the manager is nonzero. Otherwise it
	/// writes the result of node_index_swap_bytes_impl(src).
	/// </summary>
	internal static void ResolveNodeIndex(EnvironmentMgrImpl* a, int* dst, int src)
	{
		int value;
		if (*((byte*)a + 76) != 0)
		{
			value = src;
		}
		else
		{
			value = Module1.node_index_swap_bytes_impl(src);
		}
		*dst = value;
	}

	/// <summary>
	/// Each Convert*Type method below fetches the manager instance and calls the conversion entry
	/// for that enum kind.
	/// </summary>
	internal static bm3.NodeTypeConst ConvertNodeType(bm3.NodeTypeConst src)
	{
		return Module1.environment_mgr_convert_node_type(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Identifier values are passed to the manager's convert_long entry.
	/// </summary>
	internal static int ConvertIdentifier(int src)
	{
		return Module1.environment_mgr_convert_long(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.ExpirationTypeConst ConvertExpirationType(bm3.ExpirationTypeConst src)
	{
		return Module1.environment_mgr_convert_expiration_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.TranslateParentNodeInfluenceTypeConst ConvertTranslateParentNodeInfluenceType(bm3.TranslateParentNodeInfluenceTypeConst src)
	{
		return Module1.environment_mgr_convert_translate_parent_node_influence_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.RotateParentNodeInfluenceTypeConst ConvertRotateParentNodeInfluenceType(bm3.RotateParentNodeInfluenceTypeConst src)
	{
		return Module1.environment_mgr_convert_rotate_parent_node_influence_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.ScaleParentNodeInfluenceTypeConst ConvertScaleParentNodeInfluenceType(bm3.ScaleParentNodeInfluenceTypeConst src)
	{
		return Module1.environment_mgr_convert_scale_parent_node_influence_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.GenerateTypeConst ConvertGenerateType(bm3.GenerateTypeConst src)
	{
		return Module1.environment_mgr_convert_generate_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.RandomSeedTypeConst ConvertRandomSeedType(bm3.RandomSeedTypeConst src)
	{
		return Module1.environment_mgr_convert_random_seed_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.TranslateTypeConst ConvertTranslateType(bm3.TranslateTypeConst src)
	{
		return Module1.environment_mgr_convert_translate_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.ScaleTypeConst ConvertScaleType(bm3.ScaleTypeConst src)
	{
		return Module1.environment_mgr_convert_scale_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.RotateTypeConst ConvertRotateType(bm3.RotateTypeConst src)
	{
		return Module1.environment_mgr_convert_rotate_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.GenerateShapeTypeConst ConvertGenerateShapeType(bm3.GenerateShapeTypeConst src)
	{
		return Module1.environment_mgr_convert_generate_shape_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.EmitterTypeConst ConvertEmitterType(bm3.EmitterTypeConst src)
	{
		return Module1.environment_mgr_convert_emitter_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.ColorTypeConst ConvertColorType(bm3.ColorTypeConst src)
	{
		return Module1.environment_mgr_convert_color_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.BlendTypeConst ConvertBlendType(bm3.BlendTypeConst src)
	{
		return Module1.environment_mgr_convert_blend_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.BlendAlphaTypeConst ConvertBlendAlphaType(bm3.BlendAlphaTypeConst src)
	{
		return Module1.environment_mgr_convert_blend_alpha_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.DepthTestTypeConst ConvertDepthTestType(bm3.DepthTestTypeConst src)
	{
		return Module1.environment_mgr_convert_depth_test_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.TextureAddressTypeConst ConvertTextureAddressType(bm3.TextureAddressTypeConst src)
	{
		return Module1.environment_mgr_convert_texture_address_type(Module1.environment_mgr_get_instance(), src);
	}

	internal static bm3.TextureFilterTypeConst ConvertTextureFilterType(bm3.TextureFilterTypeConst src)
	{
		return Module1.environment_mgr_convert_texture_filter_type(Module1.environment_mgr_get_instance(), src);
	}

	/// <summary>
	/// Last of the per-kind enum conversions. Each is reached through its Assign*Type wrapper above
	/// or called directly.
	/// </summary>
	internal static bm3.TextureAnimationTypeConst ConvertTextureAnimationType(bm3.TextureAnimationTypeConst src)
	{
		return Module1.environment_mgr_convert_texture_animation_type(Module1.environment_mgr_get_instance(), src);
	}
}
