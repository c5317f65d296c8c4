// Stand-in for boost's shared ownership counts (boost::detail::shared_count over an
// sp_counted_base, and atomic_count). A shared count is a pointer to its counted object (null when
// empty): use count at 0, weak count at 4, the owned pointer at 8 and its deleter at 12 (a
// function pointer taking the owned pointer; null frees it with delete). The last use disposes
// the owned pointer, the last weak reference (the uses together hold one) frees the counted object.
using System.Threading;

internal partial class Module1
{
    /// <summary>Releases a shared count (its destructor).</summary>
    internal static unsafe void shared_count_destroy(boost.detail.shared_count* a)
    {
        boost.detail.sp_counted_base* counted = *(boost.detail.sp_counted_base**)a;
        if (counted != null)
        {
            sp_counted_release(counted);
        }
    }

    /// <summary>Assigns b to a: adds a use to b's counted object, then releases a's.</summary>
    internal static unsafe boost.detail.shared_count* shared_count_assign(boost.detail.shared_count* a, boost.detail.shared_count* b)
    {
        boost.detail.sp_counted_base* counted = *(boost.detail.sp_counted_base**)b;
        boost.detail.sp_counted_base* old = *(boost.detail.sp_counted_base**)a;
        if (counted != old)
        {
            if (counted != null)
            {
                Interlocked.Increment(ref *(int*)counted);
            }
            if (old != null)
            {
                sp_counted_release(old);
            }
            *(boost.detail.sp_counted_base**)a = counted;
        }
        return a;
    }

    private static unsafe void sp_counted_release(boost.detail.sp_counted_base* counted)
    {
        if (Interlocked.Decrement(ref *(int*)counted) == 0)
        {
            void* owned = *(void**)((nint)counted + 8);
            var deleter = (delegate*<void*, void>)*(void**)((nint)counted + 12);
            if (deleter != null)
            {
                deleter(owned);
            }
            else
            {
                delete(owned);
            }
            if (Interlocked.Decrement(ref *(int*)((nint)counted + 4)) == 0)
            {
                delete(counted);
            }
        }
    }

    /// <summary>
    /// Increments an atomic count and returns the new value. Its callers (a cloned exception taking
    /// one more reference) ignore the value.
    /// </summary>
    internal static unsafe int atomic_count_increment(boost.detail.atomic_count* a)
    {
        return Interlocked.Increment(ref *(int*)a);
    }
}
