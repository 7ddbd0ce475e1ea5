/*
 * Checks the Module1 callback-holder members against holders and manager tables built by hand in
 * native memory, with the stubs' function-pointer managers as the non-trivial managers. Every
 * assign and clear form is run through the same cases, so all forms must agree. An assign clones
 * through the manager, or copies the 16 buffer bytes when bit 0 of the table word is set. An empty
 * source empties the target, and self-assignment changes nothing. A clear destroys a non-trivial
 * functor once and leaves the holder empty. Other tests read the manager word with bit 0 masked
 * and drive the tag-taking function-pointer managers directly.
 */
using Xunit;
using op = boost.detail.function.functor_manager_operation_type;
using buffer = boost.detail.function.function_buffer;
using tag = boost.detail.function.function_ptr_tag;

public unsafe class FunctionTests
{
    /// <summary>
    /// Lets each assign or clear form, whatever its holder type, be called on raw bytes from one
    /// loop; each lambda casts to that form's own pointer type.
    /// </summary>
    unsafe delegate void Assign(byte* target, byte* source);
    unsafe delegate void Clear(byte* holder);

    // A manager table whose first word is the manager, as the native side lays it out.
    static byte* Table(delegate*<buffer*, buffer*, op, void> manager)
    {
        byte* table = Native.Alloc(4);
        *(int*)table = (int)manager;
        return table;
    }

    // A holder: table word at 0, functor buffer of 16 bytes at 8.
    static byte* Holder(int word, int functor)
    {
        byte* holder = Native.Alloc(24);
        *(int*)holder = word;
        *(int*)(holder + 8) = functor;
        return holder;
    }

    [Fact]
    public void AssignedHolderGetsTheFunctionPointerThroughCloneAndClearingDestroysIt()
    {
        // The table word is left with bit 0 clear, so the holder counts as non-trivial and copies
        // go through the manager's clone.
        int table = (int)Table(&Module1.ManageStoredFunctionPointerA);
        byte* source = Holder(table, 0x1234);
        byte* target = Holder(-1, 0);
        // The target starts with a nonzero word, -1, so the next assertion shows InitSlotFunction
        // writes an empty table word rather than finding one.
        Module1.InitSlotFunction((boost.function_slot*)target);
        Assert.Equal(0, *(int*)target);
        Module1.AssignSlotFunction((boost.function_slot.@internal*)target, (boost.function_slot.@internal*)source);
        Assert.Equal(table, *(int*)target);
        Assert.Equal(0x1234, *(int*)(target + 8));
        // Clone copies the pointer and leaves the source's buffer as it was, unlike a move.
        Assert.Equal(0x1234, *(int*)(source + 8));
        // Clearing runs the manager's destroy, which zeroes the pointer at the buffer start, and
        // it empties the table word.
        Module1.ClearSlotFunction((boost.function_n_slot.@internal*)target);
        Assert.Equal(0, *(int*)target);
        Assert.Equal(0, *(int*)(target + 8));
    }

    static readonly Assign[] AssignForms =
    {
        (t, s) => Module1.AssignCallbackH((boost.function_h.@internal*)t, (boost.function_h.@internal*)s),
        (t, s) => Module1.AssignCallbackI((boost.function_i.@internal*)t, (boost.function_i.@internal*)s),
        (t, s) => Module1.AssignCallbackB((boost.function_b.@internal*)t, (boost.function_b.@internal*)s),
        (t, s) => Module1.AssignCallbackC((boost.function_c.@internal*)t, (boost.function_c.@internal*)s),
        (t, s) => Module1.AssignSlotFunction((boost.function_slot.@internal*)t, (boost.function_slot.@internal*)s),
        (t, s) => Module1.AssignCallbackL((boost.function_l.@internal*)t, (boost.function_l.@internal*)s),
        (t, s) => Module1.AssignFunction((boost.function_d*)t, (boost.function_d*)s),
        (t, s) => Module1.AssignCallbackE((boost.function_e*)t, (boost.function_e*)s),
        (t, s) => Module1.AssignCallbackF((boost.function_f*)t, (boost.function_f*)s),
        (t, s) => Module1.AssignFunction((boost.function_p*)t, (boost.function_p*)s),
        (t, s) => Module1.InitOrAssignCallbackG((boost.function_g*)t, (boost.function_g*)s),
        (t, s) => Module1.AssignTrackedFunction((boost.function_tracked*)t, (boost.function_tracked*)s),
    };

    [Fact]
    public void EveryAssignFormClonesANonTrivialFunctorCopiesATrivialOneAsBytesAndEmptiesTheTargetForAnEmptySourceButNotForItself()
    {
        int table = (int)Table(&Module1.ManageStoredFunctionPointerB);
        foreach (Assign assign in AssignForms)
        {
            // The target already holds functor 7 under the same table; after assignment it must
            // hold the source's 0x1234.
            byte* target = Holder(table, 7);
            assign(target, Holder(table, 0x1234));
            Assert.Equal(table, *(int*)target);
            Assert.Equal(0x1234, *(int*)(target + 8));

            // Trivial: all 16 bytes copied, not just the pointer the manager's clone would copy.
            byte* trivial = Holder(table | 1, 0);
            for (int i = 0; i < 16; i++)
                trivial[8 + i] = (byte)(i + 1);
            target = Holder(0, 0);
            assign(target, trivial);
            Assert.Equal(table | 1, *(int*)target);
            for (int i = 0; i < 16; i++)
                Assert.Equal((byte)(i + 1), target[8 + i]);

            // An empty source, with table word 0, leaves the target empty, and the target's buffer
            // must not receive the source's 0x1234.
            target = Holder(table, 7);
            assign(target, Holder(0, 0x1234));
            Assert.Equal(0, *(int*)target);
            Assert.NotEqual(0x1234, *(int*)(target + 8));

            // Self-assignment must leave both the table word and the functor untouched; a form
            // that cleared the target first would find an empty source and lose 0x1234.
            target = Holder(table, 0x1234);
            assign(target, target);
            Assert.Equal(table, *(int*)target);
            Assert.Equal(0x1234, *(int*)(target + 8));
        }
    }

    /// <summary>
    /// Forms with different names and pointer types all get the same checks, so destroy and clear
    /// must behave alike.
    /// </summary>
    static readonly Clear[] ClearForms =
    {
        h => Module1.DestroyCallbackH((boost.function_h.@internal*)h),
        h => Module1.DestroyCallbackJ((boost.function_j.@internal*)h),
        h => Module1.DestroyCallbackM((boost.function_m.@internal*)h),
        h => Module1.DestroyCallbackI((boost.function_i.@internal*)h),
        h => Module1.DestroyCallbackB((boost.function_b*)h),
        h => Module1.DestroyCallbackC((boost.function_c*)h),
        h => Module1.ClearSlotFunction((boost.function_n_slot.@internal*)h),
        h => Module1.ClearCallbackL((boost.function_n_l.@internal*)h),
        h => Module1.DestroyTrackedFunction((boost.function_tracked.@internal*)h),
        h => Module1.DestroyCallbackA((boost.function_a*)h),
        h => Module1.DestroyCallbackG((boost.function_g*)h),
        h => Module1.DestroyFunction((boost.function_o*)h),
        h => Module1.DestroyFunction((boost.function_q*)h),
        h => Module1.DestroyFunction((boost.function_p*)h),
    };

    [Fact]
    public void EveryClearFormDestroysANonTrivialFunctorLeavesATrivialOneAndEndsEmptyOnce()
    {
        int table = (int)Table(&Module1.ManageStoredFunctionPointerC);
        foreach (Clear clear in ClearForms)
        {
            // On the first clear, the manager's destroy zeroes the pointer and the table word goes
            // to 0.
            byte* holder = Holder(table, 0x1234);
            clear(holder);
            Assert.Equal(0, *(int*)holder);
            Assert.Equal(0, *(int*)(holder + 8));
            *(int*)(holder + 8) = 0x1234;
            clear(holder);
            Assert.Equal(0x1234, *(int*)(holder + 8));

            // With bit 0 set the functor is trivial: the table word is cleared, but the buffer
            // bytes are left as they were.
            holder = Holder(table | 1, 0x1234);
            clear(holder);
            Assert.Equal(0, *(int*)holder);
            Assert.Equal(0x1234, *(int*)(holder + 8));
        }
    }

    [Fact]
    public void ManagerWordIsReadWithBitZeroMaskedOff()
    {
        int table = (int)Table(&Module1.ManageStoredFunctionPointerD);
        // Bit 0 is set in the stored word, and every getter must return the table address without
        // it; for example, a table at 0x1000 stored as 0x1001 reads back as 0x1000.
        byte* h = Holder(table | 1, 0);
        Assert.Equal(table, (int)Module1.GetCallbackHManager((boost.function_n_h.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackJManager((boost.function_n_j.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackMManager((boost.function_n_m.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackBManager((boost.function_n_b.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackCManager((boost.function_n_c.@internal*)h));
        Assert.Equal(table, (int)Module1.GetSlotFunctionManager((boost.function_n_slot.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackLManager((boost.function_n_l.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackIManager((boost.function_n_i.@internal*)h));
        Assert.Equal(table, (int)Module1.GetTrackedFunctionManager((boost.function_n_tracked.@internal*)h));
        Assert.Equal(table, (int)Module1.GetCallbackGManager((boost.function_n_g*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.function_n_a*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.function_n_o*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.function_n_q*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.function_n_p*)h));
    }

    [Fact]
    public void FunctionPointerManagerClonesMovesAndDestroysThePointerAtTheBufferStart()
    {
        byte* a = Native.Alloc(16), b = Native.Alloc(16);
        *(int*)a = 0x1234;
        *(int*)b = 99;
        // The tag argument is passed as its default. The pointer at the start of a is copied into
        // b over 99, and a keeps it.
        Module1.ManageFunctionPointerA((buffer*)a, (buffer*)b, op.clone_functor_tag, default);
        Assert.Equal(0x1234, *(int*)b);
        Assert.Equal(0x1234, *(int*)a);

        *(int*)b = 99;
        // Move copies the pointer and then zeroes the source.
        Module1.ManageFunctionPointerA((buffer*)a, (buffer*)b, op.move_functor_tag, default);
        Assert.Equal(0x1234, *(int*)b);
        Assert.Equal(0, *(int*)a);

        // Destroy writes 0 to the output buffer's pointer; a is already 0 from the move.
        Module1.ManageFunctionPointerA((buffer*)a, (buffer*)b, op.destroy_functor_tag, default);
        Assert.Equal(0, *(int*)b);
    }

    [Fact]
    public void EachFunctionPointerManagerGivesItsOwnTypeAndMatchesOnlyThatType()
    {
        var managers = new[]
        {
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerA,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerB,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerC,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerD,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerE,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerF,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerG,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFunctionPointerH,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFirstFunctionPointer,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageSecondFunctionPointer,
        };
        var types = new int[managers.Length];
        byte* a = Native.Alloc(16), b = Native.Alloc(16);
        for (int i = 0; i < managers.Length; i++)
        {
            var manage = (delegate*<buffer*, buffer*, op, tag, void>)managers[i];
            // The two flag bytes after the type pointer are preset to 1, so the next check shows
            // the get-type operation clears them.
            b[4] = b[5] = 1;
            manage((buffer*)a, (buffer*)b, op.get_functor_type_tag, default);
            types[i] = *(int*)b;
            Assert.NotEqual(0, types[i]);
            Assert.Equal(0, b[4] + b[5]);
            for (int j = 0; j < i; j++)
                Assert.NotEqual(types[j], types[i]);
        }
        for (int i = 0; i < managers.Length; i++)
        {
            var manage = (delegate*<buffer*, buffer*, op, tag, void>)managers[i];
            *(int*)b = types[i];
            // Checking with the manager's own type gives back the address of a, the input buffer.
            manage((buffer*)a, (buffer*)b, op.check_functor_type_tag, default);
            Assert.Equal((int)a, *(int*)b);
            *(int*)b = types[(i + 1) % types.Length];
            manage((buffer*)a, (buffer*)b, op.check_functor_type_tag, default);
            Assert.Equal(0, *(int*)b);
        }
    }
}
