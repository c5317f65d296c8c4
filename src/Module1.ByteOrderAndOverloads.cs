/*
 * Stores scalar and enum values in one of two byte orders and wraps the containers, iterators and
 * finder objects used for splitting wide strings. Every StoreEndian overload tests the byte at
 * offset 76 of the environment object: nonzero stores src unchanged, zero stores it through that
 * type's swap routine. The wide string vector helpers read the words at offsets 12, 16 and 20 as
 * begin, end and capacity end, with 28-byte elements. Size, Capacity, Begin, End and Assign all
 * depend on that layout. The Construct and Destroy overloads pass a pointer down through layered
 * Boost iterator and finder types by recasting it, each layer read from offset zero, until the
 * call reaches one copy, base-construct or Clear routine.
 */
using System;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    /// <summary>
    /// Each ConvertEndian overload fetches the environment manager instance on every call and
    /// passes it, with src, to the convert routine for that enum type. The ten overloads differ
    /// only in which routine they call, and nothing is cached between calls.
    /// </summary>
    internal unsafe static bm3.TextureCropAnimationTypeConst ConvertEndian(bm3.TextureCropAnimationTypeConst src) => environment_mgr_convert_texture_crop_animation_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.TransformTypeConst ConvertEndian(bm3.TransformTypeConst src) => environment_mgr_convert_transform_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.QuadTypeConst ConvertEndian(bm3.QuadTypeConst src) => environment_mgr_convert_quad_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.StripeTypeConst ConvertEndian(bm3.StripeTypeConst src) => environment_mgr_convert_stripe_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldTypeConst ConvertEndian(bm3.FieldTypeConst src) => environment_mgr_convert_field_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldMagnitudeTypeConst ConvertEndian(bm3.FieldMagnitudeTypeConst src) => environment_mgr_convert_field_magnitude_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldDirectionTypeConst ConvertEndian(bm3.FieldDirectionTypeConst src) => environment_mgr_convert_field_direction_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldAreaTypeConst ConvertEndian(bm3.FieldAreaTypeConst src) => environment_mgr_convert_field_area_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldPositionTypeConst ConvertEndian(bm3.FieldPositionTypeConst src) => environment_mgr_convert_field_position_type(environment_mgr_get_instance(), src);

    internal unsafe static bm3.FieldInfluenceTypeConst ConvertEndian(bm3.FieldInfluenceTypeConst src) => environment_mgr_convert_field_influence_type(environment_mgr_get_instance(), src);

    /// <summary>
    /// A nonzero flag byte at offset 76 of env stores src as given, and zero stores SwapBytes(src).
    /// Every StoreEndian overload below repeats this same test, so moving the flag means changing
    /// each of them.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, uint* dst, uint src)
    {
        uint value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// SwapBytesImpl(byte) returns its input, so both branches write the same byte: a single byte
    /// has no order to reverse. The overload keeps the same call form as the wider types.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, byte* dst, byte src)
    {
        byte value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// Returns a default-built nonscalar tag, and neither pointer is read. The tag's type is the
    /// only thing that matters: it selects an overload such as DestroyRange, which runs a
    /// destructor for each element.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.wide_string** first, std.wide_string** last)
    {
        std._Nonscalar_ptr_iterator_tag category;
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        category = tag;
        return category;
    }

    /// <summary>
    /// Walks from _First to _Last in 0x1C (28) byte steps, the same element size Size and Capacity
    /// divide by. Each string is destroyed in place, and the storage stays allocated. When first
    /// equals last nothing happens. The loop stops only on an exact match with _Last, so the
    /// distance must be a multiple of 28.
    /// </summary>
    internal unsafe static void DestroyRange(std.wide_string* _First, std.wide_string* _Last, std.wide_string_allocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (std.wide_string*)((IntPtr)(void*)_First + 0x1C))
        {
            DestroyElement(_Al, _First);
        }
    }

    /// <summary>
    /// Reads the split iterator as its find_iterator_base at the same address and destroys that,
    /// which clears the stored finder function.
    /// </summary>
    internal unsafe static void Destroy(boost.algorithm.split_iterator* finder) => Destroy((boost.algorithm.detail.find_iterator_base*)(void*)finder);

    /// <summary>
    /// Destruction runs adaptor, then split_iterator, then find_iterator_base, then function2, and
    /// ends in Clear. The only thing released along this chain is the stored finder function.
    /// </summary>
    internal unsafe static void Destroy(boost.split_transform_iterator* iterator) => Destroy((boost.split_transform_iterator_adaptor*)(void*)iterator);

    /// <summary>
    /// Copy-constructs target from other by passing both pointers on as adaptors. It returns target
    /// so the result can be used the way a constructed object would be.
    /// </summary>
    internal unsafe static boost.split_transform_iterator* Construct(boost.split_transform_iterator* target, boost.split_transform_iterator* other)
    {
        Construct((boost.split_transform_iterator_adaptor*)(void*)target, (boost.split_transform_iterator_adaptor*)(void*)other);
        return target;
    }

    internal unsafe static void Destroy(boost.split_transform_iterator_adaptor* iterator) => Destroy((boost.algorithm.split_iterator*)(void*)iterator);

    /// <summary>
    /// Copying the adaptor is copying the split iterator, because both pointers are read as split
    /// iterators from offset zero.
    /// </summary>
    internal unsafe static boost.split_transform_iterator_adaptor* Construct(boost.split_transform_iterator_adaptor* target, boost.split_transform_iterator_adaptor* other)
    {
        split_iterator_copy_construct((boost.algorithm.split_iterator*)(void*)target, (boost.algorithm.split_iterator*)(void*)other);
        return target;
    }

    /// <summary>
    /// The allocator is not consulted. The string is destroyed through DestroyObject, which passes
    /// flags 0, so its memory is not freed.
    /// </summary>
    internal unsafe static void DestroyElement(std.wide_string_allocator* allocator, std.wide_string* _Ptr) => DestroyObject(_Ptr);

    /// <summary>
    /// Copies the predicate into the start of finder, then writes the compression mode as a 32-bit
    /// int at offset 4. Because the mode is written last, offset 4 always ends up holding the mode.
    /// </summary>
    internal unsafe static boost.algorithm.detail.token_finderF* Construct(boost.algorithm.detail.token_finderF* finder, boost.lambda.equal_lambda_functor* Pred, boost.algorithm.token_compress_mode_type eCompress)
    {
        equal_lambda_functor_copy_construct((boost.lambda.equal_lambda_functor*)(void*)finder, Pred);
        *(int*)((IntPtr)(void*)finder + 4) = (int)eCompress;
        return finder;
    }

    /// <summary>
    /// A find_iterator_base is destroyed by destroying its function2 at the same address, which
    /// Clear empties.
    /// </summary>
    internal unsafe static void Destroy(boost.algorithm.detail.find_iterator_base* finder) => Destroy((boost.function2*)(void*)finder);

    /// <summary>
    /// Returns v unchanged; the int parameter is not read.
    /// </summary>
    internal unsafe static std.wide_string_vector* PassThrough(std.wide_string_vector* v, int unused) => v;

    /// <summary>
    /// When the first word is not -4, both iterators must be attached to a container, and to the
    /// same one, or the invalid-parameter handler is called. The distance comes from the pointers
    /// at offset 4. The byte difference is shifted right by one to count 2-byte characters: 0x1010
    /// minus 0x1000 is 16 bytes, which gives 8.
    /// </summary>
    internal unsafe static int Difference(std.wide_string_const_iterator* iterator, std.wide_string_const_iterator* _Right)
    {
        if (*(int*)iterator != -4)
        {
            if (!iterator_base_secure_has_container((std._Iterator_base_secure*)(void*)iterator) ||
                !iterator_base_secure_same_container((std._Iterator_base_secure*)(void*)iterator, (std._Iterator_base_secure*)(void*)_Right))
            {
                _invalid_parameter_noinfo();
            }
        }
        return ((*(int*)((IntPtr)(void*)iterator + 4) - *(int*)((IntPtr)(void*)_Right + 4)) >> 1);
    }

    /// <summary>
    /// A mutable string iterator is built exactly like a const one, its storage read from offset
    /// zero as the const type.
    /// </summary>
    internal unsafe static std.wide_string_iterator* Construct(std.wide_string_iterator* iterator)
    {
        wide_string_const_iterator_construct((std.wide_string_const_iterator*)(void*)iterator);
        return iterator;
    }

    /// <summary>
    /// Makes target a copy of _Right by one of four paths, chosen by comparing _Right's size with
    /// target's size and capacity. Self-assignment skips all of them, and target is returned in
    /// every case.
    /// </summary>
    internal unsafe static std.wide_string_vector* Assign(std.wide_string_vector* target, std.wide_string_vector* _Right)
    {
        std.wide_string* middle;
        if (target != _Right)
        {
            // An empty source clears target and takes no copy path.
            if (Size(_Right) == 0)
            {
                wide_string_vector_clear(target);
            }
            else if (Size(_Right) <= Size(target))
            {
                // The source has no more elements than target, so every source string is assigned
                // over a live string. newLast is one past the last overwritten element.
                std.wide_string* newLast = wide_string_unchecked_copy(
                    (std.wide_string*)*(int*)((IntPtr)(void*)_Right + 12),
                    (std.wide_string*)*(int*)((IntPtr)(void*)_Right + 16),
                    (std.wide_string*)*(int*)((IntPtr)(void*)target + 12));
                // Target's elements from newLast to the old end are surplus and are destroyed,
                // then end is reset to begin + n*28. For example, target 5 and source 3: two
                // strings are destroyed and end becomes begin + 84.
                wide_string_vector_destroy_range(target, newLast, (std.wide_string*)*(int*)((IntPtr)(void*)target + 16));
                *(int*)((IntPtr)(void*)target + 16) = *(int*)((IntPtr)(void*)target + 12) + ((int)Size(_Right) * (4 + 4 + 4 + 4 + 4 + 4 + 4));
            }
            else if (Size(_Right) <= Capacity(target))
            {
                // The source is larger than target's size but fits its capacity. middle is the
                // source element matching target's current size: with target 3, capacity 5 and
                // source 4, middle is the source begin + 84.
                middle = (std.wide_string*)(*(int*)((IntPtr)(void*)_Right + 12) + ((int)(Size(target) * (4 + 4 + 4 + 4 + 4 + 4 + 4))));
                // Only the first Size(target) strings overwrite live elements. The rest go through
                // UninitializedCopy into raw slots after target's end. Assigning into those slots
                // instead would treat memory holding no string as a string.
                wide_string_unchecked_copy((std.wide_string*)*(int*)((IntPtr)(void*)_Right + 12), middle, (std.wide_string*)*(int*)((IntPtr)(void*)target + 12));
                *(int*)((IntPtr)(void*)target + 16) = (int)UninitializedCopy(target, middle, (std.wide_string*)(*(int*)((IntPtr)(void*)_Right + 16)), (std.wide_string*)(*(int*)((IntPtr)(void*)target + 16)));
            }
            else
            {
                // Capacity is too small. The old strings are destroyed and the block is returned
                // only when begin is non-null. The count passed to deallocate is the capacity,
                // taken as (offset 20 - offset 12) / 28.
                if (*(int*)((IntPtr)(void*)target + 12) != 0)
                {
                    wide_string_vector_destroy_range(target, (std.wide_string*)*(int*)((IntPtr)(void*)target + 12), (std.wide_string*)*(int*)((IntPtr)(void*)target + 16));
                    wide_string_allocator_deallocate((std.wide_string_allocator*)((IntPtr)(void*)target + 8), (std.wide_string*)*(int*)((IntPtr)(void*)target + 12), (uint)((*(int*)((IntPtr)(void*)target + 20) - *(int*)((IntPtr)(void*)target + 12)) / (4 + 4 + 4 + 4 + 4 + 4 + 4)));
                }
                // New storage is sized for the source. The strings are copied and end is set only
                // when allocate reports success. end then points past the last constructed string.
                if (wide_string_vector_allocate(target, Size(_Right)))
                {
                    *(int*)((IntPtr)(void*)target + 16) = (int)UninitializedCopy(target, (std.wide_string*)(*(int*)((IntPtr)(void*)_Right + 12)), (std.wide_string*)(*(int*)((IntPtr)(void*)_Right + 16)), (std.wide_string*)(*(int*)((IntPtr)(void*)target + 12)));
                }
            }
        }
        return target;
    }

    /// <summary>
    /// An iterator_range holds two string iterators, begin at offset 0 and end at offset 8. Both
    /// are default-constructed here.
    /// </summary>
    internal unsafe static boost.iterator_range* Construct(boost.iterator_range* range)
    {
        Construct((std.wide_string_iterator*)(void*)range);
        Construct((std.wide_string_iterator*)((IntPtr)(void*)range + 8));
        return range;
    }

    /// <summary>
    /// The default finder wraps an empty function2, so Find on it returns an empty range at End.
    /// </summary>
    internal unsafe static boost.algorithm.detail.find_iterator_base* Construct(boost.algorithm.detail.find_iterator_base* finder)
    {
        Construct((boost.function2*)(void*)finder);
        return finder;
    }

    /// <summary>
    /// Copying a finder copies its function2 at offset zero through Construct(function2,
    /// function2).
    /// </summary>
    internal unsafe static boost.algorithm.detail.find_iterator_base* Construct(boost.algorithm.detail.find_iterator_base* finder, boost.algorithm.detail.find_iterator_base* Other)
    {
        Construct((boost.function2*)(void*)finder, (boost.function2*)(void*)Other);
        return finder;
    }

    /// <summary>
    /// Destroying a function2 is the same as clearing it; see Clear for what happens when it is
    /// already empty.
    /// </summary>
    internal unsafe static void Destroy(boost.function2* function) => Clear(function);

    /// <summary>
    /// A null begin pointer at offset 12 means no storage, which gives 0. Otherwise the capacity is
    /// (offset 20 - offset 12) / 28; for example, 140 bytes gives 5 elements.
    /// </summary>
    internal unsafe static uint Capacity(std.wide_string_vector* vector)
    {
        int count;
        if (*(int*)((IntPtr)(void*)vector + 12) == 0)
        {
            count = 0;
        }
        else
        {
            count = ((*(int*)((IntPtr)(void*)vector + 20) - *(int*)((IntPtr)(void*)vector + 12)) / (4 + 4 + 4 + 4 + 4 + 4 + 4));
        }

        return (uint)count;
    }

    /// <summary>
    /// Builds a const iterator at the begin pointer (offset 12), attached to vector. Construct
    /// range-checks it against the same vector.
    /// </summary>
    internal unsafe static std.wide_string_vector_const_iterator* Begin(std.wide_string_vector* vector, std.wide_string_vector_const_iterator* result)
    {
        Construct(result, (std.wide_string*)(*(int*)((IntPtr)(void*)vector + 12)), (std._Container_base_aux*)(void*)vector);
        return result;
    }

    /// <summary>
    /// Builds an iterator at the end pointer (offset 16), which is one past the last element. The
    /// range check accepts it because its upper bound is inclusive.
    /// </summary>
    internal unsafe static std.wide_string_vector_const_iterator* End(std.wide_string_vector* vector, std.wide_string_vector_const_iterator* result)
    {
        Construct(result, (std.wide_string*)(*(int*)((IntPtr)(void*)vector + 16)), (std._Container_base_aux*)(void*)vector);
        return result;
    }

    /// <summary>
    /// (end - begin) / 28 with no null test; an empty vector with both words zero gives 0. For
    /// example, 84 bytes gives 3.
    /// </summary>
    internal unsafe static uint Size(std.wide_string_vector* vector)
    {
        return (uint)((*(int*)((IntPtr)(void*)vector + 16) - *(int*)((IntPtr)(void*)vector + 12)) / (4 + 4 + 4 + 4 + 4 + 4 + 4));
    }

    /// <summary>
    /// The base constructor leaves the function empty, which is the state Clear and Find treat as
    /// holding no target.
    /// </summary>
    internal unsafe static boost.function2* Construct(boost.function2* function)
    {
        function_base_construct((boost.function_base*)(void*)function);
        return function;
    }

    /// <summary>
    /// Starts from an empty base and then has assign_to_own copy f's target into the new object. f
    /// itself is not changed here.
    /// </summary>
    internal unsafe static boost.function2* Construct(boost.function2* function, boost.function2* f)
    {
        function_base_construct((boost.function_base*)(void*)function);
        function2_assign_to_own(function, f);
        return function;
    }

    /// <summary>
    /// The first word is the function's vtable pointer. When it is nonzero, the buffer at offset 8
    /// is cleared and the word is zeroed. A second Clear, or a Clear on an empty function,
    /// therefore does nothing.
    /// </summary>
    internal unsafe static void Clear(boost.function2* function)
    {
        if (*(int*)function != 0)
        {
            basic_vtable2_clear((boost.detail.function.basic_vtable2*)*(int*)function, (boost.detail.function.function_buffer*)((IntPtr)(void*)function + 8));
            *(int*)function = 0;
        }
    }

    /// <summary>
    /// Mutable begin iterator, with the same pointer and the same range check as the const Begin.
    /// </summary>
    internal unsafe static std.wide_string_vector_iterator* Begin(std.wide_string_vector* vector, std.wide_string_vector_iterator* result)
    {
        Construct(result, (std.wide_string*)(*(int*)((IntPtr)(void*)vector + 12)), (std._Container_base_aux*)(void*)vector);
        return result;
    }

    /// <summary>
    /// Mutable end iterator, one past the last element, built like the const End.
    /// </summary>
    internal unsafe static std.wide_string_vector_iterator* End(std.wide_string_vector* vector, std.wide_string_vector_iterator* result)
    {
        Construct(result, (std.wide_string*)(*(int*)((IntPtr)(void*)vector + 16)), (std._Container_base_aux*)(void*)vector);
        return result;
    }

    /// <summary>
    /// Fails through the invalid-parameter handler when _Pvector is null or _Ptr lies outside
    /// [begin at offset 12, end at offset 16], both bounds included. With begin 0x2000 and end
    /// 0x2054, 0x2054 passes and 0x2070 fails. It then attaches the vector and stores _Ptr at
    /// offset 4.
    /// </summary>
    internal unsafe static std.wide_string_vector_const_iterator* Construct(std.wide_string_vector_const_iterator* iterator, std.wide_string* _Ptr, std._Container_base_aux* _Pvector)
    {
        Construct((std.wide_string_vector_const_iterator_base*)(void*)iterator);
        if (_Pvector == null || (uint)(*(int*)((IntPtr)(void*)_Pvector + 12)) > (uint)_Ptr ||
            !((uint)_Ptr <= (uint)(*(int*)((IntPtr)(void*)_Pvector + 16))))
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)(void*)iterator, _Pvector);
        *(int*)((IntPtr)(void*)iterator + 4) = (int)_Ptr;
        return iterator;
    }

    /// <summary>
    /// The base constructor only forwards to the next layer, which registers nothing yet; the
    /// container is attached later by the caller.
    /// </summary>
    internal unsafe static std.wide_string_vector_const_iterator_base* Construct(std.wide_string_vector_const_iterator_base* iterator)
    {
        Construct((std.wide_string_vector_const_iterator_base_base*)(void*)iterator);
        return iterator;
    }

    /// <summary>
    /// The base layer is set up by iterator_base_construct before any pointer or container is
    /// stored.
    /// </summary>
    internal unsafe static std.wide_string_vector_const_iterator_base_base* Construct(std.wide_string_vector_const_iterator_base_base* iterator)
    {
        iterator_base_construct((std._Iterator_base_aux*)(void*)iterator);
        return iterator;
    }

    /// <summary>
    /// A mutable vector iterator is constructed as a const one at the same address, so it gets the
    /// same range check.
    /// </summary>
    internal unsafe static std.wide_string_vector_iterator* Construct(std.wide_string_vector_iterator* iterator, std.wide_string* _Ptr, std._Container_base_aux* _Pvector)
    {
        Construct((std.wide_string_vector_const_iterator*)(void*)iterator, _Ptr, _Pvector);
        return iterator;
    }

    /// <summary>
    /// Negates the equality test; the conditional only maps the result back to true or false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NotEqual(std.wide_string_vector_const_iterator* iterator, std.wide_string_vector_const_iterator* _Right)
    {
        return ((!WideStringVectorConstIteratorEquals(iterator, _Right)) == false ? false : true);
    }

    /// <summary>
    /// Exchanges the two bytes through a temporary. Passing the same pointer twice leaves the byte
    /// unchanged.
    /// </summary>
    internal unsafe static void Swap(byte* left, byte* right)
    {
        byte temp = *left;
        *left = *right;
        *right = temp;
    }

    /// <summary>
    /// The swap works on the raw 32-bit pattern read as uint, and the result is written to dst as
    /// uint. The bits therefore never pass through a float conversion, which matters because a
    /// byte-swapped pattern need not be a meaningful float.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, float* dst, float src)
    {
        float value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            *(uint*)&value = SwapBytes(*(uint*)&src);
        }
        *(uint*)dst = *(uint*)&value;
    }

    /// <summary>
    /// Sets iterator to the start of r through AssignBeginCore and returns iterator.
    /// </summary>
    internal unsafe static std.wide_string_const_iterator* AssignBegin(std.wide_string_const_iterator* iterator, std.wide_string* r)
    {
        AssignBeginCore(iterator, r);
        return iterator;
    }

    /// <summary>
    /// Sets iterator to the end of r through AssignEndCore and returns iterator.
    /// </summary>
    internal unsafe static std.wide_string_const_iterator* AssignEnd(std.wide_string_const_iterator* iterator, std.wide_string* r)
    {
        AssignEndCore(iterator, r);
        return iterator;
    }

    /// <summary>
    /// A keyframe type is swapped through its own SwapBytes overload, which forwards to
    /// keyframe_type_swap_bytes_impl.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.KeyframeTypeConst* dst, bm3.KeyframeTypeConst src)
    {
        bm3.KeyframeTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// A bool is one byte and SwapBytes(bool) returns its input, so both branches store src.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bool* dst, [MarshalAs(UnmanagedType.U1)] bool src)
    {
        bool value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// The body is empty, so destroying this type releases nothing here.
    /// </summary>
    internal unsafe static void Destroy(boost.algorithm.bql* value)
    {
    }

    /// <summary>
    /// Sets iterator to the begin of range r and returns iterator.
    /// </summary>
    internal unsafe static std.wide_string_iterator* AssignBegin(std.wide_string_iterator* iterator, boost.iterator_range* r)
    {
        AssignBeginCore(iterator, r);
        return iterator;
    }

    /// <summary>
    /// Sets iterator to the end of range r and returns iterator.
    /// </summary>
    internal unsafe static std.wide_string_iterator* AssignEnd(std.wide_string_iterator* iterator, boost.iterator_range* r)
    {
        AssignEndCore(iterator, r);
        return iterator;
    }

    /// <summary>
    /// Fills iterator in place from the vector's begin pointer through Begin, including its range
    /// check.
    /// </summary>
    internal unsafe static std.wide_string_vector_iterator* AssignBegin(std.wide_string_vector_iterator* iterator, std.wide_string_vector* vector)
    {
        Begin(vector, iterator);
        return iterator;
    }

    /// <summary>
    /// Fills iterator in place from the vector's end pointer through End, including its range
    /// check.
    /// </summary>
    internal unsafe static std.wide_string_vector_iterator* AssignEnd(std.wide_string_vector_iterator* iterator, std.wide_string_vector* vector)
    {
        End(vector, iterator);
        return iterator;
    }

    /// <summary>
    /// Takes no environment, so no flag byte is consulted here; the value goes straight to
    /// map_value_swap_bytes_impl.
    /// </summary>
    internal static int MapValue(int value)
    {
        return map_value_swap_bytes_impl(value);
    }

    /// <summary>
    /// The int overload stores src, or SwapBytes(src) when the flag byte at offset 76 is zero.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, int* dst, int src)
    {
        int value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// 32-bit unsigned swap, forwarded to uint_swap_bytes_impl.
    /// </summary>
    internal static uint SwapBytes(uint value)
    {
        return uint_swap_bytes_impl(value);
    }

    /// <summary>
    /// A single byte is returned as is through SwapBytesImpl.
    /// </summary>
    internal static byte SwapBytes(byte value)
    {
        return SwapBytesImpl(value);
    }

    /// <summary>
    /// Returns a default scalar tag, and neither argument is read. The tag's type selects the raw
    /// memory copy path in CopyBytes.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag PointerCategory(std.byte_vector_const_iterator* iterator, byte** pointer)
    {
        std._Scalar_ptr_iterator_tag category;
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        category = tag;
        return category;
    }

    /// <summary>
    /// The count is the byte distance from _First to _Last. memmove_s, which allows overlapping
    /// ranges, runs only when count is nonzero. The result is _Dest + count: first 0x100, last
    /// 0x10A and dest 0x500 copy 10 bytes and return 0x50A. The allocator and the two tags are not
    /// read.
    /// </summary>
    internal unsafe static byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, std.byte_allocator* allocator, std._Scalar_ptr_iterator_tag category, std._Range_checked_iterator_tag checkedTag)
    {
        var count = (uint)((int)_Last - (int)_First);
        byte* destEnd = (byte*)((IntPtr)_Dest + (int)count);
        if (count > 0)
        {
            memmove_s(_Dest, count, _First, count);
        }
        return destEnd;
    }

    /// <summary>
    /// Copies the 2-byte character at t1 into the tuple's first two bytes. The nine null_type
    /// arguments are not read.
    /// </summary>
    internal unsafe static boost.tuples.char_cons* Construct(boost.tuples.char_cons* tuple, char* t1, boost.tuples.null_type* null1, boost.tuples.null_type* null2, boost.tuples.null_type* null3, boost.tuples.null_type* null4, boost.tuples.null_type* null5, boost.tuples.null_type* null6, boost.tuples.null_type* null7, boost.tuples.null_type* null8, boost.tuples.null_type* null9)
    {
        *(ushort*)tuple = *(ushort*)t1;
        return tuple;
    }

    /// <summary>
    /// Passing flags 0 destroys the string without freeing its memory, which stays with whoever
    /// owns the storage.
    /// </summary>
    internal unsafe static void DestroyObject(std.wide_string* _Ptr) => Destruct(_Ptr, 0);

    /// <summary>
    /// Returns true for any pair; neither allocator is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AllocatorsEqual(std.wide_string_allocator* left, std.wide_string_allocator* right)
    {
        return true;
    }

    /// <summary>
    /// Exchanges the two pointer slots only when they are distinct slots.
    /// </summary>
    internal unsafe static void Swap(std.wide_string** _Left, std.wide_string** _Right)
    {
        if (_Left != _Right)
        {
            std.wide_string* temp = *_Left;
            *_Left = *_Right;
            *_Right = temp;
        }
    }

    /// <summary>
    /// Constructs copies of [_First, _Last) into raw storage at _Ptr, using the allocator at offset
    /// 8 of vector. It returns the pointer past the last constructed string.
    /// </summary>
    internal unsafe static std.wide_string* UninitializedCopy(std.wide_string_vector* vector, std.wide_string_vector_const_iterator _First, std.wide_string_vector_const_iterator _Last, std.wide_string* _Ptr)
    {
        return wide_string_unchecked_uninitialized_copy(_First, _Last, _Ptr, (std.wide_string_allocator*)((IntPtr)(void*)vector + 8));
    }

    /// <summary>
    /// Pointer-range version of the same copy. Assign stores its result as the new end word at
    /// offset 16.
    /// </summary>
    internal unsafe static std.wide_string* UninitializedCopy(std.wide_string_vector* vector, std.wide_string* _First, std.wide_string* _Last, std.wide_string* _Ptr)
    {
        return wide_string_uninitialized_copy(_First, _Last, _Ptr, (std.wide_string_allocator*)((IntPtr)(void*)vector + 8));
    }

    /// <summary>
    /// Destroys the string's contents, then frees its memory only when bit 0 of flags is set.
    /// DestroyObject passes 0, so strings inside a vector are never freed one by one.
    /// </summary>
    internal unsafe static void* Destruct(std.wide_string* target, uint flags)
    {
        wide_string_destroy(target);
        if ((flags & 0x1) != 0)
        {
            delete(target);
        }
        return (void*)target;
    }

    /// <summary>
    /// Only x is used to build the iterator; the function object f is not read.
    /// </summary>
    internal unsafe static boost.split_transform_iterator* Construct(boost.split_transform_iterator* iterator, boost.algorithm.split_iterator* x, boost.algorithm.detail.bnd f)
    {
        Construct((boost.split_transform_iterator_adaptor*)(void*)iterator, x);
        return iterator;
    }

    /// <summary>
    /// Copy-constructs the split iterator from iter into the adaptor's storage at offset zero.
    /// </summary>
    internal unsafe static boost.split_transform_iterator_adaptor* Construct(boost.split_transform_iterator_adaptor* iterator, boost.algorithm.split_iterator* iter)
    {
        split_iterator_copy_construct((boost.algorithm.split_iterator*)(void*)iterator, iter);
        return iterator;
    }

    /// <summary>
    /// A finder holding a function is called with Begin and End and writes its match into result.
    /// An empty finder instead yields [End, End], an empty range at the end of the input.
    /// </summary>
    internal unsafe static boost.iterator_range* Find(boost.algorithm.detail.find_iterator_base* finder, boost.iterator_range* result, std.wide_string_iterator Begin, std.wide_string_iterator End)
    {
        if (!function_base_empty((boost.function_base*)(void*)finder))
        {
            function2_call((boost.function2*)(void*)finder, result, Begin, End);
        }
        else
        {
            iterator_range_construct(result, End, End);
        }
        return result;
    }

    /// <summary>
    /// 32-bit float swap, forwarded to float_swap_bytes_impl.
    /// </summary>
    internal static float SwapBytes(float value)
    {
        return float_swap_bytes_impl(value);
    }

    /// <summary>
    /// Fills iterator with the start of text through wide_string_begin.
    /// </summary>
    internal unsafe static std.wide_string_const_iterator* AssignBeginCore(std.wide_string_const_iterator* iterator, std.wide_string* text)
    {
        wide_string_begin(text, iterator);
        return iterator;
    }

    /// <summary>
    /// Fills iterator with the end of text through wide_string_end.
    /// </summary>
    internal unsafe static std.wide_string_const_iterator* AssignEndCore(std.wide_string_const_iterator* iterator, std.wide_string* text)
    {
        wide_string_end(text, iterator);
        return iterator;
    }

    /// <summary>
    /// Keyframe type swap, forwarded to keyframe_type_swap_bytes_impl.
    /// </summary>
    internal static bm3.KeyframeTypeConst SwapBytes(bm3.KeyframeTypeConst value)
    {
        return keyframe_type_swap_bytes_impl(value);
    }

    /// <summary>
    /// A bool is a single byte, so it is returned unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SwapBytes([MarshalAs(UnmanagedType.U1)] bool value)
    {
        return SwapBytesImpl(value);
    }

    /// <summary>
    /// The class mask is the first 16-bit word of the classifier, and its locale sits at offset 4.
    /// The ctype facet is looked up from that locale on every call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsClassified(boost.algorithm.detail.is_classifiedF* classifier, [MarshalAs(UnmanagedType.U2)] char Ch)
    {
        return ((ctype_is(locale_use_facet((std.locale*)((IntPtr)classifier + 4)), *(short*)classifier, Ch) == false) ? false : true);
    }

    /// <summary>
    /// Builds a range spanning all of r; the int parameter is not read.
    /// </summary>
    internal unsafe static boost.iterator_range* Construct(boost.iterator_range* range, std.wide_string* r, int unused)
    {
        iterator_range_construct_from_string(range, r);
        return range;
    }

    /// <summary>
    /// Writes the range's begin iterator into iterator.
    /// </summary>
    internal unsafe static std.wide_string_iterator* AssignBeginCore(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_begin(range, iterator);
        return iterator;
    }

    /// <summary>
    /// Writes the range's end iterator into iterator.
    /// </summary>
    internal unsafe static std.wide_string_iterator* AssignEndCore(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_end(range, iterator);
        return iterator;
    }

    /// <summary>
    /// Node types are swapped by SwapBytes(NodeTypeConst), which forwards to
    /// node_type_swap_bytes_impl.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.NodeTypeConst* dst, bm3.NodeTypeConst src)
    {
        bm3.NodeTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// Same flag test as the int overload, but the swap goes through SwapBytesLong and
    /// long_swap_bytes_impl instead of SwapBytes(int).
    /// </summary>
    internal unsafe static void StoreEndianLong(EnvironmentMgrImpl* env, int* dst, int src)
    {
        int value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = SwapBytesLong(src);
        }
        *dst = value;
    }

    /// <summary>
    /// From here on, each overload calls a routine named after its own type rather than a SwapBytes
    /// overload. The flag test at offset 76 is the same.
    /// </summary>
    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.ExpirationTypeConst* dst, bm3.ExpirationTypeConst src)
    {
        bm3.ExpirationTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = expiration_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TranslateParentNodeInfluenceTypeConst* dst, bm3.TranslateParentNodeInfluenceTypeConst src)
    {
        bm3.TranslateParentNodeInfluenceTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = translate_parent_node_influence_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.RotateParentNodeInfluenceTypeConst* dst, bm3.RotateParentNodeInfluenceTypeConst src)
    {
        bm3.RotateParentNodeInfluenceTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = rotate_parent_node_influence_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.ScaleParentNodeInfluenceTypeConst* dst, bm3.ScaleParentNodeInfluenceTypeConst src)
    {
        bm3.ScaleParentNodeInfluenceTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = scale_parent_node_influence_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.GenerateTypeConst* dst, bm3.GenerateTypeConst src)
    {
        bm3.GenerateTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = generate_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.RandomSeedTypeConst* dst, bm3.RandomSeedTypeConst src)
    {
        bm3.RandomSeedTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = random_seed_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TranslateTypeConst* dst, bm3.TranslateTypeConst src)
    {
        bm3.TranslateTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = translate_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.ScaleTypeConst* dst, bm3.ScaleTypeConst src)
    {
        bm3.ScaleTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = scale_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.RotateTypeConst* dst, bm3.RotateTypeConst src)
    {
        bm3.RotateTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = rotate_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.GenerateShapeTypeConst* dst, bm3.GenerateShapeTypeConst src)
    {
        bm3.GenerateShapeTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = generate_shape_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.EmitterTypeConst* dst, bm3.EmitterTypeConst src)
    {
        bm3.EmitterTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = emitter_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.ColorTypeConst* dst, bm3.ColorTypeConst src)
    {
        bm3.ColorTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = color_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.BlendTypeConst* dst, bm3.BlendTypeConst src)
    {
        bm3.BlendTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = blend_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.BlendAlphaTypeConst* dst, bm3.BlendAlphaTypeConst src)
    {
        bm3.BlendAlphaTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = blend_alpha_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.DepthTestTypeConst* dst, bm3.DepthTestTypeConst src)
    {
        bm3.DepthTestTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = depth_test_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TextureAddressTypeConst* dst, bm3.TextureAddressTypeConst src)
    {
        bm3.TextureAddressTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = texture_address_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TextureFilterTypeConst* dst, bm3.TextureFilterTypeConst src)
    {
        bm3.TextureFilterTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = texture_filter_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TextureAnimationTypeConst* dst, bm3.TextureAnimationTypeConst src)
    {
        bm3.TextureAnimationTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = texture_animation_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TextureCropAnimationTypeConst* dst, bm3.TextureCropAnimationTypeConst src)
    {
        bm3.TextureCropAnimationTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = texture_crop_animation_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.TransformTypeConst* dst, bm3.TransformTypeConst src)
    {
        bm3.TransformTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = transform_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.QuadTypeConst* dst, bm3.QuadTypeConst src)
    {
        bm3.QuadTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = quad_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.StripeTypeConst* dst, bm3.StripeTypeConst src)
    {
        bm3.StripeTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = stripe_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldTypeConst* dst, bm3.FieldTypeConst src)
    {
        bm3.FieldTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldMagnitudeTypeConst* dst, bm3.FieldMagnitudeTypeConst src)
    {
        bm3.FieldMagnitudeTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_magnitude_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldDirectionTypeConst* dst, bm3.FieldDirectionTypeConst src)
    {
        bm3.FieldDirectionTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_direction_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldAreaTypeConst* dst, bm3.FieldAreaTypeConst src)
    {
        bm3.FieldAreaTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_area_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldPositionTypeConst* dst, bm3.FieldPositionTypeConst src)
    {
        bm3.FieldPositionTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_position_type_swap_bytes(src);
        }
        *dst = value;
    }

    internal unsafe static void StoreEndian(EnvironmentMgrImpl* env, bm3.FieldInfluenceTypeConst* dst, bm3.FieldInfluenceTypeConst src)
    {
        bm3.FieldInfluenceTypeConst value;
        if (*(byte*)((IntPtr)(void*)env + 76) != 0)
        {
            value = src;
        }
        else
        {
            value = field_influence_type_swap_bytes(src);
        }
        *dst = value;
    }

    /// <summary>
    /// 32-bit signed swap, forwarded to int_swap_bytes_impl.
    /// </summary>
    internal static int SwapBytes(int value)
    {
        return int_swap_bytes_impl(value);
    }

    /// <summary>
    /// Returns the byte unchanged; there is no order to reverse in one byte.
    /// </summary>
    internal static byte SwapBytesImpl(byte value)
    {
        return value;
    }

    /// <summary>
    /// Passes _It with a default unchanged-type tag to
    /// wide_string_pointer_checked_base_unchanged_type and returns that result.
    /// </summary>
    internal unsafe static std.wide_string* CheckedBase(std.wide_string** _It)
    {
        std.wide_string* result;
        std._Unchanged_checked_iterator_base_type_tag tag = default(std._Unchanged_checked_iterator_base_type_tag);
        result = wide_string_pointer_checked_base_unchanged_type(_It, tag);
        return result;
    }

    /// <summary>
    /// Returns category as passed; the two pointers are not read.
    /// </summary>
    internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* category, std.wide_string** first, std.wide_string** last)
    {
        return category;
    }

    /// <summary>
    /// When the first word is not -4, the iterator must be attached, and its pointer at offset 4
    /// must be above the start of the string's characters. Stepping back from the first character
    /// therefore calls the invalid-parameter handler. The pointer then moves back 2 bytes, one
    /// character: c_str + 6 becomes c_str + 4.
    /// </summary>
    internal unsafe static std.wide_string_const_iterator* Decrement(std.wide_string_const_iterator* iterator)
    {
        if (*(int*)iterator != -4)
        {
            if (!iterator_base_secure_has_container((std._Iterator_base_secure*)(void*)iterator))
            {
                _invalid_parameter_noinfo();
            }
            if (!((uint)(*(int*)((IntPtr)(void*)iterator + 4)) > (uint)wide_string_c_str((std.wide_string*)*(int*)iterator)))
            {
                _invalid_parameter_noinfo();
            }
        }
        *(int*)((IntPtr)(void*)iterator + 4) = *(int*)((IntPtr)(void*)iterator + 4) - 2;
        return iterator;
    }

    /// <summary>
    /// A mutable iterator is decremented as a const one at the same address, with the same checks.
    /// </summary>
    internal unsafe static std.wide_string_iterator* Decrement(std.wide_string_iterator* iterator)
    {
        Decrement((std.wide_string_const_iterator*)(void*)iterator);
        return iterator;
    }

    /// <summary>
    /// Reads the current character through the lowering iterator's core access, reaching it through
    /// BaseConst because the facade shares its address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static char Dereference(boost.to_lower_transform_iterator_facade* iterator)
    {
        return to_lower_transform_iterator_core_access_dereference(BaseConst(iterator));
    }

    internal unsafe static boost.to_lower_transform_iterator* Increment(boost.to_lower_transform_iterator_facade* iterator)
    {
        to_lower_transform_iterator_core_access_decrement(Base(iterator));
        return Base(iterator);
    }

    /// <summary>
    /// Facade and iterator share one address, so the cast needs no offset.
    /// </summary>
    internal unsafe static boost.to_lower_transform_iterator* Base(boost.to_lower_transform_iterator_facade* iterator)
    {
        return (boost.to_lower_transform_iterator*)(void*)iterator;
    }

    /// <summary>
    /// Same cast as Base; the read-only use in Dereference goes through this one.
    /// </summary>
    internal unsafe static boost.to_lower_transform_iterator* BaseConst(boost.to_lower_transform_iterator_facade* iterator)
    {
        return (boost.to_lower_transform_iterator*)(void*)iterator;
    }

    /// <summary>
    /// Negates the equality from core access, called with a default mpl tag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool NotEqual(boost.to_lower_transform_iterator_facade* lhs, boost.to_lower_transform_iterator_facade* rhs)
    {
        return (!to_lower_transform_iterator_core_access_equals((boost.to_lower_transform_iterator*)(void*)lhs, (boost.to_lower_transform_iterator*)(void*)rhs, default(boost.mpl.eh)) ? true : false);
    }

    /// <summary>
    /// Returns the bool unchanged; it is a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SwapBytesImpl([MarshalAs(UnmanagedType.U1)] bool value) => value;

    /// <summary>
    /// Node type swap, forwarded to node_type_swap_bytes_impl.
    /// </summary>
    internal static bm3.NodeTypeConst SwapBytes(bm3.NodeTypeConst value)
    {
        return node_type_swap_bytes_impl(value);
    }

    /// <summary>
    /// Used by StoreEndianLong; it forwards to long_swap_bytes_impl, not to the int_swap_bytes_impl
    /// that SwapBytes(int) uses.
    /// </summary>
    internal static int SwapBytesLong(int value)
    {
        return long_swap_bytes_impl(value);
    }
}
