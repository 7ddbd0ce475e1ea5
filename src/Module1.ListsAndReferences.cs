/*
 * Provides low-level helpers that work on native memory through fixed byte offsets. They copy a
 * uint/int pair, keep pointers in small holder structs, and assign weak counts and connection
 * handles. They also clear or assign function objects whose manager pointer carries a flag in its
 * low bit, walk and clear a circular doubly linked int list that has a head sentinel node, and
 * convert native UTF-8 strings to managed text. The layouts used throughout are: list size at
 * offset 4, node value at offset 8, function buffer at offset 8 and the second pair member at
 * offset 4. The typed GRT reference helpers all cast to ValueRef and call the shared SetValueRef
 * or ReleaseValueRef.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    /// <summary>
    /// Reads the first member of _Right at offset 0 and the second at offset 4, then writes both
    /// into pair through InitPair. It returns the destination so the call can be chained.
    /// </summary>
    internal static unsafe std.pair_uint_int* CopyPair(std.pair_uint_int* pair, std.pair_uint_int* _Right)
    {
        InitPair((std.pair_base_uint_int*)pair, ForwardFirst((uint*)_Right), ForwardIntArg((int*)((byte*)_Right + 4)));
        return pair;
    }

    /// <summary>
    /// Assumes an 8-byte pair: the uint goes at offset 0 and the int at offset 4. Both values are
    /// read through the identity forwarders, so the source pointers must be valid when this runs.
    /// </summary>
    internal static unsafe std.pair_base_uint_int* InitPair(std.pair_base_uint_int* pair, uint* _Val1, int* _Val2)
    {
        *(uint*)pair = *ForwardUInt(_Val1);
        *(int*)((byte*)pair + 4) = *ForwardInt(_Val2);
        return pair;
    }

    /// <summary>
    /// Identity forwarder that returns the same pointer with no copy. A write through the result
    /// changes the caller's value.
    /// </summary>
    internal static unsafe uint* ForwardFirst(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forwarder for the first pair member. InitPair dereferences its result directly.
    /// </summary>
    internal static unsafe uint* ForwardUInt(uint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity forwarder for the second pair member, used by InitPair.
    /// </summary>
    internal static unsafe int* ForwardInt(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns value unchanged; the int parameter is ignored.
    /// </summary>
    internal static unsafe boost.function_tracked* ForwardHolderValue(boost.function_tracked* value, int unused)
    {
        return value;
    }

    /// <summary>
    /// Stores only the address in the holder's first slot. The pointed-to function object is
    /// neither copied nor released, so it must outlive the holder.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_function_tracked* InitHolder(boost.detail.addr_impl_ref_function_tracked* holder, boost.function_tracked* value)
    {
        *(boost.function_tracked**)holder = value;
        return holder;
    }

    /// <summary>
    /// Reads back the address that InitHolder stored at offset 0.
    /// </summary>
    internal static unsafe boost.function_tracked* GetHolderValue(boost.detail.addr_impl_ref_function_tracked* holder)
    {
        return *(boost.function_tracked**)holder;
    }

    /// <summary>
    /// Same identity forwarding as ForwardHolderValue; the int parameter is ignored.
    /// </summary>
    internal static unsafe boost.function_tracked* ForwardSecondHolderValue(boost.function_tracked* value, int unused)
    {
        return value;
    }

    /// <summary>
    /// Same layout as the non-const holder: one pointer at offset 0.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_const_function_tracked* InitHolder(boost.detail.addr_impl_ref_const_function_tracked* holder, boost.function_tracked* value)
    {
        *(boost.function_tracked**)holder = value;
        return holder;
    }

    /// <summary>
    /// Returns the pointer stored by the matching InitHolder overload.
    /// </summary>
    internal static unsafe boost.function_tracked* GetHolderValue(boost.detail.addr_impl_ref_const_function_tracked* holder)
    {
        return *(boost.function_tracked**)holder;
    }

    /// <summary>
    /// Dereferences tracked once and hands the inner pointer to VisitTrackedObjectPointer. The tag
    /// argument only selects this overload and is not read.
    /// </summary>
    internal static unsafe void VisitTrackedObject(boost.signals2.detail.tracked_objects_visitor* visitor, boost.function_tracked** tracked, boost.mpl.true_* tag)
    {
        VisitTrackedObjectPointer(visitor, *tracked);
    }

    /// <summary>
    /// The counter pointer sits at offset 0 of each weak count. If both sides already share a
    /// counter, nothing changes, which avoids releasing and re-adding the same count.
    /// </summary>
    internal static unsafe boost.detail.weak_count* AssignWeakCount(boost.detail.weak_count* target, boost.detail.weak_count* source)
    {
        boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)source;
        if (counter != *(boost.detail.sp_counted_base**)target)
        {
            // A null source means the target becomes empty, so no count is added.
            if (counter != null)
            {
                // The new counter gains a weak reference before the old one loses one. Example:
                // target holds A and source holds B, so B is added, then A is released, and the
                // target ends up holding B.
                AddWeakCount(counter);
            }

            if (*(boost.detail.sp_counted_base**)target != null)
            {
                // Only a non-null old counter is released; an empty target just takes the new
                // pointer.
                ReleaseWeakCount(*(boost.detail.sp_counted_base**)target);
            }

            *(boost.detail.sp_counted_base**)target = counter;
        }

        return target;
    }

    /// <summary>
    /// Copies the raw object pointer at offset 0 as is. The weak count at offset 4 goes through
    /// AssignWeakCount so that reference counts stay balanced.
    /// </summary>
    internal static unsafe boost.weak_ptr_connection_body_base* AssignWeakPointer(boost.weak_ptr_connection_body_base* target, boost.weak_ptr_connection_body_base* source)
    {
        *(void**)target = *(void**)source;
        AssignWeakCount((boost.detail.weak_count*)((byte*)target + 4), (boost.detail.weak_count*)((byte*)source + 4));
        return target;
    }

    /// <summary>
    /// Treats the connection as having the weak pointer layout and assigns it field by field
    /// through AssignWeakPointer.
    /// </summary>
    internal static unsafe boost.signals2.connection* AssignConnection(boost.signals2.connection* target, boost.signals2.connection* source)
    {
        AssignWeakPointer((boost.weak_ptr_connection_body_base*)target, (boost.weak_ptr_connection_body_base*)source);
        return target;
    }

    /// <summary>
    /// Releases only the shared count at offset 4. The object pointer at offset 0 is neither read
    /// nor cleared here.
    /// </summary>
    internal static unsafe void DestroySharedPointer(boost.shared_ptr_connection_body_base* pointer)
    {
        ReleaseSharedCount((boost.detail.shared_count*)((byte*)pointer + 4));
    }

    /// <summary>
    /// Does nothing; the holder and the pointers it reaches are left untouched.
    /// </summary>
    internal static unsafe void DestroyPointerHolder(boost.shared_ptr_connection_body_base*** holder)
    {
    }

    /// <summary>
    /// Writes 0 into the byte at offset 4 of the body and leaves every other field unchanged.
    /// </summary>
    internal static unsafe void MarkDisconnected(boost.signals2.detail.connection_body_base* body)
    {
        *(sbyte*)((byte*)body + 4) = 0;
    }

    /// <summary>
    /// Reads the raw body pointer at offset 0 without changing any reference count.
    /// </summary>
    internal static unsafe boost.signals2.detail.connection_body_base* GetConnectionBody(boost.shared_ptr_connection_body_base* pointer)
    {
        return *(boost.signals2.detail.connection_body_base**)pointer;
    }

    // Converts a native UTF-8 string; Unix line breaks become Windows ones unless the text already holds carriage returns.
    internal static unsafe string FilterStringToManaged(std.@string* str)
    {
        // An empty native string returns "" without reading its buffer.
        if (StringLength(str) == 0u)
            return "";
        // Decodes the string's byte length rather than its character count, so multi-byte UTF-8
        // sequences are decoded whole.
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        // StringFind returns uint.MaxValue when no byte 13 occurs. A single carriage return
        // anywhere stops all conversion: "a\nb" becomes "a\r\nb", but "a\r\nb\nc" is returned
        // unchanged.
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    /// <summary>
    /// Begin is the node after the head sentinel, read from the head stored at offset 0. For an
    /// empty list this is the head itself, so begin equals end.
    /// </summary>
    internal static unsafe std.list_string_const_iterator* ListBegin(std.list_string* list, std.list_string_const_iterator* result)
    {
        InitStringListConstIterator(result, *(int*)StringListNextNode(*(int*)list), (std.list_val_string*)list);
        return result;
    }

    internal static unsafe std.list_string_const_iterator* ListEnd(std.list_string* list, std.list_string_const_iterator* result)
    {
        // End is the head sentinel itself, not a node that holds a value.
        InitStringListConstIterator(result, *(int*)list, (std.list_val_string*)list);
        return result;
    }

    internal static unsafe uint ListSize(std.list_string* list)
    {
        // Reads the stored element count at offset 4 directly, without walking the nodes.
        return *(uint*)((byte*)list + 4);
    }

    /// <summary>
    /// Performs the same conversion as FilterStringToManaged. A change to the empty-string or
    /// line-break rule has to be repeated in each copy of this method.
    /// </summary>
    internal static unsafe string MasterFilterStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void DestroyList(std.list_int* list)
    {
        // Only frees the element nodes. The head sentinel stays allocated until FreeListHead
        // releases it.
        ClearList(list);
    }

    internal static unsafe void FreeListHead(std.list_val_int* list)
    {
        // Frees the head node stored at offset 0, using the node allocator at offset 8 and a count
        // of 1.
        DeallocateNode((std.allocator_list_node_int*)((byte*)list + 8), *(std.list_nod_int._Node**)list, 1u);
    }

    internal static unsafe void ClearList(std.list_int* list)
    {
        // Captures the first real node before relinking, because the head's next link is
        // overwritten just below.
        std.list_nod_int._Node* head = *(std.list_nod_int._Node**)list;
        std.list_nod_int._Node* node = *NextNode(head);
        *NextNode(head) = head;
        *PrevNode(head) = head;
        *(int*)((byte*)list + 4) = 0;
        // The loop stops on reaching the head because the chain is circular. For a list that was
        // already empty, node equals head at once and nothing is freed.
        while (node != head)
        {
            // Next is read before the node is freed, since the node's memory is gone after
            // DeallocateNode. Example: for head→A→B→head, A is freed, then B, and then node equals
            // head.
            std.list_nod_int._Node* next = *NextNode(node);
            DestroyNodeValue((std.allocator_list_node_int*)((byte*)list + 8), node);
            DeallocateNode((std.allocator_list_node_int*)((byte*)list + 8), node, 1u);
            node = next;
        }
    }

    internal static unsafe void DeallocateNode(std.allocator_list_node_int* allocator, std.list_nod_int._Node* _Ptr, uint count)
    {
        // Ignores the allocator and the count and deletes the single node pointer.
        @delete((void*)_Ptr);
    }

    internal static unsafe std.list_nod_int._Node** NextNode(std.list_nod_int._Node* _Pnode)
    {
        // The next link is at offset 0 of a node.
        return (std.list_nod_int._Node**)_Pnode;
    }

    internal static unsafe std.list_nod_int._Node** PrevNode(std.list_nod_int._Node* _Pnode)
    {
        // The previous link is at offset 4, after the next link.
        return (std.list_nod_int._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe void DestroyNodeValue(std.allocator_list_node_int* _Alval, std.list_nod_int._Node* _Pdest)
    {
        // Runs the value teardown chain, which ends in DestroyStoredValue.
        DestroyAllocatedValue(_Alval, _Pdest);
    }

    internal static unsafe std.list_int_const_iterator* ListBegin(std.list_int* list, std.list_int_const_iterator* result)
    {
        // Begin is head→next. On an empty list it equals the head, so a loop from begin to end
        // runs zero times.
        InitIterator(result, *NextNode(*(std.list_nod_int._Node**)list), (std.list_val_int*)list);
        return result;
    }

    internal static unsafe std.list_int_const_iterator* ListEnd(std.list_int* list, std.list_int_const_iterator* result)
    {
        // The end iterator points at the head sentinel.
        InitIterator(result, *(std.list_nod_int._Node**)list, (std.list_val_int*)list);
        return result;
    }

    internal static unsafe uint ListSize(std.list_int* list)
    {
        // Same size field at offset 4 as the string list.
        return *(uint*)((byte*)list + 4);
    }

    internal static unsafe void DestroyAllocatedValue(std.allocator_list_node_int* allocator, std.list_nod_int._Node* _Ptr)
    {
        DestroyStoredValue(_Ptr);
    }

    internal static unsafe int* IteratorValue(std.list_int_const_iterator* iterator)
    {
        // Dereferences the current node's value. On the end iterator this reads the sentinel's
        // value slot.
        return NodeValue(*(std.list_nod_int._Node**)iterator);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.list_int_const_iterator* iterator, std.list_int_const_iterator* _Right)
    {
        // Compares only the node pointers, as IteratorEqual does.
        return !IteratorEqual(iterator, _Right);
    }

    internal static unsafe std.list_int_iterator* ListEnd(std.list_int* list, std.list_int_iterator* result)
    {
        // A mutable end iterator that also points at the head sentinel.
        InitIterator(result, *(std.list_nod_int._Node**)list, (std.list_val_int*)list);
        return result;
    }

    internal static unsafe int* NodeValue(std.list_nod_int._Node* _Pnode)
    {
        // The value follows the two links, so it sits at offset 8.
        return (int*)((byte*)_Pnode + 8);
    }

    internal static unsafe std.list_int_const_iterator* InitIterator(std.list_int_const_iterator* iterator, std.list_nod_int._Node* _Pnode, std.list_val_int* _Plist)
    {
        // Const and unchecked iterators share the same layout, so initialisation is delegated
        // after a cast.
        InitIterator((std.list_int_unchecked_iterator*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.list_int_const_iterator* IncrementIterator(std.list_int_const_iterator* iterator)
    {
        *(std.list_nod_int._Node**)iterator = *NextNode(*(std.list_nod_int._Node**)iterator);
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.list_int_const_iterator* iterator, std.list_int_const_iterator* _Right)
    {
        // Compares only the first word, the node pointer. The container each iterator is attached
        // to is not compared.
        return *(void**)iterator == *(void**)_Right;
    }

    internal static unsafe std.list_int_iterator* ListBegin(std.list_int* list, std.list_int_iterator* result)
    {
        InitIterator(result, *NextNode(*(std.list_nod_int._Node**)list), (std.list_val_int*)list);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListEmpty(std.list_int* list)
    {
        // Tests the size field at offset 4 instead of checking whether head→next is the head.
        return *(int*)((byte*)list + 4) == 0;
    }

    internal static unsafe std.list_nod_int* InitListValue(std.list_nod_int* listValue, std.allocator_int* _Al)
    {
        // The node allocator is at offset 8 and the int allocator at offset 9; both are set up
        // from the same _Al.
        InitNodeAllocator((std.allocator_list_node_int*)((byte*)listValue + 8), _Al);
        InitIntAllocator((std.allocator_int*)((byte*)listValue + 9), _Al);
        return listValue;
    }

    internal static unsafe std.list_nod_int._Node* AllocateNodes(std.allocator_list_node_int* allocator, uint _Count)
    {
        // The allocator argument is ignored; the count and a 0 are passed to AllocateIntListNodes.
        return AllocateIntListNodes(_Count, 0);
    }

    internal static unsafe std.list_int_unchecked_iterator* InitIterator(std.list_int_unchecked_iterator* iterator, std.list_nod_int._Node* _Pnode, std.list_val_int* _Plist)
    {
        *(std.list_nod_int._Node**)iterator = _Pnode;
        // The node pointer is stored first, and then the iterator is attached to its container
        // through AttachIteratorToContainer.
        AttachIteratorToContainer((std._Iterator_base0*)iterator, (void*)_Plist);
        return iterator;
    }

    internal static unsafe std.list_nod_int._Node* IteratorNode(std.list_int_unchecked_iterator* iterator)
    {
        // Returns the raw node pointer with no check that it is valid.
        return *(std.list_nod_int._Node**)iterator;
    }

    internal static unsafe std.list_int_iterator* InitIterator(std.list_int_iterator* iterator, std.list_nod_int._Node* _Pnode, std.list_val_int* _Plist)
    {
        // Reuses the const initialisation, since the mutable and const iterators share a layout.
        InitIterator((std.list_int_const_iterator*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe uint ListMaxSize(std.list_int* list)
    {
        // The maximum size comes from the int allocator at offset 9.
        return IntAllocatorMaxSize((std.allocator_int*)((byte*)list + 9));
    }

    internal static unsafe std.list_int* ForwardList(std.list_int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing because int values need no teardown, so clearing the list only frees node
    /// memory.
    /// </summary>
    internal static unsafe void DestroyStoredValue(std.list_nod_int._Node* _Ptr)
    {
    }

    internal static unsafe std.list_int_iterator* ListInsert(std.list_int* list, std.list_int_iterator* result, std.list_int_const_iterator _Where, int* _Val)
    {
        // _Where is passed by value, and IntListInsertBefore fills result. The value pointer goes
        // through the identity forwarder unchanged.
        IntListInsertBefore(list, result, _Where, ForwardIntArg(_Val));
        return result;
    }

    internal static unsafe std.allocator_list_node_int* InitNodeAllocator(std.allocator_list_node_int* allocator, std.allocator_int* source)
    {
        // Returns the allocator without copying anything from source.
        return allocator;
    }

    internal static unsafe std.list_int_const_iterator* DecrementIterator(std.list_int_const_iterator* iterator)
    {
        *(std.list_nod_int._Node**)iterator = *PrevNode(*(std.list_nod_int._Node**)iterator);
        return iterator;
    }

    /// <summary>
    /// Same conversion as FilterStringToManaged, including the rule that any carriage return turns
    /// off the newline conversion.
    /// </summary>
    internal static unsafe string TableStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ref_db_catalog* reference)
    {
        // The typed reference is cast to ValueRef and released through the shared ReleaseValueRef;
        // the other ReleaseRef overloads do the same.
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe void ReleaseRef(grt.ref_db_table* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe void ReleaseRef(grt.ref_db_schema* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe void DestroyFunction(boost.function_o* function)
    {
        // Casts to the n form and clears it through ClearFunction. The q and p wrappers below
        // follow the same path.
        DestroyFunction((boost.function_n_o*)function);
    }

    internal static unsafe void DestroyFunction(boost.function_q* function)
    {
        DestroyFunction((boost.function_n_q*)function);
    }

    internal static unsafe void DestroyFunction(boost.function_p* function)
    {
        DestroyFunction((boost.function_n_p*)function);
    }

    internal static unsafe grt.ref_db_table* InitRef(grt.ref_db_table* reference)
    {
        // The one-argument SetValueRef initialises the reference without an object.
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    [SpecialName]
    internal static unsafe grt.ref_db_routine* AssignRef(grt.ref_db_routine* reference, grt.ref_db_routine* @ref)
    {
        // Assignment is done by the two-argument SetValueRef. The result is returned so the call
        // can be chained.
        SetValueRef((grt.ValueRef*)reference, (grt.ValueRef*)@ref);
        return reference;
    }

    internal static unsafe void DestroyFunction(boost.function_n_o* function)
    {
        // Clearing is the whole teardown; an already-empty function is left as it is.
        ClearFunction(function);
    }

    [SpecialName]
    internal static unsafe grt.tp* AssignRef(grt.tp* reference, grt.tp* @ref)
    {
        // The same ValueRef assignment as the routine overload, applied to a different reference
        // type.
        SetValueRef((grt.ValueRef*)reference, (grt.ValueRef*)@ref);
        return reference;
    }

    internal static unsafe void DestroyFunction(boost.function_n_q* function)
    {
        ClearFunction(function);
    }

    [SpecialName]
    internal static unsafe boost.function_p* AssignFunction(boost.function_p* function, boost.function_p* f)
    {
        // Casts both sides to the n form and assigns them there.
        AssignFunction((boost.function_n_p*)function, (boost.function_n_p*)f);
        return function;
    }

    internal static unsafe void DestroyFunction(boost.function_n_p* function)
    {
        ClearFunction(function);
    }

    internal static unsafe grt.ref_db_table* InitRef(grt.ref_db_table* reference, db_Table* obj)
    {
        // Binds the reference to obj by passing it as a GRT Value to SetValueRef.
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// A null manager means the function holds nothing, so clearing it again does nothing. When HasTrivialFunctor
    /// reports true, the manager call is skipped. The stored buffer at offset 8 is handed to the
    /// manager before the slot is nulled.
    /// </summary>
    internal static unsafe void ClearFunction(boost.function_n_o* function)
    {
        if (*(void**)function != null)
        {
            if (!HasTrivialFunctor((boost.function_base*)function))
            {
                // GetFunctionManager masks off the flag bit before the manager is used to destroy
                // the buffer at offset 8.
                DestroyCallbackOFunctor(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    /// <summary>
    /// Follows the same steps as the o overload: nothing happens on a null manager, teardown is
    /// skipped for trivial functors, and the slot is then nulled.
    /// </summary>
    internal static unsafe void ClearFunction(boost.function_n_q* function)
    {
        if (*(void**)function != null)
        {
            if (!HasTrivialFunctor((boost.function_base*)function))
            {
                DestroyCallbackQFunctor(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    /// <summary>
    /// ResetFunctionManager runs on the target before CopyCallbackP copies from f, so the target is prepared before it
    /// receives the new contents.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.function_n_p* AssignFunction(boost.function_n_p* function, boost.function_n_p* f)
    {
        // Self-assignment returns early. Otherwise ResetFunctionManager would clear the source
        // before CopyCallbackP reads from it.
        if (function == f)
        {
            return function;
        }
        ResetFunctionManager((boost.function_base*)function);
        CopyCallbackP(function, f);
        return function;
    }

    /// <summary>
    /// The same clear sequence as the o and q overloads, using the p manager's teardown.
    /// </summary>
    internal static unsafe void ClearFunction(boost.function_n_p* function)
    {
        if (*(void**)function != null)
        {
            if (!HasTrivialFunctor((boost.function_base*)function))
            {
                DestroyCallbackPFunctor(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    internal static unsafe boost.detail.function.basic_vtable_o* GetFunctionManager(boost.function_n_o* function)
    {
        // Clears bit 0 of the stored word, which is used as a flag. Example: a stored 0x2005
        // yields the manager address 0x2004, and 0x2004 yields the same address.
        return (boost.detail.function.basic_vtable_o*)((ulong)*(void**)function & ~1UL);
    }

    internal static unsafe boost.detail.function.basic_vtable_q* GetFunctionManager(boost.function_n_q* function)
    {
        return (boost.detail.function.basic_vtable_q*)((ulong)*(void**)function & ~1UL);
    }

    internal static unsafe boost.detail.function.basic_vtable_p* GetFunctionManager(boost.function_n_p* function)
    {
        return (boost.detail.function.basic_vtable_p*)((ulong)*(void**)function & ~1UL);
    }

    internal static unsafe void ManageFirstFunctionPointer(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        // The tag only selects this overload and is ignored; the buffers and op are passed on
        // unchanged.
        ManageFirstStoredFunctionPointer(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageSecondFunctionPointer(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        // Forwards to the second stored-pointer manager; the tag is again unused.
        ManageSecondStoredFunctionPointer(in_buffer, out_buffer, op);
    }

    internal static unsafe boost.function_p* ForwardHolderValue(boost.function_p* value, int unused)
    {
        return value;
    }

    /// <summary>
    /// Stores only the address of the function object, which must outlive the holder.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_function_p* InitHolder(boost.detail.addr_impl_ref_function_p* holder, boost.function_p* value)
    {
        *(boost.function_p**)holder = value;
        return holder;
    }

    internal static unsafe boost.function_p* GetHolderValue(boost.detail.addr_impl_ref_function_p* holder)
    {
        // Returns the pointer that InitHolder stored at offset 0.
        return *(boost.function_p**)holder;
    }

    /// <summary>
    /// Another copy of the shared string conversion; its output matches FilterStringToManaged for
    /// the same input.
    /// </summary>
    internal static unsafe string RoutineStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ref_db_routine* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ref_db_routine* InitRef(grt.ref_db_routine* reference)
    {
        // Initialises an empty routine reference through the one-argument SetValueRef.
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_routine* InitRef(grt.ref_db_routine* reference, db_Routine* obj)
    {
        // Binds the routine reference to obj through the two-argument SetValueRef.
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// The same UTF-8 decoding and line-break rule as FilterStringToManaged.
    /// </summary>
    internal static unsafe string SchemaStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.tp* reference)
    {
        // Releases this reference type through the same ValueRef path as the other overloads.
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ref_db_schema* InitRef(grt.ref_db_schema* reference)
    {
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_schema* InitRef(grt.ref_db_schema* reference, db_Schema* obj)
    {
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// A further duplicate of the shared conversion; an empty input returns "".
    /// </summary>
    internal static unsafe string SecondSchemaStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    /// <summary>
    /// Same conversion: text that already holds a carriage return is returned as it is.
    /// </summary>
    internal static unsafe string FirstRoleStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    /// <summary>
    /// Same conversion: a lone "\n" becomes "\r\n" only when no carriage return is present.
    /// </summary>
    internal static unsafe string RoleStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ref_db_role* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ref_db_role* InitRef(grt.ref_db_role* reference)
    {
        // One-argument initialisation through SetValueRef, as for the other reference types.
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_role* InitRef(grt.ref_db_role* reference, db_Role* obj)
    {
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// The same conversion as FilterStringToManaged, decoding the full byte length as UTF-8.
    /// </summary>
    internal static unsafe string CatalogStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe grt.ref_db_catalog* InitRef(grt.ref_db_catalog* reference)
    {
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_catalog* InitRef(grt.ref_db_catalog* reference, db_Catalog* obj)
    {
        // Binds the catalog reference to obj by passing it as a GRT Value.
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// Duplicate of the shared conversion; keep any change to it in step with the other copies.
    /// </summary>
    internal static unsafe string UserStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ref_db_user* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ref_db_user* InitRef(grt.ref_db_user* reference)
    {
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_user* InitRef(grt.ref_db_user* reference, db_User* obj)
    {
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// The last copy of the shared conversion, with the same empty-string and carriage-return
    /// rules.
    /// </summary>
    internal static unsafe string DatabaseObjectStringToManaged(std.@string* str)
    {
        if (StringLength(str) == 0u)
            return "";
        string text = new string(StringTextPointer(str), 0, (int)StringByteLength(str), Encoding.UTF8);
        if (StringFind(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ref_db_database_object* reference)
    {
        ReleaseValueRef((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ref_db_database_object* InitRef(grt.ref_db_database_object* reference)
    {
        SetValueRef((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ref_db_database_object* InitRef(grt.ref_db_database_object* reference, db_DatabaseObject* obj)
    {
        // Binds the database-object reference to obj through the two-argument SetValueRef.
        SetValueRef((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }
}
