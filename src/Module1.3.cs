using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    internal static unsafe void dzd(boost.eu* self)
    {
        // Releases the shared count at offset 4, dropping this handle's reference.
        Module1.cfr((boost.detail.shared_count*)((long)self + (long)4));
    }


    /// <summary>
    /// Appends a copy of _Val to the menu item list. Its layout is first at offset 0, last at
    /// offset 4 and capacity end at offset 8, with the allocator at offset 12.
    /// </summary>
    internal static unsafe void dze(std.dc* self, bec.MenuItem* _Val)
    {
        // This checks whether _Val lies inside the list's own elements [first, last). Such a value
        // has to be found again by index after a possible reallocation.
        if (Module1.eaj(self, Module1.ecw(_Val)))
        {
            // Recomputes the element index of _Val before any growth, because growing the buffer
            // can reallocate it and leave _Val pointing into freed memory. With 136-byte elements,
            // an address 408 bytes past the start gives index 3.
            uint val = (uint)(int)(((int)Module1.ecw(_Val) - *(int*)self) / 136);
            // The list is full when last equals the capacity end at offset 8, so one more slot is
            // reserved before the element is built.
            if (*(int*)((long)self + (long)4) == *(int*)((long)self + (long)8))
            {
                Module1.eak(self, checked((uint)1));
            }
            Module1.eal(self, (bec.MenuItem*)(*(int*)((long)self + (long)4)), (bec.MenuItem*)(*(int*)((long)self + (long)4)));
            // The new element is built from first + index * 136, not from _Val, so a
            // self-referencing push still reads live storage after a reallocation.
            Module1.ecx((std.dz*)((long)self + (long)12), (bec.MenuItem*)(*(int*)((long)self + (long)4)), Module1.ect((bec.MenuItem*)(*(int*)self + (int)(val * 136u))));
            *(int*)((long)self + (long)4) = *(int*)((long)self + (long)4) + 136;
        }
        else
        {
            // _Val lies outside the buffer, so it stays valid across a reallocation and is used
            // directly.
            if (*(int*)((long)self + (long)4) == *(int*)((long)self + (long)8))
            {
                Module1.eak(self, checked((uint)1));
            }
            Module1.eal(self, (bec.MenuItem*)(*(int*)((long)self + (long)4)), (bec.MenuItem*)(*(int*)((long)self + (long)4)));
            Module1.ecx((std.dz*)((long)self + (long)12), (bec.MenuItem*)(*(int*)((long)self + (long)4)), Module1.ect(_Val));
            *(int*)((long)self + (long)4) = *(int*)((long)self + (long)4) + 136;
        }
    }

    internal static unsafe std.dz* dzf(std.dc* self, std.dz* result)
    {
        Module1.bks(result, (std.dz*)((long)self + (long)12));
        std.dz* dz = result;
        return dz;
    }

    internal static unsafe void dzh(std.dc* self, bec.MenuItem* _First, bec.MenuItem* _Last)
    {
        Module1.ecy(_First, _Last, (std.dz*)((long)self + (long)12));
    }

    internal static unsafe void dzi(std.dz* self, bec.MenuItem* _Ptr, uint count)
    {
        // The whole block is released at once. The count is not used, so the elements must already
        // be destroyed.
        Module1.delete((void*)_Ptr);
    }

    internal static unsafe boost.detail.function.hh* dzl(boost.gl* self)
    {
        // The low bit of the stored word is masked off before the word is used as a manager
        // pointer, so a pointer with that bit set still gives an aligned address.
        boost.detail.function.hh* hhPtr = (boost.detail.function.hh*)(*(int*)self & unchecked((int)4294967294u));
        return hhPtr;
    }

    internal static unsafe std.bb* dzm(boost.signals2.detail.ey* self, std.bb* result)
    {
        Module1.bon((std.fu*)self, result);
        std.bb* bb = result;
        return bb;
    }

    internal static unsafe std.bb* dzn(boost.signals2.detail.ey* self, std.bb* result)
    {
        Module1.btv((std.fu*)self, result);
        std.bb* bb = result;
        return bb;
    }

    internal static unsafe boost.signals2.detail.eo.invocation_state* dzo(boost.eu* self)
    {
        boost.signals2.detail.eo.invocation_state* invocationStatePtr = (boost.signals2.detail.eo.invocation_state*)(*(int*)self);
        return invocationStatePtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzp(boost.eu* self)
    {
        // Reports whether the shared count at offset 4 is the only owner (use count 1).
        bool flag = Module1.cyo((boost.detail.shared_count*)((long)self + (long)4));
        return flag;
    }

    internal static unsafe std.bb* bpp(std.bb* self)
    {
        Module1.bop((std.bh*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzq(std.dg* self)
    {
        int num;
        // The container counts as empty exactly when the size field at offset 4 is zero.
        if (*(int*)((long)self + (long)4) == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool flag = num != 0;
        return flag;
    }

    internal static unsafe uint dzt(std.lq* self)
    {
        // The span from first to capacity end is divided by 8 (>> 3), the size of one connection.
        uint num = (uint)((*(int*)((long)self + (long)8) - *(int*)self) >> 3);
        return num;
    }

    internal static unsafe uint dzu(std.lq* self)
    {
        // The span from first to last is divided by 8, giving the number of stored connections.
        uint num = (uint)((*(int*)((long)self + (long)4) - *(int*)self) >> 3);
        return num;
    }

    internal static unsafe uint dzv(std.lq* self)
    {
        uint num = Module1.eat((std.sw*)((long)self + (long)12));
        return num;
    }

    /// <summary>
    /// Picks the new capacity for the 8-byte connection list, using the same rule as ebh.
    /// </summary>
    internal static unsafe uint dzw(std.lq* self, uint _Count)
    {
        uint num = Module1.dzt(self);
        int num1;
        // Capacity grows by half, for example from 10 to 15. Growth falls back to 0, and so to
        // _Count, when adding half would pass the maximum size. The test is written as max - cap/2
        // >= cap so the sum cannot overflow.
        if (Module1.dzv(self) - (num / 2u) >= num)
        {
            num1 = (int)(num + (num / 2u));
        }
        else
        {
            num1 = 0;
        }
        num = (uint)num1;
        // When the requested count is larger than the grown capacity, the requested count wins, so
        // a request of 40 against a capacity of 10 yields 40 rather than 15.
        if (num < _Count)
        {
            num = _Count;
        }
        uint num2 = num;
        return num2;
    }

    internal static unsafe void dzy(std.sw* self, boost.signals2.connection* _Ptr, uint count)
    {
        // Releases connection storage at once. Elements must be destroyed first.
        Module1.delete((void*)_Ptr);
    }

    internal static unsafe std.st* dzz(std.st* self, bec.MenuItem* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        Module1.chf((std._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }

    internal static unsafe void eaa(std.st* self, std.st* other)
    {
    }

    internal static unsafe bec.MenuItem* eab(std.su* self)
    {
        bec.MenuItem* menuItemPtr = Module1.dya((std.st*)self);
        return menuItemPtr;
    }

    internal static unsafe std.su* eac(std.su* self)
    {
        Module1.dyb((std.st*)self);
        std.su* su = self;
        return su;
    }

    internal static unsafe std.ss* ead(std.ss* self, boost.signals2.connection* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        Module1.chf((std._Iterator_base0*)self, (void*)_Pvector);
        return self;
    }

    internal static unsafe boost.signals2.connection* eae(std.ss* self)
    {
        boost.signals2.connection* connectionPtr = (boost.signals2.connection*)(*(int*)self);
        return connectionPtr;
    }

    internal static unsafe std.ss* eaf(std.ss* self, int _Off)
    {
        *(int*)self = *(int*)self + (_Off * 8);
        std.ss* ss = self;
        return ss;
    }

    internal static unsafe boost.signals2.detail.ey* eag(boost.signals2.detail.eo.invocation_state* self)
    {
        boost.signals2.detail.ey* eyPtr = Module1.eau((boost.fx*)self);
        return eyPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eaj(std.dc* self, bec.MenuItem* _Ptr)
    {
        int num;
        // Returns true only when first <= _Ptr < last, compared as unsigned addresses. A pointer
        // equal to last counts as outside.
        if (((uint)_Ptr >= (uint)(*(int*)((long)self + (long)4))) || ((uint)(*(int*)self) > (uint)_Ptr))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        bool flag = num != 0;
        return flag;
    }

    /// <summary>
    /// Makes room for _Count more menu items, either by reporting a length error or by
    /// reallocating.
    /// </summary>
    internal static unsafe void eak(std.dc* self, uint _Count)
    {
        uint num = Module1.ebf(self);
        // If the current size plus _Count would pass the maximum, ebi is called and nothing is
        // grown. The test is written as max - count < size so the addition cannot overflow.
        if ((Module1.ebg(self) - _Count) < num)
        {
            Module1.ebi(self);
            return;
        }
        num = num + _Count;
        // The buffer is reallocated only when the new size exceeds the current capacity, so a call
        // that fits leaves storage and pointers unchanged.
        if (num > Module1.ebd(self))
        {
            Module1.ebc(self, Module1.ebh(self, num));
        }
    }

    internal static unsafe void eal(std.dc* self, bec.MenuItem* first, bec.MenuItem* last)
    {
    }

    internal static unsafe std.bb* btv(std.fu* self, std.bb* result)
    {
        Module1.bpp(result, *(int*)self, (std.gm*)self);
        std.bb* bb = result;
        return bb;
    }

    internal static unsafe void eap(boost.eu* self, boost.eu* other)
    {
        // Swaps the invocation state pointer and the shared count at offset 4 together, so both
        // halves of the two handles stay paired.
        Module1.edg((boost.signals2.detail.eo.invocation_state**)self, (boost.signals2.detail.eo.invocation_state**)other);
        Module1.cyi((boost.detail.shared_count*)((long)self + (long)4), (boost.detail.shared_count*)((long)other + (long)4));
    }

    internal static unsafe boost.fv* eaq(std.bb* self)
    {
        boost.fv* fvPtr = Module1.bpq((std.bh*)self);
        return fvPtr;
    }

    internal static unsafe boost.signals2.connection* eas(std.sw* self, uint _Count)
    {
        boost.signals2.connection* connectionPtr = Module1.edh(_Count, (byte*)null);
        return connectionPtr;
    }

    internal static unsafe uint eat(std.sw* self)
    {
        uint num1;
        // This is the largest element count the allocator reports for 8-byte connections. The
        // check against 1 guarantees a maximum of at least 1.
        uint num2 = 536870911u;
        if (num2 <= 1u)
        {
            num1 = 1u;
        }
        else
        {
            num1 = num2;
        }
        uint num = num1;
        return num;
    }

    internal static unsafe boost.signals2.detail.ey* eau(boost.fx* self)
    {
        boost.signals2.detail.ey* eyPtr = (boost.signals2.detail.ey*)(*(int*)self);
        return eyPtr;
    }

    internal static unsafe boost.signals2.detail.ga* eav(boost.fv* self)
    {
        boost.signals2.detail.ga* gaPtr = (boost.signals2.detail.ga*)(*(int*)self);
        return gaPtr;
    }

    internal static unsafe void eay(boost.signals2.detail.ga* self, std.gc* key)
    {
        // The group key at offset 96 of the connection body is assigned from key.
        Module1.clf((std.gc*)((long)self + (long)96), key);
    }

    internal static unsafe void eaz(boost.signals2.detail.ga* self)
    {
        // The lock for offset 72 is the mutex inside the connection body. eaz and eba must run as
        // a pair around access.
        Module1.cyl((boost.signals2.mutex*)((long)self + (long)72));
    }

    internal static unsafe void eba(boost.signals2.detail.ga* self)
    {
        Module1.cyk((boost.signals2.mutex*)((long)self + (long)72));
    }

    internal static unsafe uint ebd(std.dc* self)
    {
        // Capacity in elements is the span from first to capacity end divided by the 136-byte
        // element size.
        uint num = (uint)((*(int*)((long)self + (long)8) - *(int*)self) / 136);
        return num;
    }

    internal static unsafe uint ebf(std.dc* self)
    {
        // Size in elements is the span from first to last divided by 136.
        uint num = (uint)((*(int*)((long)self + (long)4) - *(int*)self) / 136);
        return num;
    }

    internal static unsafe uint ebg(std.dc* self)
    {
        uint num = Module1.ebx((std.dz*)((long)self + (long)12));
        return num;
    }

    /// <summary>
    /// Chooses the new capacity for the 136-byte menu item list. Capacity grows by 1.5 times unless
    /// that would pass the maximum, and is never less than _Count.
    /// </summary>
    internal static unsafe uint ebh(std.dc* self, uint _Count)
    {
        uint num = Module1.ebd(self);
        int num1;
        if (Module1.ebg(self) - (num / 2u) >= num)
        {
            num1 = (int)(num + (num / 2u));
        }
        else
        {
            num1 = 0;
        }
        num = (uint)num1;
        if (num < _Count)
        {
            num = _Count;
        }
        uint num2 = num;
        return num2;
    }

    internal static unsafe std.hb* ebm(std.ha* self, std.hb* result, std.gc* _Keyval)
    {
        Module1.bsw(result, (std.hj._Node*)Module1.ecd(self, _Keyval), (std.hk*)self);
        std.hb* bb = result;
        return bb;
    }

    internal static unsafe std.hb* ebn(std.ha* self, std.hb* result, std.gc* _Keyval)
    {
        Module1.bsw(result, (std.hj._Node*)Module1.ece(self, _Keyval), (std.hk*)self);
        std.hb* bb = result;
        return bb;
    }

    internal static unsafe boost.signals2.detail.eo.invocation_state* ebo(boost.eu* self)
    {
        boost.signals2.detail.eo.invocation_state* invocationStatePtr = (boost.signals2.detail.eo.invocation_state*)(*(int*)self);
        return invocationStatePtr;
    }

    internal static unsafe boost.signals2.detail.ga* ebq(boost.fv* self)
    {
        boost.signals2.detail.ga* gaPtr = (boost.signals2.detail.ga*)(*(int*)self);
        return gaPtr;
    }

    internal static unsafe std.gc* ebs(boost.signals2.detail.ga* self)
    {
        std.gc* gcPtr = (std.gc*)((long)self + (long)96);
        return gcPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ebt(boost.signals2.detail.ga* self)
    {
        bool flag = true;
        // When the slot at offset 16 reports itself expired, the connected flag at offset 4 is
        // cleared, so the connection is treated as disconnected from then on. The expired result
        // is returned either way.
        bool flag1 = Module1.cyc((boost.signals2.slot_base*)((long)self + (long)16));
        if (flag1 == flag)
        {
            *(sbyte*)((long)self + (long)4) = 0;
        }
        bool flag2 = flag1;
        return flag2;
    }

    internal static unsafe std.hb* bsw(std.hb* self)
    {
        Module1.bsz((std.bg*)self);
        return self;
    }

    internal static unsafe void ebu(boost.fx* self)
    {
        Module1.cfr((boost.detail.shared_count*)((long)self + (long)4));
    }

    internal static unsafe bec.MenuItem* ebw(std.dz* self, uint _Count)
    {
        bec.MenuItem* menuItemPtr = Module1.edn(_Count, (byte*)null);
        return menuItemPtr;
    }

    internal static unsafe uint ebx(std.dz* self)
    {
        uint num1;
        // This is the largest element count for 136-byte menu items, with the same floor of 1.
        uint num2 = 31580641u;
        if (num2 <= 1u)
        {
            num1 = 1u;
        }
        else
        {
            num1 = num2;
        }
        uint num = num1;
        return num;
    }

    [SpecialName]
    internal static unsafe boost.gh* eby(boost.gh* self, boost.gh* f)
    {
        Module1.ecf((boost.gl*)self, (boost.gl*)f);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eca(boost.signals2.detail.ey* self, std.gc* arg1, std.gc* arg2)
    {
        bool flag;
        if (Module1.cmt((boost.signals2.detail.bu*)((long)self + (long)28), arg1, arg2))
        {
            flag = false;
        }
        else if (!Module1.cmt((boost.signals2.detail.bu*)((long)self + (long)28), arg2, arg1))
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
    /// Returns the first node whose key is not less than _Keyval (lower bound). When no such node
    /// exists it returns the head stored at offset 4, which serves as end.
    /// </summary>
    internal static unsafe std.hj._Node* ecd(std.ha* self, std.gc* _Keyval)
    {
        std.hj._Node* _Node = (std.hj._Node*)(*(int*)Module1.bsd(self));
        std.hj._Node* _Node1 = (std.hj._Node*)(*(int*)((long)self + (long)4));
        // The walk stops at a node whose nil flag is set, so an empty tree returns the head at
        // once.
        while (*Module1.bsg(_Node) == 0)
        {
            // When the node key is less than _Keyval, the search moves right without remembering
            // the node. Otherwise the node becomes the candidate and the search moves left to look
            // for an earlier match.
            if (Module1.cmt((boost.signals2.detail.bu*)self, Module1.ecg(_Node), _Keyval))
            {
                _Node = (std.hj._Node*)(*(int*)Module1.bsj(_Node));
            }
            else
            {
                _Node1 = _Node;
                _Node = (std.hj._Node*)(*(int*)Module1.bsh(_Node));
            }
        }
        std.hj._Node* _Node2 = _Node1;
        return _Node2;
    }

    /// <summary>
    /// Returns the first node whose key is greater than _Keyval (upper bound), or the head when
    /// there is none.
    /// </summary>
    internal static unsafe std.hj._Node* ece(std.ha* self, std.gc* _Keyval)
    {
        std.hj._Node* _Node = (std.hj._Node*)(*(int*)Module1.bsd(self));
        std.hj._Node* _Node1 = (std.hj._Node*)(*(int*)((long)self + (long)4));
        while (*Module1.bsg(_Node) == 0)
        {
            // When _Keyval is less than the node key, that node is a candidate and the search goes
            // left. Equal keys go right, so the result lies past every equal key.
            if (Module1.cmt((boost.signals2.detail.bu*)self, _Keyval, Module1.ecg(_Node)))
            {
                _Node1 = _Node;
                _Node = (std.hj._Node*)(*(int*)Module1.bsh(_Node));
            }
            else
            {
                _Node = (std.hj._Node*)(*(int*)Module1.bsj(_Node));
            }
        }
        std.hj._Node* _Node2 = _Node1;
        return _Node2;
    }

    [SpecialName]
    internal static unsafe boost.gl* ecf(boost.gl* self, boost.gl* f)
    {
        if (self == f)
        {
            return self;
        }
        // The current target is cleared before f is assigned, so an earlier target is not left in
        // place.
        Module1.cfb((boost.function_base*)self);
        Module1.eci(self, f);
        return self;
    }

    internal static unsafe std.gc* ecg(std.hj._Node* _Pnode)
    {
        std.gc* gcPtr = Module1.edo(Module1.bsk(_Pnode));
        return gcPtr;
    }

    internal static unsafe std.hf* ech(std.hf* self, std.gc* _Val1, std.bb* _Val2)
    {
        Module1.ecj((std.hg*)self, _Val1, Module1.edp(_Val2));
        return self;
    }

    internal static unsafe std.dc* ecm(std.dc* _Arg)
    {
        std.dc* dcPtr = _Arg;
        return dcPtr;
    }

    internal static unsafe std.dg* ecn(std.dg* _Arg)
    {
        std.dg* dgPtr = _Arg;
        return dgPtr;
    }

    internal static unsafe boost.signals2.connection* eco(boost.signals2.connection* _Val)
    {
        boost.signals2.connection* connectionPtr = _Val;
        return connectionPtr;
    }

    internal static unsafe void ecp(std.sw* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.eed(_Alval, _Pdest, Module1.eec(_Src));
    }

    internal static unsafe void ecq(std.sw* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.edt(_Alval, _Pdest, Module1.eee(_Src));
    }

    internal static unsafe boost.signals2.connection* ecr(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest)
    {
        boost.signals2.connection* connectionPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eef(_First, _Dest);
        connectionPtr = Module1.ecr(_First, _Last, _Dest, nonscalarPtrIteratorTag);
        return connectionPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ecs(std.dz* _Left, std.dz* _Right)
    {
        int num;
        if (!Module1.eeg(_Left, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool flag = num != 0;
        return flag;
    }

    internal static unsafe bec.MenuItem* ect(bec.MenuItem* _Arg)
    {
        bec.MenuItem* menuItemPtr = _Arg;
        return menuItemPtr;
    }

    internal static unsafe void ecu(boost.signals2.connection* _First, boost.signals2.connection* _Last, std.sw* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eef(_First, _Last);
        Module1.ecu(_First, _Last, _Al, nonscalarPtrIteratorTag);
    }

    internal static unsafe bec.MenuItem* ecw(bec.MenuItem* _Val)
    {
        bec.MenuItem* menuItemPtr = _Val;
        return menuItemPtr;
    }

    internal static unsafe void ecx(std.dz* _Alval, bec.MenuItem* _Pdest, bec.MenuItem* _Src)
    {
        Module1.edq(_Alval, _Pdest, Module1.ect(_Src));
    }

    internal static unsafe void ecy(bec.MenuItem* _First, bec.MenuItem* _Last, std.dz* _Al)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eei(_First, _Last);
        Module1.ecy(_First, _Last, _Al, nonscalarPtrIteratorTag);
    }

    internal static unsafe boost.ib* ecz(boost.ib* self, boost.fv* r, boost.detail.sp_empty tag)
    {
        *(int*)self = *(int*)r;
        // The pointer is copied first, then a weak count is taken from r's shared count at offset
        // 4. This builds a weak reference to the same object.
        Module1.cfj((boost.detail.weak_count*)((long)self + (long)4), (boost.detail.shared_count*)((long)r + (long)4));
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eda(std.ed* self, std.ed* other)
    {
        bool flag = true;
        return flag;
    }

    internal static unsafe std.ep* edb(std.dg* self, std.ep* result, std.az _Where, std.ii* _Val)
    {
        Module1.eek(self, result, _Where, Module1.eej(_Val));
        std.ep* ep = result;
        return ep;
    }

    internal static unsafe boost.signals2.connection* edc(std.lq* self, boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Ptr)
    {
        boost.signals2.connection* connectionPtr = Module1.eel(_First, _Last, _Ptr, (std.sw*)((long)self + (long)12));
        return connectionPtr;
    }

    internal static unsafe bec.MenuItem* edd(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest)
    {
        bec.MenuItem* menuItemPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eei(_First, _Dest);
        menuItemPtr = Module1.edd(_First, _Last, _Dest, nonscalarPtrIteratorTag);
        return menuItemPtr;
    }

    internal static unsafe bec.MenuItem* edj(std.dc* self, bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Ptr)
    {
        bec.MenuItem* menuItemPtr = Module1.eer(_First, _Last, _Ptr, (std.dz*)((long)self + (long)12));
        return menuItemPtr;
    }

    internal static unsafe std.hf* edk(std.hf* self, std.gc* _Val1, std.bb* _Val2)
    {
        Module1.ccr((std.hg*)self, Module1.cbc(_Val1), Module1.ccx(_Val2));
        return self;
    }

    internal static unsafe std.hx* edl(std.ha* self, std.hx* result, std.hf* _Val)
    {
        Module1.edr(self, result, Module1.eet((std.hk*)self, Module1.ees(_Val)), false);
        std.hx* hx = result;
        return hx;
    }

    internal static unsafe std.hb* edl(std.ha* self, std.hb* result, std.bg _Where, std.hf* _Val)
    {
        Module1.eds(self, result, _Where, Module1.eet((std.hk*)self, Module1.ees(_Val)));
        std.hb* bb = result;
        return bb;
    }

    internal static unsafe std.gc* edo(std.hf* _Val)
    {
        std.gc* gcPtr = (std.gc*)_Val;
        return gcPtr;
    }

    internal static unsafe std.bb* edp(std.bb* _Arg)
    {
        std.bb* bb = _Arg;
        return bb;
    }

    internal static unsafe boost.gh* eby(boost.gh* self)
    {
        Module1.ecf((boost.gl*)self);
        return self;
    }

    internal static unsafe void edt(std.sw* self, boost.signals2.connection* _Ptr, boost.signals2.connection* _Val)
    {
        Module1.eey(_Ptr, _Val);
    }

    internal static unsafe boost.gl* ecf(boost.gl* self)
    {
        Module1.cfb((boost.function_base*)self);
        return self;
    }

    internal static unsafe std.hb* edu(std.hb* self)
    {
        Module1.edv((std.bg*)self);
        std.hb* bg = self;
        return bg;
    }

    internal static unsafe std.bg* edv(std.bg* self)
    {
        Module1.edy((std.hn*)self);
        std.bg* bg = self;
        return bg;
    }

    internal static unsafe std.hx* edw(std.hx* self, std.hb* _Val1, bool* _Val2)
    {
        Module1.edz((std.hy*)self, Module1.eez(_Val1), Module1.cqd(_Val2));
        return self;
    }

    internal static unsafe uint edx(std.ha* self)
    {
        uint num = Module1.eea((std.hr*)((long)self + (long)13));
        return num;
    }

    /// <summary>
    /// Steps the iterator back to the next smaller key (the tree's decrement) and returns it.
    /// </summary>
    internal static unsafe std.hn* edy(std.hn* self)
    {
        std.hj._Node* _Node;
        // From the nil head the iterator moves to the head's right link, the largest node. With a
        // left subtree it moves to that subtree's largest node.
        if (*Module1.bsg((std.hj._Node*)(*(int*)self)) != 0)
        {
            *(int*)self = *(int*)Module1.bsj((std.hj._Node*)(*(int*)self));
        }
        else if (*Module1.bsg((std.hj._Node*)(*(int*)Module1.bsh((std.hj._Node*)(*(int*)self)))) == 0)
        {
            *(int*)self = (int)Module1.bsl((std.hj._Node*)(*(int*)Module1.bsh((std.hj._Node*)(*(int*)self))));
        }
        else
        {
            // With no left subtree, the walk climbs while the current node is its parent's left
            // child. The first parent reached from a right child is the next smaller key.
            while (true)
            {
                _Node = (std.hj._Node*)(*(int*)Module1.bsi((std.hj._Node*)(*(int*)self)));
                if ((*Module1.bsg(_Node) != 0) || (*(int*)self != *(int*)Module1.bsh(_Node)))
                {
                    break;
                }
                *(int*)self = (int)_Node;
            }
            // A non-nil node moves to that parent; from the smallest node the climb ends at the
            // root, whose parent is the head (end).
            if (*Module1.bsg((std.hj._Node*)(*(int*)self)) == 0)
            {
                *(int*)self = (int)_Node;
            }
        }
        std.hn* hn = self;
        return hn;
    }

    internal static unsafe uint eea(std.hr* self)
    {
        uint num1;
        // This is the largest node count for the tree allocator, again with a floor of 1.
        uint num2 = 268435455u;
        if (num2 <= 1u)
        {
            num1 = 1u;
        }
        else
        {
            num1 = num2;
        }
        uint num = num1;
        return num;
    }

    internal static unsafe boost.signals2.connection* eec(boost.signals2.connection* _Arg)
    {
        boost.signals2.connection* connectionPtr = _Arg;
        return connectionPtr;
    }

    internal static unsafe boost.signals2.connection* eee(boost.signals2.connection* _Arg)
    {
        boost.signals2.connection* connectionPtr = _Arg;
        return connectionPtr;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag eef(boost.signals2.connection* first, boost.signals2.connection* last)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag1 = default(std._Nonscalar_ptr_iterator_tag);
        nonscalarPtrIteratorTag = nonscalarPtrIteratorTag1;
        return nonscalarPtrIteratorTag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eeg(std.dz* left, std.dz* right)
    {
        bool flag = true;
        return flag;
    }

    internal static unsafe boost.signals2.connection* ecr(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        // Copies connections one 8-byte element at a time and returns the end of the destination.
        // An empty range returns _Dest unchanged.
        while ((long)_First != (long)_Last)
        {
            Module1.eir(_Dest, Module1.efr(_First));
            _Dest = (boost.signals2.connection*)((long)_Dest + (long)8);
            _First = (boost.signals2.connection*)((long)_First + (long)8);
        }
        boost.signals2.connection* connectionPtr = _Dest;
        return connectionPtr;
    }

    internal static unsafe void ecu(boost.signals2.connection* _First, boost.signals2.connection* _Last, std.sw* _Al, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        // Destroys each connection in [_First, _Last) in order without freeing the storage.
        while ((long)_First != (long)_Last)
        {
            Module1.efs(_Al, _First);
            _First = (boost.signals2.connection*)((long)_First + (long)8);
        }
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag eei(bec.MenuItem* first, bec.MenuItem* last)
    {
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag1 = default(std._Nonscalar_ptr_iterator_tag);
        nonscalarPtrIteratorTag = nonscalarPtrIteratorTag1;
        return nonscalarPtrIteratorTag;
    }

    internal static unsafe void ecy(bec.MenuItem* _First, bec.MenuItem* _Last, std.dz* _Al, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        // Destroys each 136-byte menu item in [_First, _Last) without freeing the buffer.
        while ((long)_First != (long)_Last)
        {
            Module1.efu(_Al, _First);
            _First = (bec.MenuItem*)((long)_First + (long)136);
        }
    }

    internal static unsafe std.ii* eej(std.ii* _Arg)
    {
        std.ii* iiPtr = _Arg;
        return iiPtr;
    }

    internal static unsafe boost.signals2.connection* eel(boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, std.sw* _Al)
    {
        boost.signals2.connection* connectionPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eef(_First, _Dest);
        connectionPtr = Module1.efx(_First, _Last, _Dest, _Al, Module1.efw(_First), nonscalarPtrIteratorTag);
        return connectionPtr;
    }

    internal static unsafe bec.MenuItem* edd(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std._Nonscalar_ptr_iterator_tag _UnnamedTag)
    {
        // Copy-constructs menu items one 136-byte step at a time into raw storage at _Dest, and
        // returns the end of what was written.
        while ((long)_First != (long)_Last)
        {
            Module1.fbp(_Dest, Module1.efy(_First));
            _Dest = (bec.MenuItem*)((long)_Dest + (long)136);
            _First = (bec.MenuItem*)((long)_First + (long)136);
        }
        bec.MenuItem* menuItemPtr = _Dest;
        return menuItemPtr;
    }

    internal static unsafe boost.detail.sp_any_pointer* eeo(boost.detail.sp_any_pointer* self, boost.fv* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* eep(boost.detail.sp_any_pointer* self, boost.signals2.detail.ga* source)
    {
        return self;
    }

    internal static unsafe boost.signals2.detail.eo.invocation_state** eeq(boost.signals2.detail.eo.invocation_state** _Arg)
    {
        boost.signals2.detail.eo.invocation_state** eoStatePtr = _Arg;
        return eoStatePtr;
    }

    internal static unsafe bec.MenuItem* eer(bec.MenuItem* _First, bec.MenuItem* _Last, bec.MenuItem* _Dest, std.dz* _Al)
    {
        bec.MenuItem* menuItemPtr;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = Module1.eei(_First, _Dest);
        menuItemPtr = Module1.ege(_First, _Last, _Dest, _Al, Module1.egd(_First), nonscalarPtrIteratorTag);
        return menuItemPtr;
    }

    internal static unsafe std.hf* ees(std.hf* _Arg)
    {
        std.hf* hfPtr = _Arg;
        return hfPtr;
    }

    internal static unsafe boost.detail.sp_any_pointer* eev(boost.detail.sp_any_pointer* self, boost.fx* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* eew(boost.detail.sp_any_pointer* self, boost.signals2.detail.ey* source)
    {
        return self;
    }

    internal static unsafe std.hx* eex(std.hx* self, std.hb* _Val1, bool* _Val2)
    {
        Module1.egi((std.hy*)self, Module1.egh(_Val1), Module1.csn(_Val2));
        return self;
    }

    internal static unsafe std.hb* eez(std.hb* _Arg)
    {
        std.hb* hbPtr = _Arg;
        return hbPtr;
    }

    [SpecialName]
    internal static unsafe boost.bc* efa(boost.bc* self, boost.bc* f)
    {
        Module1.efl((boost.gb*)self, (boost.gb*)f);
        return self;
    }

    internal static unsafe void efc(boost.detail.sz* self)
    {
        // Disposing of the control block deletes the object held at offset 12.
        Module1.egc(*(int*)((long)self + (long)12));
    }

    internal static unsafe void* efd(boost.detail.sz* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    internal static unsafe void eff(boost.detail.il* self)
    {
        // Disposing of the control block passes the held object at offset 12 to egg, which deletes
        // it. A null object is skipped.
        Module1.egg((boost.signals2.detail.ey*)(*(int*)((long)self + (long)12)));
    }

    internal static unsafe void* efg(boost.detail.il* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    internal static unsafe void efj(boost.detail.sz* self)
    {
        Module1.cze((boost.detail.sp_counted_base*)self);
    }

    internal static unsafe void efk(boost.detail.il* self)
    {
        Module1.cze((boost.detail.sp_counted_base*)self);
    }

    [SpecialName]
    internal static unsafe boost.gb* efl(boost.gb* self, boost.gb* f)
    {
        if (self == f)
        {
            return self;
        }
        // The current target is cleared before f is assigned.
        Module1.cfb((boost.function_base*)self);
        Module1.efm(self, f);
        return self;
    }

    internal static unsafe boost.bc* efo(boost.bc* f, boost.signals2.detail.value_tag tag)
    {
        boost.bc* bcPtr = f;
        return bcPtr;
    }

    internal static unsafe void efq(boost.signals2.detail.tracked_objects_visitor* visitor, boost.bc* t)
    {
        Module1.efq(visitor, t, 0);
    }

    internal static unsafe boost.signals2.connection* efr(boost.signals2.connection* _Arg)
    {
        boost.signals2.connection* connectionPtr = _Arg;
        return connectionPtr;
    }

    internal static unsafe void efs(std.sw* _Alval, boost.signals2.connection* _Pdest)
    {
        Module1.ego(_Alval, _Pdest);
    }

    internal static unsafe void efu(std.dz* _Alval, bec.MenuItem* _Pdest)
    {
        Module1.egl(_Alval, _Pdest);
    }

    internal static unsafe boost.signals2.connection* efw(boost.signals2.connection* first)
    {
        boost.signals2.connection* connectionPtr = (boost.signals2.connection*)null;
        return connectionPtr;
    }

    internal static unsafe bec.MenuItem* efy(bec.MenuItem* _Arg)
    {
        bec.MenuItem* menuItemPtr = _Arg;
        return menuItemPtr;
    }

    internal static unsafe boost.detail.sp_any_pointer* ega(boost.detail.sp_any_pointer* self, boost.eu* source)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* egb(boost.detail.sp_any_pointer* self, boost.signals2.detail.eo.invocation_state* source)
    {
        return self;
    }

    internal static unsafe bec.MenuItem* egd(bec.MenuItem* first)
    {
        bec.MenuItem* menuItemPtr = (bec.MenuItem*)null;
        return menuItemPtr;
    }

    internal static unsafe void egf(std.hr* _Alval, std.hf* _Pdest, std.hf* _Src)
    {
        Module1.egn(_Alval, _Pdest, Module1.ees(_Src));
    }

    internal static unsafe void egg(boost.signals2.detail.ey* x)
    {
        // Deleting a null object does nothing.
        if (x != null)
        {
            void* voidPtr = Module1.egj(x, checked((uint)1));
        }
        else
        {
            void* voidPtr1 = (void*)null;
        }
    }

    internal static unsafe std.hb* egh(std.hb* _Arg)
    {
        std.hb* hbPtr = _Arg;
        return hbPtr;
    }

    /// <summary>
    /// Runs the destructor, then frees the memory only when bit 0 of flags is set. That lets the
    /// same routine serve both plain destruction and deleting destruction.
    /// </summary>
    internal static unsafe void* egj(boost.signals2.detail.ey* self, uint flags)
    {
        Module1.egk(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    internal static unsafe void egl(std.dz* self, bec.MenuItem* _Ptr)
    {
        Module1.ehe(_Ptr);
    }

    internal static unsafe void ego(std.sw* self, boost.signals2.connection* _Ptr)
    {
        Module1.ehf(_Ptr);
    }

    internal static unsafe void egs(boost.detail.im* self)
    {
        // The held invocation state at offset 12 is deleted, or nothing happens when it is null.
        Module1.ehd((boost.signals2.detail.eo.invocation_state*)(*(int*)((long)self + (long)12)));
    }

    internal static unsafe void* egt(boost.detail.im* self, type_info* typeInfo)
    {
        void* pointer = (void*)null;
        return pointer;
    }

    internal static unsafe void egv(boost.detail.im* self)
    {
        Module1.cze((boost.detail.sp_counted_base*)self);
    }

    internal static unsafe void egx(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag tag)
    {
        Module1.egy(in_buffer, out_buffer, op);
    }

    internal static unsafe void efq(boost.signals2.detail.tracked_objects_visitor* visitor, boost.bc* t, int tag)
    {
        Module1.ehl(visitor, t);
    }

    internal static unsafe void ehc(std.sw* _Alval, boost.signals2.connection* _Pdest, boost.signals2.connection* _Src)
    {
        Module1.fjj(_Alval, _Pdest, Module1.ehn(_Src));
    }

    internal static unsafe void ehd(boost.signals2.detail.eo.invocation_state* x)
    {
        // Deleting a null invocation state does nothing.
        if (x != null)
        {
            void* voidPtr = Module1.ehg(x, checked((uint)1));
        }
        else
        {
            void* voidPtr1 = (void*)null;
        }
    }

    internal static unsafe void ehe(bec.MenuItem* _Ptr)
    {
        // Passing flags 0 runs only the destructor, because the array storage belongs to the
        // enclosing buffer and is released separately.
        void* voidPtr = Module1.ehh(_Ptr, unchecked((uint)0));
    }

    internal static unsafe std.hf* fiu(std.hf* self, std.hf* _Right)
    {
        Module1.fji((std.hg*)self, Module1.cwy((std.gc*)_Right), Module1.eho((std.bb*)((long)_Right + (long)12)));
        return self;
    }

    internal static unsafe void ehf(boost.signals2.connection* _Ptr)
    {
        // Flags 0 destroys the connection in place without freeing its slot.
        void* voidPtr = Module1.ehi(_Ptr, unchecked((uint)0));
    }

    internal static unsafe void* ehg(boost.signals2.detail.eo.invocation_state* self, uint flags)
    {
        Module1.ehj(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    internal static unsafe void* ehh(bec.MenuItem* self, uint flags)
    {
        Module1.fbq(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    internal static unsafe void* ehi(boost.signals2.connection* self, uint flags)
    {
        Module1.czg(self);
        if ((flags & 1u) != 0u)
        {
            Module1.delete((void*)self);
        }
        void* pointer = (void*)self;
        return pointer;
    }

    internal static unsafe void ehm(std.ed* _Alval, std.ii* _Pdest, std.ii* _Src)
    {
        Module1.ehp(_Alval, _Pdest, Module1.eej(_Src));
    }

    internal static unsafe boost.signals2.connection* ehn(boost.signals2.connection* _Arg)
    {
        boost.signals2.connection* connectionPtr = _Arg;
        return connectionPtr;
    }

    internal static unsafe std.bb* eho(std.bb* _Arg)
    {
        std.bb* bb = _Arg;
        return bb;
    }
}
