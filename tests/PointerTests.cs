using System.Runtime.InteropServices;
using Xunit;
using static Module1;

// What a test checks to be freed is Big: the heap maps each such block apart and unmaps it when
// freed, so its count of mapped blocks tells each free while no other test runs beside.
[CollectionDefinition(nameof(PointerTests), DisableParallelization = true)]
[Collection(nameof(PointerTests))]
public unsafe class PointerTests
{
    private const int Big = 1 << 20;

    private static readonly int SzTable = Table((delegate*<boost.detail.sz*, void>)&efc, (delegate*<boost.detail.sz*, void>)&efj);
    private static readonly int IlTable = Table((delegate*<boost.detail.il*, void>)&eff, (delegate*<boost.detail.il*, void>)&efk);
    private static readonly int ImTable = Table((delegate*<boost.detail.im*, void>)&egs, (delegate*<boost.detail.im*, void>)&egv);

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    private struct HeapInfo { public int Arena, Ordblks, Smblks, Hblks; }

    [DllImport("libc")]
    private static extern HeapInfo mallinfo();

    private static int BigBlocks() => mallinfo().Hblks;

    private static int Table(void* dispose, void* destroy) => (int)Put(Native.Alloc(8), (int)dispose, (int)destroy);

    private static byte* Put(byte* p, params int[] words)
    {
        for (int i = 0; i < words.Length; i++)
            ((int*)p)[i] = words[i];
        return p;
    }

    // A count block: table, use count, weak count, held object.
    private static byte* Block(int table, int use, int weak, void* held, int bytes = 16) => Put(Native.Alloc(bytes), table, use, weak, (int)held);

    // A shared or weak pointer, or a connection: the object, then its count block.
    private static byte* Pointer(void* obj, byte* block) => Put(Native.Alloc(8), (int)obj, (int)block);

    private static int Use(byte* block) => ((int*)block)[1];

    private static int Weak(byte* block) => ((int*)block)[2];

    // A class of the object runtime: its name, then its parent.
    private static byte* Class(string name, byte* parent)
    {
        byte* klass = Native.Alloc(32);
        Native.String(klass, name);
        return Put(klass + 28, (int)parent) - 28;
    }

    [Fact]
    public void SharedAndWeakPointersCountTheirBlockAndTheLastReleasesDisposeTheObjectThenFreeTheBlock()
    {
        byte* held = Native.Alloc(Big);
        byte* block = Block(SzTable, 1, 1, held, Big);
        byte* shared = Pointer(held, block), copy = Pointer(null, null), weak = Pointer(null, null);
        ecz((boost.ib*)weak, (boost.fv*)shared, default);
        bpy((boost.fy.@internal*)copy, (boost.fy.@internal*)shared);
        Assert.Equal(((int)held, (int)held, 2, 2), (*(int*)weak, *(int*)copy, Use(block), Weak(block)));
        Assert.False(dzp((boost.eu*)shared));
        DestroySharedPointer((boost.kv*)copy);
        Assert.True(dzp((boost.eu*)shared));
        int big = BigBlocks();
        dzd((boost.eu*)shared);
        Assert.Equal((big - 1, 0, 1), (BigBlocks(), Use(block), Weak(block)));
        AssignWeakPointer((boost.ib*)weak, (boost.ib*)Pointer(null, null));
        Assert.Equal(big - 2, BigBlocks());
    }

    [Fact]
    public void WeakAssignmentMovesOneWeakCountFromTheOldBlockToTheNewInEitherDirectionAndSkipsSameOrNullBlocks()
    {
        byte* a = Block(SzTable, 1, 3, null), b = Block(SzTable, 1, 3, null);
        byte* p = Pointer((void*)11, a), q = Pointer((void*)22, b), r = Pointer((void*)11, a), empty = Pointer(null, null);
        AssignWeakPointer((boost.ib*)p, (boost.ib*)q);
        Assert.Equal((22, (int)b, 2, 4), (*(int*)p, *(int*)(p + 4), Weak(a), Weak(b)));
        AssignConnection((boost.signals2.connection*)q, (boost.signals2.connection*)r);
        AssignConnection((boost.signals2.connection*)q, (boost.signals2.connection*)r);
        Assert.Equal((3, 3), (Weak(a), Weak(b)));
        AssignWeakCount((boost.detail.weak_count*)(p + 4), (boost.detail.weak_count*)(empty + 4));
        AssignWeakCount((boost.detail.weak_count*)(empty + 4), (boost.detail.weak_count*)(r + 4));
        Assert.Equal((4, 2, 0, (int)a), (Weak(a), Weak(b), *(int*)(p + 4), *(int*)(empty + 4)));
    }

    [Fact]
    public void SharedAssignmentCountsTheNewUserAndReleasesTheOldOneAndSwapKeepsPointerAndBlockPaired()
    {
        byte* heldA = Native.Alloc(Big), heldB = Native.Alloc(Big);
        byte* a = Block(SzTable, 1, 1, heldA, Big), b = Block(SzTable, 1, 1, heldB, Big);
        byte* p = Pointer(heldA, a), q = Pointer(heldB, b), empty = Pointer(null, null);
        int big = BigBlocks();
        bpy((boost.fy.@internal*)p, (boost.fy.@internal*)q);
        Assert.Equal((big - 2, (int)heldB, (int)b, 2), (BigBlocks(), *(int*)p, *(int*)(p + 4), Use(b)));
        bpy((boost.fy.@internal*)q, (boost.fy.@internal*)empty);
        Assert.Equal((0, 0, 1), (*(int*)q, *(int*)(q + 4), Use(b)));
        eap((boost.eu*)p, (boost.eu*)q);
        Assert.Equal((0, 0, (int)heldB, (int)b), (*(int*)p, *(int*)(p + 4), *(int*)q, *(int*)(q + 4)));
        ebu((boost.fx*)p);
        ebu((boost.fx*)q);
        Assert.Equal(big - 4, BigBlocks());
    }

    [Fact]
    public void DisposingAGroupedListOrAnInvocationStateReleasesTheSharedPointersItHoldsAndFreesIt()
    {
        byte* body1 = Block(SzTable, 2, 1, null), body2 = Block(SzTable, 2, 1, null);
        byte* head = Native.Alloc(Big), n1 = Native.Alloc(Big), n2 = Native.Alloc(Big);
        Put(head, (int)n1, (int)n2);
        Put(n1, (int)n2, (int)head, 5, (int)body1);
        Put(n2, (int)head, (int)n1, 6, (int)body2);
        byte* mapHead = Native.Alloc(Big), root = Native.Alloc(Big), left = Native.Alloc(Big), right = Native.Alloc(Big);
        Put(mapHead, (int)left, (int)root, (int)right)[29] = 1;
        Put(root, (int)left, (int)mapHead, (int)right);
        Put(left, (int)mapHead, (int)root, (int)mapHead);
        Put(right, (int)mapHead, (int)root, (int)mapHead);
        byte* list = Put(Native.Alloc(Big), (int)head, 2, 0, 0, (int)mapHead, 3);
        byte* first = Block(SzTable, 2, 1, null), second = Block(SzTable, 2, 1, null);
        byte* state = Put(Native.Alloc(Big), 0, (int)first, 0, (int)second);
        int big = BigBlocks();
        DestroySharedPointer((boost.kv*)Pointer(list, Block(IlTable, 1, 1, list, Big))); // frees 3 list nodes, 4 map nodes, the list
        Assert.Equal((big - 8, 1, 1), (BigBlocks(), Use(body1), Use(body2)));
        dzd((boost.eu*)Pointer(state, Block(ImTable, 1, 1, state, Big)));
        Assert.Equal((big - 9, 1, 1), (BigBlocks(), Use(first), Use(second)));
    }

    [Fact]
    public void ConnectionBodyMembersLockItsMutexSetItsGroupKeyAndReadTheBodyAndSignalPointers()
    {
        byte* body = Put(Native.Alloc(108), 0, 1);
        var ga = (boost.signals2.detail.ga*)body;
        eaz(ga);
        int locked = *(int*)(body + 72);
        eba(ga);
        Assert.Equal((1, 0), (locked, *(int*)(body + 72)));
        eay(ga, (std.gc*)Put(Native.Alloc(12), 1, 1, 7));
        Assert.Equal((1, 1, 7, (int)body + 96), (*(int*)(body + 96), *(int*)(body + 100), *(int*)(body + 104), (int)ebs(ga)));
        Assert.Equal((false, 1), (ebt(ga), body[4]));
        MarkDisconnected((boost.signals2.detail.connection_body_base*)body);
        Assert.Equal(0, body[4]);
        byte* p = Pointer(body, null);
        Assert.All(new[]
        {
            (int)GetConnectionBody((boost.kv*)p), (int)LoadSignalImpl((boost.ec*)p), (int)dzo((boost.eu*)p),
            (int)ebo((boost.eu*)p), (int)eag((boost.signals2.detail.eo.invocation_state*)p), (int)eau((boost.fx*)p),
            (int)eav((boost.fv*)p), (int)ebq((boost.fv*)p),
        }, word => Assert.Equal((int)body, word));
    }

    // Use counts of the slot's tracked objects; -1 stands for a weak pointer without a count block.
    [Theory]
    [InlineData(new int[0], false)]
    [InlineData(new[] { 1, 2 }, false)]
    [InlineData(new[] { 1, -1 }, true)]
    [InlineData(new[] { 0, 1 }, true)]
    public void ConnectionBodyIsExpiredAndDisconnectedOnlyWhenATrackedObjectOfItsSlotHasExpired(int[] uses, bool expired)
    {
        byte* tracked = Native.Alloc(8 * uses.Length + 8);
        for (int i = 0; i < uses.Length; i++)
            Put(tracked + 8 * i, 1, uses[i] < 0 ? 0 : (int)Block(SzTable, uses[i], 1, null));
        byte* body = Put(Native.Alloc(108), 0, 1, 0, 0, (int)tracked, (int)tracked + 8 * uses.Length);
        Assert.Equal((expired, expired ? 0 : 1), (ebt((boost.signals2.detail.ga*)body), body[4]));
    }

    [Fact]
    public void EveryReferenceFormCountsItsObjectAndTheLastReleaseFreesIt()
    {
        byte* obj = Put(Native.Alloc(Big), 0, (int)Class("db.Table", null));
        int* r = (int*)Put(Native.Alloc(44), -1, -1, -1, -1, -1, -1, -1, -1);
        InitRef((grt.cr*)r); InitRef((grt.cv*)(r + 1)); InitRef((grt.ct*)(r + 2)); InitRef((grt.cw*)(r + 3));
        InitRef((grt.cq*)(r + 4)); InitRef((grt.ud*)(r + 5)); InitRef((grt.cs*)(r + 6)); bjq((grt.ce.@internal*)(r + 7));
        Assert.Equal(0, r[0] | r[1] | r[2] | r[3] | r[4] | r[5] | r[6] | r[7]);
        InitRef((grt.cr*)r, (db_Table*)obj); InitRef((grt.cv*)(r + 1), (db_Routine*)obj); InitRef((grt.ct*)(r + 2), (db_Schema*)obj);
        InitRef((grt.cw*)(r + 3), (db_Role*)obj); InitRef((grt.cq*)(r + 4), (db_Catalog*)obj); InitRef((grt.ud*)(r + 5), (db_User*)obj);
        InitRef((grt.cs*)(r + 6), (db_DatabaseObject*)obj); bjq((grt.ce.@internal*)(r + 7), (grt.@internal.Object.@internal*)obj);
        AssignRef((grt.tp*)(r + 8), (grt.tp*)r); AssignRef((grt.cv*)(r + 9), (grt.cv*)r); bki((grt.cs.@internal*)(r + 10), (grt.cs.@internal*)r);
        Assert.Equal(11, *(int*)obj);
        ReleaseRef((grt.cr*)r); ReleaseRef((grt.cv*)(r + 1)); ReleaseRef((grt.ct*)(r + 2)); ReleaseRef((grt.cw*)(r + 3));
        ReleaseRef((grt.cq*)(r + 4)); ReleaseRef((grt.ud*)(r + 5)); ReleaseRef((grt.cs*)(r + 6)); bio((grt.ce.@internal*)(r + 7));
        ReleaseRef((grt.tp*)(r + 8)); ReleaseRef((grt.cv*)(r + 9));
        int big = BigBlocks();
        Assert.Equal(1, *(int*)obj);
        bip((grt.cf.@internal*)(r + 10));
        Assert.Equal(big - 1, BigBlocks());
    }

    [Fact]
    public void ReferenceAssignmentCountsTheNewObjectBeforeReleasingTheOldAndTheDeletingReleaseAlsoFreesTheReference()
    {
        byte* a = Native.Alloc(Big), b = Native.Alloc(Big);
        byte* ra = Native.Alloc(4), rb = Native.Alloc(Big), empty = Native.Alloc(4), other = Native.Alloc(Big);
        InitRef((grt.cv*)ra, (db_Routine*)a);
        InitRef((grt.cv*)rb, (db_Routine*)b);
        int big = BigBlocks();
        AssignRef((grt.cv*)ra, (grt.cv*)ra);
        Assert.Equal((big, 1), (BigBlocks(), *(int*)a));
        AssignRef((grt.cv*)ra, (grt.cv*)rb);
        Assert.Equal((big - 1, (int)b, 2), (BigBlocks(), *(int*)ra, *(int*)b));
        AssignRef((grt.cv*)rb, (grt.cv*)ra);
        AssignRef((grt.cv*)ra, (grt.cv*)empty);
        AssignRef((grt.cv*)other, (grt.cv*)rb);
        Assert.Equal((0, 2), (*(int*)ra, *(int*)b));
        biv((grt.ValueRef.@internal*)other, 0u);
        Assert.Equal((big - 1, 1), (BigBlocks(), *(int*)b));
        biv((grt.ValueRef.@internal*)rb, 1u);
        Assert.Equal(big - 3, BigBlocks());
    }

    [Fact]
    public void ObjectClassNameIsItsOwnClassAndItIsAnInstanceOfThatClassAndEachParentOnly()
    {
        byte* leaf = Class("db.Table", Class("db.DatabaseObject", Class("GrtObject", null)));
        var a = (grt.ce.@internal*)Put(Native.Alloc(4), (int)Put(Native.Alloc(8), 1, (int)leaf));
        Assert.Equal((int)leaf, (int)bjs(a));
        foreach (string name in new[] { "db.Table", "db.DatabaseObject", "GrtObject" })
            Assert.True(bjt(a, (std.at.@internal*)Native.String(name)), name);
        foreach (string name in new[] { "db.View", "db.Tab", "db.Tables", "" })
            Assert.False(bjt(a, (std.at.@internal*)Native.String(name)), name);
    }

    [Fact]
    public void VisitingTrackedObjectsOfBoundArgumentsRunsToTheRawPointerAndTracksNothing()
    {
        byte* target = Put(Native.Alloc(8), 0x1234, 0x5678);
        var t = (boost.bc*)target;
        VisitActionListStorage((boost._bi.rn*)target, null);
        VisitStringValue(null, (boost._bi.pi*)target, 0);
        VisitActionListValue(null, (boost._bi.pj*)target, 0);
        VisitTrackedObject(null, &t, null);
        efq(null, t);
        Assert.Equal((0x1234, 0x5678), (*(int*)target, *(int*)(target + 4)));
    }
}
