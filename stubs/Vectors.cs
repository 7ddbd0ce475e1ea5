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
  internal static unsafe int* bvy(uint _Count, int hint)
  {
    return (int*)@new(_Count * 4u);
  }
  internal static unsafe bec.NodeId* dsk(uint _Count, int hint)
  {
    return (bec.NodeId*)@new(_Count * 4u);
  }
  internal static unsafe boost.signals2.connection* edh(uint _Count, byte* hint)
  {
    return (boost.signals2.connection*)@new(_Count * 8u);
  }
  internal static unsafe bec.MenuItem* edn(uint _Count, byte* hint)
  {
    return (bec.MenuItem*)@new(_Count * 136u);
  }
  internal static unsafe void chf(std._Iterator_base0.@internal* a, void* _Parent)
  {
  }
  internal static unsafe void chf(std._Iterator_base0* a, void* _Parent)
  {
  }
  internal static unsafe void evo(std._Container_base0.@internal* a)
  {
  }
  internal static unsafe void evo(std._Container_base0* a)
  {
  }
  /// <summary>
  /// Destroys the strings in [_First, _Last), freeing heap text.
  /// </summary>
  internal static unsafe void bvv(std.at.@internal* _First, std.at.@internal* _Last, std.du.@internal* _Al)
  {
    for (; _First != _Last; _First = (std.at.@internal*)((sbyte*)_First + 28))
      if (*(uint*)((sbyte*)_First + 20) >= 16u)
        delete(*(void**)_First);
  }
  internal static unsafe void bvx(int* _First, int* _Last, std.eb.@internal* _Al)
  {
  }
  internal static unsafe void ceq(std.gi.@internal* a, boost.gp.@internal* _First, boost.gp.@internal* _Last)
  {
    for (; _First != _Last; _First = (boost.gp.@internal*)((sbyte*)_First + 8))
      bpw(_First);
  }
  internal static unsafe void cej(std.hz.@internal* a, boost.gp.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  internal static unsafe std._Nonscalar_ptr_iterator_tag dkj(bec.NodeId* first, bec.NodeId* dest)
  {
    return default(std._Nonscalar_ptr_iterator_tag);
  }
  internal static unsafe void drl(std.ar* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  internal static unsafe void dzx(std.lq* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  internal static unsafe void ebi(std.dc* self)
  {
    throw new InvalidOperationException("vector<T> too long");
  }
  /// <summary>
  /// Moves the node ids into new storage of _Count elements and frees the old.
  /// </summary>
  internal static unsafe void dre(std.ar* self, uint _Count)
  {
    bec.NodeId* ptr = AllocateNodes((std.pv*)((int)self + 12), _Count);
    VectorUninitializedCopy(self, *(bec.NodeId**)self, *(bec.NodeId**)((int)self + 4), ptr);
    SetStorage(self, ptr, VectorSize(self) * 4u, _Count * 4u);
  }
  /// <summary>
  /// Moves the connections into new storage of _Count elements, then destroys and frees the old.
  /// </summary>
  internal static unsafe void dzs(std.lq* self, uint _Count)
  {
    boost.signals2.connection* ptr = eas((std.sw*)((int)self + 12), _Count);
    edc(self, *(boost.signals2.connection**)self, *(boost.signals2.connection**)((int)self + 4), ptr);
    uint size = dzu(self);
    ConnectionVectorDestroyRange(self, *(boost.signals2.connection**)self, *(boost.signals2.connection**)((int)self + 4));
    SetStorage(self, ptr, size * 8u, _Count * 8u);
  }
  /// <summary>
  /// Moves the menu items into new storage of _Count elements, then destroys and frees the old.
  /// </summary>
  internal static unsafe void ebc(std.dc* self, uint _Count)
  {
    bec.MenuItem* ptr = ebw((std.dz*)((int)self + 12), _Count);
    edj(self, *(bec.MenuItem**)self, *(bec.MenuItem**)((int)self + 4), ptr);
    uint size = ebf(self);
    dzh(self, *(bec.MenuItem**)self, *(bec.MenuItem**)((int)self + 4));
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
  internal static unsafe bec.NodeId* dtu(bec.NodeId* _First, bec.NodeId* _Last, bec.NodeId* _Dest, std.pv* _Al, bec.NodeId* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    for (; _First != _Last; ++_First, ++_Dest)
      ConstructNodeAt(_Al, _Dest, _First);
    return _Dest;
  }
  internal static unsafe boost.signals2.connection* efx(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std.sw* _Al, boost.signals2.connection* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    for (; _First != _Last; _First = (boost.signals2.connection*)((int)_First + 8), _Dest = (boost.signals2.connection*)((int)_Dest + 8))
      edt(_Al, _Dest, _First);
    return _Dest;
  }
  internal static unsafe bec.MenuItem* ege(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std.dz* _Al, bec.MenuItem* category, std._Nonscalar_ptr_iterator_tag tag)
  {
    return edd(_First, _Last, _Dest);
  }
  internal static unsafe void dsv(std.pv* _Alval, bec.NodeId* _Pdest, bec.NodeId* _Src)
  {
    ConstructNodeAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void fjh(std.pv* _Alval, bec.NodeId* _Pdest, bec.NodeId* _Src)
  {
    ConstructNodeAt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void eed(std.sw* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
  {
    edt(_Alval, _Pdest, _Src);
  }
  internal static unsafe void fjj(std.sw* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
  {
    edt(_Alval, _Pdest, _Src);
  }
  internal static unsafe boost.signals2.connection* eir(boost.signals2.connection* a, boost.signals2.connection* _Right)
  {
    return AssignConnection(a, _Right);
  }
  internal static unsafe void dxw(std.lq* self)
  {
    ConnectionVectorTidy(self);
  }
  internal static unsafe bec.MenuItem* dya(std.st* self)
  {
    return MenuIteratorDeref(self);
  }
  internal static unsafe std.st* dyb(std.st* self)
  {
    return MenuIteratorIncrement(self);
  }
}
