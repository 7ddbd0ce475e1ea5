// Stand-in for the C++ standard library's list and tree-map parts that the members call. A list
// keeps its head sentinel at 0 and its size at 4; a node its next link at 0, previous at 4 and value
// at 8. The map keeps its head at 4 and its size at 8; a node its left link at 0, parent at 4, right
// at 8, value at 12 (a 12-byte group key and a 4-byte list position), colour at 28 and is-head flag
// at 29. The head's parent is the root, its left the smallest node and its right the largest. The
// tree is kept ordered but not rebalanced.
internal partial class Module1
{
  internal static unsafe std.list_nod_pair_uint_int._Node.@internal* AllocatePairListNodes(uint _Count, int hint)
  {
    // The count times 16 is not checked for overflow in this stub, unlike std::allocator, which
    // throws for a count too large; the other allocators here skip the same check.
    return (std.list_nod_pair_uint_int._Node.@internal*)@new(_Count * 16u);
  }
  internal static unsafe std.list_nod_string._Node.@internal* AllocateStringListNodes(uint _Count, int hint)
  {
    return (std.list_nod_string._Node.@internal*)@new(_Count * 36u);
  }
  internal static unsafe std.list_nod_int._Node* AllocateIntListNodes(uint _Count, int hint)
  {
    return (std.list_nod_int._Node*)@new(_Count * 12u);
  }
  internal static unsafe void DestroyPairNodeValue(std.allocator_list_node_pair_uint_int.@internal* a, std.list_nod_pair_uint_int._Node.@internal* _Pnode)
  {
  }
  /// <summary>
  /// Destroys the string a node holds.
  /// </summary>
  internal static unsafe void DestroyStringNodeValue(std.allocator_list_node_string.@internal* a, std.list_nod_string._Node.@internal* _Pnode)
  {
    DestroyStringRange(StringListNodeValue(_Pnode), (std.@string.@internal*)((int)StringListNodeValue(_Pnode) + 28), null);
  }
  internal static unsafe std.allocator_list_node_pair_uint_int.@internal* InitPairNodeAllocator(std.allocator_list_node_pair_uint_int.@internal* a, std.allocator_pair_uint_int.@internal* b)
  {
    return a;
  }
  internal static unsafe std.allocator_list_node_string.@internal* InitStringNodeAllocator(std.allocator_list_node_string.@internal* a, std.allocator_string.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// Links node before _Where and counts it.
  /// </summary>
  internal static unsafe void LinkBefore(void* list, void* _Where, void* node)
  {
    void* prev = *(void**)((int)_Where + 4);
    *(void**)node = _Where;
    *(void**)((int)node + 4) = prev;
    *(void**)prev = node;
    *(void**)((int)_Where + 4) = node;
    ++*(int*)((int)list + 4);
  }
  /// <summary>
  /// Inserts a copy of the pair before _Where and gives its position.
  /// </summary>
  internal static unsafe std.list_pair_uint_int_iterator* PairListInsertBefore(std.list_pair_uint_int* self, std.list_pair_uint_int_iterator* result, std.list_pair_uint_int_const_iterator _Where, std.pair_uint_int* _Val)
  {
    std.list_nod_pair_uint_int._Node.@internal* node = AllocatePairNodes((std.allocator_list_node_pair_uint_int.@internal*)((int)self + 8), 1u);
    ConstructPairValue((std.allocator_pair_uint_int*)((int)self + 8), (std.pair_uint_int*)((int)node + 8), _Val);
    LinkBefore(self, (void*)_Where.node, node);
    *(int*)result = (int)node;
    return result;
  }
  internal static unsafe void ConstructCopiedPairAt(std.allocator_pair_uint_int* _Alval, std.pair_uint_int* _Pdest, std.pair_uint_int* _Src)
  {
    CopyPair(_Pdest, _Src);
  }
  /// <summary>
  /// Inserts a copy of the int before _Where and gives its position.
  /// </summary>
  internal static unsafe std.list_int_iterator* IntListInsertBefore(std.list_int* list, std.list_int_iterator* result, std.list_int_const_iterator _Where, int* _Val)
  {
    std.list_nod_int._Node* node = AllocateNodes((std.allocator_list_node_int*)((int)list + 8), 1u);
    *NodeValue(node) = *_Val;
    LinkBefore(list, (void*)_Where.node, node);
    *(int*)result = (int)node;
    return result;
  }
  internal static unsafe int* ForwardIntArg(int* _Arg)
  {
    return ForwardInt(_Arg);
  }
  internal static unsafe std.pair_uint_int* PairNodeValue(int _Pnode)
  {
    return (std.pair_uint_int*)(_Pnode + 8);
  }
  /// <summary>
  /// Empties the connection-body list: each shared pointer is released and its node freed.
  /// </summary>
  internal static unsafe void ClearConnectionBodyList(std.list_shared_ptr.@internal* a)
  {
    std.list_nod_shared_ptr._Node.@internal* head = *(std.list_nod_shared_ptr._Node.@internal**)a;
    std.list_nod_shared_ptr._Node.@internal* node = *ConnectionBodyNextNode(head);
    *ConnectionBodyNextNode(head) = head;
    *(std.list_nod_shared_ptr._Node.@internal**)((int)head + 4) = head;
    *(int*)((int)a + 4) = 0;
    while (node != head)
    {
      std.list_nod_shared_ptr._Node.@internal* next = *ConnectionBodyNextNode(node);
      ReleaseSharedCount((boost.detail.shared_count*)((int)node + 12));
      DeallocateConnectionBodyNode((std.allocator_list_node_shared_ptr.@internal*)((int)a + 8), (std.list_val_shared_ptr.@internal*)node, 1u);
      node = next;
    }
  }
  internal static unsafe std.list_nod_shared_ptr._Node.@internal** ConnectionBodyNextNode(std.list_nod_shared_ptr._Node.@internal* _Pnode)
  {
    return (std.list_nod_shared_ptr._Node.@internal**)_Pnode;
  }
  internal static unsafe boost.shared_ptr_listed_connection_body.@internal* ConnectionBodyNodeValue(std.list_nod_shared_ptr._Node.@internal* _Pnode)
  {
    return (boost.shared_ptr_listed_connection_body.@internal*)((int)_Pnode + 8);
  }
  internal static unsafe boost.shared_ptr_connection_body.@internal* GroupedBodyNodeValue(std.list_nod_shared_ptr._Node.@internal* _Pnode)
  {
    return (boost.shared_ptr_connection_body.@internal*)((int)_Pnode + 8);
  }
  internal static unsafe std.list_shared_ptr_iterator.@internal* InitConnectionBodyIterator(std.list_shared_ptr_iterator.@internal* a, std.list_nod_shared_ptr._Node.@internal* _Pnode, std.list_val_shared_ptr.@internal* _Plist)
  {
    *(std.list_nod_shared_ptr._Node.@internal**)a = _Pnode;
    AttachIteratorToContainer((std._Iterator_base0.@internal*)a, _Plist);
    return a;
  }
  internal static unsafe std.list_connection_body_const_iterator.@internal* InitGroupedBodyConstIterator(std.list_connection_body_const_iterator.@internal* a, std.list_nod_shared_ptr._Node.@internal* _Pnode, std.list_val_connection_body.@internal* _Plist)
  {
    *(std.list_nod_shared_ptr._Node.@internal**)a = _Pnode;
    AttachIteratorToContainer((std._Iterator_base0.@internal*)a, _Plist);
    return a;
  }
  internal static unsafe std.list_shared_ptr_unchecked_iterator.@internal* InitNullConnectionBodyIterator(std.list_shared_ptr_unchecked_iterator.@internal* a)
  {
    *(int*)a = 0;
    return a;
  }
  internal static unsafe void DeallocateConnectionBodyNode(std.allocator_list_node_shared_ptr.@internal* a, std.list_val_shared_ptr.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  internal static unsafe void DeallocateGroupMapNode(std.allocator_tree_node_shared_ptr_groups.@internal* a, std.tree_val_shared_ptr_groups.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Does nothing in this stub, unlike the std::map destructor, which frees every node and the
  /// head; here DestroyGroupedList frees them through EraseTree and FreeGroupMapHead.
  /// </summary>
  internal static unsafe void DestroyGroupsTree(std.tree_shared_ptr_groups.@internal* a)
  {
  }
  internal static unsafe void DestroyTrackedPointerVector(std.vector_weak_ptr.@internal* a)
  {
    TrackedPointerVectorTidy(a);
  }
  internal static unsafe void DestroyOptional(boost.optional_detail.optional_base_int.@internal* a)
  {
    *(sbyte*)a = 0;
  }
  internal static unsafe std.tree_nod_group_map._Node** GroupMapRoot(std.tree_group_map* self)
  {
    return GroupMapParentNode(*(std.tree_nod_group_map._Node**)((int)self + 4));
  }
  internal static unsafe sbyte* GroupMapNodeIsHead(std.tree_nod_group_map._Node* _Pnode)
  {
    return (sbyte*)_Pnode + 29;
  }
  internal static unsafe std.tree_nod_group_map._Node** GroupMapLeftNode(std.tree_nod_group_map._Node* _Pnode)
  {
    return (std.tree_nod_group_map._Node**)_Pnode;
  }
  internal static unsafe std.tree_nod_group_map._Node** GroupMapParentNode(std.tree_nod_group_map._Node* _Pnode)
  {
    return (std.tree_nod_group_map._Node**)((int)_Pnode + 4);
  }
  internal static unsafe std.tree_nod_group_map._Node** GroupMapRightNode(std.tree_nod_group_map._Node* _Pnode)
  {
    return (std.tree_nod_group_map._Node**)((int)_Pnode + 8);
  }
  internal static unsafe std.pair_group_key_list_iterator* GroupMapNodeValue(std.tree_nod_group_map._Node* _Pnode)
  {
    return (std.pair_group_key_list_iterator*)((int)_Pnode + 12);
  }
  /// <summary>
  /// Gives the largest node of the subtree under _Pnode.
  /// </summary>
  internal static unsafe std.tree_nod_group_map._Node* GroupMapLargestNode(std.tree_nod_group_map._Node* _Pnode)
  {
    while (*GroupMapNodeIsHead(*GroupMapRightNode(_Pnode)) == 0)
      _Pnode = *GroupMapRightNode(_Pnode);
    return _Pnode;
  }
  internal static unsafe std.tree_group_map_const_iterator* InitNullGroupMapIterator(std.tree_group_map_const_iterator* self)
  {
    self->node = 0;
    return self;
  }
  internal static unsafe std.tree_group_map_iterator* InitGroupMapIterator(std.tree_group_map_iterator* self, std.tree_nod_group_map._Node* _Pnode, std.tree_val_group_map* _Plist)
  {
    *(std.tree_nod_group_map._Node**)self = _Pnode;
    return self;
  }
  /// <summary>
  /// Orders group keys: by kind first (front, grouped, back), then grouped keys by group number.
  /// </summary>
  internal static unsafe bool GroupKeyLess(boost.signals2.detail.group_key_less_int* self, std.pair_slot_meta_group_optional_int* _Left, std.pair_slot_meta_group_optional_int* _Right)
  {
    if (*(int*)_Left != *(int*)_Right)
      return *(int*)_Left < *(int*)_Right;
    if (*(int*)_Left != 1)
      return false;
    return *(int*)((int)_Left + 8) < *(int*)((int)_Right + 8);
  }
  internal static unsafe void AssignGroupKey(std.pair_slot_meta_group_optional_int* a, std.pair_slot_meta_group_optional_int* _Right)
  {
    for (int i = 0; i < 12; i += 4)
      *(int*)((int)a + i) = *(int*)((int)_Right + i);
  }
  /// <summary>
  /// Makes a node, linked to the head, holding a copy of the value.
  /// </summary>
  internal static unsafe std.tree_nod_group_map._Node* CreateGroupMapNode(std.tree_val_group_map* self, std.pair_group_key_list_iterator* _Val)
  {
    std.tree_nod_group_map._Node* head = *(std.tree_nod_group_map._Node**)((int)self + 4);
    std.tree_nod_group_map._Node* node = (std.tree_nod_group_map._Node*)@new(32u);
    *GroupMapLeftNode(node) = head;
    *GroupMapParentNode(node) = head;
    *GroupMapRightNode(node) = head;
    ConstructGroupMapValue((std.allocator_pair_group_key_list_iterator*)((int)self + 12), GroupMapNodeValue(node), _Val);
    *((sbyte*)node + 28) = 0;
    *GroupMapNodeIsHead(node) = 0;
    return node;
  }
  internal static unsafe void ConstructCopiedGroupMapEntryAt(std.allocator_pair_group_key_list_iterator* _Alval, std.pair_group_key_list_iterator* _Pdest, std.pair_group_key_list_iterator* _Src)
  {
    CopyGroupMapValue(_Pdest, _Src);
  }
  /// <summary>
  /// Links the node in by its key; an equal key frees it and gives the existing node with false.
  /// </summary>
  internal static unsafe std.pair_group_map_iterator_bool* GroupMapInsertNode(std.tree_group_map* self, std.pair_group_map_iterator_bool* result, std.tree_nod_group_map._Node* _Newnode, bool _Leftish)
  {
    std.tree_nod_group_map._Node* head = *(std.tree_nod_group_map._Node**)((int)self + 4);
    std.tree_nod_group_map._Node* parent = head;
    std.tree_nod_group_map._Node** link = GroupMapParentNode(head);
    std.pair_slot_meta_group_optional_int* key = GroupMapNodeKey(_Newnode);
    bool inserted = true;
    std.tree_nod_group_map._Node* at = _Newnode;
    while (*GroupMapNodeIsHead(*link) == 0)
    {
      parent = *link;
      if (GroupKeyLess((boost.signals2.detail.group_key_less_int*)self, key, GroupMapNodeKey(parent)))
        link = GroupMapLeftNode(parent);
      else if (GroupKeyLess((boost.signals2.detail.group_key_less_int*)self, GroupMapNodeKey(parent), key))
        link = GroupMapRightNode(parent);
      else
      {
        delete(_Newnode);
        at = parent;
        inserted = false;
        break;
      }
    }
    // The new node is linked as a plain leaf: unlike std::map, the tree is never rebalanced and
    // the colour byte keeps what CreateGroupMapNode wrote, so keys added in order (groups 1, 2, 3)
    // form a chain leaning right, one level per key.
    if (inserted)
    {
      *link = _Newnode;
      *GroupMapParentNode(_Newnode) = parent;
      if (parent == head || (link == GroupMapLeftNode(parent) && parent == *GroupMapLeftNode(head)))
        *GroupMapLeftNode(head) = _Newnode;
      if (parent == head || (link == GroupMapRightNode(parent) && parent == *GroupMapRightNode(head)))
        *GroupMapRightNode(head) = _Newnode;
      ++*(int*)((int)self + 8);
    }
    int position;
    InitGroupMapInsertResult(result, InitGroupMapIterator((std.tree_group_map_iterator*)&position, at, (std.tree_val_group_map*)self), &inserted);
    return result;
  }
  /// <summary>
  /// Inserts with a hint that this build does not use.
  /// </summary>
  internal static unsafe std.tree_group_map_iterator* GroupMapInsertNodeWithHint(std.tree_group_map* self, std.tree_group_map_iterator* result, std.tree_group_map_const_iterator _Where, std.tree_nod_group_map._Node* _Newnode)
  {
    // The hint _Where is ignored and the search always starts at the root, unlike std::map, which
    // tries the hint first; the node ends up in the same place, or an equal key gives the existing
    // node, so only the cost differs.
    long pair;
    GroupMapInsertNode(self, (std.pair_group_map_iterator_bool*)&pair, _Newnode, false);
    *(int*)result = *(int*)&pair;
    return result;
  }
  internal static unsafe std.pair_base_group_map_iterator_bool* InitGroupMapInsertResult(std.pair_base_group_map_iterator_bool* self, std.tree_group_map_iterator* _Val1, bool* _Val2)
  {
    *(int*)self = *(int*)_Val1;
    *(bool*)((int)self + 4) = *_Val2;
    return self;
  }
  internal static unsafe std.pair_base_group_map_iterator_bool* InitForwardedGroupMapInsertResult(std.pair_base_group_map_iterator_bool* self, std.tree_group_map_iterator* _Val1, bool* _Val2)
  {
    return InitGroupMapInsertResult(self, _Val1, _Val2);
  }
  /// <summary>
  /// Builds a (group key, list position) pair.
  /// </summary>
  internal static unsafe std.pair_base_group_key_list_iterator* InitGroupMapEntry(std.pair_base_group_key_list_iterator* self, std.pair_slot_meta_group_optional_int* _Val1, std.list_connection_body_iterator* _Val2)
  {
    AssignGroupKey((std.pair_slot_meta_group_optional_int*)self, _Val1);
    *(int*)((int)self + 12) = *(int*)_Val2;
    return self;
  }
  internal static unsafe std.pair_base_group_key_list_iterator* InitGroupMapEntryWithForwardedPosition(std.pair_base_group_key_list_iterator* self, std.pair_slot_meta_group_optional_int* _Val1, std.list_connection_body_iterator* _Val2)
  {
    return InitGroupMapEntry(self, _Val1, _Val2);
  }
  internal static unsafe std.pair_base_group_key_list_iterator* InitGroupMapEntryWithForwardedKey(std.pair_base_group_key_list_iterator* self, std.pair_slot_meta_group_optional_int* _Val1, std.list_connection_body_iterator* _Val2)
  {
    return InitGroupMapEntry(self, _Val1, _Val2);
  }
  internal static unsafe std.pair_slot_meta_group_optional_int* ForwardGroupKeyArg(std.pair_slot_meta_group_optional_int* _Arg)
  {
    return _Arg;
  }
  internal static unsafe std.pair_slot_meta_group_optional_int* ForwardGroupKeyForCopy(std.pair_slot_meta_group_optional_int* _Arg)
  {
    return _Arg;
  }
  internal static unsafe bool* ForwardInsertedFlag(bool* _Arg)
  {
    return _Arg;
  }
  internal static unsafe bool* ForwardInsertedFlagArg(bool* _Arg)
  {
    return _Arg;
  }
  internal static unsafe std.list_connection_body_iterator* ForwardListPositionArg(std.list_connection_body_iterator* _Arg)
  {
    return ForwardListPosition(_Arg);
  }
}
