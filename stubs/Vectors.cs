// Stand-in for the C++ standard library's heap and vector parts that the members call: operator
// new and delete on the process heap, allocators of n elements or nodes, the vector's reallocation,
// length error, range copy and destroy, and the iterator bookkeeping, which has nothing to do in
// this build. Vectors keep begin at 0, end at 4, end of storage at 8 and their allocator at 12.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Takes n bytes from the process heap.
  /// </summary>
  internal static unsafe void* @new(uint n)
  {
    return (void*)Marshal.AllocHGlobal((IntPtr)n);
  }
  /// <summary>
  /// Gives memory back to the process heap; null does nothing.
  /// </summary>
  internal static unsafe void delete(void* p)
  {
    Marshal.FreeHGlobal((IntPtr)p);
  }
  internal static unsafe int* AllocateInts(uint _Count, int hint)
  {
    return (int*)@new(_Count * 4u);
  }
  internal static unsafe bec.NodeId* AllocateNodeIds(uint _Count, int hint)
  {
    return (bec.NodeId*)@new(_Count * 4u);
  }
  internal static unsafe boost.signals2.connection* AllocateConnections(uint _Count, byte* hint)
  {
    return (boost.signals2.connection*)@new(_Count * 8u);
  }
  internal static unsafe bec.MenuItem* AllocateMenuItems(uint _Count, byte* hint)
  {
    return (bec.MenuItem*)@new(_Count * 136u);
  }
  internal static unsafe void AttachIteratorToContainer(std._Iterator_base0.@internal* a, void* _Parent)
  {
  }
  internal static unsafe void AttachIteratorToContainer(std._Iterator_base0* a, void* _Parent)
  {
  }
  internal static unsafe void OrphanAllIterators(std._Container_base0.@internal* a)
  {
  }
  internal static unsafe void OrphanAllIterators(std._Container_base0* a)
  {
  }
  /// <summary>
  /// Destroys the strings in [_First, _Last), freeing heap text.
  /// </summary>
  internal static unsafe void DestroyStringRange(std.@string.@internal* _First, std.@string.@internal* _Last, std.allocator_string.@internal* _Al)
  {
    for (; _First != _Last; _First = (std.@string.@internal*)((sbyte*)_First + 28))
      if (*(uint*)((sbyte*)_First + 20) >= 16u)
        delete(*(void**)_First);
  }
  internal static unsafe void DestroyIntRange(int* _First, int* _Last, std.allocator_int.@internal* _Al)
  {
  }
  internal static unsafe void TrackedPointerVectorDestroyRange(std.vector_weak_ptr.@internal* a, boost.optional_int.@internal* _First, boost.optional_int.@internal* _Last)
  {
    for (; _First != _Last; _First = (boost.optional_int.@internal*)((sbyte*)_First + 8))
      DestroyOptionalInt(_First);
  }
  internal static unsafe void DeallocateTrackedPointers(std.allocator_weak_ptr.@internal* a, boost.optional_int.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  internal static unsafe std._Nonscalar_ptr_iterator_tag NodeIdPointerCategory(bec.NodeId* first, bec.NodeId* dest)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }
  internal static unsafe void ThrowNodeIdVectorTooLong(std.vector_node_id* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  internal static unsafe void ThrowConnectionVectorTooLong(std.vector_connection* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  internal static unsafe void ThrowMenuVectorTooLong(std.vector_menu_item* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  /// <summary>
  /// Moves the node ids into new storage of _Count elements and frees the old.
  /// </summary>
  internal static unsafe void NodeIdVectorReallocate(std.vector_node_id* self, uint _Count)
  {
    bec.NodeId* ptr = AllocateNodes((std.allocator_node_id*)((int)self + 12), _Count);
    VectorUninitializedCopy(self, *(bec.NodeId**)self, *(bec.NodeId**)((int)self + 4), ptr);
    SetStorage(self, ptr, VectorSize(self) * 4u, _Count * 4u);
  }
  /// <summary>
  /// Moves the connections into new storage of _Count elements, then destroys and frees the old.
  /// </summary>
  internal static unsafe void ConnectionVectorReallocate(std.vector_connection* self, uint _Count)
  {
    boost.signals2.connection* ptr = AllocateConnections((std.allocator_connection*)((int)self + 12), _Count);
    ConnectionVectorUninitializedCopy(self, *(boost.signals2.connection**)self, *(boost.signals2.connection**)((int)self + 4), ptr);
    uint size = ConnectionVectorSize(self);
    ConnectionVectorDestroyRange(self, *(boost.signals2.connection**)self, *(boost.signals2.connection**)((int)self + 4));
    SetStorage(self, ptr, size * 8u, _Count * 8u);
  }
  /// <summary>
  /// Moves the menu items into new storage of _Count elements, then destroys and frees the old.
  /// </summary>
  internal static unsafe void MenuVectorReallocate(std.vector_menu_item* self, uint _Count)
  {
    bec.MenuItem* ptr = AllocateMenuItems((std.allocator_menu_item*)((int)self + 12), _Count);
    MenuVectorUninitializedCopy(self, *(bec.MenuItem**)self, *(bec.MenuItem**)((int)self + 4), ptr);
    uint size = MenuVectorSize(self);
    MenuVectorDestroyRange(self, *(bec.MenuItem**)self, *(bec.MenuItem**)((int)self + 4));
    SetStorage(self, ptr, size * 136u, _Count * 136u);
  }
  /// <summary>
  /// Frees the old storage and points begin, end and end of storage into the new.
  /// </summary>
  internal static unsafe void SetStorage(void* self, void* ptr, uint sizeBytes, uint capacityBytes)
  {
    delete(*(void**)self);
    *(int*)self = (int)ptr;
    *(int*)((int)self + 4) = (int)ptr + (int)sizeBytes;
    *(int*)((int)self + 8) = (int)ptr + (int)capacityBytes;
  }
  internal static unsafe bec.NodeId* UninitializedCopyNodeIdsByCategory(bec.NodeId* _First, bec.NodeId* _Last, bec.NodeId* _Dest, std.allocator_node_id* _Al, bec.NodeId* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    for (; _First != _Last; ++_First, ++_Dest)
      ConstructNodeAt(_Al, _Dest, _First);
    return _Dest;
  }
  internal static unsafe boost.signals2.connection* UninitializedCopyConnectionsByCategory(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std.allocator_connection* _Al, boost.signals2.connection* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    for (; _First != _Last; _First = (boost.signals2.connection*)((int)_First + 8), _Dest = (boost.signals2.connection*)((int)_Dest + 8))
      ConstructConnectionAt(_Al, _Dest, _First);
    return _Dest;
  }
  internal static unsafe bec.MenuItem* UninitializedCopyMenuItemsByCategory(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std.allocator_menu_item* _Al, bec.MenuItem* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    return CopyConstructMenuItems(_First, _Last, _Dest);
  }
  internal static unsafe void ConstructCopiedNodeIdAt(std.allocator_node_id* _Alval, bec.NodeId* _Pdest, bec.NodeId* _Src)
  {
    ConstructNodeAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void ConstructMovedNodeIdAt(std.allocator_node_id* _Alval, bec.NodeId* _Pdest, bec.NodeId* _Src)
  {
    ConstructNodeAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void ConstructCopiedConnectionAt(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
  {
    ConstructConnectionAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void ConstructMovedConnectionAt(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
  {
    ConstructConnectionAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe boost.signals2.connection* CopyAssignConnection(boost.signals2.connection* a, boost.signals2.connection* _Right)
  {
    return AssignConnection(a, _Right);
  }
  internal static unsafe void DestroyConnectionVector(std.vector_connection* self)
  {
    ConnectionVectorTidy(self);
  }
  internal static unsafe bec.MenuItem* MenuConstIteratorDeref(std.vector_menu_item_const_iterator* self)
  {
    return MenuIteratorDeref(self);
  }
  internal static unsafe std.vector_menu_item_const_iterator* MenuConstIteratorIncrement(std.vector_menu_item_const_iterator* self)
  {
    return MenuIteratorIncrement(self);
  }
}
