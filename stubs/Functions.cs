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
  /// <summary>
  /// Boost's get_functor_type_tag hands back a real type_info for the functor's type. Here each
  /// manager's type is instead one of ten distinct byte addresses in this block, so two types match
  /// only when they are the same address.
  /// </summary>
  internal static readonly unsafe byte* ManagerTypes = (byte*)@new(10u);

  internal static unsafe bool HasTrivialFunctor(boost.function_base* a)
  {
    return (*(int*)a & 1) != 0;
  }
  internal static unsafe bool HasTrivialFunctor(boost.function_base.@internal* a)
  {
    return HasTrivialFunctor((boost.function_base*)a);
  }
  internal static unsafe void ResetFunctionManager(boost.function_base* a)
  {
    *(int*)a = 0;
  }
  internal static unsafe void ResetFunctionManager(boost.function_base.@internal* a)
  {
    ResetFunctionManager((boost.function_base*)a);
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
  internal static unsafe void CopyCallbackH(boost.function_n_h.@internal* a, boost.function_n_h.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackI(boost.function_n_i.@internal* a, boost.function_n_i.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackB(boost.function_n_b.@internal* a, boost.function_n_b.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackC(boost.function_n_c.@internal* a, boost.function_n_c.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopySlotFunction(boost.function_n_slot.@internal* a, boost.function_n_slot.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackL(boost.function_n_l.@internal* a, boost.function_n_l.@internal* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackD(boost.function_n_d* a, boost.function_n_d* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackE(boost.function_n_e* a, boost.function_n_e* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackF(boost.function_n_f* a, boost.function_n_f* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackG(boost.function_n_g* a, boost.function_n_g* f) { CopyFunction(a, f); }
  internal static unsafe void CopyTrackedFunction(boost.function_n_tracked* a, boost.function_n_tracked* f) { CopyFunction(a, f); }
  internal static unsafe void CopyCallbackP(boost.function_n_p* a, boost.function_n_p* f) { CopyFunction(a, f); }

  internal static unsafe void DestroyCallbackHFunctor(boost.detail.function.basic_vtable_h.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackJFunctor(boost.detail.function.basic_vtable_j.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackMFunctor(boost.detail.function.basic_vtable_m.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackBFunctor(boost.detail.function.basic_vtable_b.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackCFunctor(boost.detail.function.basic_vtable_c.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroySlotFunctionFunctor(boost.detail.function.basic_vtable_slot.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackLFunctor(boost.detail.function.basic_vtable_l.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackIFunctor(boost.detail.function.basic_vtable_i.@internal* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyTrackedFunctionFunctor(void* table, buffer.@internal* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackAFunctor(boost.detail.function.basic_vtable_a* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackGFunctor(boost.detail.function.basic_vtable_g* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackOFunctor(boost.detail.function.basic_vtable_o* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackQFunctor(boost.detail.function.basic_vtable_q* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  internal static unsafe void DestroyCallbackPFunctor(boost.detail.function.basic_vtable_p* table, buffer* functor) { CallManager(table, functor, functor, op.destroy_functor_tag); }
  /// <summary>
  /// Gives the manager table of the holder, bit 0 masked off.
  /// </summary>
  internal static unsafe void* GetTrackedFunctionManager(boost.function_n_tracked.@internal* a)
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
  /// <summary>
  /// The offset passed, 0 through 9, is what gives each manager a type of its own. Two managers
  /// given the same offset would pass each other's type check.
  /// </summary>
  internal static unsafe void ManageStoredFunctionPointerA(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)ManagerTypes); }
  internal static unsafe void ManageStoredFunctionPointerB(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 1)); }
  internal static unsafe void ManageStoredFunctionPointerC(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 2)); }
  internal static unsafe void ManageStoredFunctionPointerD(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 3)); }
  internal static unsafe void ManageStoredFunctionPointerE(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 4)); }
  internal static unsafe void ManageStoredFunctionPointerF(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 5)); }
  internal static unsafe void ManageStoredFunctionPointerG(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 6)); }
  internal static unsafe void ManageStoredFunctionPointerH(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 7)); }
  internal static unsafe void ManageFirstStoredFunctionPointer(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 8)); }
  internal static unsafe void ManageSecondStoredFunctionPointer(buffer* in_buffer, buffer* out_buffer, op operation) { ManageStoredFunctionPointer(in_buffer, out_buffer, operation, (type_info*)(ManagerTypes + 9)); }
}
