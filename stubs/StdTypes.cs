// Stand-in for the C++ standard library's types (strings, vectors, lists, the tree map, iterators,
// allocators and tags) as a 32-bit native build lays them out. The members read and write them as raw
// memory at fixed offsets, so each is an empty struct; iterators passed by value hold their 4-byte node.

namespace std
{
  internal struct _Container_base0 { internal struct @internal { } }
  internal struct _Iterator_base0 { internal struct @internal { } }
  internal struct _Nonscalar_ptr_iterator_tag { }
  internal struct ao { internal struct @internal { } }
  internal struct ar { }
  internal struct at { internal struct @internal { } }
  internal struct az { internal int node; internal struct @internal { } }
  internal struct ba { internal struct @internal { } }
  internal struct bb { internal struct @internal { } }
  internal struct bd { internal struct @internal { } }
  internal struct bg { internal int node; }
  internal struct bh { internal struct @internal { } }
  internal struct bo { internal struct @internal { } }
  internal struct cg { internal struct @internal { } }
  internal struct ch { internal struct @internal { } }
  internal struct dc { }
  internal struct dd { internal struct @internal { } }
  internal struct de { internal struct @internal { } }
  internal struct dg { internal struct @internal { } }
  internal struct dq { }
  internal struct du { internal struct @internal { } }
  internal struct dz { internal struct @internal { } }
  internal struct eb { internal struct @internal { } }
  internal struct ed { internal struct @internal { } }
  internal struct el { internal struct @internal { } }
  internal struct em { }
  internal struct en { internal struct @internal { } }
  internal struct ep { internal struct @internal { } }
  internal struct eq { internal struct @internal { } }
  internal struct er { internal struct @internal { } }
  internal struct es { internal struct @internal { } }
  internal struct et { internal struct @internal { } internal struct _Node { internal struct @internal { } } }
  internal struct ez { internal struct @internal { } internal struct _Node { internal struct @internal { } } }
  internal struct fa { internal struct @internal { } }
  internal struct fc { internal struct @internal { } }
  internal struct fd { internal struct @internal { } }
  internal struct fp { internal struct @internal { } }
  internal struct fq { internal struct @internal { } }
  internal struct fr { internal struct @internal { } }
  internal struct fs { internal struct @internal { } }
  internal struct fu { internal struct @internal { } }
  internal struct fw { internal struct @internal { } }
  internal struct gc { internal struct @internal { } }
  internal struct gg { internal struct @internal { } }
  internal struct gi { internal struct @internal { } }
  internal struct gj { internal struct @internal { } }
  internal struct gk { internal struct @internal { } }
  internal struct gm { internal struct @internal { } }
  internal struct gn { internal struct _Node { internal struct @internal { } } }
  internal struct go { internal struct @internal { } }
  internal struct gr { internal struct @internal { } }
  internal struct gt { internal struct @internal { } }
  internal struct gw { internal struct @internal { } }
  internal struct gy { internal struct @internal { } }
  internal struct ha { }
  internal struct hb { }
  internal struct hf { }
  internal struct hg { }
  internal struct hj { internal struct _Node { } }
  internal struct hk { }
  internal struct hn { }
  internal struct hr { }
  internal struct hx { }
  internal struct hy { }
  internal struct hz { internal struct @internal { } }
  internal struct ii { }
  internal struct io { }
  internal struct lq { }
  internal struct pt { }
  internal struct pv { }
  internal struct sm { }
  internal struct ss { }
  internal struct st { }
  internal struct su { }
  internal struct sv { }
  internal struct sw { }
  internal struct sy { }
  internal struct td { internal int node; }
  internal struct te { }
  internal struct tg { }
  internal struct th { }
  internal struct ti { internal struct _Node { } }
  internal struct tj { }
  internal struct tk { }
}

internal struct type_info { }
