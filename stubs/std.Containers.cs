// Stand-in for the C++ standard library's container support: the bookkeeping of its checked
// iterators and the allocation of container memory. A checked iterator keeps its container's
// address at 0 (0: none) and its node or element pointer at 4. Container memory comes from the
// process heap (Marshal.AllocHGlobal, 32-bit addresses in a 32-bit process) and goes back through
// delete. The trees, vectors and lists themselves are in std.Tree.cs, std.Vector.cs and std.List.cs.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>Allocates count objects of size bytes; an impossible size throws, as bad_alloc would.</summary>
    private static unsafe void* container_allocate(uint count, uint size)
    {
        ulong bytes = (ulong)count * size;
        if (bytes > int.MaxValue)
        {
            throw new OutOfMemoryException("bad allocation");
        }
        return (void*)Marshal.AllocHGlobal((int)bytes);
    }

    /// <summary>
    /// The container base's destructor: it frees what the base itself holds, and in this model a
    /// container owns no aux object (iterators name it directly), so there is nothing to free.
    /// </summary>
    internal static unsafe void wide_string_map_container_base_destroy(std.wide_string_map_container_base* a)
    {
    }

    /// <summary>Unties the iterator from any container.</summary>
    internal static unsafe void iterator_base_construct(std._Iterator_base_aux* a)
    {
        *(std._Container_base_aux**)a = null;
    }

    /// <summary>Ties the iterator to the container.</summary>
    internal static unsafe void iterator_base_set_container(std._Iterator_base_aux* a, std._Container_base_aux* _Container)
    {
        *(std._Container_base_aux**)a = _Container;
    }

    internal static unsafe std._Container_base_aux* iterator_base_get_container(std._Iterator_base_aux* a)
    {
        std._Container_base_aux* b = *(std._Container_base_aux**)a;

        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool iterator_base_has_container(std._Iterator_base_aux* a)
    {
        bool b = *(int*)a != 0;

        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool iterator_base_same_container(std._Iterator_base_aux* a, std._Iterator_base_aux* _Right)
    {
        bool b = *(int*)a == *(int*)_Right;

        return b;
    }

    /// <summary>
    /// Second half of swapping two containers' aux objects (container_base_aux_swap_aux): once the
    /// owning pointers are swapped, the objects' contents (each one's container address) are
    /// swapped too, so every aux object names the container that now owns it.
    /// </summary>
    internal static unsafe void container_proxy_swap(std._Container_proxy* _Left, std._Container_proxy* _Right)
    {
        int b = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = b;
    }
}
