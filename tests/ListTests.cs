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
        byte* head = *(byte**)list, last = *(byte**)(head + 4), node = Native.Alloc(nodeBytes);
        *(int*)node = (int)head;
        *(int*)(node + 4) = (int)last;
        *(int*)last = *(int*)(head + 4) = (int)node;
        ++*(int*)(list + 4);
        return node;
    }

    /// <summary>
    /// The first int of each value, head to head, checking each previous link and the count.
    /// </summary>
    static int[] Ring(byte* list)
    {
        var values = new List<int>();
        byte* head = *(byte**)list, node = head;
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
        var list = (std.te*)EmptyList(12);
        std.td end, at;
        int made = 0;
        ListEnd(list, &end);
        for (int v = 1; v <= 3; v++)
            ListInsert(list, (std.tj*)&made, end, &v);
        Assert.Equal(3, *IteratorValue((std.td*)&made));
        Assert.Equal(3u, ListSize(list));
        Assert.False(ListEmpty(list));
        Assert.Equal(1073741823u, ListMaxSize(list));
        var seen = new List<int>();
        for (ListBegin(list, &at); !IteratorEqual(&at, &end); IncrementIterator(&at))
            seen.Add(*IteratorValue(&at));
        for (DecrementIterator(&at); !IteratorEqual(&at, &end); DecrementIterator(&at))
            seen.Add(*IteratorValue(&at));
        Assert.Equal(new[] { 1, 2, 3, 3, 2, 1 }, seen);
        ClearList(list);
        Assert.Empty(Ring((byte*)list));
        Assert.True(ListEmpty(list));
        FreeListHead((std.tg*)list);
    }

    [Fact]
    public void PairListInsertsCopiesReadsTheFirstPairAndClears()
    {
        byte* list = EmptyList(16);
        long pair = 7 | ((long)-1 << 32);
        int made = 0, first = 0, begin = 0;
        edb((std.dg*)list, (std.ep*)&made, new std.az { node = *(int*)list }, (std.ii*)&pair);
        pair = 8;
        edb((std.dg*)list, (std.ep*)&made, new std.az { node = *(int*)list }, (std.ii*)&pair);
        pair = 0;
        Assert.Equal(new[] { 7, 8 }, Ring(list));
        bli((std.dg.@internal*)list, (std.ep.@internal*)&first);
        std.ii* value = GetHeadNode((std.fw*)&first);
        Assert.Equal(7u, *(uint*)value);
        Assert.Equal(-1, *((int*)value + 1));
        Assert.Equal(8u, *(uint*)GetHeadNode((std.fw*)&made));
        ListBegin((std.dg*)list, (std.ep*)&begin);
        Assert.Equal(**(int**)list, begin);
        Assert.False(dzq((std.dg*)list));
        bmr((std.dg.@internal*)list);
        Assert.Empty(Ring(list));
        Assert.True(dzq((std.dg*)list));
        bll((std.eq.@internal*)list);
    }

    [Fact]
    public void StringListWalksFromBeginToEndReadingEachStringAndClearDestroysThem()
    {
        byte* list = EmptyList(36);
        Native.String(Append(list, 36) + 8, "short");
        Native.String(Append(list, 36) + 8, "a text past sixteen bytes");
        var self = (std.ch.@internal*)list;
        int begin = 0, end = 0, at = 0, last = 0;
        ListBegin((std.ch*)list, (std.ba*)&begin);
        ListEnd((std.ch*)list, (std.ba*)&end);
        bmy(self, (std.er.@internal*)&at);
        blq(self, (std.er.@internal*)&last);
        Assert.Equal(begin, at);
        Assert.Equal(*(int*)list, end);
        Assert.Equal(end, last);
        var seen = new List<string>();
        for (var it = (std.ba.@internal*)&at; bjz(it, (std.ba.@internal*)&end); bjy(it))
            seen.Add(MasterFilterStringToManaged((std.at*)bjx(it)));
        Assert.Equal(new[] { "short", "a text past sixteen bytes" }, seen);
        Assert.Equal(2u, ListSize((std.ch*)list));
        Assert.False(bmz(self));
        bna(self);
        Assert.Empty(Ring(list));
        Assert.True(bmz(self));
    }

    /// <summary>
    /// A count block whose table disposes with efc (deleting the held object) and destroys with efj.
    /// </summary>
    static byte* CountBlock(int use, int weak)
    {
        byte* table = Native.Alloc(8), block = Native.Alloc(16);
        delegate*<boost.detail.sz*, void> dispose = &efc, destroy = &efj;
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
        int* a = (int*)Append(list, 16), b = (int*)Append(list, 16);
        a[2] = 101;
        a[3] = (int)shared;
        b[2] = 102;
        b[3] = (int)last;
        int at = 0, end = *(int*)list;
        var objects = new List<int>();
        var it = (std.bo.@internal*)&at;
        for (bpf((std.fr.@internal*)list, (std.fq.@internal*)it); bom(it, (std.bo.@internal*)&end); bol((std.fq.@internal*)it))
            objects.Add(*(int*)bpl(it));
        end = 0;
        btv((std.fu*)list, (std.bb*)&end);
        Assert.Equal(*(int*)list, end);
        for (bon((std.fu*)list, (std.bb*)&at); bor((std.bh.@internal*)&at, (std.bh.@internal*)&end); boo((std.bb.@internal*)&at))
            objects.Add(*(int*)bpq((std.bh*)&at));
        Assert.Equal(new[] { 101, 102, 101, 102 }, objects);
        bpg((std.fr.@internal*)list);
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
        foreach (int v in new[] { 2, 1, 3 })
        {
            ListBegin((std.te*)ints, (std.td*)&begin);
            ListInsert((std.te*)ints, (std.tj*)&made, new std.td { node = v == 1 ? begin : *(int*)ints }, &v);
            long pair = v;
            bli((std.dg.@internal*)pairs, (std.ep.@internal*)&begin);
            edb((std.dg*)pairs, (std.ep*)&made, new std.az { node = v == 1 ? begin : *(int*)pairs }, (std.ii*)&pair);
        }
        Assert.Equal(new[] { 1, 2, 3 }, Ring(ints));
        Assert.Equal(new[] { 1, 2, 3 }, Ring(pairs));
    }

    [Fact]
    public void ClearingAnEmptyListOfEachKindLeavesItsHeadLinkedToItself()
    {
        byte* ints = EmptyList(12), pairs = EmptyList(16), strings = EmptyList(36), bodies = EmptyList(16);
        ClearList((std.te*)ints);
        bmr((std.dg.@internal*)pairs);
        bna((std.ch.@internal*)strings);
        bpg((std.fr.@internal*)bodies);
        foreach (var list in new[] { (int)ints, (int)pairs, (int)strings, (int)bodies })
            Assert.Empty(Ring((byte*)list));
    }

    /// <summary>
    /// An empty map: a 32-byte head, flagged as the head, linked to itself.
    /// </summary>
    static std.ha* EmptyMap()
    {
        byte* map = Native.Alloc(16), head = Native.Alloc(32);
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
        head[29] = 1;
        *(int*)(map + 4) = (int)head;
        return (std.ha*)map;
    }

    /// <summary>
    /// A (group key, list position) value; the group is set only for the grouped kind (1).
    /// </summary>
    static std.gc* Key(int kind, int group, int position = 0)
    {
        int* value = (int*)Native.Alloc(16);
        value[0] = kind;
        value[1] = kind == 1 ? 1 : 0;
        value[2] = group;
        value[3] = position;
        return (std.gc*)value;
    }

    static int Insert(std.ha* map, std.gc* value, out bool inserted)
    {
        long pair = 0;
        edl(map, (std.hx*)&pair, (std.hf*)value);
        inserted = ((byte*)&pair)[4] != 0;
        return (int)pair;
    }

    static int Head(std.ha* map) => *(int*)((byte*)map + 4);

    /// <summary>
    /// Kind * 1000 + group of each node, stepping down from the head back to it.
    /// </summary>
    static int[] Downward(std.ha* map)
    {
        var keys = new List<int>();
        for (int at = Head(map); edu((std.hb*)&at) != null && at != Head(map);)
            keys.Add(*(int*)(at + 12) * 1000 + *(int*)(at + 20));
        return keys.ToArray();
    }

    [Fact]
    public void GroupMapInsertsInBothFormsFindsBoundsAndStepsDownFromTheLargest()
    {
        std.ha* map = EmptyMap();
        int five = Insert(map, Key(1, 5), out bool inserted), front = 0, lower = 0, upper = 0;
        Assert.True(inserted);
        foreach (int group in new[] { 2, 3, 9, 7 })
            Insert(map, Key(1, group), out inserted);
        edl(map, (std.hb*)&front, new std.bg { node = five }, (std.hf*)Key(0, 0));
        Assert.Equal(five, Insert(map, Key(1, 5), out inserted));
        Assert.False(inserted);
        Assert.Equal(6, *(int*)((byte*)map + 8));
        Assert.Equal(new[] { 1009, 1007, 1005, 1003, 1002, 0 }, Downward(map));
        Assert.Equal(front, *(int*)Head(map));
        ebm(map, (std.hb*)&lower, Key(1, 6));
        ebn(map, (std.hb*)&upper, Key(1, 7));
        Assert.Equal(7, *(int*)(lower + 20));
        Assert.Equal(9, *(int*)(upper + 20));
        Assert.Equal(268435455u, edx(map));
    }

    [Fact]
    public void GroupKeysOrderByKindFirstAndByGroupOnlyWithinGrouped()
    {
        std.ha* map = EmptyMap();
        foreach (var key in new[] { Key(2, 1), Key(0, 9), Key(1, 100), Key(1, 3) })
            Insert(map, key, out _);
        Assert.Equal(new[] { 2001, 1100, 1003, 9 }, Downward(map));
        var grouped = (boost.signals2.detail.ey*)Native.Alloc(32);
        Assert.True(eca(grouped, Key(0, 1), Key(0, 2)));
        Assert.True(eca(grouped, Key(2, 1), Key(2, 2)));
        Assert.False(eca(grouped, Key(1, 1), Key(1, 2)));
        Assert.True(eca(grouped, Key(1, 4), Key(1, 4)));
        Assert.False(eca(grouped, Key(0, 1), Key(2, 1)));
    }

    [Fact]
    public void EqualKeysGiveTheExistingEntryInBothInsertFormsAndKeepItsPosition()
    {
        std.ha* map = EmptyMap();
        int five = Insert(map, Key(1, 5, 50), out _), front = Insert(map, Key(0, 1, 10), out _), hinted = 0;
        Assert.Equal(front, Insert(map, Key(0, 2, 20), out bool inserted));
        Assert.False(inserted);
        edl(map, (std.hb*)&hinted, new std.bg { node = front }, (std.hf*)Key(1, 5, 99));
        Assert.Equal(five, hinted);
        Assert.Equal(50, *(int*)(five + 24));
        Assert.Equal(10, *(int*)(front + 24));
        Assert.Equal(2, *(int*)((byte*)map + 8));
    }

    [Fact]
    public void BoundsPastTheLastKeyOrOnAnEmptyMapGiveTheHead()
    {
        std.ha* map = EmptyMap();
        Assert.Equal(Head(map), (int)ecd(map, Key(1, 1)));
        Assert.Equal(Head(map), (int)ece(map, Key(1, 1)));
        int two = Insert(map, Key(1, 2), out _), five = Insert(map, Key(1, 5), out _);
        Assert.Equal(Head(map), (int)ecd(map, Key(1, 9)));
        Assert.Equal(Head(map), (int)ece(map, Key(1, 5)));
        Assert.Equal(five, (int)ecd(map, Key(1, 5)));
        Assert.Equal(five, (int)ece(map, Key(1, 2)));
        Assert.Equal(two, (int)ecd(map, Key(0, 0)));
    }
}
