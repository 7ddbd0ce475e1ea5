// Stand-in for the C++ standard library's types (strings, vectors, lists, the tree map, iterators,
// allocators and tags) as a 32-bit native build lays them out. The members read and write them as raw
// memory at fixed offsets, so each is an empty struct; iterators passed by value hold their 4-byte node.

namespace std
{
  internal struct _Container_base0 { internal struct @internal { } }
  internal struct _Iterator_base0 { internal struct @internal { } }
  internal struct _Nonscalar_ptr_iterator_tag { }
  internal struct vector_int_const_iterator { internal struct @internal { } }
  internal struct vector_node_id { }
  internal struct @string { internal struct @internal { } }
  internal struct list_pair_uint_int_const_iterator { internal int node; internal struct @internal { } }
  internal struct list_string_const_iterator { internal struct @internal { } }
  internal struct list_connection_body_iterator { internal struct @internal { } }
  internal struct vector_string_const_iterator { internal struct @internal { } }
  internal struct tree_group_map_const_iterator { internal int node; }
  internal struct list_connection_body_const_iterator { internal struct @internal { } }
  internal struct list_shared_ptr_const_iterator { internal struct @internal { } }
  internal struct vector_string { internal struct @internal { } }
  internal struct list_string { internal struct @internal { } }
  internal struct vector_menu_item { }
  internal struct vector_int { internal struct @internal { } }
  internal struct vector_int_iterator { internal struct @internal { } }
  internal struct list_pair_uint_int { internal struct @internal { } }
  internal struct vector_node_id_const_iterator { }
  internal struct allocator_string { internal struct @internal { } }
  internal struct allocator_menu_item { internal struct @internal { } }
  internal struct allocator_int { internal struct @internal { } }
  internal struct allocator_pair_uint_int { internal struct @internal { } }
  internal struct vector_val_string { internal struct @internal { } }
  internal struct vector_val_menu_item { }
  internal struct vector_val_int { internal struct @internal { } }
  internal struct list_pair_uint_int_iterator { internal struct @internal { } }
  internal struct list_val_pair_uint_int { internal struct @internal { } }
  internal struct list_string_iterator { internal struct @internal { } }
  internal struct list_val_string { internal struct @internal { } }
  internal struct list_nod_string { internal struct @internal { } internal struct _Node { internal struct @internal { } } }
  internal struct list_nod_pair_uint_int { internal struct @internal { } internal struct _Node { internal struct @internal { } } }
  internal struct allocator_list_node_pair_uint_int { internal struct @internal { } }
  internal struct allocator_list_node_string { internal struct @internal { } }
  internal struct list_string_unchecked_iterator { internal struct @internal { } }
  internal struct map_shared_ptr_groups { internal struct @internal { } }
  internal struct list_shared_ptr_iterator { internal struct @internal { } }
  internal struct list_shared_ptr { internal struct @internal { } }
  internal struct tree_shared_ptr_groups { internal struct @internal { } }
  internal struct list_connection_body { internal struct @internal { } }
  internal struct list_pair_uint_int_unchecked_iterator { internal struct @internal { } }
  internal struct pair_slot_meta_group_optional_int { internal struct @internal { } }
  internal struct pair_base_slot_meta_group_optional_int { internal struct @internal { } }
  internal struct vector_weak_ptr { internal struct @internal { } }
  internal struct list_val_shared_ptr { internal struct @internal { } }
  internal struct tree_val_shared_ptr_groups { internal struct @internal { } }
  internal struct list_val_connection_body { internal struct @internal { } }
  internal struct list_nod_shared_ptr { internal struct _Node { internal struct @internal { } } }
  internal struct list_connection_body_unchecked_iterator { internal struct @internal { } }
  internal struct vector_val_weak_ptr { internal struct @internal { } }
  internal struct allocator_list_node_shared_ptr { internal struct @internal { } }
  internal struct allocator_tree_node_shared_ptr_groups { internal struct @internal { } }
  internal struct list_shared_ptr_unchecked_iterator { internal struct @internal { } }
  internal struct tree_group_map { }
  internal struct tree_group_map_iterator { }
  internal struct pair_group_key_list_iterator { }
  internal struct pair_base_group_key_list_iterator { }
  internal struct tree_nod_group_map { internal struct _Node { } }
  internal struct tree_val_group_map { }
  internal struct tree_group_map_unchecked_iterator { }
  internal struct allocator_pair_group_key_list_iterator { }
  internal struct pair_group_map_iterator_bool { }
  internal struct pair_base_group_map_iterator_bool { }
  internal struct allocator_weak_ptr { internal struct @internal { } }
  internal struct pair_uint_int { }
  internal struct pair_base_uint_int { }
  internal struct vector_connection { }
  internal struct vector_val_node_id { }
  internal struct allocator_node_id { }
  internal struct vector_node_id_iterator { }
  internal struct vector_connection_const_iterator { }
  internal struct vector_menu_item_const_iterator { }
  internal struct vector_menu_item_iterator { }
  internal struct vector_connection_iterator { }
  internal struct allocator_connection { }
  internal struct vector_val_connection { }
  internal struct list_int_const_iterator { internal int node; }
  internal struct list_int { }
  internal struct list_val_int { }
  internal struct allocator_list_node_int { }
  internal struct list_nod_int { internal struct _Node { } }
  internal struct list_int_iterator { }
  internal struct list_int_unchecked_iterator { }
}

/// <summary>
/// The standard type_info has a name and an equality test; this one is empty, so the stub managers
/// can tell types apart only by address.
/// </summary>
internal struct type_info { }
