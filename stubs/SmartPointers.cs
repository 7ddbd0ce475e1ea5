// Stand-in for the Boost library's shared/weak pointer and signals2 parts that the members call.
// A shared or weak pointer and a connection keep the object at 0 and the count block at 4; a block
// keeps its table at 0, the use count at 4, the weak count at 8 and the held object at 12. The table
// holds dispose, then destroy. When the use count reaches 0 the held object is disposed and the
// owners' weak count released; when the weak count reaches 0 the block is destroyed and freed. The
// mutex of a connection body is one word, locked by swapping 0 for 1.
using System.Threading;

internal partial class Module1
{
  /// <summary>
  /// Calls entry (0 dispose, 1 destroy) of the block's table on the block.
  /// </summary>
  internal static unsafe void CallBlock(boost.detail.sp_counted_base* block, int entry)
  {
    var function = (delegate*<boost.detail.sp_counted_base*, void>)(*(void**)(*(int*)block + 4 * entry));
    function(block);
  }
  /// <summary>
  /// Releases a shared count.
  /// </summary>
  internal static unsafe void ReleaseSharedCount(boost.detail.shared_count* a)
  {
    var block = *(boost.detail.sp_counted_base**)a;
    if (block != null && --*(int*)((int)block + 4) == 0)
    {
      CallBlock(block, 0);
      ReleaseWeakCount(block);
    }
  }
  /// <summary>
  /// Assigns a shared count: the new one is counted before the old one is released.
  /// </summary>
  internal static unsafe void AssignSharedCount(boost.detail.shared_count.@internal* a, boost.detail.shared_count.@internal* r)
  {
    var block = *(boost.detail.sp_counted_base**)r;
    if (block == *(boost.detail.sp_counted_base**)a)
      return;
    if (block != null)
      ++*(int*)((int)block + 4);
    ReleaseSharedCount((boost.detail.shared_count*)a);
    *(boost.detail.sp_counted_base**)a = block;
  }
  internal static unsafe void AddWeakCount(boost.detail.sp_counted_base* block)
  {
    ++*(int*)((int)block + 8);
  }
  /// <summary>
  /// Releases a weak count; the last one destroys and frees the block.
  /// </summary>
  internal static unsafe void ReleaseWeakCount(boost.detail.sp_counted_base* block)
  {
    if (--*(int*)((int)block + 8) == 0)
    {
      CallBlock(block, 1);
      delete(block);
    }
  }
  internal static unsafe void InitWeakCountFromShared(boost.detail.weak_count* a, boost.detail.shared_count* r)
  {
    var block = *(boost.detail.sp_counted_base**)r;
    *(boost.detail.sp_counted_base**)a = block;
    if (block != null)
      AddWeakCount(block);
  }
  internal static unsafe void SwapSharedCounts(boost.detail.shared_count* a, boost.detail.shared_count* r)
  {
    int tmp = *(int*)a;
    *(int*)a = *(int*)r;
    *(int*)r = tmp;
  }
  internal static unsafe void SwapInvocationStatePointers(boost.signals2.detail.signal_impl.invocation_state** a, boost.signals2.detail.signal_impl.invocation_state** b)
  {
    var tmp = *a;
    *a = *b;
    *b = tmp;
  }
  internal static unsafe bool SharedCountIsUnique(boost.detail.shared_count* a)
  {
    int block = *(int*)a;
    return block != 0 && *(int*)(block + 4) == 1;
  }
  internal static unsafe void DestroyCountBlock(boost.detail.sp_counted_base* self)
  {
  }
  internal static unsafe void DeleteHeldObject(int px)
  {
    delete((void*)px);
  }
  /// <summary>
  /// Destroys a grouped list: its list of connection bodies at 0, then its group map at 12.
  /// </summary>
  internal static unsafe void DestroyGroupedList(boost.signals2.detail.grouped_list* self)
  {
    ClearConnectionBodyList((std.list_shared_ptr.@internal*)self);
    FreeConnectionBodyListHead((std.list_val_shared_ptr.@internal*)self);
    std.tree_nod_group_map._Node* head = *(std.tree_nod_group_map._Node**)((int)self + 16);
    EraseTree(*GroupMapParentNode(head));
    FreeGroupMapHead((std.tree_val_shared_ptr_groups.@internal*)((int)self + 12));
  }
  /// <summary>
  /// Frees every node of a map subtree.
  /// </summary>
  internal static unsafe void EraseTree(std.tree_nod_group_map._Node* node)
  {
    while (*GroupMapNodeIsHead(node) == 0)
    {
      EraseTree(*GroupMapRightNode(node));
      std.tree_nod_group_map._Node* left = *GroupMapLeftNode(node);
      delete(node);
      node = left;
    }
  }
  /// <summary>
  /// Destroys an invocation state: its two shared pointers.
  /// </summary>
  internal static unsafe void DestroyInvocationState(boost.signals2.detail.signal_impl.invocation_state* self)
  {
    ReleaseSharedCount((boost.detail.shared_count*)((int)self + 4));
    ReleaseSharedCount((boost.detail.shared_count*)((int)self + 12));
  }
  /// <summary>
  /// True when one of the slot's tracked weak pointers has expired.
  /// </summary>
  internal static unsafe bool SlotExpired(boost.signals2.slot_base* self)
  {
    for (int p = *(int*)self; p != *(int*)((int)self + 4); p += 8)
    {
      int block = *(int*)(p + 4);
      if (block == 0 || *(int*)(block + 4) == 0)
        return true;
    }
    return false;
  }
  internal static unsafe void LockMutex(boost.signals2.mutex* m)
  {
    while (Interlocked.CompareExchange(ref *(int*)m, 1, 0) != 0)
      Thread.Yield();
  }
  internal static unsafe void UnlockMutex(boost.signals2.mutex* m)
  {
    Volatile.Write(ref *(int*)m, 0);
  }
  /// <summary>
  /// Copy-constructs a connection: the same body, one more weak count.
  /// </summary>
  internal static unsafe void CopyConstructConnection(boost.signals2.connection* a, boost.signals2.connection* _Right)
  {
    *(int*)a = *(int*)_Right;
    InitWeakCountFromShared((boost.detail.weak_count*)((int)a + 4), (boost.detail.shared_count*)((int)_Right + 4));
  }
  internal static unsafe void DestroyConnection(boost.signals2.connection* a)
  {
    var block = *(boost.detail.sp_counted_base**)((int)a + 4);
    if (block != null)
      ReleaseWeakCount(block);
  }
  internal static unsafe void VisitStringReference(boost.signals2.detail.tracked_objects_visitor* visitor, sbyte** t)
  {
    VisitStringPointer(visitor, t, null);
  }
  internal static unsafe void VisitActionListReference(boost.signals2.detail.tracked_objects_visitor* visitor, ActionList** t)
  {
    VisitActionListPointer(visitor, t, null);
  }
  internal static unsafe void VisitTrackedObjectPointer(boost.signals2.detail.tracked_objects_visitor* visitor, boost.function_tracked* t)
  {
    VisitRawPointer(visitor, t);
  }
  internal static unsafe void VisitTrackedObjectReference(boost.signals2.detail.tracked_objects_visitor* visitor, boost.function_tracked* t)
  {
    VisitTrackedObject(visitor, &t, null);
  }
}
