/*
 * Unsafe helpers that work directly on native memory through raw pointers and fixed byte offsets.
 * Strings keep their length at byte offset 16. Vectors hold three words at offsets 0, 4 and 8
 * (first element, one past the last, end of storage) with an allocator at 12. Lists are circular,
 * with a head node pointer at offset 0 and a count at offset 4. Callback holders keep a
 * low-bit-flagged manager word at offset 0 and functor storage at offset 8. Iterators are built by
 * Begin/End through the Init*Iterator helpers, advanced by the Increment helpers and compared by
 * Equal, with NotEqual as its negation. Teardown runs in a fixed order: Tidy orphans iterators,
 * destroys the range, frees the storage and then nulls all three words; Clear relinks the head,
 * zeroes the count and frees each node.
 */
using System;
using System.Text;
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal partial class Module1
{
  /// <summary>
  /// Views the holder as its base-level type and clears it through ClearCallbackH. The cast changes
  /// only the pointer type, so the same address is passed on.
  /// </summary>
  internal static unsafe void DestroyCallbackH(boost.function_h.@internal* a)
  {
    ClearCallbackH(((boost.function_n_h.@internal*)(&*a)));
  }
  /// <summary>
  /// Clears the holder through ClearCallbackJ at the same address, with the same shape as
  /// DestroyCallbackH.
  /// </summary>
  internal static unsafe void DestroyCallbackJ(boost.function_j.@internal* a)
  {
    ClearCallbackJ(((boost.function_n_j.@internal*)(&*a)));
  }
  /// <summary>
  /// Releases the object reference as a plain value reference. ReleaseValueRef receives the same
  /// address, only retyped.
  /// </summary>
  internal static unsafe void ReleaseObjectRef(grt.ref_object.@internal* a)
  {
    ReleaseValueRef(((grt.ValueRef.@internal*)(&*a)));
  }
  /// <summary>
  /// Does the same as ReleaseObjectRef for another reference type: it releases it as a plain value
  /// reference at the same address.
  /// </summary>
  internal static unsafe void bip(grt.cf.@internal* a)
  {
    ReleaseValueRef(((grt.ValueRef.@internal*)(&*a)));
  }
  /// <summary>
  /// Converts a native string to a managed one and turns bare line feeds into
  /// carriage-return/line-feed pairs, but only when the text has no carriage return at all. For
  /// example, the bytes "a\nb" become "a\r\nb". Text such as "a\r\nb\nc" is returned unchanged,
  /// including its bare "\n", so existing pairs are never doubled into "\r\r\n".
  /// </summary>
  internal static unsafe string StringToManagedWindowsLineEnds(std.@string.@internal* str)
  {
    // An empty string returns "" at once, so the text pointer and byte length are never read for
    // it.
    if (StringLength(str) == 0u)
      return "";
    else if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue) 
    {
      // The native bytes are decoded as UTF-8 over the length that StringByteLength reports. The int cast
      // wraps if that length is above int.MaxValue. Replace runs on the decoded string, so a
      // multi-byte UTF-8 sequence can never be split by the line-ending change.
      return new string(StringTextPointer(str), 0, unchecked((int)(StringByteLength(str))), System.Text.Encoding.UTF8).Replace("\n", "\r\n");
    }
    else
      return new string(StringTextPointer(str), 0, unchecked((int)(StringByteLength(str))), System.Text.Encoding.UTF8);
  }
  /// <summary>
  /// Same as StringToManagedWindowsLineEnds but without any line-ending change: empty gives "", otherwise the bytes are
  /// decoded as UTF-8.
  /// </summary>
  internal static unsafe string StringToManagedKeepLineEnds(std.@string.@internal* str)
  {
    if (StringLength(str) == 0u)
      return "";
    else
      return new string(StringTextPointer(str), 0, unchecked((int)(StringByteLength(str))), System.Text.Encoding.UTF8);
  }
  /// <summary>
  /// Runs the release first and then frees the memory only when bit 0 of b is set. With b = 1 the
  /// block is released and freed; with b = 0 or b = 2 it is only released. The address is returned
  /// either way, and after a free it no longer refers to live memory.
  /// </summary>
  internal static unsafe void* DeleteValueRef(grt.ValueRef.@internal* a, uint b)
  {
    ReleaseValueRef(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  internal static int IntToManaged(int input)
  {
    return input;
  }
  /// <summary>
  /// Clears the holder through ClearCallbackM after retyping the pointer to its base-level type.
  /// </summary>
  internal static unsafe void DestroyCallbackM(boost.function_m.@internal* a)
  {
    ClearCallbackM(((boost.function_n_m.@internal*)(&*a)));
  }
  /// <summary>
  /// Clears the holder through ClearCallbackI after retyping the pointer to its base-level type.
  /// </summary>
  internal static unsafe void DestroyCallbackI(boost.function_i.@internal* a)
  {
    ClearCallbackI(((boost.function_n_i.@internal*)(&*a)));
  }
  /// <summary>
  /// Reads the 32-bit count stored at byte offset 16 of the string and reinterprets it as unsigned.
  /// StringEmpty and StringFind read the same word.
  /// </summary>
  internal static unsafe uint StringLength(std.@string.@internal* a)
  {
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))));
  }
  /// <summary>
  /// Tests the same length word as StringLength for zero. The U1 marshalling makes the result cross
  /// to native code as a single byte.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringEmpty(std.@string.@internal* a)
  {
    return unchecked((*(int*)unchecked(&*((sbyte*)(a)) + 16))) == 0;
  }
  /// <summary>
  /// The vector's first word is the pointer to its first element. The iterator is attached to the
  /// container base that sits at the vector's own address.
  /// </summary>
  internal static unsafe std.vector_string_const_iterator.@internal* StringVectorBegin(std.vector_string.@internal* a, std.vector_string_const_iterator.@internal* b)
  {
    InitStringVectorIterator(b, *(std.@string.@internal**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// The word at offset 4 is one past the last element, so the iterator built here is the end
  /// position that StringVectorIteratorEqual compares against.
  /// </summary>
  internal static unsafe std.vector_string_const_iterator.@internal* StringVectorEnd(std.vector_string.@internal* a, std.vector_string_const_iterator.@internal* b)
  {
    InitStringVectorIterator(b, *(std.@string.@internal**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// The size is the byte distance between the first and last pointers divided by the 28-byte
  /// element size. For example, first 0x1000 and last 0x1054 give 84 bytes, which is 3 elements.
  /// </summary>
  internal static unsafe uint StringVectorSize(std.vector_string.@internal* a)
  {
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 4) - *(int*)a) / 28));
  }
  /// <summary>
  /// Forwards to AssignFunctionBaseH on the base-level holders and returns the target, so
  /// assignments can be chained.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_h.@internal* AssignCallbackH(boost.function_h.@internal* a, boost.function_h.@internal* f)
  {
    AssignFunctionBaseH(((boost.function_n_h.@internal*)(&*a)), ((boost.function_n_h.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Forwards to ClearCallbackHCore, where the manager check and the nulling happen.
  /// </summary>
  internal static unsafe void ClearCallbackH(boost.function_n_h.@internal* a)
  {
    ClearCallbackHCore(a);
  }
  /// <summary>
  /// Builds a mutable iterator at the first element; the const overload below builds the read-only
  /// form from the same word.
  /// </summary>
  internal static unsafe std.vector_int_iterator.@internal* IntVectorBegin(std.vector_int.@internal* a, std.vector_int_iterator.@internal* b)
  {
    InitIntVectorIterator(b, *(int**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe std.vector_int_const_iterator.@internal* IntVectorBegin(std.vector_int.@internal* a, std.vector_int_const_iterator.@internal* b)
  {
    InitIntVectorConstIterator(b, *(int**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// Builds the end position from the word at offset 4.
  /// </summary>
  internal static unsafe std.vector_int_const_iterator.@internal* IntVectorEnd(std.vector_int.@internal* a, std.vector_int_const_iterator.@internal* b)
  {
    InitIntVectorConstIterator(b, *(int**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// The byte distance is shifted right by 2 because each element is 4 bytes. For example, first
  /// 0x2000 and last 0x2010 differ by 16 bytes, which gives 4 elements.
  /// </summary>
  internal static unsafe uint IntVectorSize(std.vector_int.@internal* a)
  {
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 4) - *(int*)a) >> 2));
  }
  /// <summary>
  /// Returns the element's address, not its value. Nothing checks the position against the end, so
  /// the caller must stop at IntVectorEnd first.
  /// </summary>
  internal static unsafe int* IntVectorIteratorDeref(std.vector_int_const_iterator.@internal* a)
  {
    return *(int**)a;
  }
  /// <summary>
  /// Returns the negation of IntVectorIteratorEqual, which is the loop condition when walking from
  /// IntVectorBegin to IntVectorEnd.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IntVectorIteratorNotEqual(std.vector_int_const_iterator.@internal* a, std.vector_int_const_iterator.@internal* _Right)
  {
    return !IntVectorIteratorEqual(a, _Right);
  }
  /// <summary>
  /// Forwards to ClearCallbackJCore.
  /// </summary>
  internal static unsafe void ClearCallbackJ(boost.function_n_j.@internal* a)
  {
    ClearCallbackJCore(a);
  }
  /// <summary>
  /// Points this reference at obj through SetValueRef.
  /// </summary>
  internal static unsafe grt.ref_object.@internal* InitObjectRef(grt.ref_object.@internal* a, grt.@internal.Object.@internal* obj)
  {
    SetValueRef(((grt.ValueRef.@internal*)(&*a)), ((grt.@internal.Value.@internal*)(&*obj)));
    return a;
  }
  /// <summary>
  /// Reads the object pointer from the reference's first word through ObjectRefPointer and asks
  /// that object for its class name.
  /// </summary>
  internal static unsafe std.@string.@internal* ObjectRefClassName(grt.ref_object.@internal* a)
  {
    return GetObjectClassName(ObjectRefPointer(a));
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ObjectRefIsInstance(grt.ref_object.@internal* a, std.@string.@internal* klass)
  {
    return ObjectIsInstanceOf(ObjectRefPointer(a), klass);
  }
  /// <summary>
  /// The iterator's first word is the current node. Its string value lies 8 bytes in, after the two
  /// link words.
  /// </summary>
  internal static unsafe std.@string.@internal* StringListIteratorDeref(std.list_string_const_iterator.@internal* a)
  {
    return StringListNodeValue(*(std.list_nod_string._Node.@internal**)a);
  }
  /// <summary>
  /// Returns the negation of StringListIteratorEqual. Iteration ends when the position reaches the
  /// head node returned by StringListEnd.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringListIteratorNotEqual(std.list_string_const_iterator.@internal* a, std.list_string_const_iterator.@internal* _Right)
  {
    return !StringListIteratorEqual(a, _Right);
  }
  internal static unsafe void ClearCallbackM(boost.function_n_m.@internal* a)
  {
    ClearCallbackMCore(a);
  }
  /// <summary>
  /// For vectors the stored position is the element address itself, so no offset is added.
  /// </summary>
  internal static unsafe std.@string.@internal* StringVectorIteratorDeref(std.vector_string_const_iterator.@internal* a)
  {
    return *(std.@string.@internal**)a;
  }
  /// <summary>
  /// Returns the negation of StringVectorIteratorEqual, which compares the two element addresses.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringVectorIteratorNotEqual(std.vector_string_const_iterator.@internal* a, std.vector_string_const_iterator.@internal* _Right)
  {
    return !StringVectorIteratorEqual(a, _Right);
  }
  /// <summary>
  /// Forwards to ClearCallbackBCore.
  /// </summary>
  internal static unsafe void ClearCallbackB(boost.function_n_b.@internal* a)
  {
    ClearCallbackBCore(a);
  }
  /// <summary>
  /// Forwards to ClearCallbackCCore.
  /// </summary>
  internal static unsafe void ClearCallbackC(boost.function_n_c.@internal* a)
  {
    ClearCallbackCCore(a);
  }
  /// <summary>
  /// Forwards to ClearSlotFunctionCore.
  /// </summary>
  internal static unsafe void ClearSlotFunction(boost.function_n_slot.@internal* a)
  {
    ClearSlotFunctionCore(a);
  }
  /// <summary>
  /// Forwards to ClearCallbackLCore.
  /// </summary>
  internal static unsafe void ClearCallbackL(boost.function_n_l.@internal* a)
  {
    ClearCallbackLCore(a);
  }
  /// <summary>
  /// Assigns through the SetValueRef overload that takes a second value reference, then returns the
  /// target so calls can be chained.
  /// </summary>
  [SpecialName]
  internal static unsafe grt.ref_db_database_object.@internal* AssignDatabaseObjectRef(grt.ref_db_database_object.@internal* a, grt.ref_db_database_object.@internal* @ref)
  {
    SetValueRef(((grt.ValueRef.@internal*)(&*a)), ((grt.ValueRef.@internal*)(&*@ref)));
    return a;
  }
  [SpecialName]
  internal static unsafe boost.function_i.@internal* AssignCallbackI(boost.function_i.@internal* a, boost.function_i.@internal* f)
  {
    AssignFunctionBaseI(((boost.function_n_i.@internal*)(&*a)), ((boost.function_n_i.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Forwards to ClearCallbackICore.
  /// </summary>
  internal static unsafe void ClearCallbackI(boost.function_n_i.@internal* a)
  {
    ClearCallbackICore(a);
  }
  /// <summary>
  /// Searches the string for the _Count bytes at _Ptr, starting at offset _Off, and returns the
  /// match offset from the start of the text, or uint.MaxValue when there is none. Only positions
  /// from which the whole pattern still fits are scanned.
  /// </summary>
  internal static unsafe uint StringFind(std.@string.@internal* a, sbyte* _Ptr, uint _Off, uint _Count)
  {
    var _Size1 = default(uint);
    var matchAt = default(sbyte*);
    var scanFrom = default(sbyte*);
    var foundAt = default(uint);
    // An empty pattern is found right at _Off as long as _Off is not past the end. For a string of
    // length 5, an offset of 5 returns 5, while an offset of 6 falls through and returns
    // uint.MaxValue.
    if (_Count == 0u && _Off <= unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))))) 
    {
      foundAt = _Off;
    }
    else 
    {
      foundAt = uint.MaxValue;
      // A start offset at or past the length leaves the not-found result in place.
      if (_Off < unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))))) 
      {
        // Holds the number of bytes from _Off to the end.
        _Size1 = unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16)))) - _Off;
        // A pattern longer than the remaining bytes cannot match, so the not-found result stays.
        if (_Count <= _Size1) 
        {
          // Reduces the remaining bytes to the number of possible start positions. For length 10,
          // _Off 2 and _Count 3, the remaining 8 bytes become 6 starts (offsets 2 to 7); offset 7
          // covers bytes 7, 8 and 9.
          _Size1 = _Size1 - unchecked((_Count - 1u));
          scanFrom = ConstStringTextPointer(a) + ((int)_Off);
          // FindByteInRange looks for the pattern's first byte within the remaining window. Each hit is
          // then checked in full by CompareBytes, so a first-byte match alone is never reported.
          while ((matchAt = FindByteInRange(scanFrom, _Size1, _Ptr)) != null) 
          {
            // A zero result from CompareBytes means all _Count bytes are equal at this hit.
            if (CompareBytes(matchAt, _Ptr, _Count) == 0) 
            {
              // Converts the hit pointer back into an offset from the start of the text.
              foundAt = unchecked((uint)(matchAt - ConstStringTextPointer(a)));
              break;
            }
            // Drops the bytes scanned up to and including the failed hit from the window. With
            // scanFrom at offset 2, a hit at 4 and a window of 6, the window becomes 3.
            _Size1 = unchecked((uint)((((int)_Size1) - ((((int)matchAt)) - ((int)scanFrom) + 1))));
            // The next scan begins just after the failed hit. In the example above, 3 starts
            // remain at offsets 5, 6 and 7, so the window still ends at the last start where the
            // pattern fits.
            scanFrom = unchecked((sbyte*)((((int)matchAt) + 1)));
          }
        }
      }
    }
    return foundAt;
  }
  /// <summary>
  /// Destroys the strings in [_First, _Last) using the allocator that sits at byte offset 12 of the
  /// vector.
  /// </summary>
  internal static unsafe void StringVectorDestroyRange(std.vector_string.@internal* a, std.@string.@internal* _First, std.@string.@internal* _Last)
  {
    DestroyStringRange(_First, _Last, unchecked((std.allocator_string.@internal*)((((int)a) + 12))));
  }
  /// <summary>
  /// Releases the vector's storage and leaves it empty. The release runs only when the first
  /// pointer is non-null, but all three words are nulled in every case, so a second call does
  /// nothing.
  /// </summary>
  internal static unsafe void StringVectorTidy(std.vector_string.@internal* a)
  {
    if (*(std.vector_string.@internal**)a != null) 
    {
      // Iterators are detached before the elements are destroyed.
      OrphanAllIterators(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      StringVectorDestroyRange(a, *(std.@string.@internal**)a, *(std.@string.@internal**)unchecked(&*((sbyte*)(a)) + 4));
      // The count passed is the capacity: the end-of-storage word minus first, divided by 28.
      // DeallocateStrings does not use it and frees the block with delete.
      DeallocateStrings(unchecked((std.allocator_string.@internal*)((((int)a) + 12))), *(std.@string.@internal**)a, unchecked((uint)((((int)(*(std.vector_string.@internal**)unchecked(&*((sbyte*)(a)) + 8))) - ((int)(*(std.vector_string.@internal**)a))) / 28u)));
    }
    *(std.vector_string.@internal**)a = null;
    *(std.vector_string.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.vector_string.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  /// <summary>
  /// Has an empty body, so calling it releases nothing; storage is returned only by
  /// StringVectorTidy.
  /// </summary>
  internal static unsafe void DestroyStringVectorStorage(std.vector_val_string.@internal* a)
  {
  }
  /// <summary>
  /// Stores nothing and returns a; the copy overload below also ignores b.
  /// </summary>
  internal static unsafe std.allocator_string.@internal* InitStringAllocator(std.allocator_string.@internal* a)
  {
    return a;
  }
  [SpecialName]
  internal static unsafe std.allocator_string.@internal* InitStringAllocator(std.allocator_string.@internal* a, std.allocator_string.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// The count argument is unused; the whole block is freed with delete.
  /// </summary>
  internal static unsafe void DeallocateStrings(std.allocator_string.@internal* a, std.@string.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  /// <summary>
  /// The existing target is cleared by ResetFunctionManager before CopyCallbackH copies from f. Assigning a holder to itself
  /// leaves it as it is.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_h.@internal* AssignFunctionBaseH(boost.function_n_h.@internal* a, boost.function_n_h.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopyCallbackH(a, f);
    return a;
  }
  /// <summary>
  /// The managing pointer's low bit is a flag. It is masked off (&amp; -2) before use, and the
  /// manager is called only when the holder is not flagged by HasTrivialFunctor. The holder is left null either
  /// way, so a second call does nothing.
  /// </summary>
  internal static unsafe void ClearCallbackHCore(boost.function_n_h.@internal* a)
  {
    if (*(boost.function_n_h.@internal**)a != null) 
    {
      // The functor storage handed to the destroy call starts 8 bytes into the holder, after the
      // manager word.
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackHFunctor(GetCallbackHManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_h.@internal**)a = null;
    }
  }
  /// <summary>
  /// Stores nothing and returns a, ignoring b.
  /// </summary>
  [SpecialName]
  internal static unsafe std.allocator_menu_item.@internal* InitMenuAllocator(std.allocator_menu_item.@internal* a, std.allocator_menu_item.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// Example: first 0x3000 and end of storage 0x3020 give 32 bytes, which is 8 ints of capacity.
  /// </summary>
  internal static unsafe uint IntVectorCapacity(std.vector_int.@internal* a)
  {
    // Capacity uses the end-of-storage pointer at offset 8 rather than the last pointer at
    // offset 4, so it is never less than the count from IntVectorSize.
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 2));
  }
  /// <summary>
  /// Builds the mutable end position from the word at offset 4.
  /// </summary>
  internal static unsafe std.vector_int_iterator.@internal* IntVectorEnd(std.vector_int.@internal* a, std.vector_int_iterator.@internal* b)
  {
    InitIntVectorIterator(b, *(int**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// Asks the allocator at offset 12 for its limit. IntAllocatorMaxSize returns a fixed constant
  /// and does not read the allocator.
  /// </summary>
  internal static unsafe uint IntVectorMaxSize(std.vector_int.@internal* a)
  {
    return IntAllocatorMaxSize(unchecked((std.allocator_int.@internal*)((((int)a) + 12))));
  }
  /// <summary>
  /// Destroys the ints in [_First, _Last) with the allocator at offset 12.
  /// </summary>
  internal static unsafe void IntVectorDestroyRange(std.vector_int.@internal* a, int* _First, int* _Last)
  {
    DestroyIntRange(_First, _Last, unchecked((std.allocator_int.@internal*)((((int)a) + 12))));
  }
  /// <summary>
  /// Same release order as StringVectorTidy for 4-byte elements: clear iterators, destroy the range, free the
  /// storage, then null all three pointers even when the vector was already empty.
  /// </summary>
  internal static unsafe void IntVectorTidy(std.vector_int.@internal* a)
  {
    if (*(std.vector_int.@internal**)a != null) 
    {
      OrphanAllIterators(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      IntVectorDestroyRange(a, *(int**)a, *(int**)unchecked(&*((sbyte*)(a)) + 4));
      // The count is the capacity in ints: for first 0x4000 and end of storage 0x4040, 64 >> 2
      // gives 16. DeallocateInts ignores it.
      DeallocateInts(unchecked((std.allocator_int.@internal*)((((int)a) + 12))), *(int**)a, unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 2)));
    }
    *(std.vector_int.@internal**)a = null;
    *(std.vector_int.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.vector_int.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  /// <summary>
  /// Sets up the allocator at offset 12, then nulls the first, last and end-of-storage words. With
  /// all three null, IntVectorSize and IntVectorCapacity both compute 0, and IntVectorTidy skips
  /// its release branch.
  /// </summary>
  internal static unsafe std.vector_val_int.@internal* InitIntVectorStorage(std.vector_val_int.@internal* a, std.allocator_int.@internal* _Al)
  {
    InitIntAllocator(unchecked((std.allocator_int.@internal*)((((int)a) + 12))), _Al);
    *(std.vector_val_int.@internal**)a = null;
    *(std.vector_val_int.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.vector_val_int.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
    return a;
  }
  /// <summary>
  /// Has an empty body; releasing storage is IntVectorTidy's job.
  /// </summary>
  internal static unsafe void DestroyIntVectorStorage(std.vector_val_int.@internal* a)
  {
  }
  /// <summary>
  /// Stores nothing and returns a, ignoring b.
  /// </summary>
  [SpecialName]
  internal static unsafe std.allocator_int.@internal* InitIntAllocator(std.allocator_int.@internal* a, std.allocator_int.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// The count argument is unused; the whole block is freed with delete.
  /// </summary>
  internal static unsafe void DeallocateInts(std.allocator_int.@internal* a, int* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  /// <summary>
  /// Passes _Count on to the two-argument AllocateInts with 0 as the second argument. The allocator
  /// pointer a is not used.
  /// </summary>
  internal static unsafe int* AllocateInts(std.allocator_int.@internal* a, uint _Count)
  {
    return AllocateInts(_Count, 0);
  }
  /// <summary>
  /// The mutable iterator is set up through the const form at the same address.
  /// </summary>
  internal static unsafe std.vector_int_iterator.@internal* InitIntVectorIterator(std.vector_int_iterator.@internal* a, int* _Parg, std._Container_base0.@internal* _Pvector)
  {
    InitIntVectorConstIterator(((std.vector_int_const_iterator.@internal*)(&*a)), _Parg, _Pvector);
    return a;
  }
  /// <summary>
  /// Stores the element pointer in the iterator's first word and then attaches it to the vector's
  /// container base.
  /// </summary>
  internal static unsafe std.vector_int_const_iterator.@internal* InitIntVectorConstIterator(std.vector_int_const_iterator.@internal* a, int* _Parg, std._Container_base0.@internal* _Pvector)
  {
    *(std.vector_int_const_iterator.@internal**)a = ((std.vector_int_const_iterator.@internal*)(_Parg));
    AttachIteratorToContainer(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Pvector)));
    return a;
  }
  /// <summary>
  /// Incrementing the stored int pointer moves it 4 bytes to the next element. Nothing checks it
  /// against the end.
  /// </summary>
  internal static unsafe std.vector_int_const_iterator.@internal* IntVectorIteratorIncrement(std.vector_int_const_iterator.@internal* a)
  {
    ++(*(int**)a);
    return a;
  }
  /// <summary>
  /// CheckIntIteratorsCompatible does nothing in this build, so equality is only a comparison of the raw element pointers.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IntVectorIteratorEqual(std.vector_int_const_iterator.@internal* a, std.vector_int_const_iterator.@internal* _Right)
  {
    CheckIntIteratorsCompatible(a, _Right);
    return *(int*)a == *(int*)_Right;
  }
  /// <summary>
  /// The list's first word is the head node; begin is that node's next link. After ClearPairList
  /// the head links to itself, so begin is then the head.
  /// </summary>
  internal static unsafe std.list_pair_uint_int_iterator.@internal* PairListBegin(std.list_pair_uint_int.@internal* a, std.list_pair_uint_int_iterator.@internal* b)
  {
    InitPairListIterator(b, *(std.list_nod_pair_uint_int._Node.@internal**)PairListNextNode(*(std.list_nod_pair_uint_int._Node.@internal**)a), ((std.list_val_pair_uint_int.@internal*)(&*a)));
    return b;
  }
  /// <summary>
  /// Clears only the element nodes. The head node stays allocated until FreePairListHead is called.
  /// </summary>
  internal static unsafe void DestroyPairList(std.list_pair_uint_int.@internal* a)
  {
    ClearPairList(a);
  }
  /// <summary>
  /// Frees the head node with the node allocator at offset 8, as a single node.
  /// </summary>
  internal static unsafe void FreePairListHead(std.list_val_pair_uint_int.@internal* a)
  {
    DeallocatePairListNode(unchecked((std.allocator_list_node_pair_uint_int.@internal*)((((int)a) + 8))), *(std.list_nod_pair_uint_int._Node.@internal**)a, 1u);
  }
  /// <summary>
  /// Stores nothing and returns a, ignoring b.
  /// </summary>
  [SpecialName]
  internal static unsafe std.allocator_pair_uint_int.@internal* InitPairAllocator(std.allocator_pair_uint_int.@internal* a, std.allocator_pair_uint_int.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// Has the same flow as ClearCallbackHCore. The manager's destroy call runs only when the holder
  /// is not flagged trivial, and the manager word is nulled afterwards, so a repeat call does
  /// nothing.
  /// </summary>
  internal static unsafe void ClearCallbackJCore(boost.function_n_j.@internal* a)
  {
    if (*(boost.function_n_j.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackJFunctor(GetCallbackJManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_j.@internal**)a = null;
    }
  }
  /// <summary>
  /// Makes a fresh value reference through SetValueRef.
  /// </summary>
  internal static unsafe grt.ref_object.@internal* InitObjectRef(grt.ref_object.@internal* a)
  {
    SetValueRef(((grt.ValueRef.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// The reference's first word is the object pointer; it is returned without any null check.
  /// </summary>
  internal static unsafe grt.@internal.Object.@internal* ObjectRefPointer(grt.ref_object.@internal* a)
  {
    return *(grt.@internal.Object.@internal**)a;
  }
  /// <summary>
  /// The end position is the head node itself, which StringListIteratorIncrement reaches after the
  /// last element.
  /// </summary>
  internal static unsafe std.list_string_iterator.@internal* StringListEnd(std.list_string.@internal* a, std.list_string_iterator.@internal* b)
  {
    InitStringListIterator(b, *(std.list_nod_string._Node.@internal**)a, ((std.list_val_string.@internal*)(&*a)));
    return b;
  }
  /// <summary>
  /// Clears only the element nodes; the head is freed separately by FreeStringListHead.
  /// </summary>
  internal static unsafe void DestroyStringList(std.list_string.@internal* a)
  {
    ClearStringList(a);
  }
  /// <summary>
  /// Frees the head node, the list's first word, with the node allocator at offset 8.
  /// </summary>
  internal static unsafe void FreeStringListHead(std.list_val_string.@internal* a)
  {
    DeallocateStringListNode(unchecked((std.allocator_list_node_string.@internal*)((((int)a) + 8))), *(std.list_nod_string._Node.@internal**)a, 1u);
  }
  /// <summary>
  /// Returns the address of the node's first word, the next link, so callers can both read and
  /// overwrite it.
  /// </summary>
  internal static unsafe std.list_nod_string._Node.@internal** StringListNextNode(std.list_nod_string._Node.@internal* _Pnode)
  {
    return &((std.list_nod_string._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  /// <summary>
  /// The string value lies after the next link at offset 0 and the previous link at offset 4.
  /// </summary>
  internal static unsafe std.@string.@internal* StringListNodeValue(std.list_nod_string._Node.@internal* _Pnode)
  {
    return unchecked((std.@string.@internal*)((((int)_Pnode) + 8)));
  }
  /// <summary>
  /// The const iterator is set up through the base iterator at the same address.
  /// </summary>
  internal static unsafe std.list_string_const_iterator.@internal* InitStringListConstIterator(std.list_string_const_iterator.@internal* a, std.list_nod_string._Node.@internal* _Pnode, std.list_val_string.@internal* _Plist)
  {
    InitStringListIteratorBase(((std.list_string_unchecked_iterator.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Moving forward follows the node's first link. Reaching the list's own head node is the end
  /// condition that StringListIteratorNotEqual detects.
  /// </summary>
  internal static unsafe std.list_string_const_iterator.@internal* StringListIteratorIncrement(std.list_string_const_iterator.@internal* a)
  {
    *(std.list_nod_string._Node.@internal**)a = *(std.list_nod_string._Node.@internal**)StringListNextNode(*(std.list_nod_string._Node.@internal**)a);
    return a;
  }
  /// <summary>
  /// Compares the node pointers only; nothing checks that both positions belong to the same list.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringListIteratorEqual(std.list_string_const_iterator.@internal* a, std.list_string_const_iterator.@internal* _Right)
  {
    return *(std.list_nod_string._Node.@internal**)a == *(std.list_nod_string._Node.@internal**)_Right;
  }
  /// <summary>
  /// Has the same flow as ClearCallbackHCore: destroy the functor only when it is not trivial, then
  /// null the manager word.
  /// </summary>
  internal static unsafe void ClearCallbackMCore(boost.function_n_m.@internal* a)
  {
    if (*(boost.function_n_m.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackMFunctor(GetCallbackMManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_m.@internal**)a = null;
    }
  }
  /// <summary>
  /// Stores the element pointer in the iterator's first word and attaches the iterator to the
  /// vector's container base.
  /// </summary>
  internal static unsafe std.vector_string_const_iterator.@internal* InitStringVectorIterator(std.vector_string_const_iterator.@internal* a, std.@string.@internal* _Parg, std._Container_base0.@internal* _Pvector)
  {
    *(std.vector_string_const_iterator.@internal**)a = ((std.vector_string_const_iterator.@internal*)(_Parg));
    AttachIteratorToContainer(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Pvector)));
    return a;
  }
  /// <summary>
  /// Moves the stored address forward by one 28-byte element, matching the divisor in
  /// StringVectorSize.
  /// </summary>
  internal static unsafe std.vector_string_const_iterator.@internal* StringVectorIteratorIncrement(std.vector_string_const_iterator.@internal* a)
  {
    *(int*)a += 28;
    return a;
  }
  /// <summary>
  /// CheckStringIteratorsCompatible does nothing, so two positions are equal exactly when they point at the same 28-byte
  /// element.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringVectorIteratorEqual(std.vector_string_const_iterator.@internal* a, std.vector_string_const_iterator.@internal* _Right)
  {
    CheckStringIteratorsCompatible(a, _Right);
    return *(std.@string.@internal**)a == *(std.@string.@internal**)_Right;
  }
  /// <summary>
  /// Forwards to AssignFunctionBaseB and returns the target.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_b.@internal* AssignCallbackB(boost.function_b.@internal* a, boost.function_b.@internal* f)
  {
    AssignFunctionBaseB(((boost.function_n_b.@internal*)(&*a)), ((boost.function_n_b.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Destroys the functor at offset 8 only when it is not trivial, then nulls the manager word, so
  /// a repeat call does nothing.
  /// </summary>
  internal static unsafe void ClearCallbackBCore(boost.function_n_b.@internal* a)
  {
    if (*(boost.function_n_b.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackBFunctor(GetCallbackBManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_b.@internal**)a = null;
    }
  }
  /// <summary>
  /// Forwards to AssignFunctionBaseC and returns the target.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_c.@internal* AssignCallbackC(boost.function_c.@internal* a, boost.function_c.@internal* f)
  {
    AssignFunctionBaseC(((boost.function_n_c.@internal*)(&*a)), ((boost.function_n_c.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Same clearing flow as the other callback holders: a conditional functor destroy, then the
  /// manager word is nulled.
  /// </summary>
  internal static unsafe void ClearCallbackCCore(boost.function_n_c.@internal* a)
  {
    if (*(boost.function_n_c.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackCFunctor(GetCallbackCManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_c.@internal**)a = null;
    }
  }
  /// <summary>
  /// Forwards to AssignSlotFunctionBase and returns the target.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_slot.@internal* AssignSlotFunction(boost.function_slot.@internal* a, boost.function_slot.@internal* f)
  {
    AssignSlotFunctionBase(((boost.function_n_slot.@internal*)(&*a)), ((boost.function_n_slot.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Same clearing flow: the functor at offset 8 is destroyed only when it is not trivial, and the
  /// manager word is nulled.
  /// </summary>
  internal static unsafe void ClearSlotFunctionCore(boost.function_n_slot.@internal* a)
  {
    if (*(boost.function_n_slot.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroySlotFunctionFunctor(GetSlotFunctionManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_slot.@internal**)a = null;
    }
  }
  /// <summary>
  /// Forwards to AssignFunctionBaseL and returns the target.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_l.@internal* AssignCallbackL(boost.function_l.@internal* a, boost.function_l.@internal* f)
  {
    AssignFunctionBaseL(((boost.function_n_l.@internal*)(&*a)), ((boost.function_n_l.@internal*)(&*f)));
    return a;
  }
  /// <summary>
  /// Same clearing flow as ClearCallbackHCore for this holder type.
  /// </summary>
  internal static unsafe void ClearCallbackLCore(boost.function_n_l.@internal* a)
  {
    if (*(boost.function_n_l.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackLFunctor(GetCallbackLManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_l.@internal**)a = null;
    }
  }
  /// <summary>
  /// Returns at once when both pointers name the same holder. Otherwise it calls
  /// ResetFunctionManager on a before CopyCallbackI copies from f.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_i.@internal* AssignFunctionBaseI(boost.function_n_i.@internal* a, boost.function_n_i.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopyCallbackI(a, f);
    return a;
  }
  /// <summary>
  /// Same clearing flow: a conditional functor destroy, then the manager word is nulled.
  /// </summary>
  internal static unsafe void ClearCallbackICore(boost.function_n_i.@internal* a)
  {
    if (*(boost.function_n_i.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyCallbackIFunctor(GetCallbackIManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_i.@internal**)a = null;
    }
  }
  /// <summary>
  /// The constant is positive, so the comparison always takes the first branch and 153391689 is
  /// returned. The allocator argument is not read.
  /// </summary>
  internal static unsafe uint StringAllocatorMaxSize(std.allocator_string.@internal* a)
  {
    uint _Ok = 153391689u;
    if (0u < _Ok)
      return _Ok;
    else
      return 1u;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word. For example, a stored 0x5001 yields the manager at
  /// 0x5000, and 0x5000 stays as it is.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_h.@internal* GetCallbackHManager(boost.function_n_h.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_h.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// Same fixed-limit pattern as StringAllocatorMaxSize: the constant is positive, so it is always returned.
  /// </summary>
  internal static unsafe uint IntAllocatorMaxSize(std.allocator_int.@internal* a)
  {
    uint _Ok = 1073741823u;
    if (0u < _Ok)
      return _Ok;
    else
      return 1u;
  }
  /// <summary>
  /// Has an empty body, so iterator equality performs no compatibility check.
  /// </summary>
  internal static unsafe void CheckIntIteratorsCompatible(std.vector_int_const_iterator.@internal* a, std.vector_int_const_iterator.@internal* b)
  {
  }
  /// <summary>
  /// Empties the list while keeping its head. The chain is first detached by pointing the head's
  /// next and previous links at the head itself and zeroing the count at offset 4. The saved first
  /// node is then walked until the head comes round again. With head H and nodes N1 and N2, N1 and
  /// then N2 are freed, and the walk stops when N2's next link leads back to H.
  /// </summary>
  internal static unsafe void ClearPairList(std.list_pair_uint_int.@internal* a)
  {
    var _Tmplist = *(std.list_nod_pair_uint_int._Node.@internal**)PairListNextNode(*(std.list_nod_pair_uint_int._Node.@internal**)a);
    *(std.list_nod_pair_uint_int._Node.@internal**)PairListNextNode(*(std.list_nod_pair_uint_int._Node.@internal**)a) = *(std.list_nod_pair_uint_int._Node.@internal**)a;
    *(std.list_nod_pair_uint_int._Node.@internal**)PairListPrevNode(*(std.list_nod_pair_uint_int._Node.@internal**)a) = *(std.list_nod_pair_uint_int._Node.@internal**)a;
    *(int*)unchecked(&*((sbyte*)(a)) + 4) = 0;
    while (!(_Tmplist == *(std.list_nod_pair_uint_int._Node.@internal**)a)) 
    {
      // The next link is read before the node is destroyed and freed, because the node's memory
      // cannot be read afterwards.
      var _Pnext = *(std.list_nod_pair_uint_int._Node.@internal**)PairListNextNode(_Tmplist);
      DestroyPairNodeValue(unchecked((std.allocator_list_node_pair_uint_int.@internal*)((((int)a) + 8))), _Tmplist);
      DeallocatePairListNode(unchecked((std.allocator_list_node_pair_uint_int.@internal*)((((int)a) + 8))), _Tmplist, 1u);
      _Tmplist = _Pnext;
    }
  }
  /// <summary>
  /// Returns the address of the node's next link, the first word of the node.
  /// </summary>
  internal static unsafe std.list_nod_pair_uint_int._Node.@internal** PairListNextNode(std.list_nod_pair_uint_int._Node.@internal* _Pnode)
  {
    return &((std.list_nod_pair_uint_int._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  /// <summary>
  /// The previous link is the second word, at byte offset 4.
  /// </summary>
  internal static unsafe std.list_nod_pair_uint_int._Node.@internal** PairListPrevNode(std.list_nod_pair_uint_int._Node.@internal* _Pnode)
  {
    return unchecked((std.list_nod_pair_uint_int._Node.@internal**)((((int)_Pnode) + 4)));
  }
  /// <summary>
  /// Both allocators are initialised from the same _Al: the node allocator at offset 8 and the
  /// value allocator at offset 9.
  /// </summary>
  internal static unsafe std.list_nod_pair_uint_int.@internal* InitPairListValue(std.list_nod_pair_uint_int.@internal* a, std.allocator_pair_uint_int.@internal* _Al)
  {
    InitPairNodeAllocator(unchecked((std.allocator_list_node_pair_uint_int.@internal*)((((int)a) + 8))), _Al);
    InitPairAllocator(unchecked((std.allocator_pair_uint_int.@internal*)((((int)a) + 9))), _Al);
    return a;
  }
  /// <summary>
  /// The count argument is unused; the node is freed with delete.
  /// </summary>
  internal static unsafe void DeallocatePairListNode(std.allocator_list_node_pair_uint_int.@internal* a, std.list_nod_pair_uint_int._Node.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  /// <summary>
  /// Passes _Count on to AllocatePairListNodes with 0 as the second argument. The allocator pointer
  /// is not used.
  /// </summary>
  internal static unsafe std.list_nod_pair_uint_int._Node.@internal* AllocatePairNodes(std.allocator_list_node_pair_uint_int.@internal* a, uint _Count)
  {
    return AllocatePairListNodes(_Count, 0);
  }
  /// <summary>
  /// Masks off the low flag bit of the manager word, as GetCallbackHManager does.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_j.@internal* GetCallbackJManager(boost.function_n_j.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_j.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// Begin is the head node's next link. It equals StringListEnd when the list has no elements.
  /// </summary>
  internal static unsafe std.list_string_iterator.@internal* StringListBegin(std.list_string.@internal* a, std.list_string_iterator.@internal* b)
  {
    InitStringListIterator(b, *(std.list_nod_string._Node.@internal**)StringListNextNode(*(std.list_nod_string._Node.@internal**)a), ((std.list_val_string.@internal*)(&*a)));
    return b;
  }
  /// <summary>
  /// Reads the count word at offset 4, which ClearStringList sets to 0.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool StringListEmpty(std.list_string.@internal* a)
  {
    return *(int*)unchecked(&*((sbyte*)(a)) + 4) == 0;
  }
  /// <summary>
  /// Same clearing order as ClearPairList for the other list type: relink the sentinel, zero the size, then
  /// free each node after saving its next link.
  /// </summary>
  internal static unsafe void ClearStringList(std.list_string.@internal* a)
  {
    var _Tmplist = *(std.list_nod_string._Node.@internal**)StringListNextNode(*(std.list_nod_string._Node.@internal**)a);
    *(std.list_nod_string._Node.@internal**)StringListNextNode(*(std.list_nod_string._Node.@internal**)a) = *(std.list_nod_string._Node.@internal**)a;
    *(std.list_nod_string._Node.@internal**)StringListPrevNode(*(std.list_nod_string._Node.@internal**)a) = *(std.list_nod_string._Node.@internal**)a;
    *(int*)unchecked(&*((sbyte*)(a)) + 4) = 0;
    while (!(_Tmplist == *(std.list_nod_string._Node.@internal**)a)) 
    {
      // The next link is saved before the node is destroyed and freed.
      var _Pnext = *(std.list_nod_string._Node.@internal**)StringListNextNode(_Tmplist);
      DestroyStringNodeValue(unchecked((std.allocator_list_node_string.@internal*)((((int)a) + 8))), _Tmplist);
      DeallocateStringListNode(unchecked((std.allocator_list_node_string.@internal*)((((int)a) + 8))), _Tmplist, 1u);
      _Tmplist = _Pnext;
    }
  }
  /// <summary>
  /// The previous link sits at byte offset 4 of the node.
  /// </summary>
  internal static unsafe std.list_nod_string._Node.@internal** StringListPrevNode(std.list_nod_string._Node.@internal* _Pnode)
  {
    return unchecked((std.list_nod_string._Node.@internal**)((((int)_Pnode) + 4)));
  }
  /// <summary>
  /// The node allocator at offset 8 and the string allocator at offset 9 are both set up from _Al.
  /// </summary>
  internal static unsafe std.list_nod_string.@internal* InitStringListValue(std.list_nod_string.@internal* a, std.allocator_string.@internal* _Al)
  {
    InitStringNodeAllocator(unchecked((std.allocator_list_node_string.@internal*)((((int)a) + 8))), _Al);
    InitStringAllocator(unchecked((std.allocator_string.@internal*)((((int)a) + 9))), _Al);
    return a;
  }
  /// <summary>
  /// The count argument is unused; the node is freed with delete.
  /// </summary>
  internal static unsafe void DeallocateStringListNode(std.allocator_list_node_string.@internal* a, std.list_nod_string._Node.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  /// <summary>
  /// Passes _Count on to AllocateStringListNodes with 0 as the second argument, without using the
  /// allocator.
  /// </summary>
  internal static unsafe std.list_nod_string._Node.@internal* AllocateStringNodes(std.allocator_list_node_string.@internal* a, uint _Count)
  {
    return AllocateStringListNodes(_Count, 0);
  }
  /// <summary>
  /// The mutable iterator is set up through the const form at the same address.
  /// </summary>
  internal static unsafe std.list_string_iterator.@internal* InitStringListIterator(std.list_string_iterator.@internal* a, std.list_nod_string._Node.@internal* _Pnode, std.list_val_string.@internal* _Plist)
  {
    InitStringListConstIterator(((std.list_string_const_iterator.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Stores the node pointer in the iterator's first word, then attaches the iterator to the list.
  /// </summary>
  internal static unsafe std.list_string_unchecked_iterator.@internal* InitStringListIteratorBase(std.list_string_unchecked_iterator.@internal* a, std.list_nod_string._Node.@internal* _Pnode, std.list_val_string.@internal* _Plist)
  {
    *(std.list_nod_string._Node.@internal**)a = ((std.list_nod_string._Node.@internal*)(_Pnode));
    AttachIteratorToContainer(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Plist)));
    return a;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_m.@internal* GetCallbackMManager(boost.function_n_m.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_m.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// Has an empty body, so StringVectorIteratorEqual performs no compatibility check.
  /// </summary>
  internal static unsafe void CheckStringIteratorsCompatible(std.vector_string_const_iterator.@internal* a, std.vector_string_const_iterator.@internal* b)
  {
  }
  /// <summary>
  /// Masks off bit 0 of the manager word to get the manager pointer.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_b.@internal* GetCallbackBManager(boost.function_n_b.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_b.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// A self-assignment returns a unchanged. Otherwise ResetFunctionManager runs on a before
  /// CopyCallbackB copies from f.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_b.@internal* AssignFunctionBaseB(boost.function_n_b.@internal* a, boost.function_n_b.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopyCallbackB(a, f);
    return a;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_c.@internal* GetCallbackCManager(boost.function_n_c.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_c.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// A self-assignment returns a unchanged. Otherwise a is reset and then filled by CopyCallbackC.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_c.@internal* AssignFunctionBaseC(boost.function_n_c.@internal* a, boost.function_n_c.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopyCallbackC(a, f);
    return a;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_slot.@internal* GetSlotFunctionManager(boost.function_n_slot.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_slot.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// A self-assignment returns a unchanged. Otherwise a is reset and then filled by
  /// CopySlotFunction.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_slot.@internal* AssignSlotFunctionBase(boost.function_n_slot.@internal* a, boost.function_n_slot.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopySlotFunction(a, f);
    return a;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_l.@internal* GetCallbackLManager(boost.function_n_l.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_l.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// A self-assignment returns a unchanged. Otherwise a is reset and then filled by CopyCallbackL.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.function_n_l.@internal* AssignFunctionBaseL(boost.function_n_l.@internal* a, boost.function_n_l.@internal* f)
  {
    if (a == f)
      return a;
    ResetFunctionManager(((boost.function_base.@internal*)(&*a)));
    CopyCallbackL(a, f);
    return a;
  }
  /// <summary>
  /// Masks off bit 0 of the manager word.
  /// </summary>
  internal static unsafe boost.detail.function.basic_vtable_i.@internal* GetCallbackIManager(boost.function_n_i.@internal* a)
  {
    return unchecked((boost.detail.function.basic_vtable_i.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// The mutable iterator is set up through the const form at the same address.
  /// </summary>
  internal static unsafe std.list_pair_uint_int_iterator.@internal* InitPairListIterator(std.list_pair_uint_int_iterator.@internal* a, std.list_nod_pair_uint_int._Node.@internal* _Pnode, std.list_val_pair_uint_int.@internal* _Plist)
  {
    InitPairListConstIterator(((std.list_pair_uint_int_const_iterator.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// The const iterator is set up through the base iterator, which stores the node pointer and
  /// attaches the iterator to the list.
  /// </summary>
  internal static unsafe std.list_pair_uint_int_const_iterator.@internal* InitPairListConstIterator(std.list_pair_uint_int_const_iterator.@internal* a, std.list_nod_pair_uint_int._Node.@internal* _Pnode, std.list_val_pair_uint_int.@internal* _Plist)
  {
    InitPairListIteratorBase(((std.list_pair_uint_int_unchecked_iterator.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Clears the callback first and frees the holder only when bit 0 of b is set. The address is
  /// returned in both cases.
  /// </summary>
  internal static unsafe void* DeleteCallbackH(boost.function_h.@internal* a, uint b)
  {
    DestroyCallbackH(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  /// <summary>
  /// Same pattern as DeleteCallbackH: clear the callback, free it only when bit 0 of b is set, and
  /// return the address.
  /// </summary>
  internal static unsafe void* DeleteCallbackI(boost.function_i.@internal* a, uint b)
  {
    DestroyCallbackI(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  /// <summary>
  /// Clears the tracked function, then frees the holder only when bit 0 of b is set.
  /// </summary>
  internal static unsafe void* DeleteTrackedFunction(boost.function_tracked.@internal* a, uint b)
  {
    DestroyTrackedFunction(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  /// <summary>
  /// Destroys the map through its underlying tree at the same address.
  /// </summary>
  internal static unsafe void DestroyGroupsMap(std.map_shared_ptr_groups.@internal* a)
  {
    DestroyGroupsTree(((std.tree_shared_ptr_groups.@internal*)(&*a)));
  }
  /// <summary>
  /// Clears the holder through ClearTrackedFunction after retyping it to its base-level form.
  /// </summary>
  internal static unsafe void DestroyTrackedFunction(boost.function_tracked.@internal* a)
  {
    ClearTrackedFunction(((boost.function_n_tracked.@internal*)(&*a)));
  }
  /// <summary>
  /// Advances through the const form at the same address and returns the mutable iterator.
  /// </summary>
  internal static unsafe std.list_shared_ptr_iterator.@internal* ConnectionBodyIteratorIncrement(std.list_shared_ptr_iterator.@internal* a)
  {
    ConnectionBodyConstIteratorIncrement(((std.list_shared_ptr_const_iterator.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// Returns the negation of ConnectionBodyIteratorEqual, which compares node pointers.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ConnectionBodyIteratorNotEqual(std.list_shared_ptr_const_iterator.@internal* a, std.list_shared_ptr_const_iterator.@internal* _Right)
  {
    return !ConnectionBodyIteratorEqual(a, _Right);
  }
  /// <summary>
  /// Begin is the head node's next link; the head is the list's first word.
  /// </summary>
  internal static unsafe std.list_connection_body_iterator.@internal* GroupedBodyListBegin(std.list_connection_body.@internal* a, std.list_connection_body_iterator.@internal* b)
  {
    InitGroupedBodyIterator(b, *(std.list_nod_shared_ptr._Node.@internal**)GroupedBodyNextNode(*(std.list_nod_shared_ptr._Node.@internal**)a), ((std.list_val_connection_body.@internal*)(&*a)));
    return b;
  }
  /// <summary>
  /// Advances through the const form and returns the mutable iterator.
  /// </summary>
  internal static unsafe std.list_connection_body_iterator.@internal* GroupedBodyIteratorIncrement(std.list_connection_body_iterator.@internal* a)
  {
    GroupedBodyConstIteratorIncrement(((std.list_connection_body_const_iterator.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// This overload only sets the position to null; it does not attach the iterator to any list.
  /// </summary>
  internal static unsafe std.list_connection_body_const_iterator.@internal* InitGroupedBodyConstIterator(std.list_connection_body_const_iterator.@internal* a)
  {
    InitNullGroupedBodyIterator(((std.list_connection_body_unchecked_iterator.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// Compares the node pointers only.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool GroupedBodyIteratorEqual(std.list_connection_body_const_iterator.@internal* a, std.list_connection_body_const_iterator.@internal* _Right)
  {
    return *(std.list_nod_shared_ptr._Node.@internal**)a == *(std.list_nod_shared_ptr._Node.@internal**)_Right;
  }
  /// <summary>
  /// Returns the negation of GroupedBodyIteratorEqual.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool GroupedBodyIteratorNotEqual(std.list_connection_body_const_iterator.@internal* a, std.list_connection_body_const_iterator.@internal* _Right)
  {
    return !GroupedBodyIteratorEqual(a, _Right);
  }
  /// <summary>
  /// Stores the node pointer in the iterator's first word and attaches the iterator to the list.
  /// </summary>
  internal static unsafe std.list_pair_uint_int_unchecked_iterator.@internal* InitPairListIteratorBase(std.list_pair_uint_int_unchecked_iterator.@internal* a, std.list_nod_pair_uint_int._Node.@internal* _Pnode, std.list_val_pair_uint_int.@internal* _Plist)
  {
    *(std.list_nod_pair_uint_int._Node.@internal**)a = ((std.list_nod_pair_uint_int._Node.@internal*)(_Pnode));
    AttachIteratorToContainer(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Plist)));
    return a;
  }
  /// <summary>
  /// Forwards to ClearTrackedFunctionCore.
  /// </summary>
  internal static unsafe void ClearTrackedFunction(boost.function_n_tracked.@internal* a)
  {
    ClearTrackedFunctionCore(a);
  }
  /// <summary>
  /// Destroys the pair through its base form, where the optional int part lies at offset 4.
  /// </summary>
  internal static unsafe void DestroyGroupKey(std.pair_slot_meta_group_optional_int.@internal* a)
  {
    DestroyGroupKeyOptional(((std.pair_base_slot_meta_group_optional_int.@internal*)(&*a)));
  }
  /// <summary>
  /// Destroys the tracked-pointer vector that sits at the start of the slot base.
  /// </summary>
  internal static unsafe void DestroySlotBase(boost.signals2.slot_base.@internal* a)
  {
    DestroyTrackedPointerVector(((std.vector_weak_ptr.@internal*)(&*a)));
  }
  /// <summary>
  /// Only the optional member at byte offset 4 is destroyed.
  /// </summary>
  internal static unsafe void DestroyGroupKeyOptional(std.pair_base_slot_meta_group_optional_int.@internal* a)
  {
    DestroyOptionalInt(unchecked((boost.optional_int.@internal*)((((int)a) + 4))));
  }
  /// <summary>
  /// Begin is the next link of the head node held in the list's first word.
  /// </summary>
  internal static unsafe std.list_shared_ptr_iterator.@internal* ConnectionBodyListBegin(std.list_shared_ptr.@internal* a, std.list_shared_ptr_iterator.@internal* b)
  {
    InitConnectionBodyIterator(b, *(std.list_nod_shared_ptr._Node.@internal**)ConnectionBodyNextNode(*(std.list_nod_shared_ptr._Node.@internal**)a), ((std.list_val_shared_ptr.@internal*)(&*a)));
    return b;
  }
  /// <summary>
  /// Clears only the element nodes; the head is freed by FreeConnectionBodyListHead.
  /// </summary>
  internal static unsafe void DestroyConnectionBodyList(std.list_shared_ptr.@internal* a)
  {
    ClearConnectionBodyList(a);
  }
  /// <summary>
  /// Frees the head node with the node allocator at offset 8, as a single node.
  /// </summary>
  internal static unsafe void FreeConnectionBodyListHead(std.list_val_shared_ptr.@internal* a)
  {
    DeallocateConnectionBodyNode(unchecked((std.allocator_list_node_shared_ptr.@internal*)((((int)a) + 8))), *(std.list_val_shared_ptr.@internal**)a, 1u);
  }
  /// <summary>
  /// For this tree the head pointer is the word at offset 4, not offset 0, and the node allocator
  /// lies at offset 12.
  /// </summary>
  internal static unsafe void FreeGroupMapHead(std.tree_val_shared_ptr_groups.@internal* a)
  {
    DeallocateGroupMapNode(unchecked((std.allocator_tree_node_shared_ptr_groups.@internal*)((((int)a) + 12))), *(std.tree_val_shared_ptr_groups.@internal**)unchecked(&*((sbyte*)(a)) + 4), 1u);
  }
  /// <summary>
  /// Resets the position to null through InitNullConnectionBodyIterator.
  /// </summary>
  internal static unsafe std.list_shared_ptr_const_iterator.@internal* InitNullConnectionBodyConstIterator(std.list_shared_ptr_const_iterator.@internal* a)
  {
    InitNullConnectionBodyIterator(((std.list_shared_ptr_unchecked_iterator.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// Returns the element stored in the current node, found through ConnectionBodyNodeValue. Nothing
  /// checks the position against the end.
  /// </summary>
  internal static unsafe boost.shared_ptr_listed_connection_body.@internal* ConnectionBodyIteratorDeref(std.list_shared_ptr_const_iterator.@internal* a)
  {
    return ConnectionBodyNodeValue(*(std.list_nod_shared_ptr._Node.@internal**)a);
  }
  /// <summary>
  /// Moves the position to the node's next link.
  /// </summary>
  internal static unsafe std.list_shared_ptr_const_iterator.@internal* ConnectionBodyConstIteratorIncrement(std.list_shared_ptr_const_iterator.@internal* a)
  {
    *(std.list_nod_shared_ptr._Node.@internal**)a = *(std.list_nod_shared_ptr._Node.@internal**)ConnectionBodyNextNode(*(std.list_nod_shared_ptr._Node.@internal**)a);
    return a;
  }
  /// <summary>
  /// Compares the node pointers stored in the two iterators.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool ConnectionBodyIteratorEqual(std.list_shared_ptr_const_iterator.@internal* a, std.list_shared_ptr_const_iterator.@internal* _Right)
  {
    return *(std.list_nod_shared_ptr._Node.@internal**)a == *(std.list_nod_shared_ptr._Node.@internal**)_Right;
  }
  /// <summary>
  /// Returns the address of the node's first word, the next link.
  /// </summary>
  internal static unsafe std.list_nod_shared_ptr._Node.@internal** GroupedBodyNextNode(std.list_nod_shared_ptr._Node.@internal* _Pnode)
  {
    return &((std.list_nod_shared_ptr._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  /// <summary>
  /// The mutable iterator is set up through the three-argument const form at the same address.
  /// </summary>
  internal static unsafe std.list_connection_body_iterator.@internal* InitGroupedBodyIterator(std.list_connection_body_iterator.@internal* a, std.list_nod_shared_ptr._Node.@internal* _Pnode, std.list_val_connection_body.@internal* _Plist)
  {
    InitGroupedBodyConstIterator(((std.list_connection_body_const_iterator.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Returns the element stored in the current node through GroupedBodyNodeValue.
  /// </summary>
  internal static unsafe boost.shared_ptr_connection_body.@internal* GroupedBodyIteratorDeref(std.list_connection_body_const_iterator.@internal* a)
  {
    return GroupedBodyNodeValue(*(std.list_nod_shared_ptr._Node.@internal**)a);
  }
  /// <summary>
  /// Moves the position to the node's next link, as ConnectionBodyConstIteratorIncrement does.
  /// </summary>
  internal static unsafe std.list_connection_body_const_iterator.@internal* GroupedBodyConstIteratorIncrement(std.list_connection_body_const_iterator.@internal* a)
  {
    *(std.list_nod_shared_ptr._Node.@internal**)a = *(std.list_nod_shared_ptr._Node.@internal**)GroupedBodyNextNode(*(std.list_nod_shared_ptr._Node.@internal**)a);
    return a;
  }
  /// <summary>
  /// Nulls the node pointer and nothing more; no container is attached.
  /// </summary>
  internal static unsafe std.list_connection_body_unchecked_iterator.@internal* InitNullGroupedBodyIterator(std.list_connection_body_unchecked_iterator.@internal* a)
  {
    *(std.list_nod_shared_ptr._Node.@internal**)a = null;
    return a;
  }
  /// <summary>
  /// Returns the raw node pointer the iterator holds.
  /// </summary>
  internal static unsafe std.list_nod_string._Node.@internal* StringListIteratorNode(std.list_string_unchecked_iterator.@internal* a)
  {
    return *(std.list_nod_string._Node.@internal**)a;
  }
  /// <summary>
  /// Destroys the optional value through its base form at the same address.
  /// </summary>
  internal static unsafe void DestroyOptionalInt(boost.optional_int.@internal* a)
  {
    DestroyOptional(((boost.optional_detail.optional_base_int.@internal*)(&*a)));
  }
  /// <summary>
  /// Destroys the functor at offset 8 only when it is not flagged trivial, then nulls the manager
  /// word, so a repeat call does nothing.
  /// </summary>
  internal static unsafe void ClearTrackedFunctionCore(boost.function_n_tracked.@internal* a)
  {
    if (*(boost.function_n_tracked.@internal**)a != null) 
    {
      if (!HasTrivialFunctor(((boost.function_base.@internal*)(&*a)))) 
        DestroyTrackedFunctionFunctor(GetTrackedFunctionManager(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.function_n_tracked.@internal**)a = null;
    }
  }
  /// <summary>
  /// The first word is copied as-is, while AssignSharedCount transfers the counted part at offset 4, so both
  /// halves of the pair always move together.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.fy.@internal* AssignSharedPointer(boost.fy.@internal* a, boost.fy.@internal* b)
  {
    *(boost.detail.sp_counted_base.@internal**)a = *(boost.detail.sp_counted_base.@internal**)b;
    AssignSharedCount(((boost.detail.shared_count.@internal*)(&*unchecked((boost.detail.sp_counted_base.@internal**)((((int)a) + 4))))), ((boost.detail.shared_count.@internal*)(&*unchecked((boost.detail.sp_counted_base.@internal**)((((int)b) + 4))))));
    return a;
  }
  /// <summary>
  /// Uses the same teardown order as the other Tidy helpers, but for 8-byte elements: the capacity
  /// is the byte span shifted right by 3. For example, a span of 0x40 bytes is passed as 8. All
  /// three words are nulled even when no storage was held.
  /// </summary>
  internal static unsafe void TrackedPointerVectorTidy(std.vector_weak_ptr.@internal* a)
  {
    if (*(std.vector_weak_ptr.@internal**)a != null) 
    {
      OrphanAllIterators(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      TrackedPointerVectorDestroyRange(a, *(boost.optional_int.@internal**)a, *(boost.optional_int.@internal**)unchecked(&*((sbyte*)(a)) + 4));
      DeallocateTrackedPointers(unchecked((std.allocator_weak_ptr.@internal*)((((int)a) + 12))), *(boost.optional_int.@internal**)a, unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 3)));
    }
    *(std.vector_weak_ptr.@internal**)a = null;
    *(std.vector_weak_ptr.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.vector_weak_ptr.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  /// <summary>
  /// Has an empty body; storage is released only by TrackedPointerVectorTidy.
  /// </summary>
  internal static unsafe void DestroyTrackedPointerVectorStorage(std.vector_val_weak_ptr.@internal* a)
  {
  }
}
