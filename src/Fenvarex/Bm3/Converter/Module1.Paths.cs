/*
 * Path members that sit beside their twins in this class, so that an unqualified call here finds
 * every overload: the narrow char append used by path_append(path*, path*), the separator step
 * of wpath_append, the narrow root_directory_start that the path iterators step on, and the
 * narrow path's destructor (the twin of the wide wpath_destroy).
 */
using static Module1;

namespace Fenvarex.Bm3.Converter
{
    internal partial class Module1
    {
        /// <summary>
        /// Appends '/' unless the path already ends in a separator or in a drive's ':' (so "c:"
        /// and "x" make "c:x"). wpath_append calls it only when the path is not empty.
        /// </summary>
        internal unsafe static void wpath_append_separator_if_needed(boost.filesystem.wpath* a)
        {
            std.wide_string* str = wpath_string(a);
            char last = *wide_string_at(str, wide_string_size(str) - 1);
            if (!is_separator(last) && last != ':')
            {
                wpath_append_char(a, '/');
            }
        }

        /// <summary>
        /// Narrow twin of wpath_append(wpath*, char*): a leading "//:" is skipped, a separator is
        /// added only when the path has content and s starts with none, and backslashes are stored
        /// as slashes, so "fx" and "tex\\a.png" make "fx/tex/a.png". Returns a.
        /// </summary>
        internal unsafe static boost.filesystem.path* path_append(boost.filesystem.path* a, sbyte* s)
        {
            std.narrow_string* str = path_string(a);

            // skip a leading "//:"
            if (s[0] == '/' && s[1] == '/' && s[2] == ':')
            {
                s += 3;
            }

            if (!narrow_string_empty(str) && *s != 0 && !is_separator((char)(byte)*s))
            {
                sbyte last = *narrow_string_at(str, narrow_string_size(str) - 1);
                if (!is_separator((char)(byte)last) && last != ':')
                {
                    narrow_string_push_back(str, (sbyte)'/');
                }
            }

            for (; *s != 0; s++)
            {
                narrow_string_push_back(str, *s == '\\' ? (sbyte)'/' : *s);
            }

            return a;
        }

        /// <summary>
        /// Destroys the narrow string at the start of the path (bdk_destroy reaches it with a cast).
        /// </summary>
        internal unsafe static void path_destroy(boost.filesystem.path* a)
        {
            narrow_string_destroy(path_string(a));
        }

        /// <summary>
        /// Narrow twin of the wide root_directory_start: the index of the root directory's slash
        /// within the first size characters ("c:/x" 2, "/x" 0, "//net/x" 5), or npos.
        /// </summary>
        internal unsafe static System.UInt32 root_directory_start(std.narrow_string* s, uint size)
        {
            if (size > 2 && *narrow_string_at(s, 1u) == ':' && *narrow_string_at(s, 2u) == '/')
            {
                return 2;
            }
            if (size == 2 && *narrow_string_at(s, 0u) == '/' && *narrow_string_at(s, 1u) == '/')
            {
                return *narrow_string_npos;
            }
            if (size > 3
                && *narrow_string_at(s, 0u) == '/'
                && *narrow_string_at(s, 1u) == '/'
                && *narrow_string_at(s, 2u) != '/')
            {
                uint pos = narrow_string_find(s, (sbyte)'/', 2u);
                return pos < size ? pos : *narrow_string_npos;
            }
            if (size > 0 && *narrow_string_at(s, 0u) == '/')
            {
                return 0;
            }
            return *narrow_string_npos;
        }
    }
}
