using Xunit;
using op = boost.detail.function.functor_manager_operation_type;
using buffer = boost.detail.function.function_buffer;
using tag = boost.detail.function.function_ptr_tag;

public unsafe class FunctionTests
{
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
        int table = (int)Table(&Module1.dpw);
        byte* source = Holder(table, 0x1234);
        byte* target = Holder(-1, 0);
        Module1.InitSlotFunction((boost.cm*)target);
        Assert.Equal(0, *(int*)target);
        Module1.bmf((boost.cm.@internal*)target, (boost.cm.@internal*)source);
        Assert.Equal(table, *(int*)target);
        Assert.Equal(0x1234, *(int*)(target + 8));
        Assert.Equal(0x1234, *(int*)(source + 8));
        Module1.bkg((boost.dn.@internal*)target);
        Assert.Equal(0, *(int*)target);
        Assert.Equal(0, *(int*)(target + 8));
    }

    static readonly Assign[] AssignForms =
    {
        (t, s) => Module1.bjh((boost.ax.@internal*)t, (boost.ax.@internal*)s),
        (t, s) => Module1.bkj((boost.ay.@internal*)t, (boost.ay.@internal*)s),
        (t, s) => Module1.bmb((boost.ck.@internal*)t, (boost.ck.@internal*)s),
        (t, s) => Module1.bmd((boost.cl.@internal*)t, (boost.cl.@internal*)s),
        (t, s) => Module1.bmf((boost.cm.@internal*)t, (boost.cm.@internal*)s),
        (t, s) => Module1.bmh((boost.cn.@internal*)t, (boost.cn.@internal*)s),
        (t, s) => Module1.AssignFunction((boost.pd*)t, (boost.pd*)s),
        (t, s) => Module1.AssignCallbackE((boost.pe*)t, (boost.pe*)s),
        (t, s) => Module1.AssignCallbackF((boost.pf*)t, (boost.pf*)s),
        (t, s) => Module1.AssignFunction((boost.to*)t, (boost.to*)s),
        (t, s) => Module1.eby((boost.gh*)t, (boost.gh*)s),
        (t, s) => Module1.efa((boost.bc*)t, (boost.bc*)s),
    };

    [Fact]
    public void EveryAssignFormClonesANonTrivialFunctorCopiesATrivialOneAsBytesAndEmptiesTheTargetForAnEmptySourceButNotForItself()
    {
        int table = (int)Table(&Module1.dtl);
        foreach (Assign assign in AssignForms)
        {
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

            target = Holder(table, 7);
            assign(target, Holder(0, 0x1234));
            Assert.Equal(0, *(int*)target);
            Assert.NotEqual(0x1234, *(int*)(target + 8));

            target = Holder(table, 0x1234);
            assign(target, target);
            Assert.Equal(table, *(int*)target);
            Assert.Equal(0x1234, *(int*)(target + 8));
        }
    }

    static readonly Clear[] ClearForms =
    {
        h => Module1.bim((boost.ax.@internal*)h),
        h => Module1.bin((boost.cd.@internal*)h),
        h => Module1.bix((boost.cp.@internal*)h),
        h => Module1.biy((boost.ay.@internal*)h),
        h => Module1.DestroyCallbackB((boost.ck*)h),
        h => Module1.DestroyCallbackC((boost.cl*)h),
        h => Module1.bkg((boost.dn.@internal*)h),
        h => Module1.bkh((boost.dp.@internal*)h),
        h => Module1.boi((boost.bc.@internal*)h),
        h => Module1.DestroyCallbackA((boost.sj*)h),
        h => Module1.DestroyCallbackG((boost.gh*)h),
        h => Module1.DestroyFunction((boost.cx*)h),
        h => Module1.DestroyFunction((boost.tq*)h),
        h => Module1.DestroyFunction((boost.to*)h),
    };

    [Fact]
    public void EveryClearFormDestroysANonTrivialFunctorLeavesATrivialOneAndEndsEmptyOnce()
    {
        int table = (int)Table(&Module1.dtm);
        foreach (Clear clear in ClearForms)
        {
            byte* holder = Holder(table, 0x1234);
            clear(holder);
            Assert.Equal(0, *(int*)holder);
            Assert.Equal(0, *(int*)(holder + 8));
            *(int*)(holder + 8) = 0x1234;
            clear(holder);
            Assert.Equal(0x1234, *(int*)(holder + 8));

            holder = Holder(table | 1, 0x1234);
            clear(holder);
            Assert.Equal(0, *(int*)holder);
            Assert.Equal(0x1234, *(int*)(holder + 8));
        }
    }

    [Fact]
    public void ManagerWordIsReadWithBitZeroMaskedOff()
    {
        int table = (int)Table(&Module1.dtn);
        byte* h = Holder(table | 1, 0);
        Assert.Equal(table, (int)Module1.bmm((boost.db.@internal*)h));
        Assert.Equal(table, (int)Module1.bmx((boost.dh.@internal*)h));
        Assert.Equal(table, (int)Module1.bni((boost.di.@internal*)h));
        Assert.Equal(table, (int)Module1.bnk((boost.dl.@internal*)h));
        Assert.Equal(table, (int)Module1.bnm((boost.dm.@internal*)h));
        Assert.Equal(table, (int)Module1.bno((boost.dn.@internal*)h));
        Assert.Equal(table, (int)Module1.bnq((boost.dp.@internal*)h));
        Assert.Equal(table, (int)Module1.bns((boost.ds.@internal*)h));
        Assert.Equal(table, (int)Module1.bqw((boost.gb.@internal*)h));
        Assert.Equal(table, (int)Module1.dzl((boost.gl*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.sk*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.dr*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.tr*)h));
        Assert.Equal(table, (int)Module1.GetFunctionManager((boost.ts*)h));
    }

    [Fact]
    public void FunctionPointerManagerClonesMovesAndDestroysThePointerAtTheBufferStart()
    {
        byte* a = Native.Alloc(16), b = Native.Alloc(16);
        *(int*)a = 0x1234;
        *(int*)b = 99;
        Module1.ManageFunctionPointerA((buffer*)a, (buffer*)b, op.clone_functor_tag, default);
        Assert.Equal(0x1234, *(int*)b);
        Assert.Equal(0x1234, *(int*)a);

        *(int*)b = 99;
        Module1.ManageFunctionPointerA((buffer*)a, (buffer*)b, op.move_functor_tag, default);
        Assert.Equal(0x1234, *(int*)b);
        Assert.Equal(0, *(int*)a);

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
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.egx,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageFirstFunctionPointer,
            (nint)(delegate*<buffer*, buffer*, op, tag, void>)&Module1.ManageSecondFunctionPointer,
        };
        var types = new int[managers.Length];
        byte* a = Native.Alloc(16), b = Native.Alloc(16);
        for (int i = 0; i < managers.Length; i++)
        {
            var manage = (delegate*<buffer*, buffer*, op, tag, void>)managers[i];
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
            manage((buffer*)a, (buffer*)b, op.check_functor_type_tag, default);
            Assert.Equal((int)a, *(int*)b);
            *(int*)b = types[(i + 1) % types.Length];
            manage((buffer*)a, (buffer*)b, op.check_functor_type_tag, default);
            Assert.Equal(0, *(int*)b);
        }
    }
}
