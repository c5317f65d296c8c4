/*
 * Splits, trims and joins paths held as narrow or wide strings, and writes fields of keyframe,
 * texture, curve, stream and effect records straight into memory at fixed byte offsets. The path
 * helpers share one scheme. first_element finds the leading element (a "//net" prefix, a root
 * slash, or a name with its drive colon) and filename_pos finds the last one. root_directory_start
 * and is_non_root_slash tell a root slash from an ordinary one, and path_remove_leaf and
 * wpath_append build on these. Path, path iterator and wide path objects are handled as the string
 * stored at their start, so a cast reaches that string. The record helpers assume the caller's
 * memory already has the record's layout, and getGeometryAttr walks a scene-graph node tree depth
 * first.
 */
using System;

using static Module1;
using Fenvarex.Bm3.SdkAdapter;

using System.Runtime.InteropServices;

namespace Fenvarex.Bm3.Converter
{
    internal partial class Module1
    {
        /// <summary>
        /// Finds the first element of src within its first size characters and reports it as a
        /// start (element_pos) and a length (element_size); a size equal to npos means the whole
        /// string. Worked results: "c:/foo" gives pos 0, size 2 ("c:"); "//net/a" gives pos 0, size
        /// 5 ("//net"); "///x" gives pos 2, size 1 (the last slash of the run); "foo/bar" gives pos
        /// 0, size 3; an empty string gives 0 and 0.
        /// </summary>
        internal unsafe static void first_element(std.wide_string* src, System.UInt32* element_pos, System.UInt32* element_size, System.UInt32 size)
        {
            // npos is read through the shared wide_string_npos value and is replaced by the real
            // length before any index is compared with size.
            if (size == *wide_string_npos)
            {
                size = wide_string_size(src);
            }

            *element_pos = 0;
            *element_size = 0;

            // Returning here leaves both outputs at zero, which marks no element, and it keeps the
            // index 0 reads below off an empty string.
            if (wide_string_empty(src))
            {
                return;
            }

            System.UInt32 it = 0;

            // process leading double slash
            if (size >= 2
                && *wide_string_at(src, 0u) == '/'
                && *wide_string_at(src, 1u) == '/'
                && (size == 2 || *wide_string_at(src, 2u) != '/'))
            {
                // Exactly two slashes start a network name, and "it" stays past them so the loop
                // below stretches the element over the name: "//net/a" stops at index 5 with size
                // 5. Three or more slashes fall to the root branch instead.
                it += 2;
                *element_size += 2;
            }
            else if (*wide_string_at(src, 0u) == '/')
            {
                // a leading slash is the root directory
                (*element_size)++;

                // discard duplicate slashes
                while (it + 1 < size && *wide_string_at(src, it + 1) == '/')
                {
                    // it and element_pos move together, so the element becomes the last slash of
                    // the run while element_size stays 1.
                    it++;
                    (*element_pos)++;
                }
                // A root slash is a whole element, so the name after it is not scanned here.
                return;
            }

            // traverse until hitting a separator, a colon or the size
            while (it < size && *wide_string_at(src, it) != ':' && *wide_string_at(src, it) != '/')
            {
                it++;
                (*element_size)++;
            }

            // No colon or slash was found before size, so the scanned prefix is one plain name, as
            // "foo" with size 3.
            if (it == size)
            {
                return;
            }

            // a root name ends with its colon
            if (*wide_string_at(src, it) == ':')
            {
                (*element_size)++;
            }
        }

        /// <summary>
        /// Only the wide string at the start of the iterator is destroyed.
        /// </summary>
        internal unsafe static void wpath_iterator_destroy(boost.filesystem.wpath.iterator* a)
        {
            wide_string_destroy((std.wide_string*)a);
        }

        /// <summary>
        /// Strips the last element in place. filename_pos over the whole string gives that
        /// element's start, and erase runs from there with npos as the count. For "a/b.txt" the
        /// start is 2, leaving "a/". For "a/b/" the trailing slash is the last element, leaving
        /// "a/b". A lone name such as "x" gives 0 and leaves the path empty. The method returns a
        /// for chaining.
        /// </summary>
        internal unsafe static boost.filesystem.path* path_remove_leaf(boost.filesystem.path* a)
        {
            narrow_string_erase(
                (std.narrow_string*)a,
                filename_pos((std.narrow_string*)a, narrow_string_size((std.narrow_string*)a)),
                *narrow_string_npos);
            return a;
        }

        /// <summary>
        /// The iterator's storage begins with the narrow string of its current element, so
        /// dereferencing is a plain cast; path_iterator_construct and path_iterator_destroy manage
        /// that same string.
        /// </summary>
        internal unsafe static std.narrow_string* path_iterator_dereference(boost.filesystem.path.iterator* a)
        {
            return (std.narrow_string*)a;
        }

        internal unsafe static std.narrow_string* iterator_core_access_dereference(boost.filesystem.path.iterator* f)
        {
            return path_iterator_dereference(f);
        }

        internal unsafe static boost.filesystem.path.iterator* iterator_facade_derived(boost.path_iterator_facade* a)
        {
            return (boost.filesystem.path.iterator*)a;
        }

        /// <summary>
        /// The facade pointer is cast to the derived path iterator and then to its element string,
        /// so all three pointers share one address.
        /// </summary>
        internal unsafe static std.narrow_string* iterator_facade_dereference(boost.path_iterator_facade* a)
        {
            return iterator_core_access_dereference(iterator_facade_derived(a));
        }

        /// <summary>
        /// Builds only the element string in place; the caller supplies the storage and gets the
        /// same pointer back.
        /// </summary>
        internal unsafe static boost.filesystem.path.iterator* path_iterator_construct(boost.filesystem.path.iterator* a)
        {
            narrow_string_construct((std.narrow_string*)a);
            return a;
        }

        /// <summary>
        /// Narrow twin of the wide first_element, with the same steps and results: "/a" gives pos
        /// 0, size 1, and "d:x" gives pos 0, size 2.
        /// </summary>
        internal unsafe static void first_element(std.narrow_string* src, System.UInt32* element_pos, System.UInt32* element_size, System.UInt32 size)
        {
            if (size == *narrow_string_npos)
            {
                size = narrow_string_size(src);
            }

            *element_pos = 0;
            *element_size = 0;

            if (narrow_string_empty(src))
            {
                return;
            }

            System.UInt32 it = 0;

            // process leading double slash
            if (size >= 2
                && *narrow_string_at(src, 0u) == '/'
                && *narrow_string_at(src, 1u) == '/'
                && (size == 2 || *narrow_string_at(src, 2u) != '/'))
            {
                // A bare "//" leaves through the it == size check below with size 2.
                it += 2;
                *element_size += 2;
            }
            else if (*narrow_string_at(src, 0u) == '/')
            {
                // a leading slash is the root directory
                (*element_size)++;

                // discard duplicate slashes
                while (it + 1 < size && *narrow_string_at(src, it + 1) == '/')
                {
                    it++;
                    (*element_pos)++;
                }
                return;
            }

            // traverse until hitting a separator, a colon or the size
            while (it < size && *narrow_string_at(src, it) != ':' && *narrow_string_at(src, it) != '/')
            {
                it++;
                (*element_size)++;
            }

            if (it == size)
            {
                return;
            }

            // a root name ends with its colon
            if (*narrow_string_at(src, it) == ':')
            {
                (*element_size)++;
            }
        }

        internal unsafe static void path_iterator_destroy(boost.filesystem.path.iterator* a)
        {
            narrow_string_destroy((std.narrow_string*)a);
        }

        /// <summary>
        /// A wide path's storage begins with its wide string, so this cast gives the string that
        /// the wide helpers read and write.
        /// </summary>
        internal unsafe static std.wide_string* wpath_string(boost.filesystem.wpath* a)
        {
            return (std.wide_string*)a;
        }

        /// <summary>
        /// Appends rhs through the char* overload, so rhs gets the same prefix skip, separator
        /// handling and backslash conversion as a raw string.
        /// </summary>
        internal unsafe static boost.filesystem.wpath* wpath_append(boost.filesystem.wpath* a, boost.filesystem.wpath* rhs)
        {
            return wpath_append(a, wide_string_c_str(wpath_string(rhs)));
        }

        /// <summary>
        /// Tells whether the slash at pos is an ordinary separator rather than part of a root.
        /// After stepping back to the first slash of a run, the result is false at index 0, at the
        /// slash after a "c:" drive, and at the first slash past a "//net" prefix. In "//net/a" at
        /// 5, str[1] is '/' and the first slash from index 2 is 5, so the result is false. In
        /// "a//b" at 2, pos steps back to 1 and the result is true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static System.Boolean is_non_root_slash(std.wide_string* str, System.UInt32 pos)
        {
            // move pos to the leftmost slash of a set
            while (pos > 0 && *wide_string_at(str, pos - 1) == '/')
            {
                pos--;
            }

            return pos != 0
                && (pos <= 2 || *wide_string_at(str, 1u) != '/' || wide_string_find(str, '/', 2u) != pos)
                && (pos != 2 || *wide_string_at(str, 1u) != ':');
        }

        /// <summary>
        /// Returns where the last element of str[0, end_pos) starts. A trailing slash counts as its
        /// own element, and "//" is one element. Otherwise the element starts after the last '/',
        /// or failing that the last '\\', or failing that a ':' before the final character.
        /// "dir/a.png" with end 9 gives 4, and "c:a.png" gives 2. A backslash is used only when no
        /// '/' is present, so "a/b\\c" gives 2. "//net" gives 0, because its slash at index 1
        /// belongs to the network prefix.
        /// </summary>
        internal unsafe static System.UInt32 filename_pos(std.wide_string* str, System.UInt32 end_pos)
        {
            // case: "//"
            if (end_pos == 2 && *wide_string_at(str, 0u) == '/' && *wide_string_at(str, 1u) == '/')
            {
                return 0;
            }

            // case: ends in "/"
            if (end_pos != 0 && *wide_string_at(str, end_pos - 1) == '/')
            {
                return end_pos - 1;
            }

            // Searching from end_pos - 1 ignores everything at or past end_pos, so callers can
            // measure a prefix of str.
            System.UInt32 it = wide_string_find_last_of(str, '/', end_pos - 1);
            if (it == *wide_string_npos)
            {
                it = wide_string_find_last_of(str, '\\', end_pos - 1);
            }
            if (it == *wide_string_npos)
            {
                // Starting at end_pos - 2 skips a colon in the last position, so "c:" stays whole
                // and returns 0.
                it = wide_string_find_last_of(str, ':', end_pos - 2);
            }

            // the whole string is the file name unless a delimiter was found outside a network prefix
            if (it != *wide_string_npos && (it != 1 || *wide_string_at(str, 0u) != '/'))
            {
                return it + 1;
            }
            return 0;
        }

        /// <summary>
        /// Constructs the wide string at the start of the path in place and returns the same
        /// pointer.
        /// </summary>
        internal unsafe static boost.filesystem.wpath* wpath_construct(boost.filesystem.wpath* a)
        {
            wide_string_construct((std.wide_string*)a);
            return a;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static System.Boolean wpath_empty(boost.filesystem.wpath* a)
        {
            return wide_string_empty((std.wide_string*)a);
        }

        /// <summary>
        /// Mutable wide string iterators share the const iterator's layout, so dereference and
        /// advance delegate through a cast.
        /// </summary>
        internal unsafe static char* wide_string_iterator_dereference(std.wide_string_iterator* a)
        {
            return wide_string_const_iterator_dereference((std.wide_string_const_iterator*)a);
        }

        internal unsafe static std.wide_string_iterator* wide_string_iterator_advance(std.wide_string_iterator* a, int _Off)
        {
            wide_string_const_iterator_advance((std.wide_string_const_iterator*)a, _Off);
            return a;
        }

        /// <summary>
        /// Moves back by advancing by -_Off, so a negative _Off moves forward.
        /// </summary>
        internal unsafe static std.wide_string_iterator* wide_string_iterator_retreat(std.wide_string_iterator* a, int _Off)
        {
            return wide_string_iterator_advance(a, -_Off);
        }

        /// <summary>
        /// Only '\\' is rewritten; every other character, including ':', is pushed unchanged.
        /// </summary>
        internal unsafe static void wpath_append_char(boost.filesystem.wpath* a, [MarshalAs(UnmanagedType.U2)] char value)
        {
            // backslashes are stored as slashes
            wide_string_push_back((std.wide_string*)a, value == '\\' ? '/' : value);
        }

        /// <summary>
        /// Appends the NUL-terminated s to a. A separator is requested only when a already has
        /// content and s is neither empty nor starts with '/' or '\\', so appending "/x" or ""
        /// never asks for one. Characters are then copied one at a time, so "tex\\a.png" is stored
        /// as "tex/a.png". The method returns a.
        /// </summary>
        internal unsafe static boost.filesystem.wpath* wpath_append(boost.filesystem.wpath* a, char* s)
        {
            // skip a leading "//:"
            if (s[0] == '/' && s[1] == '/' && s[2] == ':')
            {
                // This is reached only when all three characters matched, because the && chain
                // stops at the first mismatch; a shorter s is therefore never read past its
                // terminator.
                s += 3;
            }

            // The separator test sees the text after the skipped prefix, so appending "//:x" is
            // treated like appending "x".
            if (!wpath_empty(a) && *s != '\0' && !is_separator(*s))
            {
                wpath_append_separator_if_needed(a);
            }

            for (; *s != '\0'; s++)
            {
                wpath_append_char(a, *s);
            }

            return a;
        }

        /// <summary>
        /// The string's C form goes through the char* append, as in the wpath overload.
        /// </summary>
        internal unsafe static boost.filesystem.wpath* wpath_append(boost.filesystem.wpath* a, std.wide_string* rhs)
        {
            return wpath_append(a, wide_string_c_str(rhs));
        }

        /// <summary>
        /// Returns the index of the slash that is the root directory within the first size
        /// characters, or npos when there is none. "c:/x" gives 2, "/x" gives 0 and "//net/x" gives
        /// 5. "//", "//net" and "foo/bar" all give npos.
        /// </summary>
        internal unsafe static System.UInt32 root_directory_start(std.wide_string* s, System.UInt32 size)
        {
            // case "c:/"
            if (size > 2
                && *wide_string_at(s, 1u) == ':'
                && *wide_string_at(s, 2u) == '/')
            {
                return 2;
            }

            // case "//"
            if (size == 2
                && *wide_string_at(s, 0u) == '/'
                && *wide_string_at(s, 1u) == '/')
            {
                // A bare "//" is a network prefix with no name, so it has no root directory.
                return *wide_string_npos;
            }

            // case "//net {/}"
            if (size > 3
                && *wide_string_at(s, 0u) == '/'
                && *wide_string_at(s, 1u) == '/'
                && *wide_string_at(s, 2u) != '/')
            {
                // find searches the whole string, so the pos < size test drops a slash past the
                // measured prefix: "//net/x" measured with size 5 gives npos.
                System.UInt32 pos = wide_string_find(s, '/', 2u);
                return pos < size ? pos : *wide_string_npos;
            }

            // case "/"
            if (size > 0
                && *wide_string_at(s, 0u) == '/')
            {
                return 0;
            }

            // case "foo/bar"
            return *wide_string_npos;
        }

        /// <summary>
        /// Accepts both slash kinds, while is_non_root_slash and root_directory_start test only
        /// '/'.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static System.Boolean is_separator([MarshalAs(UnmanagedType.U2)] char c)
        {
            switch (c)
            {
                case '/':
                case '\\':
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A narrow path's storage begins with its narrow string; this is the same cast that
        /// path_remove_leaf makes inline.
        /// </summary>
        internal unsafe static std.narrow_string* path_string(boost.filesystem.path* a)
        {
            return (std.narrow_string*)a;
        }

        /// <summary>
        /// Appends rhs's C string through the narrow char* overload of path_append.
        /// </summary>
        internal unsafe static boost.filesystem.path* path_append(boost.filesystem.path* a, boost.filesystem.path* rhs)
        {
            return path_append(a, narrow_string_c_str(path_string(rhs)));
        }

        /// <summary>
        /// Narrow twin of the wide is_non_root_slash: "c:/a" at 2 is false because str[1] is ':'.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static System.Boolean is_non_root_slash(std.narrow_string* str, System.UInt32 pos)
        {
            // move pos to the leftmost slash of a set
            while (pos > 0 && *narrow_string_at(str, pos - 1) == '/')
            {
                pos--;
            }

            return pos != 0
                && (pos <= 2 || *narrow_string_at(str, 1u) != '/' || narrow_string_find(str, (System.SByte)'/', 2u) != pos)
                && (pos != 2 || *narrow_string_at(str, 1u) != ':');
        }

        /// <summary>
        /// Narrow twin of the wide filename_pos, which path_remove_leaf calls with the full length.
        /// "fx\\spark.bmp" has no '/', so the backslash at 2 gives 3.
        /// </summary>
        internal unsafe static System.UInt32 filename_pos(std.narrow_string* str, System.UInt32 end_pos)
        {
            // case: "//"
            if (end_pos == 2 && *narrow_string_at(str, 0u) == '/' && *narrow_string_at(str, 1u) == '/')
            {
                return 0;
            }

            // case: ends in "/"
            if (end_pos != 0 && *narrow_string_at(str, end_pos - 1) == '/')
            {
                return end_pos - 1;
            }

            System.UInt32 it = narrow_string_find_last_of(str, (System.SByte)'/', end_pos - 1);
            if (it == *narrow_string_npos)
            {
                it = narrow_string_find_last_of(str, (System.SByte)'\\', end_pos - 1);
            }
            if (it == *narrow_string_npos)
            {
                it = narrow_string_find_last_of(str, (System.SByte)':', end_pos - 2);
            }

            // the whole string is the file name unless a delimiter was found outside a network prefix
            if (it != *narrow_string_npos && (it != 1 || *narrow_string_at(str, 0u) != '/'))
            {
                return it + 1;
            }
            return 0;
        }

        /// <summary>
        /// Reads the single byte at offset 76 of the manager and reports whether it is non-zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static System.Boolean environment_mgr_flag(EnvironmentMgrImpl* a)
        {
            return *((byte*)a + 76) != 0;
        }

        /// <summary>
        /// Writes left, top, width and height as four consecutive floats from the start of the crop
        /// and returns it for chaining; texture_pattern_construct reuses this for its embedded
        /// crop.
        /// </summary>
        internal unsafe static bm3.TextureCrop* texture_crop_construct(bm3.TextureCrop* a, float left, float top, float width, float height)
        {
            float* fields = (float*)a;
            fields[0] = left;
            fields[1] = top;
            fields[2] = width;
            fields[3] = height;
            return a;
        }

        /// <summary>
        /// The frame count takes the first 4 bytes and the crop follows at byte 4, so the crop's
        /// floats land in bytes 4 to 19 of the pattern.
        /// </summary>
        internal unsafe static bm3.TexturePattern* texture_pattern_construct(bm3.TexturePattern* a, int frame_count, float left, float top, float width, float height)
        {
            *(int*)a = frame_count;
            texture_crop_construct((bm3.TextureCrop*)((byte*)a + 4), left, top, width, height);
            return a;
        }

        /// <summary>
        /// Sets the leading int to 1 and the floats at bytes 4 and 8 to zero; the rest of the
        /// record is not touched.
        /// </summary>
        internal unsafe static bm3.KeyframeElementInfo* keyframe_element_info_construct(bm3.KeyframeElementInfo* a)
        {
            *(int*)a = 1;
            *(float*)((byte*)a + 4) = 0f;
            *(float*)((byte*)a + 8) = 0f;
            return a;
        }

        /// <summary>
        /// The three texture setters write the flag as 0 or 1 at byte 0, the count at byte 4 and
        /// the offset at byte 8, so together they fill the first 12 bytes.
        /// </summary>
        internal unsafe static void texture_set_flag(bm3.embedded.Texture* a, [MarshalAs(UnmanagedType.U1)] bool i)
        {
            *(int*)a = i ? 1 : 0;
        }

        internal unsafe static void texture_set_count(bm3.embedded.Texture* a, int c)
        {
            *(int*)((byte*)a + 4) = c;
        }

        internal unsafe static void texture_set_offset(bm3.embedded.Texture* a, uint o)
        {
            *(uint*)((byte*)a + 8) = o;
        }

        /// <summary>
        /// A curve keyframe with frame begins with the plain keyframe, so the keyframe constructor
        /// runs on the same address; the vector3 and vector4 versions below do the same.
        /// </summary>
        internal unsafe static bm3.embedded.FloatCurve.KeyframeWithFrame* float_curve_keyframe_construct(bm3.embedded.FloatCurve.KeyframeWithFrame* a)
        {
            float_keyframe_construct((bm3.FloatKeyframe*)a);
            return a;
        }

        internal unsafe static bm3.embedded.Vector3Curve.KeyframeWithFrame* vector3_curve_keyframe_construct(bm3.embedded.Vector3Curve.KeyframeWithFrame* a)
        {
            vector3_keyframe_construct((bm3.Vector3Keyframe*)a);
            return a;
        }

        internal unsafe static bm3.embedded.Vector4Curve.KeyframeWithFrame* vector4_curve_keyframe_construct(bm3.embedded.Vector4Curve.KeyframeWithFrame* a)
        {
            vector4_keyframe_construct((bm3.Vector4Keyframe*)a);
            return a;
        }

        /// <summary>
        /// The resource info holds three wide string lists 32 bytes apart, at offsets 0, 32 and 64;
        /// each size comes from wide_string_list_size and is narrowed to int.
        /// </summary>
        internal unsafe static int resource_info_first_list_size(Operation_bmsln_to_bmb.ResourceInfo* a)
        {
            return (int)wide_string_list_size((std.wide_string_list*)a);
        }

        internal unsafe static int resource_info_second_list_size(Operation_bmsln_to_bmb.ResourceInfo* a)
        {
            return (int)wide_string_list_size((std.wide_string_list*)((byte*)a + 32));
        }

        internal unsafe static int resource_info_third_list_size(Operation_bmsln_to_bmb.ResourceInfo* a)
        {
            return (int)wide_string_list_size((std.wide_string_list*)((byte*)a + 64));
        }

        /// <summary>
        /// Searches depth first for a geometry attribute. A geometry node answers with its
        /// attribute at index 0, or null when it has none, and does not look further. A group asks
        /// its children in order and stops at the first non-null answer. Any other node gives null.
        /// </summary>
        internal unsafe static Gap.Attrs.igGeometryAttr* getGeometryAttr(Gap.Sg.igNode* node)
        {
            // This test comes before the group test, so a node matching both metas is handled as
            // geometry.
            if (is_of_type((Gap.Core.igObject*)node, geometry_get_meta()))
            {
                Gap.Sg.igGeometry* geometry = (Gap.Sg.igGeometry*)node;
                if (attr_set_get_attr_count((Gap.Sg.igAttrSet*)geometry) > 0)
                {
                    return (Gap.Attrs.igGeometryAttr*)attr_set_get_attr((Gap.Sg.igAttrSet*)geometry, 0);
                }
                return null;
            }

            Gap.Attrs.igGeometryAttr* found = null;
            if (is_of_type((Gap.Core.igObject*)node, group_get_meta()))
            {
                // the first child holding geometry wins
                Gap.Sg.igGroup* group = (Gap.Sg.igGroup*)node;
                // The child count is read again on every pass, and an empty group leaves found
                // null.
                for (int i = 0; i < group_get_child_count(group); i++)
                {
                    found = getGeometryAttr(group_get_child(group, i));
                    if (found != null)
                    {
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Runs vector3d_construct at each byte offset from obj; only those spots are set, and all
        /// other bytes keep what they held.
        /// </summary>
        private unsafe static void construct_vector3d_fields(byte* obj, params int[] offsets)
        {
            foreach (int offset in offsets)
            {
                vector3d_construct((ml.vector3d*)(obj + offset));
            }
        }

        /// <summary>
        /// Same as the vector3d helper, with vector4d_construct at each offset.
        /// </summary>
        private unsafe static void construct_vector4d_fields(byte* obj, params int[] offsets)
        {
            foreach (int offset in offsets)
            {
                vector4d_construct((ml.vector4d*)(obj + offset));
            }
        }

        /// <summary>
        /// Sets only the vector members of the record at fixed byte offsets: one vector4d at 28 and
        /// twenty vector3d fields in pairs 16 bytes apart. These offsets must track the record's
        /// layout.
        /// </summary>
        internal unsafe static bm3.fileformat.bmb.EffectNull* effect_null_construct(bm3.fileformat.bmb.EffectNull* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj,
                148, 164, 200, 216, 240, 256, 280, 296, 316, 332,
                356, 372, 396, 412, 436, 452, 476, 492, 516, 532);
            return a;
        }

        /// <summary>
        /// Shares the opening vector4d at 28, but its twenty vector3d fields start 4 bytes later
        /// (152, not 148). It then sets eight more vector4d fields and ten more vector3d fields
        /// further into the record.
        /// </summary>
        internal unsafe static bm3.fileformat.bmb.EffectEmitter_Quad* effect_emitter_quad_construct(bm3.fileformat.bmb.EffectEmitter_Quad* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj,
                152, 168, 204, 220, 244, 260, 284, 300, 320, 336,
                360, 376, 400, 416, 440, 456, 480, 496, 520, 536);
            construct_vector4d_fields(obj, 560, 576, 600, 616, 640, 656, 680, 696);
            construct_vector3d_fields(obj, 796, 812, 836, 852, 868, 884, 900, 916, 932, 948);
            return a;
        }

        /// <summary>
        /// Uses the quad emitter's first two groups, then two vector4d fields at 556 and 572;
        /// effect_emitter_model_construct uses exactly these offsets as well.
        /// </summary>
        internal unsafe static bm3.fileformat.bmb.EffectEmitter_Particle* effect_emitter_particle_construct(bm3.fileformat.bmb.EffectEmitter_Particle* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj,
                152, 168, 204, 220, 244, 260, 284, 300, 320, 336,
                360, 376, 400, 416, 440, 456, 480, 496, 520, 536);
            construct_vector4d_fields(obj, 556, 572);
            return a;
        }

        internal unsafe static bm3.fileformat.bmb.EffectEmitter_Model* effect_emitter_model_construct(bm3.fileformat.bmb.EffectEmitter_Model* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj,
                152, 168, 204, 220, 244, 260, 284, 300, 320, 336,
                360, 376, 400, 416, 440, 456, 480, 496, 520, 536);
            construct_vector4d_fields(obj, 556, 572);
            return a;
        }

        /// <summary>
        /// Matches the particle and model offsets, and ends with four vector4d fields.
        /// </summary>
        internal unsafe static bm3.fileformat.bmb.EffectEmitter_Stripe* effect_emitter_stripe_construct(bm3.fileformat.bmb.EffectEmitter_Stripe* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj,
                152, 168, 204, 220, 244, 260, 284, 300, 320, 336,
                360, 376, 400, 416, 440, 456, 480, 496, 520, 536);
            construct_vector4d_fields(obj, 556, 572, 596, 612);
            return a;
        }

        /// <summary>
        /// Field records set the vector4d at 28 like the effect records; gravity adds one vector3d
        /// at 76, radial power one at 96, and deceleration none.
        /// </summary>
        internal unsafe static bm3.fileformat.bmb.EffectField_Gravity* effect_field_gravity_construct(bm3.fileformat.bmb.EffectField_Gravity* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj, 76);
            return a;
        }

        internal unsafe static bm3.fileformat.bmb.EffectField_Radialpower* effect_field_radialpower_construct(bm3.fileformat.bmb.EffectField_Radialpower* a)
        {
            byte* obj = (byte*)a;
            construct_vector4d_fields(obj, 28);
            construct_vector3d_fields(obj, 96);
            return a;
        }

        internal unsafe static bm3.fileformat.bmb.EffectField_Deceleration* effect_field_deceleration_construct(bm3.fileformat.bmb.EffectField_Deceleration* a)
        {
            construct_vector4d_fields((byte*)a, 28);
            return a;
        }

        /// <summary>
        /// Builds and tears down the name list as the list value it starts with; teardown goes
        /// through wide_string_list_val_destroy, which tidies the list.
        /// </summary>
        internal unsafe static Operation_bmsln_to_bmb.ResourceInfo.NameList* resource_name_list_construct(Operation_bmsln_to_bmb.ResourceInfo.NameList* a)
        {
            wide_string_list_val_construct((std.wide_string_list_val*)a);
            return a;
        }

        internal unsafe static void resource_name_list_destroy(Operation_bmsln_to_bmb.ResourceInfo.NameList* a)
        {
            wide_string_list_val_destroy((std.wide_string_list_val*)a);
        }

        internal unsafe static void wide_string_list_val_destroy(std.wide_string_list_val* a)
        {
            wide_string_list_tidy((std.wide_string_list*)a);
        }

        /// <summary>
        /// Default construction zeroes all four components through the four-value overload and
        /// returns a for chaining.
        /// </summary>
        internal unsafe static ml.vector4d* vector4d_construct(ml.vector4d* a)
        {
            vector4d_construct(a, 0f, 0f, 0f, 0f);
            return a;
        }

        /// <summary>
        /// Offset references store only the offset, at byte 0. Array references and the float,
        /// vector3 and vector4 curves share one header, with the count at byte 0 and the offset at
        /// byte 4.
        /// </summary>
        internal unsafe static void offset_reference_set_offset(bm3.OffsetReference* a, uint o)
        {
            *(uint*)a = o;
        }

        internal unsafe static void array_reference_set_count(bm3.res.ArrayReference* a, int c)
        {
            *(int*)a = c;
        }

        internal unsafe static void array_reference_set_offset(bm3.res.ArrayReference* a, uint o)
        {
            *(uint*)((byte*)a + 4) = o;
        }

        internal unsafe static void float_curve_set_count(bm3.embedded.FloatCurve* a, int c)
        {
            *(int*)a = c;
        }

        internal unsafe static void float_curve_set_offset(bm3.embedded.FloatCurve* a, uint o)
        {
            *(uint*)((byte*)a + 4) = o;
        }

        internal unsafe static void vector3_curve_set_count(bm3.embedded.Vector3Curve* a, int c)
        {
            *(int*)a = c;
        }

        internal unsafe static void vector3_curve_set_offset(bm3.embedded.Vector3Curve* a, uint o)
        {
            *(uint*)((byte*)a + 4) = o;
        }

        internal unsafe static void vector4_curve_set_count(bm3.embedded.Vector4Curve* a, int c)
        {
            *(int*)a = c;
        }

        internal unsafe static void vector4_curve_set_offset(bm3.embedded.Vector4Curve* a, uint o)
        {
            *(uint*)((byte*)a + 4) = o;
        }

        /// <summary>
        /// Aligns the stream on 16 through memory_stream_align; resource_memory_stream_align uses
        /// the same value.
        /// </summary>
        internal unsafe static void effect_memory_stream_align(EffectMemoryStream* a)
        {
            memory_stream_align((ml.memory_stream*)a, 16);
        }

        /// <summary>
        /// Stores the flag as one bool at byte 60 of the stream.
        /// </summary>
        internal unsafe static void effect_memory_stream_set_flag(EffectMemoryStream* a, [MarshalAs(UnmanagedType.U1)] bool i)
        {
            *(bool*)((byte*)a + 60) = i;
        }

        internal unsafe static void resource_memory_stream_align(ResourceMemoryStream* a)
        {
            memory_stream_align((ml.memory_stream*)a, 16);
        }

        /// <summary>
        /// Keyframe elements are 12-byte records: the type int at 0, the left slope at 4 and the
        /// right slope at 8. Element 1 therefore spans bytes 12 to 23, with its left slope at 16.
        /// </summary>
        internal unsafe static void float_keyframe_set_type(bm3.FloatKeyframe* a, int element_no, bm3.KeyframeTypeConst t)
        {
            *(int*)((byte*)a + element_no * 12) = (int)t;
        }

        /// <summary>
        /// Writes the left slope and, unless the element's slopes are split, copies it into the
        /// right slope so both sides stay equal; the right-slope setters mirror this.
        /// </summary>
        internal unsafe static void float_keyframe_set_left_slope(bm3.FloatKeyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 4) = s;
            if (!float_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 8) = s;
            }
        }

        internal unsafe static void float_keyframe_set_right_slope(bm3.FloatKeyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 8) = s;
            if (!float_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 4) = s;
            }
        }

        /// <summary>
        /// The value sits right after the one 12-byte element record, at byte 12; vector3 and
        /// vector4 values follow three and four records, at 36 and 48.
        /// </summary>
        internal unsafe static void float_keyframe_set_value(bm3.FloatKeyframe* a, float* v)
        {
            *(float*)((byte*)a + 12) = *v;
        }

        /// <summary>
        /// Returns a pointer into the keyframe, so writes through it change the keyframe itself; 36
        /// is three element records of 12 bytes.
        /// </summary>
        internal unsafe static ml.vector3d* vector3_keyframe_value(bm3.Vector3Keyframe* a)
        {
            return (ml.vector3d*)((byte*)a + 36);
        }

        internal unsafe static void vector3_keyframe_set_type(bm3.Vector3Keyframe* a, int element_no, bm3.KeyframeTypeConst t)
        {
            *(int*)((byte*)a + element_no * 12) = (int)t;
        }

        internal unsafe static void vector3_keyframe_set_left_slope(bm3.Vector3Keyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 4) = s;
            if (!vector3_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 8) = s;
            }
        }

        internal unsafe static void vector3_keyframe_set_right_slope(bm3.Vector3Keyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 8) = s;
            if (!vector3_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 4) = s;
            }
        }

        /// <summary>
        /// 48 is four element records of 12 bytes.
        /// </summary>
        internal unsafe static ml.vector4d* vector4_keyframe_value(bm3.Vector4Keyframe* a)
        {
            return (ml.vector4d*)((byte*)a + 48);
        }

        internal unsafe static void vector4_keyframe_set_type(bm3.Vector4Keyframe* a, int element_no, bm3.KeyframeTypeConst t)
        {
            *(int*)((byte*)a + element_no * 12) = (int)t;
        }

        internal unsafe static void vector4_keyframe_set_left_slope(bm3.Vector4Keyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 4) = s;
            if (!vector4_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 8) = s;
            }
        }

        internal unsafe static void vector4_keyframe_set_right_slope(bm3.Vector4Keyframe* a, int element_no, float s)
        {
            byte* element = (byte*)a + element_no * 12;
            *(float*)(element + 8) = s;
            if (!vector4_keyframe_is_slope_split(a, element_no))
            {
                *(float*)(element + 4) = s;
            }
        }

        /// <summary>
        /// Fills the caller-owned b with the first node, taken through wide_string_list_first_node,
        /// and with a as its container; end instead uses the node pointer at byte 24 of the list.
        /// Both return b.
        /// </summary>
        internal unsafe static std.wide_string_list.iterator* wide_string_list_begin(std.wide_string_list* a, std.wide_string_list.iterator* b)
        {
            wide_string_list_iterator_construct(b, *wide_string_list_first_node(a), a);
            return b;
        }

        internal unsafe static std.wide_string_list.iterator* wide_string_list_end(std.wide_string_list* a, std.wide_string_list.iterator* b)
        {
            wide_string_list_iterator_construct(b, *(std.wide_string_list_node**)((byte*)a + 24), a);
            return b;
        }

        /// <summary>
        /// The element count is stored at byte 28 of the list and read directly, without walking
        /// the nodes.
        /// </summary>
        internal unsafe static uint wide_string_list_size(std.wide_string_list* a)
        {
            return *(uint*)((byte*)a + 28);
        }

        /// <summary>
        /// Delegates to the const iterator through a cast; increment returns a so calls can be
        /// chained.
        /// </summary>
        internal unsafe static std.wide_string* wide_string_list_iterator_dereference(std.wide_string_list.iterator* a)
        {
            return wide_string_list_const_iterator_dereference((std.wide_string_list.const_iterator*)a);
        }

        internal unsafe static std.wide_string_list.iterator* wide_string_list_iterator_increment(std.wide_string_list.iterator* a)
        {
            wide_string_list_const_iterator_increment((std.wide_string_list.const_iterator*)a);
            return a;
        }

        /// <summary>
        /// Iterators are compared only within one container. If a has no container or _Right
        /// belongs to another, the CRT invalid-parameter handler is called first. The result
        /// compares the 32-bit values at byte 4 of both iterators.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool wide_string_list_const_iterator_equals(std.wide_string_list.const_iterator* a, std.wide_string_list.const_iterator* _Right)
        {
            if (!iterator_base_has_container((std._Iterator_base_aux*)a)
                || !iterator_base_same_container((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
            {
                _invalid_parameter_noinfo();
            }

            return *(int*)((byte*)a + 4) == *(int*)((byte*)_Right + 4);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe static bool wide_string_list_const_iterator_not_equals(std.wide_string_list.const_iterator* a, std.wide_string_list.const_iterator* _Right)
        {
            return !wide_string_list_const_iterator_equals(a, _Right);
        }

        /// <summary>
        /// Assigns through the functor's base part and returns a for chaining.
        /// </summary>
        internal unsafe static boost.lambda.lambda_functor* lambda_functor_assign(boost.lambda.lambda_functor* a, boost.lambda.lambda_functor* l)
        {
            equal_lambda_functor_base_assign((boost.lambda.equal_lambda_functor_base*)a, (boost.lambda.equal_lambda_functor_base*)l);
            return a;
        }

        /// <summary>
        /// Reads the auto_any holder as the container it wraps, by a plain cast.
        /// </summary>
        internal unsafe static std.foreach_container* foreach_auto_any_cast(boost.foreach_detail_.auto_any* a)
        {
            return (std.foreach_container*)a;
        }

        /// <summary>
        /// Each reference keeps its object pointer in its first bytes; the get and pointer helpers
        /// read that pointer and change nothing.
        /// </summary>
        internal unsafe static Gap.Core.igObjectList* object_list_ref_get(Gap.igObjectListRef* a)
        {
            return *(Gap.Core.igObjectList**)a;
        }

        /// <summary>
        /// Releases the referenced object through object_release but leaves the stored pointer as
        /// it is, so the reference still holds the released address.
        /// </summary>
        internal unsafe static void string_obj_ref_release(Gap.igStringObjRef* a)
        {
            object_release(*(Gap.Core.igObject**)a);
        }

        internal unsafe static Gap.Core.igStringObj* string_obj_ref_get(Gap.igStringObjRef* a)
        {
            return *(Gap.Core.igStringObj**)a;
        }

        internal unsafe static void image_ref_release(Gap.igImageRef* a)
        {
            object_release(*(Gap.Core.igObject**)a);
        }

        internal unsafe static Gap.Gfx.igImage* image_ref_get(Gap.igImageRef* a)
        {
            return *(Gap.Gfx.igImage**)a;
        }

        /// <summary>
        /// Same read as image_ref_get.
        /// </summary>
        internal unsafe static Gap.Gfx.igImage* image_ref_pointer(Gap.igImageRef* a)
        {
            return *(Gap.Gfx.igImage**)a;
        }
    }
}
