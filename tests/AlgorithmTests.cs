/*
 * Exercises the string-algorithm bindings. It covers split iterators over a wide string with and
 * without token compression, copying and comparing iterators, a find after the finder function is
 * cleared, a classification functor whose mask is reassigned, a first-match search, and a lowering
 * iterator stepped backwards. Helpers build zero-filled records with Native.New and write fields
 * at fixed byte offsets. Split must build an iterator before Steps or Match read it, because Split
 * seeds the search range and makes the first step.
 */
using System;
using Xunit;
using static Module1;
using boost.algorithm;
using boost.algorithm.detail;

public unsafe class AlgorithmTests
{
    /// <summary>
    /// Returns a zero-filled equality functor with the compared character written at byte offset 2.
    /// Split uses it as the ',' token predicate, and the char_find_if test passes it directly.
    /// </summary>
    static boost.lambda.equal_lambda_functor* EqualsTo(char c)
    {
        var p = Native.New<boost.lambda.equal_lambda_functor>();
        *(char*)((byte*)p + 2) = c;
        return p;
    }

    // A split iterator over text: the token finder assigned into a function, copied in, then one step.
    static split_iterator* Split(string text, token_compress_mode_type mode)
    {
        // Split initializes the vtable with a null argument and a default value. It then stores
        // the vtable's address in the first four bytes of the function record, ahead of the finder
        // slot at byte offset 8.
        var vtable = Native.New<boost.detail.function.basic_vtable2>();
        basic_vtable2_init(vtable, null, default);
        var f = Construct(Native.New<boost.function2>());
        *(int*)f = (int)vtable;
        // The token finder gets the ',' predicate and the caller's compression mode, which decides
        // whether adjacent separators merge.
        AssignTokenFinderF((token_finderF*)((byte*)f + 8), Construct(Native.New<token_finderF>(), EqualsTo(','), mode));
        var it = Native.New<split_iterator>();
        // The iterator's find_iterator_base part is built from the function record, so the finder
        // reaches the iterator through this call.
        Construct((find_iterator_base*)it, (find_iterator_base*)f);
        // The range at offset 48 spans the whole text: its begin sits at offset 48 and its end at
        // offset 56, where FindWithClearedFunctionGivesEmptyRangeAtEnd reads it.
        iterator_range_construct((boost.iterator_range*)((byte*)it + 48), Native.Wide(text), default);
        var begin = *(std.wide_string_iterator*)((byte*)it + 48);
        // The range at offset 32 starts empty at the text's first character, so the first
        // increment searches from the start.
        iterator_range_construct((boost.iterator_range*)((byte*)it + 32), begin, begin);
        // The single step here leaves the iterator on the first part, and Steps reads that part
        // before stepping again.
        split_transform_iterator_facade_increment((boost.split_transform_iterator_facade*)it);
        return it;
    }

    static string Match(split_iterator* it)
    {
        // The dereferenced range holds the part's begin pointer at offset 4 and its end pointer at
        // offset 12. The string's length is their difference: for "a,,b" the first part is 'a',
        // one character.
        var r = (byte*)split_iterator_facade_dereference((boost.split_iterator_facade*)it);
        char* b = *(char**)(r + 4), e = *(char**)(r + 12);
        return new string(b, 0, (int)(e - b));
    }

    static string Steps(split_iterator* it)
    {
        // A zero-filled split iterator serves as the end marker for not_equals.
        var end = (boost.split_transform_iterator_facade*)Native.New<split_iterator>();
        var parts = "";
        // Each part is wrapped in brackets. The 20-character cap ends the loop even if the
        // iterator never compares equal to the end marker.
        for (; split_transform_iterator_facade_not_equals((boost.split_transform_iterator_facade*)it, end) && parts.Length < 20; split_transform_iterator_facade_increment((boost.split_transform_iterator_facade*)it)) parts += "[" + Match(it) + "]";
        return parts;
    }

    [Fact]
    public void SplitIteratorStepsThroughTokens()
    {
        // With compression on, the two adjacent commas count as one separator, so only "a" and "b"
        // come out.
        Assert.Equal("[a][b]", Steps(Split("a,,b", token_compress_mode_type.token_compress_on)));
    }

    [Fact]
    public void SplitIteratorWithoutCompressionYieldsEmptyPart()
    {
        // With compression off, the empty token between the commas appears as "[]".
        Assert.Equal("[a][][b]", Steps(Split("a,,b", token_compress_mode_type.token_compress_off)));
    }

    [Fact]
    public void SplitIteratorCopyEqualsUntilStepped()
    {
        var it = Split("a,b", token_compress_mode_type.token_compress_on);
        // The copy is constructed from the split iterator, so it starts on the same part, "a".
        var copy = (boost.split_transform_iterator_facade*)Construct(Native.New<boost.split_transform_iterator>(), (boost.split_transform_iterator*)it);
        Assert.False(split_transform_iterator_facade_not_equals((boost.split_transform_iterator_facade*)it, copy));
        // Stepping only the copy moves it to "b" while the original stays on "a", so the two now
        // differ.
        split_transform_iterator_facade_increment(copy);
        Assert.True(split_transform_iterator_facade_not_equals((boost.split_transform_iterator_facade*)it, copy));
        Assert.Equal("b", Match((split_iterator*)copy));
    }

    [Fact]
    public void FindWithClearedFunctionGivesEmptyRangeAtEnd()
    {
        var it = Split("a,b", token_compress_mode_type.token_compress_on);
        // The text's end is read from the whole-text range before the finder is cleared.
        var end = *(std.wide_string_iterator*)((byte*)it + 56);
        // Clearing the function record at the iterator's start leaves nothing to match. Find then
        // yields an empty range whose begin (offset 4) and end (offset 12) both equal the text's
        // end pointer, and the iterator reports at_end.
        Clear((boost.function2*)it);
        boost.iterator_range found;
        Find((find_iterator_base*)it, &found, *(std.wide_string_iterator*)((byte*)it + 48), end);
        Assert.True(*(char**)((byte*)&found + 4) == *(char**)((byte*)&end + 4));
        Assert.True(*(char**)((byte*)&found + 12) == *(char**)((byte*)&end + 4));
        Assert.True(split_iterator_at_end(it));
    }

    [Fact]
    public void IsClassifiedUsesTheClassifiersMask()
    {
        var locale = Native.New<std.locale>();
        // The functor is built with mask 0x8 and a zero-filled locale. Under that mask ' ' is
        // classified and 'x' is not.
        var space = is_classified_functor_construct(Native.New<is_classifiedF>(), 0x8, locale);
        Assert.True(IsClassified(space, ' '));
        Assert.False(IsClassified(space, 'x'));
        // Assigning a functor built with mask 0x103 replaces the mask, and the answers for ' ' and
        // 'x' flip.
        AssignIsClassified(space, is_classified_functor_construct(Native.New<is_classifiedF>(), 0x103, locale));
        Assert.True(IsClassified(space, 'x'));
        Assert.False(IsClassified(space, ' '));
        is_classified_functor_destroy(space);
    }

    [Fact]
    public void CharFindIfFindsFirstMatchOrEnd()
    {
        fixed (char* s = "abcc")
        {
            // The first 'c' in "abcc" is at s + 2.
            Assert.True(char_find_if(s, s + 4, EqualsTo('c')) == s + 2);
            // No 'c' lies in [s, s + 2), so the call returns the range end, which is also s + 2.
            Assert.True(char_find_if(s, s + 2, EqualsTo('c')) == s + 2);
        }
    }

    [Fact]
    public void CaseIteratorLowersAndStepsBack()
    {
        var text = Native.Wide("AB");
        var it = (boost.to_lower_transform_iterator_facade*)Native.New<boost.to_lower_transform_iterator>();
        var first = (boost.to_lower_transform_iterator_facade*)Native.New<boost.to_lower_transform_iterator>();
        wide_string_begin(text, (std.wide_string_iterator*)first);
        // Both iterators start at the beginning of "AB". The next statement moves `it` forward one
        // character by bumping its character pointer at offset 4. Both iterators then share one
        // zero-filled locale stored at offset 8.
        wide_string_begin(text, (std.wide_string_iterator*)it);
        *(char**)((byte*)it + 4) += 1;
        *(std.locale**)((byte*)it + 8) = *(std.locale**)((byte*)first + 8) = Native.New<std.locale>();
        // Dereferencing lowers the 'B' under the iterator to 'b'.
        Assert.Equal('b', Dereference(it));
        Assert.True(NotEqual(it, first));
        // Increment steps this iterator backwards: it lands on 'a' and then equals `first`.
        Increment(it);
        Assert.Equal('a', Dereference(it));
        Assert.False(NotEqual(it, first));
        // One more step would pass the start of the text, and the library rejects it with
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => Increment(it));
    }
}
