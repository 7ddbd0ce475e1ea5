using System;

internal partial class Module1
{
    internal static unsafe void VisitActionListStorage(boost._bi.rn *self, boost.signals2.detail.tracked_objects_visitor *visitor)
    {
        Module1.VisitActionListValue(visitor, (boost._bi.pj *) self, 0);
    }

    internal static unsafe void VisitStringValue(boost.signals2.detail.tracked_objects_visitor *visitor, boost._bi.pi *target, int unused)
    {
        Module1.VisitStringArgument(visitor, Module1.UnwrapStringValue(target), 0);
    }

    internal static unsafe sbyte **UnwrapStringValue(boost._bi.pi *value)
    {
        sbyte **result = (sbyte **) value;
        return result;
    }

    internal static unsafe boost._mfi.pk *IdentityMemberFn(boost._mfi.pk *function, int unused)
    {
        boost._mfi.pk *result = function;
        return result;
    }

    internal static unsafe void VisitActionListValue(boost.signals2.detail.tracked_objects_visitor *visitor, boost._bi.pj *target, int unused)
    {
        Module1.VisitActionListArgument(visitor, Module1.UnwrapActionListForVisit(target), 0);
    }

    internal static unsafe void VisitStringArgument(boost.signals2.detail.tracked_objects_visitor *visitor, sbyte **target, int unused)
    {
        Module1.doo(visitor, target);
    }

    internal static unsafe ActionList **SelectActionListArgument(boost._bi.rs *self, boost._bi.pj *value)
    {
        ActionList **result = Module1.UnwrapActionListValue(value);
        return result;
    }

    internal static unsafe sbyte **SelectStringArgument(boost._bi.rs *self, boost._bi.pi *value)
    {
        sbyte **result = Module1.UnwrapStringForSelect(value);
        return result;
    }

    internal static unsafe ActionList **UnwrapActionListValue(boost._bi.pj *value)
    {
        ActionList **result = (ActionList **) value;
        return result;
    }

    internal static unsafe ActionList **UnwrapActionListForVisit(boost._bi.pj *value)
    {
        ActionList **result = (ActionList **) value;
        return result;
    }

    internal static unsafe sbyte **UnwrapStringForSelect(boost._bi.pi *value)
    {
        sbyte **result = (sbyte **) value;
        return result;
    }

    internal static unsafe boost._bi.pl *IdentityBindList(boost._bi.pl *value, int unused)
    {
        boost._bi.pl *result = value;
        return result;
    }

    /// <summary>
    /// Stores the pointer in the first 32-bit word. This assumes pointers are 4 bytes wide, as all
    /// of these word-offset layouts do.
    /// </summary>
    internal static unsafe boost.detail.ru *StoreBindListPointer(boost.detail.ru *self, boost._bi.pl *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost._bi.pl *LoadBindListPointer(boost.detail.ru *self)
    {
        boost._bi.pl *result = (boost._bi.pl *) (*((int *) self));
        return result;
    }

    internal static unsafe void VisitActionListArgument(boost.signals2.detail.tracked_objects_visitor *visitor, ActionList **target, int unused)
    {
        Module1.dot(visitor, target);
    }

    internal static unsafe boost._mfi.pk *IdentityMemberFnHolder(boost._mfi.pk *value, int unused)
    {
        boost._mfi.pk *result = value;
        return result;
    }

    internal static unsafe boost.detail.rv *StoreMemberFnPointer(boost.detail.rv *self, boost._mfi.pk *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost._mfi.pk *LoadMemberFnPointer(boost.detail.rv *self)
    {
        boost._mfi.pk *result = (boost._mfi.pk *) (*((int *) self));
        return result;
    }

    internal static unsafe void VisitMemberFnPointer(boost.signals2.detail.tracked_objects_visitor *visitor, boost._mfi.pk **target, boost.mpl.bn *unused)
    {
        // Reads the stored 32-bit pointer and hands it to VisitRawPointer, which does nothing with
        // it, so no object is tracked.
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    internal static unsafe void VisitStringPointer(boost.signals2.detail.tracked_objects_visitor *visitor, sbyte **target, boost.mpl.bn *unused)
    {
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    internal static unsafe void VisitActionListPointer(boost.signals2.detail.tracked_objects_visitor *visitor, ActionList **target, boost.mpl.bn *unused)
    {
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    internal static unsafe void VisitRawPointer(boost.signals2.detail.tracked_objects_visitor *visitor, void *pointer)
    { }

    /// <summary>
    /// Converts a native UTF-8 string to a display string. An empty string returns "" without
    /// decoding. A string that has no carriage return gets each "\n" widened to "\r\n", so that
    /// "a\nb" becomes "a\r\nb". A string that already holds any '\r' is decoded unchanged, so its
    /// line ends are not doubled into "\r\r\n".
    /// </summary>
    internal static unsafe string StdStringToManaged(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            // The search starts at index 0 for character 13 ('\r'). uint.MaxValue is the not-found
            // result, so this is true only when no '\r' occurs anywhere in the string.
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                // The byte count, not a character count, is passed as the length. UTF-8 decoding
                // then takes the exact byte span, and embedded zero bytes do not cut the text
                // short.
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                // Only the no-'\r' branch does this replacement. The input "x\r\ny\nz" is returned
                // as is, mixed line ends and all.
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    internal static int ToManagedInt(Int32 input)
    {
        int result = unchecked((int) input);
        return result;
    }

    internal static unsafe boost.cm *InitSlotFunction(boost.cm *self)
    {
        Module1.InitFunction((boost.dn *) self);
        return self;
    }

    internal static unsafe VarGridModel *LoadGridModelPointer(boost.oz *self)
    {
        VarGridModel *result = (VarGridModel *) (*((int *) self));
        return result;
    }

    internal static unsafe boost.dn *InitFunction(boost.dn *self)
    {
        Module1.cfb((boost.function_base *) self);
        return self;
    }

    internal static unsafe void ManageFunctionPointerA(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dpw(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// Has the same body as StdStringToManaged. Any change to the newline rule has to be made in
    /// every copy to keep the displayed text consistent.
    /// </summary>
    internal static unsafe string StdStringToManaged2(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    internal static unsafe System.Collections.Generic.List<int> ToManaged(std.dd *input)
    {
        System.Collections.Generic.List<int> result = Module1.dqw(input);
        return result;
    }

    internal static unsafe MySQL.Grt.NodeId ToManaged(bec.NodeId *input)
    {
        MySQL.Grt.NodeId result = new MySQL.Grt.NodeId(input);
        return result;
    }

    internal static unsafe void DestroyCallbackA(boost.sj *self)
    {
        Module1.ClearFunction((boost.sk *) self);
    }

    /// <summary>
    /// The iterator starts at the first word (begin). VectorEnd reads the word at +4.
    /// </summary>
    internal static unsafe std.dq *VectorBegin(std.ar *self, std.dq *iterator)
    {
        Module1.InitIterator(iterator, (bec.NodeId*) (*((int *) self)), (std._Container_base0 *) self);
        std.dq *result = iterator;
        return result;
    }

    internal static unsafe std.dq *VectorEnd(std.ar *self, std.dq *iterator)
    {
        Module1.InitIterator(iterator, (bec.NodeId*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.dq *result = iterator;
        return result;
    }

    /// <summary>
    /// The end minus begin distance, shifted right by 2 because each NodeId slot is 4 bytes. A
    /// 12-byte span gives 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.ar *self)
    {
        uint result = (uint) (*((int *) ((int) self + 4)) - *((int *) self)) >> 2;
        return result;
    }

    internal static unsafe bec.NodeId *IteratorDeref(std.dq *self)
    {
        bec.NodeId *result = (bec.NodeId *) (*((int *) self));
        return result;
    }

    internal static unsafe bool IteratorNotEqual(std.dq *self, std.dq *_Right)
    {
        bool notEqual = !Module1.IteratorEqual(self, _Right);
        bool result = notEqual;
        return result;
    }

    internal static unsafe boost.pd *AssignFunction(boost.pd *self, boost.pd *source)
    {
        Module1.AssignFunctionBase((boost.qg *) self, (boost.qg *) source);
        return self;
    }

    internal static unsafe void ClearFunction(boost.sk *self)
    {
        Module1.ClearFunctionCore(self);
    }

    internal static unsafe std.dq *InitIterator(std.dq *self, bec.NodeId *_Parg, std._Container_base0 *_Pvector)
    {
        *((int *) self) = (int) _Parg;
        Module1.chf((std._Iterator_base0 *) self, _Pvector);
        return self;
    }

    /// <summary>
    /// Advances by one 4-byte element. This must match the element stride that VectorSize uses.
    /// </summary>
    internal static unsafe std.dq *IteratorIncrement(std.dq *self)
    {
        *((int *) self) += 4;
        std.dq *result = self;
        return result;
    }

    /// <summary>
    /// Iterators are equal when they hold the same element address.
    /// </summary>
    internal static unsafe bool IteratorEqual(std.dq *self, std.dq *_Right)
    {
        Module1.CheckIteratorsCompatible(self, _Right);
        bool equal = *((int *) self) == *((int *) _Right);
        bool result = equal;
        return result;
    }

    /// <summary>
    /// The target is reset before the source is copied in, so it never keeps an old functor when
    /// the copy replaces it.
    /// </summary>
    internal static unsafe boost.qg *AssignFunctionBase(boost.qg *self, boost.qg *source)
    {
        if (self == source)
        {
            return self;
        }
        Module1.cfb((boost.function_base *) self);
        Module1.dqt(self, source);
        return self;
    }

    /// <summary>
    /// Releases the stored target. A zero first word means the function is empty, and nothing is
    /// done. When the stored target is not trivial, the manager destroys the buffer at offset 8.
    /// The word is reset to 0 afterwards in every case, so a second clear does nothing.
    /// </summary>
    internal static unsafe void ClearFunctionCore(boost.sk *self)
    {
        bool hasManager = *((int *) self) != 0;
        if (hasManager)
        {
            bool isNotTrivial = !Module1.cfa((boost.function_base *) self);
            if (isNotTrivial)
            {
                Module1.dqv(Module1.GetFunctionManager(self), (boost.detail.function.function_buffer *) ((int) self + 8));
            }
            *((int *) self) = 0;
        }
    }

    internal static unsafe void CheckIteratorsCompatible(std.dq *self, std.dq *other)
    { }

    /// <summary>
    /// The low bit of the stored manager word is a flag, not part of the address. It is masked off
    /// with -2 (~1) before the word is used as a pointer.
    /// </summary>
    internal static unsafe boost.detail.function.sl *GetFunctionManager(boost.sk *self)
    {
        boost.detail.function.sl *result = (boost.detail.function.sl *) (*((int *) self) & -2);
        return result;
    }

    /// <summary>
    /// Appends a copy of *_Val. The value may point inside this vector's own buffer, and growing
    /// the buffer frees the old storage. So an inner value is recorded as an index first and read
    /// back after the reserve. Elements are 4 bytes wide: the first word is begin, +4 is end, +8 is
    /// the capacity end and +12 is the allocator.
    /// </summary>
    internal static unsafe void VectorPushBack(std.ar *self, bec.NodeId *_Val)
    {
        bool isInside = Module1.VectorContains(self, (bec.NodeId*) _Val);
        if (isInside)
        {
            // Byte offset from begin, shifted right by 2 to give an element index. An element at
            // begin+12 is index 3, which stays valid across a reallocation where the pointer would
            // not.
            uint index = (uint) ((int) _Val - *((int *) self)) >> 2;
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            // The source is rebuilt from the possibly new begin plus index*4, never from _Val,
            // which may now point into freed memory.
            Module1.ConstructNodeCopy((std.pv *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) self) + (int) (index * 4U)));
            *((int *) ((int) self + 4)) += 4;
        }
        else
        {
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            Module1.ConstructNode((std.pv *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), _Val);
            *((int *) ((int) self + 4)) += 4;
        }
    }

    internal static unsafe uint VectorCapacity(std.ar *self)
    {
        uint result = (uint) (*((int *) ((int) self + 8)) - *((int *) self)) >> 2;
        return result;
    }

    internal static unsafe uint VectorMaxSize(std.ar *self)
    {
        uint result = Module1.AllocatorMaxSize((std.pv *) ((int) self + 12));
        return result;
    }

    /// <summary>
    /// This is a half-open test over [begin, end). A pointer equal to end, or one into spare
    /// capacity, counts as outside. The comparison is unsigned so that high addresses order
    /// correctly.
    /// </summary>
    internal static unsafe bool VectorContains(std.ar *self, bec.NodeId *_Ptr)
    {
        bool isOutside = (uint) _Ptr >= (uint) (*((int *) ((int) self + 4))) || (uint) (*((int *) self)) > (uint) _Ptr;
        bool result = !isOutside;
        return result;
    }

    /// <summary>
    /// Makes room for _Count more elements. The length limit is checked as max - _Count &lt; size
    /// instead of size + _Count &gt; max, so the addition cannot wrap.
    /// </summary>
    internal static unsafe void VectorReserveFor(std.ar *self, uint _Count)
    {
        uint size = Module1.VectorSize(self);
        bool isTooLong = Module1.VectorMaxSize(self) - _Count < size;
        if (isTooLong)
        {
            // This branch is taken when the requested length would pass VectorMaxSize, and no
            // growth is attempted.
            Module1.drl(self);
        }
        else
        {
            size += _Count;
            bool needsGrowth = size > Module1.VectorCapacity(self);
            if (needsGrowth)
            {
                Module1.dre(self, Module1.VectorGrowTo(self, size));
            }
        }
    }

    internal static unsafe void VectorOrphanRange(std.ar *self, bec.NodeId *first, bec.NodeId *last)
    { }

    /// <summary>
    /// Starts the vector empty, with begin, end and capacity end all null. The allocator at +12 is
    /// set up first.
    /// </summary>
    internal static unsafe std.pt *InitVectorStorage(std.pt *self, std.pv *_Al)
    {
        Module1.InitNodeAllocator((std.pv *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe std.pv *InitNodeAllocator(std.pv *self)
    {
        return self;
    }

    internal static unsafe std.pv *InitNodeAllocator(std.pv *self, std.pv *other)
    {
        return self;
    }

    internal static unsafe bec.NodeId *AllocateNodes(std.pv *self, uint _Count)
    {
        bec.NodeId *result = Module1.dsk((uint) _Count, 0);
        return result;
    }

    /// <summary>
    /// The move form of VectorPushBack has the same self-reference rule. An element inside the
    /// buffer is found again by its index after any reallocation before it is moved from.
    /// </summary>
    internal static unsafe void VectorPushBackMove(std.ar *self, bec.NodeId *_Val)
    {
        bool isInside = Module1.VectorContains(self, (bec.NodeId*) _Val);
        if (isInside)
        {
            uint index = (uint) ((int) _Val - *((int *) self)) >> 2;
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            Module1.ConstructNodeMove((std.pv *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), Module1.MoveNode((bec.NodeId*) (*((int *) self) + (int) (index * 4U))));
            *((int *) ((int) self + 4)) += 4;
        }
        else
        {
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            Module1.ConstructNodeMove((std.pv *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), Module1.MoveNode((bec.NodeId*) _Val));
            *((int *) ((int) self + 4)) += 4;
        }
    }

    internal static unsafe std.sm *VectorBegin(std.ar *self, std.sm *iterator)
    {
        Module1.InitNodeIterator(iterator, (bec.NodeId*) (*((int *) self)), (std._Container_base0 *) self);
        std.sm *result = iterator;
        return result;
    }

    internal static unsafe std.sm *VectorEnd(std.ar *self, std.sm *iterator)
    {
        Module1.InitNodeIterator(iterator, (bec.NodeId*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.sm *result = iterator;
        return result;
    }

    internal static unsafe std.pv *GetAllocator(std.ar *self, std.pv *allocator)
    {
        Module1.InitNodeAllocator(allocator, (std.pv *) ((int) self + 12));
        std.pv *result = allocator;
        return result;
    }

    /// <summary>
    /// Growth is by half again: a capacity of 10 becomes 15, and 0 becomes 0, which then rises to
    /// _Count. If adding half would pass the maximum size, the growth drops to 0 and the result is
    /// exactly _Count.
    /// </summary>
    internal static unsafe uint VectorGrowTo(std.ar *self, uint _Count)
    {
        uint capacity = Module1.VectorCapacity(self);
        int grown;
        // Written as max - cap/2 < cap so that the sum cap + cap/2 is never computed when it could
        // overflow.
        bool wouldOverflow = Module1.VectorMaxSize(self) - (capacity / 2U) < capacity;
        if (wouldOverflow)
        {
            grown = 0;
        }
        else
        {
            grown = (int) (capacity + capacity / 2U);
        }
        capacity = (uint) grown;
        bool isTooSmall = capacity < _Count;
        if (isTooSmall)
        {
            capacity = _Count;
        }
        uint result = capacity;
        return result;
    }

    /// <summary>
    /// The maximum element count for 4-byte elements is 1073741823 (0x3FFFFFFF), so the byte size
    /// still fits in 32 bits. The branch only keeps the result at least 1.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.pv *self)
    {
        uint maxCount = 1073741823U;
        uint count;
        bool isPositive = maxCount > 1U;
        if (isPositive)
        {
            count = maxCount;
        }
        else
        {
            count = 1U;
        }
        uint result = count;
        return result;
    }

    internal static unsafe bec.NodeId *NodeIteratorDeref(std.sm *self)
    {
        bec.NodeId *result = Module1.IteratorDeref((std.dq *) self);
        return result;
    }

    internal static unsafe std.sm *NodeIteratorIncrement(std.sm *self)
    {
        Module1.IteratorIncrement((std.dq *) self);
        std.sm *result = self;
        return result;
    }

    internal static unsafe std.sm *InitNodeIterator(std.sm *self, bec.NodeId *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.InitIterator((std.dq *) self, _Parg, _Pvector);
        return self;
    }

    internal static unsafe std.ar *ForwardVector(std.ar *_Arg)
    {
        std.ar *result = _Arg;
        return result;
    }

    internal static unsafe bec.NodeId *VectorUninitializedCopy(std.ar *self, bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Ptr)
    {
        bec.NodeId *result = Module1.UninitializedCopyNodes((bec.NodeId*) _First, (bec.NodeId*) _Last, (bec.NodeId*) _Ptr, (std.pv *) ((int) self + 12));
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNode(bec.NodeId *_Val)
    {
        bec.NodeId *result = _Val;
        return result;
    }

    internal static unsafe void ConstructNodeCopy(std.pv *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.dsv(_Alval, _Pdest, Module1.ForwardNodeArg((bec.NodeId*) _Src));
    }

    internal static unsafe void ConstructNode(std.pv *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.ConstructNodeAt(_Alval, _Pdest, Module1.ForwardNodeValue((bec.NodeId*) _Src));
    }

    internal static unsafe bool AllocatorsNotEqual(std.pv *_Left, std.pv *_Right)
    {
        bool notEqual = !Module1.AllocatorsEqual(_Left, _Right);
        bool result = notEqual;
        return result;
    }

    internal static unsafe bec.NodeId *MoveNode(bec.NodeId *_Arg)
    {
        bec.NodeId *result = _Arg;
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNodeReference(bec.NodeId *_Val)
    {
        bec.NodeId *result = _Val;
        return result;
    }

    internal static unsafe void ConstructNodeMove(std.pv *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.fjh(_Alval, _Pdest, Module1.MoveNode((bec.NodeId*) _Src));
    }

    internal static unsafe bec.NodeId *CopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest)
    {
        bec.NodeId *result;

        std._Nonscalar_ptr_iterator_tag _Ptag = Module1.dkj((bec.NodeId*) _First, (bec.NodeId*) _Dest);
        result = Module1.CopyNodes(_First, _Last, _Dest, _Ptag);
        return result;
    }

    internal static unsafe void ConstructNodeAt(std.pv *self, bec.NodeId *_Ptr, bec.NodeId *_Val)
    {
        Module1.dsy(_Ptr, _Val);
    }

    internal static unsafe bec.NodeId *UninitializedCopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest, std.pv *_Al)
    {
        bec.NodeId *result;

        std._Nonscalar_ptr_iterator_tag _Ptag = Module1.dkj((bec.NodeId*) _First, (bec.NodeId*) _Dest);
        result = Module1.dtu(_First, _Last, _Dest, _Al, Module1.NodeValueCategory((bec.NodeId*) _First), _Ptag);
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNodeArg(bec.NodeId *_Arg)
    {
        bec.NodeId *result = _Arg;
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNodeValue(bec.NodeId *_Arg)
    {
        bec.NodeId *result = _Arg;
        return result;
    }

    internal static unsafe bool AllocatorsEqual(std.pv *left, std.pv *right)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Copies element by element with a 4-byte stride and returns the end of the destination. An
    /// empty range (_First == _Last) copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe bec.NodeId *CopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while ((int) _First != (int) _Last)
        {
            Module1.fac((bec.NodeId*) _Dest, Module1.ForwardNodeForCopy((bec.NodeId*) _First));
            _Dest = (bec.NodeId*) ((int) _Dest + 4);
            _First = (bec.NodeId*) ((int) _First + 4);
        }
        bec.NodeId *result = _Dest;
        return result;
    }

    internal static unsafe void ManageFunctionPointerB(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dtl(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerC(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dtm(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerD(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dtn(in_buffer, out_buffer, op);
    }

    internal static unsafe bec.NodeId *NodeValueCategory(bec.NodeId *value)
    {
        bec.NodeId *result = null;
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNodeForCopy(bec.NodeId *_Arg)
    {
        bec.NodeId *result = _Arg;
        return result;
    }

    internal static unsafe boost.pd *IdentityFunction(boost.pd *value, int unused)
    {
        boost.pd *result = value;
        return result;
    }

    internal static unsafe boost.detail.sn *StoreFunctionPointer(boost.detail.sn *self, boost.pd *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.pd *LoadFunctionPointer(boost.detail.sn *self)
    {
        boost.pd *result = (boost.pd *) (*((int *) self));
        return result;
    }

    internal static unsafe string StdStringToManaged3(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    internal static unsafe string StdStringToManaged4(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    internal static unsafe string StdStringToManaged5(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    internal static unsafe void DestroyCallbackB(boost.ck *self)
    {
        Module1.bke((boost.dl *) self);
    }

    internal static unsafe void DestroyCallbackC(boost.cl *self)
    {
        Module1.bkf((boost.dm *) self);
    }

    internal static float ToManaged(Single input)
    {
        float result = unchecked((float) input);
        return result;
    }

    internal static unsafe string ToManaged(std.at *input)
    {
        string result = Module1.StdStringToManaged5(input);
        return result;
    }

    internal static unsafe boost.pe *AssignCallbackE(boost.pe *self, boost.pe *source)
    {
        Module1.AssignFunctionBaseE((boost.qh *) self, (boost.qh *) source);
        return self;
    }

    internal static unsafe boost.pf *AssignCallbackF(boost.pf *self, boost.pf *source)
    {
        Module1.AssignFunctionBaseF((boost.qi *) self, (boost.qi *) source);
        return self;
    }

    internal static unsafe boost.qh *AssignFunctionBaseE(boost.qh *self, boost.qh *source)
    {
        if (self == source)
        {
            return self;
        }
        Module1.cfb((boost.function_base *) self);
        Module1.dvc(self, source);
        return self;
    }

    internal static unsafe boost.qi *AssignFunctionBaseF(boost.qi *self, boost.qi *source)
    {
        if (self == source)
        {
            return self;
        }
        Module1.cfb((boost.function_base *) self);
        Module1.dvd(self, source);
        return self;
    }

    internal static unsafe void ManageFunctionPointerE(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dwi(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerF(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dwj(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerG(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.dwk(in_buffer, out_buffer, op);
    }

    internal static unsafe boost.pe *IdentityCallbackE(boost.pe *value, int unused)
    {
        boost.pe *result = value;
        return result;
    }

    internal static unsafe boost.detail.so *StoreCallbackE(boost.detail.so *self, boost.pe *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.pe *LoadCallbackE(boost.detail.so *self)
    {
        boost.pe *result = (boost.pe *) (*((int *) self));
        return result;
    }

    internal static unsafe boost.pf *IdentityCallbackF(boost.pf *value, int unused)
    {
        boost.pf *result = value;
        return result;
    }

    internal static unsafe boost.detail.sp *StoreCallbackF(boost.detail.sp *self, boost.pf *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.pf *LoadCallbackF(boost.detail.sp *self)
    {
        boost.pf *result = (boost.pf *) (*((int *) self));
        return result;
    }

    internal static unsafe string StdStringToManaged6(std.at *str)
    {
        string result;

        string text = null;
        if (Module1.bja(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.bjc(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.cgr(str), 0, (int) Module1.che(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Tears down the connection vector in place. Bit 0 of flags asks for the object's own memory
    /// to be freed as well. The pointer is returned even after it has been deleted, so callers must
    /// not dereference it then.
    /// </summary>
    internal static unsafe void *DeleteConnectionVector(std.lq *self, uint flags)
    {
        Module1.dxw(self);
        bool shouldFree = (flags & 1U) != 0U;
        if (shouldFree)
        {
            Module1.delete(self);
        }
        void *result = self;
        return result;
    }

    internal static unsafe void DestroyCallbackG(boost.gh *self)
    {
        Module1.ClearCallbackG((boost.gl *) self);
    }

    internal static unsafe std.su *MenuVectorBegin(std.dc *self, std.su *iterator)
    {
        Module1.InitMenuIterator(iterator, (bec.MenuItem*) (*((int *) self)), (std._Container_base0 *) self);
        std.su *result = iterator;
        return result;
    }

    internal static unsafe std.su *MenuVectorEnd(std.dc *self, std.su *iterator)
    {
        Module1.InitMenuIterator(iterator, (bec.MenuItem*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.su *result = iterator;
        return result;
    }

    internal static unsafe void ClearCallbackG(boost.gl *self)
    {
        Module1.ClearCallbackGCore(self);
    }

    internal static unsafe std.ep *ListBegin(std.dg *self, std.ep *iterator)
    {
        Module1.bnu(iterator, *((int *) (*((int *) self))), (std.eq *) self);
        std.ep *result = iterator;
        return result;
    }

    internal static unsafe std.sv *ConnectionVectorBegin(std.lq *self, std.sv *iterator)
    {
        Module1.InitConnectionIterator(iterator, (boost.signals2.connection*) (*((int *) self)), (std._Container_base0 *) self);
        std.sv *result = iterator;
        return result;
    }

    /// <summary>
    /// Appends a signals2 connection. This mirrors VectorPushBack with an 8-byte element: offsets
    /// are shifted by 3 and the end moves by 8. A source inside the buffer is found again by its
    /// index after growth.
    /// </summary>
    internal static unsafe void ConnectionVectorPushBack(std.lq *self, boost.signals2.connection *_Val)
    {
        bool isInside = Module1.ConnectionVectorContains(self, Module1.eco(_Val));
        if (isInside)
        {
            // The index comes from the resolved address. A byte offset of 24 is index 3, and that
            // element lives at begin + 3*8 after any reallocation.
            uint index = (uint) ((int) Module1.eco(_Val) - *((int *) self)) >> 3;
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.ConnectionVectorReserveFor(self, 1U);
            }
            Module1.ConnectionVectorOrphanRange(self, (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) (*((int *) ((int) self + 4))));
            Module1.ecp((std.sw *) ((int) self + 12), (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) (*((int *) self) + (int) (index * 8U)));
            *((int *) ((int) self + 4)) += 8;
        }
        else
        {
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.ConnectionVectorReserveFor(self, 1U);
            }
            Module1.ConnectionVectorOrphanRange(self, (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) (*((int *) ((int) self + 4))));
            Module1.ecq((std.sw *) ((int) self + 12), (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) _Val);
            *((int *) ((int) self + 4)) += 8;
        }
    }

    internal static unsafe bec.MenuItem *MenuIteratorDeref(std.st *self)
    {
        bec.MenuItem *result = (bec.MenuItem *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// MenuItem elements are 136 bytes. This stride has to match the divisor in MenuVectorTidy, or
    /// iteration and deallocation drift apart.
    /// </summary>
    internal static unsafe std.st *MenuIteratorIncrement(std.st *self)
    {
        *((int *) self) += 136;
        std.st *result = self;
        return result;
    }

    internal static unsafe bool MenuIteratorNotEqual(std.st *self, std.st *_Right)
    {
        bool notEqual = !Module1.MenuIteratorEqual(self, _Right);
        bool result = notEqual;
        return result;
    }

    internal static unsafe boost.signals2.connection *ConnectionIteratorDeref(std.sv *self)
    {
        boost.signals2.connection *result = Module1.ConnectionIteratorDerefCore(self);
        return result;
    }

    internal static unsafe std.ii *GetHeadNode(std.fw *self)
    {
        std.ii *result = Module1.GetHeadNodeCore(self);
        return result;
    }

    /// <summary>
    /// Frees the menu buffer when one exists. The elements in [begin, end) are destroyed first,
    /// then the storage is returned with its capacity in elements: a 272-byte capacity span is 2
    /// items. The three pointers are zeroed in every case so the vector reads as empty.
    /// </summary>
    internal static unsafe void MenuVectorTidy(std.dc *self)
    {
        bool hasStorage = *((int *) self) != 0;
        if (hasStorage)
        {
            Module1.evo((std._Container_base0*) self);
            Module1.dzh(self, (bec.MenuItem*) (*((int *) self)), (bec.MenuItem*) (*((int *) ((int) self + 4))));
            Module1.dzi((std.dz *) ((int) self + 12), (bec.MenuItem*) (*((int *) self)), (uint) (*((int *) ((int) self + 8)) - *((int *) self)) / 136U);
        }
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
    }

    internal static unsafe std.em *InitMenuVectorStorage(std.em *self, std.dz *_Al)
    {
        Module1.bks((std.dz *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe void DestroyMenuVectorStorage(std.em *self)
    { }

    /// <summary>
    /// Same empty check, trivial check and manager-at-offset-8 order as ClearFunctionCore, applied
    /// to the callback type G.
    /// </summary>
    internal static unsafe void ClearCallbackGCore(boost.gl *self)
    {
        bool hasManager = *((int *) self) != 0;
        if (hasManager)
        {
            bool isNotTrivial = !Module1.cfa((boost.function_base *) self);
            if (isNotTrivial)
            {
                Module1.eah(Module1.dzl(self), (boost.detail.function.function_buffer *) ((int) self + 8));
            }
            *((int *) self) = 0;
        }
    }

    internal static unsafe boost.signals2.detail.eo *LoadSignalImpl(boost.ec *self)
    {
        boost.signals2.detail.eo *result = (boost.signals2.detail.eo *) (*((int *) self));
        return result;
    }

    internal static unsafe void ConnectionVectorDestroyRange(std.lq *self, boost.signals2.connection *_First, boost.signals2.connection *_Last)
    {
        Module1.ecu(_First, _Last, (std.sw *) ((int) self + 12));
    }

    internal static unsafe bool ConnectionVectorContains(std.lq *self, boost.signals2.connection *_Ptr)
    {
        bool isOutside = (uint) _Ptr >= (uint) (*((int *) ((int) self + 4))) || (uint) (*((int *) self)) > (uint) _Ptr;
        bool result = !isOutside;
        return result;
    }

    internal static unsafe void ConnectionVectorReserveFor(std.lq *self, uint _Count)
    {
        uint size = Module1.dzu(self);
        bool isTooLong = Module1.dzv(self) - _Count < size;
        if (isTooLong)
        {
            Module1.dzx(self);
        }
        else
        {
            size += _Count;
            bool needsGrowth = size > Module1.dzt(self);
            if (needsGrowth)
            {
                Module1.dzs(self, Module1.dzw(self, size));
            }
        }
    }

    /// <summary>
    /// Same teardown as MenuVectorTidy for 8-byte connections. The range is destroyed, then the
    /// capacity is released as a byte span shifted right by 3, and the begin, end and capacity
    /// words are zeroed last.
    /// </summary>
    internal static unsafe void ConnectionVectorTidy(std.lq *self)
    {
        bool hasStorage = *((int *) self) != 0;
        if (hasStorage)
        {
            Module1.evo((std._Container_base0*) self);
            Module1.ConnectionVectorDestroyRange(self, (boost.signals2.connection*) (*((int *) self)), (boost.signals2.connection*) (*((int *) ((int) self + 4))));
            Module1.dzy((std.sw *) ((int) self + 12), (boost.signals2.connection*) (*((int *) self)), (uint) (*((int *) ((int) self + 8)) - *((int *) self)) >> 3);
        }
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
    }

    internal static unsafe void ConnectionVectorOrphanRange(std.lq *self, boost.signals2.connection *first, boost.signals2.connection *last)
    { }

    internal static unsafe std.sy *InitConnectionVectorStorage(std.sy *self, std.sw *_Al)
    {
        Module1.InitConnectionAllocator((std.sw *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe void DestroyConnectionVectorStorage(std.sy *self)
    { }

    internal static unsafe std.sw *InitConnectionAllocator(std.sw *self)
    {
        return self;
    }

    internal static unsafe std.sw *InitConnectionAllocator(std.sw *self, std.sw *other)
    {
        return self;
    }

    internal static unsafe bool MenuIteratorEqual(std.st *self, std.st *_Right)
    {
        Module1.eaa(self, _Right);
        bool equal = *((int *) self) == *((int *) _Right);
        bool result = equal;
        return result;
    }

    internal static unsafe std.su *InitMenuIterator(std.su *self, bec.MenuItem *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.dzz((std.st *) self, (bec.MenuItem*) _Parg, _Pvector);
        return self;
    }

    internal static unsafe std.sv *InitConnectionIterator(std.sv *self, boost.signals2.connection *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.ead((std.ss *) self, (boost.signals2.connection*) _Parg, _Pvector);
        return self;
    }

    internal static unsafe boost.signals2.connection *ConnectionIteratorDerefCore(std.sv *self)
    {
        boost.signals2.connection *result = Module1.eae((std.ss *) self);
        return result;
    }

    internal static unsafe std.sv *ConnectionIteratorAdvance(std.sv *self, int _Off)
    {
        Module1.eaf((std.ss *) self, _Off);
        std.sv *result = self;
        return result;
    }

    internal static unsafe std.ii *GetHeadNodeCore(std.fw *self)
    {
        std.ii *result = Module1.cal(*(int*) self);
        return result;
    }
}
