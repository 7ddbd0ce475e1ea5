/*
 * Tests the native list and tree-map helpers on hand-built 32-bit memory. A list is a block whose
 * first word points to a circular head node and whose second word is the count; each node holds
 * next and previous links, with its value at offset 8. EmptyList and Append build that shape, and
 * the tests call the native insert, iterate, clear and free helpers on it. Ring then walks the
 * result and checks both link directions and the count together. The map tests build a head node
 * the same way, insert keys through the native map calls and step back through the nodes with
 * Downward.
 */
using System.Collections.Generic;
using Xunit;
using static Module1;

public unsafe class ListTests
{
    /// <summary>
    /// An empty list: a head node of nodeBytes linked to itself, count 0.
    /// </summary>
    static byte* EmptyList(int nodeBytes)
    {
        // The list's count word at offset 4 is never written here, so an empty list relies on the
        // allocation starting at 0, which Ring's count check requires.
        byte* list = Native.Alloc(12), head = Native.Alloc(nodeBytes);
        *(int*)head = *(int*)(head + 4) = (int)head;
        *(int*)list = (int)head;
        return list;
    }

    /// <summary>
    /// Links a zeroed node before the head (at the end) and counts it.
    /// </summary>
    static byte* Append(byte* list, int nodeBytes)
    {
        // The old last node is read from the head's previous link before anything changes. With an
        // empty ring it is the head itself, so the chained assignment points both head links at
        // the new node.
        byte* head = *(byte**)list, last = *(byte**)(head + 4), node = Native.Alloc(nodeBytes);
        *(int*)node = (int)head;
        *(int*)(node + 4) = (int)last;
        *(int*)last = *(int*)(head + 4) = (int)node;
        ++*(int*)(list + 4);
        // Returns the node, not its value, so callers add 8 to reach the value area.
        return node;
    }

    /// <summary>
    /// The first int of each value, head to head, checking each previous link and the count.
    /// </summary>
    static int[] Ring(byte* list)
    {
        var values = new List<int>();
        byte* head = *(byte**)list, node = head;
        // The walk stops on the last node, whose next is the head, so the head's previous link can
        // be checked against it afterwards. Each step checks that the following node links back to
        // the current one before reading its value. For an empty ring the body never runs, node
        // stays the head, and the checks demand a self-linked head and a count of 0.
        for (; *(byte**)node != head; node = *(byte**)node)
        {
            Assert.Equal((int)node, *(int*)(*(byte**)node + 4));
            values.Add(*(int*)(*(byte**)node + 8));
        }
        Assert.Equal((int)node, *(int*)(head + 4));
        Assert.Equal(values.Count, *(int*)(list + 4));
        return values.ToArray();
    }

    [Fact]
    public void IntListInsertsBeforeEndWalksForwardAndBackAndClearsToAnEmptyRing()
    {
        // Nodes here are 12 bytes: two links and one int.
        var list = (std.list_int*)EmptyList(12);
        std.list_int_const_iterator end, at;
        int made = 0;
        // end is fetched once. Inserting before it always appends, so 1, 2 and 3 land in that
        // order.
        ListEnd(list, &end);
        for (int v = 1; v <= 3; v++)
            ListInsert(list, (std.list_int_iterator*)&made, end, &v);
        Assert.Equal(3, *IteratorValue((std.list_int_const_iterator*)&made));
        Assert.Equal(3u, ListSize(list));
        Assert.False(ListEmpty(list));
        Assert.Equal(1073741823u, ListMaxSize(list));
        var seen = new List<int>();
        for (ListBegin(list, &at); !IteratorEqual(&at, &end); IncrementIterator(&at))
            seen.Add(*IteratorValue(&at));
        // After the forward loop, at equals end. The first decrement steps from the head to the
        // last node, and stepping back past the first node lands on the head again, giving 3, 2,
        // 1.
        for (DecrementIterator(&at); !IteratorEqual(&at, &end); DecrementIterator(&at))
            seen.Add(*IteratorValue(&at));
        Assert.Equal(new[] { 1, 2, 3, 3, 2, 1 }, seen);
        // Clearing must leave the head self-linked with count 0 before FreeListHead releases the
        // head.
        ClearList(list);
        Assert.Empty(Ring((byte*)list));
        Assert.True(ListEmpty(list));
        FreeListHead((std.list_val_int*)list);
    }

    [Fact]
    public void PairListInsertsCopiesReadsTheFirstPairAndClears()
    {
        byte* list = EmptyList(16);
        // The low word is 7 and the high word is -1, so the uint field and the int field can be
        // told apart.
        long pair = 7 | ((long)-1 << 32);
        int made = 0, first = 0, begin = 0;
        // Passing the head pointer as the position means inserting before end.
        PairListInsert((std.list_pair_uint_int*)list, (std.list_pair_uint_int_iterator*)&made, new std.list_pair_uint_int_const_iterator { node = *(int*)list }, (std.pair_uint_int*)&pair);
        pair = 8;
        PairListInsert((std.list_pair_uint_int*)list, (std.list_pair_uint_int_iterator*)&made, new std.list_pair_uint_int_const_iterator { node = *(int*)list }, (std.pair_uint_int*)&pair);
        // Zeroing the local after both inserts shows the list keeps its own copies, since Ring
        // still reads 7 and 8.
        pair = 0;
        Assert.Equal(new[] { 7, 8 }, Ring(list));
        PairListBegin((std.list_pair_uint_int.@internal*)list, (std.list_pair_uint_int_iterator.@internal*)&first);
        // GetHeadNode returns the address of the node's value: its first word is the uint and its
        // next word the int.
        std.pair_uint_int* value = GetHeadNode((std.list_pair_uint_int_unchecked_iterator*)&first);
        Assert.Equal(7u, *(uint*)value);
        Assert.Equal(-1, *((int*)value + 1));
        Assert.Equal(8u, *(uint*)GetHeadNode((std.list_pair_uint_int_unchecked_iterator*)&made));
        ListBegin((std.list_pair_uint_int*)list, (std.list_pair_uint_int_iterator*)&begin);
        // The generic ListBegin, applied to the pair list, must agree with the head's next link,
        // which is the first real node.
        Assert.Equal(**(int**)list, begin);
        Assert.False(PairListEmpty((std.list_pair_uint_int*)list));
        ClearPairList((std.list_pair_uint_int.@internal*)list);
        Assert.Empty(Ring(list));
        Assert.True(PairListEmpty((std.list_pair_uint_int*)list));
        FreePairListHead((std.list_val_pair_uint_int.@internal*)list);
    }

    [Fact]
    public void StringListWalksFromBeginToEndReadingEachStringAndClearDestroysThem()
    {
        // String nodes are 36 bytes, and each string value starts at offset 8.
        byte* list = EmptyList(36);
        Native.String(Append(list, 36) + 8, "short");
        Native.String(Append(list, 36) + 8, "a text past sixteen bytes");
        var self = (std.list_string.@internal*)list;
        int begin = 0, end = 0, at = 0, last = 0;
        // Both begin helpers and both end helpers are compared, and end must equal the head
        // pointer itself.
        ListBegin((std.list_string*)list, (std.list_string_const_iterator*)&begin);
        ListEnd((std.list_string*)list, (std.list_string_const_iterator*)&end);
        StringListBegin(self, (std.list_string_iterator.@internal*)&at);
        StringListEnd(self, (std.list_string_iterator.@internal*)&last);
        Assert.Equal(begin, at);
        Assert.Equal(*(int*)list, end);
        Assert.Equal(end, last);
        var seen = new List<string>();
        // Stepping from at until it equals the head reads the strings in insertion order.
        for (var it = (std.list_string_const_iterator.@internal*)&at; StringListIteratorNotEqual(it, (std.list_string_const_iterator.@internal*)&end); StringListIteratorIncrement(it))
            seen.Add(MasterFilterStringToManaged((std.@string*)StringListIteratorDeref(it)));
        Assert.Equal(new[] { "short", "a text past sixteen bytes" }, seen);
        Assert.Equal(2u, ListSize((std.list_string*)list));
        Assert.False(StringListEmpty(self));
        // Clearing destroys both strings and must relink the head to itself with count 0.
        ClearStringList(self);
        Assert.Empty(Ring(list));
        Assert.True(StringListEmpty(self));
    }

    /// <summary>
    /// A count block whose table disposes with DisposeHeldConnectionBody (deleting the held object) and destroys with DestroyConnectionBodyCountBlock.
    /// </summary>
    static byte* CountBlock(int use, int weak)
    {
        // The table holds two words, dispose then destroy. The block holds the table, the use
        // count, the weak count and a freshly allocated 4-byte held object.
        byte* table = Native.Alloc(8), block = Native.Alloc(16);
        delegate*<boost.detail.sp_counted_impl_p_connection_body*, void> dispose = &DisposeHeldConnectionBody, destroy = &DestroyConnectionBodyCountBlock;
        *(int*)table = (int)dispose;
        *(int*)(table + 4) = (int)destroy;
        *(int*)block = (int)table;
        *(int*)(block + 4) = use;
        *(int*)(block + 8) = weak;
        *(int*)(block + 12) = (int)Native.Alloc(4);
        return block;
    }

    [Fact]
    public void ConnectionBodyListWalksBothIteratorFormsReadsEachPointerAndClearReleasesThem()
    {
        byte* list = EmptyList(16), shared = CountBlock(2, 1), last = CountBlock(1, 2);
        // Append links a and then b. Each value is a two-word shared pointer at node offset 8: an
        // object marker (101 or 102) and its count block.
        int* a = (int*)Append(list, 16), b = (int*)Append(list, 16);
        a[2] = 101;
        a[3] = (int)shared;
        b[2] = 102;
        b[3] = (int)last;
        int at = 0, end = *(int*)list;
        var objects = new List<int>();
        var it = (std.list_shared_ptr_const_iterator.@internal*)&at;
        for (ConnectionBodyListBegin((std.list_shared_ptr.@internal*)list, (std.list_shared_ptr_iterator.@internal*)it); ConnectionBodyIteratorNotEqual(it, (std.list_shared_ptr_const_iterator.@internal*)&end); ConnectionBodyIteratorIncrement((std.list_shared_ptr_iterator.@internal*)it))
            objects.Add(*(int*)ConnectionBodyIteratorDeref(it));
        // end is reset to 0 so the next check proves that GroupedBodyListEnd wrote the head into
        // it.
        end = 0;
        GroupedBodyListEnd((std.list_connection_body*)list, (std.list_connection_body_iterator*)&end);
        Assert.Equal(*(int*)list, end);
        for (GroupedBodyListBegin((std.list_connection_body*)list, (std.list_connection_body_iterator*)&at); GroupedBodyIteratorNotEqual((std.list_connection_body_const_iterator.@internal*)&at, (std.list_connection_body_const_iterator.@internal*)&end); GroupedBodyIteratorIncrement((std.list_connection_body_iterator.@internal*)&at))
            objects.Add(*(int*)GroupedBodyIteratorDeref((std.list_connection_body_const_iterator*)&at));
        Assert.Equal(new[] { 101, 102, 101, 102 }, objects);
        // Destroying the list releases one use per element. shared drops from 2 to 1 and stays
        // alive. last drops from 1 to 0, which disposes its held object and lowers its weak count
        // from 2 to 1, so its block remains readable.
        DestroyConnectionBodyList((std.list_shared_ptr.@internal*)list);
        Assert.Empty(Ring(list));
        Assert.Equal(1, *(int*)(shared + 4));
        Assert.Equal(0, *(int*)(last + 4));
        Assert.Equal(1, *(int*)(last + 8));
    }

    [Fact]
    public void InsertingAtBeginAndAtEndOfIntAndPairListsLinksTheHeadBothWays()
    {
        byte* ints = EmptyList(12), pairs = EmptyList(16);
        int made = 0, begin = 0;
        // For 2, 1, 3: 2 goes before the head of the empty ring, 1 goes at begin (before 2), and 3
        // goes before the head again (after 2). Both lists must read 1, 2, 3.
        foreach (int v in new[] { 2, 1, 3 })
        {
            // begin is fetched again each round because a front insert changes the first node.
            ListBegin((std.list_int*)ints, (std.list_int_const_iterator*)&begin);
            ListInsert((std.list_int*)ints, (std.list_int_iterator*)&made, new std.list_int_const_iterator { node = v == 1 ? begin : *(int*)ints }, &v);
            long pair = v;
            PairListBegin((std.list_pair_uint_int.@internal*)pairs, (std.list_pair_uint_int_iterator.@internal*)&begin);
            PairListInsert((std.list_pair_uint_int*)pairs, (std.list_pair_uint_int_iterator*)&made, new std.list_pair_uint_int_const_iterator { node = v == 1 ? begin : *(int*)pairs }, (std.pair_uint_int*)&pair);
        }
        Assert.Equal(new[] { 1, 2, 3 }, Ring(ints));
        Assert.Equal(new[] { 1, 2, 3 }, Ring(pairs));
    }

    [Fact]
    public void ClearingAnEmptyListOfEachKindLeavesItsHeadLinkedToItself()
    {
        // Each kind keeps its own node size. After clearing, every empty list must still show a
        // head linked to itself both ways and a count of 0.
        byte* ints = EmptyList(12), pairs = EmptyList(16), strings = EmptyList(36), bodies = EmptyList(16);
        ClearList((std.list_int*)ints);
        ClearPairList((std.list_pair_uint_int.@internal*)pairs);
        ClearStringList((std.list_string.@internal*)strings);
        DestroyConnectionBodyList((std.list_shared_ptr.@internal*)bodies);
        foreach (var list in new[] { (int)ints, (int)pairs, (int)strings, (int)bodies })
            Assert.Empty(Ring((byte*)list));
    }

    /// <summary>
    /// An empty map: a 32-byte head, flagged as the head, linked to itself.
    /// </summary>
    static std.tree_group_map* EmptyMap()
    {
        // The map block holds the head pointer at offset 4 and the size at offset 8, and the tests
        // read both directly. The head's first three words are its links. The insert test shows
        // the first word tracks the smallest node.
        byte* map = Native.Alloc(16), head = Native.Alloc(32);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
        head[29] = 1;
        *(int*)(map + 4) = (int)head;
        return (std.tree_group_map*)map;
    }

    /// <summary>
    /// A (group key, list position) value; the group is set only for the grouped kind (1).
    /// </summary>
    static std.pair_slot_meta_group_optional_int* Key(int kind, int group, int position = 0)
    {
        // In a node these four words sit from offset 12, so kind is read at +12, group at +20 and
        // position at +24.
        int* value = (int*)Native.Alloc(16);
        value[0] = kind;
        value[1] = kind == 1 ? 1 : 0;
        value[2] = group;
        value[3] = position;
        return (std.pair_slot_meta_group_optional_int*)value;
    }

    static int Insert(std.tree_group_map* map, std.pair_slot_meta_group_optional_int* value, out bool inserted)
    {
        long pair = 0;
        // The result is 8 bytes: the node pointer in the low word and the inserted flag in byte 4.
        GroupMapInsert(map, (std.pair_group_map_iterator_bool*)&pair, (std.pair_group_key_list_iterator*)value);
        inserted = ((byte*)&pair)[4] != 0;
        return (int)pair;
    }

    static int Head(std.tree_group_map* map) => *(int*)((byte*)map + 4);

    /// <summary>
    /// Kind * 1000 + group of each node, stepping down from the head back to it.
    /// </summary>
    static int[] Downward(std.tree_group_map* map)
    {
        var keys = new List<int>();
        // Decrementing from the head yields the largest node. The loop ends when the step returns
        // to the head or the helper gives null. Each node is encoded as kind * 1000 + group, so
        // kind 1 with group 7 gives 1007.
        for (int at = Head(map); GroupMapIteratorDecrement((std.tree_group_map_iterator*)&at) != null && at != Head(map);)
            keys.Add(*(int*)(at + 12) * 1000 + *(int*)(at + 20));
        return keys.ToArray();
    }

    [Fact]
    public void GroupMapInsertsInBothFormsFindsBoundsAndStepsDownFromTheLargest()
    {
        std.tree_group_map* map = EmptyMap();
        int five = Insert(map, Key(1, 5), out bool inserted), front = 0, lower = 0, upper = 0;
        Assert.True(inserted);
        foreach (int group in new[] { 2, 3, 9, 7 })
            Insert(map, Key(1, group), out inserted);
        // A kind 0 key sorts before every kind 1 key, so this hinted insert becomes the smallest
        // node even though the hint is group 5.
        GroupMapInsert(map, (std.tree_group_map_iterator*)&front, new std.tree_group_map_const_iterator { node = five }, (std.pair_group_key_list_iterator*)Key(0, 0));
        // Reinserting an equal key returns the existing node and reports no insert. The size then
        // counts five grouped keys plus one kind 0 key, which is 6.
        Assert.Equal(five, Insert(map, Key(1, 5), out inserted));
        Assert.False(inserted);
        Assert.Equal(6, *(int*)((byte*)map + 8));
        Assert.Equal(new[] { 1009, 1007, 1005, 1003, 1002, 0 }, Downward(map));
        Assert.Equal(front, *(int*)Head(map));
        // Group 6 is absent, so the lower bound gives the next key, 7. The upper bound of 7 skips
        // the equal key and gives 9.
        GroupMapLowerBound(map, (std.tree_group_map_iterator*)&lower, Key(1, 6));
        GroupMapUpperBound(map, (std.tree_group_map_iterator*)&upper, Key(1, 7));
        Assert.Equal(7, *(int*)(lower + 20));
        Assert.Equal(9, *(int*)(upper + 20));
        Assert.Equal(268435455u, GroupMapMaxSize(map));
    }

    [Fact]
    public void GroupKeysOrderByKindFirstAndByGroupOnlyWithinGrouped()
    {
        std.tree_group_map* map = EmptyMap();
        foreach (var key in new[] { Key(2, 1), Key(0, 9), Key(1, 100), Key(1, 3) })
            Insert(map, key, out _);
        // Stepping down gives kind 2 first, then kind 1 with groups descending (100 before 3),
        // then kind 0.
        Assert.Equal(new[] { 2001, 1100, 1003, 9 }, Downward(map));
        var grouped = (boost.signals2.detail.grouped_list*)Native.Alloc(32);
        // Group is ignored for kinds 0 and 2, so keys that differ only by group are equivalent
        // there. For kind 1 the group must also match, and keys of different kinds are never
        // equivalent.
        Assert.True(GroupKeysEquivalent(grouped, Key(0, 1), Key(0, 2)));
        Assert.True(GroupKeysEquivalent(grouped, Key(2, 1), Key(2, 2)));
        Assert.False(GroupKeysEquivalent(grouped, Key(1, 1), Key(1, 2)));
        Assert.True(GroupKeysEquivalent(grouped, Key(1, 4), Key(1, 4)));
        Assert.False(GroupKeysEquivalent(grouped, Key(0, 1), Key(2, 1)));
    }

    [Fact]
    public void EqualKeysGiveTheExistingEntryInBothInsertFormsAndKeepItsPosition()
    {
        std.tree_group_map* map = EmptyMap();
        // The positions 50 and 10 are stored at node offset 24.
        int five = Insert(map, Key(1, 5, 50), out _), front = Insert(map, Key(0, 1, 10), out _), hinted = 0;
        // Kind 0 with group 2 is equivalent to the stored kind 0 entry with group 1, so that node
        // comes back and nothing is added.
        Assert.Equal(front, Insert(map, Key(0, 2, 20), out bool inserted));
        Assert.False(inserted);
        // Even with the hint pointing at front, the equal kind 1 key is found, and its stored
        // position stays 50 rather than 99.
        GroupMapInsert(map, (std.tree_group_map_iterator*)&hinted, new std.tree_group_map_const_iterator { node = front }, (std.pair_group_key_list_iterator*)Key(1, 5, 99));
        Assert.Equal(five, hinted);
        Assert.Equal(50, *(int*)(five + 24));
        Assert.Equal(10, *(int*)(front + 24));
        Assert.Equal(2, *(int*)((byte*)map + 8));
    }

    [Fact]
    public void BoundsPastTheLastKeyOrOnAnEmptyMapGiveTheHead()
    {
        std.tree_group_map* map = EmptyMap();
        // With no nodes, both bounds land on the head.
        Assert.Equal(Head(map), (int)GroupMapLowerBoundNode(map, Key(1, 1)));
        Assert.Equal(Head(map), (int)GroupMapUpperBoundNode(map, Key(1, 1)));
        int two = Insert(map, Key(1, 2), out _), five = Insert(map, Key(1, 5), out _);
        // Lower bound of 9 and upper bound of 5 both pass the largest key, 5, so they give the
        // head. Lower bound of 5 finds 5 itself, and upper bound of 2 gives 5. A kind 0 key sorts
        // before both, so its lower bound is 2.
        Assert.Equal(Head(map), (int)GroupMapLowerBoundNode(map, Key(1, 9)));
        Assert.Equal(Head(map), (int)GroupMapUpperBoundNode(map, Key(1, 5)));
        Assert.Equal(five, (int)GroupMapLowerBoundNode(map, Key(1, 5)));
        Assert.Equal(five, (int)GroupMapUpperBoundNode(map, Key(1, 2)));
        Assert.Equal(two, (int)GroupMapLowerBoundNode(map, Key(0, 0)));
    }
}
