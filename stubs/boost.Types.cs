// Stand-in for the boost types that the module functions work on (filesystem paths and their
// iterators, shared counts, exceptions, function, lambda and string algorithms), declared as
// sized structs with the 32-bit layout that the code reads by offset.
using System.Runtime.InteropServices;

internal struct boost_foreach_argument_dependent_lookup_hack { }

namespace boost
{
    internal struct axf { }
    internal struct axg { }
    internal struct axh { }
    internal struct axi { }
    internal struct axj { }
    internal struct axk { }
    internal struct axl { }
    internal struct axm { }
    internal struct axn { }
    /// <summary>A std::exception: vtable, text pointer and ownership flag.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct bad_weak_ptr { }
    /// <summary>boost::exception: vtable, error info, throw function, file and line.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct exception { }
    /// <summary>Pointer and shared count pairs (shared_ptr).</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct m_imp_shared_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdo { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdp { }
    /// <summary>Path iterator facades: element string at 0, path pointer at 28, position at 32.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct path_iterator_facade { }
    [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct wpath_iterator_facade { }
    /// <summary>Case-converting iterator: string iterator at 0, converter at 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct to_lower_transform_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct to_lower_transform_iterator_facade { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct to_lower_transform_iterator_adaptor { }
    internal struct bpm { }
    internal struct bpw { }
    /// <summary>Split iterators over a wide string, laid out as boost.algorithm.split_iterator.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct split_transform_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct split_transform_iterator_adaptor { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct split_transform_iterator_facade { }
    [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct split_iterator_facade { }
    /// <summary>Range of two wide string iterators.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iterator_range { }
    /// <summary>boost::function: vtable pointer at 0, function buffer at 8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct function2 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct function_base { }

    namespace algorithm
    {
        /// <summary>Split iterator: finder at 0, match at 32, next at 48, end at 56, end flag at 64.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 72)] internal struct split_iterator { }
        internal struct bql { }
        internal enum token_compress_mode_type { token_compress_on, token_compress_off }

        namespace detail
        {
            /// <summary>Case converter: the locale pointer at 0.</summary>
            [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct to_lowerF { }
            internal struct bnd { }
            /// <summary>Token finder: predicate at 0, compress mode at 4.</summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct token_finderF { }
            [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct find_iterator_base { }
            /// <summary>Classifier: the type mask at 0, the locale at 4.</summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct is_classifiedF { }
        }
    }

    namespace detail
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct atomic_count { }
        /// <summary>A pointer to its sp_counted_base (null when empty).</summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct shared_count { }
        /// <summary>
        /// The counted object of a shared count: use count at 0, weak count at 4, the owned pointer at
        /// 8 and its deleter at 12 (a function pointer taking the owned pointer; null: delete).
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct sp_counted_base { }

        namespace function
        {
            /// <summary>vtable: manager at 0, invoker at 4.</summary>
            [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct basic_vtable2 { }
            [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct function_buffer { }
            internal struct function_obj_tag { }
            internal enum functor_manager_operation_type { clone_functor_tag, destroy_functor_tag }
            [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vtable_base { }
        }
    }

    namespace exception_detail
    {
        internal struct bad_weak_ptr_clone_impl { }
        internal struct bad_weak_ptr_error_info_injector { }
        internal struct illegal_backtracking_clone_impl { }
        internal struct illegal_backtracking_error_info_injector { }
        internal struct wfilesystem_error_clone_impl { }
        internal struct wfilesystem_error_error_info_injector { }
        internal struct bee { }
        internal struct bef { }
        internal struct bgw { }
        internal struct clone_base { }
    }

    namespace filesystem
    {
        /// <summary>Paths hold their string at 0; their iterators add the path pointer at 28 and the position at 32.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct path
        {
            [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct iterator { }
        }
        [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct wpath
        {
            [StructLayout(LayoutKind.Sequential, Size = 36)] internal struct iterator { }
        }
        /// <summary>filesystem_error: a system_error, then its m_imp pointer and count at 76.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 84)] internal struct wfilesystem_error
        {
            /// <summary>Two wide paths at 0 and 28, a narrow string at 56.</summary>
            [StructLayout(LayoutKind.Sequential, Size = 84)] internal struct m_imp { }
        }
        [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bdk { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdl { }
        [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct bdm { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bdn { }
    }

    namespace system
    {
        /// <summary>runtime_error text at 12, error value at 40, category at 44, what text at 48.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 76)] internal struct system_error { }
        /// <summary>Which category it is at 0: 0 the generic (errno) one, 1 the system one.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct error_category { }
    }

    namespace foreach_detail_
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct auto_any { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct auto_any_base { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bpv { }
        internal struct bpx { }
    }

    namespace @foreach
    {
        internal struct bpq { }
        internal struct bps { }
    }

    namespace iterator_range_detail
    {
        internal struct range_tag { }
    }

    namespace lambda
    {
        internal struct placeholder1_type { }
        internal struct azn { }
        internal struct azo { }
        /// <summary>The lambda _1 == c: the compared character at 2.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct equal_lambda_functor { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct equal_lambda_functor_base { }
        internal struct placeholder1 { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct lambda_functor { }
    }

    namespace mpl
    {
        internal struct bpn { }
        internal struct bpo { }
        internal struct bpp { }
        internal struct bpr { }
        internal struct bpt { }
        internal struct bpu { }
        internal struct eh { }
    }

    namespace spirit
    {
        internal struct anychar_parser { }
        internal struct chlit { }
        internal struct ayd { }
        internal struct aye { }
        internal struct ayf { }
        internal struct ayg { }
        internal struct ayh { }
        internal struct ayi { }
        internal struct ayj { }
        internal struct bam { }
        internal struct bbv { }
        internal struct bcx { }
        internal struct non_nested_refactoring { }

        namespace multi_pass_policies
        {
            [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct illegal_backtracking { }
        }
    }

    namespace tuples
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct placeholder1_char_tuple { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct placeholder1_char_cons { }
        [StructLayout(LayoutKind.Sequential, Size = 2)] internal struct char_cons { }
        internal struct null_type { }
    }
}

namespace phoenix
{
    internal struct bbm { }
    internal struct bbn { }
    internal struct bbp { }
    internal struct bbq { }
    internal struct bbs { }
    internal struct bbt { }
}
