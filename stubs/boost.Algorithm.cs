// Stand-in for the boost string algorithm parts over wide strings: the split iterator and its token
// finder, the `_1 == c` lambda it finds with (4 bytes: the placeholder at 0, the character at 2)
// and its tuple, iterator ranges (begin at 0, end at 8), and, for the classification and case
// mapping, the std::locale (a pointer to its ctype facet; null stands for the classic locale) and
// its wide ctype facet. A split iterator holds its finder function at 0, its match range at 32,
// the next position at 48, the end at 56 and its end flag at 64.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static unsafe std.ctype* classic_ctype_facet;

    /// <summary>Copy-constructs the `_1 == c` lambda.</summary>
    internal static unsafe boost.lambda.equal_lambda_functor* equal_lambda_functor_copy_construct(boost.lambda.equal_lambda_functor* a, boost.lambda.equal_lambda_functor* other)
    {
        *(ushort*)((nint)a + 2) = *(ushort*)((nint)other + 2);
        return a;
    }

    /// <summary>Assigns the lambda's tuple (placeholder, character): only the character holds a value.</summary>
    internal static unsafe boost.tuples.placeholder1_char_cons* placeholder1_char_cons_assign(boost.tuples.placeholder1_char_cons* a, boost.tuples.placeholder1_char_cons* b)
    {
        *(ushort*)((nint)a + 2) = *(ushort*)((nint)b + 2);
        return a;
    }

    /// <summary>Calls the `_1 == c` lambda on the character at first.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool equal_lambda_functor_call(boost.lambda.equal_lambda_functor* predicate, char* first)
    {
        return equal_lambda_functor_base_call((boost.lambda.equal_lambda_functor_base*)predicate, first, null, null, null);
    }

    /// <summary>
    /// The token finder: the range of the first character in [a0, a1) that the predicate accepts,
    /// stretched over the accepted characters after it when compression is on; (a1, a1) when none.
    /// </summary>
    internal static unsafe boost.iterator_range* token_finder_call(boost.algorithm.detail.token_finderF* finder, boost.iterator_range* result, std.wide_string_iterator a0, std.wide_string_iterator a1)
    {
        boost.lambda.equal_lambda_functor* predicate = (boost.lambda.equal_lambda_functor*)finder;
        char* last = *(char**)((nint)(&a1) + 4);
        char* found = char_find_if(*(char**)((nint)(&a0) + 4), last, predicate);
        if (found == last)
        {
            iterator_range_construct(result, a1, a1);
            return result;
        }

        char* after = found;
        if ((boost.algorithm.token_compress_mode_type)(*(int*)((nint)finder + 4)) == boost.algorithm.token_compress_mode_type.token_compress_on)
        {
            while (after != last && equal_lambda_functor_call(predicate, after))
            {
                after++;
            }
        }
        else
        {
            after++;
        }

        std.wide_string_iterator begin = a0;
        std.wide_string_iterator end = a0;
        wide_string_iterator_checked_iterator_assign_from_base(&begin, found);
        wide_string_iterator_checked_iterator_assign_from_base(&end, after);
        iterator_range_construct(result, begin, end);
        return result;
    }

    /// <summary>Makes the range (Begin, End).</summary>
    internal static unsafe boost.iterator_range* iterator_range_construct(boost.iterator_range* range, std.wide_string_iterator Begin, std.wide_string_iterator End)
    {
        *(std.wide_string_iterator*)range = Begin;
        *(std.wide_string_iterator*)((nint)range + 8) = End;
        return range;
    }

    /// <summary>The range's begin, into iterator.</summary>
    internal static unsafe std.wide_string_iterator* iterator_range_begin(boost.iterator_range* range, std.wide_string_iterator* iterator)
    {
        *iterator = *(std.wide_string_iterator*)range;
        return iterator;
    }

    /// <summary>The range's end, into iterator.</summary>
    internal static unsafe std.wide_string_iterator* iterator_range_end(boost.iterator_range* range, std.wide_string_iterator* iterator)
    {
        *iterator = *(std.wide_string_iterator*)((nint)range + 8);
        return iterator;
    }

    /// <summary>Makes the range over the whole string r.</summary>
    internal static unsafe boost.iterator_range* iterator_range_construct_from_string(boost.iterator_range* range, std.wide_string* r)
    {
        return iterator_range_construct(range, r, default(boost.iterator_range_detail.range_tag));
    }

    /// <summary>Range equality: the same number of characters, and the same characters.</summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool iterator_range_detail_equal(boost.iterator_range* left, boost.iterator_range* right)
    {
        char* leftBegin = *(char**)((nint)left + 4);
        char* leftEnd = *(char**)((nint)left + 12);
        char* rightBegin = *(char**)((nint)right + 4);
        char* rightEnd = *(char**)((nint)right + 12);
        if (leftEnd - leftBegin != rightEnd - rightBegin)
        {
            return false;
        }
        return char_equal(leftBegin, leftEnd, rightBegin, default(std.forward_iterator_tag), default(std._Range_checked_iterator_tag));
    }

    /// <summary>Copy-constructs a split iterator: its finder function, match, next, end and end flag.</summary>
    internal static unsafe boost.algorithm.split_iterator* split_iterator_copy_construct(boost.algorithm.split_iterator* a, boost.algorithm.split_iterator* other)
    {
        Construct((boost.algorithm.detail.find_iterator_base*)a, (boost.algorithm.detail.find_iterator_base*)other);
        Buffer.MemoryCopy((byte*)other + 32, (byte*)a + 32, 33, 33);
        return a;
    }

    /// <summary>
    /// Steps a split iterator: the next match is the text from next up to the next token, and next
    /// moves past that token; with no token left the match runs to the end, and once a match has
    /// ended at the end the iterator is at its end.
    /// </summary>
    internal static unsafe void split_iterator_increment(boost.algorithm.split_iterator* a)
    {
        std.wide_string_iterator* next = (std.wide_string_iterator*)((nint)a + 48);
        std.wide_string_iterator* end = (std.wide_string_iterator*)((nint)a + 56);
        boost.iterator_range* match = (boost.iterator_range*)((nint)a + 32);

        boost.iterator_range found;
        Find((boost.algorithm.detail.find_iterator_base*)a, &found, *next, *end);

        std.wide_string_const_iterator* foundBegin = (std.wide_string_const_iterator*)&found;
        std.wide_string_const_iterator* foundEnd = (std.wide_string_const_iterator*)((nint)(&found) + 8);
        if (wide_string_const_iterator_equals(foundBegin, (std.wide_string_const_iterator*)end) && wide_string_const_iterator_equals(foundEnd, (std.wide_string_const_iterator*)end))
        {
            if (wide_string_const_iterator_equals((std.wide_string_const_iterator*)((nint)match + 8), (std.wide_string_const_iterator*)end))
            {
                *(byte*)((nint)a + 64) = 1;
            }
        }

        iterator_range_construct(match, *next, *(std.wide_string_iterator*)foundBegin);
        *next = *(std.wide_string_iterator*)foundEnd;
    }

    /// <summary>The locale's ctype facet (use_facet).</summary>
    internal static unsafe std.ctype* locale_use_facet(std.locale* locale)
    {
        std.ctype* facet = *(std.ctype**)locale;
        if (facet != null)
        {
            return facet;
        }
        if (classic_ctype_facet == null)
        {
            classic_ctype_facet = (std.ctype*)Marshal.AllocHGlobal(4);
            *(int*)classic_ctype_facet = 0;
        }
        return classic_ctype_facet;
    }

    /// <summary>
    /// ctype::is: whether ch has any of the classes in mask. The mask bits: upper 0x1, lower 0x2,
    /// digit 0x4, space 0x8, punct 0x10, cntrl 0x20, blank 0x40, xdigit 0x80, and 0x100 for every
    /// letter, so alpha is 0x103, alnum 0x107 and graph 0x117.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ctype_is(std.ctype* facet, short mask, char ch)
    {
        int classes = 0;
        if (char.IsUpper(ch))
        {
            classes |= 0x1;
        }
        if (char.IsLower(ch))
        {
            classes |= 0x2;
        }
        if (ch >= '0' && ch <= '9')
        {
            classes |= 0x4;
        }
        if (char.IsWhiteSpace(ch))
        {
            classes |= 0x8;
        }
        if (char.IsPunctuation(ch) || char.IsSymbol(ch))
        {
            classes |= 0x10;
        }
        if (char.IsControl(ch))
        {
            classes |= 0x20;
        }
        if (ch == ' ' || ch == '\t')
        {
            classes |= 0x40;
        }
        if (Uri.IsHexDigit(ch))
        {
            classes |= 0x80;
        }
        if (char.IsLetter(ch))
        {
            classes |= 0x100;
        }
        return (classes & mask) != 0;
    }

    /// <summary>ctype::tolower.</summary>
    internal static unsafe char ctype_tolower(std.ctype* facet, char ch)
    {
        return char.ToLowerInvariant(ch);
    }

    /// <summary>Copy-constructs or assigns a locale: both then name the same facet.</summary>
    internal static unsafe std.locale* locale_copy(std.locale* a, std.locale* other)
    {
        *(std.ctype**)a = *(std.ctype**)other;
        return a;
    }

    /// <summary>Destroys a locale (it owns nothing).</summary>
    internal static unsafe void locale_destroy(std.locale* a)
    {
        *(std.ctype**)a = null;
    }
}
