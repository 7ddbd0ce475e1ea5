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
  internal static unsafe void CallBlock(boost.detail.sp_counted_base* pi, int entry)
  {
    var function = (delegate*<boost.detail.sp_counted_base*, void>)(*(void**)(*(int*)pi + 4 * entry));
    function(pi);
  }
  /// <summary>
  /// Releases a shared count.
  /// </summary>
  internal static unsafe void cfr(boost.detail.shared_count* a)
  {
    var pi = *(boost.detail.sp_counted_base**)a;
    if (pi != null && --*(int*)((int)pi + 4) == 0)
    {
      CallBlock(pi, 0);
      cfp(pi);
    }
  }
  /// <summary>
  /// Assigns a shared count: the new one is counted before the old one is released.
  /// </summary>
  internal static unsafe void cfh(boost.detail.shared_count.@internal* a, boost.detail.shared_count.@internal* r)
  {
    var pi = *(boost.detail.sp_counted_base**)r;
    if (pi == *(boost.detail.sp_counted_base**)a)
      return;
    if (pi != null)
      ++*(int*)((int)pi + 4);
    cfr((boost.detail.shared_count*)a);
    *(boost.detail.sp_counted_base**)a = pi;
  }
  internal static unsafe void cfi(boost.detail.sp_counted_base* pi)
  {
    ++*(int*)((int)pi + 8);
  }
  /// <summary>
  /// Releases a weak count; the last one destroys and frees the block.
  /// </summary>
  internal static unsafe void cfp(boost.detail.sp_counted_base* pi)
  {
    if (--*(int*)((int)pi + 8) == 0)
    {
      CallBlock(pi, 1);
      delete(pi);
    }
  }
  internal static unsafe void cfj(boost.detail.weak_count* a, boost.detail.shared_count* r)
  {
    var pi = *(boost.detail.sp_counted_base**)r;
    *(boost.detail.sp_counted_base**)a = pi;
    if (pi != null)
      cfi(pi);
  }
  internal static unsafe void cyi(boost.detail.shared_count* a, boost.detail.shared_count* r)
  {
    int tmp = *(int*)a;
    *(int*)a = *(int*)r;
    *(int*)r = tmp;
  }
  internal static unsafe void edg(boost.signals2.detail.eo.invocation_state** a, boost.signals2.detail.eo.invocation_state** b)
  {
    var tmp = *a;
    *a = *b;
    *b = tmp;
  }
  internal static unsafe bool cyo(boost.detail.shared_count* a)
  {
    int pi = *(int*)a;
    return pi != 0 && *(int*)(pi + 4) == 1;
  }
  internal static unsafe void cze(boost.detail.sp_counted_base* self)
  {
  }
  internal static unsafe void egc(int px)
  {
    delete((void*)px);
  }
  /// <summary>
  /// Destroys a grouped list: its list of connection bodies at 0, then its group map at 12.
  /// </summary>
  internal static unsafe void egk(boost.signals2.detail.ey* self)
  {
    bqd((std.fr.@internal*)self);
    bph((std.gj.@internal*)self);
    std.hj._Node* head = *(std.hj._Node**)((int)self + 16);
    EraseTree(*bsi(head));
    bpj((std.gk.@internal*)((int)self + 12));
  }
  /// <summary>
  /// Frees every node of a map subtree.
  /// </summary>
  internal static unsafe void EraseTree(std.hj._Node* node)
  {
    while (*bsg(node) == 0)
    {
      EraseTree(*bsj(node));
      std.hj._Node* left = *bsh(node);
      delete(node);
      node = left;
    }
  }
  /// <summary>
  /// Destroys an invocation state: its two shared pointers.
  /// </summary>
  internal static unsafe void ehj(boost.signals2.detail.eo.invocation_state* self)
  {
    cfr((boost.detail.shared_count*)((int)self + 4));
    cfr((boost.detail.shared_count*)((int)self + 12));
  }
  /// <summary>
  /// True when one of the slot's tracked weak pointers has expired.
  /// </summary>
  internal static unsafe bool cyc(boost.signals2.slot_base* self)
  {
    for (int p = *(int*)self; p != *(int*)((int)self + 4); p += 8)
    {
      int pi = *(int*)(p + 4);
      if (pi == 0 || *(int*)(pi + 4) == 0)
        return true;
    }
    return false;
  }
  internal static unsafe void cyl(boost.signals2.mutex* m)
  {
    while (Interlocked.CompareExchange(ref *(int*)m, 1, 0) != 0)
      Thread.Yield();
  }
  internal static unsafe void cyk(boost.signals2.mutex* m)
  {
    Volatile.Write(ref *(int*)m, 0);
  }
  /// <summary>
  /// Copy-constructs a connection: the same body, one more weak count.
  /// </summary>
  internal static unsafe void eey(boost.signals2.connection* a, boost.signals2.connection* _Right)
  {
    *(int*)a = *(int*)_Right;
    cfj((boost.detail.weak_count*)((int)a + 4), (boost.detail.shared_count*)((int)_Right + 4));
  }
  internal static unsafe void czg(boost.signals2.connection* a)
  {
    var pi = *(boost.detail.sp_counted_base**)((int)a + 4);
    if (pi != null)
      cfp(pi);
  }
  internal static unsafe void doo(boost.signals2.detail.tracked_objects_visitor* visitor, sbyte** t)
  {
    VisitStringPointer(visitor, t, null);
  }
  internal static unsafe void dot(boost.signals2.detail.tracked_objects_visitor* visitor, ActionList** t)
  {
    VisitActionListPointer(visitor, t, null);
  }
  internal static unsafe void dpd(boost.signals2.detail.tracked_objects_visitor* visitor, boost.bc* t)
  {
    VisitRawPointer(visitor, t);
  }
  internal static unsafe void ehl(boost.signals2.detail.tracked_objects_visitor* visitor, boost.bc* t)
  {
    VisitTrackedObject(visitor, &t, null);
  }
}
