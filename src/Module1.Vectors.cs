/*
 * Low-level helpers for native containers and callables, all read and written through raw 32-bit
 * pointer words. The vectors of node ids, menu items and connections share one layout: begin at
 * offset 0, end at 4, capacity end at 8 and the allocator at 12. Iterators hold only a position
 * word, and push-back first checks that one more slot fits before it constructs an element at the
 * end word and bumps that word by the element size. Callable wrappers keep a manager word first
 * and their functor buffer at offset 8, and they are cleared or assigned through that word. Other
 * helpers forward tracked-object visits inside bound argument lists, convert native strings to
 * .NET strings with newline normalization, and store or load single pointers.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Treats the storage block as the bound action-list value it begins with and visits that
    /// value, so the visitor reaches the wrapped action-list pointer through VisitActionListValue.
    /// </summary>
    internal static unsafe void VisitActionListStorage(boost._bi.storage1_action_list *self, boost.signals2.detail.tracked_objects_visitor *visitor)
    {
        Module1.VisitActionListValue(visitor, (boost._bi.value_action_list_pointer *) self, 0);
    }

    /// <summary>
    /// Unwraps the bound string value to the char-pointer slot it holds and hands that slot to
    /// VisitStringArgument; the trailing int is ignored at every level of the chain.
    /// </summary>
    internal static unsafe void VisitStringValue(boost.signals2.detail.tracked_objects_visitor *visitor, boost._bi.value_char_pointer *target, int unused)
    {
        Module1.VisitStringArgument(visitor, Module1.UnwrapStringValue(target), 0);
    }

    /// <summary>
    /// The bound value holds the char pointer as its first member, so a plain cast of the value's
    /// address yields the address of that pointer.
    /// </summary>
    internal static unsafe sbyte **UnwrapStringValue(boost._bi.value_char_pointer *value)
    {
        sbyte **result = (sbyte **) value;
        return result;
    }

    /// <summary>
    /// Returns the member-function holder unchanged; the int argument plays no part in the result.
    /// </summary>
    internal static unsafe boost._mfi.mf_action_list *IdentityMemberFn(boost._mfi.mf_action_list *function, int unused)
    {
        boost._mfi.mf_action_list *result = function;
        return result;
    }

    /// <summary>
    /// Visit chain for a bound action-list value: unwrap to the ActionList pointer slot, then
    /// forward to VisitActionListArgument, which reaches VisitActionListReference.
    /// </summary>
    internal static unsafe void VisitActionListValue(boost.signals2.detail.tracked_objects_visitor *visitor, boost._bi.value_action_list_pointer *target, int unused)
    {
        Module1.VisitActionListArgument(visitor, Module1.UnwrapActionListForVisit(target), 0);
    }

    internal static unsafe void VisitStringArgument(boost.signals2.detail.tracked_objects_visitor *visitor, sbyte **target, int unused)
    {
        Module1.VisitStringReference(visitor, target);
    }

    /// <summary>
    /// Picks the bound action-list argument from the list by unwrapping the value; the list pointer
    /// itself is not read.
    /// </summary>
    internal static unsafe ActionList **SelectActionListArgument(boost._bi.list_action_list_char_pointer *self, boost._bi.value_action_list_pointer *value)
    {
        ActionList **result = Module1.UnwrapActionListValue(value);
        return result;
    }

    /// <summary>
    /// Same as SelectActionListArgument but for the char-pointer argument; the list pointer is not
    /// read.
    /// </summary>
    internal static unsafe sbyte **SelectStringArgument(boost._bi.list_action_list_char_pointer *self, boost._bi.value_char_pointer *value)
    {
        sbyte **result = Module1.UnwrapStringForSelect(value);
        return result;
    }

    /// <summary>
    /// Cast only: the value's first member is the ActionList pointer, so its address is the address
    /// of that pointer.
    /// </summary>
    internal static unsafe ActionList **UnwrapActionListValue(boost._bi.value_action_list_pointer *value)
    {
        ActionList **result = (ActionList **) value;
        return result;
    }

    /// <summary>
    /// Same cast as UnwrapActionListValue, used on the visit path rather than the select path.
    /// </summary>
    internal static unsafe ActionList **UnwrapActionListForVisit(boost._bi.value_action_list_pointer *value)
    {
        ActionList **result = (ActionList **) value;
        return result;
    }

    internal static unsafe sbyte **UnwrapStringForSelect(boost._bi.value_char_pointer *value)
    {
        sbyte **result = (sbyte **) value;
        return result;
    }

    internal static unsafe boost._bi.bind_t_action_list *IdentityBindList(boost._bi.bind_t_action_list *value, int unused)
    {
        boost._bi.bind_t_action_list *result = value;
        return result;
    }

    /// <summary>
    /// Writes the address as a 32-bit int into the first word of the holder, so it fits only 32-bit
    /// addresses; LoadBindListPointer reads back the same word.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_bind_t_action_list *StoreBindListPointer(boost.detail.addr_impl_ref_bind_t_action_list *self, boost._bi.bind_t_action_list *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    /// <summary>
    /// Reads back the word StoreBindListPointer wrote and returns it as a pointer.
    /// </summary>
    internal static unsafe boost._bi.bind_t_action_list *LoadBindListPointer(boost.detail.addr_impl_ref_bind_t_action_list *self)
    {
        boost._bi.bind_t_action_list *result = (boost._bi.bind_t_action_list *) (*((int *) self));
        return result;
    }

    internal static unsafe void VisitActionListArgument(boost.signals2.detail.tracked_objects_visitor *visitor, ActionList **target, int unused)
    {
        Module1.VisitActionListReference(visitor, target);
    }

    internal static unsafe boost._mfi.mf_action_list *IdentityMemberFnHolder(boost._mfi.mf_action_list *value, int unused)
    {
        boost._mfi.mf_action_list *result = value;
        return result;
    }

    /// <summary>
    /// Same store pattern as StoreBindListPointer: the member-function holder's address goes into
    /// the first 32-bit word of self.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_mf_action_list *StoreMemberFnPointer(boost.detail.addr_impl_ref_mf_action_list *self, boost._mfi.mf_action_list *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    /// <summary>
    /// Reads back the word that StoreMemberFnPointer wrote.
    /// </summary>
    internal static unsafe boost._mfi.mf_action_list *LoadMemberFnPointer(boost.detail.addr_impl_ref_mf_action_list *self)
    {
        boost._mfi.mf_action_list *result = (boost._mfi.mf_action_list *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Dereferences the slot once, reading the stored pointer as a 32-bit word, and passes that
    /// pointer, not the slot address, on to VisitRawPointer.
    /// </summary>
    internal static unsafe void VisitMemberFnPointer(boost.signals2.detail.tracked_objects_visitor *visitor, boost._mfi.mf_action_list **target, boost.mpl.true_ *unused)
    {
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    /// <summary>
    /// Reads the char pointer held in the slot and passes it to VisitRawPointer, the same way as
    /// VisitMemberFnPointer.
    /// </summary>
    internal static unsafe void VisitStringPointer(boost.signals2.detail.tracked_objects_visitor *visitor, sbyte **target, boost.mpl.true_ *unused)
    {
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    /// <summary>
    /// Reads the ActionList pointer held in the slot and passes it to VisitRawPointer.
    /// </summary>
    internal static unsafe void VisitActionListPointer(boost.signals2.detail.tracked_objects_visitor *visitor, ActionList **target, boost.mpl.true_ *unused)
    {
        Module1.VisitRawPointer(visitor, (void *) (*((int *) target)));
    }

    internal static unsafe void VisitRawPointer(boost.signals2.detail.tracked_objects_visitor *visitor, void *pointer)
    { }

    /// <summary>
    /// Converts a native string to a .NET string by decoding its bytes as UTF-8, and turns bare LF
    /// line ends into CRLF.
    /// </summary>
    internal static unsafe string StdStringToManaged(std.@string *str)
    {
        string result;

        string text = null;
        // Empty input returns "" without touching the text pointer.
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            // StringFind returns uint.MaxValue when character 13 (CR) is absent. Only then are LFs
            // widened, so text that already holds "\r\n" is not turned into "\r\r\n".
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                // Decodes exactly StringByteLength bytes from the text pointer, so the count is in
                // bytes, not characters. Example: "a\nb" is 3 bytes and becomes "a\r\nb".
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                // Some CR is present, so the decoded text is returned unchanged, including any
                // lone LF elsewhere in it.
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Plain int copy; unchecked means no overflow exception can be raised.
    /// </summary>
    internal static int ToManagedInt(Int32 input)
    {
        int result = unchecked((int) input);
        return result;
    }

    /// <summary>
    /// Constructs the slot callable by initialising its inner function object, which resets its
    /// manager word to the empty state.
    /// </summary>
    internal static unsafe boost.function_slot *InitSlotFunction(boost.function_slot *self)
    {
        Module1.InitFunction((boost.function_n_slot *) self);
        return self;
    }

    /// <summary>
    /// Reads the first word of the shared pointer as the object pointer; this only reads and
    /// changes nothing else in the holder.
    /// </summary>
    internal static unsafe VarGridModel *LoadGridModelPointer(boost.shared_ptr_var_grid_model *self)
    {
        VarGridModel *result = (VarGridModel *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// A freshly initialised function object has its manager reset by ResetFunctionManager, so it
    /// starts out empty.
    /// </summary>
    internal static unsafe boost.function_n_slot *InitFunction(boost.function_n_slot *self)
    {
        Module1.ResetFunctionManager((boost.function_base *) self);
        return self;
    }

    /// <summary>
    /// Drops the unused tag and forwards the buffers and the requested operation to the
    /// stored-function-pointer manager for this callable type.
    /// </summary>
    internal static unsafe void ManageFunctionPointerA(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerA(in_buffer, out_buffer, op);
    }

    /// <summary>
    /// Same steps and results as StdStringToManaged: "" for empty input, UTF-8 decoding of the byte
    /// length, and LF widened to CRLF only when no CR is present.
    /// </summary>
    internal static unsafe string StdStringToManaged2(std.@string *str)
    {
        string result;

        string text = null;
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Delegates to CopyIntVectorToList; the returned list is a managed copy of the vector's ints.
    /// </summary>
    internal static unsafe System.Collections.Generic.List<int> ToManaged(std.vector_int *input)
    {
        System.Collections.Generic.List<int> result = Module1.CopyIntVectorToList(input);
        return result;
    }

    /// <summary>
    /// Wraps the native node id pointer in a managed NodeId through its pointer constructor.
    /// </summary>
    internal static unsafe MySQL.Grt.NodeId ToManaged(bec.NodeId *input)
    {
        MySQL.Grt.NodeId result = new MySQL.Grt.NodeId(input);
        return result;
    }

    /// <summary>
    /// Destroys callable A by clearing it: ClearFunction leads to ClearFunctionCore, which destroys
    /// a non-trivial functor and zeroes the manager word.
    /// </summary>
    internal static unsafe void DestroyCallbackA(boost.function_a *self)
    {
        Module1.ClearFunction((boost.function_n_a *) self);
    }

    /// <summary>
    /// Builds a const iterator at the vector's begin word (offset 0) and attaches it to the vector
    /// as its container.
    /// </summary>
    internal static unsafe std.vector_node_id_const_iterator *VectorBegin(std.vector_node_id *self, std.vector_node_id_const_iterator *iterator)
    {
        Module1.InitIterator(iterator, (bec.NodeId*) (*((int *) self)), (std._Container_base0 *) self);
        std.vector_node_id_const_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Builds a const iterator at the end word (offset 4), one past the last element, so a loop
    /// from VectorBegin stops there.
    /// </summary>
    internal static unsafe std.vector_node_id_const_iterator *VectorEnd(std.vector_node_id *self, std.vector_node_id_const_iterator *iterator)
    {
        Module1.InitIterator(iterator, (bec.NodeId*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.vector_node_id_const_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Element count is (end - begin) / 4 because each NodeId slot is 4 bytes. Example: begin
    /// 0x1000 and end 0x100C give 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.vector_node_id *self)
    {
        uint result = (uint) (*((int *) ((int) self + 4)) - *((int *) self)) >> 2;
        return result;
    }

    /// <summary>
    /// The iterator's first word is its position, which is also the address of the current element.
    /// </summary>
    internal static unsafe bec.NodeId *IteratorDeref(std.vector_node_id_const_iterator *self)
    {
        bec.NodeId *result = (bec.NodeId *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Negation of IteratorEqual, so it carries the same compatibility check.
    /// </summary>
    internal static unsafe bool IteratorNotEqual(std.vector_node_id_const_iterator *self, std.vector_node_id_const_iterator *_Right)
    {
        bool notEqual = !Module1.IteratorEqual(self, _Right);
        bool result = notEqual;
        return result;
    }

    /// <summary>
    /// Assigns from source through the shared base routine, which guards against self-assignment;
    /// self is returned so assignments can chain.
    /// </summary>
    internal static unsafe boost.function_d *AssignFunction(boost.function_d *self, boost.function_d *source)
    {
        Module1.AssignFunctionBase((boost.function_n_d *) self, (boost.function_n_d *) source);
        return self;
    }

    /// <summary>
    /// Thin forwarder; ClearFunctionCore does all the work.
    /// </summary>
    internal static unsafe void ClearFunction(boost.function_n_a *self)
    {
        Module1.ClearFunctionCore(self);
    }

    /// <summary>
    /// Stores the element address as the iterator's position word, then links the iterator to its
    /// container through AttachIteratorToContainer.
    /// </summary>
    internal static unsafe std.vector_node_id_const_iterator *InitIterator(std.vector_node_id_const_iterator *self, bec.NodeId *_Parg, std._Container_base0 *_Pvector)
    {
        *((int *) self) = (int) _Parg;
        Module1.AttachIteratorToContainer((std._Iterator_base0 *) self, _Pvector);
        return self;
    }

    /// <summary>
    /// Moves forward one NodeId slot (4 bytes), matching the stride that VectorSize divides by.
    /// </summary>
    internal static unsafe std.vector_node_id_const_iterator *IteratorIncrement(std.vector_node_id_const_iterator *self)
    {
        *((int *) self) += 4;
        std.vector_node_id_const_iterator *result = self;
        return result;
    }

    /// <summary>
    /// The compatibility check runs first; equality then compares only the 32-bit position words.
    /// </summary>
    internal static unsafe bool IteratorEqual(std.vector_node_id_const_iterator *self, std.vector_node_id_const_iterator *_Right)
    {
        Module1.CheckIteratorsCompatible(self, _Right);
        bool equal = *((int *) self) == *((int *) _Right);
        bool result = equal;
        return result;
    }

    /// <summary>
    /// The self-check matters: resetting self's manager before copying would otherwise empty the
    /// source before CopyCallbackD could read it.
    /// </summary>
    internal static unsafe boost.function_n_d *AssignFunctionBase(boost.function_n_d *self, boost.function_n_d *source)
    {
        if (self == source)
        {
            return self;
        }
        // Any functor self already holds is released here, before the copy from source.
        Module1.ResetFunctionManager((boost.function_base *) self);
        Module1.CopyCallbackD(self, source);
        return self;
    }

    /// <summary>
    /// A zero first word means the callable is already empty, so nothing is destroyed and nothing
    /// is written.
    /// </summary>
    internal static unsafe void ClearFunctionCore(boost.function_n_a *self)
    {
        bool hasManager = *((int *) self) != 0;
        if (hasManager)
        {
            // Only a non-trivial functor needs its manager called to destroy what sits in the
            // buffer at offset 8; a trivial one is just forgotten.
            bool isNotTrivial = !Module1.HasTrivialFunctor((boost.function_base *) self);
            if (isNotTrivial)
            {
                // The functor buffer starts 8 bytes into the function object, after the manager
                // word.
                Module1.DestroyCallbackAFunctor(Module1.GetFunctionManager(self), (boost.detail.function.function_buffer *) ((int) self + 8));
            }
            *((int *) self) = 0;
        }
    }

    internal static unsafe void CheckIteratorsCompatible(std.vector_node_id_const_iterator *self, std.vector_node_id_const_iterator *other)
    { }

    /// <summary>
    /// Clears the lowest bit of the manager word (&amp; -2) before using it as a manager pointer,
    /// since the stored word may carry a flag there.
    /// </summary>
    internal static unsafe boost.detail.function.basic_vtable_a *GetFunctionManager(boost.function_n_a *self)
    {
        boost.detail.function.basic_vtable_a *result = (boost.detail.function.basic_vtable_a *) (*((int *) self) & -2);
        return result;
    }

    /// <summary>
    /// Appends a copy of *_Val. The value may live inside this same vector, so that case is handled
    /// apart from an outside value.
    /// </summary>
    internal static unsafe void VectorPushBack(std.vector_node_id *self, bec.NodeId *_Val)
    {
        // Inside means _Val lies in [begin, end); growing could move the buffer and leave _Val
        // pointing at freed storage.
        bool isInside = Module1.VectorContains(self, (bec.NodeId*) _Val);
        if (isInside)
        {
            // Saves the element's index before any reallocation. Example: begin 0x1000 and _Val
            // 0x1008 give index 2, and the source is rebuilt as begin + 2 * 4 after growth.
            uint index = (uint) ((int) _Val - *((int *) self)) >> 2;
            // The end word equals the capacity-end word only when no free slot remains.
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            // Copy-constructs into the slot at the end word from the source recomputed off the
            // current begin, which stays correct even if VectorReserveFor moved the data.
            Module1.ConstructNodeCopy((std.allocator_node_id *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) self) + (int) (index * 4U)));
            *((int *) ((int) self + 4)) += 4;
        }
        else
        {
            // _Val lies outside the vector, so its address stays valid across a reallocation and
            // is used as given.
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.VectorReserveFor(self, 1U);
            }
            Module1.VectorOrphanRange(self, (bec.NodeId*) (*((int *) ((int) self + 4))), (bec.NodeId*) (*((int *) ((int) self + 4))));
            Module1.ConstructNode((std.allocator_node_id *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), _Val);
            *((int *) ((int) self + 4)) += 4;
        }
    }

    /// <summary>
    /// Capacity in elements: (capacity end - begin) / 4.
    /// </summary>
    internal static unsafe uint VectorCapacity(std.vector_node_id *self)
    {
        uint result = (uint) (*((int *) ((int) self + 8)) - *((int *) self)) >> 2;
        return result;
    }

    /// <summary>
    /// Forwards to the allocator at offset 12, which returns a fixed ceiling.
    /// </summary>
    internal static unsafe uint VectorMaxSize(std.vector_node_id *self)
    {
        uint result = Module1.AllocatorMaxSize((std.allocator_node_id *) ((int) self + 12));
        return result;
    }

    internal static unsafe bool VectorContains(std.vector_node_id *self, bec.NodeId *_Ptr)
    {
        // Unsigned comparisons test the half-open range [begin, end); a pointer equal to end, or
        // any pointer into an empty vector, counts as outside.
        bool isOutside = (uint) _Ptr >= (uint) (*((int *) ((int) self + 4))) || (uint) (*((int *) self)) > (uint) _Ptr;
        bool result = !isOutside;
        return result;
    }

    /// <summary>
    /// Makes room for _Count more elements, throwing if the total would pass VectorMaxSize.
    /// </summary>
    internal static unsafe void VectorReserveFor(std.vector_node_id *self, uint _Count)
    {
        uint size = Module1.VectorSize(self);
        // Written as max - count < size so that size + count can't wrap around. Example: with max
        // M and size M - 1, asking for 2 gives M - 2 < M - 1, which is too long.
        bool isTooLong = Module1.VectorMaxSize(self) - _Count < size;
        if (isTooLong)
        {
            Module1.ThrowNodeIdVectorTooLong(self);
        }
        else
        {
            // Reallocates only when the new size is beyond the current capacity; otherwise the
            // buffer and any pointers into it stay put.
            size += _Count;
            bool needsGrowth = size > Module1.VectorCapacity(self);
            if (needsGrowth)
            {
                // VectorGrowTo may pick a size above what was asked for, which keeps repeated
                // push-backs from reallocating each time.
                Module1.NodeIdVectorReallocate(self, Module1.VectorGrowTo(self, size));
            }
        }
    }

    internal static unsafe void VectorOrphanRange(std.vector_node_id *self, bec.NodeId *first, bec.NodeId *last)
    { }

    /// <summary>
    /// Initialises the allocator at offset 12 from _Al, then zeroes begin, end and capacity end, so
    /// the new vector has size 0, capacity 0 and no storage.
    /// </summary>
    internal static unsafe std.vector_val_node_id *InitVectorStorage(std.vector_val_node_id *self, std.allocator_node_id *_Al)
    {
        Module1.InitNodeAllocator((std.allocator_node_id *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe std.allocator_node_id *InitNodeAllocator(std.allocator_node_id *self)
    {
        return self;
    }

    internal static unsafe std.allocator_node_id *InitNodeAllocator(std.allocator_node_id *self, std.allocator_node_id *other)
    {
        return self;
    }

    /// <summary>
    /// Allocates raw room for _Count node ids through AllocateNodeIds; no element is constructed
    /// here.
    /// </summary>
    internal static unsafe bec.NodeId *AllocateNodes(std.allocator_node_id *self, uint _Count)
    {
        bec.NodeId *result = Module1.AllocateNodeIds((uint) _Count, 0);
        return result;
    }

    /// <summary>
    /// Same structure as VectorPushBack but move-constructs; an inside source is again rebuilt from
    /// its saved index after any growth.
    /// </summary>
    internal static unsafe void VectorPushBackMove(std.vector_node_id *self, bec.NodeId *_Val)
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
            // The source is rebuilt as begin + index * 4 after the possible reallocation and
            // passed through MoveNode before the move-construct.
            Module1.ConstructNodeMove((std.allocator_node_id *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), Module1.MoveNode((bec.NodeId*) (*((int *) self) + (int) (index * 4U))));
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
            // An outside source keeps its own address and is moved from directly.
            Module1.ConstructNodeMove((std.allocator_node_id *) ((int) self + 12), (bec.NodeId*) (*((int *) ((int) self + 4))), Module1.MoveNode((bec.NodeId*) _Val));
            *((int *) ((int) self + 4)) += 4;
        }
    }

    /// <summary>
    /// Mutable-iterator counterpart of the const VectorBegin: position taken from the begin word at
    /// offset 0.
    /// </summary>
    internal static unsafe std.vector_node_id_iterator *VectorBegin(std.vector_node_id *self, std.vector_node_id_iterator *iterator)
    {
        Module1.InitNodeIterator(iterator, (bec.NodeId*) (*((int *) self)), (std._Container_base0 *) self);
        std.vector_node_id_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Mutable-iterator counterpart of the const VectorEnd: position taken from the end word at
    /// offset 4.
    /// </summary>
    internal static unsafe std.vector_node_id_iterator *VectorEnd(std.vector_node_id *self, std.vector_node_id_iterator *iterator)
    {
        Module1.InitNodeIterator(iterator, (bec.NodeId*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.vector_node_id_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Initialises the caller's allocator object from the vector's allocator at offset 12 and
    /// returns it.
    /// </summary>
    internal static unsafe std.allocator_node_id *GetAllocator(std.vector_node_id *self, std.allocator_node_id *allocator)
    {
        Module1.InitNodeAllocator(allocator, (std.allocator_node_id *) ((int) self + 12));
        std.allocator_node_id *result = allocator;
        return result;
    }

    /// <summary>
    /// Picks a new capacity: grow by half, but never less than _Count.
    /// </summary>
    internal static unsafe uint VectorGrowTo(std.vector_node_id *self, uint _Count)
    {
        uint capacity = Module1.VectorCapacity(self);
        int grown;
        // Tests whether capacity + capacity/2 would pass the maximum without computing that sum,
        // so the test itself can't overflow.
        bool wouldOverflow = Module1.VectorMaxSize(self) - (capacity / 2U) < capacity;
        if (wouldOverflow)
        {
            // On overflow the grown value falls to 0, so the check below picks exactly _Count.
            grown = 0;
        }
        else
        {
            // Example: capacity 10 gives 15. If _Count is 11, 15 is kept; from capacity 0, 0 is
            // below a _Count of 1, so the result is 1.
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
    /// Always returns 1073741823: that constant is above 1, so the branch that gives 1 is never
    /// taken.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.allocator_node_id *self)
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

    /// <summary>
    /// The mutable iterator has the const layout, so it reuses the const dereference.
    /// </summary>
    internal static unsafe bec.NodeId *NodeIteratorDeref(std.vector_node_id_iterator *self)
    {
        bec.NodeId *result = Module1.IteratorDeref((std.vector_node_id_const_iterator *) self);
        return result;
    }

    /// <summary>
    /// Reuses the const increment, a 4-byte step, and returns self for chaining.
    /// </summary>
    internal static unsafe std.vector_node_id_iterator *NodeIteratorIncrement(std.vector_node_id_iterator *self)
    {
        Module1.IteratorIncrement((std.vector_node_id_const_iterator *) self);
        std.vector_node_id_iterator *result = self;
        return result;
    }

    /// <summary>
    /// Builds the mutable iterator through the const initialiser; the two share one layout.
    /// </summary>
    internal static unsafe std.vector_node_id_iterator *InitNodeIterator(std.vector_node_id_iterator *self, bec.NodeId *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.InitIterator((std.vector_node_id_const_iterator *) self, _Parg, _Pvector);
        return self;
    }

    internal static unsafe std.vector_node_id *ForwardVector(std.vector_node_id *_Arg)
    {
        std.vector_node_id *result = _Arg;
        return result;
    }

    /// <summary>
    /// Copy-constructs [_First, _Last) into the raw storage at _Ptr using the vector's allocator at
    /// offset 12, and returns the end of what was written.
    /// </summary>
    internal static unsafe bec.NodeId *VectorUninitializedCopy(std.vector_node_id *self, bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Ptr)
    {
        bec.NodeId *result = Module1.UninitializedCopyNodes((bec.NodeId*) _First, (bec.NodeId*) _Last, (bec.NodeId*) _Ptr, (std.allocator_node_id *) ((int) self + 12));
        return result;
    }

    internal static unsafe bec.NodeId *ForwardNode(bec.NodeId *_Val)
    {
        bec.NodeId *result = _Val;
        return result;
    }

    /// <summary>
    /// Copy-constructs a node id at _Pdest from _Src through the allocator; used when push-back's
    /// source lies inside the vector.
    /// </summary>
    internal static unsafe void ConstructNodeCopy(std.allocator_node_id *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.ConstructCopiedNodeIdAt(_Alval, _Pdest, Module1.ForwardNodeArg((bec.NodeId*) _Src));
    }

    /// <summary>
    /// Constructs a node id at _Pdest from _Src that lies outside the vector; ends in
    /// CopyConstructNodeId through ConstructNodeAt.
    /// </summary>
    internal static unsafe void ConstructNode(std.allocator_node_id *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.ConstructNodeAt(_Alval, _Pdest, Module1.ForwardNodeValue((bec.NodeId*) _Src));
    }

    /// <summary>
    /// Since AllocatorsEqual always returns true, this always returns false.
    /// </summary>
    internal static unsafe bool AllocatorsNotEqual(std.allocator_node_id *_Left, std.allocator_node_id *_Right)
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

    /// <summary>
    /// Move-constructs the node id at _Pdest from _Src through ConstructMovedNodeIdAt.
    /// </summary>
    internal static unsafe void ConstructNodeMove(std.allocator_node_id *_Alval, bec.NodeId *_Pdest, bec.NodeId *_Src)
    {
        Module1.ConstructMovedNodeIdAt(_Alval, _Pdest, Module1.MoveNode((bec.NodeId*) _Src));
    }

    /// <summary>
    /// Works out the pointer category tag from the two pointers and dispatches to the tag overload
    /// of CopyNodes.
    /// </summary>
    internal static unsafe bec.NodeId *CopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest)
    {
        bec.NodeId *result;

        std._Nonscalar_ptr_iterator_tag _Ptag = Module1.NodeIdPointerCategory((bec.NodeId*) _First, (bec.NodeId*) _Dest);
        result = Module1.CopyNodes(_First, _Last, _Dest, _Ptag);
        return result;
    }

    /// <summary>
    /// The allocator argument goes unused; construction goes straight to CopyConstructNodeId at
    /// _Ptr.
    /// </summary>
    internal static unsafe void ConstructNodeAt(std.allocator_node_id *self, bec.NodeId *_Ptr, bec.NodeId *_Val)
    {
        Module1.CopyConstructNodeId(_Ptr, _Val);
    }

    /// <summary>
    /// Builds both tags, the pointer category and a value category, and passes them to the copy
    /// routine that picks its strategy from them.
    /// </summary>
    internal static unsafe bec.NodeId *UninitializedCopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest, std.allocator_node_id *_Al)
    {
        bec.NodeId *result;

        std._Nonscalar_ptr_iterator_tag _Ptag = Module1.NodeIdPointerCategory((bec.NodeId*) _First, (bec.NodeId*) _Dest);
        result = Module1.UninitializedCopyNodeIdsByCategory(_First, _Last, _Dest, _Al, Module1.NodeValueCategory((bec.NodeId*) _First), _Ptag);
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

    /// <summary>
    /// Every pair of these allocators compares equal, so memory from one can be freed through
    /// another.
    /// </summary>
    internal static unsafe bool AllocatorsEqual(std.allocator_node_id *left, std.allocator_node_id *right)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Assigns each element over already constructed destination slots in 4-byte steps and returns
    /// the position just past the last one written. With _First == _Last nothing is copied and
    /// _Dest comes back unchanged.
    /// </summary>
    internal static unsafe bec.NodeId *CopyNodes(bec.NodeId *_First, bec.NodeId *_Last, bec.NodeId *_Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        while ((int) _First != (int) _Last)
        {
            Module1.AssignNodeId((bec.NodeId*) _Dest, Module1.ForwardNodeForCopy((bec.NodeId*) _First));
            _Dest = (bec.NodeId*) ((int) _Dest + 4);
            _First = (bec.NodeId*) ((int) _First + 4);
        }
        bec.NodeId *result = _Dest;
        return result;
    }

    /// <summary>
    /// Forwarder for callable B's manager; drops the tag, as ManageFunctionPointerA does.
    /// </summary>
    internal static unsafe void ManageFunctionPointerB(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerB(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerC(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerC(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerD(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerD(in_buffer, out_buffer, op);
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

    internal static unsafe boost.function_d *IdentityFunction(boost.function_d *value, int unused)
    {
        boost.function_d *result = value;
        return result;
    }

    /// <summary>
    /// Stores the function's address in the holder's first 32-bit word; LoadFunctionPointer reads
    /// it back.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_function_d *StoreFunctionPointer(boost.detail.addr_impl_ref_function_d *self, boost.function_d *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.function_d *LoadFunctionPointer(boost.detail.addr_impl_ref_function_d *self)
    {
        boost.function_d *result = (boost.function_d *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Same steps as StdStringToManaged.
    /// </summary>
    internal static unsafe string StdStringToManaged3(std.@string *str)
    {
        string result;

        string text = null;
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Same steps as StdStringToManaged.
    /// </summary>
    internal static unsafe string StdStringToManaged4(std.@string *str)
    {
        string result;

        string text = null;
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Same steps as StdStringToManaged; the ToManaged(std.string) overload below uses this one.
    /// </summary>
    internal static unsafe string StdStringToManaged5(std.@string *str)
    {
        string result;

        string text = null;
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Destroys callable B by clearing it through ClearCallbackB.
    /// </summary>
    internal static unsafe void DestroyCallbackB(boost.function_b *self)
    {
        Module1.ClearCallbackB((boost.function_n_b *) self);
    }

    /// <summary>
    /// Destroys callable C by clearing it through ClearCallbackC.
    /// </summary>
    internal static unsafe void DestroyCallbackC(boost.function_c *self)
    {
        Module1.ClearCallbackC((boost.function_n_c *) self);
    }

    internal static float ToManaged(Single input)
    {
        float result = unchecked((float) input);
        return result;
    }

    internal static unsafe string ToManaged(std.@string *input)
    {
        string result = Module1.StdStringToManaged5(input);
        return result;
    }

    /// <summary>
    /// Assignment for callable E; the self-assignment guard lives in AssignFunctionBaseE.
    /// </summary>
    internal static unsafe boost.function_e *AssignCallbackE(boost.function_e *self, boost.function_e *source)
    {
        Module1.AssignFunctionBaseE((boost.function_n_e *) self, (boost.function_n_e *) source);
        return self;
    }

    internal static unsafe boost.function_f *AssignCallbackF(boost.function_f *self, boost.function_f *source)
    {
        Module1.AssignFunctionBaseF((boost.function_n_f *) self, (boost.function_n_f *) source);
        return self;
    }

    /// <summary>
    /// Same pattern as AssignFunctionBase: return at once on self-assignment, else reset self's
    /// manager and copy from source.
    /// </summary>
    internal static unsafe boost.function_n_e *AssignFunctionBaseE(boost.function_n_e *self, boost.function_n_e *source)
    {
        if (self == source)
        {
            return self;
        }
        Module1.ResetFunctionManager((boost.function_base *) self);
        Module1.CopyCallbackE(self, source);
        return self;
    }

    /// <summary>
    /// Same pattern as AssignFunctionBase, for callable F.
    /// </summary>
    internal static unsafe boost.function_n_f *AssignFunctionBaseF(boost.function_n_f *self, boost.function_n_f *source)
    {
        if (self == source)
        {
            return self;
        }
        Module1.ResetFunctionManager((boost.function_base *) self);
        Module1.CopyCallbackF(self, source);
        return self;
    }

    /// <summary>
    /// Forwards manager operations for callable E's stored function pointer, dropping the tag.
    /// </summary>
    internal static unsafe void ManageFunctionPointerE(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerE(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerF(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerF(in_buffer, out_buffer, op);
    }

    internal static unsafe void ManageFunctionPointerG(boost.detail.function.function_buffer *in_buffer, boost.detail.function.function_buffer *out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerG(in_buffer, out_buffer, op);
    }

    internal static unsafe boost.function_e *IdentityCallbackE(boost.function_e *value, int unused)
    {
        boost.function_e *result = value;
        return result;
    }

    /// <summary>
    /// Store and load pair for callable E's address, kept in the holder's first word.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_function_e *StoreCallbackE(boost.detail.addr_impl_ref_function_e *self, boost.function_e *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.function_e *LoadCallbackE(boost.detail.addr_impl_ref_function_e *self)
    {
        boost.function_e *result = (boost.function_e *) (*((int *) self));
        return result;
    }

    internal static unsafe boost.function_f *IdentityCallbackF(boost.function_f *value, int unused)
    {
        boost.function_f *result = value;
        return result;
    }

    /// <summary>
    /// Store and load pair for callable F's address, kept in the holder's first word.
    /// </summary>
    internal static unsafe boost.detail.addr_impl_ref_function_f *StoreCallbackF(boost.detail.addr_impl_ref_function_f *self, boost.function_f *value)
    {
        *((int *) self) = (int) value;
        return self;
    }

    internal static unsafe boost.function_f *LoadCallbackF(boost.detail.addr_impl_ref_function_f *self)
    {
        boost.function_f *result = (boost.function_f *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Same steps as StdStringToManaged.
    /// </summary>
    internal static unsafe string StdStringToManaged6(std.@string *str)
    {
        string result;

        string text = null;
        if (Module1.StringLength(str) == 0U)
        {
            result = "";
        }
        else
        {
            bool hasNoCarriageReturn = Module1.StringFind(str, 13, 0U) == uint.MaxValue;
            if (hasNoCarriageReturn)
            {
                text = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
                result = text.Replace("\n", "\r\n");
            }
            else
            {
                result = new string(Module1.StringTextPointer(str), 0, (int) Module1.StringByteLength(str), System.Text.Encoding.UTF8);
            }
        }
        return result;
    }

    /// <summary>
    /// Runs the vector's destructor first; bit 0 of flags then decides whether the memory itself is
    /// freed. Either way self is returned, so after a free the pointer must not be used.
    /// </summary>
    internal static unsafe void *DeleteConnectionVector(std.vector_connection *self, uint flags)
    {
        Module1.DestroyConnectionVector(self);
        bool shouldFree = (flags & 1U) != 0U;
        if (shouldFree)
        {
            Module1.delete(self);
        }
        void *result = self;
        return result;
    }

    internal static unsafe void DestroyCallbackG(boost.function_g *self)
    {
        Module1.ClearCallbackG((boost.function_n_g *) self);
    }

    /// <summary>
    /// Begin iterator over menu items, taken from the begin word at offset 0.
    /// </summary>
    internal static unsafe std.vector_menu_item_iterator *MenuVectorBegin(std.vector_menu_item *self, std.vector_menu_item_iterator *iterator)
    {
        Module1.InitMenuIterator(iterator, (bec.MenuItem*) (*((int *) self)), (std._Container_base0 *) self);
        std.vector_menu_item_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// End iterator over menu items, taken from the end word at offset 4.
    /// </summary>
    internal static unsafe std.vector_menu_item_iterator *MenuVectorEnd(std.vector_menu_item *self, std.vector_menu_item_iterator *iterator)
    {
        Module1.InitMenuIterator(iterator, (bec.MenuItem*) (*((int *) ((int) self + 4))), (std._Container_base0 *) self);
        std.vector_menu_item_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Forwards to ClearCallbackGCore.
    /// </summary>
    internal static unsafe void ClearCallbackG(boost.function_n_g *self)
    {
        Module1.ClearCallbackGCore(self);
    }

    /// <summary>
    /// Reads the first word of the node that self points to and gives it to InitPairListIterator as
    /// the starting position, along with the list as owner.
    /// </summary>
    internal static unsafe std.list_pair_uint_int_iterator *ListBegin(std.list_pair_uint_int *self, std.list_pair_uint_int_iterator *iterator)
    {
        Module1.InitPairListIterator(iterator, *((int *) (*((int *) self))), (std.list_val_pair_uint_int *) self);
        std.list_pair_uint_int_iterator *result = iterator;
        return result;
    }

    internal static unsafe std.vector_connection_iterator *ConnectionVectorBegin(std.vector_connection *self, std.vector_connection_iterator *iterator)
    {
        Module1.InitConnectionIterator(iterator, (boost.signals2.connection*) (*((int *) self)), (std._Container_base0 *) self);
        std.vector_connection_iterator *result = iterator;
        return result;
    }

    /// <summary>
    /// Connection counterpart of VectorPushBack, with 8-byte elements; an inside source is located
    /// by index so it survives reallocation.
    /// </summary>
    internal static unsafe void ConnectionVectorPushBack(std.vector_connection *self, boost.signals2.connection *_Val)
    {
        bool isInside = Module1.ConnectionVectorContains(self, Module1.AddressOfConnection(_Val));
        if (isInside)
        {
            // Index is (address - begin) / 8. Example: begin 0x2000 and value 0x2010 give index 2,
            // rebuilt later as begin + 16.
            uint index = (uint) ((int) Module1.AddressOfConnection(_Val) - *((int *) self)) >> 3;
            bool isFull = *((int *) ((int) self + 4)) == *((int *) ((int) self + 8));
            if (isFull)
            {
                Module1.ConnectionVectorReserveFor(self, 1U);
            }
            Module1.ConnectionVectorOrphanRange(self, (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) (*((int *) ((int) self + 4))));
            Module1.ConstructConnectionCopy((std.allocator_connection *) ((int) self + 12), (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) (*((int *) self) + (int) (index * 8U)));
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
            Module1.ConstructConnection((std.allocator_connection *) ((int) self + 12), (boost.signals2.connection*) (*((int *) ((int) self + 4))), (boost.signals2.connection*) _Val);
            *((int *) ((int) self + 4)) += 8;
        }
    }

    /// <summary>
    /// The position word is the address of the current menu item.
    /// </summary>
    internal static unsafe bec.MenuItem *MenuIteratorDeref(std.vector_menu_item_const_iterator *self)
    {
        bec.MenuItem *result = (bec.MenuItem *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Advances by 136 bytes, the per-item stride that MenuVectorTidy also divides by.
    /// </summary>
    internal static unsafe std.vector_menu_item_const_iterator *MenuIteratorIncrement(std.vector_menu_item_const_iterator *self)
    {
        *((int *) self) += 136;
        std.vector_menu_item_const_iterator *result = self;
        return result;
    }

    internal static unsafe bool MenuIteratorNotEqual(std.vector_menu_item_const_iterator *self, std.vector_menu_item_const_iterator *_Right)
    {
        bool notEqual = !Module1.MenuIteratorEqual(self, _Right);
        bool result = notEqual;
        return result;
    }

    internal static unsafe boost.signals2.connection *ConnectionIteratorDeref(std.vector_connection_iterator *self)
    {
        boost.signals2.connection *result = Module1.ConnectionIteratorDerefCore(self);
        return result;
    }

    /// <summary>
    /// Forwards to GetHeadNodeCore, which reads the node word held in the iterator.
    /// </summary>
    internal static unsafe std.pair_uint_int *GetHeadNode(std.list_pair_uint_int_unchecked_iterator *self)
    {
        std.pair_uint_int *result = Module1.GetHeadNodeCore(self);
        return result;
    }

    /// <summary>
    /// Releases all menu storage: orphans iterators, destroys [begin, end), then frees the whole
    /// capacity.
    /// </summary>
    internal static unsafe void MenuVectorTidy(std.vector_menu_item *self)
    {
        bool hasStorage = *((int *) self) != 0;
        if (hasStorage)
        {
            Module1.OrphanAllIterators((std._Container_base0*) self);
            Module1.MenuVectorDestroyRange(self, (bec.MenuItem*) (*((int *) self)), (bec.MenuItem*) (*((int *) ((int) self + 4))));
            // The deallocated count is the capacity in items, (capacity end - begin) / 136, not
            // the live size.
            Module1.DeallocateMenuItems((std.allocator_menu_item *) ((int) self + 12), (bec.MenuItem*) (*((int *) self)), (uint) (*((int *) ((int) self + 8)) - *((int *) self)) / 136U);
        }
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
    }

    /// <summary>
    /// Same shape as InitVectorStorage: allocator at offset 12 set from _Al, then all three pointer
    /// words zeroed.
    /// </summary>
    internal static unsafe std.vector_val_menu_item *InitMenuVectorStorage(std.vector_val_menu_item *self, std.allocator_menu_item *_Al)
    {
        Module1.InitMenuAllocator((std.allocator_menu_item *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe void DestroyMenuVectorStorage(std.vector_val_menu_item *self)
    { }

    /// <summary>
    /// Same steps as ClearFunctionCore for callable G: destroy a non-trivial functor in the buffer
    /// at offset 8, then zero the manager word.
    /// </summary>
    internal static unsafe void ClearCallbackGCore(boost.function_n_g *self)
    {
        bool hasManager = *((int *) self) != 0;
        if (hasManager)
        {
            bool isNotTrivial = !Module1.HasTrivialFunctor((boost.function_base *) self);
            if (isNotTrivial)
            {
                Module1.DestroyCallbackGFunctor(Module1.GetCallbackGManager(self), (boost.detail.function.function_buffer *) ((int) self + 8));
            }
            *((int *) self) = 0;
        }
    }

    /// <summary>
    /// Reads the first word of the shared pointer as the signal implementation pointer.
    /// </summary>
    internal static unsafe boost.signals2.detail.signal_impl *LoadSignalImpl(boost.shared_ptr_signal_impl *self)
    {
        boost.signals2.detail.signal_impl *result = (boost.signals2.detail.signal_impl *) (*((int *) self));
        return result;
    }

    /// <summary>
    /// Destroys the connections in [_First, _Last) through the allocator at offset 12; the memory
    /// itself is not freed here.
    /// </summary>
    internal static unsafe void ConnectionVectorDestroyRange(std.vector_connection *self, boost.signals2.connection *_First, boost.signals2.connection *_Last)
    {
        Module1.DestroyConnections(_First, _Last, (std.allocator_connection *) ((int) self + 12));
    }

    /// <summary>
    /// Half-open [begin, end) test with unsigned comparisons, as in VectorContains.
    /// </summary>
    internal static unsafe bool ConnectionVectorContains(std.vector_connection *self, boost.signals2.connection *_Ptr)
    {
        bool isOutside = (uint) _Ptr >= (uint) (*((int *) ((int) self + 4))) || (uint) (*((int *) self)) > (uint) _Ptr;
        bool result = !isOutside;
        return result;
    }

    /// <summary>
    /// Same overflow-safe size check and growth step as VectorReserveFor, for connections.
    /// </summary>
    internal static unsafe void ConnectionVectorReserveFor(std.vector_connection *self, uint _Count)
    {
        uint size = Module1.ConnectionVectorSize(self);
        bool isTooLong = Module1.ConnectionVectorMaxSize(self) - _Count < size;
        if (isTooLong)
        {
            Module1.ThrowConnectionVectorTooLong(self);
        }
        else
        {
            size += _Count;
            bool needsGrowth = size > Module1.ConnectionVectorCapacity(self);
            if (needsGrowth)
            {
                Module1.ConnectionVectorReallocate(self, Module1.ConnectionVectorGrowTo(self, size));
            }
        }
    }

    /// <summary>
    /// Same release order as MenuVectorTidy: orphan iterators, destroy live elements, free
    /// capacity, then zero all three words.
    /// </summary>
    internal static unsafe void ConnectionVectorTidy(std.vector_connection *self)
    {
        bool hasStorage = *((int *) self) != 0;
        if (hasStorage)
        {
            Module1.OrphanAllIterators((std._Container_base0*) self);
            Module1.ConnectionVectorDestroyRange(self, (boost.signals2.connection*) (*((int *) self)), (boost.signals2.connection*) (*((int *) ((int) self + 4))));
            // Capacity in connections is (capacity end - begin) >> 3, as each connection takes 8
            // bytes.
            Module1.DeallocateConnections((std.allocator_connection *) ((int) self + 12), (boost.signals2.connection*) (*((int *) self)), (uint) (*((int *) ((int) self + 8)) - *((int *) self)) >> 3);
        }
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
    }

    internal static unsafe void ConnectionVectorOrphanRange(std.vector_connection *self, boost.signals2.connection *first, boost.signals2.connection *last)
    { }

    /// <summary>
    /// Allocator at offset 12 set from _Al, then begin, end and capacity end zeroed, giving an
    /// empty vector with no storage.
    /// </summary>
    internal static unsafe std.vector_val_connection *InitConnectionVectorStorage(std.vector_val_connection *self, std.allocator_connection *_Al)
    {
        Module1.InitConnectionAllocator((std.allocator_connection *) ((int) self + 12), _Al);
        *((int *) self) = 0;
        *((int *) ((int) self + 4)) = 0;
        *((int *) ((int) self + 8)) = 0;
        return self;
    }

    internal static unsafe void DestroyConnectionVectorStorage(std.vector_val_connection *self)
    { }

    internal static unsafe std.allocator_connection *InitConnectionAllocator(std.allocator_connection *self)
    {
        return self;
    }

    internal static unsafe std.allocator_connection *InitConnectionAllocator(std.allocator_connection *self, std.allocator_connection *other)
    {
        return self;
    }

    /// <summary>
    /// Runs the compatibility check, then compares only the position words.
    /// </summary>
    internal static unsafe bool MenuIteratorEqual(std.vector_menu_item_const_iterator *self, std.vector_menu_item_const_iterator *_Right)
    {
        Module1.CheckMenuIteratorsCompatible(self, _Right);
        bool equal = *((int *) self) == *((int *) _Right);
        bool result = equal;
        return result;
    }

    internal static unsafe std.vector_menu_item_iterator *InitMenuIterator(std.vector_menu_item_iterator *self, bec.MenuItem *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.InitMenuConstIterator((std.vector_menu_item_const_iterator *) self, (bec.MenuItem*) _Parg, _Pvector);
        return self;
    }

    /// <summary>
    /// Builds the mutable connection iterator through the const initialiser; the two share one
    /// layout.
    /// </summary>
    internal static unsafe std.vector_connection_iterator *InitConnectionIterator(std.vector_connection_iterator *self, boost.signals2.connection *_Parg, std._Container_base0 *_Pvector)
    {
        Module1.InitConnectionConstIterator((std.vector_connection_const_iterator *) self, (boost.signals2.connection*) _Parg, _Pvector);
        return self;
    }

    internal static unsafe boost.signals2.connection *ConnectionIteratorDerefCore(std.vector_connection_iterator *self)
    {
        boost.signals2.connection *result = Module1.ConnectionConstIteratorDeref((std.vector_connection_const_iterator *) self);
        return result;
    }

    /// <summary>
    /// Forwards the signed offset to the const iterator's advance and returns self for chaining.
    /// </summary>
    internal static unsafe std.vector_connection_iterator *ConnectionIteratorAdvance(std.vector_connection_iterator *self, int _Off)
    {
        Module1.ConnectionConstIteratorAdvance((std.vector_connection_const_iterator *) self, _Off);
        std.vector_connection_iterator *result = self;
        return result;
    }

    /// <summary>
    /// Passes the iterator's first word, the node it points at, to PairNodeValue, which returns
    /// that node's pair.
    /// </summary>
    internal static unsafe std.pair_uint_int *GetHeadNodeCore(std.list_pair_uint_int_unchecked_iterator *self)
    {
        std.pair_uint_int *result = Module1.PairNodeValue(*(int*) self);
        return result;
    }
}
