internal partial class Module1
{
    internal static bm3.ExpirationTypeConst ppb(bm3.ExpirationTypeConst value)
    {
        bm3.ExpirationTypeConst converted = pqy(value);
        return converted;
    }

    internal static bm3.TranslateParentNodeInfluenceTypeConst ppc(bm3.TranslateParentNodeInfluenceTypeConst value)
    {
        bm3.TranslateParentNodeInfluenceTypeConst converted = pqz(value);
        return converted;
    }

    internal static bm3.RotateParentNodeInfluenceTypeConst ppd(bm3.RotateParentNodeInfluenceTypeConst value)
    {
        bm3.RotateParentNodeInfluenceTypeConst converted = pra(value);
        return converted;
    }

    internal static bm3.ScaleParentNodeInfluenceTypeConst ppe(bm3.ScaleParentNodeInfluenceTypeConst value)
    {
        bm3.ScaleParentNodeInfluenceTypeConst converted = prb(value);
        return converted;
    }

    internal static bm3.GenerateTypeConst ppf(bm3.GenerateTypeConst value)
    {
        bm3.GenerateTypeConst converted = prc(value);
        return converted;
    }

    internal static bm3.RandomSeedTypeConst ppg(bm3.RandomSeedTypeConst value)
    {
        bm3.RandomSeedTypeConst converted = prd(value);
        return converted;
    }

    internal static bm3.TranslateTypeConst pph(bm3.TranslateTypeConst value)
    {
        bm3.TranslateTypeConst converted = pre(value);
        return converted;
    }

    internal static bm3.ScaleTypeConst ppi(bm3.ScaleTypeConst value)
    {
        bm3.ScaleTypeConst converted = prf(value);
        return converted;
    }

    internal static bm3.RotateTypeConst ppj(bm3.RotateTypeConst value)
    {
        bm3.RotateTypeConst converted = prg(value);
        return converted;
    }

    internal static bm3.GenerateShapeTypeConst ppk(bm3.GenerateShapeTypeConst value)
    {
        bm3.GenerateShapeTypeConst converted = prh(value);
        return converted;
    }

    internal static bm3.EmitterTypeConst ppl(bm3.EmitterTypeConst value)
    {
        bm3.EmitterTypeConst converted = pri(value);
        return converted;
    }

    internal static bm3.ColorTypeConst ppm(bm3.ColorTypeConst value)
    {
        bm3.ColorTypeConst converted = prj(value);
        return converted;
    }

    internal static bm3.BlendTypeConst ppn(bm3.BlendTypeConst value)
    {
        bm3.BlendTypeConst converted = prk(value);
        return converted;
    }

    internal static bm3.BlendAlphaTypeConst ppo(bm3.BlendAlphaTypeConst value)
    {
        bm3.BlendAlphaTypeConst converted = prl(value);
        return converted;
    }

    internal static bm3.DepthTestTypeConst ppp(bm3.DepthTestTypeConst value)
    {
        bm3.DepthTestTypeConst converted = prm(value);
        return converted;
    }

    internal static bm3.TextureAddressTypeConst ppq(bm3.TextureAddressTypeConst value)
    {
        bm3.TextureAddressTypeConst converted = prn(value);
        return converted;
    }

    internal static bm3.TextureFilterTypeConst ppr(bm3.TextureFilterTypeConst value)
    {
        bm3.TextureFilterTypeConst converted = pro(value);
        return converted;
    }

    internal static bm3.TextureAnimationTypeConst pps(bm3.TextureAnimationTypeConst value)
    {
        bm3.TextureAnimationTypeConst converted = prp(value);
        return converted;
    }

    internal static bm3.TextureCropAnimationTypeConst ppt(bm3.TextureCropAnimationTypeConst value)
    {
        bm3.TextureCropAnimationTypeConst converted = prq(value);
        return converted;
    }

    internal static bm3.TransformTypeConst ppu(bm3.TransformTypeConst value)
    {
        bm3.TransformTypeConst converted = prr(value);
        return converted;
    }

    internal static bm3.QuadTypeConst ppv(bm3.QuadTypeConst value)
    {
        bm3.QuadTypeConst converted = prs(value);
        return converted;
    }

    internal static bm3.StripeTypeConst ppw(bm3.StripeTypeConst value)
    {
        bm3.StripeTypeConst converted = prt(value);
        return converted;
    }

    internal static bm3.FieldTypeConst ppx(bm3.FieldTypeConst value)
    {
        bm3.FieldTypeConst converted = pru(value);
        return converted;
    }

    internal static bm3.FieldMagnitudeTypeConst ppy(bm3.FieldMagnitudeTypeConst value)
    {
        bm3.FieldMagnitudeTypeConst converted = prv(value);
        return converted;
    }

    internal static bm3.FieldDirectionTypeConst ppz(bm3.FieldDirectionTypeConst value)
    {
        bm3.FieldDirectionTypeConst converted = prw(value);
        return converted;
    }

    internal static bm3.FieldAreaTypeConst pqa(bm3.FieldAreaTypeConst value)
    {
        bm3.FieldAreaTypeConst converted = prx(value);
        return converted;
    }

    internal static bm3.FieldPositionTypeConst pqb(bm3.FieldPositionTypeConst value)
    {
        bm3.FieldPositionTypeConst converted = pry(value);
        return converted;
    }

    internal static bm3.FieldInfluenceTypeConst pqc(bm3.FieldInfluenceTypeConst value)
    {
        bm3.FieldInfluenceTypeConst converted = prz(value);
        return converted;
    }

    internal static unsafe std.wide_string* pqe(std.wide_string_vector_const_iterator* iterator)
    {
        std.wide_string* current = psa(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag pqf(std.wide_string_vector_const_iterator* iterator, std.wide_string** destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std.wide_string* pog(std.wide_string** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
    {
        std.wide_string* current = *iterator;
        return current;
    }

    internal static unsafe std.wide_string* pqh(std.wide_string* first, std.wide_string* last, std.wide_string* destination, std.forward_iterator_tag iteratorTag, std._Nonscalar_ptr_iterator_tag pointerTag, std._Range_checked_iterator_tag checkedTag)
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

    internal static unsafe char pql(boost.to_lower_transform_iterator* functor)
    {
        char result = pqo(functor);
        return result;
    }

    internal static unsafe void pqm(boost.to_lower_transform_iterator* functor)
    {
        pqp((boost.to_lower_transform_iterator_adaptor*)functor);
    }

    internal static unsafe void pqn(std.wide_string_allocator* allocator, std.wide_string* pointer, std.wide_string* value)
    {
        wide_string_copy_construct(pointer, value);
    }

    internal static unsafe char pqo(boost.to_lower_transform_iterator* functor)
    {
        char result = pqq((boost.algorithm.detail.to_lowerF*)((nint)functor + 8), (char)(*(ushort*)wide_string_const_iterator_dereference(pqr((boost.to_lower_transform_iterator_adaptor*)functor))));
        return result;
    }

    internal static unsafe void pqp(boost.to_lower_transform_iterator_adaptor* iterator)
    {
        Decrement((std.wide_string_const_iterator*)iterator);
    }

    internal static unsafe char pqq(boost.algorithm.detail.to_lowerF* converter, char ch)
    {
        char result = psg(ch, *(std.locale**)converter);
        return result;
    }

    internal static unsafe std.wide_string_const_iterator* pqr(boost.to_lower_transform_iterator_adaptor* iterator)
    {
        std.wide_string_const_iterator* baseIterator = (std.wide_string_const_iterator*)iterator;
        return baseIterator;
    }

    internal static unsafe bool pqs(boost.to_lower_transform_iterator* first, boost.to_lower_transform_iterator* second, boost.mpl.eh tag)
    {
        bool equal = psp((boost.to_lower_transform_iterator_adaptor*)first, (boost.to_lower_transform_iterator_adaptor*)second);
        return equal;
    }

    internal static unsafe boost.iterator_range* pqt(boost.iterator_range* range, std.wide_string* source, boost.iterator_range_detail.range_tag tag)
    {
        pjo((std.wide_string_iterator*)range, source);
        pjq((std.wide_string_iterator*)((nint)range + 8), source);
        return range;
    }

    internal static unsafe std.wide_string* psa(std.wide_string_vector_const_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        std.wide_string* current = psk(iterator);
        return current;
    }

    internal static unsafe char* psb(std.wide_string_iterator* iterator)
    {
        char* current = psv(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    internal static unsafe char* psc(char* first, char* last, boost.lambda.equal_lambda_functor* predicate)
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

    internal static unsafe void psd(std.wide_string_iterator* destination, char** source)
    {
        psh(destination, *source);
    }

    internal static unsafe bool pse(boost.lambda.equal_lambda_functor_base* expression, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        bool equal = *(ushort*)psx(psw((boost.tuples.placeholder1_char_cons*)expression), argument1, argument2, argument3, environment) == *(ushort*)psz(psy((boost.tuples.placeholder1_char_cons*)expression), argument1, argument2, argument3, environment);
        return equal;
    }

    internal static unsafe char psg(char ch, std.locale* locale)
    {
        char converted = ctype_tolower(locale_use_facet(locale), ch);
        return converted;
    }

    internal static unsafe void psh(std.wide_string_iterator* iterator, char* basePointer)
    {
        *(char**)((nint)iterator + 4) = basePointer;
    }

    internal static unsafe void psi(std.wide_string_vector* vector, std.wide_string* first, std.wide_string* last)
    {
        while (first != last)
        {
            last = (std.wide_string*)((nint)last - 28);
            if (first == last)
            {
                break;
            }
            pta(first, last);
            first = (std.wide_string*)((nint)first + 28);
        }
    }

    internal static unsafe std.wide_string* psk(std.wide_string_vector_const_iterator* iterator)
    {
        std.wide_string* current = *(std.wide_string**)((nint)iterator + 4);
        return current;
    }

    internal static unsafe boost.split_transform_iterator* psm(boost.split_transform_iterator_facade* functor)
    {
        ptf(pso(functor));
        boost.split_transform_iterator* result = pso(functor);
        return result;
    }

    internal static unsafe std.wide_string* psn(std.wide_string_vector* vector, std.wide_string* pointer, uint count, std.wide_string* value)
    {
        wide_string_uninitialized_fill_n(pointer, count, value, (std.wide_string_allocator*)((nint)vector + 8));
        std.wide_string* end = (std.wide_string*)((nint)pointer + (int)(count * 28u));
        return end;
    }

    internal static unsafe boost.split_transform_iterator* pso(boost.split_transform_iterator_facade* functor)
    {
        boost.split_transform_iterator* result = (boost.split_transform_iterator*)functor;
        return result;
    }

    internal static unsafe boost.split_transform_iterator* tgl(boost.split_transform_iterator_facade* functor)
    {
        boost.split_transform_iterator* result = (boost.split_transform_iterator*)functor;
        return result;
    }

    internal static unsafe bool psp(boost.to_lower_transform_iterator_adaptor* left, boost.to_lower_transform_iterator_adaptor* right)
    {
        bool equal = pwa((std.wide_string_const_iterator*)left, pqr(right));
        return equal;
    }

    internal static unsafe bool psu(boost.split_transform_iterator_facade* lhs, boost.split_transform_iterator_facade* rhs)
    {
        bool different = !ptq((boost.split_transform_iterator*)lhs, (boost.split_transform_iterator*)rhs, default(boost.mpl.eh));
        return different;
    }

    internal static unsafe char* psv(std.wide_string_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        char* current = pth(iterator);
        return current;
    }

    internal static unsafe boost.lambda.placeholder1_type* psw(boost.tuples.placeholder1_char_cons* arguments)
    {
        boost.lambda.placeholder1_type* head = pts(arguments);
        return head;
    }

    internal static unsafe char* psx(boost.lambda.placeholder1_type* operand, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        char* result = ptt((boost.lambda.placeholder1*)operand, argument1, argument2, argument3, environment);
        return result;
    }

    internal static unsafe char* psy(boost.tuples.placeholder1_char_cons* arguments)
    {
        char* tail = ptu(arguments);
        return tail;
    }

    internal static unsafe char* psz(char* constant, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        ptv(argument1, argument2, argument3, environment);
        char* result = constant;
        return result;
    }

    internal static unsafe void pta(std.wide_string* left, std.wide_string* right)
    {
        ptw(left, right);
    }

    internal static unsafe std.wide_string* ptb(std.wide_string_vector* vector, std.wide_string* first, std.wide_string* last, std.wide_string* pointer)
    {
        std.wide_string* result = wide_string_unchecked_uninitialized_copy(first, last, pointer, (std.wide_string_allocator*)((nint)vector + 8));
        return result;
    }

    internal static unsafe void ptf(boost.split_transform_iterator* functor)
    {
        ptj((boost.split_transform_iterator_adaptor*)functor);
    }

    internal static unsafe char* pth(std.wide_string_iterator* iterator)
    {
        char* current = *(char**)((nint)iterator + 4);
        return current;
    }

    internal static unsafe void ptj(boost.split_transform_iterator_adaptor* functor)
    {
        ptn((boost.split_iterator_facade*)functor);
    }

    internal static unsafe boost.algorithm.split_iterator* ptl(boost.split_transform_iterator_adaptor* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    internal static unsafe boost.iterator_range* ptm(boost.split_iterator_facade* functor)
    {
        boost.iterator_range* range = pud(tgm(functor));
        return range;
    }

    internal static unsafe boost.algorithm.split_iterator* ptn(boost.split_iterator_facade* functor)
    {
        pue(pto(functor));
        boost.algorithm.split_iterator* result = pto(functor);
        return result;
    }

    internal static unsafe boost.algorithm.split_iterator* pto(boost.split_iterator_facade* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    internal static unsafe boost.algorithm.split_iterator* tgm(boost.split_iterator_facade* functor)
    {
        boost.algorithm.split_iterator* result = (boost.algorithm.split_iterator*)functor;
        return result;
    }

    internal static unsafe std.wide_string_iterator* pjo(std.wide_string_iterator* iterator, std.wide_string* source)
    {
        pug(iterator, source);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* pjq(std.wide_string_iterator* iterator, std.wide_string* source)
    {
        puh(iterator, source);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe bool ptq(boost.split_transform_iterator* first, boost.split_transform_iterator* second, boost.mpl.eh tag)
    {
        bool equal = puk((boost.split_transform_iterator_adaptor*)first, (boost.split_transform_iterator_adaptor*)second);
        return equal;
    }

    internal static unsafe boost.lambda.placeholder1_type* pts(boost.tuples.placeholder1_char_cons* tuple)
    {
        boost.lambda.placeholder1_type* head = (boost.lambda.placeholder1_type*)tuple;
        return head;
    }

    internal static unsafe char* ptt(boost.lambda.placeholder1* expression, char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
        ptv(argument1, argument2, argument3, environment);
        char* result = argument1;
        return result;
    }

    internal static unsafe char* ptu(boost.tuples.placeholder1_char_cons* tuple)
    {
        char* tail = pul((boost.tuples.char_cons*)((nint)tuple + 2));
        return tail;
    }

    internal static unsafe void ptv(char* argument1, boost.tuples.null_type* argument2, boost.tuples.null_type* argument3, boost.tuples.null_type* environment)
    {
    }

    internal static unsafe void ptw(std.wide_string* left, std.wide_string* right)
    {
        wide_string_swap(left, right);
    }

    internal static unsafe void pty(std.wide_string* first, std.wide_string* last, std.wide_string* value)
    {
        while (first != last)
        {
            wide_string_assign_element(first, value);
            first = (std.wide_string*)((nint)first + 28);
        }
    }

    internal static unsafe std._Swap_move_tag ptz(std.wide_string** iterator)
    {
        return default(std._Swap_move_tag);
    }

    internal static unsafe boost.iterator_range* pud(boost.algorithm.split_iterator* finder)
    {
        boost.iterator_range* range = puf(finder);
        return range;
    }

    internal static unsafe void pue(boost.algorithm.split_iterator* finder)
    {
        split_iterator_increment(finder);
    }

    internal static unsafe boost.iterator_range* puf(boost.algorithm.split_iterator* finder)
    {
        boost.iterator_range* range = (boost.iterator_range*)((nint)finder + 32);
        return range;
    }

    internal static unsafe std.wide_string_iterator* pug(std.wide_string_iterator* iterator, std.wide_string* container)
    {
        wide_string_begin(container, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* puh(std.wide_string_iterator* iterator, std.wide_string* container)
    {
        wide_string_end(container, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe void ptp(boost.detail.function.basic_vtable2* function, boost.algorithm.detail.token_finderF* finder, boost.detail.function.function_obj_tag tag)
    {
        *(void**)((nint)function + 4) = token_finder_invoker_pointer;
        *(void**)function = token_finder_manager_pointer;
    }

    internal static unsafe boost.algorithm.detail.token_finderF* pui(boost.algorithm.detail.token_finderF* finder)
    {
        boost.algorithm.detail.token_finderF* result = pur(finder, 0);
        return result;
    }

    internal static unsafe bool puk(boost.split_transform_iterator_adaptor* left, boost.split_transform_iterator_adaptor* right)
    {
        bool equal = puu((boost.split_iterator_facade*)left, (boost.split_iterator_facade*)ptl(right));
        return equal;
    }

    internal static unsafe char* pul(boost.tuples.char_cons* tuple)
    {
        char* head = (char*)tuple;
        return head;
    }

    internal static unsafe std.wide_string* pun(std.wide_string* first, std.wide_string* last, std.wide_string* destination, std.forward_iterator_tag iteratorTag, std._Swap_move_tag moveTag, std._Range_checked_iterator_tag checkedTag)
    {
        while (first != last)
        {
            last = (std.wide_string*)((nint)last - 28);
            destination = (std.wide_string*)((nint)destination - 28);
            pta(destination, last);
        }
        std.wide_string* result = destination;
        return result;
    }

    internal static unsafe std.wide_string_iterator* tgj(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        puv(iterator, range);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* tgi(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        puw(iterator, range);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe boost.iterator_range* pup(boost.iterator_range* result, boost.detail.function.function_buffer* function_obj_ptr, std.wide_string_iterator a0, std.wide_string_iterator a1)
    {
        boost.algorithm.detail.token_finderF* finder = (boost.algorithm.detail.token_finderF*)function_obj_ptr;
        token_finder_call(finder, result, a0, a1);
        boost.iterator_range* found = result;
        return found;
    }

    internal static unsafe boost.algorithm.detail.token_finderF* pur(boost.algorithm.detail.token_finderF* value, int tag)
    {
        boost.algorithm.detail.token_finderF* result = value;
        return result;
    }

    internal static unsafe void pus(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.mpl.eh tag)
    {
        token_finder_manage_small(in_buffer, out_buffer, op);
    }

    internal static unsafe bool puu(boost.split_iterator_facade* lhs, boost.split_iterator_facade* rhs)
    {
        bool equal = puz((boost.algorithm.split_iterator*)lhs, (boost.algorithm.split_iterator*)rhs, default(boost.mpl.eh));
        return equal;
    }

    internal static unsafe std.wide_string_iterator* puv(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_end(range, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.wide_string_iterator* puw(std.wide_string_iterator* iterator, boost.iterator_range* range)
    {
        iterator_range_begin(range, iterator);
        std.wide_string_iterator* result = iterator;
        return result;
    }

    internal static unsafe std.random_access_iterator_tag* pux(std.random_access_iterator_tag* result, std.wide_string_iterator* iterator)
    {
        std.random_access_iterator_tag* category = result;
        return category;
    }

    internal static unsafe bool puz(boost.algorithm.split_iterator* first, boost.algorithm.split_iterator* second, boost.mpl.eh tag)
    {
        bool equal = pvb(first, second);
        return equal;
    }

    internal static unsafe bool pvb(boost.algorithm.split_iterator* left, boost.algorithm.split_iterator* right)
    {
        bool equal;
        bool leftEnded = pvc(left);
        bool rightEnded = pvc(right);
        if (!leftEnded && !rightEnded)
        {
            equal = pvf((boost.iterator_range*)((nint)left + 32), (boost.iterator_range*)((nint)right + 32))
                && pwa((std.wide_string_const_iterator*)((nint)left + 48), (std.wide_string_const_iterator*)((nint)right + 48))
                && pwa((std.wide_string_const_iterator*)((nint)left + 56), (std.wide_string_const_iterator*)((nint)right + 56));
        }
        else
        {
            equal = leftEnded == rightEnded;
        }
        return equal;
    }

    internal static unsafe bool pvc(boost.algorithm.split_iterator* finder)
    {
        bool ended = !(!pvd((boost.algorithm.detail.find_iterator_base*)finder) && *(byte*)((nint)finder + 64) == 0);
        return ended;
    }

    internal static unsafe bool pvd(boost.algorithm.detail.find_iterator_base* finder)
    {
        bool empty = function_base_empty((boost.function_base*)finder);
        return empty;
    }

    internal static unsafe bool pvf(boost.iterator_range* left, boost.iterator_range* right)
    {
        bool equal = iterator_range_detail_equal(left, right);
        return equal;
    }

    internal static unsafe std.random_access_iterator_tag* pvk(std.random_access_iterator_tag* result, std.wide_string_iterator* first, std.wide_string_iterator* second)
    {
        std.random_access_iterator_tag* category = result;
        return category;
    }

    internal static unsafe bool pvn(char* first1, char* last1, char* first2, std.forward_iterator_tag iteratorTag, std._Range_checked_iterator_tag checkedTag)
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

    internal static unsafe boost.detail.function.vtable_base* pvp(boost.detail.function.vtable_base* vtable)
    {
        *(int*)vtable = 0;
        return vtable;
    }

    internal static uint pvt(int value)
    {
        uint raw = (uint)value;
        int magnitude = value < 0 ? -(int)raw : (int)raw;
        uint result = (uint)magnitude;
        return result;
    }

    internal static unsafe std.wide_string_const_iterator_base* pvv(std.wide_string_const_iterator_base* iterator)
    {
        pxi((std._Iterator_base_secure*)iterator);
        return iterator;
    }

    internal static unsafe std.wide_string_const_iterator* pvw(std.wide_string_const_iterator* iterator)
    {
        pvv((std.wide_string_const_iterator_base*)iterator);
        *(int*)((nint)iterator + 4) = 0;
        return iterator;
    }

    internal static unsafe void pvx(std._Aux_cont** left, std._Aux_cont** right)
    {
        if (left != right)
        {
            std._Aux_cont* temporary = *left;
            *left = *right;
            *right = temporary;
        }
    }

    internal static unsafe void pvz(std._Container_base_aux* container, std._Container_base_aux* right)
    {
        pvx((std._Aux_cont**)container, (std._Aux_cont**)right);
        container_proxy_swap(*(std._Container_proxy**)container, *(std._Container_proxy**)right);
    }

    internal static unsafe bool pwa(std.wide_string_const_iterator* iterator, std.wide_string_const_iterator* right)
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

    internal static unsafe bool pwb(std.wide_string_const_iterator* iterator, std.wide_string_const_iterator* right)
    {
        bool different = !pwa(iterator, right);
        return different;
    }

    internal static void pwd()
    {
    }

    internal static unsafe boost.algorithm.detail.is_classifiedF* pfv(boost.algorithm.detail.is_classifiedF* classifier, short Type, std.locale* Loc)
    {
        *(short*)classifier = Type;
        locale_copy((std.locale*)((nint)classifier + 4), Loc);
        return classifier;
    }

    internal static unsafe void pwe(boost.algorithm.detail.is_classifiedF* classifier)
    {
        locale_destroy((std.locale*)((nint)classifier + 4));
    }

    internal static unsafe void pwg(std.byte_allocator* allocator, byte* pointer, uint count)
    {
        delete((void*)pointer);
    }

    internal static unsafe void pwh(byte* first, byte* last, std.byte_allocator* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag pwi(byte** first, byte** second)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void pwj(std.byte_vector* vector, byte* first, byte* last)
    {
        pwh(first, last, (std.byte_allocator*)((nint)vector + 8), default(std._Scalar_ptr_iterator_tag));
    }

    internal static unsafe byte* pwl(std.byte_allocator* allocator, uint count)
    {
        byte* memory = byte_allocate(count, (byte*)null);
        return memory;
    }

    internal static unsafe uint pwn(std.byte_allocator* allocator)
    {
        uint maxCount = uint.MaxValue;
        uint result = 0u < maxCount ? maxCount : 1u;
        return result;
    }

    internal static unsafe uint pwo(std.byte_vector* vector)
    {
        uint maxSize = pwn((std.byte_allocator*)((nint)vector + 8));
        return maxSize;
    }

    internal static unsafe bool pwp(byte* first1, byte* last1, byte* first2, byte* last2)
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

    internal static unsafe byte* pwq(std.byte_vector_const_iterator* iterator)
    {
        byte* current = *(byte**)((nint)iterator + 4);
        return current;
    }

    internal static unsafe byte* pwr(std.byte_vector_const_iterator* iterator, std._Different_checked_iterator_base_type_tag tag)
    {
        byte* current = pwq(iterator);
        return current;
    }

    internal static unsafe byte* pws(std.byte_vector_const_iterator* iterator)
    {
        byte* current = pwr(iterator, default(std._Different_checked_iterator_base_type_tag));
        return current;
    }

    internal static unsafe std.byte_vector_const_iterator* pwu(std.byte_vector* vector, std.byte_vector_const_iterator* result)
    {
        pwx(result, *(byte**)((nint)vector + 16), (std._Container_base_aux*)vector);
        std.byte_vector_const_iterator* end = result;
        return end;
    }

    internal static unsafe std.byte_vector_const_iterator_base_base* pwv(std.byte_vector_const_iterator_base_base* iterator)
    {
        iterator_base_construct((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    internal static unsafe std.byte_vector_const_iterator_base* pww(std.byte_vector_const_iterator_base* iterator)
    {
        pwv((std.byte_vector_const_iterator_base_base*)iterator);
        return iterator;
    }

    internal static unsafe std.byte_vector_const_iterator* pwx(std.byte_vector_const_iterator* iterator, byte* pointer, std._Container_base_aux* vector)
    {
        pww((std.byte_vector_const_iterator_base*)iterator);
        if (vector == null || *(byte**)((nint)vector + 12) > pointer || !(pointer <= *(byte**)((nint)vector + 16)))
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)iterator, vector);
        *(byte**)((nint)iterator + 4) = pointer;
        return iterator;
    }

    internal static unsafe std.byte_vector_const_iterator* pwy(std.byte_vector* vector, std.byte_vector_const_iterator* result)
    {
        pwx(result, *(byte**)((nint)vector + 12), (std._Container_base_aux*)vector);
        std.byte_vector_const_iterator* begin = result;
        return begin;
    }

    internal static unsafe bool pxa(ml.memory_stream* stream, ml.memory_stream* other)
    {
        bool equal = byte_vector_less_than((std.byte_vector*)((nint)stream + 4), (std.byte_vector*)((nint)other + 4));
        return equal;
    }

    internal static unsafe ml.color* pxb(ml.color* color, float r, float g, float b, float a)
    {
        *(float*)color = r;
        *(float*)((nint)color + 4) = g;
        *(float*)((nint)color + 8) = b;
        *(float*)((nint)color + 12) = a;
        ml.color* result = color;
        return result;
    }

    internal static unsafe uint pxc(std.byte_vector* vector)
    {
        uint size = (uint)(*(byte**)((nint)vector + 16) - *(byte**)((nint)vector + 12));
        return size;
    }

    internal static unsafe int pxd(ml.memory_stream* stream)
    {
        int size = (int)pxc((std.byte_vector*)((nint)stream + 4));
        return size;
    }

    internal static unsafe ml.vector3d* pxf(ml.vector3d* vector)
    {
        vector3d_construct(vector);
        return vector;
    }

    internal static unsafe bool pxg(bool* flag)
    {
        *flag = false;
        bool result = false;
        return result;
    }

    internal static unsafe bool pxh(boost.foreach_detail_.auto_any_base* value)
    {
        bool result = false;
        return result;
    }

    internal static unsafe std._Iterator_base_secure* pxi(std._Iterator_base_secure* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }
}
