using static Fenvarex.Bm3.Converter.Module1;

internal partial class Module1 {
    /// <summary>
    /// Stores the result of generic_category in the shared field generic_category_reference.
    /// posix_category_reference_initialize and errno_category_reference_initialize do the same for
    /// posix_category_reference and errno_category_reference, each with its own call to
    /// generic_category.
    /// </summary>
    internal static unsafe void generic_category_reference_initialize() {
        generic_category_reference = generic_category();
    }

    internal static unsafe void posix_category_reference_initialize() {
        posix_category_reference = generic_category();
    }

    internal static unsafe void errno_category_reference_initialize() {
        errno_category_reference = generic_category();
    }

    /// <summary>
    /// Fills the shared field system_category_reference from system_category rather than generic_category.
    /// </summary>
    internal static unsafe void system_category_reference_initialize() {
        system_category_reference = system_category();
    }

    /// <summary>
    /// Derives eighth_turn as a quarter of pi, computing in double before narrowing to float.
    /// Each setter here copies pi once, so it has to run after pi has its final
    /// value, and a later change to pi leaves the derived fields as they were.
    /// </summary>
    internal static void eighth_turn_initialize() {
        eighth_turn = (float)(pi / 4d);
    }

    /// <summary>
    /// Sets quarter_turn to half of pi.
    /// </summary>
    internal static void quarter_turn_initialize() {
        quarter_turn = (float)(pi / 2d);
    }

    /// <summary>
    /// Copies pi into half_turn unchanged, so half_turn keeps the full base value alongside the fractions set
    /// by the neighbouring setters.
    /// </summary>
    internal static void half_turn_initialize() {
        half_turn = pi;
    }

    /// <summary>
    /// Sets three_quarter_turn to one and a half times pi.
    /// </summary>
    internal static void three_quarter_turn_initialize() {
        three_quarter_turn = (float)(pi * 1.5);
    }

    /// <summary>
    /// Takes full_turn from two_pi, not pi, so it follows a different base value from the setters above it.
    /// </summary>
    internal static void full_turn_initialize() {
        full_turn = two_pi;
    }

    /// <summary>
    /// Returns its argument unchanged and writes nothing into the pointed-to object. The identity
    /// setups that follow behave the same way for their own types.
    /// </summary>
    internal static unsafe boost.lambda.placeholder1_type* placeholder1_type_construct(boost.lambda.placeholder1_type* a) {
        return a;
    }

    internal static unsafe boost.lambda.azn* ofh(boost.lambda.azn* a) {
        return a;
    }

    internal static unsafe boost.lambda.azo* ofi(boost.lambda.azo* a) {
        return a;
    }

    internal static unsafe boost.axf* oen(boost.axf* a) {
        return a;
    }

    internal static unsafe boost.axg* oeo(boost.axg* a) {
        return a;
    }

    internal static unsafe boost.axh* oep(boost.axh* a) {
        return a;
    }

    internal static unsafe boost.axi* oeq(boost.axi* a) {
        return a;
    }

    internal static unsafe boost.axj* oer(boost.axj* a) {
        return a;
    }

    internal static unsafe boost.axk* oes(boost.axk* a) {
        return a;
    }

    internal static unsafe boost.axl* oet(boost.axl* a) {
        return a;
    }

    internal static unsafe boost.axm* oeu(boost.axm* a) {
        return a;
    }

    internal static unsafe boost.axn* oev(boost.axn* a) {
        return a;
    }

    /// <summary>
    /// Stores ch_ in the first byte of the object and returns the same pointer. Passing 'x', for
    /// example, leaves 'x' at offset 0 and every other byte untouched.
    /// </summary>
    internal static unsafe boost.spirit.chlit* chlit_construct(boost.spirit.chlit* a, sbyte ch_) {
        *((sbyte*)a) = ch_;

        return a;
    }

    internal static unsafe boost.spirit.ayd* oex(boost.spirit.ayd* a) {
        return a;
    }

    internal static unsafe boost.spirit.aye* oey(boost.spirit.aye* a) {
        return a;
    }

    internal static unsafe boost.spirit.ayf* oez(boost.spirit.ayf* a) {
        return a;
    }

    internal static unsafe boost.spirit.ayg* ofa(boost.spirit.ayg* a) {
        return a;
    }

    /// <summary>
    /// Ignores nested_ and returns a as given. ofc and ofd likewise ignore their nested_ argument.
    /// </summary>
    internal static unsafe boost.spirit.ayh* ofb(boost.spirit.ayh* a, boost.spirit.non_nested_refactoring* nested_) {
        return a;
    }

    internal static unsafe boost.spirit.ayi* ofc(boost.spirit.ayi* a, boost.spirit.non_nested_refactoring* nested_) {
        return a;
    }

    internal static unsafe boost.spirit.ayj* ofd(boost.spirit.ayj* a, boost.spirit.non_nested_refactoring* nested_) {
        return a;
    }

    internal static unsafe phoenix.bbm* ofk(phoenix.bbm* a, phoenix.bbn* @base) {
        return a;
    }

    internal static unsafe phoenix.bbp* ofl(phoenix.bbp* a, phoenix.bbq* @base) {
        return a;
    }

    internal static unsafe phoenix.bbs* ofm(phoenix.bbs* a, phoenix.bbt* @base) {
        return a;
    }

    /// <summary>
    /// Reinterprets the bdk as a path before calling path_destroy, which relies on the path part starting at
    /// offset 0 of the bdk.
    /// </summary>
    internal static unsafe void bdk_destroy(boost.filesystem.bdk* a) {
        path_destroy((boost.filesystem.path*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.filesystem.path* path_assign(boost.filesystem.path* a, boost.filesystem.path* b) {
        narrow_string_assign((std.narrow_string*)a, (std.narrow_string*)b);

        return a;
    }

    /// <summary>
    /// Forwards to bdo_destroy, which hands the shared_count at offset 4 to shared_count_destroy.
    /// </summary>
    internal static unsafe void bdl_destroy(boost.filesystem.bdl* a) {
        bdo_destroy((boost.bdo*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.filesystem.bdl* bdl_assign(boost.filesystem.bdl* a, boost.filesystem.bdl* b) {
        bdo_assign((boost.bdo*)a, (boost.bdo*)b);

        return a;
    }

    internal static unsafe void bdm_destroy(boost.filesystem.bdm* a) {
        wpath_destroy((boost.filesystem.wpath*)a);
    }

    internal static unsafe void bdn_destroy(boost.filesystem.bdn* a) {
        bdp_destroy((boost.bdp*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.filesystem.bdn* bdn_assign(boost.filesystem.bdn* a, boost.filesystem.bdn* b) {
        bdp_assign((boost.bdp*)a, (boost.bdp*)b);

        return a;
    }

    /// <summary>
    /// Treats the wpath as a std.wide_string and passes it to wide_string_destroy. bdm_destroy reaches
    /// wide_string_destroy through this same cast.
    /// </summary>
    internal static unsafe void wpath_destroy(boost.filesystem.wpath* a) {
        wide_string_destroy((std.wide_string*)a);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.filesystem.wpath* wpath_assign(boost.filesystem.wpath* a, boost.filesystem.wpath* b) {
        wide_string_assign((std.wide_string*)a, (std.wide_string*)b);

        return a;
    }

    /// <summary>
    /// Converts a to an anychar_parser view through bbv_subject and hands it to bam_construct.
    /// Because bcx_construct, at the end of that chain, returns without writing anything, b comes
    /// back exactly as it was passed.
    /// </summary>
    internal static unsafe boost.spirit.bam* bam_construct(boost.spirit.bam* b, boost.spirit.bbv* a) {
        bam_construct(b, bbv_subject(a));

        boost.spirit.bam* result = b;

        return result;
    }

    /// <summary>
    /// Only reinterprets the pointer, so the anychar_parser has to sit at offset 0 of the bbv.
    /// </summary>
    internal static unsafe boost.spirit.anychar_parser* bbv_subject(boost.spirit.bbv* a) {
        boost.spirit.anychar_parser* result = (boost.spirit.anychar_parser*)a;

        return result;
    }

    internal static unsafe boost.spirit.bam* bam_construct(boost.spirit.bam* b, boost.spirit.anychar_parser* a) {
        bcx_construct((boost.spirit.bcx*)b, a);

        return b;
    }

    /// <summary>
    /// The "- 12 + 12" cancels, so the boost.exception view is a itself. The enclosing object
    /// starts 12 bytes earlier; for example, if a is at address 112, bad_weak_ptr_get_what reads
    /// the bad_weak_ptr at 100. Both results are then combined by boost_exception_what.
    /// </summary>
    internal static unsafe sbyte* bad_weak_ptr_error_info_injector_what(boost.exception_detail.bad_weak_ptr_error_info_injector* a) {
        sbyte* result = boost_exception_what((boost.exception*)((nint)a - 12 + 12), bad_weak_ptr_get_what((boost.bad_weak_ptr*)((nint)a - 12)));

        return result;
    }

    /// <summary>
    /// Steps back 20 bytes from the bad_weak_ptr_clone_impl part to the start of the enclosing
    /// bad_weak_ptr_error_info_injector before calling bad_weak_ptr_error_info_injector_clone. For
    /// example, if a is at address 120, bad_weak_ptr_error_info_injector_clone receives 100.
    /// </summary>
    internal static unsafe boost.exception_detail.clone_base* bad_weak_ptr_clone_impl_clone(boost.exception_detail.bad_weak_ptr_clone_impl* a) {
        boost.exception_detail.clone_base* result = bad_weak_ptr_error_info_injector_clone((boost.exception_detail.bad_weak_ptr_error_info_injector*)((nint)a - 20));

        return result;
    }

    /// <summary>
    /// Same layout as bad_weak_ptr_error_info_injector_what: the exception view is a itself, and
    /// the illegal_backtracking object that illegal_backtracking_get_what reads begins 12 bytes
    /// earlier.
    /// </summary>
    internal static unsafe sbyte* illegal_backtracking_error_info_injector_what(boost.exception_detail.illegal_backtracking_error_info_injector* a) {
        sbyte* result = boost_exception_what((boost.exception*)((nint)a - 12 + 12), illegal_backtracking_get_what((boost.spirit.multi_pass_policies.illegal_backtracking*)((nint)a - 12)));

        return result;
    }

    internal static unsafe boost.exception_detail.clone_base* illegal_backtracking_clone_impl_clone(boost.exception_detail.illegal_backtracking_clone_impl* a) {
        boost.exception_detail.clone_base* result = illegal_backtracking_error_info_injector_clone((boost.exception_detail.illegal_backtracking_error_info_injector*)((nint)a - 20));

        return result;
    }

    /// <summary>
    /// Reads the m_imp pointer held 76 bytes into the wfilesystem_error. When it is null, the text
    /// from system_error_what is returned directly. Otherwise wfilesystem_error_what_with_paths
    /// also receives the m_imp's two wpath members at offsets 0 and 28 and the std.narrow_string at
    /// offset 56. Since wfilesystem_error_what_with_paths returns its first argument unchanged,
    /// both branches yield the same system_error_what text.
    /// </summary>
    internal static unsafe sbyte* wfilesystem_error_what(boost.filesystem.wfilesystem_error* a) {
        sbyte* result;

        if (m_imp_shared_ptr_get((boost.m_imp_shared_ptr*)((nint)a + 76)) == null) {
            result = system_error_what((boost.system.system_error*)a);
        }
        else {
            result = wfilesystem_error_what_with_paths(system_error_what((boost.system.system_error*)a), (boost.filesystem.wpath*)m_imp_shared_ptr_pointer((boost.m_imp_shared_ptr*)((nint)a + 76)), (boost.filesystem.wpath*)((nint)m_imp_shared_ptr_pointer((boost.m_imp_shared_ptr*)((nint)a + 76)) + 28), (std.narrow_string*)((nint)m_imp_shared_ptr_pointer((boost.m_imp_shared_ptr*)((nint)a + 76)) + 56));
        }

        return result;
    }

    /// <summary>
    /// The shared_count sits 4 bytes after the stored m_imp pointer, and shared_count_destroy
    /// receives that member.
    /// </summary>
    internal static unsafe void m_imp_shared_ptr_destroy(boost.m_imp_shared_ptr* a) {
        shared_count_destroy((boost.detail.shared_count*)((nint)a + 4));
    }

    internal static unsafe boost.spirit.bcx* bcx_construct(boost.spirit.bcx* a, boost.spirit.anychar_parser* subj_) {
        return a;
    }

    /// <summary>
    /// Reads the m_imp pointer stored at offset 0. m_imp_shared_ptr_get performs the same read and
    /// is used for the null test in wfilesystem_error_what.
    /// </summary>
    internal static unsafe boost.filesystem.wfilesystem_error.m_imp* m_imp_shared_ptr_pointer(boost.m_imp_shared_ptr* a) {
        boost.filesystem.wfilesystem_error.m_imp* result = *((boost.filesystem.wfilesystem_error.m_imp**)a);

        return result;
    }

    internal static unsafe boost.filesystem.wfilesystem_error.m_imp* m_imp_shared_ptr_get(boost.m_imp_shared_ptr* a) {
        boost.filesystem.wfilesystem_error.m_imp* result = *((boost.filesystem.wfilesystem_error.m_imp**)a);

        return result;
    }

    /// <summary>
    /// Returns sys_err_what and ignores the two paths and the string, so no path text is added to
    /// the message.
    /// </summary>
    internal static unsafe sbyte* wfilesystem_error_what_with_paths(sbyte* sys_err_what, boost.filesystem.wpath* __unnamed001, boost.filesystem.wpath* __unnamed002, std.narrow_string* __unnamed003) {
        sbyte* result = sys_err_what;

        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.m_imp_shared_ptr* m_imp_shared_ptr_assign(boost.m_imp_shared_ptr* a, boost.m_imp_shared_ptr* b) {
        *((boost.filesystem.wfilesystem_error.m_imp**)a) = *((boost.filesystem.wfilesystem_error.m_imp**)b);
        shared_count_assign((boost.detail.shared_count*)((nint)a + 4), (boost.detail.shared_count*)((nint)b + 4));

        return a;
    }

    internal static unsafe void bdo_destroy(boost.bdo* a) {
        shared_count_destroy((boost.detail.shared_count*)((nint)a + 4));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.bdo* bdo_assign(boost.bdo* a, boost.bdo* b) {
        *((void**)a) = *((void**)b);
        shared_count_assign((boost.detail.shared_count*)((nint)a + 4), (boost.detail.shared_count*)((nint)b + 4));

        return a;
    }

    internal static unsafe void bdp_destroy(boost.bdp* a) {
        shared_count_destroy((boost.detail.shared_count*)((nint)a + 4));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.bdp* bdp_assign(boost.bdp* a, boost.bdp* b) {
        *((void**)a) = *((void**)b);
        shared_count_assign((boost.detail.shared_count*)((nint)a + 4), (boost.detail.shared_count*)((nint)b + 4));

        return a;
    }

    /// <summary>
    /// Again the offset arithmetic cancels for the exception view. wfilesystem_error_what receives
    /// the wfilesystem_error that starts 84 bytes before a, so the message comes from the
    /// filesystem error part of the same object.
    /// </summary>
    internal static unsafe sbyte* wfilesystem_error_error_info_injector_what(boost.exception_detail.wfilesystem_error_error_info_injector* a) {
        sbyte* result = boost_exception_what((boost.exception*)((nint)a - 84 + 84), wfilesystem_error_what((boost.filesystem.wfilesystem_error*)((nint)a - 84)));

        return result;
    }

    /// <summary>
    /// Moves back 92 bytes to reach the enclosing wfilesystem_error_error_info_injector and calls
    /// wfilesystem_error_error_info_injector_clone. For example, a at address 192 gives 100.
    /// </summary>
    internal static unsafe boost.exception_detail.clone_base* wfilesystem_error_clone_impl_clone(boost.exception_detail.wfilesystem_error_clone_impl* a) {
        boost.exception_detail.clone_base* result = wfilesystem_error_error_info_injector_clone((boost.exception_detail.wfilesystem_error_error_info_injector*)((nint)a - 92));

        return result;
    }

    /// <summary>
    /// Net offset is +4 (back 20, then forward 24), so atomic_count_increment receives the
    /// atomic_count 4 bytes past a. bef_add_reference uses the same arithmetic.
    /// </summary>
    internal static unsafe void bee_add_reference(boost.exception_detail.bee* a) {
        atomic_count_increment((boost.detail.atomic_count*)((nint)a - 20 + 24));
    }

    internal static unsafe void bef_add_reference(boost.exception_detail.bef* a) {
        atomic_count_increment((boost.detail.atomic_count*)((nint)a - 20 + 24));
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.beg* oid(std.beg* a, std.beg* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bek* oie(std.bek* a, std.bek* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.beo* oif(std.beo* a, std.beo* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bes* oig(std.bes* a, std.bes* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bew* oih(std.bew* a, std.bew* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bfa* oii(std.bfa* a, std.bfa* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bfe* oij(std.bfe* a, std.bfe* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bfi* oik(std.bfi* a, std.bfi* b) {
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bfm* oil(std.bfm* a, std.bfm* b) {
        return a;
    }

    /// <summary>
    /// Back 92 and forward 96 again nets +4, so atomic_count_increment gets the atomic_count just past a.
    /// </summary>
    internal static unsafe void bgw_add_reference(boost.exception_detail.bgw* a) {
        atomic_count_increment((boost.detail.atomic_count*)((nint)a - 92 + 96));
    }

    internal static unsafe void wide_string_map_destroy(std.wide_string_map* a) {
        wide_string_map_tidy((std.wide_string_map_tree*)a);
    }

    /// <summary>
    /// Builds in b an iterator at the head node stored at offset 24 of the tree. The increment in
    /// wide_string_map_const_iterator_increment moves past the last element to that same head, so
    /// this is the one-past-the-last position.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.iterator* wide_string_map_end(std.wide_string_map_tree* a, std.wide_string_map_tree.iterator* b) {
        wide_string_map_iterator_construct(b, *((std.wide_string_map_tree_nod._Node**)((nint)a + 24)), a);

        std.wide_string_map_tree.iterator* result = b;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wide_string_map_const_iterator_equals(std.wide_string_map_tree.const_iterator* a, std.wide_string_map_tree.const_iterator* _Right) {
        if (!iterator_base_has_container((std._Iterator_base_aux*)a) || !iterator_base_same_container((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }

        int same;

        if (*((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) == *((std.wide_string_map_tree_nod._Node**)((nint)_Right + 4))) {
            same = 1;
        }
        else {
            same = 0;
        }

        bool result = same != 0;

        return result;
    }

    internal static unsafe void wide_string_map_value_destroy(std.wide_string_map_value* a) {
        wide_string_destroy((std.wide_string*)a);
    }

    /// <summary>
    /// Each step in this chain (wide_string_map_tree_val_destroy, wide_string_map_tree_ptr_destroy,
    /// wide_string_map_tree_nod_destroy, wide_string_map_traits_destroy) only reinterprets the
    /// pointer, so wide_string_map_container_base_destroy receives the original object.
    /// </summary>
    internal static unsafe void wide_string_map_tree_val_destroy(std.wide_string_map_tree_val* a) {
        wide_string_map_tree_ptr_destroy((std.wide_string_map_tree_ptr*)a);
    }

    internal static unsafe void wide_string_map_tree_ptr_destroy(std.wide_string_map_tree_ptr* a) {
        wide_string_map_tree_nod_destroy((std.wide_string_map_tree_nod*)a);
    }

    internal static unsafe void wide_string_map_tree_nod_destroy(std.wide_string_map_tree_nod* a) {
        wide_string_map_traits_destroy((std.wide_string_map_traits*)a);
    }

    internal static unsafe void wide_string_map_traits_destroy(std.wide_string_map_traits* a) {
        wide_string_map_container_base_destroy((std.wide_string_map_container_base*)a);
    }

    internal static unsafe std.wide_string_map_value_allocator* wide_string_map_value_allocator_construct(std.wide_string_map_value_allocator* a) {
        return a;
    }

    /// <summary>
    /// Fills the iterator through wide_string_map_const_iterator_construct and returns it, so
    /// callers get back the b they passed in.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.iterator* wide_string_map_iterator_construct(std.wide_string_map_tree.iterator* a, std.wide_string_map_tree_nod._Node* _Pnode, std.wide_string_map_tree* _Plist) {
        wide_string_map_const_iterator_construct((std.wide_string_map_tree.const_iterator*)a, _Pnode, _Plist);

        return a;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_const_iterator_node(std.wide_string_map_tree.const_iterator* a) {
        std.wide_string_map_tree_nod._Node* result = *((std.wide_string_map_tree_nod._Node**)((nint)a + 4));

        return result;
    }

    /// <summary>
    /// Flag byte at offset 45 of a node. It is nonzero only on the head node, which
    /// wide_string_map_initialize marks with 1, and every loop below treats a set flag as the end
    /// of a link chain.
    /// </summary>
    internal static unsafe sbyte* wide_string_map_node_is_nil(std.wide_string_map_tree_nod._Node* _Pnode) {
        sbyte* result = (sbyte*)((nint)_Pnode + 45);

        return result;
    }

    /// <summary>
    /// Node links by offset: 0 holds the left link, 4 the parent and 8 the right link, as the
    /// rotations in wide_string_map_rotate_left and wide_string_map_rotate_right show. On the head
    /// node these slots hold the leftmost node, the root and the rightmost node.
    /// </summary>
    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_node_left(std.wide_string_map_tree_nod._Node* _Pnode) {
        std.wide_string_map_tree_nod._Node** result = (std.wide_string_map_tree_nod._Node**)_Pnode;

        return result;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_node_parent(std.wide_string_map_tree_nod._Node* _Pnode) {
        std.wide_string_map_tree_nod._Node** result = (std.wide_string_map_tree_nod._Node**)((nint)_Pnode + 4);

        return result;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_node_right(std.wide_string_map_tree_nod._Node* _Pnode) {
        std.wide_string_map_tree_nod._Node** result = (std.wide_string_map_tree_nod._Node**)((nint)_Pnode + 8);

        return result;
    }

    /// <summary>
    /// Starts an iterator at the head's offset-0 slot, which is the leftmost node. In an empty tree
    /// that slot points back at the head, so this iterator equals the one from wide_string_map_end.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.iterator* wide_string_map_begin(std.wide_string_map_tree* a, std.wide_string_map_tree.iterator* b) {
        wide_string_map_iterator_construct(b, *(wide_string_map_leftmost(a)), a);

        std.wide_string_map_tree.iterator* result = b;

        return result;
    }

    /// <summary>
    /// Puts the tree into its empty state. The head from wide_string_map_create_head_node is stored
    /// first, because wide_string_map_root, wide_string_map_leftmost and wide_string_map_rightmost
    /// all read offset 24. Its flag is then set, all three links are pointed back at the head, and
    /// the element count at offset 28 is reset to 0.
    /// </summary>
    internal static unsafe void wide_string_map_initialize(std.wide_string_map_tree* a) {
        *((std.wide_string_map_tree_nod._Node**)((nint)a + 24)) = wide_string_map_create_head_node(a);
        *(wide_string_map_node_is_nil(*((std.wide_string_map_tree_nod._Node**)((nint)a + 24))))  = 1;
        *(wide_string_map_root(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
        *(wide_string_map_leftmost(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
        *(wide_string_map_rightmost(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
        *((nuint*)((nint)a + 28)) = 0;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_rightmost(std.wide_string_map_tree* a) {
        std.wide_string_map_tree_nod._Node** result = wide_string_map_node_right(*((std.wide_string_map_tree_nod._Node**)((nint)a + 24)));

        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.wide_string_map_value_allocator* wide_string_map_value_allocator_assign(std.wide_string_map_value_allocator* a, std.wide_string_map_value_allocator* b) {
        return a;
    }

    /// <summary>
    /// Frees the node memory only; the third argument is never read.
    /// </summary>
    internal static unsafe void wide_string_map_node_allocator_deallocate(std.wide_string_map_node_allocator* a, std.wide_string_map_tree_nod._Node* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }

    internal static unsafe void wide_string_map_node_pointer_allocator_destroy(std.wide_string_map_node_pointer_allocator* a, std.wide_string_map_tree_nod._Node** _Ptr) {
        wide_string_map_node_pointer_destroy(_Ptr);
    }

    /// <summary>
    /// Pre-increment: advances the iterator in place through
    /// wide_string_map_const_iterator_increment and returns the same iterator.
    /// </summary>
    internal static unsafe std.wide_string_map_tree.const_iterator* wide_string_map_const_iterator_pre_increment(std.wide_string_map_tree.const_iterator* a) {
        wide_string_map_const_iterator_increment(a);

        std.wide_string_map_tree.const_iterator* result = a;

        return result;
    }

    internal static unsafe std.wide_string_map_tree.const_iterator* wide_string_map_const_iterator_construct(std.wide_string_map_tree.const_iterator* a, std.wide_string_map_tree_nod._Node* _Pnode, std.wide_string_map_tree* _Plist) {
        // Resets the iterator base through wide_string_map_const_iterator_base_construct, then
        // stores the node at offset 4. The null check on _Plist comes after that store, and
        // iterator_base_set_container then ties the iterator to the tree.
        wide_string_map_const_iterator_base_construct((std.wide_string_map_const_iterator_base*)a);
        *((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) = _Pnode;

        if (_Plist == null) {
            _invalid_parameter_noinfo();
        }

        iterator_base_set_container((std._Iterator_base_aux*)a, (std._Container_base_aux*)_Plist);

        return a;
    }

    internal static unsafe std.wide_string_map_const_iterator_base* wide_string_map_const_iterator_base_construct(std.wide_string_map_const_iterator_base* a) {
        wide_string_map_const_iterator_base_base_construct((std.wide_string_map_const_iterator_base_base*)a);

        return a;
    }

    internal static unsafe std.wide_string_map_const_iterator_base_base* wide_string_map_const_iterator_base_base_construct(std.wide_string_map_const_iterator_base_base* a) {
        iterator_base_construct((std._Iterator_base_aux*)a);

        return a;
    }

    /// <summary>
    /// Byte at offset 44, just before the flag byte. None of the tree code here reads or writes it.
    /// </summary>
    internal static unsafe sbyte* wide_string_map_node_color(std.wide_string_map_tree_nod._Node* _Pnode) {
        sbyte* result = (sbyte*)((nint)_Pnode + 44);

        return result;
    }

    internal static unsafe void wide_string_map_clear(std.wide_string_map_tree* a) {
        // Clears the tree. wide_string_map_erase_subtree first frees every node reachable from the
        // root. The head is then relinked to itself and the count set to 0, giving the same state
        // wide_string_map_initialize creates while keeping the existing head.
        wide_string_map_erase_subtree(a, *(wide_string_map_root(a)));
        *(wide_string_map_root(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
        *((nuint*)((nint)a + 28)) = 0;
        *(wide_string_map_leftmost(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
        *(wide_string_map_rightmost(a)) = *((std.wide_string_map_tree_nod._Node**)((nint)a + 24));
    }

    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_leftmost(std.wide_string_map_tree* a) {
        std.wide_string_map_tree_nod._Node** result = wide_string_map_node_left(*((std.wide_string_map_tree_nod._Node**)((nint)a + 24)));

        return result;
    }

    internal static unsafe void wide_string_map_rotate_left(std.wide_string_map_tree* a, std.wide_string_map_tree_nod._Node* _Wherenode) {
        // Rotates the right child up around _Wherenode. With W at the bottom and B its right
        // child, B's left subtree becomes W's right subtree, B takes W's parent, and W becomes B's
        // left child. A parent pointer is fixed only when the moved subtree is not the head.
        std.wide_string_map_tree_nod._Node* b = *(wide_string_map_node_right(_Wherenode));
        *(wide_string_map_node_right(_Wherenode)) = *(wide_string_map_node_left(b));
        if (*(wide_string_map_node_is_nil(*(wide_string_map_node_left(b)))) == 0)
        {
            *(wide_string_map_node_parent(*(wide_string_map_node_left(b)))) = _Wherenode;
        }
        *(wide_string_map_node_parent(b)) = *(wide_string_map_node_parent(_Wherenode));

        // When W is the root (the head's parent slot), the head is updated to point at B.
        // Otherwise the parent's left or right slot is replaced, depending on which side W hangs
        // from.
        if (_Wherenode != *(wide_string_map_root(a)))
        {
            if (_Wherenode != *(wide_string_map_node_left(*(wide_string_map_node_parent(_Wherenode))))) 
            {
                *(wide_string_map_node_right(*(wide_string_map_node_parent(_Wherenode)))) = b;
            } 
            else {
                *(wide_string_map_node_left(*(wide_string_map_node_parent(_Wherenode)))) = b;
            }
        }
        else 
        {
            *(wide_string_map_root(a)) = b;
        }

        *(wide_string_map_node_left(b)) = _Wherenode;
        *(wide_string_map_node_parent(_Wherenode)) = b;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node** wide_string_map_root(std.wide_string_map_tree* a) {
        std.wide_string_map_tree_nod._Node** result = wide_string_map_node_parent(*((std.wide_string_map_tree_nod._Node**)((nint)a + 24)));

        return result;
    }

    internal static unsafe void wide_string_map_rotate_right(std.wide_string_map_tree* a, std.wide_string_map_tree_nod._Node* _Wherenode) {
        // Mirror of wide_string_map_rotate_left: rotates the left child up around _Wherenode. Every
        // left and right access is swapped, and the root handling is the same.
        std.wide_string_map_tree_nod._Node* b = *(wide_string_map_node_left(_Wherenode));
        *(wide_string_map_node_left(_Wherenode)) = *(wide_string_map_node_right(b));
        if (*(wide_string_map_node_is_nil(*(wide_string_map_node_right(b)))) == 0)
        {
            *(wide_string_map_node_parent(*(wide_string_map_node_right(b)))) = _Wherenode;
        }

        *(wide_string_map_node_parent(b)) = *(wide_string_map_node_parent(_Wherenode));

        if (_Wherenode != *(wide_string_map_root(a)))
        {
            if (_Wherenode != *(wide_string_map_node_right(*(wide_string_map_node_parent(_Wherenode))))) 
            {
                *(wide_string_map_node_left(*(wide_string_map_node_parent(_Wherenode)))) = b;
            } 
            else {
                *(wide_string_map_node_right(*(wide_string_map_node_parent(_Wherenode)))) = b;
            }
        }
        else 
        {
            *(wide_string_map_root(a)) = b;
        }

        *(wide_string_map_node_right(b)) = _Wherenode;
        *(wide_string_map_node_parent(_Wherenode)) = b;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wide_string_map_const_iterator_not_equals(std.wide_string_map_tree.const_iterator* a, std.wide_string_map_tree.const_iterator* _Right) {
        int different;

        if (!wide_string_map_const_iterator_equals(a, _Right)) {
            different = 1;
        }
        else {
            different = 0;
        }

        bool result = different != 0;

        return result;
    }

    internal static unsafe void wide_string_map_const_iterator_increment(std.wide_string_map_tree.const_iterator* a) {
        // Advances to the next node in order and calls _invalid_parameter_noinfo when the iterator
        // sits on the head. With root 5, left 3 and right 8, the steps run like this. From 3 it
        // climbs to 5, because 3 is not 5's right child. From 5 it descends to the leftmost node
        // under 8, which is 8. From 8 it climbs past 5, whose parent is the head, and so lands on
        // the head.
        if (!iterator_base_has_container((std._Iterator_base_aux*)a))
        {
            _invalid_parameter_noinfo();
        }

        if (*(wide_string_map_node_is_nil(*((std.wide_string_map_tree_nod._Node**)((nint)a + 4)))) != 0)
        {
            _invalid_parameter_noinfo();
        }
        else if (*(wide_string_map_node_is_nil(*(wide_string_map_node_right(*((std.wide_string_map_tree_nod._Node**)((nint)a + 4)))))) == 0)
        {
            *((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) = wide_string_map_min(*(wide_string_map_node_right(*((std.wide_string_map_tree_nod._Node**)((nint)a + 4)))));
        }
        else 
        {
            std.wide_string_map_tree_nod._Node* b;
            while (true) {
                b = *(wide_string_map_node_parent(*((std.wide_string_map_tree_nod._Node**)((nint)a + 4))));
                if (*(wide_string_map_node_is_nil(b)) != 0 || *((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) != *(wide_string_map_node_right(b)))
                {
                    break;
                }
                *((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) = b;
            }
            *((std.wide_string_map_tree_nod._Node**)((nint)a + 4)) = b;
        }
    }

    /// <summary>
    /// Frees a subtree. The right side is handled by recursion and the left side by the loop, so
    /// recursion depth grows only along chains of right links.
    /// wide_string_map_node_allocator_destroy destroys the stored value and
    /// wide_string_map_node_allocator_deallocate then frees the memory.
    /// wide_string_map_node_allocator_destroy passes 0 to wide_string_map_node_deleting_destroy, so
    /// the node is freed just once.
    /// </summary>
    internal static unsafe void wide_string_map_erase_subtree(std.wide_string_map_tree* a, std.wide_string_map_tree_nod._Node* _Rootnode) {
        std.wide_string_map_tree_nod._Node* b = _Rootnode;
        while (*(wide_string_map_node_is_nil(b)) == 0) 
        {
            wide_string_map_erase_subtree(a, *(wide_string_map_node_right(b)));
            b = *(wide_string_map_node_left(b));
            wide_string_map_node_allocator_destroy((std.wide_string_map_node_allocator*)((nint)a + 12), _Rootnode);
            wide_string_map_node_allocator_deallocate((std.wide_string_map_node_allocator*)((nint)a + 12), _Rootnode, 1u);
            _Rootnode = b;
        }
    }

    /// <summary>
    /// Follows right links until the next one is the head, which yields the largest node under
    /// _Pnode. wide_string_map_min does the same with left links to find the smallest.
    /// </summary>
    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_max(std.wide_string_map_tree_nod._Node* _Pnode) {
        while (*(wide_string_map_node_is_nil(*(wide_string_map_node_right(_Pnode)))) == 0)
        {
            _Pnode = *(wide_string_map_node_right(_Pnode));
        }

        std.wide_string_map_tree_nod._Node* result = _Pnode;

        return result;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_min(std.wide_string_map_tree_nod._Node* _Pnode) {
        while (*(wide_string_map_node_is_nil(*(wide_string_map_node_left(_Pnode)))) == 0)
        {
            _Pnode = *(wide_string_map_node_left(_Pnode));
        }

        std.wide_string_map_tree_nod._Node* result = _Pnode;

        return result;
    }

    internal static unsafe std.wide_string_map_tree_nod._Node* wide_string_map_node_allocator_allocate(std.wide_string_map_node_allocator* a, uint _Count) {
        std.wide_string_map_tree_nod._Node* result = wide_string_map_node_allocate(_Count, 0);

        return result;
    }

    internal static unsafe void wide_string_map_node_allocator_destroy(std.wide_string_map_node_allocator* a, std.wide_string_map_tree_nod._Node* _Ptr) {
        wide_string_map_node_destroy(_Ptr);
    }

    internal static unsafe void wide_string_map_node_pointer_allocator_construct(std.wide_string_map_node_pointer_allocator* a, std.wide_string_map_tree_nod._Node** _Ptr, std.wide_string_map_tree_nod._Node** _Val) {
        wide_string_map_node_pointer_construct(_Ptr, _Val);
    }

    internal static unsafe void wide_string_map_node_pointer_destroy(std.wide_string_map_tree_nod._Node** _Ptr) {
    }

    internal static unsafe std.wide_string_map_node_pointer_allocator* wide_string_map_node_pointer_allocator_construct_from_value_allocator(std.wide_string_map_node_pointer_allocator* a, std.wide_string_map_value_allocator* b) {
        return a;
    }

    internal static unsafe std.wide_string_map_node_allocator* wide_string_map_node_allocator_construct_from_value_allocator(std.wide_string_map_node_allocator* a, std.wide_string_map_value_allocator* b) {
        return a;
    }

    internal static unsafe void wide_string_map_node_destroy(std.wide_string_map_tree_nod._Node* _Ptr) {
        wide_string_map_node_deleting_destroy(_Ptr, 0u);
    }

    internal static unsafe void wide_string_map_node_pointer_construct(std.wide_string_map_tree_nod._Node** _Ptr, std.wide_string_map_tree_nod._Node** _Val) {
        void* memory = @new(4u, (void*)_Ptr);
        std.wide_string_map_tree_nod._Node** result;

        if (memory != null)
        {
            *((std.wide_string_map_tree_nod._Node**)memory) = *(_Val);
            result = (std.wide_string_map_tree_nod._Node**) memory;
        }
        else 
        {
            result = (std.wide_string_map_tree_nod._Node**) null;
        }
    }

    internal static unsafe std.gh* olq(std.gh* a, std.wide_string_map_value_allocator* b) {
        return a;
    }

    /// <summary>
    /// Always destroys the value at offset 12 through wide_string_map_node_destroy_value, and frees
    /// the node itself only when bit 0 of b is set. For example, b = 1 destroys and frees, while b
    /// = 0 only destroys.
    /// </summary>
    internal static unsafe void* wide_string_map_node_deleting_destroy(std.wide_string_map_tree_nod._Node* a, uint b) {
        wide_string_map_node_destroy_value(a);
        if ((b & 1u) != 0u) 
        {
            delete((void*)a);
        }

        void* result = (void*) a;

        return result;
    }

    internal static unsafe void wide_string_map_node_destroy_value(std.wide_string_map_tree_nod._Node* a) {
        wide_string_map_value_destroy((std.wide_string_map_value*)((nint)a + 12));
    }

    /// <summary>
    /// Returns the wide buffer length needed for _count bytes, counting one slot for the
    /// terminator. Counts above INT_MAX are rejected because the API takes an int. A null
    /// destination with size 0 asks MultiByteToWideChar only for the length. For example, 5
    /// single-byte characters give 5, so the result is 6. An empty input returns 0 without an error
    /// and yields 1.
    /// </summary>
    internal static unsafe uint narrow_text_to_wide_size(sbyte* _str, uint _count) {
        uint _size = 0u;

        if (_count > 2147483647u)
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        _size = (uint)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);

        if (_size == 0 && _count != 0u)
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        _size++;

        uint result = _size;

        return result;
    }

    /// <summary>
    /// Fills _dest using the size from narrow_text_to_wide_size. A result equal to or above _size
    /// is rejected because it leaves no room for the terminator. A zero result is accepted only
    /// when _size is 1. For example, 5 bytes into a size of 6 write 5 characters and then a
    /// terminator at index 5. An empty input into a size of 1 writes just the terminator.
    /// </summary>
    internal static unsafe void narrow_text_to_wide_buffer(char* _dest, uint _size, sbyte* _src, uint _count) {
        if (_size > 2147483647u || _count > 2147483647u) // 0x7FFFFFFF
        {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        uint _converted = (uint)MultiByteToWideChar(3u, 0u, _src, (int)_count, _dest, (int)_size);

        // Verify that the conversion was successful (MultiByteToWideChar returns 0 in case of error)
        if (_converted >= _size || (_converted == 0 && _size != 1))
        {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        _dest[_converted] = (char)0;
    }

    /// <summary>
    /// Builds a managed string by passing narrow_text_to_managed_string the C string and the size
    /// of the std.narrow_string. narrow_string_to_managed_string_forward forwards to this.
    /// </summary>
    internal static unsafe string narrow_string_to_managed_string(std.narrow_string* _from_obj) {
        string result = narrow_text_to_managed_string(narrow_string_c_str(_from_obj), narrow_string_size(_from_obj));

        return result;
    }

    internal static unsafe string narrow_string_to_managed_string_forward(std.narrow_string* s) {
        string result = narrow_string_to_managed_string(s);

        return result;
    }

    /// <summary>
    /// Takes ownership of _Ptr by storing it at offset 0. wide_buffer_owner_destroy deletes
    /// whatever pointer is stored there, and wide_buffer_owner_get reads it without changing
    /// ownership.
    /// </summary>
    internal static unsafe std.wide_buffer_owner* wide_buffer_owner_construct(std.wide_buffer_owner* a, char* _Ptr) {
        *((char**)a) = _Ptr;

        return a;
    }

    internal static unsafe void wide_buffer_owner_destroy(std.wide_buffer_owner* a) {
        delete((void*)*((char**)a));
    }

    internal static unsafe char* wide_buffer_owner_get(std.wide_buffer_owner* a) {
        char* result = *((char**)a);

        return result;
    }

    internal static unsafe std.narrow_buffer_owner* narrow_buffer_owner_construct(std.narrow_buffer_owner* a, sbyte* _Ptr) {
        *((sbyte**)a) = _Ptr;

        return a;
    }

    internal static unsafe void narrow_buffer_owner_destroy(std.narrow_buffer_owner* a) {
        delete((void*)*((sbyte**)a));
    }

    internal static unsafe sbyte* narrow_buffer_owner_get(std.narrow_buffer_owner* a) {
        sbyte* result = *((sbyte**)a);

        return result;
    }

    /// <summary>
    /// Hands the stored pointer back to the caller and nulls the slot, so a later
    /// narrow_buffer_owner_destroy passes null rather than the released buffer.
    /// </summary>
    internal static unsafe sbyte* narrow_buffer_owner_release(std.narrow_buffer_owner* a) {
        sbyte* result;
        sbyte* _Tmp = *((sbyte**)a);
        *((sbyte**)a) = (sbyte*)null;
        result = _Tmp;

        return result;
    }

    internal static unsafe boost.filesystem.path.iterator* path_iterator_facade_derived_non_const(boost.path_iterator_facade* a) {
        boost.filesystem.path.iterator* result = (boost.filesystem.path.iterator*)a;

        return result;
    }

    /// <summary>
    /// Steps the path iterator through path_iterator_core_access_increment, which goes via
    /// path_iterator_increment to path_iterator_do_increment, and returns the same iterator.
    /// path_iterator_facade_decrement and wpath_iterator_facade_increment follow the same pattern
    /// through their own chains.
    /// </summary>
    internal static unsafe boost.filesystem.path.iterator* path_iterator_facade_increment(boost.path_iterator_facade* a) {
        path_iterator_core_access_increment(path_iterator_facade_derived_non_const(a));

        boost.filesystem.path.iterator* result = path_iterator_facade_derived_non_const(a);

        return result;
    }

    /// <summary>
    /// Passes iterator_facade_derived's result through iterator_facade_dereference and then
    /// path_iterator_facade_pointer_make, which returns its argument unchanged, so the result is
    /// whatever iterator_facade_dereference yields.
    /// </summary>
    internal static unsafe std.narrow_string* path_iterator_facade_pointer(boost.path_iterator_facade* a) {
        std.narrow_string* result = path_iterator_facade_pointer_make(iterator_facade_dereference((boost.path_iterator_facade*)iterator_facade_derived(a)));

        return result;
    }

    internal static unsafe boost.filesystem.path.iterator* path_iterator_facade_decrement(boost.path_iterator_facade* a) {
        path_iterator_core_access_decrement(path_iterator_facade_derived_non_const(a));

        boost.filesystem.path.iterator* result = path_iterator_facade_derived_non_const(a);

        return result;
    }

    internal static unsafe std.narrow_string* path_iterator_facade_pointer_make(std.narrow_string* x) {
        std.narrow_string* result = narrow_string_addressof(x);

        return result;
    }

    internal static unsafe boost.filesystem.wpath.iterator* wpath_iterator_facade_increment(boost.wpath_iterator_facade* a) {
        wpath_iterator_core_access_increment(wpath_iterator_facade_derived_non_const(a));

        boost.filesystem.wpath.iterator* result = wpath_iterator_facade_derived_non_const(a);

        return result;
    }

    internal static unsafe std.wide_string* wpath_iterator_facade_pointer_make(std.wide_string* x) {
        std.wide_string* result = wide_string_addressof(x);

        return result;
    }

    internal static unsafe boost.filesystem.wpath.iterator* wpath_iterator_facade_derived_non_const(boost.wpath_iterator_facade* a) {
        boost.filesystem.wpath.iterator* result = (boost.filesystem.wpath.iterator*)a;

        return result;
    }

    internal static unsafe boost.filesystem.wpath.iterator* wpath_iterator_facade_decrement(boost.wpath_iterator_facade* a) {
        wpath_iterator_core_access_decrement(wpath_iterator_facade_derived_non_const(a));

        boost.filesystem.wpath.iterator* result = wpath_iterator_facade_derived_non_const(a);

        return result;
    }

    /// <summary>
    /// wpath_iterator_facade_derived, wpath_iterator_facade_dereference,
    /// wpath_iterator_core_access_dereference and wpath_iterator_dereference are all pointer casts,
    /// and wpath_iterator_facade_pointer_make returns its argument unchanged, so this yields a
    /// itself viewed as a std.wide_string. That needs the std.wide_string to sit at offset 0 of the
    /// iterator.
    /// </summary>
    internal static unsafe std.wide_string* wpath_iterator_facade_pointer(boost.wpath_iterator_facade* a) {
        std.wide_string* result = wpath_iterator_facade_pointer_make(wpath_iterator_facade_dereference((boost.wpath_iterator_facade*)wpath_iterator_facade_derived(a)));

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool path_iterator_facade_not_equals(boost.path_iterator_facade* lhs, boost.path_iterator_facade* rhs) {
        bool result;

        int different;

        if (!path_iterator_core_access_equals((boost.filesystem.path.iterator*)lhs, (boost.filesystem.path.iterator*)rhs, default(boost.mpl.eh))) {
            different = 1;
        }
        else {
            different = 0;
        }

        result = different != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool path_iterator_facade_equals(boost.path_iterator_facade* lhs, boost.path_iterator_facade* rhs) {
        bool result;

        result = path_iterator_core_access_equals((boost.filesystem.path.iterator*)lhs, (boost.filesystem.path.iterator*)rhs, default(boost.mpl.eh));

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wpath_iterator_facade_not_equals(boost.wpath_iterator_facade* lhs, boost.wpath_iterator_facade* rhs) {
        bool result;

        int different;

        if (!wpath_iterator_core_access_equals((boost.filesystem.wpath.iterator*)lhs, (boost.filesystem.wpath.iterator*)rhs, default(boost.mpl.eh))) {
            different = 1;
        }
        else {
            different = 0;
        }

        result = different != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wpath_iterator_facade_equals(boost.wpath_iterator_facade* lhs, boost.wpath_iterator_facade* rhs) {
        bool result;

        result = wpath_iterator_core_access_equals((boost.filesystem.wpath.iterator*)lhs, (boost.filesystem.wpath.iterator*)rhs, default(boost.mpl.eh));

        return result;
    }

    internal static unsafe void path_iterator_core_access_decrement(boost.filesystem.path.iterator* f) {
        path_iterator_decrement(f);
    }

    internal static unsafe void wpath_iterator_core_access_decrement(boost.filesystem.wpath.iterator* f) {
        wpath_iterator_decrement(f);
    }

    internal static unsafe void path_iterator_core_access_increment(boost.filesystem.path.iterator* f) {
        path_iterator_increment(f);
    }

    internal static unsafe std.narrow_string* narrow_string_addressof(std.narrow_string* x) {
        std.narrow_string* result = x;

        return result;
    }

    internal static unsafe void wpath_iterator_core_access_increment(boost.filesystem.wpath.iterator* f) {
        wpath_iterator_increment(f);
    }

    internal static unsafe std.wide_string* wide_string_addressof(std.wide_string* x) {
        std.wide_string* result = x;

        return result;
    }

    internal static unsafe void path_iterator_decrement(boost.filesystem.path.iterator* a) {
        path_iterator_do_decrement(a);
    }

    internal static unsafe void path_iterator_increment(boost.filesystem.path.iterator* a) {
        path_iterator_do_increment(a);
    }

    internal static unsafe void wpath_iterator_decrement(boost.filesystem.wpath.iterator* a) {
        wpath_iterator_do_decrement(a);
    }

    internal static unsafe void wpath_iterator_increment(boost.filesystem.wpath.iterator* a) {
        wpath_iterator_do_increment(a);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool path_iterator_core_access_equals(boost.filesystem.path.iterator* f1, boost.filesystem.path.iterator* f2, boost.mpl.eh __unnamed002) {
        bool result = path_iterator_equals(f1, f2);

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wpath_iterator_core_access_equals(boost.filesystem.wpath.iterator* f1, boost.filesystem.wpath.iterator* f2, boost.mpl.eh __unnamed002) {
        bool result = wpath_iterator_equals(f1, f2);

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool path_iterator_equals(boost.filesystem.path.iterator* a, boost.filesystem.path.iterator* rhs) {
        int same;

        if (*((std.bbd**)((nint)a + 28)) == *((std.bbd**)((nint)rhs + 28)) && *((std.ayd**)((nint)a + 32)) == *((std.ayd**)((nint)rhs + 32))) {
            same = 1;
        }
        else {
            same = 0;
        }

        bool result = same != 0;

        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool wpath_iterator_equals(boost.filesystem.wpath.iterator* a, boost.filesystem.wpath.iterator* rhs) {
        int same;

        if (*((std.bbd**)((nint)a + 28)) == *((std.bbd**)((nint)rhs + 28)) && *((std.ayd**)((nint)a + 32)) == *((std.ayd**)((nint)rhs + 32))) {
            same = 1;
        }
        else {
            same = 0;
        }

        bool result = same != 0;

        return result;
    }

    internal static unsafe boost.filesystem.wpath* wpath_remove_leaf(boost.filesystem.wpath* a) {
        // The third argument is the int stored at wide_string_npos, reinterpreted as unsigned, so a value
        // of -1 arrives as 4294967295. The other argument comes from filename_pos applied to the result
        // of wide_string_size.
        wide_string_erase((std.wide_string*)a, filename_pos((std.wide_string*)a, wide_string_size((std.wide_string*)a)), (uint)(*((int*)wide_string_npos)));

        boost.filesystem.wpath* result = a;

        return result;
    }

    internal static unsafe std.wide_string* wpath_iterator_dereference(boost.filesystem.wpath.iterator* a) {
        std.wide_string* result = (std.wide_string*)a;

        return result;
    }

    internal static unsafe std.wide_string* wpath_iterator_core_access_dereference(boost.filesystem.wpath.iterator* f) {
        std.wide_string* result = wpath_iterator_dereference(f);

        return result;
    }

    internal static unsafe boost.filesystem.wpath.iterator* wpath_iterator_facade_derived(boost.wpath_iterator_facade* a) {
        boost.filesystem.wpath.iterator* result = (boost.filesystem.wpath.iterator*)a;

        return result;
    }

    internal static unsafe std.wide_string* wpath_iterator_facade_dereference(boost.wpath_iterator_facade* a) {
        std.wide_string* result = wpath_iterator_core_access_dereference(wpath_iterator_facade_derived(a));

        return result;
    }

    /// <summary>
    /// Passes the iterator to wide_string_construct as a std.wide_string and returns the same pointer.
    /// </summary>
    internal static unsafe boost.filesystem.wpath.iterator* wpath_iterator_construct(boost.filesystem.wpath.iterator* a) {
        wide_string_construct((std.wide_string*)a);

        return a;
    }
}
