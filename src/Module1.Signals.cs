/*
 * Implements the low-level container and shared-pointer helpers behind a signal's slot lists and a
 * menu item list, working directly on 32-bit pointer words at fixed byte offsets. The menu vector
 * and the connection vector each keep three words: first element, end of used elements and end of
 * storage. An allocator follows at offset 12. Size, capacity, growth, push, copy and destroy all
 * walk these words with strides of 136 and 8 bytes. Grouped slot lists use an ordered tree keyed
 * by group key, searched by lower and upper bound with a comparator held in the tree or list.
 * Shared pointers pair an object word with a count word at offset 4, and their count blocks hold
 * the owned object at offset 12.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Only the count word at offset 4 is released here. The object word at offset 0 is left as it
    /// is.
    /// </summary>
    internal static unsafe void DestroyInvocationStatePointer(boost.shared_ptr_invocation_state* self)
    {
        Module1.ReleaseSharedCount((boost.detail.shared_count*)((long)self + (long)4));
    }


    /// <summary>
    /// Appends a copy of *_Val at the end pointer (offset 4). When the end pointer equals the end
    /// of storage (offset 8), it first grows storage by at least one slot. There are two paths
    /// because _Val may point into this vector's own buffer, and growth can move that buffer.
    /// </summary>
    internal static unsafe void MenuVectorPushBack(std.vector_menu_item* self, bec.MenuItem* _Val)
    {
        if (Module1.MenuVectorContains(self, Module1.AddressOfMenuItem(_Val)))
        {
            // Reallocation may move the buffer, so the source is remembered as an element index
            // rather than an address. Example: begin 1000 and _Val 1272 give (1272 - 1000) / 136 =
            // 2. After any growth the copy is read from new begin + 2 * 136.
            uint selfIndex = (uint)(int)(((int)Module1.AddressOfMenuItem(_Val) - *(int*)self) / 136);
            // The buffer is full when the end of used elements equals the end of storage. Only
            // then is room for one more element requested.
            if (*(int*)((long)self + (long)4) == *(int*)((long)self + (long)8))
            {
                Module1.MenuVectorReserveFor(self, checked((uint)1));
            }
            Module1.MenuVectorOrphanRange(self, (bec.MenuItem*)(*(int*)((long)self + (long)4)), (bec.MenuItem*)(*(int*)((long)self + (long)4)));
            // The new element is built in the raw slot at the end pointer, using the allocator at
            // offset 12. It copies from the re-derived address, so it reads live memory even after
            // a move.
            Module1.ConstructMenuItem((std.allocator_menu_item*)((long)self + (long)12), (bec.MenuItem*)(*(int*)((long)self + (long)4)), Module1.ForwardMenuItem((bec.MenuItem*)(*(int*)self + (int)(selfIndex * 136u))));
            *(int*)((long)self + (long)4) = *(int*)((long)self + (long)4) + 136;
        }
        else
        {
            // Here _Val lies outside the buffer, so its address stays valid across growth and can
            // be used directly.
            if (*(int*)((long)self + (long)4) == *(int*)((long)self + (long)8))
            {
                Module1.MenuVectorReserveFor(self, checked((uint)1));
            }
            Module1.MenuVectorOrphanRange(self, (bec.MenuItem*)(*(int*)((long)self + (long)4)), (bec.MenuItem*)(*(int*)((long)self + (long)4)));
            // The end pointer moves forward by 136 only after construction, so the new slot counts
            // toward the size only once it holds a built item.
            Module1.ConstructMenuItem((std.allocator_menu_item*)((long)self + (long)12), (bec.MenuItem*)(*(int*)((long)self + (long)4)), Module1.ForwardMenuItem(_Val));
            *(int*)((long)self + (long)4) = *(int*)((long)self + (long)4) + 136;
        }
    }

    /// <summary>
    /// Fills the caller's result with a copy of the allocator stored at offset 12 and returns that
    /// same result pointer.
    /// </summary>
    internal static unsafe std.allocator_menu_item* MenuVectorGetAllocator(std.vector_menu_item* self, std.allocator_menu_item* result)
    {
        Module1.InitMenuAllocator(result, (std.allocator_menu_item*)((long)self + (long)12));
        return result;
    }

    /// <summary>
    /// Destroys each item in [_First, _Last) with the vector's own allocator but leaves the storage
    /// allocated. DeallocateMenuItems frees the storage separately.
    /// </summary>
    internal static unsafe void MenuVectorDestroyRange(std.vector_menu_item* self, bec.MenuItem* _First, bec.MenuItem* _Last)
    {
        Module1.DestroyMenuItems(_First, _Last, (std.allocator_menu_item*)((long)self + (long)12));
    }

    /// <summary>
    /// The count is not used. The whole block is released by a single delete of _Ptr, so _Ptr is
    /// expected to be the start address that AllocateMenuItems returned.
    /// </summary>
    internal static unsafe void DeallocateMenuItems(std.allocator_menu_item* self, bec.MenuItem* _Ptr, uint count)
    {
        Module1.delete((void*)_Ptr);
    }

    internal static unsafe boost.detail.function.basic_vtable_g* GetCallbackGManager(boost.function_n_g* self)
    {
        // The stored word has its lowest bit cleared by the mask 4294967294 (every bit but bit 0)
        // before it is used as a table pointer. Example: a stored word 0x1001 yields 0x1000.
        boost.detail.function.basic_vtable_g* functionManager = (boost.detail.function.basic_vtable_g*)(*(int*)self & unchecked((int)4294967294u));
        return functionManager;
    }

    /// <summary>
    /// The grouped list's body list sits at offset 0, so the list pointer is reused as it is to get
    /// the first position.
    /// </summary>
    internal static unsafe std.list_connection_body_iterator* GroupedListBegin(boost.signals2.detail.grouped_list* self, std.list_connection_body_iterator* result)
    {
        Module1.GroupedBodyListBegin((std.list_connection_body*)self, result);
        return result;
    }

    internal static unsafe std.list_connection_body_iterator* GroupedListEnd(boost.signals2.detail.grouped_list* self, std.list_connection_body_iterator* result)
    {
        Module1.GroupedBodyListEnd((std.list_connection_body*)self, result);
        return result;
    }

    /// <summary>
    /// Reads the object word at offset 0 and leaves the count untouched, so the caller takes no
    /// share of ownership.
    /// </summary>
    internal static unsafe boost.signals2.detail.signal_impl.invocation_state* GetInvocationState(boost.shared_ptr_invocation_state* self)
    {
        boost.signals2.detail.signal_impl.invocation_state* invocationStatePtr = (boost.signals2.detail.signal_impl.invocation_state*)(*(int*)self);
        return invocationStatePtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InvocationStatePointerUnique(boost.shared_ptr_invocation_state* self)
    {
        // Reports whether the shared count at offset 4 is the only owner (use count 1).
        bool flag = Module1.SharedCountIsUnique((boost.detail.shared_count*)((long)self + (long)4));
        return flag;
    }

    /// <summary>
    /// Resets the mutable iterator through the const iterator's initializer. The cast relies on the
    /// two iterators sharing one layout.
    /// </summary>
    internal static unsafe std.list_connection_body_iterator* InitGroupedBodyIterator(std.list_connection_body_iterator* self)
    {
        Module1.InitGroupedBodyConstIterator((std.list_connection_body_const_iterator*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PairListEmpty(std.list_pair_uint_int* self)
    {
        int emptyFlag;
        // Only the word at offset 4 is tested. A zero there reports the list as empty, and the
        // head word at offset 0 is not read.
        if (*(int*)((long)self + (long)4) == 0)
        {
            emptyFlag = 1;
        }
        else
        {
            emptyFlag = 0;
        }
        bool flag = emptyFlag != 0;
        return flag;
    }

    internal static unsafe uint ConnectionVectorCapacity(std.vector_connection* self)
    {
        // Capacity is the byte span from begin (offset 0) to end of storage (offset 8), shifted
        // right by 3 to give one slot per 8-byte connection. Example: begin 2000 and storage end
        // 2064 give 64 >> 3 = 8.
        uint connectionCapacity = (uint)((*(int*)((long)self + (long)8) - *(int*)self) >> 3);
        return connectionCapacity;
    }

    internal static unsafe uint ConnectionVectorSize(std.vector_connection* self)
    {
        // Size uses the end of used elements at offset 4 instead. With begin 2000 and end 2024
        // there are 3 connections.
        uint connectionCount = (uint)((*(int*)((long)self + (long)4) - *(int*)self) >> 3);
        return connectionCount;
    }

    internal static unsafe uint ConnectionVectorMaxSize(std.vector_connection* self)
    {
        // The limit is taken from the allocator at offset 12, not from the vector's own words.
        uint connectionMaxSize = Module1.ConnectionAllocatorMaxSize((std.allocator_connection*)((long)self + (long)12));
        return connectionMaxSize;
    }

    /// <summary>
    /// Picks the new capacity for the 8-byte connection list, using the same rule as MenuVectorGrowTo.
    /// </summary>
    internal static unsafe uint ConnectionVectorGrowTo(std.vector_connection* self, uint _Count)
    {
        uint newCapacity = Module1.ConnectionVectorCapacity(self);
        int grownCapacity;
        // The test max - capacity/2 >= capacity checks that capacity + capacity/2 stays within the
        // maximum without computing that sum, which could overflow. If the test fails, the
        // candidate becomes 0 and the requested _Count is used.
        if (Module1.ConnectionVectorMaxSize(self) - (newCapacity / 2u) >= newCapacity)
        {
            grownCapacity = (int)(newCapacity + (newCapacity / 2u));
        }
        else
        {
            grownCapacity = 0;
        }
        newCapacity = (uint)grownCapacity;
        // Example: capacity 8 gives 12, yet a _Count of 20 still wins. Capacity 0 gives 0, so the
        // first growth takes exactly _Count.
        if (newCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    /// <summary>
    /// As with menu items, the count is ignored and the whole block goes to delete.
    /// </summary>
    internal static unsafe void DeallocateConnections(std.allocator_connection* self, boost.signals2.connection* _Ptr, uint count)
    {
        Module1.delete((void*)_Ptr);
    }

    /// <summary>
    /// Writes the element address into the iterator's first word, then links the iterator to
    /// _Pvector. Dereference and advance later work on that first word alone.
    /// </summary>
    internal static unsafe std.vector_menu_item_const_iterator* InitMenuConstIterator(std.vector_menu_item_const_iterator* self, bec.MenuItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        Module1.AttachIteratorToContainer((std._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }

    internal static unsafe void CheckMenuIteratorsCompatible(std.vector_menu_item_const_iterator* self, std.vector_menu_item_const_iterator* other)
    {
    }

    /// <summary>
    /// Mutable and const menu iterators share a layout. Dereference is therefore delegated to the
    /// const version through a cast, and MenuMutableIteratorIncrement does the same.
    /// </summary>
    internal static unsafe bec.MenuItem* MenuMutableIteratorDeref(std.vector_menu_item_iterator* self)
    {
        bec.MenuItem* menuItemPtr = Module1.MenuConstIteratorDeref((std.vector_menu_item_const_iterator*)self);
        return menuItemPtr;
    }

    internal static unsafe std.vector_menu_item_iterator* MenuMutableIteratorIncrement(std.vector_menu_item_iterator* self)
    {
        Module1.MenuConstIteratorIncrement((std.vector_menu_item_const_iterator*)self);
        return self;
    }

    internal static unsafe std.vector_connection_const_iterator* InitConnectionConstIterator(std.vector_connection_const_iterator* self, boost.signals2.connection* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        Module1.AttachIteratorToContainer((std._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }

    /// <summary>
    /// The iterator's first word is the element address and is returned as it is.
    /// </summary>
    internal static unsafe boost.signals2.connection* ConnectionConstIteratorDeref(std.vector_connection_const_iterator* self)
    {
        boost.signals2.connection* connectionPtr = (boost.signals2.connection*)(*(int*)self);
        return connectionPtr;
    }

    /// <summary>
    /// _Off counts elements, so the pointer moves by _Off * 8 bytes, and a negative _Off moves it
    /// back. Example: _Off 3 adds 24.
    /// </summary>
    internal static unsafe std.vector_connection_const_iterator* ConnectionConstIteratorAdvance(std.vector_connection_const_iterator* self, int _Off)
    {
        *(int*)self = *(int*)self + (_Off * 8);
        return self;
    }

    /// <summary>
    /// The invocation state begins with a shared pointer to the grouped list. The state pointer is
    /// reinterpreted as that shared pointer, and its object word is read.
    /// </summary>
    internal static unsafe boost.signals2.detail.grouped_list* GetInvocationStateGroupedList(boost.signals2.detail.signal_impl.invocation_state* self)
    {
        boost.signals2.detail.grouped_list* groupedList = Module1.GetGroupedList((boost.shared_ptr_grouped_list*)self);
        return groupedList;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MenuVectorContains(std.vector_menu_item* self, bec.MenuItem* _Ptr)
    {
        int insideFlag;
        // The test covers the half-open range [begin, end of used), so an address equal to the end
        // pointer counts as outside. The 32-bit words are compared unsigned. Example: begin 1000
        // and end 1408 (three items) accept 1000 to 1407 and reject 1408.
        if (((uint)_Ptr >= (uint)(*(int*)((long)self + (long)4))) || ((uint)(*(int*)self) > (uint)_Ptr))
        {
            insideFlag = 0;
        }
        else
        {
            insideFlag = 1;
        }
        bool flag = insideFlag != 0;
        return flag;
    }

    /// <summary>
    /// Makes room for _Count more items without changing the size. When size + _Count already fits
    /// in capacity, nothing is reallocated.
    /// </summary>
    internal static unsafe void MenuVectorReserveFor(std.vector_menu_item* self, uint _Count)
    {
        uint neededSize = Module1.MenuVectorSize(self);
        // If the current size plus _Count would pass the maximum, ThrowMenuVectorTooLong is called and nothing is
        // grown. The test is written as max - count < size so the addition cannot overflow.
        if ((Module1.MenuVectorMaxSize(self) - _Count) < neededSize)
        {
            Module1.ThrowMenuVectorTooLong(self);
            return;
        }
        // Example: capacity 4, size 4 and _Count 1 give 5 > 4, so the vector is reallocated to
        // MenuVectorGrowTo's 4 + 2 = 6 slots.
        neededSize = neededSize + _Count;
        if (neededSize > Module1.MenuVectorCapacity(self))
        {
            Module1.MenuVectorReallocate(self, Module1.MenuVectorGrowTo(self, neededSize));
        }
    }

    internal static unsafe void MenuVectorOrphanRange(std.vector_menu_item* self, bec.MenuItem* first, bec.MenuItem* last)
    {
    }

    /// <summary>
    /// The list's first word is its head node. An iterator placed on the head is the end position,
    /// one past the last body.
    /// </summary>
    internal static unsafe std.list_connection_body_iterator* GroupedBodyListEnd(std.list_connection_body* self, std.list_connection_body_iterator* result)
    {
        Module1.InitGroupedBodyIterator(result, *(int*)self, (std.list_val_connection_body*)self);
        return result;
    }

    /// <summary>
    /// Both words must be exchanged together. Swapping only the object pointers would leave each
    /// pointer paired with the other's count block.
    /// </summary>
    internal static unsafe void SwapInvocationStatePointers(boost.shared_ptr_invocation_state* self, boost.shared_ptr_invocation_state* other)
    {
        Module1.SwapInvocationStatePointers((boost.signals2.detail.signal_impl.invocation_state**)self, (boost.signals2.detail.signal_impl.invocation_state**)other);
        Module1.SwapSharedCounts((boost.detail.shared_count*)((long)self + (long)4), (boost.detail.shared_count*)((long)other + (long)4));
    }

    internal static unsafe boost.shared_ptr_connection_body* GroupedBodyMutableIteratorDeref(std.list_connection_body_iterator* self)
    {
        boost.shared_ptr_connection_body* bodyPointer = Module1.GroupedBodyIteratorDeref((std.list_connection_body_const_iterator*)self);
        return bodyPointer;
    }

    /// <summary>
    /// Forwards to the sized allocation overload. The allocator argument self is not read.
    /// </summary>
    internal static unsafe boost.signals2.connection* AllocateConnections(std.allocator_connection* self, uint _Count)
    {
        boost.signals2.connection* connectionPtr = Module1.AllocateConnections(_Count, (byte*)null);
        return connectionPtr;
    }

    /// <summary>
    /// Returns a fixed element limit. ConnectionVectorMaxSize reports it, and
    /// ConnectionVectorGrowTo caps growth against it.
    /// </summary>
    internal static unsafe uint ConnectionAllocatorMaxSize(std.allocator_connection* self)
    {
        uint elementLimit;
        uint limitCount = 536870911u;
        if (limitCount <= 1u)
        {
            elementLimit = 1u;
        }
        else
        {
            elementLimit = limitCount;
        }
        return elementLimit;
    }

    /// <summary>
    /// Reads only the object word at offset 0 of the shared pointer. The count at offset 4 is
    /// untouched.
    /// </summary>
    internal static unsafe boost.signals2.detail.grouped_list* GetGroupedList(boost.shared_ptr_grouped_list* self)
    {
        boost.signals2.detail.grouped_list* groupedList = (boost.signals2.detail.grouped_list*)(*(int*)self);
        return groupedList;
    }

    internal static unsafe boost.signals2.detail.connection_body* GetSharedConnectionBody(boost.shared_ptr_connection_body* self)
    {
        boost.signals2.detail.connection_body* connectionBody = (boost.signals2.detail.connection_body*)(*(int*)self);
        return connectionBody;
    }

    internal static unsafe void SetConnectionBodyGroupKey(boost.signals2.detail.connection_body* self, std.pair_slot_meta_group_optional_int* key)
    {
        // The group key at offset 96 of the connection body is assigned from key.
        Module1.AssignGroupKey((std.pair_slot_meta_group_optional_int*)((long)self + (long)96), key);
    }

    internal static unsafe void LockConnectionBody(boost.signals2.detail.connection_body* self)
    {
        // The lock for offset 72 is the mutex inside the connection body. LockConnectionBody and UnlockConnectionBody must run as
        // a pair around access.
        Module1.LockMutex((boost.signals2.mutex*)((long)self + (long)72));
    }

    internal static unsafe void UnlockConnectionBody(boost.signals2.detail.connection_body* self)
    {
        Module1.UnlockMutex((boost.signals2.mutex*)((long)self + (long)72));
    }

    internal static unsafe uint MenuVectorCapacity(std.vector_menu_item* self)
    {
        // Capacity divides the byte span to the end of storage by 136, the stride of one item.
        // Example: begin 1000 and storage end 1680 give 680 / 136 = 5.
        uint menuCapacity = (uint)((*(int*)((long)self + (long)8) - *(int*)self) / 136);
        return menuCapacity;
    }

    internal static unsafe uint MenuVectorSize(std.vector_menu_item* self)
    {
        // Size uses the end of used items at offset 4. Begin 1000 and end 1408 give 3.
        uint menuCount = (uint)((*(int*)((long)self + (long)4) - *(int*)self) / 136);
        return menuCount;
    }

    internal static unsafe uint MenuVectorMaxSize(std.vector_menu_item* self)
    {
        uint menuMaxSize = Module1.MenuAllocatorMaxSize((std.allocator_menu_item*)((long)self + (long)12));
        return menuMaxSize;
    }

    /// <summary>
    /// Uses the same one-and-a-half growth as ConnectionVectorGrowTo, counted in items of 136
    /// bytes.
    /// </summary>
    internal static unsafe uint MenuVectorGrowTo(std.vector_menu_item* self, uint _Count)
    {
        uint newCapacity = Module1.MenuVectorCapacity(self);
        int grownCapacity;
        if (Module1.MenuVectorMaxSize(self) - (newCapacity / 2u) >= newCapacity)
        {
            grownCapacity = (int)(newCapacity + (newCapacity / 2u));
        }
        else
        {
            grownCapacity = 0;
        }
        newCapacity = (uint)grownCapacity;
        // Example: capacity 6 with _Count 7 yields 9. With _Count 12 the candidate 9 is too small,
        // so 12 is returned.
        if (newCapacity < _Count)
        {
            newCapacity = _Count;
        }
        return newCapacity;
    }

    /// <summary>
    /// Wraps the lower-bound node in an iterator bound to this tree. The node is the head, that is
    /// the end, when every key is less than _Keyval.
    /// </summary>
    internal static unsafe std.tree_group_map_iterator* GroupMapLowerBound(std.tree_group_map* self, std.tree_group_map_iterator* result, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        Module1.InitGroupMapIterator(result, (std.tree_nod_group_map._Node*)Module1.GroupMapLowerBoundNode(self, _Keyval), (std.tree_val_group_map*)self);
        return result;
    }

    /// <summary>
    /// Wraps the upper-bound node the same way. Together with GroupMapLowerBound it brackets every
    /// entry equivalent to _Keyval.
    /// </summary>
    internal static unsafe std.tree_group_map_iterator* GroupMapUpperBound(std.tree_group_map* self, std.tree_group_map_iterator* result, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        Module1.InitGroupMapIterator(result, (std.tree_nod_group_map._Node*)Module1.GroupMapUpperBoundNode(self, _Keyval), (std.tree_val_group_map*)self);
        return result;
    }

    /// <summary>
    /// Performs the same read as GetInvocationState: the object word only, with no change to the
    /// count.
    /// </summary>
    internal static unsafe boost.signals2.detail.signal_impl.invocation_state* LoadInvocationState(boost.shared_ptr_invocation_state* self)
    {
        boost.signals2.detail.signal_impl.invocation_state* invocationStatePtr = (boost.signals2.detail.signal_impl.invocation_state*)(*(int*)self);
        return invocationStatePtr;
    }

    internal static unsafe boost.signals2.detail.connection_body* LoadSharedConnectionBody(boost.shared_ptr_connection_body* self)
    {
        boost.signals2.detail.connection_body* connectionBody = (boost.signals2.detail.connection_body*)(*(int*)self);
        return connectionBody;
    }

    /// <summary>
    /// Returns the address of the key at offset 96, the same field SetConnectionBodyGroupKey
    /// writes. Writes through the result therefore change the body itself.
    /// </summary>
    internal static unsafe std.pair_slot_meta_group_optional_int* GetConnectionBodyGroupKey(boost.signals2.detail.connection_body* self)
    {
        std.pair_slot_meta_group_optional_int* groupKey = (std.pair_slot_meta_group_optional_int*)((long)self + (long)96);
        return groupKey;
    }

    /// <summary>
    /// Queries the slot at offset 16. When the slot reports expired, the byte at offset 4 is set to
    /// 0 before returning, and a live slot leaves that byte unchanged. The result is the expiry
    /// answer, not the byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DisconnectIfSlotExpired(boost.signals2.detail.connection_body* self)
    {
        bool flag = true;
        bool slotExpired = Module1.SlotExpired((boost.signals2.slot_base*)((long)self + (long)16));
        if (slotExpired == flag)
        {
            *(sbyte*)((long)self + (long)4) = 0;
        }
        return slotExpired;
    }

    internal static unsafe std.tree_group_map_iterator* InitGroupMapIterator(std.tree_group_map_iterator* self)
    {
        Module1.InitNullGroupMapIterator((std.tree_group_map_const_iterator*)self);
        return self;
    }

    /// <summary>
    /// As in DestroyInvocationStatePointer, only the count word at offset 4 is released.
    /// </summary>
    internal static unsafe void DestroyGroupedListPointer(boost.shared_ptr_grouped_list* self)
    {
        Module1.ReleaseSharedCount((boost.detail.shared_count*)((long)self + (long)4));
    }

    internal static unsafe bec.MenuItem* AllocateMenuItems(std.allocator_menu_item* self, uint _Count)
    {
        bec.MenuItem* menuItemPtr = Module1.AllocateMenuItems(_Count, (byte*)null);
        return menuItemPtr;
    }

    /// <summary>
    /// Returns a fixed element limit used by MenuVectorMaxSize. MenuVectorReserveFor and
    /// MenuVectorGrowTo both compare against it.
    /// </summary>
    internal static unsafe uint MenuAllocatorMaxSize(std.allocator_menu_item* self)
    {
        uint elementLimit;
        uint limitCount = 31580641u;
        if (limitCount <= 1u)
        {
            elementLimit = 1u;
        }
        else
        {
            elementLimit = limitCount;
        }
        return elementLimit;
    }

    /// <summary>
    /// Assignment between two callback objects delegates to InitOrAssignFunctionBaseG, which
    /// handles self-assignment. It returns self so calls can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.function_g* InitOrAssignCallbackG(boost.function_g* self, boost.function_g* f)
    {
        Module1.InitOrAssignFunctionBaseG((boost.function_n_g*)self, (boost.function_n_g*)f);
        return self;
    }

    /// <summary>
    /// Two keys are equivalent when neither orders before the other under the comparator at offset
    /// 28. Example: with numeric ordering, 3 and 3 give false both ways and are equivalent. For 3
    /// and 5 the first test already returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GroupKeysEquivalent(boost.signals2.detail.grouped_list* self, std.pair_slot_meta_group_optional_int* arg1, std.pair_slot_meta_group_optional_int* arg2)
    {
        bool flag;
        if (Module1.GroupKeyLess((boost.signals2.detail.group_key_less_int*)((long)self + (long)28), arg1, arg2))
        {
            flag = false;
        }
        else if (!Module1.GroupKeyLess((boost.signals2.detail.group_key_less_int*)((long)self + (long)28), arg2, arg1))
        {
            flag = true;
        }
        else
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Lower-bound search: returns the first node whose key is not less than _Keyval. The candidate
    /// starts as the word at offset 4, the head, so a search with no match returns the end.
    /// </summary>
    internal static unsafe std.tree_nod_group_map._Node* GroupMapLowerBoundNode(std.tree_group_map* self, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        std.tree_nod_group_map._Node* _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapRoot(self));
        std.tree_nod_group_map._Node* _Node1 = (std.tree_nod_group_map._Node*)(*(int*)((long)self + (long)4));
        // The loop ends on reaching a head node, which stands for an empty child. Example: keys 1,
        // 3, 5 with _Keyval 4 return the node for 5, and _Keyval 6 returns the head.
        while (*Module1.GroupMapNodeIsHead(_Node) == 0)
        {
            // A key smaller than _Keyval cannot be the answer, and neither can anything to its
            // left, so only the right subtree is searched.
            if (Module1.GroupKeyLess((boost.signals2.detail.group_key_less_int*)self, Module1.GroupMapNodeKey(_Node), _Keyval))
            {
                _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapRightNode(_Node));
            }
            else
            {
                // This key is not less than _Keyval, so it is the best answer so far. A closer
                // answer can only lie in its left subtree.
                _Node1 = _Node;
                _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapLeftNode(_Node));
            }
        }
        return _Node1;
    }

    /// <summary>
    /// Mirrors the lower-bound walk with the comparison flipped, so a node is a candidate only when
    /// _Keyval orders strictly before its key. Example: keys 1, 3, 5 with _Keyval 3 return 5, so
    /// [lower, upper) spans exactly the keys equivalent to 3.
    /// </summary>
    internal static unsafe std.tree_nod_group_map._Node* GroupMapUpperBoundNode(std.tree_group_map* self, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        std.tree_nod_group_map._Node* _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapRoot(self));
        std.tree_nod_group_map._Node* _Node1 = (std.tree_nod_group_map._Node*)(*(int*)((long)self + (long)4));
        while (*Module1.GroupMapNodeIsHead(_Node) == 0)
        {
            // When _Keyval orders before this key the node becomes the candidate. Otherwise the
            // node and its left subtree are not greater than _Keyval and are skipped.
            if (Module1.GroupKeyLess((boost.signals2.detail.group_key_less_int*)self, _Keyval, Module1.GroupMapNodeKey(_Node)))
            {
                _Node1 = _Node;
                _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapLeftNode(_Node));
            }
            else
            {
                _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapRightNode(_Node));
            }
        }
        return _Node1;
    }

    /// <summary>
    /// The self check must come first because ResetFunctionManager clears self. Without it,
    /// assigning an object to itself would copy from an already emptied source.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.function_n_g* InitOrAssignFunctionBaseG(boost.function_n_g* self, boost.function_n_g* f)
    {
        if (self == f)
        {
            return self;
        }
        // The target's old contents are cleared before f's contents are copied in, so the copy
        // always starts from an empty target.
        Module1.ResetFunctionManager((boost.function_base*)self);
        Module1.CopyCallbackG(self, f);
        return self;
    }

    /// <summary>
    /// Fetches the node's stored value, then the key at the start of that value.
    /// </summary>
    internal static unsafe std.pair_slot_meta_group_optional_int* GroupMapNodeKey(std.tree_nod_group_map._Node* _Pnode)
    {
        std.pair_slot_meta_group_optional_int* groupKey = Module1.GroupMapValueKey(Module1.GroupMapNodeValue(_Pnode));
        return groupKey;
    }

    /// <summary>
    /// Builds a map entry from a group key and a list position. The position passes through
    /// ForwardListPosition unchanged.
    /// </summary>
    internal static unsafe std.pair_group_key_list_iterator* InitGroupMapPair(std.pair_group_key_list_iterator* self, std.pair_slot_meta_group_optional_int* _Val1, std.list_connection_body_iterator* _Val2)
    {
        Module1.InitGroupMapEntryWithForwardedPosition((std.pair_base_group_key_list_iterator*)self, _Val1, Module1.ForwardListPosition(_Val2));
        return self;
    }

    internal static unsafe std.vector_menu_item* ForwardMenuVector(std.vector_menu_item* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.list_pair_uint_int* ForwardPairList(std.list_pair_uint_int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.signals2.connection* AddressOfConnection(boost.signals2.connection* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructConnectionCopy(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.ConstructCopiedConnectionAt(_Alval, _Pdest, Module1.ForwardConnectionArg(_Src));
    }

    internal static unsafe void ConstructConnection(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.ConstructConnectionAt(_Alval, _Pdest, Module1.ForwardConnectionValue(_Src));
    }

    /// <summary>
    /// A tag value selects the element-by-element overload. That overload assigns each source into
    /// an already built destination and returns the address one past the last element written.
    /// </summary>
    internal static unsafe boost.signals2.connection* CopyConnections(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest)
    {
        boost.signals2.connection* connectionPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.ConnectionPointerCategory(_First, _Dest);
        connectionPtr = Module1.CopyConnections(_First, _Last, _Dest, nonscalarPtrIteratorTag);
        return connectionPtr;
    }

    /// <summary>
    /// MenuAllocatorsEqual as shown returns true for every pair, so this returns false for every
    /// pair.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MenuAllocatorsNotEqual(std.allocator_menu_item* _Left, std.allocator_menu_item* _Right)
    {
        int notEqualFlag;
        if (!Module1.MenuAllocatorsEqual(_Left, _Right))
        {
            notEqualFlag = 1;
        }
        else
        {
            notEqualFlag = 0;
        }
        bool flag = notEqualFlag != 0;
        return flag;
    }

    internal static unsafe bec.MenuItem* ForwardMenuItem(bec.MenuItem* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys each connection in [_First, _Last) in order. The memory is not freed here.
    /// </summary>
    internal static unsafe void DestroyConnections(boost.signals2.connection* _First, boost.signals2.connection* _Last, std.allocator_connection* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.ConnectionPointerCategory(_First, _Last);
        Module1.DestroyConnections(_First, _Last, _Al, nonscalarPtrIteratorTag);
    }

    internal static unsafe bec.MenuItem* AddressOfMenuItem(bec.MenuItem* _Val)
    {
        return _Val;
    }

    internal static unsafe void ConstructMenuItem(std.allocator_menu_item* _Alval, bec.MenuItem* _Pdest, bec.MenuItem* _Src)
    {
        Module1.ConstructMenuItemAt(_Alval, _Pdest, Module1.ForwardMenuItem(_Src));
    }

    internal static unsafe void DestroyMenuItems(bec.MenuItem* _First, bec.MenuItem* _Last, std.allocator_menu_item* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.MenuItemPointerCategory(_First, _Last);
        Module1.DestroyMenuItems(_First, _Last, _Al, nonscalarPtrIteratorTag);
    }

    /// <summary>
    /// Copies the object word, then builds the weak count at offset 4 from r's shared count at r +
    /// 4. The weak pointer thus refers to the same object as r.
    /// </summary>
    internal static unsafe boost.weak_ptr_connection_body_base* InitWeakPointerFromShared(boost.weak_ptr_connection_body_base* self, boost.shared_ptr_connection_body* r, boost.detail.sp_empty tag)
    {
        *(int*)self = *(int*)r;
        Module1.InitWeakCountFromShared((boost.detail.weak_count*)((long)self + (long)4), (boost.detail.shared_count*)((long)r + (long)4));
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PairAllocatorsEqual(std.allocator_pair_uint_int* self, std.allocator_pair_uint_int* other)
    {
        return true;
    }

    /// <summary>
    /// Inserts a copy of *_Val before _Where and writes an iterator to the new element into result,
    /// which is also returned.
    /// </summary>
    internal static unsafe std.list_pair_uint_int_iterator* PairListInsert(std.list_pair_uint_int* self, std.list_pair_uint_int_iterator* result, std.list_pair_uint_int_const_iterator _Where, std.pair_uint_int* _Val)
    {
        Module1.PairListInsertBefore(self, result, _Where, Module1.ForwardPairValue(_Val));
        return result;
    }

    /// <summary>
    /// Copy-constructs into raw storage at _Ptr with the allocator at offset 12. This differs from
    /// CopyConnections, which assigns into objects that already exist.
    /// </summary>
    internal static unsafe boost.signals2.connection* ConnectionVectorUninitializedCopy(std.vector_connection* self, boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Ptr)
    {
        boost.signals2.connection* connectionPtr = Module1.UninitializedCopyConnections(_First, _Last, _Ptr, (std.allocator_connection*)((long)self + (long)12));
        return connectionPtr;
    }

    /// <summary>
    /// Walks the source and destination in 136-byte steps and returns the end of the written range.
    /// </summary>
    internal static unsafe bec.MenuItem* CopyConstructMenuItems(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest)
    {
        bec.MenuItem* menuItemPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.MenuItemPointerCategory(_First, _Dest);
        menuItemPtr = Module1.CopyConstructMenuItems(_First, _Last, _Dest, nonscalarPtrIteratorTag);
        return menuItemPtr;
    }

    internal static unsafe bec.MenuItem* MenuVectorUninitializedCopy(std.vector_menu_item* self, bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Ptr)
    {
        bec.MenuItem* menuItemPtr = Module1.UninitializedCopyMenuItems(_First, _Last, _Ptr, (std.allocator_menu_item*)((long)self + (long)12));
        return menuItemPtr;
    }

    internal static unsafe std.pair_group_key_list_iterator* InitGroupMapValueForwarded(std.pair_group_key_list_iterator* self, std.pair_slot_meta_group_optional_int* _Val1, std.list_connection_body_iterator* _Val2)
    {
        Module1.InitGroupMapEntryWithForwardedKey((std.pair_base_group_key_list_iterator*)self, Module1.ForwardGroupKeyArg(_Val1), Module1.ForwardListPositionArg(_Val2));
        return self;
    }

    /// <summary>
    /// A node is created from *_Val before insertion. GroupMapInsertNode then fills result with the
    /// entry's position and an inserted flag.
    /// </summary>
    internal static unsafe std.pair_group_map_iterator_bool* GroupMapInsert(std.tree_group_map* self, std.pair_group_map_iterator_bool* result, std.pair_group_key_list_iterator* _Val)
    {
        Module1.GroupMapInsertNode(self, result, Module1.CreateGroupMapNode((std.tree_val_group_map*)self, Module1.ForwardGroupMapValue(_Val)), false);
        return result;
    }

    /// <summary>
    /// Works like the plain insert but passes _Where to GroupMapInsertNodeWithHint as a placement
    /// hint.
    /// </summary>
    internal static unsafe std.tree_group_map_iterator* GroupMapInsert(std.tree_group_map* self, std.tree_group_map_iterator* result, std.tree_group_map_const_iterator _Where, std.pair_group_key_list_iterator* _Val)
    {
        Module1.GroupMapInsertNodeWithHint(self, result, _Where, Module1.CreateGroupMapNode((std.tree_val_group_map*)self, Module1.ForwardGroupMapValue(_Val)));
        return result;
    }

    /// <summary>
    /// The key is the first member of the entry, so the entry address doubles as the key address.
    /// </summary>
    internal static unsafe std.pair_slot_meta_group_optional_int* GroupMapValueKey(std.pair_group_key_list_iterator* _Val)
    {
        std.pair_slot_meta_group_optional_int* groupKey = (std.pair_slot_meta_group_optional_int*)_Val;
        return groupKey;
    }

    internal static unsafe std.list_connection_body_iterator* ForwardListPosition(std.list_connection_body_iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.function_g* InitOrAssignCallbackG(boost.function_g* self)
    {
        Module1.InitOrAssignFunctionBaseG((boost.function_n_g*)self);
        return self;
    }

    internal static unsafe void ConstructConnectionAt(std.allocator_connection* self, boost.signals2.connection* _Ptr, boost.signals2.connection* _Val)
    {
        Module1.CopyConstructConnection(_Ptr, _Val);
    }

    /// <summary>
    /// The single-argument form only clears self, leaving the callback empty.
    /// </summary>
    internal static unsafe boost.function_n_g* InitOrAssignFunctionBaseG(boost.function_n_g* self)
    {
        Module1.ResetFunctionManager((boost.function_base*)self);
        return self;
    }

    internal static unsafe std.tree_group_map_iterator* GroupMapIteratorDecrement(std.tree_group_map_iterator* self)
    {
        Module1.GroupMapConstIteratorDecrement((std.tree_group_map_const_iterator*)self);
        return self;
    }

    internal static unsafe std.tree_group_map_const_iterator* GroupMapConstIteratorDecrement(std.tree_group_map_const_iterator* self)
    {
        Module1.GroupMapTreeDecrement((std.tree_group_map_unchecked_iterator*)self);
        return self;
    }

    internal static unsafe std.pair_group_map_iterator_bool* InitGroupMapInsertResult(std.pair_group_map_iterator_bool* self, std.tree_group_map_iterator* _Val1, bool* _Val2)
    {
        Module1.InitGroupMapInsertResult((std.pair_base_group_map_iterator_bool*)self, Module1.ForwardGroupMapIterator(_Val1), Module1.ForwardInsertedFlag(_Val2));
        return self;
    }

    /// <summary>
    /// Reports the tree's entry limit, taken from its allocator.
    /// </summary>
    internal static unsafe uint GroupMapMaxSize(std.tree_group_map* self)
    {
        uint maxEntries = Module1.GroupMapAllocatorMaxSize((std.allocator_pair_group_key_list_iterator*)((long)self + (long)13));
        return maxEntries;
    }

    /// <summary>
    /// Steps the iterator back to the next smaller key (the tree's decrement) and returns it.
    /// </summary>
    internal static unsafe std.tree_group_map_unchecked_iterator* GroupMapTreeDecrement(std.tree_group_map_unchecked_iterator* self)
    {
        std.tree_nod_group_map._Node* _Node;
        // From the nil head the iterator moves to the head's right link, the largest node. With a
        // left subtree it moves to that subtree's largest node.
        if (*Module1.GroupMapNodeIsHead((std.tree_nod_group_map._Node*)(*(int*)self)) != 0)
        {
            *(int*)self = *(int*)Module1.GroupMapRightNode((std.tree_nod_group_map._Node*)(*(int*)self));
        }
        else if (*Module1.GroupMapNodeIsHead((std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapLeftNode((std.tree_nod_group_map._Node*)(*(int*)self)))) == 0)
        {
            *(int*)self = (int)Module1.GroupMapLargestNode((std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapLeftNode((std.tree_nod_group_map._Node*)(*(int*)self))));
        }
        else
        {
            // With no left subtree, the walk climbs while the current node is its parent's left
            // child. The first parent reached from a right child is the next smaller key.
            while (true)
            {
                _Node = (std.tree_nod_group_map._Node*)(*(int*)Module1.GroupMapParentNode((std.tree_nod_group_map._Node*)(*(int*)self)));
                if ((*Module1.GroupMapNodeIsHead(_Node) != 0) || (*(int*)self != *(int*)Module1.GroupMapLeftNode(_Node)))
                {
                    break;
                }
                *(int*)self = (int)_Node;
            }
            // A non-nil node moves to that parent; from the smallest node the climb ends at the
            // root, whose parent is the head (end).
            if (*Module1.GroupMapNodeIsHead((std.tree_nod_group_map._Node*)(*(int*)self)) == 0)
            {
                *(int*)self = (int)_Node;
            }
        }
        return self;
    }

    internal static unsafe uint GroupMapAllocatorMaxSize(std.allocator_pair_group_key_list_iterator* self)
    {
        uint elementLimit;
        uint limitCount = 268435455u;
        if (limitCount <= 1u)
        {
            elementLimit = 1u;
        }
        else
        {
            elementLimit = limitCount;
        }
        return elementLimit;
    }

    internal static unsafe boost.signals2.connection* ForwardConnectionArg(boost.signals2.connection* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.signals2.connection* ForwardConnectionValue(boost.signals2.connection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default tag that only selects the element-wise overloads. Neither first nor last
    /// is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ConnectionPointerCategory(boost.signals2.connection* first, boost.signals2.connection* last)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag1 = default(std._Nonscalar_ptr_iterator_tag);
        nonscalarPtrIteratorTag = nonscalarPtrIteratorTag1;
        return nonscalarPtrIteratorTag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MenuAllocatorsEqual(std.allocator_menu_item* left, std.allocator_menu_item* right)
    {
        return true;
    }

    /// <summary>
    /// Assigns each source into an already built destination, 8 bytes at a time. It returns the
    /// destination address after the last copy. Example: copying 3 connections to 4000 returns
    /// 4024.
    /// </summary>
    internal static unsafe boost.signals2.connection* CopyConnections(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        while ((long)_First != (long)_Last)
        {
            Module1.CopyAssignConnection(_Dest, Module1.ForwardConnectionForCopy(_First));
            _Dest = (boost.signals2.connection*)((long)_Dest + (long)8);
            _First = (boost.signals2.connection*)((long)_First + (long)8);
        }
        return _Dest;
    }

    /// <summary>
    /// Each connection is destroyed in place, and the storage remains for the caller to free.
    /// </summary>
    internal static unsafe void DestroyConnections(boost.signals2.connection* _First, boost.signals2.connection* _Last, std.allocator_connection* _Al, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        while ((long)_First != (long)_Last)
        {
            Module1.DestroyConnectionValue(_Al, _First);
            _First = (boost.signals2.connection*)((long)_First + (long)8);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag MenuItemPointerCategory(bec.MenuItem* first, bec.MenuItem* last)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag1 = default(std._Nonscalar_ptr_iterator_tag);
        nonscalarPtrIteratorTag = nonscalarPtrIteratorTag1;
        return nonscalarPtrIteratorTag;
    }

    /// <summary>
    /// Performs the same walk over items in 136-byte steps. An empty range, with _First equal to
    /// _Last, does nothing.
    /// </summary>
    internal static unsafe void DestroyMenuItems(bec.MenuItem* _First, bec.MenuItem* _Last, std.allocator_menu_item* _Al, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        while ((long)_First != (long)_Last)
        {
            Module1.DestroyMenuItemValue(_Al, _First);
            _First = (bec.MenuItem*)((long)_First + (long)136);
        }
    }

    internal static unsafe std.pair_uint_int* ForwardPairValue(std.pair_uint_int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// ConnectionValueCategory supplies a null pointer, which together with the tag selects the
    /// overload that constructs into raw memory.
    /// </summary>
    internal static unsafe boost.signals2.connection* UninitializedCopyConnections(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std.allocator_connection* _Al)
    {
        boost.signals2.connection* connectionPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.ConnectionPointerCategory(_First, _Dest);
        connectionPtr = Module1.UninitializedCopyConnectionsByCategory(_First, _Last, _Dest, _Al, Module1.ConnectionValueCategory(_First), nonscalarPtrIteratorTag);
        return connectionPtr;
    }

    /// <summary>
    /// Example: three items at 1000 copied to 5000 return 5408, one past the third item written.
    /// </summary>
    internal static unsafe bec.MenuItem* CopyConstructMenuItems(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        while ((long)_First != (long)_Last)
        {
            Module1.CopyConstructMenuItem(_Dest, Module1.ForwardMenuItemForCopy(_First));
            _Dest = (bec.MenuItem*)((long)_Dest + (long)136);
            _First = (bec.MenuItem*)((long)_First + (long)136);
        }
        return _Dest;
    }

    /// <summary>
    /// Returns self unchanged without reading source. The other InitAnyPointer helpers below do the
    /// same.
    /// </summary>
    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromBodySharedPointer(boost.detail.sp_any_pointer* self, boost.shared_ptr_connection_body* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromConnectionBody(boost.detail.sp_any_pointer* self, boost.signals2.detail.connection_body* source)
    {
        return self;
    }

    internal static unsafe boost.signals2.detail.signal_impl.invocation_state** ForwardInvocationStatePointer(boost.signals2.detail.signal_impl.invocation_state** _Arg)
    {
        return _Arg;
    }

    internal static unsafe bec.MenuItem* UninitializedCopyMenuItems(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std.allocator_menu_item* _Al)
    {
        bec.MenuItem* menuItemPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.MenuItemPointerCategory(_First, _Dest);
        menuItemPtr = Module1.UninitializedCopyMenuItemsByCategory(_First, _Last, _Dest, _Al, Module1.MenuItemValueCategory(_First), nonscalarPtrIteratorTag);
        return menuItemPtr;
    }

    internal static unsafe std.pair_group_key_list_iterator* ForwardGroupMapValue(std.pair_group_key_list_iterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromGroupedListSharedPointer(boost.detail.sp_any_pointer* self, boost.shared_ptr_grouped_list* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromGroupedList(boost.detail.sp_any_pointer* self, boost.signals2.detail.grouped_list* source)
    {
        return self;
    }

    internal static unsafe std.pair_group_map_iterator_bool* InitGroupMapInsertResultAlternate(std.pair_group_map_iterator_bool* self, std.tree_group_map_iterator* _Val1, bool* _Val2)
    {
        Module1.InitForwardedGroupMapInsertResult((std.pair_base_group_map_iterator_bool*)self, Module1.ForwardGroupMapIteratorAlternate(_Val1), Module1.ForwardInsertedFlagArg(_Val2));
        return self;
    }

    internal static unsafe std.tree_group_map_iterator* ForwardGroupMapIterator(std.tree_group_map_iterator* _Arg)
    {
        return _Arg;
    }

    [SpecialName]
    internal static unsafe boost.function_tracked* AssignTrackedFunction(boost.function_tracked* self, boost.function_tracked* f)
    {
        Module1.AssignTrackedFunctionBase((boost.function_n_tracked*)self, (boost.function_n_tracked*)f);
        return self;
    }

    /// <summary>
    /// The count block keeps the owned object at offset 12. Disposing hands that object to
    /// DeleteHeldObject and leaves the block itself in place.
    /// </summary>
    internal static unsafe void DisposeHeldConnectionBody(boost.detail.sp_counted_impl_p_connection_body* self)
    {
        Module1.DeleteHeldObject(*(int*)((long)self + (long)12));
    }

    /// <summary>
    /// Returns null for any requested type, so no deleter is ever reported for this block.
    /// </summary>
    internal static unsafe void* GetConnectionBodyDeleter(boost.detail.sp_counted_impl_p_connection_body* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    internal static unsafe void DisposeHeldGroupedList(boost.detail.sp_counted_impl_p_grouped_list* self)
    {
        // Disposing of the control block passes the held object at offset 12 to DeleteGroupedList, which deletes
        // it. A null object is skipped.
        Module1.DeleteGroupedList((boost.signals2.detail.grouped_list*)(*(int*)((long)self + (long)12)));
    }

    internal static unsafe void* GetGroupedListDeleter(boost.detail.sp_counted_impl_p_grouped_list* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    /// <summary>
    /// Destroys only the count block through its base type. The held object is handled separately
    /// by DisposeHeldConnectionBody.
    /// </summary>
    internal static unsafe void DestroyConnectionBodyCountBlock(boost.detail.sp_counted_impl_p_connection_body* self)
    {
        Module1.DestroyCountBlock((boost.detail.sp_counted_base*)self);
    }

    internal static unsafe void DestroyGroupedListCountBlock(boost.detail.sp_counted_impl_p_grouped_list* self)
    {
        Module1.DestroyCountBlock((boost.detail.sp_counted_base*)self);
    }

    /// <summary>
    /// Follows the same sequence as InitOrAssignFunctionBaseG for the tracked function type: self
    /// check, then clear, then copy.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.function_n_tracked* AssignTrackedFunctionBase(boost.function_n_tracked* self, boost.function_n_tracked* f)
    {
        if (self == f)
        {
            return self;
        }
        Module1.ResetFunctionManager((boost.function_base*)self);
        Module1.CopyTrackedFunction(self, f);
        return self;
    }

    internal static unsafe boost.function_tracked* IdentityTrackedFunction(boost.function_tracked* f, boost.signals2.detail.value_tag tag)
    {
        return f;
    }

    /// <summary>
    /// Forwards to the three-argument overload with a tag of 0.
    /// </summary>
    internal static unsafe void VisitTrackedFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost.function_tracked* t)
    {
        Module1.VisitTrackedFunction(visitor, t, 0);
    }

    internal static unsafe boost.signals2.connection* ForwardConnectionForCopy(boost.signals2.connection* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyConnectionValue(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest)
    {
        Module1.DestroyAllocatedConnection(_Alval, _Pdest);
    }

    internal static unsafe void DestroyMenuItemValue(std.allocator_menu_item* _Alval, bec.MenuItem* _Pdest)
    {
        Module1.DestroyAllocatedMenuItem(_Alval, _Pdest);
    }

    internal static unsafe boost.signals2.connection* ConnectionValueCategory(boost.signals2.connection* first)
    {
        boost.signals2.connection* connectionPtr = (boost.signals2.connection*)null;
        return connectionPtr;
    }

    internal static unsafe bec.MenuItem* ForwardMenuItemForCopy(bec.MenuItem* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromStateSharedPointer(boost.detail.sp_any_pointer* self, boost.shared_ptr_invocation_state* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* InitAnyPointerFromInvocationState(boost.detail.sp_any_pointer* self, boost.signals2.detail.signal_impl.invocation_state* source)
    {
        return self;
    }

    internal static unsafe bec.MenuItem* MenuItemValueCategory(bec.MenuItem* first)
    {
        bec.MenuItem* menuItemPtr = (bec.MenuItem*)null;
        return menuItemPtr;
    }

    internal static unsafe void ConstructGroupMapValue(std.allocator_pair_group_key_list_iterator* _Alval, std.pair_group_key_list_iterator* _Pdest, std.pair_group_key_list_iterator* _Src)
    {
        Module1.ConstructCopiedGroupMapEntryAt(_Alval, _Pdest, Module1.ForwardGroupMapValue(_Src));
    }

    /// <summary>
    /// A null pointer does nothing. Otherwise the list is destroyed and its memory freed, by
    /// passing flag 1.
    /// </summary>
    internal static unsafe void DeleteGroupedList(boost.signals2.detail.grouped_list* x)
    {
        if (x != null)
        {
            void* voidPtr = Module1.DestroyGroupedListMaybeFree(x, checked((uint)1));
        }
        else
        {
            void* voidPtr1 = (void*)null;
        }
    }

    internal static unsafe std.tree_group_map_iterator* ForwardGroupMapIteratorAlternate(std.tree_group_map_iterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Bit 0 of flags decides whether the memory is freed after destruction, and DeleteGroupedList
    /// passes 1. The returned value is self's address in either case.
    /// </summary>
    internal static unsafe void* DestroyGroupedListMaybeFree(boost.signals2.detail.grouped_list* self, uint flags)
    {
        Module1.DestroyGroupedList(self);
        // Destruction always runs first, so the object is fully torn down before its memory goes
        // to delete.
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    internal static unsafe void DestroyAllocatedMenuItem(std.allocator_menu_item* self, bec.MenuItem* _Ptr)
    {
        Module1.DestroyStoredMenuItem(_Ptr);
    }

    internal static unsafe void DestroyAllocatedConnection(std.allocator_connection* self, boost.signals2.connection* _Ptr)
    {
        Module1.DestroyStoredConnection(_Ptr);
    }

    /// <summary>
    /// Passes the invocation state held at offset 12 to DeleteInvocationState, which does nothing
    /// for null.
    /// </summary>
    internal static unsafe void DisposeHeldInvocationState(boost.detail.sp_counted_impl_p_invocation_state* self)
    {
        Module1.DeleteInvocationState((boost.signals2.detail.signal_impl.invocation_state*)(*(int*)((long)self + (long)12)));
    }

    internal static unsafe void* GetInvocationStateDeleter(boost.detail.sp_counted_impl_p_invocation_state* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    internal static unsafe void DestroyInvocationStateCountBlock(boost.detail.sp_counted_impl_p_invocation_state* self)
    {
        Module1.DestroyCountBlock((boost.detail.sp_counted_base*)self);
    }

    /// <summary>
    /// The function-pointer tag serves only to select this overload and is dropped.
    /// </summary>
    internal static unsafe void ManageFunctionPointerH(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.ManageStoredFunctionPointerH(in_buffer, out_buffer, op);
    }

    internal static unsafe void VisitTrackedFunction(boost.signals2.detail.tracked_objects_visitor* visitor, boost.function_tracked* t, int tag)
    {
        Module1.VisitTrackedObjectReference(visitor, t);
    }

    /// <summary>
    /// MoveConnection returns its argument unchanged, so construction receives the source address
    /// itself.
    /// </summary>
    internal static unsafe void ConstructConnectionMove(std.allocator_connection* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.ConstructMovedConnectionAt(_Alval, _Pdest, Module1.MoveConnection(_Src));
    }

    /// <summary>
    /// A null pointer does nothing. Otherwise the state is destroyed and freed, by passing flag 1.
    /// </summary>
    internal static unsafe void DeleteInvocationState(boost.signals2.detail.signal_impl.invocation_state* x)
    {
        if (x != null)
        {
            void* voidPtr = Module1.DestroyInvocationStateMaybeFree(x, checked((uint)1));
        }
        else
        {
            void* voidPtr1 = (void*)null;
        }
    }

    /// <summary>
    /// Passes flag 0, so the item is destroyed but its memory stays. The item lives inside a vector
    /// buffer that DeallocateMenuItems frees as a whole.
    /// </summary>
    internal static unsafe void DestroyStoredMenuItem(bec.MenuItem* _Ptr)
    {
        void* voidPtr = Module1.DestroyMenuItemMaybeFree(_Ptr, unchecked((uint)0));
    }

    /// <summary>
    /// Builds a new entry from the key at the start of _Right and the list position at offset 12.
    /// </summary>
    internal static unsafe std.pair_group_key_list_iterator* CopyGroupMapValue(std.pair_group_key_list_iterator* self, std.pair_group_key_list_iterator* _Right)
    {
        Module1.InitGroupMapEntry((std.pair_base_group_key_list_iterator*)self, Module1.ForwardGroupKeyForCopy((std.pair_slot_meta_group_optional_int*)_Right), Module1.ForwardListPositionForCopy((std.list_connection_body_iterator*)((long)_Right + (long)12)));
        return self;
    }

    /// <summary>
    /// Flag 0 destroys the connection without freeing it, matching connections that live inside a
    /// vector buffer.
    /// </summary>
    internal static unsafe void DestroyStoredConnection(boost.signals2.connection* _Ptr)
    {
        void* voidPtr = Module1.DestroyConnectionMaybeFree(_Ptr, unchecked((uint)0));
    }

    /// <summary>
    /// Bit 0 of flags frees the memory after destruction, and DeleteInvocationState passes 1.
    /// </summary>
    internal static unsafe void* DestroyInvocationStateMaybeFree(boost.signals2.detail.signal_impl.invocation_state* self, uint flags)
    {
        Module1.DestroyInvocationState(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    /// <summary>
    /// Items stored in the vector arrive here with flag 0, so the delete branch is skipped on that
    /// path.
    /// </summary>
    internal static unsafe void* DestroyMenuItemMaybeFree(bec.MenuItem* self, uint flags)
    {
        Module1.DestroyMenuItem(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    /// <summary>
    /// Works the same way for connections: DestroyStoredConnection passes 0, so only destruction
    /// runs.
    /// </summary>
    internal static unsafe void* DestroyConnectionMaybeFree(boost.signals2.connection* self, uint flags)
    {
        Module1.DestroyConnection(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    /// <summary>
    /// Copy-constructs a pair at _Pdest from *_Src through the allocator.
    /// </summary>
    internal static unsafe void ConstructPairValue(std.allocator_pair_uint_int* _Alval, std.pair_uint_int* _Pdest, std.pair_uint_int* _Src)
    {
        Module1.ConstructCopiedPairAt(_Alval, _Pdest, Module1.ForwardPairValue(_Src));
    }

    internal static unsafe boost.signals2.connection* MoveConnection(boost.signals2.connection* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.list_connection_body_iterator* ForwardListPositionForCopy(std.list_connection_body_iterator* _Arg)
    {
        return _Arg;
    }
}
