// Stand-in for boost::system: the generic and the system error category (each made once, in the
// process heap, holding which one it is) with their messages for an error value, and
// system_error::what, which the filesystem error's text is built on. A system_error holds its
// runtime_error text at 12, its error value at 40, its category at 44 and its what text at 48.
using System.Runtime.InteropServices;

internal partial class Module1
{
    private static unsafe boost.system.error_category* generic_error_category;
    private static unsafe boost.system.error_category* system_error_category;

    /// <summary>The generic category (errno values).</summary>
    internal static unsafe boost.system.error_category* generic_category()
    {
        if (generic_error_category == null)
        {
            generic_error_category = error_category_make(0);
        }
        return generic_error_category;
    }

    /// <summary>The system category (the operating system's error codes).</summary>
    internal static unsafe boost.system.error_category* system_category()
    {
        if (system_error_category == null)
        {
            system_error_category = error_category_make(1);
        }
        return system_error_category;
    }

    private static unsafe boost.system.error_category* error_category_make(int kind)
    {
        boost.system.error_category* category = (boost.system.error_category*)Marshal.AllocHGlobal(4);
        *(int*)category = kind;
        return category;
    }

    /// <summary>
    /// The category's message for an error value: the C library's text for the generic one, the
    /// system's text (what Win32Exception reads) for the system one.
    /// </summary>
    private static unsafe string error_category_message(boost.system.error_category* category, int value)
    {
        if (*(int*)category == 0)
        {
            return Marshal.PtrToStringAnsi(strerror(value));
        }
        return new System.ComponentModel.Win32Exception(value).Message;
    }

    [DllImport("msvcrt", CallingConvention = CallingConvention.Cdecl)]
    private static extern System.IntPtr strerror(int errnum);

    /// <summary>
    /// system_error::what: built once into the what text at 48 from the runtime_error text, then,
    /// for a non-zero error value, ": " (when that text is not empty) and the category's message.
    /// </summary>
    internal static unsafe sbyte* system_error_what(boost.system.system_error* a)
    {
        std.narrow_string* what = (std.narrow_string*)((nint)a + 48);
        if (narrow_string_empty(what))
        {
            narrow_string_assign(what, (std.narrow_string*)((nint)a + 12));
            int value = *(int*)((nint)a + 40);
            if (value != 0)
            {
                string message = error_category_message(*(boost.system.error_category**)((nint)a + 44), value);
                if (!narrow_string_empty(what))
                {
                    message = ": " + message;
                }
                byte[] bytes = System.Text.Encoding.Default.GetBytes(message);
                foreach (byte b in bytes)
                {
                    narrow_string_push_back(what, (sbyte)b);
                }
            }
        }
        return narrow_string_c_str(what);
    }
}
