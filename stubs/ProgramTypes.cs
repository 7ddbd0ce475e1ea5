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
  internal struct ref_object { internal struct @internal { } }
  internal struct cf { internal struct @internal { } }
  internal struct ref_db_catalog { }
  internal struct ref_db_table { }
  internal struct ref_db_database_object { internal struct @internal { } }
  internal struct ref_db_schema { }
  internal struct ref_db_routine { }
  internal struct ref_db_role { }
  internal struct tp { }
  internal struct ref_db_user { }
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
