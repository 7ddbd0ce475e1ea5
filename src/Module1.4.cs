using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

internal partial class Module1
{
    /// <summary>
    /// Copies a two-field pair: a uint in the first 4 bytes and an int in the next 4.
    /// </summary>
    internal static unsafe std.ii* CopyPair(std.ii* pair, std.ii* _Right)
    {
        InitPair((std.io*)pair, ForwardFirst((uint*)_Right), dih((int*)((byte*)_Right + 4)));
        return pair;
    }

    /// <summary>
    /// Writes the uint at offset 0 and the int at offset 4, matching the layout CopyPair reads
    /// from.
    /// </summary>
    internal static unsafe std.io* InitPair(std.io* pair, uint* _Val1, int* _Val2)
    {
        *(uint*)pair = *ForwardUInt(_Val1);
        *(int*)((byte*)pair + 4) = *ForwardInt(_Val2);
        return pair;
    }

    /// <summary>
    /// Pass-through functions like this one return their argument unchanged and have no side
    /// effects.
    /// </summary>
    internal static unsafe uint* ForwardFirst(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* ForwardUInt(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* ForwardInt(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.bc* ForwardHolderValue(boost.bc* value, int unused)
    {
        return value;
    }

    /// <summary>
    /// The holder stores only the pointer, not the pointed-to object, so the caller keeps ownership
    /// of the value.
    /// </summary>
    internal static unsafe boost.detail.ta* InitHolder(boost.detail.ta* holder, boost.bc* value)
    {
        *(boost.bc**)holder = value;
        return holder;
    }

    internal static unsafe boost.bc* GetHolderValue(boost.detail.ta* holder)
    {
        return *(boost.bc**)holder;
    }

    internal static unsafe boost.bc* ForwardSecondHolderValue(boost.bc* value, int unused)
    {
        return value;
    }

    internal static unsafe boost.detail.tb* InitHolder(boost.detail.tb* holder, boost.bc* value)
    {
        *(boost.bc**)holder = value;
        return holder;
    }

    internal static unsafe boost.bc* GetHolderValue(boost.detail.tb* holder)
    {
        return *(boost.bc**)holder;
    }

    /// <summary>
    /// Passes the tracked pointer on to the visitor; the tag argument only selects this overload
    /// and is not read.
    /// </summary>
    internal static unsafe void VisitTrackedObject(boost.signals2.detail.tracked_objects_visitor* visitor, boost.bc** tracked, boost.mpl.bn* tag)
    {
        dpd(visitor, *tracked);
    }

    /// <summary>
    /// Repoints the target at the source's counter. If both already share the same counter, nothing
    /// is called and no count changes. Otherwise the source counter is handled first and the
    /// target's old counter after, before the field is overwritten. That order keeps a counter
    /// alive while it is being handed over. A null counter on either side skips its call, so empty
    /// weak pointers can be assigned in either direction.
    /// </summary>
    internal static unsafe boost.detail.weak_count* AssignWeakCount(boost.detail.weak_count* target, boost.detail.weak_count* source)
    {
        boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)source;
        if (counter != *(boost.detail.sp_counted_base**)target)
        {
            if (counter != null)
            {
                cfi(counter);
            }

            if (*(boost.detail.sp_counted_base**)target != null)
            {
                cfp(*(boost.detail.sp_counted_base**)target);
            }

            *(boost.detail.sp_counted_base**)target = counter;
        }

        return target;
    }

    /// <summary>
    /// Layout is a raw object pointer at offset 0 and its weak count at offset 4, so pointers here
    /// are 4 bytes wide. The raw pointer is copied as is; only the count goes through
    /// AssignWeakCount.
    /// </summary>
    internal static unsafe boost.ib* AssignWeakPointer(boost.ib* target, boost.ib* source)
    {
        *(void**)target = *(void**)source;
        AssignWeakCount((boost.detail.weak_count*)((byte*)target + 4), (boost.detail.weak_count*)((byte*)source + 4));
        return target;
    }

    /// <summary>
    /// A connection has the same layout as a weak pointer, so assignment reuses AssignWeakPointer.
    /// </summary>
    internal static unsafe boost.signals2.connection* AssignConnection(boost.signals2.connection* target, boost.signals2.connection* source)
    {
        AssignWeakPointer((boost.ib*)target, (boost.ib*)source);
        return target;
    }

    /// <summary>
    /// Only the shared count at offset 4 is handed on; the raw pointer at offset 0 is left as it
    /// is.
    /// </summary>
    internal static unsafe void DestroySharedPointer(boost.kv* pointer)
    {
        cfr((boost.detail.shared_count*)((byte*)pointer + 4));
    }

    internal static unsafe void DestroyPointerHolder(boost.kv*** holder)
    {
    }

    /// <summary>
    /// Clears the one-byte flag at offset 4 of the connection body.
    /// </summary>
    internal static unsafe void MarkDisconnected(boost.signals2.detail.connection_body_base* body)
    {
        *(sbyte*)((byte*)body + 4) = 0;
    }

    /// <summary>
    /// Reads the body pointer stored at offset 0 of the shared pointer.
    /// </summary>
    internal static unsafe boost.signals2.detail.connection_body_base* GetConnectionBody(boost.kv* pointer)
    {
        return *(boost.signals2.detail.connection_body_base**)pointer;
    }

    // Converts a native UTF-8 string; Unix line breaks become Windows ones unless the text already holds carriage returns.
    internal static unsafe string FilterStringToManaged(std.at* str)
    {
        // Returns "" without reading the character buffer when the length is zero.
        if (bja(str) == 0u)
            return "";
        // Decodes exactly the stored byte count as UTF-8, so embedded zero bytes do not cut the
        // text short.
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        // One carriage return anywhere leaves every line break as it is, so mixed text is never
        // changed. For example "a\nb" becomes "a\r\nb", but "a\r\nb\nc" is returned unchanged.
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    /// <summary>
    /// Iterators in this list form point at a node and also record the list they came from.
    /// </summary>
    internal static unsafe std.ba* ListBegin(std.ch* list, std.ba* result)
    {
        blw(result, *(int*)blu(*(int*)list), (std.es*)list);
        return result;
    }

    /// <summary>
    /// The end position is the head sentinel itself, not a null pointer.
    /// </summary>
    internal static unsafe std.ba* ListEnd(std.ch* list, std.ba* result)
    {
        blw(result, *(int*)list, (std.es*)list);
        return result;
    }

    /// <summary>
    /// The element count sits at offset 4, after the head pointer.
    /// </summary>
    internal static unsafe uint ListSize(std.ch* list)
    {
        return *(uint*)((byte*)list + 4);
    }

    /// <summary>
    /// Same conversion as FilterStringToManaged: an empty string gives "", and LF becomes CRLF only
    /// when no CR is present.
    /// </summary>
    internal static unsafe string MasterFilterStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void DestroyList(std.te* list)
    {
        ClearList(list);
    }

    /// <summary>
    /// Frees the head sentinel node using the allocator at offset 8. The list must not be used
    /// after this call.
    /// </summary>
    internal static unsafe void FreeListHead(std.tg* list)
    {
        DeallocateNode((std.th*)((byte*)list + 8), *(std.ti._Node**)list, 1u);
    }

    /// <summary>
    /// The ring is detached before any node is destroyed. The head is pointed back at itself and
    /// the count is set to 0, so the list is already a valid empty list while the old chain is
    /// walked. On an empty list the first node is the head, and the loop does not run.
    /// </summary>
    internal static unsafe void ClearList(std.te* list)
    {
        std.ti._Node* head = *(std.ti._Node**)list;
        std.ti._Node* node = *NextNode(head);
        *NextNode(head) = head;
        *PrevNode(head) = head;
        *(int*)((byte*)list + 4) = 0;
        while (node != head)
        {
            // The next pointer is read before the node is freed, because it cannot be read
            // afterwards.
            std.ti._Node* next = *NextNode(node);
            DestroyNodeValue((std.th*)((byte*)list + 8), node);
            DeallocateNode((std.th*)((byte*)list + 8), node, 1u);
            node = next;
        }
    }

    internal static unsafe void DeallocateNode(std.th* allocator, std.ti._Node* _Ptr, uint count)
    {
        @delete((void*)_Ptr);
    }

    /// <summary>
    /// A node keeps its next link at offset 0, its previous link at offset 4 and its value at
    /// offset 8.
    /// </summary>
    internal static unsafe std.ti._Node** NextNode(std.ti._Node* _Pnode)
    {
        return (std.ti._Node**)_Pnode;
    }

    internal static unsafe std.ti._Node** PrevNode(std.ti._Node* _Pnode)
    {
        return (std.ti._Node**)((byte*)_Pnode + 4);
    }

    internal static unsafe void DestroyNodeValue(std.th* _Alval, std.ti._Node* _Pdest)
    {
        DestroyAllocatedValue(_Alval, _Pdest);
    }

    /// <summary>
    /// The first element is the node after the head sentinel. On an empty list that node is the
    /// head, so begin equals end.
    /// </summary>
    internal static unsafe std.td* ListBegin(std.te* list, std.td* result)
    {
        InitIterator(result, *NextNode(*(std.ti._Node**)list), (std.tg*)list);
        return result;
    }

    internal static unsafe std.td* ListEnd(std.te* list, std.td* result)
    {
        InitIterator(result, *(std.ti._Node**)list, (std.tg*)list);
        return result;
    }

    internal static unsafe uint ListSize(std.te* list)
    {
        return *(uint*)((byte*)list + 4);
    }

    internal static unsafe void DestroyAllocatedValue(std.th* allocator, std.ti._Node* _Ptr)
    {
        DestroyStoredValue(_Ptr);
    }

    internal static unsafe int* IteratorValue(std.td* iterator)
    {
        return NodeValue(*(std.ti._Node**)iterator);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.td* iterator, std.td* _Right)
    {
        return !IteratorEqual(iterator, _Right);
    }

    internal static unsafe std.tj* ListEnd(std.te* list, std.tj* result)
    {
        InitIterator(result, *(std.ti._Node**)list, (std.tg*)list);
        return result;
    }

    internal static unsafe int* NodeValue(std.ti._Node* _Pnode)
    {
        return (int*)((byte*)_Pnode + 8);
    }

    internal static unsafe std.td* InitIterator(std.td* iterator, std.ti._Node* _Pnode, std.tg* _Plist)
    {
        InitIterator((std.tk*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.td* IncrementIterator(std.td* iterator)
    {
        *(std.ti._Node**)iterator = *NextNode(*(std.ti._Node**)iterator);
        return iterator;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std.td* iterator, std.td* _Right)
    {
        // Only the node pointers are compared; the list each iterator came from plays no part.
        return *(void**)iterator == *(void**)_Right;
    }

    internal static unsafe std.tj* ListBegin(std.te* list, std.tj* result)
    {
        InitIterator(result, *NextNode(*(std.ti._Node**)list), (std.tg*)list);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ListEmpty(std.te* list)
    {
        // Tests the element count, not the links, so it depends on ClearList having reset that
        // count.
        return *(int*)((byte*)list + 4) == 0;
    }

    /// <summary>
    /// Two one-byte allocator slots sit at offsets 8 and 9, after the head pointer and the count.
    /// </summary>
    internal static unsafe std.ti* InitListValue(std.ti* listValue, std.eb* _Al)
    {
        InitNodeAllocator((std.th*)((byte*)listValue + 8), _Al);
        blb((std.eb*)((byte*)listValue + 9), _Al);
        return listValue;
    }

    internal static unsafe std.ti._Node* AllocateNodes(std.th* allocator, uint _Count)
    {
        return elv(_Count, 0);
    }

    /// <summary>
    /// The node is stored first; the list is then recorded through the iterator base.
    /// </summary>
    internal static unsafe std.tk* InitIterator(std.tk* iterator, std.ti._Node* _Pnode, std.tg* _Plist)
    {
        *(std.ti._Node**)iterator = _Pnode;
        chf((std._Iterator_base0*)iterator, (void*)_Plist);
        return iterator;
    }

    internal static unsafe std.ti._Node* IteratorNode(std.tk* iterator)
    {
        return *(std.ti._Node**)iterator;
    }

    internal static unsafe std.tj* InitIterator(std.tj* iterator, std.ti._Node* _Pnode, std.tg* _Plist)
    {
        InitIterator((std.td*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe uint ListMaxSize(std.te* list)
    {
        return bmp((std.eb*)((byte*)list + 9));
    }

    internal static unsafe std.te* ForwardList(std.te* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyStoredValue(std.ti._Node* _Ptr)
    {
    }

    internal static unsafe std.tj* ListInsert(std.te* list, std.tj* result, std.td _Where, int* _Val)
    {
        elw(list, result, _Where, dih(_Val));
        return result;
    }

    internal static unsafe std.th* InitNodeAllocator(std.th* allocator, std.eb* source)
    {
        return allocator;
    }

    /// <summary>
    /// Moves through the previous link. Stepping back from begin lands on the head sentinel.
    /// </summary>
    internal static unsafe std.td* DecrementIterator(std.td* iterator)
    {
        *(std.ti._Node**)iterator = *PrevNode(*(std.ti._Node**)iterator);
        return iterator;
    }

    /// <summary>
    /// Same empty-string and line-break rules as the other string conversions in this class.
    /// </summary>
    internal static unsafe string TableStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.cq* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe void ReleaseRef(grt.cr* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe void ReleaseRef(grt.ct* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe void DestroyFunction(boost.cx* function)
    {
        DestroyFunction((boost.dr*)function);
    }

    internal static unsafe void DestroyFunction(boost.tq* function)
    {
        DestroyFunction((boost.tr*)function);
    }

    internal static unsafe void DestroyFunction(boost.to* function)
    {
        DestroyFunction((boost.ts*)function);
    }

    /// <summary>
    /// These InitRef and ReleaseRef overloads only reinterpret the typed reference as a plain
    /// ValueRef, so all of them share one layout.
    /// </summary>
    internal static unsafe grt.cr* InitRef(grt.cr* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    [SpecialName]
    internal static unsafe grt.cv* AssignRef(grt.cv* reference, grt.cv* @ref)
    {
        euv((grt.ValueRef*)reference, (grt.ValueRef*)@ref);
        return reference;
    }

    internal static unsafe void DestroyFunction(boost.dr* function)
    {
        ClearFunction(function);
    }

    [SpecialName]
    internal static unsafe grt.tp* AssignRef(grt.tp* reference, grt.tp* @ref)
    {
        euv((grt.ValueRef*)reference, (grt.ValueRef*)@ref);
        return reference;
    }

    internal static unsafe void DestroyFunction(boost.tr* function)
    {
        ClearFunction(function);
    }

    [SpecialName]
    internal static unsafe boost.to* AssignFunction(boost.to* function, boost.to* f)
    {
        AssignFunction((boost.ts*)function, (boost.ts*)f);
        return function;
    }

    internal static unsafe void DestroyFunction(boost.ts* function)
    {
        ClearFunction(function);
    }

    /// <summary>
    /// Builds a reference around an existing table object through the plain value type.
    /// </summary>
    internal static unsafe grt.cr* InitRef(grt.cr* reference, db_Table* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    /// <summary>
    /// A null manager means the function holds nothing, so clearing it again does nothing. When cfa
    /// reports true, the manager call is skipped. The stored buffer at offset 8 is handed to the
    /// manager before the slot is nulled.
    /// </summary>
    internal static unsafe void ClearFunction(boost.dr* function)
    {
        if (*(void**)function != null)
        {
            if (!cfa((boost.function_base*)function))
            {
                eng(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    internal static unsafe void ClearFunction(boost.tr* function)
    {
        if (*(void**)function != null)
        {
            if (!cfa((boost.function_base*)function))
            {
                enh(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    /// <summary>
    /// cfb runs on the target before enf copies from f, so the target is prepared before it
    /// receives the new contents.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.ts* AssignFunction(boost.ts* function, boost.ts* f)
    {
        if (function == f)
        {
            return function;
        }
        cfb((boost.function_base*)function);
        enf(function, f);
        return function;
    }

    internal static unsafe void ClearFunction(boost.ts* function)
    {
        if (*(void**)function != null)
        {
            if (!cfa((boost.function_base*)function))
            {
                eni(GetFunctionManager(function), (boost.detail.function.function_buffer*)((byte*)function + 8));
            }

            *(void**)function = null;
        }
    }

    /// <summary>
    /// The low bit of the stored manager word is a flag, not part of the address, so it is masked
    /// off. For example, a stored value of 0x1001 gives the manager at 0x1000.
    /// </summary>
    internal static unsafe boost.detail.function.fj* GetFunctionManager(boost.dr* function)
    {
        return (boost.detail.function.fj*)((ulong)*(void**)function & ~1UL);
    }

    internal static unsafe boost.detail.function.tt* GetFunctionManager(boost.tr* function)
    {
        return (boost.detail.function.tt*)((ulong)*(void**)function & ~1UL);
    }

    internal static unsafe boost.detail.function.tu* GetFunctionManager(boost.ts* function)
    {
        return (boost.detail.function.tu*)((ulong)*(void**)function & ~1UL);
    }

    /// <summary>
    /// The tag only picks this overload; the buffers and the operation are passed on unchanged.
    /// </summary>
    internal static unsafe void ManageFirstFunctionPointer(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        eoc(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageSecondFunctionPointer(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        eod(in_buffer, out_buffer, op);
    }

    internal static unsafe boost.to* ForwardHolderValue(boost.to* value, int unused)
    {
        return value;
    }

    internal static unsafe boost.detail.tv* InitHolder(boost.detail.tv* holder, boost.to* value)
    {
        *(boost.to**)holder = value;
        return holder;
    }

    internal static unsafe boost.to* GetHolderValue(boost.detail.tv* holder)
    {
        return *(boost.to**)holder;
    }

    /// <summary>
    /// Same conversion as the other string helpers: an empty string gives "", and LF becomes CRLF
    /// only when the text has no CR.
    /// </summary>
    internal static unsafe string RoutineStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.cv* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe grt.cv* InitRef(grt.cv* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.cv* InitRef(grt.cv* reference, db_Routine* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    internal static unsafe string SchemaStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.tp* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ct* InitRef(grt.ct* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ct* InitRef(grt.ct* reference, db_Schema* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    internal static unsafe string SecondSchemaStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe string FirstRoleStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe string RoleStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.cw* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe grt.cw* InitRef(grt.cw* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.cw* InitRef(grt.cw* reference, db_Role* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    internal static unsafe string CatalogStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe grt.cq* InitRef(grt.cq* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.cq* InitRef(grt.cq* reference, db_Catalog* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    internal static unsafe string UserStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.ud* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe grt.ud* InitRef(grt.ud* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.ud* InitRef(grt.ud* reference, db_User* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }

    internal static unsafe string DatabaseObjectStringToManaged(std.at* str)
    {
        if (bja(str) == 0u)
            return "";
        string text = new string(cgr(str), 0, (int)che(str), Encoding.UTF8);
        if (bjc(str, (sbyte)13, 0u) == uint.MaxValue)
            return text.Replace("\n", "\r\n");
        return text;
    }

    internal static unsafe void ReleaseRef(grt.cs* reference)
    {
        euw((grt.ValueRef*)reference);
    }

    internal static unsafe grt.cs* InitRef(grt.cs* reference)
    {
        euv((grt.ValueRef*)reference);
        return reference;
    }

    internal static unsafe grt.cs* InitRef(grt.cs* reference, db_DatabaseObject* obj)
    {
        euv((grt.ValueRef*)reference, (grt.@internal.Value*)obj);
        return reference;
    }
}
