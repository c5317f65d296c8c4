// Stand-in for boost::filesystem's path iterators (basic_path<...>::iterator of the narrow path
// and of the wide wpath): stepping forward and back over a path's elements. An iterator holds the
// current element's string at 0, the address of its path (whose string sits at the path's start)
// at 28 and the element's position in that string at 32; the end iterator has the path's size as
// its position and an empty element. A trailing non-root slash is an element of its own, ".".
using static Fenvarex.Bm3.Converter.Module1;

internal partial class Module1
{
    /// <summary>Steps a narrow path iterator to the next element ("a/b/c": "a", "b", "c", then the end).</summary>
    internal static unsafe void path_iterator_do_increment(boost.filesystem.path.iterator* a)
    {
        std.narrow_string* name = (std.narrow_string*)a;
        std.narrow_string* path = *(std.narrow_string**)((nint)a + 28);
        uint* pos = (uint*)((nint)a + 32);
        uint size = narrow_string_size(path);
        uint nameSize = narrow_string_size(name);

        bool wasNet = nameSize > 2
            && *narrow_string_at(name, 0u) == '/'
            && *narrow_string_at(name, 1u) == '/'
            && *narrow_string_at(name, 2u) != '/';

        *pos += nameSize;

        if (*pos == size)
        {
            narrow_string_erase(name, 0u, *narrow_string_npos);
            return;
        }

        if (*narrow_string_at(path, *pos) == '/')
        {
            // the slash after "//net" or "c:" is the root directory
            if (wasNet || *narrow_string_at(name, nameSize - 1) == ':')
            {
                path_iterator_set_element(name, path, *pos, 1u);
                return;
            }

            while (*pos != size && *narrow_string_at(path, *pos) == '/')
            {
                (*pos)++;
            }

            if (*pos == size && is_non_root_slash(path, *pos - 1))
            {
                (*pos)--;
                path_iterator_set_element(name, path, *pos, 0u);
                narrow_string_push_back(name, (sbyte)'.');
                return;
            }
        }

        uint end = narrow_string_find(path, (sbyte)'/', *pos);
        path_iterator_set_element(name, path, *pos, (end == *narrow_string_npos ? size : end) - *pos);
    }

    /// <summary>Steps a narrow path iterator back to the previous element (from the end of "a/b/c": "c").</summary>
    internal static unsafe void path_iterator_do_decrement(boost.filesystem.path.iterator* a)
    {
        std.narrow_string* name = (std.narrow_string*)a;
        std.narrow_string* path = *(std.narrow_string**)((nint)a + 28);
        uint* pos = (uint*)((nint)a + 32);
        uint size = narrow_string_size(path);
        uint end = *pos;
        uint rootDir = root_directory_start(path, end);

        // at the end after a trailing non-root slash: "."
        if (*pos == size
            && size > 1
            && *narrow_string_at(path, *pos - 1) == '/'
            && is_non_root_slash(path, *pos - 1))
        {
            (*pos)--;
            path_iterator_set_element(name, path, *pos, 0u);
            narrow_string_push_back(name, (sbyte)'.');
            return;
        }

        // skip the separators before end unless one is the root directory
        while (end > 0 && end - 1 != rootDir && *narrow_string_at(path, end - 1) == '/')
        {
            end--;
        }

        *pos = filename_pos(path, end);
        path_iterator_set_element(name, path, *pos, end - *pos);
    }

    /// <summary>Wide twin of path_iterator_do_increment, for wpath iterators.</summary>
    internal static unsafe void wpath_iterator_do_increment(boost.filesystem.wpath.iterator* a)
    {
        std.wide_string* name = (std.wide_string*)a;
        std.wide_string* path = *(std.wide_string**)((nint)a + 28);
        uint* pos = (uint*)((nint)a + 32);
        uint size = wide_string_size(path);
        uint nameSize = wide_string_size(name);

        bool wasNet = nameSize > 2
            && *wide_string_at(name, 0u) == '/'
            && *wide_string_at(name, 1u) == '/'
            && *wide_string_at(name, 2u) != '/';

        *pos += nameSize;

        if (*pos == size)
        {
            wide_string_erase(name, 0u, *wide_string_npos);
            return;
        }

        if (*wide_string_at(path, *pos) == '/')
        {
            if (wasNet || *wide_string_at(name, nameSize - 1) == ':')
            {
                path_iterator_set_element(name, path, *pos, 1u);
                return;
            }

            while (*pos != size && *wide_string_at(path, *pos) == '/')
            {
                (*pos)++;
            }

            if (*pos == size && is_non_root_slash(path, *pos - 1))
            {
                (*pos)--;
                path_iterator_set_element(name, path, *pos, 0u);
                wide_string_push_back(name, '.');
                return;
            }
        }

        uint end = wide_string_find(path, '/', *pos);
        path_iterator_set_element(name, path, *pos, (end == *wide_string_npos ? size : end) - *pos);
    }

    /// <summary>Wide twin of path_iterator_do_decrement, for wpath iterators.</summary>
    internal static unsafe void wpath_iterator_do_decrement(boost.filesystem.wpath.iterator* a)
    {
        std.wide_string* name = (std.wide_string*)a;
        std.wide_string* path = *(std.wide_string**)((nint)a + 28);
        uint* pos = (uint*)((nint)a + 32);
        uint size = wide_string_size(path);
        uint end = *pos;
        uint rootDir = root_directory_start(path, end);

        if (*pos == size
            && size > 1
            && *wide_string_at(path, *pos - 1) == '/'
            && is_non_root_slash(path, *pos - 1))
        {
            (*pos)--;
            path_iterator_set_element(name, path, *pos, 0u);
            wide_string_push_back(name, '.');
            return;
        }

        while (end > 0 && end - 1 != rootDir && *wide_string_at(path, end - 1) == '/')
        {
            end--;
        }

        *pos = filename_pos(path, end);
        path_iterator_set_element(name, path, *pos, end - *pos);
    }

    /// <summary>Makes the element the count characters of the path from pos.</summary>
    private static unsafe void path_iterator_set_element(std.narrow_string* name, std.narrow_string* path, uint pos, uint count)
    {
        narrow_string_erase(name, 0u, *narrow_string_npos);
        for (uint i = 0; i < count; i++)
        {
            narrow_string_push_back(name, *narrow_string_at(path, pos + i));
        }
    }

    private static unsafe void path_iterator_set_element(std.wide_string* name, std.wide_string* path, uint pos, uint count)
    {
        wide_string_erase(name, 0u, *wide_string_npos);
        for (uint i = 0; i < count; i++)
        {
            wide_string_push_back(name, *wide_string_at(path, pos + i));
        }
    }
}
