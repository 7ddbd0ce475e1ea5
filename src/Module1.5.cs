using System.Collections.Generic;

internal partial class Module1
{
  /// <summary>
  /// Copies the ints of a native vector, in order, into a managed list.
  /// </summary>
  internal static unsafe List<int> dqw(std.dd* input)
  {
    var vector = (std.dd.@internal*)input;
    var result = new List<int>((int)bjl(vector));
    int first = 0, last = 0;
    bjj(vector, (std.ao.@internal*)&first);
    bjk(vector, (std.ao.@internal*)&last);
    for (; bjo((std.ao.@internal*)&first, (std.ao.@internal*)&last); blg((std.ao.@internal*)&first))
      result.Add(*bjn((std.ao.@internal*)&first));
    return result;
  }

  // The overloads below join the plain form of a native type, as the other files name it, to the
  // X.@internal form that Module1.cs writes its members in.
  internal static unsafe uint bja(std.at* a) { return bja((std.at.@internal*)a); }
  internal static unsafe std.ep* bnu(std.ep* a, int _Pnode, std.eq* _Plist) { bnu((std.ep.@internal*)a, (std.ez._Node.@internal*)_Pnode, (std.eq.@internal*)_Plist); return a; }
  internal static unsafe std.dz* bks(std.dz* a, std.dz* b) { bks((std.dz.@internal*)a, (std.dz.@internal*)b); return a; }
  internal static unsafe void bke(boost.dl* a) { bke((boost.dl.@internal*)a); }
  internal static unsafe void bkf(boost.dm* a) { bkf((boost.dm.@internal*)a); }
  internal static unsafe std.bh* bop(std.bh* a) { bop((std.bh.@internal*)a); return a; }
  internal static unsafe std.bb* bpp(std.bb* a, int _Pnode, std.gm* _Plist) { bpp((std.bb.@internal*)a, (std.gn._Node.@internal*)_Pnode, (std.gm.@internal*)_Plist); return a; }
  internal static unsafe std.bb* bon(std.fu* a, std.bb* b) { bon((std.fu.@internal*)a, (std.bb.@internal*)b); return b; }
  internal static unsafe boost.fv* bpq(std.bh* a) { return (boost.fv*)bpq((std.bh.@internal*)a); }
  internal static unsafe int blu(int _Pnode) { return (int)blu((std.et._Node.@internal*)_Pnode); }
  internal static unsafe std.ba* blw(std.ba* a, int _Pnode, std.es* _Plist) { blw((std.ba.@internal*)a, (std.et._Node.@internal*)_Pnode, (std.es.@internal*)_Plist); return a; }
  internal static unsafe std.eb* blb(std.eb* a, std.eb* b) { blb((std.eb.@internal*)a, (std.eb.@internal*)b); return a; }
  internal static unsafe uint bmp(std.eb* a) { return bmp((std.eb.@internal*)a); }
}
