internal partial class Module1
{
    /// <summary>
    /// Each *_swap_bytes wrapper from here through field_influence_type_swap_bytes passes its value
    /// to the _impl function of the same name and returns that result as it is. Whatever swapping
    /// is done happens in the _impl.
    /// </summary>
    internal static bm3.ExpirationTypeConst expiration_type_swap_bytes(bm3.ExpirationTypeConst value)
    {
        bm3.ExpirationTypeConst converted = expiration_type_swap_bytes_impl(value);
        return converted;
    }

    internal static bm3.TranslateParentNodeInfluenceTypeConst translate_parent_node_influence_type_swap_bytes(bm3.TranslateParentNodeInfluenceTypeConst value)
    {
        return translate_parent_node_influence_type_swap_bytes_impl(value);
    }

    internal static bm3.RotateParentNodeInfluenceTypeConst rotate_parent_node_influence_type_swap_bytes(bm3.RotateParentNodeInfluenceTypeConst value)
    {
        return rotate_parent_node_influence_type_swap_bytes_impl(value);
    }

    internal static bm3.ScaleParentNodeInfluenceTypeConst scale_parent_node_influence_type_swap_bytes(bm3.ScaleParentNodeInfluenceTypeConst value)
    {
        return scale_parent_node_influence_type_swap_bytes_impl(value);
    }

    internal static bm3.GenerateTypeConst generate_type_swap_bytes(bm3.GenerateTypeConst value)
    {
        return generate_type_swap_bytes_impl(value);
    }

    internal static bm3.RandomSeedTypeConst random_seed_type_swap_bytes(bm3.RandomSeedTypeConst value)
    {
        return random_seed_type_swap_bytes_impl(value);
    }

    internal static bm3.TranslateTypeConst translate_type_swap_bytes(bm3.TranslateTypeConst value)
    {
        return translate_type_swap_bytes_impl(value);
    }

    internal static bm3.ScaleTypeConst scale_type_swap_bytes(bm3.ScaleTypeConst value)
    {
        return scale_type_swap_bytes_impl(value);
    }

    internal static bm3.RotateTypeConst rotate_type_swap_bytes(bm3.RotateTypeConst value)
    {
        return rotate_type_swap_bytes_impl(value);
    }

    internal static bm3.GenerateShapeTypeConst generate_shape_type_swap_bytes(bm3.GenerateShapeTypeConst value)
    {
        return generate_shape_type_swap_bytes_impl(value);
    }

    internal static bm3.EmitterTypeConst emitter_type_swap_bytes(bm3.EmitterTypeConst value)
    {
        return emitter_type_swap_bytes_impl(value);
    }

    internal static bm3.ColorTypeConst color_type_swap_bytes(bm3.ColorTypeConst value)
    {
        return color_type_swap_bytes_impl(value);
    }

    internal static bm3.BlendTypeConst blend_type_swap_bytes(bm3.BlendTypeConst value)
    {
        return blend_type_swap_bytes_impl(value);
    }

    internal static bm3.BlendAlphaTypeConst blend_alpha_type_swap_bytes(bm3.BlendAlphaTypeConst value)
    {
        return blend_alpha_type_swap_bytes_impl(value);
    }

    internal static bm3.DepthTestTypeConst depth_test_type_swap_bytes(bm3.DepthTestTypeConst value)
    {
        return depth_test_type_swap_bytes_impl(value);
    }

    internal static bm3.TextureAddressTypeConst texture_address_type_swap_bytes(bm3.TextureAddressTypeConst value)
    {
        return texture_address_type_swap_bytes_impl(value);
    }

    internal static bm3.TextureFilterTypeConst texture_filter_type_swap_bytes(bm3.TextureFilterTypeConst value)
    {
        return texture_filter_type_swap_bytes_impl(value);
    }

    internal static bm3.TextureAnimationTypeConst texture_animation_type_swap_bytes(bm3.TextureAnimationTypeConst value)
    {
        return texture_animation_type_swap_bytes_impl(value);
    }

    internal static bm3.TextureCropAnimationTypeConst texture_crop_animation_type_swap_bytes(bm3.TextureCropAnimationTypeConst value)
    {
        return texture_crop_animation_type_swap_bytes_impl(value);
    }

    internal static bm3.TransformTypeConst transform_type_swap_bytes(bm3.TransformTypeConst value)
    {
        return transform_type_swap_bytes_impl(value);
    }

    internal static bm3.QuadTypeConst quad_type_swap_bytes(bm3.QuadTypeConst value)
    {
        return quad_type_swap_bytes_impl(value);
    }

    internal static bm3.StripeTypeConst stripe_type_swap_bytes(bm3.StripeTypeConst value)
    {
        return stripe_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldTypeConst field_type_swap_bytes(bm3.FieldTypeConst value)
    {
        return field_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldMagnitudeTypeConst field_magnitude_type_swap_bytes(bm3.FieldMagnitudeTypeConst value)
    {
        return field_magnitude_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldDirectionTypeConst field_direction_type_swap_bytes(bm3.FieldDirectionTypeConst value)
    {
        return field_direction_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldAreaTypeConst field_area_type_swap_bytes(bm3.FieldAreaTypeConst value)
    {
        return field_area_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldPositionTypeConst field_position_type_swap_bytes(bm3.FieldPositionTypeConst value)
    {
        return field_position_type_swap_bytes_impl(value);
    }

    internal static bm3.FieldInfluenceTypeConst field_influence_type_swap_bytes(bm3.FieldInfluenceTypeConst value)
    {
        return field_influence_type_swap_bytes_impl(value);
    }

    /// <summary>
    /// Returns the raw element pointer of a checked vector iterator. It goes through the
    /// different-type overload to wide_string_vector_const_iterator_checked_iterator_base, which
    /// reads the pointer stored 4 bytes into the iterator.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_vector_const_iterator_checked_base(std.wide_string_vector_const_iterator* iterator)
    {
        std.wide_string* current = wide_string_vector_const_iterator_checked_base_different_type(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    /// <summary>
    /// The returned tag depends only on the argument types. It selects overloads such as
    /// wide_string_copy_nonscalar, which take a _Nonscalar_ptr_iterator_tag.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag wide_string_vector_const_iterator_pointer_category(std.wide_string_vector_const_iterator* iterator, std.wide_string** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// For a plain pointer the checked base is the pointer itself, so it is returned without
    /// change.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_pointer_checked_base_unchanged_type(std.wide_string** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        std.wide_string* current = *iterator;
        return current;
    }

    /// <summary>
    /// Assigns each element of [first, last) to the matching slot from destination onward, stepping
    /// both by the 28-byte element size used for wide strings throughout this file. It returns the
    /// slot after the last one written: copying 2 strings returns destination + 56, and an empty
    /// range returns destination unchanged.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_copy_nonscalar(std.wide_string* first, std.wide_string* last, std.wide_string* destination, std.forward_iterator_tag iteratorTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (first != last)
        {
            wide_string_assign_element(destination, first);
            destination = (std.wide_string*)((nint)destination + 28);
            first = (std.wide_string*)((nint)first + 28);
        }
        std.wide_string* result = destination;
        return result;
    }

    /// <summary>
    /// Iterator-core access entry for dereferencing; the lowercasing itself is done by
    /// to_lower_transform_iterator_dereference.
    /// </summary>
    internal static unsafe char to_lower_transform_iterator_core_access_dereference(boost.to_lower_transform_iterator* functor)
    {
        char result = to_lower_transform_iterator_dereference(functor);
        return result;
    }

    /// <summary>
    /// Decrementing moves only the underlying string iterator back. The cast works because the
    /// adaptor's base iterator sits at offset 0.
    /// </summary>
    internal static unsafe void to_lower_transform_iterator_core_access_decrement(boost.to_lower_transform_iterator* functor)
    {
        to_lower_transform_iterator_adaptor_decrement((boost.to_lower_transform_iterator_adaptor*)functor);
    }

    /// <summary>
    /// Copy-constructs value into the storage at pointer through wide_string_copy_construct.
    /// </summary>
    internal static unsafe void wide_string_allocator_construct_element(std.wide_string_allocator* allocator, std.wide_string* pointer, std.wide_string* value)
    {
        wide_string_copy_construct(pointer, value);
    }

    /// <summary>
    /// Reads the wide char under the base iterator at offset 0 and passes its 16-bit code unit to
    /// the to-lower functor stored 8 bytes into the iterator. Each dereference therefore lowercases
    /// one character through that functor's locale.
    /// </summary>
    internal static unsafe char to_lower_transform_iterator_dereference(boost.to_lower_transform_iterator* functor)
    {
        char result = to_lower_functor_call((boost.algorithm.detail.to_lowerF*)((nint)functor + 8), (char)(*(ushort*)wide_string_const_iterator_dereference(to_lower_transform_iterator_adaptor_base_reference((boost.to_lower_transform_iterator_adaptor*)functor))));
        return result;
    }

    /// <summary>
    /// The adaptor's base iterator sits at offset 0, so Decrement is called on it directly.
    /// </summary>
    internal static unsafe void to_lower_transform_iterator_adaptor_decrement(boost.to_lower_transform_iterator_adaptor* iterator)
    {
        Decrement((std.wide_string_const_iterator*)iterator);
    }

    /// <summary>
    /// The functor holds a locale pointer at offset 0, and the character is lowercased through that
    /// locale.
    /// </summary>
    internal static unsafe char to_lower_functor_call(boost.algorithm.detail.to_lowerF* converter, char ch)
    {
        char result = locale_to_lower(ch, *(std.locale**)converter);
        return result;
    }

    /// <summary>
    /// The base iterator sits at offset 0, so the adaptor pointer is reinterpreted without any
    /// offset.
    /// </summary>
    internal static unsafe std.wide_string_const_iterator* to_lower_transform_iterator_adaptor_base_reference(boost.to_lower_transform_iterator_adaptor* iterator)
    {
        std.wide_string_const_iterator* baseIterator = (std.wide_string_const_iterator*)iterator;
        return baseIterator;
    }

    /// <summary>
    /// The tag argument only selects this overload. Equality is decided by comparing the two base
    /// string iterators.
    /// </summary>
    internal static unsafe bool to_lower_transform_iterator_core_access_equals(boost.to_lower_transform_iterator* first, boost.to_lower_transform_iterator* second, boost.mpl.eh tag)
    {
        bool equal = to_lower_transform_iterator_adaptor_equals((boost.to_lower_transform_iterator_adaptor*)first, (boost.to_lower_transform_iterator_adaptor*)second);
        return equal;
    }

    /// <summary>
    /// Fills a range with two 8-byte string iterators: begin at offset 0 and end at offset 8, both
    /// taken from source, so the range spans the whole string.
    /// </summary>
    internal static unsafe boost.iterator_range* iterator_range_construct(boost.iterator_range* range, std.wide_string* source, boost.iterator_range_detail.range_tag tag)
    {
        wide_string_iterator_assign_begin((std.wide_string_iterator*)range, source);
        wide_string_iterator_assign_end((std.wide_string_iterator*)((nint)range + 8), source);
        return range;
    }

    /// <summary>
    /// Part of the chain that ends at wide_string_vector_const_iterator_checked_iterator_base.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_vector_const_iterator_checked_base_different_type(std.wide_string_vector_const_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        std.wide_string* current = wide_string_vector_const_iterator_checked_iterator_base(iterator);
        return current;
    }

    /// <summary>
    /// Returns the char pointer held at offset 4 of a string iterator, by way of the different-type
    /// overload.
    /// </summary>
    internal static unsafe char* wide_string_iterator_checked_base(std.wide_string_iterator* iterator)
    {
        char* current = wide_string_iterator_checked_base_different_type(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    /// <summary>
    /// Checks each 2-byte char from first toward last and stops at the first one the predicate
    /// accepts. For "a/b" with a predicate matching '/', it returns the pointer to index 1; with no
    /// match it returns last.
    /// </summary>
    internal static unsafe char* char_find_if(char* first, char* last, boost.lambda.equal_lambda_functor* predicate)
    {
        while (first != last)
        {
            if (equal_lambda_functor_call(predicate, first))
            {
                break;
            }
            first = (char*)((nint)first + 2);
        }
        char* found = first;
        return found;
    }

    /// <summary>
    /// Stores the plain pointer held at source into the iterator through the checked-iterator
    /// assignment.
    /// </summary>
    internal static unsafe void wide_string_iterator_checked_assign_from_base(std.wide_string_iterator* destination, char** source)
    {
        wide_string_iterator_checked_iterator_assign_from_base(destination, *source);
    }

    /// <summary>
    /// The placeholder side yields argument1 and the constant side yields the char stored in the
    /// expression's tuple. The two are compared as raw 16-bit code units, so 'A' and 'a' are not
    /// equal here.
    /// </summary>
    internal static unsafe bool equal_lambda_functor_base_call(boost.lambda.equal_lambda_functor_base* expression, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        bool equal = *(ushort*)placeholder1_type_select(placeholder1_char_cons_get_placeholder((boost.tuples.placeholder1_char_cons*)expression), argument1, argument2, argument3, environment) == *(ushort*)char_constant_select(placeholder1_char_cons_get_character((boost.tuples.placeholder1_char_cons*)expression), argument1, argument2, argument3, environment);
        return equal;
    }

    /// <summary>
    /// Lowercases ch with the ctype facet taken from the given locale.
    /// </summary>
    internal static unsafe char locale_to_lower(char ch, std.locale* locale)
    {
        char converted = ctype_tolower(locale_use_facet(locale), ch);
        return converted;
    }

    /// <summary>
    /// Only the pointer word at offset 4 is written; the container word at offset 0 keeps its
    /// value.
    /// </summary>
    internal static unsafe void wide_string_iterator_checked_iterator_assign_from_base(std.wide_string_iterator* iterator, char* basePointer)
    {
        *(char**)((nint)iterator + 4) = basePointer;
    }

    /// <summary>
    /// Reverses [first, last) in place by swapping from both ends. last is stepped back 28 bytes
    /// first so it names a real element, and the loop stops when the two pointers meet. With A B C:
    /// A and C swap, then last meets first at B, giving C B A. With A B: one swap, then first
    /// reaches last.
    /// </summary>
    internal static unsafe void wide_string_reverse(std.wide_string_vector* vector, std.wide_string* first, std.wide_string* last)
    {
        while (first != last)
        {
            last = (std.wide_string*)((nint)last - 28);
            if (first == last)
            {
                break;
            }
            wide_string_iter_swap(first, last);
            first = (std.wide_string*)((nint)first + 28);
        }
    }

    /// <summary>
    /// Reads the element pointer stored 4 bytes into the iterator.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_vector_const_iterator_checked_iterator_base(std.wide_string_vector_const_iterator* iterator)
    {
        std.wide_string* current = *(std.wide_string**)((nint)iterator + 4);
        return current;
    }

    /// <summary>
    /// Increments in place and returns the same address, now typed as the derived iterator.
    /// </summary>
    internal static unsafe boost.split_transform_iterator* split_transform_iterator_facade_increment(boost.split_transform_iterator_facade* functor)
    {
        split_transform_iterator_core_access_increment(split_transform_iterator_facade_derived(functor));
        boost.split_transform_iterator* result = split_transform_iterator_facade_derived(functor);
        return result;
    }

    /// <summary>
    /// Constructs count copies of value from pointer onward using the allocator 8 bytes into the
    /// vector, and returns the end of the filled block. For count 2 that is pointer + 56, since
    /// each element takes 28 bytes.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_vector_uninitialized_fill(std.wide_string_vector* vector, std.wide_string* pointer, uint count, std.wide_string* value)
    {
        wide_string_uninitialized_fill_n(pointer, count, value, (std.wide_string_allocator*)((nint)vector + 8));
        std.wide_string* end = (std.wide_string*)((nint)pointer + (int)(count * 28u));
        return end;
    }

    /// <summary>
    /// The facade and the derived iterator share an address, so this is a plain reinterpretation.
    /// </summary>
    internal static unsafe boost.split_transform_iterator* split_transform_iterator_facade_derived(boost.split_transform_iterator_facade* functor)
    {
        boost.split_transform_iterator* result = (boost.split_transform_iterator*)functor;
        return result;
    }

    internal static unsafe boost.split_transform_iterator* split_transform_iterator_facade_derived_const(boost.split_transform_iterator_facade* functor)
    {
        boost.split_transform_iterator* result = (boost.split_transform_iterator*)functor;
        return result;
    }

    /// <summary>
    /// Both base iterators sit at offset 0: left is cast directly and right goes through
    /// base_reference, so the two positions are compared.
    /// </summary>
    internal static unsafe bool to_lower_transform_iterator_adaptor_equals(boost.to_lower_transform_iterator_adaptor* left, boost.to_lower_transform_iterator_adaptor* right)
    {
        bool equal = wide_string_const_iterator_equals((std.wide_string_const_iterator*)left, to_lower_transform_iterator_adaptor_base_reference(right));
        return equal;
    }

    /// <summary>
    /// The negation of split_transform_iterator_core_access_equals.
    /// </summary>
    internal static unsafe bool split_transform_iterator_facade_not_equals(boost.split_transform_iterator_facade* lhs, boost.split_transform_iterator_facade* rhs)
    {
        bool different = !split_transform_iterator_core_access_equals((boost.split_transform_iterator*)lhs, (boost.split_transform_iterator*)rhs, default(boost.mpl.eh));
        return different;
    }

    internal static unsafe char* wide_string_iterator_checked_base_different_type(std.wide_string_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        char* current = wide_string_iterator_checked_iterator_base(iterator);
        return current;
    }

    /// <summary>
    /// The placeholder is the tuple's head, at offset 0.
    /// </summary>
    internal static unsafe boost.lambda.placeholder1_type* placeholder1_char_cons_get_placeholder(boost.tuples.placeholder1_char_cons* arguments)
    {
        boost.lambda.placeholder1_type* head = placeholder1_char_cons_head(arguments);
        return head;
    }

    /// <summary>
    /// Resolves to argument1 by way of placeholder1_call.
    /// </summary>
    internal static unsafe char* placeholder1_type_select(boost.lambda.placeholder1_type* operand, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        char* result = placeholder1_call((boost.lambda.placeholder1*)operand, argument1, argument2, argument3, environment);
        return result;
    }

    /// <summary>
    /// The constant char is the head of the tuple's tail, stored 2 bytes in.
    /// </summary>
    internal static unsafe char* placeholder1_char_cons_get_character(boost.tuples.placeholder1_char_cons* arguments)
    {
        char* tail = placeholder1_char_cons_tail_head(arguments);
        return tail;
    }

    /// <summary>
    /// Returns the stored constant whatever the call arguments are; passing them to
    /// lambda_use_call_arguments has no effect.
    /// </summary>
    internal static unsafe char* char_constant_select(char* constant, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        lambda_use_call_arguments(argument1, argument2, argument3, environment);
        char* result = constant;
        return result;
    }

    /// <summary>
    /// Swapping goes through wide_string_std_swap to wide_string_swap.
    /// </summary>
    internal static unsafe void wide_string_iter_swap(std.wide_string* left, std.wide_string* right)
    {
        wide_string_std_swap(left, right);
    }

    /// <summary>
    /// Copy-constructs [first, last) into storage at pointer using the allocator 8 bytes into the
    /// vector, and returns whatever wide_string_unchecked_uninitialized_copy returns.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_vector_uninitialized_copy(std.wide_string_vector* vector, std.wide_string* first, std.wide_string* last, std.wide_string* pointer)
    {
        std.wide_string* result = wide_string_unchecked_uninitialized_copy(first, last, pointer, (std.wide_string_allocator*)((nint)vector + 8));
        return result;
    }

    /// <summary>
    /// Incrementing passes from the transform adaptor down to split_iterator_increment, each level
    /// reinterpreting the same address.
    /// </summary>
    internal static unsafe void split_transform_iterator_core_access_increment(boost.split_transform_iterator* functor)
    {
        split_transform_iterator_adaptor_increment((boost.split_transform_iterator_adaptor*)functor);
    }

    internal static unsafe char* wide_string_iterator_checked_iterator_base(std.wide_string_iterator* iterator)
    {
        char* current = *(char**)((nint)iterator + 4);
        return current;
    }

    internal static unsafe void split_transform_iterator_adaptor_increment(boost.split_transform_iterator_adaptor* functor)
    {
        split_iterator_facade_increment((boost.split_iterator_facade*)functor);
    }

    /// <summary>
    /// The split iterator is the adaptor's base at offset 0.
    /// </summary>
    internal static unsafe boost.algorithm.split_iterator* split_transform_iterator_adaptor_base(boost.split_transform_iterator_adaptor* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    /// <summary>
    /// Dereferencing yields the range stored 32 bytes into the split iterator (see
    /// split_iterator_dereference).
    /// </summary>
    internal static unsafe boost.iterator_range* split_iterator_facade_dereference(boost.split_iterator_facade* functor)
    {
        boost.iterator_range* range = split_iterator_core_access_dereference(split_iterator_facade_derived_const(functor));
        return range;
    }

    /// <summary>
    /// Increments in place and returns the same address as a split_iterator.
    /// </summary>
    internal static unsafe boost.algorithm.split_iterator* split_iterator_facade_increment(boost.split_iterator_facade* functor)
    {
        split_iterator_core_access_increment(split_iterator_facade_derived(functor));
        boost.algorithm.split_iterator* result = split_iterator_facade_derived(functor);
        return result;
    }

    internal static unsafe boost.algorithm.split_iterator* split_iterator_facade_derived(boost.split_iterator_facade* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    internal static unsafe boost.algorithm.split_iterator* split_iterator_facade_derived_const(boost.split_iterator_facade* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    /// <summary>
    /// Sets iterator to the start of source through wide_string_begin and returns iterator.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_begin(std.wide_string_iterator* iterator, std.wide_string* source)
    {
        wide_string_iterator_assign_begin_core(iterator, source);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Sets iterator to the end of source through wide_string_end and returns iterator.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_end(std.wide_string_iterator* iterator, std.wide_string* source)
    {
        wide_string_iterator_assign_end_core(iterator, source);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// The tag only selects this overload. The comparison goes on through
    /// split_iterator_facade_equals to split_iterator_equals.
    /// </summary>
    internal static unsafe bool split_transform_iterator_core_access_equals(boost.split_transform_iterator* first, boost.split_transform_iterator* second, boost.mpl.eh tag)
    {
        bool equal = split_transform_iterator_adaptor_equals((boost.split_transform_iterator_adaptor*)first, (boost.split_transform_iterator_adaptor*)second);
        return equal;
    }

    /// <summary>
    /// The head sits at offset 0, so the tuple pointer is reinterpreted.
    /// </summary>
    internal static unsafe boost.lambda.placeholder1_type* placeholder1_char_cons_head(boost.tuples.placeholder1_char_cons* tuple)
    {
        boost.lambda.placeholder1_type* head = (boost.lambda.placeholder1_type*)tuple;
        return head;
    }

    /// <summary>
    /// The placeholder stands for the first call argument, so argument1 is returned.
    /// </summary>
    internal static unsafe char* placeholder1_call(boost.lambda.placeholder1* expression, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        lambda_use_call_arguments(argument1, argument2, argument3, environment);
        char* result = argument1;
        return result;
    }

    /// <summary>
    /// The tail tuple starts 2 bytes in, after the placeholder, and its head is the constant char.
    /// </summary>
    internal static unsafe char* placeholder1_char_cons_tail_head(boost.tuples.placeholder1_char_cons* tuple)
    {
        char* tail = char_cons_head((boost.tuples.char_cons*)((nint)tuple + 2));
        return tail;
    }

    /// <summary>
    /// Accepts the lambda call arguments and does nothing with them.
    /// </summary>
    internal static unsafe void lambda_use_call_arguments(char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
    }

    internal static unsafe void wide_string_std_swap(std.wide_string* left, std.wide_string* right)
    {
        wide_string_swap(left, right);
    }

    /// <summary>
    /// Assigns value to each 28-byte element of [first, last); an empty range assigns nothing.
    /// </summary>
    internal static unsafe void wide_string_fill(std.wide_string* first, std.wide_string* last, std.wide_string* value)
    {
        while (first != last)
        {
            wide_string_assign_element(first, value);
            first = (std.wide_string*)((nint)first + 28);
        }
    }

    /// <summary>
    /// The returned tag depends only on the argument type. It selects
    /// wide_string_move_backward_by_swap, which takes a _Swap_move_tag.
    /// </summary>
    internal static unsafe std._Swap_move_tag wide_string_pointer_move_category(std.wide_string** iterator)
    {
        return default(std._Swap_move_tag);
    }

    /// <summary>
    /// Passes straight to split_iterator_dereference.
    /// </summary>
    internal static unsafe boost.iterator_range* split_iterator_core_access_dereference(boost.algorithm.split_iterator* finder)
    {
        boost.iterator_range* range = split_iterator_dereference(finder);
        return range;
    }

    internal static unsafe void split_iterator_core_access_increment(boost.algorithm.split_iterator* finder)
    {
        split_iterator_increment(finder);
    }

    internal static unsafe boost.iterator_range* split_iterator_dereference(boost.algorithm.split_iterator* finder)
    {
        // The current match is an iterator_range stored 32 bytes into the split iterator;
        // split_iterator_equals compares the same field.
        boost.iterator_range* range = (boost.iterator_range*)((nint)finder + 32);
        return range;
    }

    /// <summary>
    /// wide_string_begin writes its result through iterator, which is then returned.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_begin_core(std.wide_string_iterator* iterator, std.wide_string* container)
    {
        wide_string_begin(container, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_end_core(std.wide_string_iterator* iterator, std.wide_string* container)
    {
        wide_string_end(container, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Sets up the function-object table: the token finder's invoker pointer goes to offset 4 and
    /// its manager pointer to offset 0.
    /// </summary>
    internal static unsafe void basic_vtable2_init(boost.detail.function.basic_vtable2* function, boost.algorithm.detail.token_finderF* finder, boost.detail.function.function_obj_tag tag)
    {
        *(void**)((nint)function + 4) = token_finder_invoker_pointer;
        *(void**)function = token_finder_manager_pointer;
    }

    /// <summary>
    /// Returns the finder's own address through token_finder_addressof_impl.
    /// </summary>
    internal static unsafe boost.algorithm.detail.token_finderF* token_finder_addressof(boost.algorithm.detail.token_finderF* finder)
    {
        boost.algorithm.detail.token_finderF* result = token_finder_addressof_impl(finder, 0);
        return result;
    }

    internal static unsafe bool split_transform_iterator_adaptor_equals(boost.split_transform_iterator_adaptor* left, boost.split_transform_iterator_adaptor* right)
    {
        bool equal = split_iterator_facade_equals((boost.split_iterator_facade*)left, (boost.split_iterator_facade*)split_transform_iterator_adaptor_base(right));
        return equal;
    }

    internal static unsafe char* char_cons_head(boost.tuples.char_cons* tuple)
    {
        char* head = (char*)tuple;
        return head;
    }

    /// <summary>
    /// Moves [first, last) so that it ends at destination, walking backwards and swapping each
    /// source element with its target slot. Moving two elements to end at d swaps d-28 with
    /// first+28, then d-56 with first, and returns d-56. Because these are swaps, the former target
    /// contents end up in the source slots.
    /// </summary>
    internal static unsafe std.wide_string* wide_string_move_backward_by_swap(std.wide_string* first, std.wide_string* last, std.wide_string* destination, std.forward_iterator_tag iteratorTag, std._Swap_move_tag moveTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (first != last)
        {
            last = (std.wide_string*)((nint)last - 28);
            destination = (std.wide_string*)((nint)destination - 28);
            wide_string_iter_swap(destination, last);
        }
        std.wide_string* result = destination;
        return result;
    }

    /// <summary>
    /// Overload that takes a range: the iterator is set to the range's end with iterator_range_end.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_end(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        wide_string_iterator_assign_end_core(iterator, range);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Overload that takes a range: the iterator is set to the range's begin with
    /// iterator_range_begin.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_begin(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        wide_string_iterator_assign_begin_core(iterator, range);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// The finder object is stored inside the function buffer itself, so the buffer pointer is cast
    /// to the finder. The finder searches [a0, a1) and writes the found range into result, which is
    /// returned.
    /// </summary>
    internal static unsafe boost.iterator_range* token_finder_invoke(boost.iterator_range* result, boost.detail.function.function_buffer* function_obj_ptr, std.wide_string_iterator a0, std.wide_string_iterator a1)
    {
        boost.algorithm.detail.token_finderF* finder = (boost.algorithm.detail.token_finderF*)function_obj_ptr;
        token_finder_call(finder, result, a0, a1);
        boost.iterator_range* found = result;
        return found;
    }

    internal static unsafe boost.algorithm.detail.token_finderF* token_finder_addressof_impl(boost.algorithm.detail.token_finderF* value, int tag)
    {
        boost.algorithm.detail.token_finderF* result = value;
        return result;
    }

    /// <summary>
    /// The tag only selects this overload; every operation is handled by token_finder_manage_small.
    /// </summary>
    internal static unsafe void token_finder_manage_dispatch(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.eh tag)
    {
        token_finder_manage_small(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// Passes the comparison on to split_iterator_equals.
    /// </summary>
    internal static unsafe bool split_iterator_facade_equals(boost.split_iterator_facade* lhs, boost.split_iterator_facade* rhs)
    {
        bool equal = split_iterator_core_access_equals((boost.algorithm.split_iterator*)lhs, (boost.algorithm.split_iterator*)rhs, default(boost.mpl.eh));
        return equal;
    }

    /// <summary>
    /// Reads the range's end into iterator through iterator_range_end.
    /// </summary>
    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_end_core(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_end(range, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* wide_string_iterator_assign_begin_core(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_begin(range, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    /// <summary>
    /// The category is carried by the type alone, so the caller's result pointer is returned as it
    /// is.
    /// </summary>
    internal static unsafe std.random_access_iterator_tag* wide_string_iterator_category(std.random_access_iterator_tag* result, std.wide_string_iterator* iterator)
    {
        std.random_access_iterator_tag* category = result;
        return category;
    }

    internal static unsafe bool split_iterator_core_access_equals(boost.algorithm.split_iterator* first, boost.algorithm.split_iterator* second, boost.mpl.eh tag)
    {
        bool equal = split_iterator_equals(first, second);
        return equal;
    }

    /// <summary>
    /// Two ended iterators are equal, and an ended one never equals one that has not ended. When
    /// neither has ended, all three must match: the current range at offset 32 and the string
    /// iterators at 48 and 56.
    /// </summary>
    internal static unsafe bool split_iterator_equals(boost.algorithm.split_iterator* left, boost.algorithm.split_iterator* right)
    {
        bool equal;
        bool leftEnded = split_iterator_at_end(left);
        bool rightEnded = split_iterator_at_end(right);
        if (!leftEnded && !rightEnded)
        {
            equal = iterator_range_equals((boost.iterator_range*)((nint)left + 32), (boost.iterator_range*)((nint)right + 32))
                && wide_string_const_iterator_equals((std.wide_string_const_iterator*)((nint)left + 48), (std.wide_string_const_iterator*)((nint)right + 48))
                && wide_string_const_iterator_equals((std.wide_string_const_iterator*)((nint)left + 56), (std.wide_string_const_iterator*)((nint)right + 56));
        }
        else
        {
            equal = leftEnded == rightEnded;
        }
        return equal;
    }

    /// <summary>
    /// An iterator has ended when its finder function at offset 0 is empty or the byte at offset 64
    /// is non-zero; only a non-empty finder with that byte at zero counts as live.
    /// </summary>
    internal static unsafe bool split_iterator_at_end(boost.algorithm.split_iterator* finder)
    {
        bool ended = !(!find_iterator_base_is_null((boost.algorithm.detail.find_iterator_base*)finder) && *(byte*)((nint)finder + 64) == 0);
        return ended;
    }

    /// <summary>
    /// The finder's function object sits at offset 0 of the iterator base.
    /// </summary>
    internal static unsafe bool find_iterator_base_is_null(boost.algorithm.detail.find_iterator_base* finder)
    {
        bool empty = function_base_empty((boost.function_base*)finder);
        return empty;
    }

    internal static unsafe bool iterator_range_equals(boost.iterator_range* left, boost.iterator_range* right)
    {
        bool equal = iterator_range_detail_equal(left, right);
        return equal;
    }

    internal static unsafe std.random_access_iterator_tag* wide_string_iterator_pair_category(std.random_access_iterator_tag* result, std.wide_string_iterator* first, std.wide_string_iterator* second)
    {
        std.random_access_iterator_tag* category = result;
        return category;
    }

    /// <summary>
    /// Compares chars pairwise from first1 and first2 and returns false at the first mismatch. The
    /// second range is read for as many chars as [first1, last1) holds, and an empty first range
    /// gives true.
    /// </summary>
    internal static unsafe bool char_equal(char* first1, char* last1, char* first2, std.forward_iterator_tag iteratorTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (first1 != last1)
        {
            if (*first1 != *first2)
            {
                return false;
            }
            first1 = (char*)((nint)first1 + 2);
            first2 = (char*)((nint)first2 + 2);
        }
        return true;
    }

    /// <summary>
    /// Clears the first int of the table and returns it.
    /// </summary>
    internal static unsafe boost.detail.function.vtable_base* vtable_base_construct(boost.detail.function.vtable_base* vtable)
    {
        *(int*)vtable = 0;
        return vtable;
    }

    /// <summary>
    /// Returns the magnitude of value, so -5 gives 5. For int.MinValue in the default unchecked
    /// context the negation gives int.MinValue again, and the cast to uint yields 2147483648.
    /// </summary>
    internal static uint int_absolute_value(int value)
    {
        uint raw = (uint)value;
        int magnitude = value < 0 ? -(int)raw : (int)raw;
        uint result = (uint)magnitude;
        return result;
    }

    /// <summary>
    /// The secure iterator base is constructed, which clears its first int.
    /// </summary>
    internal static unsafe std.wide_string_const_iterator_base* wide_string_const_iterator_base_construct(std.wide_string_const_iterator_base* iterator)
    {
        iterator_base_secure_construct((std._Iterator_base_secure*)iterator);
        return iterator;
    }

    /// <summary>
    /// After the base is cleared, the pointer at offset 4 is set to zero, leaving an iterator with
    /// no container and a null position.
    /// </summary>
    internal static unsafe std.wide_string_const_iterator* wide_string_const_iterator_construct(std.wide_string_const_iterator* iterator)
    {
        wide_string_const_iterator_base_construct((std.wide_string_const_iterator_base*)iterator);
        *(int*)((nint)iterator + 4) = 0;
        return iterator;
    }

    /// <summary>
    /// Exchanges the two pointers unless both arguments are the same address.
    /// </summary>
    internal static unsafe void aux_cont_pointer_swap(std._Aux_cont** left, std._Aux_cont** right)
    {
        if (left != right)
        {
            std._Aux_cont* temporary = *left;
            *left = *right;
            *right = temporary;
        }
    }

    /// <summary>
    /// The auxiliary pointers are exchanged first, so container_proxy_swap receives the pointers as
    /// they stand after that exchange.
    /// </summary>
    internal static unsafe void container_base_aux_swap_aux(std._Container_base_aux* container, std._Container_base_aux* right)
    {
        aux_cont_pointer_swap((std._Aux_cont**)container, (std._Aux_cont**)right);
        container_proxy_swap(*(std._Container_proxy**)container, *(std._Container_proxy**)right);
    }

    /// <summary>
    /// Unless the iterator's first int is -4, both iterators must belong to the same container,
    /// otherwise _invalid_parameter_noinfo is called. Equality itself compares only the position
    /// pointers at offset 4.
    /// </summary>
    internal static unsafe bool wide_string_const_iterator_equals(std.wide_string_const_iterator* iterator, std.wide_string_const_iterator* right)
    {
        if (*(int*)iterator != -4)
        {
            if (!iterator_base_secure_has_container((std._Iterator_base_secure*)iterator) || !iterator_base_secure_same_container((std._Iterator_base_secure*)iterator, (std._Iterator_base_secure*)right))
            {
                _invalid_parameter_noinfo();
            }
        }
        bool equal = *(int*)((nint)iterator + 4) == *(int*)((nint)right + 4);
        return equal;
    }

    internal static unsafe bool wide_string_const_iterator_not_equals(std.wide_string_const_iterator* iterator, std.wide_string_const_iterator* right)
    {
        bool different = !wide_string_const_iterator_equals(iterator, right);
        return different;
    }

    internal static void pwd()
    {
    }

    /// <summary>
    /// Stores Type as a 16-bit value at offset 0 and a copy of Loc at offset 4.
    /// is_classified_functor_destroy releases that copy.
    /// </summary>
    internal static unsafe boost.algorithm.detail.is_classifiedF* is_classified_functor_construct(boost.algorithm.detail.is_classifiedF* classifier, short Type, std.locale* Loc)
    {
        *(short*)classifier = Type;
        locale_copy((std.locale*)((nint)classifier + 4), Loc);
        return classifier;
    }

    /// <summary>
    /// Destroys the locale copy held 4 bytes into the classifier.
    /// </summary>
    internal static unsafe void is_classified_functor_destroy(boost.algorithm.detail.is_classifiedF* classifier)
    {
        locale_destroy((std.locale*)((nint)classifier + 4));
    }

    /// <summary>
    /// Frees the block with delete, whatever count is.
    /// </summary>
    internal static unsafe void byte_allocator_deallocate(std.byte_allocator* allocator, byte* pointer, uint count)
    {
        delete((void*)pointer);
    }

    /// <summary>
    /// Bytes have no destructors, so destroying a byte range does nothing.
    /// </summary>
    internal static unsafe void byte_destroy_range(byte* first, byte* last, std.byte_allocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// The returned tag depends only on the argument types and selects the scalar overload of
    /// byte_destroy_range.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag byte_pointer_category(byte** first, byte** second)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Uses the allocator stored 8 bytes into the vector.
    /// </summary>
    internal static unsafe void byte_vector_destroy_range(std.byte_vector* vector, byte* first, byte* last)
    {
        byte_destroy_range(first, last, (std.byte_allocator*)((nint)vector + 8), default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Allocates count bytes with byte_allocate.
    /// </summary>
    internal static unsafe byte* byte_allocator_allocate(std.byte_allocator* allocator, uint count)
    {
        byte* memory = byte_allocate(count, (byte*)null);
        return memory;
    }

    /// <summary>
    /// 0 is always less than uint.MaxValue, so this returns 4294967295.
    /// </summary>
    internal static unsafe uint byte_allocator_max_size(std.byte_allocator* allocator)
    {
        uint maxCount = uint.MaxValue;
        uint result = 0u < maxCount ? maxCount : 1u;
        return result;
    }

    internal static unsafe uint byte_vector_max_size(std.byte_vector* vector)
    {
        uint maxSize = byte_allocator_max_size((std.byte_allocator*)((nint)vector + 8));
        return maxSize;
    }

    /// <summary>
    /// Returns true when the first byte range sorts before the second. {1,2} against {1,3} is true
    /// at the second byte, and {1,2} against {1,2,0} is true because the first range runs out
    /// first. Equal ranges give false.
    /// </summary>
    internal static unsafe bool byte_lexicographical_compare(byte* first1, byte* last1, byte* first2, byte* last2)
    {
        while (first1 != last1 && first2 != last2)
        {
            if (*first1 < *first2)
            {
                return true;
            }
            if (*first2 < *first1)
            {
                return false;
            }
            first1 = first1 + 1;
            first2 = first2 + 1;
        }
        bool less = first1 == last1 && first2 != last2;
        return less;
    }

    /// <summary>
    /// Reads the byte pointer stored 4 bytes into the iterator.
    /// </summary>
    internal static unsafe byte* byte_vector_const_iterator_checked_iterator_base(std.byte_vector_const_iterator* iterator)
    {
        byte* current = *(byte**)((nint)iterator + 4);
        return current;
    }

    internal static unsafe byte* byte_vector_const_iterator_checked_base_different_type(std.byte_vector_const_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        byte* current = byte_vector_const_iterator_checked_iterator_base(iterator);
        return current;
    }

    internal static unsafe byte* byte_vector_const_iterator_checked_base(std.byte_vector_const_iterator* iterator)
    {
        byte* current = byte_vector_const_iterator_checked_base_different_type(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    /// <summary>
    /// The vector's end pointer is at offset 16; byte_vector_begin uses the begin pointer at offset
    /// 12.
    /// </summary>
    internal static unsafe std.byte_vector_const_iterator* byte_vector_end(std.byte_vector* vector, std.byte_vector_const_iterator* result)
    {
        byte_vector_const_iterator_construct(result, *(byte**)((nint)vector + 16), (std._Container_base_aux*)vector);
        std.byte_vector_const_iterator* end = result;
        return end;
    }

    internal static unsafe std.byte_vector_const_iterator_base_base* byte_vector_const_iterator_base_base_construct(std.byte_vector_const_iterator_base_base* iterator)
    {
        iterator_base_construct((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.byte_vector_const_iterator_base* byte_vector_const_iterator_base_construct(std.byte_vector_const_iterator_base* iterator)
    {
        byte_vector_const_iterator_base_base_construct((std.byte_vector_const_iterator_base_base*)iterator);
        return iterator;
    }

    /// <summary>
    /// The pointer must lie between the vector's begin at offset 12 and its end at offset 16,
    /// inclusive, and the vector must be non-null; otherwise _invalid_parameter_noinfo is called.
    /// The iterator then records the container and the pointer.
    /// </summary>
    internal static unsafe std.byte_vector_const_iterator* byte_vector_const_iterator_construct(std.byte_vector_const_iterator* iterator, byte* pointer, std._Container_base_aux* vector)
    {
        byte_vector_const_iterator_base_construct((std.byte_vector_const_iterator_base*)iterator);
        if (vector == null || *(byte**)((nint)vector + 12) > pointer || !(pointer <= *(byte**)((nint)vector + 16)))
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)iterator, vector);
        *(byte**)((nint)iterator + 4) = pointer;
        return iterator;
    }

    internal static unsafe std.byte_vector_const_iterator* byte_vector_begin(std.byte_vector* vector, std.byte_vector_const_iterator* result)
    {
        byte_vector_const_iterator_construct(result, *(byte**)((nint)vector + 12), (std._Container_base_aux*)vector);
        std.byte_vector_const_iterator* begin = result;
        return begin;
    }

    /// <summary>
    /// Orders two streams by the byte-wise lexicographical order of their byte vectors, each 4
    /// bytes into its stream.
    /// </summary>
    internal static unsafe bool memory_stream_less_than(ml.memory_stream* stream, ml.memory_stream* other)
    {
        bool equal = byte_vector_less_than((std.byte_vector*)((nint)stream + 4), (std.byte_vector*)((nint)other + 4));
        return equal;
    }

    /// <summary>
    /// Writes the four components as consecutive floats at offsets 0, 4, 8 and 12.
    /// </summary>
    internal static unsafe ml.color* color_construct(ml.color* color, float r, float g, float b, float a)
    {
        *(float*)color = r;
        *(float*)((nint)color + 4) = g;
        *(float*)((nint)color + 8) = b;
        *(float*)((nint)color + 12) = a;
        ml.color* result = color;
        return result;
    }

    /// <summary>
    /// The size is the end pointer at offset 16 minus the begin pointer at offset 12, so a 10-byte
    /// vector gives 10.
    /// </summary>
    internal static unsafe uint byte_vector_size(std.byte_vector* vector)
    {
        uint size = (uint)(*(byte**)((nint)vector + 16) - *(byte**)((nint)vector + 12));
        return size;
    }

    /// <summary>
    /// Returns the stream's byte count, read from the vector 4 bytes into the stream, as an int.
    /// </summary>
    internal static unsafe int memory_stream_size(ml.memory_stream* stream)
    {
        int size = (int)byte_vector_size((std.byte_vector*)((nint)stream + 4));
        return size;
    }

    /// <summary>
    /// Constructs the vector in place with vector3d_construct and returns the same pointer.
    /// </summary>
    internal static unsafe ml.vector3d* pxf(ml.vector3d* vector)
    {
        vector3d_construct(vector);
        return vector;
    }

    /// <summary>
    /// Sets the flag to false and returns false.
    /// </summary>
    internal static unsafe bool bool_set_false(bool* flag)
    {
        *flag = false;
        bool result = false;
        return result;
    }

    /// <summary>
    /// Returns false whatever value points to.
    /// </summary>
    internal static unsafe bool auto_any_base_to_bool(boost.foreach_detail_.auto_any_base* value)
    {
        bool result = false;
        return result;
    }

    /// <summary>
    /// Clears the first int of the iterator and returns it.
    /// </summary>
    internal static unsafe std._Iterator_base_secure* iterator_base_secure_construct(std._Iterator_base_secure* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }
}
