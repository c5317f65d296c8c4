/*
 * Runs each path helper on both the narrow and the wide form of the same text, and Same asserts
 * the two agree before the result is checked. It covers the first element, filename position, root
 * directory start, non-root slashes, leaf removal, joining, assignment, and iteration in both
 * directions. Iterators are built by hand: the element's text is copied into the iterator's
 * string, and the owning path and the position are written at offsets 28 and 32.
 */
using System.Collections.Generic;
using Xunit;
using static Module1;
using static Fenvarex.Bm3.Converter.Module1;
using Path = boost.filesystem.path;
using WPath = boost.filesystem.wpath;

public unsafe class PathTests
{
    /// <summary>
    /// Read once from the library. It serves as "no size limit" in First, and Root returns it when
    /// no root directory is found.
    /// </summary>
    static readonly uint Npos = *narrow_string_npos;

    /// <summary>
    /// Fails the test when the narrow and wide results differ; otherwise returns the narrow one.
    /// </summary>
    static T Same<T>(T narrow, T wide)
    {
        Assert.Equal(narrow, wide);
        return narrow;
    }

    /// <summary>
    /// first_element writes the first element's position and length, looking no further than size
    /// characters.
    /// </summary>
    static (uint, uint) First(string s, uint size)
    {
        uint p, n, wp, wn;
        first_element(Native.Narrow(s), &p, &n, size);
        first_element(Native.Wide(s), &wp, &wn, size);
        return Same((p, n), (wp, wn));
    }

    static (uint, uint) First(string s) => First(s, Npos);
    static uint Pos(string s) => Same(filename_pos(Native.Narrow(s), (uint)s.Length), filename_pos(Native.Wide(s), (uint)s.Length));
    static uint Root(string s, uint size) => Same(root_directory_start(Native.Narrow(s), size), root_directory_start(Native.Wide(s), size));
    static uint Root(string s) => Root(s, (uint)s.Length);
    static bool NonRoot(string s, uint pos) => Same(is_non_root_slash(Native.Narrow(s), pos), is_non_root_slash(Native.Wide(s), pos));
    /// <summary>
    /// Path records are used as the string records they are cast from, so T can read a path back as
    /// plain text.
    /// </summary>
    static WPath* W(string s) => (WPath*)Native.Wide(s);
    static Path* N(string s) => (Path*)Native.Narrow(s);
    static string T(WPath* p) => Native.Text((std.wide_string*)p);
    static string T(Path* p) => Native.Text((std.narrow_string*)p);
    /// <summary>
    /// Leaf removal keeps the trailing separator: "a/b.txt" leaves "a/".
    /// </summary>
    static string Leaf(string s) => Same(T(path_remove_leaf(N(s))), T(wpath_remove_leaf(W(s))));

    static string Join(string a, string b)
    {
        fixed (char* s = b)
        {
            // The wide append takes the right side as a pinned raw character pointer, while the
            // narrow append takes a path.
            return Same(T(path_append(N(a), N(b))), T(wpath_append(W(a), s)));
        }
    }

    /// <summary>
    /// Writes the owning path at byte offset 28 and the element's position at offset 32, where the
    /// iterator functions read them.
    /// </summary>
    static T* At<T>(T* it, void* path, uint pos) where T : unmanaged
    {
        *(void**)((byte*)it + 28) = path;
        *(uint*)((byte*)it + 32) = pos;
        return it;
    }

    static boost.path_iterator_facade* NIt(std.narrow_string* p, string text, uint pos, uint size)
    {
        var it = path_iterator_construct(Native.New<Path.iterator>());
        // The iterator's current element is the text's size characters starting at pos. The end
        // iterator uses pos equal to the length and size 0.
        foreach (char c in text.Substring((int)pos, (int)size)) narrow_string_push_back((std.narrow_string*)it, (sbyte)c);
        return (boost.path_iterator_facade*)At(it, p, pos);
    }

    static boost.wpath_iterator_facade* WIt(std.wide_string* p, string text, uint pos, uint size)
    {
        var it = wpath_iterator_construct(Native.New<WPath.iterator>());
        foreach (char c in text.Substring((int)pos, (int)size)) wide_string_push_back((std.wide_string*)it, c);
        return (boost.wpath_iterator_facade*)At(it, p, pos);
    }

    // Walks begin to end and end back to begin, narrow and wide; gives the elements joined by '|'.
    static string Walk(string text)
    {
        uint pos, size, end = (uint)text.Length;
        var p = Native.Narrow(text);
        var w = Native.Wide(text);
        // The first element of the whole text gives the begin iterator's position and length.
        first_element(p, &pos, &size, Npos);
        List<string> nf = new(), nb = new(), wf = new(), wb = new();
        var ni = NIt(p, text, pos, size);
        var ne = NIt(p, text, end, 0);
        // At most 9 elements are collected, so a walk that never reaches the end still stops. It
        // must then compare equal to the end.
        for (; path_iterator_facade_not_equals(ni, ne) && nf.Count < 9; path_iterator_facade_increment(ni)) nf.Add(Native.Text(path_iterator_facade_pointer(ni)));
        Assert.True(path_iterator_facade_equals(ni, ne));
        // The end iterator steps back until it equals a fresh begin. Each element is inserted at
        // the front, so nb ends in forward order, and the count cap ends a walk that never reaches
        // begin.
        for (ni = NIt(p, text, pos, size); path_iterator_facade_not_equals(ne, ni) && nb.Count <= nf.Count; nb.Insert(0, Native.Text(path_iterator_facade_pointer(ne)))) path_iterator_facade_decrement(ne);
        var wi = WIt(w, text, pos, size);
        var we = WIt(w, text, end, 0);
        for (; wpath_iterator_facade_not_equals(wi, we) && wf.Count < 9; wpath_iterator_facade_increment(wi)) wf.Add(Native.Text(wpath_iterator_facade_pointer(wi)));
        Assert.True(wpath_iterator_facade_equals(wi, we));
        for (wi = WIt(w, text, pos, size); wpath_iterator_facade_not_equals(we, wi) && wb.Count <= wf.Count; wb.Insert(0, Native.Text(wpath_iterator_facade_pointer(we)))) wpath_iterator_facade_decrement(we);
        // Each form must give the same elements in both directions, and the narrow result must
        // match the wide one.
        Assert.Equal(nf, nb);
        Assert.Equal(wf, wb);
        return Same(string.Join("|", nf), string.Join("|", wf));
    }

    [Fact]
    public void ElementsFollowTheDocComments()
    {
        // "c:" is the first element of "c:/foo" (0, 2), and "//net" is the first of "//net/a" (0,
        // 5).
        Assert.Equal((0u, 2u), First("c:/foo"));
        Assert.Equal((0u, 5u), First("//net/a"));
        Assert.Equal(4u, Pos("dir/a.png"));
        // The root directory of "//net/x" is the slash at 5, after the net name.
        Assert.Equal(5u, Root("//net/x"));
        Assert.False(NonRoot("//net/a", 5));
        Assert.True(is_separator('\\'));
    }

    [Fact]
    public void ElementRulesCoverEveryBranch()
    {
        // In "///x" the first element is the last leading slash: position 2, length 1.
        Assert.Equal((2u, 1u), First("///x"));
        Assert.Equal((0u, 1u), First("/a"));
        Assert.Equal((0u, 2u), First("//"));
        Assert.Equal((0u, 3u), First("foo/bar"));
        // A size limit of 2 cuts the first element "foo" to two characters.
        Assert.Equal((0u, 2u), First("foo/bar", 2));
        Assert.Equal((0u, 0u), First(""));
        // After a trailing slash the filename is that slash, as 3 for "a/b/". "a/b\c" gives 2,
        // after its '/', and "fx\a.bmp" gives 3, after its backslash. A drive prefix ends at 2 for
        // "c:a.png". "c:", "//", "//net" and "x" give 0.
        Assert.Equal(new uint[] { 3, 0, 0, 2, 3, 2, 0, 0 },
            new[] { Pos("a/b/"), Pos("//"), Pos("//net"), Pos("a/b\\c"), Pos("fx\\a.bmp"), Pos("c:a.png"), Pos("c:"), Pos("x") });
        // "c:/x" finds its root slash at 2 and "/x" at 0. "//", "//net" and "foo/bar" have no root
        // directory. "//net/x" limited to 5 characters stops before its slash, and "" gives Npos
        // too.
        Assert.Equal(new[] { 2u, 0u, Npos, Npos, Npos, Npos, Npos },
            new[] { Root("c:/x"), Root("/x"), Root("//"), Root("//net"), Root("foo/bar"), Root("//net/x", 5), Root("") });
        // A slash inside the path is non-root, as at 2 in "a//b" or 7 in "//net/a/b". The slash
        // after a drive ("c:/a" at 2), a leading slash, and a slash within a leading "//" are
        // root.
        Assert.Equal(new[] { true, true, true, false, false, false },
            new[] { NonRoot("a//b", 2), NonRoot("ab/c", 2), NonRoot("//net/a/b", 7), NonRoot("c:/a", 2), NonRoot("/a", 0), NonRoot("//a", 1) });
        Assert.True(is_separator('/'));
        Assert.False(is_separator(':'));
    }

    [Fact]
    public void PathsAreEditedJoinedAndWalked()
    {
        Assert.Equal("a/", Leaf("a/b.txt"));
        Assert.Equal("fx/tex/a.png", Join("fx", "tex\\a.png"));
        Assert.Equal("a|b|c", Walk("a/b/c"));
    }

    [Fact]
    public void JoinsAddASeparatorOnlyWhenNeeded()
    {
        // No separator follows a drive colon, as in "c:x". An existing one is not doubled, and a
        // leading backslash on the right becomes a single '/'. An empty side adds nothing. "a"
        // joined with "//:x" gives "a/x".
        Assert.Equal(new[] { "c:x", "a/b", "a/b", "x", "a", "a/x" },
            new[] { Join("c:", "x"), Join("a/", "b"), Join("a", "\\b"), Join("", "x"), Join("a", ""), Join("a", "//:x") });
        Assert.Equal("a/b", T(wpath_append(W("a"), Native.Wide("b"))));
        Assert.Equal("a/b", T(wpath_append(W("a"), W("\\b"))));
        // Removing the leaf of "a/b/" drops the trailing slash; a single element leaves "".
        Assert.Equal(new[] { "a/b", "" }, new[] { Leaf("a/b/"), Leaf("x") });
    }

    [Fact]
    public void AssignmentGrowsAndShrinks()
    {
        // The 26-character value forces the empty target to grow; the next case shrinks six
        // characters to two.
        Assert.Equal("a longer text than fifteen", T(path_assign(N(""), N("a longer text than fifteen"))));
        Assert.Equal("ab", T(wpath_assign(W("abcdef"), W("ab"))));
    }

    [Fact]
    public void IteratorsStepOverRootsAndTrailingSlashes()
    {
        // A leading "//net" or "c:" root is followed by a "/" element. Doubled slashes are
        // skipped, and a trailing slash yields ".".
        Assert.Equal(new[] { "//net|/|a", "c:|/|x", "/|a", "a|b", "a|." },
            new[] { Walk("//net/a"), Walk("c:/x"), Walk("/a"), Walk("a//b"), Walk("a/") });
    }
}
