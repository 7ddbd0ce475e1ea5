// Stand-in for the larger program's native types: its object runtime's values and references (grt),
// its back-end node ids and menu items (bec), its database objects (db_*), action lists and grid
// models. The members see them only through pointers; a node id is one word, a menu item 136 bytes.

namespace bec
{
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 136)] internal struct MenuItem { }
  internal struct NodeId { internal int value; }
}
namespace grt
{
  internal struct @internal { internal struct Object { internal struct @internal { } } internal struct Value { internal struct @internal { } } }
  internal struct ValueRef { internal struct @internal { } }
  internal struct ce { internal struct @internal { } }
  internal struct cf { internal struct @internal { } }
  internal struct cq { }
  internal struct cr { }
  internal struct cs { internal struct @internal { } }
  internal struct ct { }
  internal struct cv { }
  internal struct cw { }
  internal struct tp { }
  internal struct ud { }
}

internal struct ActionList { }
internal struct VarGridModel { }
internal struct db_Catalog { }
internal struct db_DatabaseObject { }
internal struct db_Role { }
internal struct db_Routine { }
internal struct db_Schema { }
internal struct db_Table { }
internal struct db_User { }
