// Stand-in for the Boost library's types (function holders and their managers, shared and weak
// counts, signals2 connections, slots and bodies, bind lists). The members read and write them as raw
// memory at fixed offsets, so each is an empty struct; the manager operations are an enum.

namespace boost
{
  internal struct function_h { internal struct @internal { } }
  internal struct function_i { internal struct @internal { } }
  internal struct function_tracked { internal struct @internal { } }
  internal struct function_j { internal struct @internal { } }
  internal struct function_b { internal struct @internal { } }
  internal struct function_c { internal struct @internal { } }
  internal struct function_slot { internal struct @internal { } }
  internal struct function_l { internal struct @internal { } }
  internal struct function_m { internal struct @internal { } }
  internal struct function_o { }
  internal struct function_n_h { internal struct @internal { } }
  internal struct function_n_j { internal struct @internal { } }
  internal struct function_n_m { internal struct @internal { } }
  internal struct function_n_b { internal struct @internal { } }
  internal struct function_n_c { internal struct @internal { } }
  internal struct function_n_slot { internal struct @internal { } }
  internal struct function_n_l { internal struct @internal { } }
  internal struct function_n_o { }
  internal struct function_n_i { internal struct @internal { } }
  internal struct shared_ptr_signal_impl { }
  internal struct shared_ptr_invocation_state { }
  internal struct shared_ptr_listed_connection_body { internal struct @internal { } }
  internal struct function_base { internal struct @internal { } }
  internal struct shared_ptr_connection_body { internal struct @internal { } }
  internal struct shared_ptr_grouped_list { }
  internal struct fy { internal struct @internal { } }
  internal struct function_n_tracked { internal struct @internal { } }
  internal struct function_g { }
  internal struct function_n_g { }
  internal struct optional_int { internal struct @internal { } }
  internal struct weak_ptr_connection_body_base { }
  internal struct shared_ptr_connection_body_base { }
  internal struct shared_ptr_var_grid_model { }
  internal struct function_d { }
  internal struct function_e { }
  internal struct function_f { }
  internal struct function_n_d { }
  internal struct function_n_e { }
  internal struct function_n_f { }
  internal struct function_a { }
  internal struct function_n_a { }
  internal struct function_p { }
  internal struct function_q { }
  internal struct function_n_q { }
  internal struct function_n_p { }
}
namespace boost._bi
{
  internal struct value_char_pointer { }
  internal struct value_action_list_pointer { }
  internal struct bind_t_action_list { }
  internal struct storage1_action_list { }
  internal struct list_action_list_char_pointer { }
}
namespace boost._mfi
{
  internal struct mf_action_list { }
}
namespace boost.detail
{
  internal struct sp_counted_impl_p_grouped_list { }
  internal struct sp_counted_impl_p_invocation_state { }
  internal struct addr_impl_ref_bind_t_action_list { }
  internal struct addr_impl_ref_mf_action_list { }
  internal struct shared_count { internal struct @internal { } }
  internal struct addr_impl_ref_function_d { }
  internal struct addr_impl_ref_function_e { }
  internal struct addr_impl_ref_function_f { }
  internal struct sp_any_pointer { }
  internal struct sp_counted_base { internal struct @internal { } }
  internal struct sp_empty { }
  internal struct sp_counted_impl_p_connection_body { }
  internal struct addr_impl_ref_function_tracked { }
  internal struct addr_impl_ref_const_function_tracked { }
  internal struct addr_impl_ref_function_p { }
  internal struct weak_count { }
}
namespace boost.detail.function
{
  internal struct basic_vtable_h { internal struct @internal { } }
  internal struct basic_vtable_j { internal struct @internal { } }
  internal struct basic_vtable_m { internal struct @internal { } }
  internal struct basic_vtable_b { internal struct @internal { } }
  internal struct basic_vtable_c { internal struct @internal { } }
  internal struct basic_vtable_slot { internal struct @internal { } }
  internal struct basic_vtable_l { internal struct @internal { } }
  internal struct basic_vtable_o { }
  internal struct basic_vtable_i { internal struct @internal { } }
  internal struct function_buffer { internal struct @internal { } }
  internal struct function_ptr_tag { }
  internal enum functor_manager_operation_type { clone_functor_tag, move_functor_tag, destroy_functor_tag, check_functor_type_tag, get_functor_type_tag }
  internal struct basic_vtable_g { }
  internal struct basic_vtable_a { }
  internal struct basic_vtable_q { }
  internal struct basic_vtable_p { }
}
namespace boost.mpl
{
  /// <summary>
  /// Boost's mpl true_ carries a value of true; this empty struct carries none.
  /// </summary>
  internal struct true_ { }
}
namespace boost.optional_detail
{
  internal struct optional_base_int { internal struct @internal { } }
}
namespace boost.signals2
{
  /// <summary>
  /// Boost's signals2 connection has members such as connected and disconnect; this one has no
  /// members at all.
  /// </summary>
  internal struct connection { }
  /// <summary>
  /// Boost's signals2 mutex has lock, try_lock and unlock; this one has none and locks nothing.
  /// </summary>
  internal struct mutex { }
  internal struct slot_base { internal struct @internal { } }
}
namespace boost.signals2.detail
{
  internal struct group_key_less_int { }
  internal struct connection_body_base { }
  internal struct signal_impl { internal struct invocation_state { } }
  internal struct grouped_list { }
  internal struct connection_body { }
  internal struct tracked_objects_visitor { }
  internal struct value_tag { }
}
