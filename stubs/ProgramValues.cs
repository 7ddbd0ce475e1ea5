// Stand-in for the larger program's native node ids and menu items, which this build copies and
// destroys whole: a node id is one 4-byte word, a menu item 136 bytes.
using System;

internal partial class Module1
{
  internal static unsafe void CopyConstructNodeId(bec.NodeId* a, bec.NodeId* _Right)
  {
    *a = *_Right;
  }
  internal static unsafe bec.NodeId* AssignNodeId(bec.NodeId* a, bec.NodeId* _Right)
  {
    *a = *_Right;
    return a;
  }
  internal static unsafe void ConstructMenuItemAt(std.allocator_menu_item* _Alval, bec.MenuItem* _Pdest, bec.MenuItem* _Src)
  {
    CopyConstructMenuItem(_Pdest, _Src);
  }
  internal static unsafe bec.MenuItem* CopyConstructMenuItem(bec.MenuItem* a, bec.MenuItem* _Right)
  {
    Buffer.MemoryCopy(_Right, a, 136, 136);
    return a;
  }
  internal static unsafe void DestroyMenuItem(bec.MenuItem* a)
  {
  }
}
