/*
 * Tests native shared-ownership and exception routines by building their objects directly in raw
 * memory. Counted blocks, shared pointers and exception records are made by writing words at fixed
 * byte offsets. The tests then call the exported assign, destroy, add-reference, what and clone
 * entry points and read counts and text back. A static counter records each run of the dispose
 * callback stored in every counted block, so tests reset it just before the step they measure.
 * Clone results point at a base inside the copy, so tests subtract that base offset to reach the
 * copy's start.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;
using static Module1;
using boost.exception_detail;

public unsafe class SharedTests
{
    /// <summary>
    /// Opaque 112-byte block that stands in for an exception object, so the tests can write its
    /// fields at byte offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 112)] struct Error { }

    /// <summary>
    /// Counts calls to Dispose across a test; tests zero it right before the release they check.
    /// </summary>
    static int disposed;

    static void Dispose(void* owned) => disposed++;

    // A counted object with one use, owning a byte and disposing it through Dispose.
    static boost.m_imp_shared_ptr* Shared()
    {
        // Count words 0 and 1 both start at 1, and word 3 holds the address of Dispose. Pointers
        // are stored as 32-bit ints throughout, so this layout expects 4-byte pointers.
        var counted = (int*)Native.New<boost.detail.sp_counted_base>();
        counted[0] = counted[1] = 1;
        counted[3] = (int)(void*)(delegate*<void*, void>)&Dispose;
        // The shared pointer keeps the owned object's address in word 0 and the counted block's
        // address in word 1.
        var p = Native.New<boost.m_imp_shared_ptr>();
        *(int*)p = (int)Native.New<byte>();
        ((int*)p)[1] = (int)counted;
        return p;
    }

    /// <summary>
    /// Follows word 1 of the shared pointer to its counted block and reads that block's first word,
    /// the use count set to 1 in Shared.
    /// </summary>
    static int Uses(boost.m_imp_shared_ptr* p) => *(int*)((int*)p)[1];

    [Fact]
    public void SharedCountAssignedAndReleasedTwiceDisposesOnce()
    {
        // Five assign/destroy pairs for different types, all driven through the same two-word
        // shared-pointer layout.
        var pairs = new (Action<IntPtr, IntPtr> assign, Action<IntPtr> release)[]
        {
            ((a, b) => bdl_assign((boost.filesystem.bdl*)a, (boost.filesystem.bdl*)b), a => bdl_destroy((boost.filesystem.bdl*)a)),
            ((a, b) => bdn_assign((boost.filesystem.bdn*)a, (boost.filesystem.bdn*)b), a => bdn_destroy((boost.filesystem.bdn*)a)),
            ((a, b) => m_imp_shared_ptr_assign((boost.m_imp_shared_ptr*)a, (boost.m_imp_shared_ptr*)b), a => m_imp_shared_ptr_destroy((boost.m_imp_shared_ptr*)a)),
            ((a, b) => bdo_assign((boost.bdo*)a, (boost.bdo*)b), a => bdo_destroy((boost.bdo*)a)),
            ((a, b) => bdp_assign((boost.bdp*)a, (boost.bdp*)b), a => bdp_destroy((boost.bdp*)a)),
        };
        foreach (var (assign, release) in pairs)
        {
            var b = Shared();
            var a = Native.New<boost.m_imp_shared_ptr>();
            // Assign copies b's object pointer into a and adds a use, so b's count goes from 1 to
            // 2.
            assign((IntPtr)a, (IntPtr)b);
            Assert.Equal(*(int*)b, *(int*)a);
            Assert.Equal(2, Uses(b));
            disposed = 0;
            // Dropping a's share takes the count from 2 to 1, so nothing is disposed yet. Dropping
            // b's share then takes it to 0 and runs Dispose exactly once.
            release((IntPtr)a);
            Assert.Equal(0, disposed);
            release((IntPtr)b);
            Assert.Equal(1, disposed);
        }
    }

    [Fact]
    public void AssignmentReleasesTheOldCountAndKeepsSelf()
    {
        var a = Shared();
        var b = Shared();
        disposed = 0;
        // Self-assignment must leave the count at 1; releasing before adding would dispose a's
        // object here.
        m_imp_shared_ptr_assign(a, a);
        Assert.Equal(0, disposed);
        // a's old block falls from 1 use to 0 and is disposed, while b's block rises to 2 uses.
        m_imp_shared_ptr_assign(a, b);
        Assert.Equal(1, disposed);
        // Taking a new pointer releases a's share of b, so b's uses drop from 2 back to 1. a then
        // holds the new pointer's counted word, which is read on the next line.
        m_imp_shared_ptr_assign(a, Native.New<boost.m_imp_shared_ptr>());
        Assert.Equal(1, Uses(b));
        Assert.Equal(0, ((int*)a)[1]);
    }

    [Fact]
    public void AtomicCountsRiseOneFourBytesPastTheCloneBase()
    {
        var e = (byte*)Native.New<Error>();
        *(int*)(e + 36) = *(int*)(e + 108) = 3;
        // bee and bef both act on base 32 and raise the word at 36, so 3 becomes 5. bgw acts on
        // base 104 and raises the word at 108, so 3 becomes 4.
        bee_add_reference((bee*)(e + 32));
        bef_add_reference((bef*)(e + 32));
        bgw_add_reference((bgw*)(e + 104));
        Assert.Equal(5, *(int*)(e + 36));
        Assert.Equal(4, *(int*)(e + 108));
    }

    [Fact]
    public void ExceptionTextSurvivesClone()
    {
        var cases = new (string text, Func<IntPtr, IntPtr> what, Func<IntPtr, IntPtr> clone)[]
        {
            ("tr1::bad_weak_ptr", a => (IntPtr)bad_weak_ptr_error_info_injector_what((bad_weak_ptr_error_info_injector*)a), a => (IntPtr)bad_weak_ptr_clone_impl_clone((bad_weak_ptr_clone_impl*)(a + 20))),
            ("boost::spirit::multi_pass::illegal_backtracking", a => (IntPtr)illegal_backtracking_error_info_injector_what((illegal_backtracking_error_info_injector*)a), a => (IntPtr)illegal_backtracking_clone_impl_clone((illegal_backtracking_clone_impl*)(a + 20))),
        };
        foreach (var (text, what, clone) in cases)
        {
            var e = (byte*)Native.New<Error>();
            // Clone takes the clone base at e+32, which is the injector at e+12 plus 20. It
            // returns the copy's clone base, so copy-20 is the copy's injector.
            var copy = (byte*)clone((IntPtr)(e + 12));
            Assert.Equal(text, Marshal.PtrToStringAnsi(what((IntPtr)(e + 12))));
            Assert.Equal(text, Marshal.PtrToStringAnsi(what((IntPtr)(copy - 20))));
            // The copy's reference word, four bytes past its clone base, starts at zero.
            Assert.Equal(0, *(int*)(copy + 4));
        }
    }

    // A filesystem error: runtime_error text at 12, error value at 40, category at 44, m_imp at 76.
    static byte* FsError(string text, int value)
    {
        var e = (byte*)Native.New<Error>();
        // The message string is built in place at offset 12 and then given the caller's text.
        narrow_string_assign(narrow_string_construct((std.narrow_string*)(e + 12)), Native.Narrow(text));
        // A second string at 48 starts empty. The clone test expects the copy to own a separate
        // buffer for it.
        narrow_string_construct((std.narrow_string*)(e + 48));
        *(int*)(e + 40) = value;
        *(boost.system.error_category**)(e + 44) = generic_category();
        return e;
    }

    static string Text(sbyte* s) => Marshal.PtrToStringAnsi((IntPtr)s);

    [Fact]
    public void FilesystemErrorTextIsTheSystemErrorText()
    {
        // This is the text generic_category gives for value 2, as the assertions expect.
        const string message = "No such file or directory";
        var e = FsError("open", 2);
        // what() joins the stored text and the category message with ": ".
        Assert.Equal("open: " + message, Text(wfilesystem_error_what((boost.filesystem.wfilesystem_error*)e)));
        var withImp = FsError("open", 2);
        var imp = Shared();
        // Attaching a shared m_imp at 76 must not change what() for the base or for the injector
        // at 84.
        m_imp_shared_ptr_assign((boost.m_imp_shared_ptr*)(withImp + 76), imp);
        Assert.Equal("open: " + message, Text(wfilesystem_error_what((boost.filesystem.wfilesystem_error*)withImp)));
        Assert.Equal("open: " + message, Text(wfilesystem_error_error_info_injector_what((wfilesystem_error_error_info_injector*)(withImp + 84))));
        // With empty text no ": " prefix appears. With value 0 only the stored text comes back.
        Assert.Equal(message, Text(wfilesystem_error_what((boost.filesystem.wfilesystem_error*)FsError("", 2))));
        Assert.Equal("open", Text(wfilesystem_error_what((boost.filesystem.wfilesystem_error*)FsError("open", 0))));
    }

    [Fact]
    public void FilesystemErrorCloneSharesImpAndCopiesText()
    {
        var e = FsError("open", 2);
        var imp = Shared();
        // Attaching the shared pointer raises imp's uses from 1 to 2.
        m_imp_shared_ptr_assign((boost.m_imp_shared_ptr*)(e + 76), imp);
        var text = Text(wfilesystem_error_what((boost.filesystem.wfilesystem_error*)e));
        // Clone takes and returns the clone base at offset 104, so subtracting 104 gives the
        // copy's start.
        var copy = (byte*)wfilesystem_error_clone_impl_clone((wfilesystem_error_clone_impl*)(e + 104)) - 104;
        Assert.Equal(text, Text(wfilesystem_error_error_info_injector_what((wfilesystem_error_error_info_injector*)(copy + 84))));
        Assert.NotEqual(*(int*)(e + 48), *(int*)(copy + 48));
        // The uses are imp itself, e's m_imp and the copy's m_imp, giving 3. The copy shares the
        // block instead of duplicating it.
        Assert.Equal(3, Uses(imp));
        Assert.Equal(0, *(int*)(copy + 108));
    }
}
