/*
 * Builds native vector headers by hand in unmanaged memory and drives the vector members on them.
 * The tests cover walking with begin and end iterators, size, capacity and maximum size, appends
 * that grow storage, and release back to an all-zero header. Vector fills a header over real
 * storage, while FakeVector writes addresses only, so growth arithmetic can be checked without
 * allocating. Connection and CountBlock build connection entries that share one count block; the
 * tests read its weak count at offset 8. Every check reads header words back through raw pointers,
 * so offsets and element sizes of 4, 8, 28 and 136 bytes must match the native layout.
 */
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Native vectors as the larger program lays them out: begin 0, end 4, end of storage 8, allocator 12.
/// </summary>
public unsafe class VectorTests
{
    /// <summary>
    /// A vector header with storage for capacity elements of size bytes, count of them in use.
    /// </summary>
    static byte* Vector(int size, int count, int capacity)
    {
        byte* v = Native.Alloc(16);
        // Addresses are stored as ints, which holds only in a 32-bit process. For Vector(4, 3, 5),
        // end lies 12 bytes past begin and end of storage lies 20 bytes past it. The allocator
        // word at 12 is never written.
        byte* s = Native.Alloc(size * capacity);
        *(int*)v = (int)s;
        *(int*)(v + 4) = (int)(s + size * count);
        *(int*)(v + 8) = (int)(s + size * capacity);
        return v;
    }

    /// <summary>
    /// A header with no storage behind it: begin at a fake address, count and capacity in elements.
    /// </summary>
    static byte* FakeVector(int size, uint count, uint capacity)
    {
        // Unchecked arithmetic lets huge counts wrap. For FakeVector(4, 1073741823, ...), end is
        // 0x1000 + 0xFFFFFFFC, which wraps to 0xFFC, and the unsigned difference from begin still
        // gives 1073741823 elements.
        byte* v = Native.Alloc(16);
        *(uint*)v = 0x1000u;
        *(uint*)(v + 4) = unchecked(0x1000u + (uint)size * count);
        *(uint*)(v + 8) = unchecked(0x1000u + (uint)size * capacity);
        return v;
    }

    static void AssertEmpty(byte* v)
    {
        Assert.Equal(new[] { 0, 0, 0 }, new[] { *(int*)v, *(int*)(v + 4), *(int*)(v + 8) });
    }

    /// <summary>
    /// A connection to object on a count block whose weak count never reaches 0 here.
    /// </summary>
    static byte* Connection(int @object, byte* block)
    {
        // Eight bytes: the object word, then the count block pointer.
        byte* c = Native.Alloc(8);
        *(int*)c = @object;
        *(int*)(c + 4) = (int)block;
        return c;
    }

    static byte* CountBlock(int weak)
    {
        // The word at 4 is set to 1 and the weak count is placed at 8; the tests watch offset 8
        // rise by one per stored connection and fall again on release.
        byte* block = Native.Alloc(16);
        *(int*)(block + 4) = 1;
        *(int*)(block + 8) = weak;
        return block;
    }

    [Fact]
    public void IntVectorIsWalkedMeasuredCopiedToAManagedListReleasedAndStartedEmpty()
    {
        byte* v = Vector(4, 3, 5);
        int* e = *(int**)v;
        e[0] = 7; e[1] = -2; e[2] = 40;
        var a = (std.vector_int.@internal*)v;
        var seen = new List<int>();
        int it = 0, end = 0;
        // An iterator here is one pointer-sized word, so stack ints serve as iterator storage that
        // the begin and end members fill.
        var i = (std.vector_int_const_iterator.@internal*)&it;
        for (Module1.IntVectorBegin(a, i), Module1.IntVectorEnd(a, (std.vector_int_const_iterator.@internal*)&end); Module1.IntVectorIteratorNotEqual(i, (std.vector_int_const_iterator.@internal*)&end); Module1.IntVectorIteratorIncrement(i))
            seen.Add(*Module1.IntVectorIteratorDeref(i));
        Assert.Equal(new[] { 7, -2, 40 }, seen);
        Assert.Equal(new[] { 7, -2, 40 }, Module1.ToManaged((std.vector_int*)v));
        // The maximum for 4-byte elements is the largest uint divided by 4, rounded down:
        // 1073741823.
        Assert.Equal(new[] { 3u, 5u, 1073741823u }, new[] { Module1.IntVectorSize(a), Module1.IntVectorCapacity(a), Module1.IntVectorMaxSize(a) });

        // Tidy releases the storage and zeroes all three header words.
        Module1.IntVectorTidy(a);
        AssertEmpty(v);
        *(int*)v = *(int*)(v + 4) = *(int*)(v + 8) = 0x1000;
        Module1.InitIntVectorStorage((std.vector_val_int.@internal*)v, null);
        AssertEmpty(v);
    }

    [Fact]
    public void StringVectorIsWalkedMeasuredAndDestroyedWithItsInlineAndHeapText()
    {
        // Each element is a 28-byte native string written in place. The middle text is long enough
        // to live on the heap, while "one" and "three" stay inline.
        byte* v = Vector(28, 3, 4);
        byte* s = *(byte**)v;
        Native.String(s, "one");
        Native.String(s + 28, "a text longer than sixteen bytes");
        Native.String(s + 56, "three");
        var a = (std.vector_string.@internal*)v;
        var seen = new List<int>();
        int it = 0, end = 0;
        var i = (std.vector_string_const_iterator.@internal*)&it;
        for (Module1.StringVectorBegin(a, i), Module1.StringVectorEnd(a, (std.vector_string_const_iterator.@internal*)&end); Module1.StringVectorIteratorNotEqual(i, (std.vector_string_const_iterator.@internal*)&end); Module1.StringVectorIteratorIncrement(i))
            seen.Add((int)Module1.StringVectorIteratorDeref(i));
        Assert.Equal(new[] { (int)s, (int)s + 28, (int)s + 56 }, seen);
        Assert.Equal(3u, Module1.StringVectorSize(a));

        // Tidy has to destroy the heap-held text as well as free the element storage.
        Module1.StringVectorTidy(a);
        AssertEmpty(v);
    }

    [Fact]
    public void NodeIdVectorGrowsByPushesIsWalkedAndGivesAManagedNodeIdWithItsOwnCopy()
    {
        byte* v = Native.Alloc(16);
        *(int*)v = *(int*)(v + 4) = *(int*)(v + 8) = 0x1000;
        Module1.InitVectorStorage((std.vector_val_node_id*)v, null);
        AssertEmpty(v);
        var self = (std.vector_node_id*)v;
        bec.NodeId id;
        for (int n = 1; n <= 4; n++)
        {
            id.value = n * 11;
            Module1.VectorPushBack(self, &id);
        }
        id.value = 55;
        Module1.VectorPushBackMove(self, &id);
        // Capacity 0, 1, 2, 3, 4, then 6: half again once that is more than the request.
        Assert.Equal(new[] { 5u, 6u, 1073741823u }, new[] { Module1.VectorSize(self), Module1.VectorCapacity(self), Module1.VectorMaxSize(self) });

        var seen = new List<int>();
        int it = 0, end = 0;
        var i = (std.vector_node_id_const_iterator*)&it;
        for (Module1.VectorBegin(self, i), Module1.VectorEnd(self, (std.vector_node_id_const_iterator*)&end); Module1.IteratorNotEqual(i, (std.vector_node_id_const_iterator*)&end); Module1.IteratorIncrement(i))
            seen.Add(Module1.IteratorDeref(i)->value);
        Assert.Equal(new[] { 11, 22, 33, 44, 55 }, seen);

        bec.NodeId* third = *(bec.NodeId**)v + 2;
        // The managed NodeId keeps an inner pointer distinct from the vector element but holding
        // the same value, so it does not alias vector storage.
        MySQL.Grt.NodeId managed = Module1.ToManaged(third);
        Assert.True(managed.inner != third);
        Assert.Equal(33, managed.inner->value);
    }

    [Fact]
    public void MenuItemVectorGrowsByAppendsIsWalkedAndTidied()
    {
        byte* v = Native.Alloc(16);
        var self = (std.vector_menu_item*)v;
        // One 136-byte buffer is changed and pushed three times; the distinct values read back
        // show that each push stores a copy.
        byte* item = Native.Alloc(136);
        for (int n = 1; n <= 3; n++)
        {
            *(int*)item = n;
            *(int*)(item + 132) = -n;
            Module1.MenuVectorPushBack(self, (bec.MenuItem*)item);
        }
        // Growth from empty: capacity 0 goes to 1 and 1 goes to 2, because half again is not more
        // than the request. At 2, half again gives 3, which only equals the request, so capacity
        // ends at 3.
        Assert.Equal(new[] { 3u, 3u }, new[] { Module1.MenuVectorSize(self), Module1.MenuVectorCapacity(self) });

        var seen = new List<int>();
        int it = 0, end = 0;
        var i = (std.vector_menu_item_iterator*)&it;
        // NotEqual takes const iterators, so the mutable iterators are cast for the comparison
        // only.
        for (Module1.MenuVectorBegin(self, i), Module1.MenuVectorEnd(self, (std.vector_menu_item_iterator*)&end); Module1.MenuIteratorNotEqual((std.vector_menu_item_const_iterator*)i, (std.vector_menu_item_const_iterator*)&end); Module1.MenuMutableIteratorIncrement(i))
        {
            var p = (int*)Module1.MenuMutableIteratorDeref(i);
            seen.Add(p[0]);
            // p[33] is the int at byte 132, the last word of the element.
            seen.Add(p[33]);
        }
        Assert.Equal(new[] { 1, -1, 2, -2, 3, -3 }, seen);

        Module1.MenuVectorTidy(self);
        AssertEmpty(v);
    }

    [Fact]
    public void ConnectionVectorHoldsAWeakCountPerConnectionIsWalkedAndReleasesThemWhenTidiedOrDeleted()
    {
        byte* block = CountBlock(100);
        byte* v = Native.Alloc(16);
        var self = (std.vector_connection*)v;
        for (int n = 1; n <= 3; n++)
            Module1.ConnectionVectorPushBack(self, (boost.signals2.connection*)Connection(n, block));
        Assert.Equal(103, *(int*)(block + 8));
        Assert.Equal(new[] { 3u, 3u }, new[] { Module1.ConnectionVectorSize(self), Module1.ConnectionVectorCapacity(self) });

        int it = 0;
        var i = (std.vector_connection_iterator*)&it;
        Module1.ConnectionVectorBegin(self, i);
        var seen = new List<int>();
        // The walk counts up to the size and advances by one, instead of comparing against an end
        // iterator.
        for (uint n = 0; n < Module1.ConnectionVectorSize(self); n++, Module1.ConnectionIteratorAdvance(i, 1))
            seen.Add(*(int*)Module1.ConnectionIteratorDeref(i));
        Assert.Equal(new[] { 1, 2, 3 }, seen);

        // Tidy gives back all three weak counts before emptying the header.
        Module1.ConnectionVectorTidy(self);
        AssertEmpty(v);
        Assert.Equal(100, *(int*)(block + 8));

        byte* w = Native.Alloc(16);
        Module1.ConnectionVectorPushBack((std.vector_connection*)w, (boost.signals2.connection*)Connection(4, block));
        Module1.ConnectionVectorPushBack((std.vector_connection*)w, (boost.signals2.connection*)Connection(5, block));
        Assert.Equal(102, *(int*)(block + 8));
        // Deleting a two-element vector releases both of its connections, bringing the count from
        // 102 back to 100.
        Module1.DeleteConnectionVector((std.vector_connection*)w, 1u);
        Assert.Equal(100, *(int*)(block + 8));
    }

    [Fact]
    public void GrowthIsByHalfUnlessHalfAgainWouldPassTheMaximumThenItIsTheRequest()
    {
        // With capacity 10 and a request for 11, half again gives 10 + 5 = 15, which is more than
        // 11, so 15 is used. This holds for both the 136-byte and the 8-byte elements.
        Assert.Equal(15u, Module1.MenuVectorGrowTo((std.vector_menu_item*)FakeVector(136, 10, 10), 11));
        Assert.Equal(15u, Module1.ConnectionVectorGrowTo((std.vector_connection*)FakeVector(8, 10, 10), 11));
        // Here half again would be 1500000000, above the 1073741823 maximum for 4-byte elements,
        // so exactly the request is used.
        Assert.Equal(1000000001u, Module1.VectorGrowTo((std.vector_node_id*)FakeVector(4, 1000000000, 1000000000), 1000000001));
    }

    [Fact]
    public void AppendingAnElementOfTheSameFullVectorCopiesItFromTheNewStorage()
    {
        // A full vector (2 of 2) must move to new storage on the next append. The element pushed
        // lives in the old storage, yet the values 5 and 6 still arrive as the third and fourth
        // elements.
        byte* nodes = Vector(4, 2, 2);
        var ids = (std.vector_node_id*)nodes;
        (*(int**)nodes)[0] = 5;
        (*(int**)nodes)[1] = 6;
        Module1.VectorPushBack(ids, *(bec.NodeId**)nodes);
        Module1.VectorPushBackMove(ids, *(bec.NodeId**)nodes + 1);
        int* n = *(int**)nodes;
        Assert.Equal(new[] { 4, 5, 6, 5, 6 }, new[] { (int)Module1.VectorSize(ids), n[0], n[1], n[2], n[3] });

        // A block this large is mapped apart from the small-block heap: in a 32-bit process it lies
        // above 2 GB, where addresses read as negative ints.
        byte* menu = Native.Alloc(16);
        byte* first = Native.Alloc(1 << 20);
        *(int*)menu = (int)first;
        *(int*)(menu + 4) = *(int*)(menu + 8) = (int)first + 272;
        *(int*)first = 1;
        *(int*)(first + 132) = -1;
        Module1.MenuVectorPushBack((std.vector_menu_item*)menu, (bec.MenuItem*)first);
        byte* third = *(byte**)menu + 272;
        Assert.Equal(new[] { 3, 1, -1 }, new[] { (int)Module1.MenuVectorSize((std.vector_menu_item*)menu), *(int*)third, *(int*)(third + 132) });

        byte* block = CountBlock(100);
        byte* connections = Vector(8, 0, 2);
        var c = (std.vector_connection*)connections;
        Module1.ConnectionVectorPushBack(c, (boost.signals2.connection*)Connection(1, block));
        Module1.ConnectionVectorPushBack(c, (boost.signals2.connection*)Connection(2, block));
        Module1.ConnectionVectorPushBack(c, *(boost.signals2.connection**)connections);
        // Four ints, 16 bytes, past begin is the third 8-byte connection. It copies the first
        // element's object and block and adds a third weak count, 103.
        int* last = (int*)*(byte**)connections + 4;
        Assert.Equal(new[] { 3, 1, (int)block, 103 }, new[] { (int)Module1.ConnectionVectorSize(c), last[0], last[1], *(int*)(block + 8) });
    }

    [Fact]
    public void AppendingPastTheMaximumSizeThrowsTheLengthErrorBeforeAllocating()
    {
        var id = (bec.NodeId*)Native.Alloc(4);
        // The size already equals the 1073741823 maximum, so one more append has to throw.
        var ids = (std.vector_node_id*)FakeVector(4, 1073741823u, 1073741823u);
        Assert.Throws<InvalidOperationException>(() => Module1.VectorPushBack(ids, id));
        byte* c = Connection(1, CountBlock(100));
        // 536870911 is the largest uint divided by 8, rounded down: the maximum for 8-byte
        // connections.
        var connections = (std.vector_connection*)FakeVector(8, 536870911u, 536870911u);
        Assert.Throws<InvalidOperationException>(() => Module1.ConnectionVectorPushBack(connections, (boost.signals2.connection*)c));
    }
}
