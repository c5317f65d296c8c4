using System;
using Xunit;
using static Module1;
using boost.algorithm;
using boost.algorithm.detail;

public unsafe class AlgorithmTests
{
    static boost.lambda.bnq* EqualsTo(char c)
    {
        var p = Native.New<boost.lambda.bnq>();
        *(char*)((byte*)p + 2) = c;
        return p;
    }

    // A split iterator over text: the token finder assigned into a function, copied in, then one step.
    static bqb* Split(string text, token_compress_mode_type mode)
    {
        var vtable = Native.New<boost.detail.function.bqi>();
        ptp(vtable, null, default);
        var f = Construct(Native.New<boost.bqh>());
        *(int*)f = (int)vtable;
        AssignBpz((bpz*)((byte*)f + 8), Construct(Native.New<bpz>(), EqualsTo(','), mode));
        var it = Native.New<bqb>();
        Construct((bqe*)it, (bqe*)f);
        pqt((boost.bqg*)((byte*)it + 48), Native.Wide(text), default);
        var begin = *(std.wide_string_iterator*)((byte*)it + 48);
        pmt((boost.bqg*)((byte*)it + 32), begin, begin);
        psm((boost.bqs*)it);
        return it;
    }

    static string Match(bqb* it)
    {
        var r = (byte*)ptm((boost.bqu*)it);
        char* b = *(char**)(r + 4), e = *(char**)(r + 12);
        return new string(b, 0, (int)(e - b));
    }

    static string Steps(bqb* it)
    {
        var end = (boost.bqs*)Native.New<bqb>();
        var parts = "";
        for (; psu((boost.bqs*)it, end) && parts.Length < 20; psm((boost.bqs*)it)) parts += "[" + Match(it) + "]";
        return parts;
    }

    [Fact]
    public void SplitIteratorStepsThroughTokens()
    {
        Assert.Equal("[a][b]", Steps(Split("a,,b", token_compress_mode_type.token_compress_on)));
    }

    [Fact]
    public void SplitIteratorWithoutCompressionYieldsEmptyPart()
    {
        Assert.Equal("[a][][b]", Steps(Split("a,,b", token_compress_mode_type.token_compress_off)));
    }

    [Fact]
    public void SplitIteratorCopyEqualsUntilStepped()
    {
        var it = Split("a,b", token_compress_mode_type.token_compress_on);
        var copy = (boost.bqs*)Construct(Native.New<boost.bqc>(), (boost.bqc*)it);
        Assert.False(psu((boost.bqs*)it, copy));
        psm(copy);
        Assert.True(psu((boost.bqs*)it, copy));
        Assert.Equal("b", Match((bqb*)copy));
    }

    [Fact]
    public void FindWithClearedFunctionGivesEmptyRangeAtEnd()
    {
        var it = Split("a,b", token_compress_mode_type.token_compress_on);
        var end = *(std.wide_string_iterator*)((byte*)it + 56);
        Clear((boost.bqh*)it);
        boost.bqg found;
        Find((bqe*)it, &found, *(std.wide_string_iterator*)((byte*)it + 48), end);
        Assert.True(*(char**)((byte*)&found + 4) == *(char**)((byte*)&end + 4));
        Assert.True(*(char**)((byte*)&found + 12) == *(char**)((byte*)&end + 4));
        Assert.True(pvc(it));
    }

    [Fact]
    public void IsClassifiedUsesTheClassifiersMask()
    {
        var locale = Native.New<std.locale>();
        var space = pfv(Native.New<is_classifiedF>(), 0x8, locale);
        Assert.True(IsClassified(space, ' '));
        Assert.False(IsClassified(space, 'x'));
        AssignIsClassified(space, pfv(Native.New<is_classifiedF>(), 0x103, locale));
        Assert.True(IsClassified(space, 'x'));
        Assert.False(IsClassified(space, ' '));
        pwe(space);
    }

    [Fact]
    public void PscFindsFirstMatchOrEnd()
    {
        fixed (char* s = "abcc")
        {
            Assert.True(psc(s, s + 4, EqualsTo('c')) == s + 2);
            Assert.True(psc(s, s + 2, EqualsTo('c')) == s + 2);
        }
    }

    [Fact]
    public void CaseIteratorLowersAndStepsBack()
    {
        var text = Native.Wide("AB");
        var it = (boost.bqr*)Native.New<boost.bnc>();
        var first = (boost.bqr*)Native.New<boost.bnc>();
        sru(text, (std.wide_string_iterator*)first);
        sru(text, (std.wide_string_iterator*)it);
        *(char**)((byte*)it + 4) += 1;
        *(std.locale**)((byte*)it + 8) = *(std.locale**)((byte*)first + 8) = Native.New<std.locale>();
        Assert.Equal('b', Dereference(it));
        Assert.True(NotEqual(it, first));
        Increment(it);
        Assert.Equal('a', Dereference(it));
        Assert.False(NotEqual(it, first));
        Assert.Throws<ArgumentException>(() => Increment(it));
    }
}
