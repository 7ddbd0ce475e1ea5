using System;
using System.Text;
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal partial class Module1
{
  internal static unsafe void bim(boost.ax.@internal* a)
  {
    bji(((boost.db.@internal*)(&*a)));
  }
  internal static unsafe void bin(boost.cd.@internal* a)
  {
    bjp(((boost.dh.@internal*)(&*a)));
  }
  internal static unsafe void bio(grt.ce.@internal* a)
  {
    euw(((grt.ValueRef.@internal*)(&*a)));
  }
  internal static unsafe void bip(grt.cf.@internal* a)
  {
    euw(((grt.ValueRef.@internal*)(&*a)));
  }
  /// <summary>
  /// Converts native text to a managed string and adds Windows line endings when the text has no
  /// carriage returns.
  /// </summary>
  internal static unsafe string biq(std.at.@internal* str)
  {
    // An empty native string becomes "" without reading the data pointer or length, so it never
    // builds a zero-length string from native memory.
    if (bja(str) == 0u)
      return "";
    else if (bjc(str, (sbyte)13, 0u) == uint.MaxValue) 
    {
      // The native bytes are decoded as UTF-8 over the length that che reports. The int cast
      // wraps if that length is above int.MaxValue. Replace runs on the decoded string, so a
      // multi-byte UTF-8 sequence can never be split by the line-ending change.
      return new string(cgr(str), 0, unchecked((int)(che(str))), System.Text.Encoding.UTF8).Replace("\n", "\r\n");
    }
    else
      return new string(cgr(str), 0, unchecked((int)(che(str))), System.Text.Encoding.UTF8);
  }
  /// <summary>
  /// Same as biq but without any line-ending change: empty gives "", otherwise the bytes are
  /// decoded as UTF-8.
  /// </summary>
  internal static unsafe string bir(std.at.@internal* str)
  {
    if (bja(str) == 0u)
      return "";
    else
      return new string(cgr(str), 0, unchecked((int)(che(str))), System.Text.Encoding.UTF8);
  }
  /// <summary>
  /// Runs cleanup for the value reference, then frees the object only when bit 0 of b is set. The
  /// same address is returned in both cases, so the caller must not use it after a free.
  /// </summary>
  internal static unsafe void* biv(grt.ValueRef.@internal* a, uint b)
  {
    euw(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  /// <summary>
  /// Returns its input unchanged.
  /// </summary>
  internal static int biw(int input)
  {
    return input;
  }
  internal static unsafe void bix(boost.cp.@internal* a)
  {
    bka(((boost.di.@internal*)(&*a)));
  }
  internal static unsafe void biy(boost.ay.@internal* a)
  {
    bkk(((boost.ds.@internal*)(&*a)));
  }
  /// <summary>
  /// Returns the stored length of the native string.
  /// </summary>
  internal static unsafe uint bja(std.at.@internal* a)
  {
    // The 32-bit length is read at byte offset 16 of the native string and widened to uint.
    // Callers treat 0 as empty and use it as the bound for every search.
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))));
  }
  /// <summary>
  /// True only when the stored length at offset 16 is zero.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bjb(std.at.@internal* a)
  {
    return unchecked((*(int*)unchecked(&*((sbyte*)(a)) + 16))) == 0;
  }
  /// <summary>
  /// Returns a position at the first element, tied to this vector's proxy.
  /// </summary>
  internal static unsafe std.bd.@internal* bje(std.cg.@internal* a, std.bd.@internal* b)
  {
    blz(b, *(std.at.@internal**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  /// <summary>
  /// Returns a position at the last pointer (offset 4), one past the final element.
  /// </summary>
  internal static unsafe std.bd.@internal* bjf(std.cg.@internal* a, std.bd.@internal* b)
  {
    blz(b, *(std.at.@internal**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe uint bjg(std.cg.@internal* a)
  {
    // The count is the distance between the first and last pointers divided by the 28-byte
    // element size. For pointers 140 bytes apart this gives 5.
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 4) - *(int*)a) / 28));
  }
  [SpecialName]
  internal static unsafe boost.ax.@internal* bjh(boost.ax.@internal* a, boost.ax.@internal* f)
  {
    bkq(((boost.db.@internal*)(&*a)), ((boost.db.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bji(boost.db.@internal* a)
  {
    bkr(a);
  }
  internal static unsafe std.de.@internal* bjj(std.dd.@internal* a, std.de.@internal* b)
  {
    ble(b, *(int**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe std.ao.@internal* bjj(std.dd.@internal* a, std.ao.@internal* b)
  {
    blf(b, *(int**)a, &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe std.ao.@internal* bjk(std.dd.@internal* a, std.ao.@internal* b)
  {
    blf(b, *(int**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe uint bjl(std.dd.@internal* a)
  {
    // The elements here are 4 bytes, so the byte distance is shifted right by 2. A 20-byte span
    // gives 5.
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 4) - *(int*)a) >> 2));
  }
  internal static unsafe int* bjn(std.ao.@internal* a)
  {
    return *(int**)a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bjo(std.ao.@internal* a, std.ao.@internal* _Right)
  {
    return !blh(a, _Right);
  }
  internal static unsafe void bjp(boost.dh.@internal* a)
  {
    bln(a);
  }
  /// <summary>
  /// Points this reference at obj through euv.
  /// </summary>
  internal static unsafe grt.ce.@internal* bjq(grt.ce.@internal* a, grt.@internal.Object.@internal* obj)
  {
    euv(((grt.ValueRef.@internal*)(&*a)), ((grt.@internal.Value.@internal*)(&*obj)));
    return a;
  }
  /// <summary>
  /// Gives the class name of the referenced object.
  /// </summary>
  internal static unsafe std.at.@internal* bjs(grt.ce.@internal* a)
  {
    return evl(blo(a));
  }
  /// <summary>
  /// Tests the referenced object against the class name klass.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bjt(grt.ce.@internal* a, std.at.@internal* klass)
  {
    return evk(blo(a), klass);
  }
  internal static unsafe std.at.@internal* bjx(std.ba.@internal* a)
  {
    return blv(*(std.et._Node.@internal**)a);
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bjz(std.ba.@internal* a, std.ba.@internal* _Right)
  {
    return !blx(a, _Right);
  }
  internal static unsafe void bka(boost.di.@internal* a)
  {
    bly(a);
  }
  internal static unsafe std.at.@internal* bkb(std.bd.@internal* a)
  {
    return *(std.at.@internal**)a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bkd(std.bd.@internal* a, std.bd.@internal* _Right)
  {
    return !bma(a, _Right);
  }
  internal static unsafe void bke(boost.dl.@internal* a)
  {
    bmc(a);
  }
  internal static unsafe void bkf(boost.dm.@internal* a)
  {
    bme(a);
  }
  internal static unsafe void bkg(boost.dn.@internal* a)
  {
    bmg(a);
  }
  internal static unsafe void bkh(boost.dp.@internal* a)
  {
    bmi(a);
  }
  [SpecialName]
  internal static unsafe grt.cs.@internal* bki(grt.cs.@internal* a, grt.cs.@internal* @ref)
  {
    euv(((grt.ValueRef.@internal*)(&*a)), ((grt.ValueRef.@internal*)(&*@ref)));
    return a;
  }
  [SpecialName]
  internal static unsafe boost.ay.@internal* bkj(boost.ay.@internal* a, boost.ay.@internal* f)
  {
    bmj(((boost.ds.@internal*)(&*a)), ((boost.ds.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bkk(boost.ds.@internal* a)
  {
    bmk(a);
  }
  /// <summary>
  /// Finds the first place at or after _Off where the _Count bytes at _Ptr occur, and returns its
  /// offset from the start of the data. uint.MaxValue means not found.
  /// </summary>
  internal static unsafe uint bjc(std.at.@internal* a, sbyte* _Ptr, uint _Off, uint _Count)
  {
    var _Size1 = default(uint);
    var matchAt = default(sbyte*);
    var scanFrom = default(sbyte*);
    var foundAt = default(uint);
    // An empty pattern matches at _Off whenever _Off is not past the end, including _Off equal
    // to the length. Past the end it is not found.
    if (_Count == 0u && _Off <= unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))))) 
    {
      foundAt = _Off;
    }
    else 
    {
      foundAt = uint.MaxValue;
      // An offset at or beyond the length, or a pattern longer than the rest of the text,
      // skips the scan and keeps the not-found result.
      if (_Off < unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16))))) 
      {
        _Size1 = unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 16)))) - _Off;
        if (_Count <= _Size1) 
        {
          // Only starts that leave room for the whole pattern are scanned. For length 10, _Off
          // 2 and _Count 3, 8 bytes remain, so 6 start positions are tried.
          _Size1 = _Size1 - unchecked((_Count - 1u));
          scanFrom = cgq(a) + ((int)_Off);
          // cfd looks for the pattern's first byte within the remaining window. Each hit is
          // then checked in full by cfc, so a first-byte match alone is never reported.
          while ((matchAt = cfd(scanFrom, _Size1, _Ptr)) != null) 
          {
            if (cfc(matchAt, _Ptr, _Count) == 0) 
            {
              // The result is the distance from the start of the data, not from _Off.
              foundAt = unchecked((uint)(matchAt - cgq(a)));
              break;
            }
            // After a failed full compare, the window shrinks by the bytes consumed up to and
            // including the hit. Scanning then resumes one byte after it, which stops the same
            // spot from being found again.
            _Size1 = unchecked((uint)((((int)_Size1) - ((((int)matchAt)) - ((int)scanFrom) + 1))));
            scanFrom = unchecked((sbyte*)((((int)matchAt) + 1)));
          }
        }
      }
    }
    return foundAt;
  }
  internal static unsafe void bkl(std.cg.@internal* a, std.at.@internal* _First, std.at.@internal* _Last)
  {
    bvv(_First, _Last, unchecked((std.du.@internal*)((((int)a) + 12))));
  }
  /// <summary>
  /// Releases a vector whose elements are 28 bytes each. Elements in [first, last) are destroyed
  /// before the buffer is freed, and afterwards all three pointers are null. An already-empty
  /// vector skips the release but still has its pointers reset.
  /// </summary>
  internal static unsafe void bkm(std.cg.@internal* a)
  {
    if (*(std.cg.@internal**)a != null) 
    {
      // The iterator proxy is cleared before the storage goes away, so no iterator keeps
      // pointing into freed memory.
      evo(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      bkl(a, *(std.at.@internal**)a, *(std.at.@internal**)unchecked(&*((sbyte*)(a)) + 4));
      // Capacity is passed in elements: (end-of-storage minus first) / 28. For 84 bytes of
      // storage this gives 3.
      bkp(unchecked((std.du.@internal*)((((int)a) + 12))), *(std.at.@internal**)a, unchecked((uint)((((int)(*(std.cg.@internal**)unchecked(&*((sbyte*)(a)) + 8))) - ((int)(*(std.cg.@internal**)a))) / 28u)));
    }
    *(std.cg.@internal**)a = null;
    *(std.cg.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.cg.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  internal static unsafe void bkn(std.el.@internal* a)
  {
  }
  internal static unsafe std.du.@internal* bko(std.du.@internal* a)
  {
    return a;
  }
  [SpecialName]
  internal static unsafe std.du.@internal* bko(std.du.@internal* a, std.du.@internal* b)
  {
    return a;
  }
  internal static unsafe void bkp(std.du.@internal* a, std.at.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  /// <summary>
  /// The existing target is cleared by cfb before bmn copies from f. Assigning a holder to itself
  /// leaves it as it is.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.db.@internal* bkq(boost.db.@internal* a, boost.db.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    bmn(a, f);
    return a;
  }
  /// <summary>
  /// The managing pointer's low bit is a flag. It is masked off (&amp; -2) before use, and the
  /// manager is called only when the holder is not flagged by cfa. The holder is left null either
  /// way, so a second call does nothing.
  /// </summary>
  internal static unsafe void bkr(boost.db.@internal* a)
  {
    if (*(boost.db.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bnw(bmm(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.db.@internal**)a = null;
    }
  }
  [SpecialName]
  internal static unsafe std.dz.@internal* bks(std.dz.@internal* a, std.dz.@internal* b)
  {
    return a;
  }
  internal static unsafe uint bkt(std.dd.@internal* a)
  {
    // Capacity uses the end-of-storage pointer at offset 8 rather than the last pointer at
    // offset 4, so it is never less than the count from bjl.
    return unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 2));
  }
  internal static unsafe std.de.@internal* bjk(std.dd.@internal* a, std.de.@internal* b)
  {
    ble(b, *(int**)unchecked(&*((sbyte*)(a)) + 4), &((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
    return b;
  }
  internal static unsafe uint bku(std.dd.@internal* a)
  {
    return bmp(unchecked((std.eb.@internal*)((((int)a) + 12))));
  }
  internal static unsafe void bkw(std.dd.@internal* a, int* _First, int* _Last)
  {
    bvx(_First, _Last, unchecked((std.eb.@internal*)((((int)a) + 12))));
  }
  /// <summary>
  /// Same release order as bkm for 4-byte elements: clear iterators, destroy the range, free the
  /// storage, then null all three pointers even when the vector was already empty.
  /// </summary>
  internal static unsafe void bkx(std.dd.@internal* a)
  {
    if (*(std.dd.@internal**)a != null) 
    {
      evo(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      bkw(a, *(int**)a, *(int**)unchecked(&*((sbyte*)(a)) + 4));
      blc(unchecked((std.eb.@internal*)((((int)a) + 12))), *(int**)a, unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 2)));
    }
    *(std.dd.@internal**)a = null;
    *(std.dd.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.dd.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  /// <summary>
  /// The allocator is taken first, and then all three buffer pointers start null, so an empty
  /// vector owns no storage.
  /// </summary>
  internal static unsafe std.en.@internal* bkz(std.en.@internal* a, std.eb.@internal* _Al)
  {
    blb(unchecked((std.eb.@internal*)((((int)a) + 12))), _Al);
    *(std.en.@internal**)a = null;
    *(std.en.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.en.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
    return a;
  }
  internal static unsafe void bla(std.en.@internal* a)
  {
  }
  [SpecialName]
  internal static unsafe std.eb.@internal* blb(std.eb.@internal* a, std.eb.@internal* b)
  {
    return a;
  }
  internal static unsafe void blc(std.eb.@internal* a, int* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  internal static unsafe int* bld(std.eb.@internal* a, uint _Count)
  {
    return bvy(_Count, 0);
  }
  internal static unsafe std.de.@internal* ble(std.de.@internal* a, int* _Parg, std._Container_base0.@internal* _Pvector)
  {
    blf(((std.ao.@internal*)(&*a)), _Parg, _Pvector);
    return a;
  }
  internal static unsafe std.ao.@internal* blf(std.ao.@internal* a, int* _Parg, std._Container_base0.@internal* _Pvector)
  {
    *(std.ao.@internal**)a = ((std.ao.@internal*)(_Parg));
    chf(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Pvector)));
    return a;
  }
  /// <summary>
  /// Advancing moves forward by one 4-byte element and has no bound check.
  /// </summary>
  internal static unsafe std.ao.@internal* blg(std.ao.@internal* a)
  {
    ++(*(int**)a);
    return a;
  }
  /// <summary>
  /// bmq does nothing in this build, so equality is only a comparison of the raw element pointers.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool blh(std.ao.@internal* a, std.ao.@internal* _Right)
  {
    bmq(a, _Right);
    return *(int*)a == *(int*)_Right;
  }
  internal static unsafe std.ep.@internal* bli(std.dg.@internal* a, std.ep.@internal* b)
  {
    bnu(b, *(std.ez._Node.@internal**)bms(*(std.ez._Node.@internal**)a), ((std.eq.@internal*)(&*a)));
    return b;
  }
  internal static unsafe void blj(std.dg.@internal* a)
  {
    bmr(a);
  }
  internal static unsafe void bll(std.eq.@internal* a)
  {
    bmv(unchecked((std.fa.@internal*)((((int)a) + 8))), *(std.ez._Node.@internal**)a, 1u);
  }
  [SpecialName]
  internal static unsafe std.ed.@internal* blm(std.ed.@internal* a, std.ed.@internal* b)
  {
    return a;
  }
  internal static unsafe void bln(boost.dh.@internal* a)
  {
    if (*(boost.dh.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bnx(bmx(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.dh.@internal**)a = null;
    }
  }
  /// <summary>
  /// Makes a fresh value reference through euv.
  /// </summary>
  internal static unsafe grt.ce.@internal* bjq(grt.ce.@internal* a)
  {
    euv(((grt.ValueRef.@internal*)(&*a)));
    return a;
  }
  /// <summary>
  /// Reads the raw object pointer stored in the value reference without changing its count.
  /// </summary>
  internal static unsafe grt.@internal.Object.@internal* blo(grt.ce.@internal* a)
  {
    return *(grt.@internal.Object.@internal**)a;
  }
  internal static unsafe std.er.@internal* blq(std.ch.@internal* a, std.er.@internal* b)
  {
    bng(b, *(std.et._Node.@internal**)a, ((std.es.@internal*)(&*a)));
    return b;
  }
  internal static unsafe void blr(std.ch.@internal* a)
  {
    bna(a);
  }
  internal static unsafe void blt(std.es.@internal* a)
  {
    bne(unchecked((std.fc.@internal*)((((int)a) + 8))), *(std.et._Node.@internal**)a, 1u);
  }
  internal static unsafe std.et._Node.@internal** blu(std.et._Node.@internal* _Pnode)
  {
    return &((std.et._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  /// <summary>
  /// A node's payload string starts 8 bytes into it, after the two link pointers.
  /// </summary>
  internal static unsafe std.at.@internal* blv(std.et._Node.@internal* _Pnode)
  {
    return unchecked((std.at.@internal*)((((int)_Pnode) + 8)));
  }
  internal static unsafe std.ba.@internal* blw(std.ba.@internal* a, std.et._Node.@internal* _Pnode, std.es.@internal* _Plist)
  {
    bnh(((std.fd.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Moving forward follows the node's first link. Reaching the list's own head node is the end
  /// condition that bjz detects.
  /// </summary>
  internal static unsafe std.ba.@internal* bjy(std.ba.@internal* a)
  {
    *(std.et._Node.@internal**)a = *(std.et._Node.@internal**)blu(*(std.et._Node.@internal**)a);
    return a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool blx(std.ba.@internal* a, std.ba.@internal* _Right)
  {
    return *(std.et._Node.@internal**)a == *(std.et._Node.@internal**)_Right;
  }
  internal static unsafe void bly(boost.di.@internal* a)
  {
    if (*(boost.di.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bny(bni(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.di.@internal**)a = null;
    }
  }
  internal static unsafe std.bd.@internal* blz(std.bd.@internal* a, std.at.@internal* _Parg, std._Container_base0.@internal* _Pvector)
  {
    *(std.bd.@internal**)a = ((std.bd.@internal*)(_Parg));
    chf(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Pvector)));
    return a;
  }
  /// <summary>
  /// Advancing moves forward by one 28-byte element. No end check is made, so callers must compare
  /// against the end first.
  /// </summary>
  internal static unsafe std.bd.@internal* bkc(std.bd.@internal* a)
  {
    *(int*)a += 28;
    return a;
  }
  /// <summary>
  /// bnj does nothing, so two positions are equal exactly when they point at the same 28-byte
  /// element.
  /// </summary>
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bma(std.bd.@internal* a, std.bd.@internal* _Right)
  {
    bnj(a, _Right);
    return *(std.at.@internal**)a == *(std.at.@internal**)_Right;
  }
  [SpecialName]
  internal static unsafe boost.ck.@internal* bmb(boost.ck.@internal* a, boost.ck.@internal* f)
  {
    bnl(((boost.dl.@internal*)(&*a)), ((boost.dl.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bmc(boost.dl.@internal* a)
  {
    if (*(boost.dl.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bnz(bnk(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.dl.@internal**)a = null;
    }
  }
  [SpecialName]
  internal static unsafe boost.cl.@internal* bmd(boost.cl.@internal* a, boost.cl.@internal* f)
  {
    bnn(((boost.dm.@internal*)(&*a)), ((boost.dm.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bme(boost.dm.@internal* a)
  {
    if (*(boost.dm.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        boa(bnm(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.dm.@internal**)a = null;
    }
  }
  [SpecialName]
  internal static unsafe boost.cm.@internal* bmf(boost.cm.@internal* a, boost.cm.@internal* f)
  {
    bnp(((boost.dn.@internal*)(&*a)), ((boost.dn.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bmg(boost.dn.@internal* a)
  {
    if (*(boost.dn.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bob(bno(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.dn.@internal**)a = null;
    }
  }
  [SpecialName]
  internal static unsafe boost.cn.@internal* bmh(boost.cn.@internal* a, boost.cn.@internal* f)
  {
    bnr(((boost.dp.@internal*)(&*a)), ((boost.dp.@internal*)(&*f)));
    return a;
  }
  internal static unsafe void bmi(boost.dp.@internal* a)
  {
    if (*(boost.dp.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        boc(bnq(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.dp.@internal**)a = null;
    }
  }
  [SpecialName]
  internal static unsafe boost.ds.@internal* bmj(boost.ds.@internal* a, boost.ds.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    bnt(a, f);
    return a;
  }
  internal static unsafe void bmk(boost.ds.@internal* a)
  {
    if (*(boost.ds.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        bod(bns(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.ds.@internal**)a = null;
    }
  }
  /// <summary>
  /// _Ok is a positive constant, so the comparison always picks it and the fallback of 1 is never
  /// used.
  /// </summary>
  internal static unsafe uint bml(std.du.@internal* a)
  {
    uint _Ok = 153391689u;
    if (0u < _Ok)
      return _Ok;
    else
      return 1u;
  }
  internal static unsafe boost.detail.function.ex.@internal* bmm(boost.db.@internal* a)
  {
    // Clears bit 0 of the stored word to get the manager pointer. For 0x1001 this gives 0x1000.
    return unchecked((boost.detail.function.ex.@internal*)((*(int*)a & -2)));
  }
  /// <summary>
  /// Same fixed-limit pattern as bml: the constant is positive, so it is always returned.
  /// </summary>
  internal static unsafe uint bmp(std.eb.@internal* a)
  {
    uint _Ok = 1073741823u;
    if (0u < _Ok)
      return _Ok;
    else
      return 1u;
  }
  internal static unsafe void bmq(std.ao.@internal* a, std.ao.@internal* b)
  {
  }
  /// <summary>
  /// Clears a circular list with a head sentinel. The head is first linked to itself and the size
  /// set to 0, and only then are the old nodes freed. The list is therefore already valid and empty
  /// while nodes are being freed.
  /// </summary>
  internal static unsafe void bmr(std.dg.@internal* a)
  {
    var _Tmplist = *(std.ez._Node.@internal**)bms(*(std.ez._Node.@internal**)a);
    *(std.ez._Node.@internal**)bms(*(std.ez._Node.@internal**)a) = *(std.ez._Node.@internal**)a;
    *(std.ez._Node.@internal**)bmt(*(std.ez._Node.@internal**)a) = *(std.ez._Node.@internal**)a;
    *(int*)unchecked(&*((sbyte*)(a)) + 4) = 0;
    // The walk stops when it returns to the sentinel, which is never freed here.
    while (!(_Tmplist == *(std.ez._Node.@internal**)a)) 
    {
      // The next link is saved before the node is destroyed and freed, because it cannot be read
      // afterwards.
      var _Pnext = *(std.ez._Node.@internal**)bms(_Tmplist);
      bwd(unchecked((std.fa.@internal*)((((int)a) + 8))), _Tmplist);
      bmv(unchecked((std.fa.@internal*)((((int)a) + 8))), _Tmplist, 1u);
      _Tmplist = _Pnext;
    }
  }
  internal static unsafe std.ez._Node.@internal** bms(std.ez._Node.@internal* _Pnode)
  {
    return &((std.ez._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  /// <summary>
  /// The second link word sits 4 bytes into a node, after the first.
  /// </summary>
  internal static unsafe std.ez._Node.@internal** bmt(std.ez._Node.@internal* _Pnode)
  {
    return unchecked((std.ez._Node.@internal**)((((int)_Pnode) + 4)));
  }
  internal static unsafe std.ez.@internal* bmu(std.ez.@internal* a, std.ed.@internal* _Al)
  {
    bwe(unchecked((std.fa.@internal*)((((int)a) + 8))), _Al);
    blm(unchecked((std.ed.@internal*)((((int)a) + 9))), _Al);
    return a;
  }
  internal static unsafe void bmv(std.fa.@internal* a, std.ez._Node.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  internal static unsafe std.ez._Node.@internal* bmw(std.fa.@internal* a, uint _Count)
  {
    return bwf(_Count, 0);
  }
  internal static unsafe boost.detail.function.fb.@internal* bmx(boost.dh.@internal* a)
  {
    return unchecked((boost.detail.function.fb.@internal*)((*(int*)a & -2)));
  }
  internal static unsafe std.er.@internal* bmy(std.ch.@internal* a, std.er.@internal* b)
  {
    bng(b, *(std.et._Node.@internal**)blu(*(std.et._Node.@internal**)a), ((std.es.@internal*)(&*a)));
    return b;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bmz(std.ch.@internal* a)
  {
    return *(int*)unchecked(&*((sbyte*)(a)) + 4) == 0;
  }
  /// <summary>
  /// Same clearing order as bmr for the other list type: relink the sentinel, zero the size, then
  /// free each node after saving its next link.
  /// </summary>
  internal static unsafe void bna(std.ch.@internal* a)
  {
    var _Tmplist = *(std.et._Node.@internal**)blu(*(std.et._Node.@internal**)a);
    *(std.et._Node.@internal**)blu(*(std.et._Node.@internal**)a) = *(std.et._Node.@internal**)a;
    *(std.et._Node.@internal**)bnc(*(std.et._Node.@internal**)a) = *(std.et._Node.@internal**)a;
    *(int*)unchecked(&*((sbyte*)(a)) + 4) = 0;
    while (!(_Tmplist == *(std.et._Node.@internal**)a)) 
    {
      var _Pnext = *(std.et._Node.@internal**)blu(_Tmplist);
      bwg(unchecked((std.fc.@internal*)((((int)a) + 8))), _Tmplist);
      bne(unchecked((std.fc.@internal*)((((int)a) + 8))), _Tmplist, 1u);
      _Tmplist = _Pnext;
    }
  }
  internal static unsafe std.et._Node.@internal** bnc(std.et._Node.@internal* _Pnode)
  {
    return unchecked((std.et._Node.@internal**)((((int)_Pnode) + 4)));
  }
  /// <summary>
  /// The allocator at offset 8 is set before the one at offset 9.
  /// </summary>
  internal static unsafe std.et.@internal* bnd(std.et.@internal* a, std.du.@internal* _Al)
  {
    bwj(unchecked((std.fc.@internal*)((((int)a) + 8))), _Al);
    bko(unchecked((std.du.@internal*)((((int)a) + 9))), _Al);
    return a;
  }
  internal static unsafe void bne(std.fc.@internal* a, std.et._Node.@internal* _Ptr, uint __unnamed001)
  {
    delete(((void*)(&*_Ptr)));
  }
  internal static unsafe std.et._Node.@internal* bnf(std.fc.@internal* a, uint _Count)
  {
    return bwk(_Count, 0);
  }
  internal static unsafe std.er.@internal* bng(std.er.@internal* a, std.et._Node.@internal* _Pnode, std.es.@internal* _Plist)
  {
    blw(((std.ba.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  internal static unsafe std.fd.@internal* bnh(std.fd.@internal* a, std.et._Node.@internal* _Pnode, std.es.@internal* _Plist)
  {
    *(std.et._Node.@internal**)a = ((std.et._Node.@internal*)(_Pnode));
    chf(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Plist)));
    return a;
  }
  internal static unsafe boost.detail.function.fe.@internal* bni(boost.di.@internal* a)
  {
    return unchecked((boost.detail.function.fe.@internal*)((*(int*)a & -2)));
  }
  internal static unsafe void bnj(std.bd.@internal* a, std.bd.@internal* b)
  {
  }
  internal static unsafe boost.detail.function.ff.@internal* bnk(boost.dl.@internal* a)
  {
    return unchecked((boost.detail.function.ff.@internal*)((*(int*)a & -2)));
  }
  [SpecialName]
  internal static unsafe boost.dl.@internal* bnl(boost.dl.@internal* a, boost.dl.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    bou(a, f);
    return a;
  }
  internal static unsafe boost.detail.function.fg.@internal* bnm(boost.dm.@internal* a)
  {
    return unchecked((boost.detail.function.fg.@internal*)((*(int*)a & -2)));
  }
  [SpecialName]
  internal static unsafe boost.dm.@internal* bnn(boost.dm.@internal* a, boost.dm.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    bov(a, f);
    return a;
  }
  internal static unsafe boost.detail.function.fh.@internal* bno(boost.dn.@internal* a)
  {
    return unchecked((boost.detail.function.fh.@internal*)((*(int*)a & -2)));
  }
  [SpecialName]
  internal static unsafe boost.dn.@internal* bnp(boost.dn.@internal* a, boost.dn.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    bow(a, f);
    return a;
  }
  internal static unsafe boost.detail.function.fi.@internal* bnq(boost.dp.@internal* a)
  {
    return unchecked((boost.detail.function.fi.@internal*)((*(int*)a & -2)));
  }
  [SpecialName]
  internal static unsafe boost.dp.@internal* bnr(boost.dp.@internal* a, boost.dp.@internal* f)
  {
    if (a == f)
      return a;
    cfb(((boost.function_base.@internal*)(&*a)));
    box(a, f);
    return a;
  }
  internal static unsafe boost.detail.function.fl.@internal* bns(boost.ds.@internal* a)
  {
    return unchecked((boost.detail.function.fl.@internal*)((*(int*)a & -2)));
  }
  internal static unsafe std.ep.@internal* bnu(std.ep.@internal* a, std.ez._Node.@internal* _Pnode, std.eq.@internal* _Plist)
  {
    bnv(((std.az.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  internal static unsafe std.az.@internal* bnv(std.az.@internal* a, std.ez._Node.@internal* _Pnode, std.eq.@internal* _Plist)
  {
    boy(((std.fw.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  /// <summary>
  /// Same pattern: clean up the callback holder, and free it only when bit 0 of b is set.
  /// </summary>
  internal static unsafe void* boe(boost.ax.@internal* a, uint b)
  {
    bim(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  internal static unsafe void* bof(boost.ay.@internal* a, uint b)
  {
    biy(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  internal static unsafe void* bog(boost.bc.@internal* a, uint b)
  {
    boi(a);
    if ((b & 1u) != 0u)
      delete(((void*)(&*a)));
    return ((void*)(&*a));
  }
  internal static unsafe void boh(std.fp.@internal* a)
  {
    bok(((std.fs.@internal*)(&*a)));
  }
  internal static unsafe void boi(boost.bc.@internal* a)
  {
    boz(((boost.gb.@internal*)(&*a)));
  }
  internal static unsafe std.fq.@internal* bol(std.fq.@internal* a)
  {
    bpm(((std.bo.@internal*)(&*a)));
    return a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bom(std.bo.@internal* a, std.bo.@internal* _Right)
  {
    return !bpn(a, _Right);
  }
  internal static unsafe std.bb.@internal* bon(std.fu.@internal* a, std.bb.@internal* b)
  {
    bpp(b, *(std.gn._Node.@internal**)bpo(*(std.gn._Node.@internal**)a), ((std.gm.@internal*)(&*a)));
    return b;
  }
  internal static unsafe std.bb.@internal* boo(std.bb.@internal* a)
  {
    bpr(((std.bh.@internal*)(&*a)));
    return a;
  }
  internal static unsafe std.bh.@internal* bop(std.bh.@internal* a)
  {
    bps(((std.go.@internal*)(&*a)));
    return a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool boq(std.bh.@internal* a, std.bh.@internal* _Right)
  {
    return *(std.gn._Node.@internal**)a == *(std.gn._Node.@internal**)_Right;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bor(std.bh.@internal* a, std.bh.@internal* _Right)
  {
    return !boq(a, _Right);
  }
  internal static unsafe std.fw.@internal* boy(std.fw.@internal* a, std.ez._Node.@internal* _Pnode, std.eq.@internal* _Plist)
  {
    *(std.ez._Node.@internal**)a = ((std.ez._Node.@internal*)(_Pnode));
    chf(((std._Iterator_base0.@internal*)(&*a)), ((void*)(&*_Plist)));
    return a;
  }
  internal static unsafe void boz(boost.gb.@internal* a)
  {
    bpx(a);
  }
  internal static unsafe void bpa(std.gc.@internal* a)
  {
    bpc(((std.gg.@internal*)(&*a)));
  }
  internal static unsafe void bpb(boost.signals2.slot_base.@internal* a)
  {
    bpd(((std.gi.@internal*)(&*a)));
  }
  internal static unsafe void bpc(std.gg.@internal* a)
  {
    bpw(unchecked((boost.gp.@internal*)((((int)a) + 4))));
  }
  internal static unsafe std.fq.@internal* bpf(std.fr.@internal* a, std.fq.@internal* b)
  {
    bqo(b, *(std.gn._Node.@internal**)bqf(*(std.gn._Node.@internal**)a), ((std.gj.@internal*)(&*a)));
    return b;
  }
  internal static unsafe void bpg(std.fr.@internal* a)
  {
    bqd(a);
  }
  internal static unsafe void bph(std.gj.@internal* a)
  {
    bqi(unchecked((std.gt.@internal*)((((int)a) + 8))), *(std.gj.@internal**)a, 1u);
  }
  internal static unsafe void bpj(std.gk.@internal* a)
  {
    bqn(unchecked((std.gw.@internal*)((((int)a) + 12))), *(std.gk.@internal**)unchecked(&*((sbyte*)(a)) + 4), 1u);
  }
  /// <summary>
  /// Resets the position to null through bqp.
  /// </summary>
  internal static unsafe std.bo.@internal* bpk(std.bo.@internal* a)
  {
    bqp(((std.gy.@internal*)(&*a)));
    return a;
  }
  internal static unsafe boost.ft.@internal* bpl(std.bo.@internal* a)
  {
    return bqg(*(std.gn._Node.@internal**)a);
  }
  internal static unsafe std.bo.@internal* bpm(std.bo.@internal* a)
  {
    *(std.gn._Node.@internal**)a = *(std.gn._Node.@internal**)bqf(*(std.gn._Node.@internal**)a);
    return a;
  }
  [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool bpn(std.bo.@internal* a, std.bo.@internal* _Right)
  {
    return *(std.gn._Node.@internal**)a == *(std.gn._Node.@internal**)_Right;
  }
  internal static unsafe std.gn._Node.@internal** bpo(std.gn._Node.@internal* _Pnode)
  {
    return &((std.gn._Node.@internal**)(&*_Pnode))[unchecked((int)(0u))];
  }
  internal static unsafe std.bb.@internal* bpp(std.bb.@internal* a, std.gn._Node.@internal* _Pnode, std.gm.@internal* _Plist)
  {
    bop(((std.bh.@internal*)(&*a)), _Pnode, _Plist);
    return a;
  }
  internal static unsafe boost.fv.@internal* bpq(std.bh.@internal* a)
  {
    return bqs(*(std.gn._Node.@internal**)a);
  }
  internal static unsafe std.bh.@internal* bpr(std.bh.@internal* a)
  {
    *(std.gn._Node.@internal**)a = *(std.gn._Node.@internal**)bpo(*(std.gn._Node.@internal**)a);
    return a;
  }
  /// <summary>
  /// A default-made node position holds null and refers to no list.
  /// </summary>
  internal static unsafe std.go.@internal* bps(std.go.@internal* a)
  {
    *(std.gn._Node.@internal**)a = null;
    return a;
  }
  internal static unsafe std.et._Node.@internal* bpv(std.fd.@internal* a)
  {
    return *(std.et._Node.@internal**)a;
  }
  internal static unsafe void bpw(boost.gp.@internal* a)
  {
    bqv(((boost.optional_detail.hc.@internal*)(&*a)));
  }
  internal static unsafe void bpx(boost.gb.@internal* a)
  {
    if (*(boost.gb.@internal**)a != null) 
    {
      if (!cfa(((boost.function_base.@internal*)(&*a)))) 
        brd(bqw(a), ((boost.detail.function.function_buffer.@internal*)(&*unchecked((sbyte*)((((int)a) + 8))))));
      *(boost.gb.@internal**)a = null;
    }
  }
  /// <summary>
  /// The first word is copied as-is, while cfh transfers the counted part at offset 4, so both
  /// halves of the pair always move together.
  /// </summary>
  [SpecialName]
  internal static unsafe boost.fy.@internal* bpy(boost.fy.@internal* a, boost.fy.@internal* b)
  {
    *(boost.detail.sp_counted_base.@internal**)a = *(boost.detail.sp_counted_base.@internal**)b;
    // Offset 4 holds the shared count, so reference counting stays with the count object and is
    // not done by copying raw words.
    cfh(((boost.detail.shared_count.@internal*)(&*unchecked((boost.detail.sp_counted_base.@internal**)((((int)a) + 4))))), ((boost.detail.shared_count.@internal*)(&*unchecked((boost.detail.sp_counted_base.@internal**)((((int)b) + 4))))));
    return a;
  }
  /// <summary>
  /// Same release order with 8-byte elements, so capacity is the byte span shifted right by 3. For
  /// example, 64 bytes gives 8.
  /// </summary>
  internal static unsafe void bpz(std.gi.@internal* a)
  {
    if (*(std.gi.@internal**)a != null) 
    {
      evo(&((std._Container_base0.@internal*)(&*a))[unchecked((int)(0u))]);
      ceq(a, *(boost.gp.@internal**)a, *(boost.gp.@internal**)unchecked(&*((sbyte*)(a)) + 4));
      cej(unchecked((std.hz.@internal*)((((int)a) + 12))), *(boost.gp.@internal**)a, unchecked((uint)((*(int*)unchecked(&*((sbyte*)(a)) + 8) - *(int*)a) >> 3)));
    }
    *(std.gi.@internal**)a = null;
    *(std.gi.@internal**)unchecked(&*((sbyte*)(a)) + 4) = null;
    *(std.gi.@internal**)unchecked(&*((sbyte*)(a)) + 8) = null;
  }
  internal static unsafe void bqa(std.gr.@internal* a)
  {
  }
}
