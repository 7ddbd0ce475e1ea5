// Stand-in for the Boost library's callback-holder parts that the members call. A holder keeps its
// manager-table word at 0 (bit 0 set: the functor is copied and destroyed as plain bytes) and a
// 16-byte functor buffer at 8. A table's first word is the manager, called through that pointer as
// (in buffer, out buffer, operation). The function-pointer managers keep the pointer at the start of
// the buffer; each has a type of its own, one byte of ManagerTypes.
using System;
using op = boost.detail.function.functor_manager_operation_type;
using buffer = boost.detail.function.function_buffer;

internal partial class Module1
{
  internal static readonly unsafe byte* ManagerTypes = (byte*)@new(10u);

  internal static unsafe bool cfa(boost.function_base* a)
  {
    return (*(int*)a & 1) != 0;
  }
  internal static unsafe bool cfa(boost.function_base.@internal* a)
  {
    return cfa((boost.function_base*)a);
  }
  internal static unsafe void cfb(boost.function_base* a)
  {
    *(int*)a = 0;
  }
  internal static unsafe void cfb(boost.function_base.@internal* a)
  {
    cfb((boost.function_base*)a);
  }
  /// <summary>
  /// Calls the table's manager with the operation, when the table has one.
  /// </summary>
  internal static unsafe void CallManager(void* table, void* in_buffer, void* out_buffer, op operation)
  {
    var manager = (delegate*<buffer*, buffer*, op, void>)(*(void**)table);
    if (manager != null)
      manager((buffer*)in_buffer, (buffer*)out_buffer, operation);
  }
  /// <summary>
  /// Copies a non-empty source into an empty target: the table word, then the functor as bytes
  /// when trivial, else through the manager's clone.
  /// </summary>
  internal static unsafe void CopyFunction(void* target, void* source)
  {
    int table = *(int*)source;
    if (table == 0)
      return;
    *(int*)target = table;
    if ((table & 1) != 0)
      Buffer.MemoryCopy((byte*)source + 8, (byte*)target + 8, 16, 16);
    else
      CallManager((void*)table, (byte*)source + 8, (byte*)target + 8, op.clone_functor_tag);
  }
  internal static unsafe void bmn(boost.db.@internal* a, boost.db.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void bnt(boost.ds.@internal* a, boost.ds.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void bou(boost.dl.@internal* a, boost.dl.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void bov(boost.dm.@internal* a, boost.dm.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void bow(boost.dn.@internal* a, boost.dn.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void box(boost.dp.@internal* a, boost.dp.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void dqt(boost.qg* a, boost.qg* f) { CopyFunction(a, f); }
  internal static unsafe void dvc(boost.qh* a, boost.qh* f) { CopyFunction(a, f); }
  internal static unsafe void dvd(boost.qi* a, boost.qi* f) { CopyFunction(a, f); }
  internal static unsafe void eci(boost.gl* a, boost.gl* f) { CopyFunction(a, f); }
  internal static unsafe void efm(boost.gb* a, boost.gb* f) { CopyFunction(a, f); }
  internal static unsafe void enf(boost.ts* a, boost.ts* f) { CopyFunction(a, f); }

  internal static unsafe void bnw(boost.detail.function.ex.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void bnx(boost.detail.function.fb.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void bny(boost.detail.function.fe.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void bnz(boost.detail.function.ff.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void boa(boost.detail.function.fg.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void bob(boost.detail.function.fh.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void boc(boost.detail.function.fi.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void bod(boost.detail.function.fl.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void brd(void* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void dqv(boost.detail.function.sl* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void eah(boost.detail.function.hh* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void eng(boost.detail.function.fj* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void enh(boost.detail.function.tt* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void eni(boost.detail.function.tu* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  /// <summary>
  /// Gives the manager table of the holder, bit 0 masked off.
  /// </summary>
  internal static unsafe void* bqw(boost.gb.@internal* a)
  {
    return (void*)(*(int*)a & -2);
  }

  /// <summary>
  /// Manages a function pointer kept at the start of the buffer, with own as its type.
  /// </summary>
  internal static unsafe void ManageStoredFunctionPointer(buffer* in_buffer, buffer* out_buffer, op operation, type_info* own)
  {
    switch (operation)
    {
      case op.clone_functor_tag:
        *(int*)out_buffer = *(int*)in_buffer;
        break;
      case op.move_functor_tag:
        *(int*)out_buffer = *(int*)in_buffer;
        *(int*)in_buffer = 0;
        break;
      case op.destroy_functor_tag:
        *(int*)out_buffer = 0;
        break;
      case op.check_functor_type_tag:
        *(void**)out_buffer = *(type_info**)out_buffer == own ? in_buffer : null;
        break;
      default:
        *(type_info**)out_buffer = own;
        *((byte*)out_buffer + 4) = 0;
        *((byte*)out_buffer + 5) = 0;
        break;
    }
  }
  internal static unsafe void dpw(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)ManagerTypes); }
  internal static unsafe void dtl(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 1)); }
  internal static unsafe void dtm(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 2)); }
  internal static unsafe void dtn(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 3)); }
  internal static unsafe void dwi(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 4)); }
  internal static unsafe void dwj(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 5)); }
  internal static unsafe void dwk(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 6)); }
  internal static unsafe void egy(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 7)); }
  internal static unsafe void eoc(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 8)); }
  internal static unsafe void eod(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 9)); }
}
