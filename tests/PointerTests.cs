/*
 * Tests reference counting over hand-built 32-bit word layouts: shared, weak and connection
 * pointers, their count blocks, the objects they hold, and grt object references. Put writes
 * consecutive words, Block and Pointer assemble count blocks and two-word pointers, and Use and
 * Weak read the counts back after each call. Frees are seen through glibc's mallinfo, whose hblks
 * field counts separately mapped blocks. Each freed Big allocation lowers BigBlocks by one,
 * measured against a value read just before the call under test.
 */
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

    /// <summary>
    /// Each table holds two words, dispose then destroy, one for each held kind: connection body,
    /// grouped list or invocation state. Releases on a block go through the table it was built
    /// with.
    /// </summary>
    private static readonly int SzTable = Table((delegate*<boost.detail.sp_counted_impl_p_connection_body*, void>)&DisposeHeldConnectionBody, (delegate*<boost.detail.sp_counted_impl_p_connection_body*, void>)&DestroyConnectionBodyCountBlock);
    private static readonly int IlTable = Table((delegate*<boost.detail.sp_counted_impl_p_grouped_list*, void>)&DisposeHeldGroupedList, (delegate*<boost.detail.sp_counted_impl_p_grouped_list*, void>)&DestroyGroupedListCountBlock);
    private static readonly int ImTable = Table((delegate*<boost.detail.sp_counted_impl_p_invocation_state*, void>)&DisposeHeldInvocationState, (delegate*<boost.detail.sp_counted_impl_p_invocation_state*, void>)&DestroyInvocationStateCountBlock);

    /// <summary>
    /// Forty bytes cover the ten int fields of glibc's mallinfo result; only the first four are
    /// named, and Hblks is the fourth.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    private struct HeapInfo { public int Arena, Ordblks, Smblks, Hblks; }

    [DllImport("libc")]
    private static extern HeapInfo mallinfo();

    private static int BigBlocks() => mallinfo().Hblks;

    private static int Table(void* dispose, void* destroy) => (int)Put(Native.Alloc(8), (int)dispose, (int)destroy);

    /// <summary>
    /// Put returns p so calls can nest, and the caller must allocate room for every word.
    /// </summary>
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
        // The parent pointer goes at offset 28. Put returns klass + 28, so 28 is subtracted to
        // give back the class start.
        return Put(klass + 28, (int)parent) - 28;
    }

    [Fact]
    public void SharedAndWeakPointersCountTheirBlockAndTheLastReleasesDisposeTheObjectThenFreeTheBlock()
    {
        // The held object and the count block are both Big, so disposing one and destroying the
        // other each show as one fewer mapped block.
        byte* held = Native.Alloc(Big);
        byte* block = Block(SzTable, 1, 1, held, Big);
        byte* shared = Pointer(held, block), copy = Pointer(null, null), weak = Pointer(null, null);
        // Initialising the weak pointer raises the weak count from 1 to 2, and copying the shared
        // pointer raises the use count to 2.
        InitWeakPointerFromShared((boost.weak_ptr_connection_body_base*)weak, (boost.shared_ptr_connection_body*)shared, default);
        AssignSharedPointer((boost.fy.@internal*)copy, (boost.fy.@internal*)shared);
        Assert.Equal(((int)held, (int)held, 2, 2), (*(int*)weak, *(int*)copy, Use(block), Weak(block)));
        Assert.False(InvocationStatePointerUnique((boost.shared_ptr_invocation_state*)shared));
        DestroySharedPointer((boost.shared_ptr_connection_body_base*)copy);
        Assert.True(InvocationStatePointerUnique((boost.shared_ptr_invocation_state*)shared));
        int big = BigBlocks();
        // Dropping the last use disposes the held object and lowers the weak count to 1, so the
        // block itself stays.
        DestroyInvocationStatePointer((boost.shared_ptr_invocation_state*)shared);
        Assert.Equal((big - 1, 0, 1), (BigBlocks(), Use(block), Weak(block)));
        // Assigning an empty weak pointer releases the last weak count, which destroys the block:
        // two mapped blocks gone in all.
        AssignWeakPointer((boost.weak_ptr_connection_body_base*)weak, (boost.weak_ptr_connection_body_base*)Pointer(null, null));
        Assert.Equal(big - 2, BigBlocks());
    }

    [Fact]
    public void WeakAssignmentMovesOneWeakCountFromTheOldBlockToTheNewInEitherDirectionAndSkipsSameOrNullBlocks()
    {
        byte* a = Block(SzTable, 1, 3, null), b = Block(SzTable, 1, 3, null);
        byte* p = Pointer((void*)11, a), q = Pointer((void*)22, b), r = Pointer((void*)11, a), empty = Pointer(null, null);
        // a and b both start with weak count 3. Moving p onto q's block leaves a at 2 and b at 4.
        AssignWeakPointer((boost.weak_ptr_connection_body_base*)p, (boost.weak_ptr_connection_body_base*)q);
        Assert.Equal((22, (int)b, 2, 4), (*(int*)p, *(int*)(p + 4), Weak(a), Weak(b)));
        // q takes r's block a, so b returns to 3 and a to 3. Repeating the assignment with q
        // already on a changes nothing.
        AssignConnection((boost.signals2.connection*)q, (boost.signals2.connection*)r);
        AssignConnection((boost.signals2.connection*)q, (boost.signals2.connection*)r);
        Assert.Equal((3, 3), (Weak(a), Weak(b)));
        // Assigning the empty count into p releases b (3 to 2) and leaves a null word. Assigning
        // r's count into empty adds one to a (3 to 4) and copies a's address.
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
        // p takes q's pair, so b's use rises to 2 while a's only use ends. heldA is disposed and,
        // with a's weak count also reaching 0, block a is freed: two mapped blocks.
        AssignSharedPointer((boost.fy.@internal*)p, (boost.fy.@internal*)q);
        Assert.Equal((big - 2, (int)heldB, (int)b, 2), (BigBlocks(), *(int*)p, *(int*)(p + 4), Use(b)));
        // Assigning an empty pointer zeroes both words of q and releases one use of b.
        AssignSharedPointer((boost.fy.@internal*)q, (boost.fy.@internal*)empty);
        Assert.Equal((0, 0, 1), (*(int*)q, *(int*)(q + 4), Use(b)));
        SwapInvocationStatePointers((boost.shared_ptr_invocation_state*)p, (boost.shared_ptr_invocation_state*)q);
        Assert.Equal((0, 0, (int)heldB, (int)b), (*(int*)p, *(int*)(p + 4), *(int*)q, *(int*)(q + 4)));
        // Destroying the empty p changes nothing. Destroying q ends b's last use and frees heldB
        // and b, four fewer mapped blocks in all.
        DestroyGroupedListPointer((boost.shared_ptr_grouped_list*)p);
        DestroyGroupedListPointer((boost.shared_ptr_grouped_list*)q);
        Assert.Equal(big - 4, BigBlocks());
    }

    [Fact]
    public void DisposingAGroupedListOrAnInvocationStateReleasesTheSharedPointersItHoldsAndFreesIt()
    {
        // The body blocks start at use 2, so releasing them leaves 1 and disposes nothing.
        byte* body1 = Block(SzTable, 2, 1, null), body2 = Block(SzTable, 2, 1, null);
        byte* head = Native.Alloc(Big), n1 = Native.Alloc(Big), n2 = Native.Alloc(Big);
        // These words form a two-node ring. Each node holds next, previous and a shared pointer:
        // object 5 or 6 with count block body1 or body2.
        Put(head, (int)n1, (int)n2);
        Put(n1, (int)n2, (int)head, 5, (int)body1);
        Put(n2, (int)head, (int)n1, 6, (int)body2);
        byte* mapHead = Native.Alloc(Big), root = Native.Alloc(Big), left = Native.Alloc(Big), right = Native.Alloc(Big);
        // The map head links to leftmost, root and rightmost and has byte 29 set. The leaves point
        // their child links back at the head, which makes a three-node tree.
        Put(mapHead, (int)left, (int)root, (int)right)[29] = 1;
        Put(root, (int)left, (int)mapHead, (int)right);
        Put(left, (int)mapHead, (int)root, (int)mapHead);
        Put(right, (int)mapHead, (int)root, (int)mapHead);
        // The list holds the ring head, size 2, two zero words, the map head and map size 3.
        byte* list = Put(Native.Alloc(Big), (int)head, 2, 0, 0, (int)mapHead, 3);
        byte* first = Block(SzTable, 2, 1, null), second = Block(SzTable, 2, 1, null);
        byte* state = Put(Native.Alloc(Big), 0, (int)first, 0, (int)second);
        int big = BigBlocks();
        // This Big count block is allocated after big was read and is freed along with the list,
        // so one mapped block is added and nine are removed, which nets big - 8.
        DestroySharedPointer((boost.shared_ptr_connection_body_base*)Pointer(list, Block(IlTable, 1, 1, list, Big))); // frees 3 list nodes, 4 map nodes, the list
        Assert.Equal((big - 8, 1, 1), (BigBlocks(), Use(body1), Use(body2)));
        // The same pattern holds here: one Big block is added while the state and its block are
        // freed, which nets big - 9. Each held pointer's use drops from 2 to 1.
        DestroyInvocationStatePointer((boost.shared_ptr_invocation_state*)Pointer(state, Block(ImTable, 1, 1, state, Big)));
        Assert.Equal((big - 9, 1, 1), (BigBlocks(), Use(first), Use(second)));
    }

    [Fact]
    public void ConnectionBodyMembersLockItsMutexSetItsGroupKeyAndReadTheBodyAndSignalPointers()
    {
        // Byte 4 starts at 1, and the tracked range in words 4 and 5 stays 0, so the slot tracks
        // nothing.
        byte* body = Put(Native.Alloc(108), 0, 1);
        var connectionBody = (boost.signals2.detail.connection_body*)body;
        LockConnectionBody(connectionBody);
        int locked = *(int*)(body + 72);
        UnlockConnectionBody(connectionBody);
        Assert.Equal((1, 0), (locked, *(int*)(body + 72)));
        // The key's three words are copied to offsets 96, 100 and 104, and the getter returns the
        // address of that copy.
        SetConnectionBodyGroupKey(connectionBody, (std.pair_slot_meta_group_optional_int*)Put(Native.Alloc(12), 1, 1, 7));
        Assert.Equal((1, 1, 7, (int)body + 96), (*(int*)(body + 96), *(int*)(body + 100), *(int*)(body + 104), (int)GetConnectionBodyGroupKey(connectionBody)));
        // With an empty tracked range the slot has not expired, so byte 4 stays 1.
        Assert.Equal((false, 1), (DisconnectIfSlotExpired(connectionBody), body[4]));
        MarkDisconnected((boost.signals2.detail.connection_body_base*)body);
        Assert.Equal(0, body[4]);
        // Every getter below reads the first word of this same two-word pointer, so each must
        // return body.
        byte* p = Pointer(body, null);
        Assert.All(new[]
        {
            (int)GetConnectionBody((boost.shared_ptr_connection_body_base*)p), (int)LoadSignalImpl((boost.shared_ptr_signal_impl*)p), (int)GetInvocationState((boost.shared_ptr_invocation_state*)p),
            (int)LoadInvocationState((boost.shared_ptr_invocation_state*)p), (int)GetInvocationStateGroupedList((boost.signals2.detail.signal_impl.invocation_state*)p), (int)GetGroupedList((boost.shared_ptr_grouped_list*)p),
            (int)GetSharedConnectionBody((boost.shared_ptr_connection_body*)p), (int)LoadSharedConnectionBody((boost.shared_ptr_connection_body*)p),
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
        // Words 4 and 5 hold the begin and end of the tracked array.
        byte* body = Put(Native.Alloc(108), 0, 1, 0, 0, (int)tracked, (int)tracked + 8 * uses.Length);
        // A single entry with use 0 or without a block is enough to return true and clear byte 4,
        // as {1, -1} and {0, 1} show. No entries, or positive counts everywhere, leave it set.
        Assert.Equal((expired, expired ? 0 : 1), (DisconnectIfSlotExpired((boost.signals2.detail.connection_body*)body), body[4]));
    }

    [Fact]
    public void EveryReferenceFormCountsItsObjectAndTheLastReleaseFreesIt()
    {
        // The object's first word is its reference count, starting at 0, and its second word is
        // its class.
        byte* obj = Put(Native.Alloc(Big), 0, (int)Class("db.Table", null));
        // Eight slots start at -1 so the default InitRef calls can be seen writing 0. The last
        // three of the 44 bytes' words take the assignments.
        int* r = (int*)Put(Native.Alloc(44), -1, -1, -1, -1, -1, -1, -1, -1);
        InitRef((grt.ref_db_table*)r); InitRef((grt.ref_db_routine*)(r + 1)); InitRef((grt.ref_db_schema*)(r + 2)); InitRef((grt.ref_db_role*)(r + 3));
        InitRef((grt.ref_db_catalog*)(r + 4)); InitRef((grt.ref_db_user*)(r + 5)); InitRef((grt.ref_db_database_object*)(r + 6)); InitObjectRef((grt.ref_object.@internal*)(r + 7));
        Assert.Equal(0, r[0] | r[1] | r[2] | r[3] | r[4] | r[5] | r[6] | r[7]);
        InitRef((grt.ref_db_table*)r, (db_Table*)obj); InitRef((grt.ref_db_routine*)(r + 1), (db_Routine*)obj); InitRef((grt.ref_db_schema*)(r + 2), (db_Schema*)obj);
        InitRef((grt.ref_db_role*)(r + 3), (db_Role*)obj); InitRef((grt.ref_db_catalog*)(r + 4), (db_Catalog*)obj); InitRef((grt.ref_db_user*)(r + 5), (db_User*)obj);
        InitRef((grt.ref_db_database_object*)(r + 6), (db_DatabaseObject*)obj); InitObjectRef((grt.ref_object.@internal*)(r + 7), (grt.@internal.Object.@internal*)obj);
        AssignRef((grt.tp*)(r + 8), (grt.tp*)r); AssignRef((grt.ref_db_routine*)(r + 9), (grt.ref_db_routine*)r); AssignDatabaseObjectRef((grt.ref_db_database_object.@internal*)(r + 10), (grt.ref_db_database_object.@internal*)r);
        // Eight initialisations with obj and three assignments from r each add one, which makes
        // 11.
        Assert.Equal(11, *(int*)obj);
        ReleaseRef((grt.ref_db_table*)r); ReleaseRef((grt.ref_db_routine*)(r + 1)); ReleaseRef((grt.ref_db_schema*)(r + 2)); ReleaseRef((grt.ref_db_role*)(r + 3));
        ReleaseRef((grt.ref_db_catalog*)(r + 4)); ReleaseRef((grt.ref_db_user*)(r + 5)); ReleaseRef((grt.ref_db_database_object*)(r + 6)); ReleaseObjectRef((grt.ref_object.@internal*)(r + 7));
        ReleaseRef((grt.tp*)(r + 8)); ReleaseRef((grt.ref_db_routine*)(r + 9));
        // big is read only after ten releases have brought the count to 1, so the final release
        // through bip must free obj alone.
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
        InitRef((grt.ref_db_routine*)ra, (db_Routine*)a);
        InitRef((grt.ref_db_routine*)rb, (db_Routine*)b);
        int big = BigBlocks();
        // Self-assignment leaves a at count 1 and frees nothing.
        AssignRef((grt.ref_db_routine*)ra, (grt.ref_db_routine*)ra);
        Assert.Equal((big, 1), (BigBlocks(), *(int*)a));
        // ra moves to b (count 2), and a's last reference ends, freeing a.
        AssignRef((grt.ref_db_routine*)ra, (grt.ref_db_routine*)rb);
        Assert.Equal((big - 1, (int)b, 2), (BigBlocks(), *(int*)ra, *(int*)b));
        // rb already holds b, so its count stays 2. Assigning empty then nulls ra and takes b to
        // 1, and other adds one back to 2.
        AssignRef((grt.ref_db_routine*)rb, (grt.ref_db_routine*)ra);
        AssignRef((grt.ref_db_routine*)ra, (grt.ref_db_routine*)empty);
        AssignRef((grt.ref_db_routine*)other, (grt.ref_db_routine*)rb);
        Assert.Equal((0, 2), (*(int*)ra, *(int*)b));
        // Flag 0 releases only other's object, taking b to 1, and other's own Big block stays
        // mapped.
        DeleteValueRef((grt.ValueRef.@internal*)other, 0u);
        Assert.Equal((big - 1, 1), (BigBlocks(), *(int*)b));
        // Flag 1 releases b's last reference and also frees rb itself, both Big, so two more
        // mapped blocks go.
        DeleteValueRef((grt.ValueRef.@internal*)rb, 1u);
        Assert.Equal(big - 3, BigBlocks());
    }

    [Fact]
    public void ObjectClassNameIsItsOwnClassAndItIsAnInstanceOfThatClassAndEachParentOnly()
    {
        byte* leaf = Class("db.Table", Class("db.DatabaseObject", Class("GrtObject", null)));
        // The reference points at an object whose count is 1 and whose class is leaf.
        var a = (grt.ref_object.@internal*)Put(Native.Alloc(4), (int)Put(Native.Alloc(8), 1, (int)leaf));
        // The class name is read from the class start, so the leaf pointer itself comes back.
        Assert.Equal((int)leaf, (int)ObjectRefClassName(a));
        foreach (string name in new[] { "db.Table", "db.DatabaseObject", "GrtObject" })
            Assert.True(ObjectRefIsInstance(a, (std.@string.@internal*)Native.String(name)), name);
        // Names that only share a prefix with a class, extend one, or are absent from the chain
        // must not match.
        foreach (string name in new[] { "db.View", "db.Tab", "db.Tables", "" })
            Assert.False(ObjectRefIsInstance(a, (std.@string.@internal*)Native.String(name)), name);
    }

    [Fact]
    public void VisitingTrackedObjectsOfBoundArgumentsRunsToTheRawPointerAndTracksNothing()
    {
        byte* target = Put(Native.Alloc(8), 0x1234, 0x5678);
        var t = (boost.function_tracked*)target;
        // Each visit below gets a null visitor or null tracker. Afterwards both marker words are
        // unchanged, so none of these calls writes into the target.
        VisitActionListStorage((boost._bi.storage1_action_list*)target, null);
        VisitStringValue(null, (boost._bi.value_char_pointer*)target, 0);
        VisitActionListValue(null, (boost._bi.value_action_list_pointer*)target, 0);
        VisitTrackedObject(null, &t, null);
        VisitTrackedFunction(null, t);
        Assert.Equal((0x1234, 0x5678), (*(int*)target, *(int*)(target + 4)));
    }
}
