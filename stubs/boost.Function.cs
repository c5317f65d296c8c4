// Stand-in for boost::function as the string algorithms use it (the finder of a split iterator). A
// function object holds its vtable pointer at 0 (null: empty) and its function buffer at 8; the
// vtable holds the manager at 0 (clone into, or destroy, a buffer) and the invoker at 4. For the
// token finder stored in the buffer, basic_vtable2_init stores token_finder_manager_pointer (the
// manager) and token_finder_invoker_pointer (the invoker, token_finder_invoke).
using FunctionBuffer = boost.detail.function.function_buffer;
using ManagerOperation = boost.detail.function.functor_manager_operation_type;

internal partial class Module1
{
    /// <summary>The token finder's manager, as a function pointer.</summary>
    internal static unsafe void* token_finder_manager_pointer => (void*)(delegate*<FunctionBuffer*, FunctionBuffer*, ManagerOperation, void>)&token_finder_manage;

    /// <summary>The token finder's invoker (token_finder_invoke), as a function pointer.</summary>
    internal static unsafe void* token_finder_invoker_pointer => (void*)(delegate*<boost.iterator_range*, FunctionBuffer*, std.wide_string_iterator, std.wide_string_iterator, boost.iterator_range*>)&token_finder_invoke;

    private static unsafe void token_finder_manage(FunctionBuffer* in_buffer, FunctionBuffer* out_buffer, ManagerOperation op)
    {
        token_finder_manage_dispatch(in_buffer, out_buffer, op, default(boost.mpl.eh));
    }

    /// <summary>Constructs an empty function.</summary>
    internal static unsafe void function_base_construct(boost.function_base* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>Whether the function is empty (has no vtable).</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool function_base_empty(boost.function_base* a)
    {
        return *(int*)a == 0;
    }

    /// <summary>Copies f into the empty function a: the same vtable, the functor cloned by f's manager.</summary>
    internal static unsafe void function2_assign_to_own(boost.function2* a, boost.function2* f)
    {
        if (!function_base_empty((boost.function_base*)f))
        {
            *(int*)a = *(int*)f;
            function_manager(*(boost.detail.function.basic_vtable2**)f)(
                (FunctionBuffer*)((nint)f + 8), (FunctionBuffer*)((nint)a + 8), ManagerOperation.clone_functor_tag);
        }
    }

    /// <summary>Destroys the functor in the buffer through the vtable's manager.</summary>
    internal static unsafe void basic_vtable2_clear(boost.detail.function.basic_vtable2* vtable, FunctionBuffer* functor)
    {
        var manager = function_manager(vtable);
        if (manager != null)
        {
            manager(functor, functor, ManagerOperation.destroy_functor_tag);
        }
    }

    private static unsafe delegate*<FunctionBuffer*, FunctionBuffer*, ManagerOperation, void> function_manager(boost.detail.function.basic_vtable2* vtable)
    {
        return (delegate*<FunctionBuffer*, FunctionBuffer*, ManagerOperation, void>)*(void**)vtable;
    }

    /// <summary>Calls the function through the vtable's invoker; the found range goes to result.</summary>
    internal static unsafe boost.iterator_range* function2_call(boost.function2* a, boost.iterator_range* result, std.wide_string_iterator a0, std.wide_string_iterator a1)
    {
        var invoker = (delegate*<boost.iterator_range*, FunctionBuffer*, std.wide_string_iterator, std.wide_string_iterator, boost.iterator_range*>)
            *(void**)(*(byte**)a + 4);
        return invoker(result, (FunctionBuffer*)((nint)a + 8), a0, a1);
    }

    /// <summary>
    /// The token finder's manager for a functor kept in the buffer: clone copy-constructs it into
    /// out_buffer; destroy has nothing to free.
    /// </summary>
    internal static unsafe void token_finder_manage_small(FunctionBuffer* in_buffer, FunctionBuffer* out_buffer, ManagerOperation op)
    {
        if (op == ManagerOperation.clone_functor_tag)
        {
            Construct((boost.algorithm.detail.token_finderF*)out_buffer, (boost.lambda.equal_lambda_functor*)in_buffer,
                (boost.algorithm.token_compress_mode_type)(*(int*)((nint)in_buffer + 4)));
        }
    }
}
