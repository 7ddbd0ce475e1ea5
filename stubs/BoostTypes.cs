// Stand-in for the Boost library's types (function holders and their managers, shared and weak
// counts, signals2 connections, slots and bodies, bind lists). The members read and write them as raw
// memory at fixed offsets, so each is an empty struct; the manager operations are an enum.

namespace boost
{
  internal struct ax { internal struct @internal { } }
  internal struct ay { internal struct @internal { } }
  internal struct bc { internal struct @internal { } }
  internal struct cd { internal struct @internal { } }
  internal struct ck { internal struct @internal { } }
  internal struct cl { internal struct @internal { } }
  internal struct cm { internal struct @internal { } }
  internal struct cn { internal struct @internal { } }
  internal struct cp { internal struct @internal { } }
  internal struct cx { }
  internal struct db { internal struct @internal { } }
  internal struct dh { internal struct @internal { } }
  internal struct di { internal struct @internal { } }
  internal struct dl { internal struct @internal { } }
  internal struct dm { internal struct @internal { } }
  internal struct dn { internal struct @internal { } }
  internal struct dp { internal struct @internal { } }
  internal struct dr { }
  internal struct ds { internal struct @internal { } }
  internal struct ec { }
  internal struct eu { }
  internal struct ft { internal struct @internal { } }
  internal struct function_base { internal struct @internal { } }
  internal struct fv { internal struct @internal { } }
  internal struct fx { }
  internal struct fy { internal struct @internal { } }
  internal struct gb { internal struct @internal { } }
  internal struct gh { }
  internal struct gl { }
  internal struct gp { internal struct @internal { } }
  internal struct ib { }
  internal struct kv { }
  internal struct oz { }
  internal struct pd { }
  internal struct pe { }
  internal struct pf { }
  internal struct qg { }
  internal struct qh { }
  internal struct qi { }
  internal struct sj { }
  internal struct sk { }
  internal struct to { }
  internal struct tq { }
  internal struct tr { }
  internal struct ts { }
}
namespace boost._bi
{
  internal struct pi { }
  internal struct pj { }
  internal struct pl { }
  internal struct rn { }
  internal struct rs { }
}
namespace boost._mfi
{
  internal struct pk { }
}
namespace boost.detail
{
  internal struct il { }
  internal struct im { }
  internal struct ru { }
  internal struct rv { }
  internal struct shared_count { internal struct @internal { } }
  internal struct sn { }
  internal struct so { }
  internal struct sp { }
  internal struct sp_any_pointer { }
  internal struct sp_counted_base { internal struct @internal { } }
  internal struct sp_empty { }
  internal struct sz { }
  internal struct ta { }
  internal struct tb { }
  internal struct tv { }
  internal struct weak_count { }
}
namespace boost.detail.function
{
  internal struct ex { internal struct @internal { } }
  internal struct fb { internal struct @internal { } }
  internal struct fe { internal struct @internal { } }
  internal struct ff { internal struct @internal { } }
  internal struct fg { internal struct @internal { } }
  internal struct fh { internal struct @internal { } }
  internal struct fi { internal struct @internal { } }
  internal struct fj { }
  internal struct fl { internal struct @internal { } }
  internal struct function_buffer { internal struct @internal { } }
  internal struct function_ptr_tag { }
  internal enum functor_manager_operation_type { clone_functor_tag, move_functor_tag, destroy_functor_tag, check_functor_type_tag, get_functor_type_tag }
  internal struct hh { }
  internal struct sl { }
  internal struct tt { }
  internal struct tu { }
}
namespace boost.mpl
{
  internal struct bn { }
}
namespace boost.optional_detail
{
  internal struct hc { internal struct @internal { } }
}
namespace boost.signals2
{
  internal struct connection { }
  internal struct mutex { }
  internal struct slot_base { internal struct @internal { } }
}
namespace boost.signals2.detail
{
  internal struct bu { }
  internal struct connection_body_base { }
  internal struct eo { internal struct invocation_state { } }
  internal struct ey { }
  internal struct ga { }
  internal struct tracked_objects_visitor { }
  internal struct value_tag { }
}
