// Stand-in for the C++ standard library's list of wide strings and its checked iterators. A list is
// 32 bytes: its head node at 24 and its size at 28. A node (36 bytes) links next at 0 and previous
// at 4 and holds its string at 8; the head holds no string and closes the ring.
internal partial class Module1
{
    /// <summary>Starts an empty list: a head node linked to itself, size 0.</summary>
    internal static unsafe std.wide_string_list_val* wide_string_list_val_construct(std.wide_string_list_val* a)
    {
        std.wide_string_list_node* b = (std.wide_string_list_node*)container_allocate(1u, 36u);
        *(std.wide_string_list_node**)b = b;
        *(std.wide_string_list_node**)((nint)b + 4) = b;
        *(std.wide_string_list_node**)((nint)a + 24) = b;
        *(uint*)((nint)a + 28) = 0;

        return a;
    }

    /// <summary>Destroys every string, frees every node and then the head.</summary>
    internal static unsafe void wide_string_list_tidy(std.wide_string_list* a)
    {
        std.wide_string_list_node* head = *(std.wide_string_list_node**)((nint)a + 24);
        std.wide_string_list_node* b = *(std.wide_string_list_node**)head;
        while (b != head)
        {
            std.wide_string_list_node* next = *(std.wide_string_list_node**)b;
            wide_string_destroy((std.wide_string*)((nint)b + 8));
            delete(b);
            b = next;
        }
        delete(head);
        *(std.wide_string_list_node**)((nint)a + 24) = null;
        *(uint*)((nint)a + 28) = 0;
    }

    /// <summary>The head's next link, which holds the first node (the head itself when empty).</summary>
    internal static unsafe std.wide_string_list_node** wide_string_list_first_node(std.wide_string_list* a)
    {
        std.wide_string_list_node** b = (std.wide_string_list_node**)*(std.wide_string_list_node**)((nint)a + 24);

        return b;
    }

    internal static unsafe std.wide_string_list.iterator* wide_string_list_iterator_construct(std.wide_string_list.iterator* a, std.wide_string_list_node* _Pnode, std.wide_string_list* _Plist)
    {
        iterator_base_construct((std._Iterator_base_aux*)a);
        *(std.wide_string_list_node**)((nint)a + 4) = _Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }
        iterator_base_set_container((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);

        return a;
    }

    internal static unsafe std.wide_string* wide_string_list_const_iterator_dereference(std.wide_string_list.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.wide_string* b = (std.wide_string*)((nint)(*(std.wide_string_list_node**)((nint)a + 4)) + 8);

        return b;
    }

    /// <summary>Steps to the next node; on the head (the end) it calls _invalid_parameter_noinfo.</summary>
    internal static unsafe std.wide_string_list.const_iterator* wide_string_list_const_iterator_increment(std.wide_string_list.const_iterator* a)
    {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }
        if (*(int*)((nint)a + 4) == *(int*)((nint)iterator_base_get_container((std._Iterator_base_aux*)a) + 24))
        {
            _invalid_parameter_noinfo();
        }
        std.wide_string_list_node* b = *(std.wide_string_list_node**)((nint)a + 4);
        *(std.wide_string_list_node**)((nint)a + 4) = *(std.wide_string_list_node**)b;

        return a;
    }
}
