// Stand-in for the boost exception wrappers (boost::exception, clone_impl over bad_weak_ptr,
// spirit's illegal_backtracking and filesystem_error): their what() texts and their clone.
// A cloneable exception object is the std exception (12 bytes: vtable, text pointer, ownership
// flag; or the 84-byte filesystem error), then the boost::exception part (20 bytes: vtable, error
// info container, throw function, file and line), the clone_base vtable and the clone's atomic
// count. The clone functions receive the object's address plus 12, as their callers compute it.
using System.Runtime.InteropServices;

internal partial class Module1
{

    /// <summary>
    /// The boost::exception's what text: the std exception's text it is given (no error info
    /// container is modelled that would add diagnostics to it).
    /// </summary>
    internal static unsafe sbyte* boost_exception_what(boost.exception* a, sbyte* std_what)
    {
        return std_what;
    }

    private static readonly unsafe sbyte* bad_weak_ptr_what = (sbyte*)Marshal.StringToHGlobalAnsi("tr1::bad_weak_ptr");

    private static readonly unsafe sbyte* illegal_backtracking_what = (sbyte*)Marshal.StringToHGlobalAnsi("boost::spirit::multi_pass::illegal_backtracking");

    /// <summary>bad_weak_ptr::what: the class's own text (its std exception part holds none).</summary>
    internal static unsafe sbyte* bad_weak_ptr_get_what(boost.bad_weak_ptr* a) => bad_weak_ptr_what;

    /// <summary>illegal_backtracking::what: the class's own text (its std exception part holds none).</summary>
    internal static unsafe sbyte* illegal_backtracking_get_what(boost.spirit.multi_pass_policies.illegal_backtracking* a) => illegal_backtracking_what;

    /// <summary>
    /// Clones an exception object over a 12-byte std exception (bad_weak_ptr, illegal_backtracking;
    /// 40 bytes in all) and returns the new object's clone_base (at 32); the clone's count starts at 0.
    /// </summary>
    internal static unsafe boost.exception_detail.clone_base* bad_weak_ptr_error_info_injector_clone(boost.exception_detail.bad_weak_ptr_error_info_injector* a)
    {
        byte* source = (byte*)a - 12;
        byte* copy = exception_clone_allocate(source, 40);
        std_exception_copy(copy, source);
        return (boost.exception_detail.clone_base*)(copy + 32);
    }

    /// <summary>Clones an illegal_backtracking exception object: the same 40-byte layout as bad_weak_ptr_error_info_injector_clone's.</summary>
    internal static unsafe boost.exception_detail.clone_base* illegal_backtracking_error_info_injector_clone(boost.exception_detail.illegal_backtracking_error_info_injector* a) => bad_weak_ptr_error_info_injector_clone((boost.exception_detail.bad_weak_ptr_error_info_injector*)a);

    /// <summary>
    /// Clones a filesystem error object (112 bytes) and returns the new object's clone_base (at
    /// 104): the runtime_error text at 12 and the what text at 48 are copied as strings and the
    /// m_imp shared count at 80 gets one more use; the clone's count starts at 0.
    /// </summary>
    internal static unsafe boost.exception_detail.clone_base* wfilesystem_error_error_info_injector_clone(boost.exception_detail.wfilesystem_error_error_info_injector* a)
    {
        byte* source = (byte*)a - 12;
        byte* copy = exception_clone_allocate(source, 112);
        std_exception_copy(copy, source);
        narrow_string_construct((std.narrow_string*)(copy + 12));
        narrow_string_assign((std.narrow_string*)(copy + 12), (std.narrow_string*)(source + 12));
        narrow_string_construct((std.narrow_string*)(copy + 48));
        narrow_string_assign((std.narrow_string*)(copy + 48), (std.narrow_string*)(source + 48));
        *(int*)(copy + 80) = 0;
        shared_count_assign((boost.detail.shared_count*)(copy + 80), (boost.detail.shared_count*)(source + 80));
        return (boost.exception_detail.clone_base*)(copy + 104);
    }

    /// <summary>A byte copy of the object with its count (the last 4 bytes) set to 0.</summary>
    private static unsafe byte* exception_clone_allocate(byte* source, int size)
    {
        byte* copy = (byte*)Marshal.AllocHGlobal(size);
        System.Buffer.MemoryCopy(source, copy, size, size);
        *(int*)(copy + size - 4) = 0;
        return copy;
    }

    /// <summary>std::exception's copy: an owned text (flag at 8) is duplicated, else shared.</summary>
    private static unsafe void std_exception_copy(byte* copy, byte* source)
    {
        sbyte* text = *(sbyte**)(source + 4);
        if (*(source + 8) != 0 && text != null)
        {
            int length = 0;
            while (text[length] != 0)
            {
                length++;
            }
            sbyte* owned = (sbyte*)Marshal.AllocHGlobal(length + 1);
            System.Buffer.MemoryCopy(text, owned, length + 1, length + 1);
            *(sbyte**)(copy + 4) = owned;
        }
    }
}
