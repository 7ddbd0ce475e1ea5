/*
 * Lets managed code read native C++ containers. CopyIntVectorToList walks a native int vector
 * through begin, end, compare, step and dereference calls. Each one-line overload casts a plain
 * native pointer to its @internal form and forwards the call. Where the call sets something up in
 * place, the overload returns the pointer it filled.
 */
using System.Collections.Generic;

internal partial class Module1
{
  /// <summary>
  /// Copies the ints of a native vector, in order, into a managed list.
  /// </summary>
  internal static unsafe List<int> CopyIntVectorToList(std.vector_int* input)
  {
    var vector = (std.vector_int.@internal*)input;
    // Capacity comes from the vector's count. An empty vector gives an empty list, since begin
    // then equals end.
    var result = new List<int>((int)IntVectorSize(vector));
    // Each iterator is one 4-byte local, and its address stands in for the iterator object that
    // the native calls fill and advance.
    int first = 0, last = 0;
    IntVectorBegin(vector, (std.vector_int_const_iterator.@internal*)&first);
    IntVectorEnd(vector, (std.vector_int_const_iterator.@internal*)&last);
    // first is stepped until it equals last, and each value is copied out through the pointer the
    // dereference gives, so the list keeps the vector's order.
    for (; IntVectorIteratorNotEqual((std.vector_int_const_iterator.@internal*)&first, (std.vector_int_const_iterator.@internal*)&last); IntVectorIteratorIncrement((std.vector_int_const_iterator.@internal*)&first))
      result.Add(*IntVectorIteratorDeref((std.vector_int_const_iterator.@internal*)&first));
    return result;
  }

  // The overloads below join the plain form of a native type, as the other files name it, to the
  // X.@internal form that Module1.cs writes its members in.
  internal static unsafe uint StringLength(std.@string* a) { return StringLength((std.@string.@internal*)a); }
  internal static unsafe std.list_pair_uint_int_iterator* InitPairListIterator(std.list_pair_uint_int_iterator* a, int _Pnode, std.list_val_pair_uint_int* _Plist) { InitPairListIterator((std.list_pair_uint_int_iterator.@internal*)a, (std.list_nod_pair_uint_int._Node.@internal*)_Pnode, (std.list_val_pair_uint_int.@internal*)_Plist); return a; }
  internal static unsafe std.allocator_menu_item* InitMenuAllocator(std.allocator_menu_item* a, std.allocator_menu_item* b) { InitMenuAllocator((std.allocator_menu_item.@internal*)a, (std.allocator_menu_item.@internal*)b); return a; }
  internal static unsafe void ClearCallbackB(boost.function_n_b* a) { ClearCallbackB((boost.function_n_b.@internal*)a); }
  internal static unsafe void ClearCallbackC(boost.function_n_c* a) { ClearCallbackC((boost.function_n_c.@internal*)a); }
  internal static unsafe std.list_connection_body_const_iterator* InitGroupedBodyConstIterator(std.list_connection_body_const_iterator* a) { InitGroupedBodyConstIterator((std.list_connection_body_const_iterator.@internal*)a); return a; }
  internal static unsafe std.list_connection_body_iterator* InitGroupedBodyIterator(std.list_connection_body_iterator* a, int _Pnode, std.list_val_connection_body* _Plist) { InitGroupedBodyIterator((std.list_connection_body_iterator.@internal*)a, (std.list_nod_shared_ptr._Node.@internal*)_Pnode, (std.list_val_connection_body.@internal*)_Plist); return a; }
  /// <summary>
  /// Returns b, the iterator the begin call wrote into, not the list pointer.
  /// </summary>
  internal static unsafe std.list_connection_body_iterator* GroupedBodyListBegin(std.list_connection_body* a, std.list_connection_body_iterator* b) { GroupedBodyListBegin((std.list_connection_body.@internal*)a, (std.list_connection_body_iterator.@internal*)b); return b; }
  internal static unsafe boost.shared_ptr_connection_body* GroupedBodyIteratorDeref(std.list_connection_body_const_iterator* a) { return (boost.shared_ptr_connection_body*)GroupedBodyIteratorDeref((std.list_connection_body_const_iterator.@internal*)a); }
  /// <summary>
  /// The node address is cast to a pointer for the call, and the next node's address is cast back
  /// to int.
  /// </summary>
  internal static unsafe int StringListNextNode(int _Pnode) { return (int)StringListNextNode((std.list_nod_string._Node.@internal*)_Pnode); }
  internal static unsafe std.list_string_const_iterator* InitStringListConstIterator(std.list_string_const_iterator* a, int _Pnode, std.list_val_string* _Plist) { InitStringListConstIterator((std.list_string_const_iterator.@internal*)a, (std.list_nod_string._Node.@internal*)_Pnode, (std.list_val_string.@internal*)_Plist); return a; }
  internal static unsafe std.allocator_int* InitIntAllocator(std.allocator_int* a, std.allocator_int* b) { InitIntAllocator((std.allocator_int.@internal*)a, (std.allocator_int.@internal*)b); return a; }
  internal static unsafe uint IntAllocatorMaxSize(std.allocator_int* a) { return IntAllocatorMaxSize((std.allocator_int.@internal*)a); }
}
