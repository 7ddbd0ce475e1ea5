// Stand-in for the C++ standard library's list and tree-map parts that the members call. A list
// keeps its head sentinel at 0 and its size at 4; a node its next link at 0, previous at 4 and value
// at 8. The map keeps its head at 4 and its size at 8; a node its left link at 0, parent at 4, right
// at 8, value at 12 (a 12-byte group key and a 4-byte list position), colour at 28 and is-head flag
// at 29. The head's parent is the root, its left the smallest node and its right the largest. The
// tree is kept ordered but not rebalanced.
internal partial class Module1
{
  internal static unsafe std.ez._Node.@internal* bwf(uint _Count, int hint)
  {
    return (std.ez._Node.@internal*)@new(_Count * 16u);
  }
  internal static unsafe std.et._Node.@internal* bwk(uint _Count, int hint)
  {
    return (std.et._Node.@internal*)@new(_Count * 36u);
  }
  internal static unsafe std.ti._Node* elv(uint _Count, int hint)
  {
    return (std.ti._Node*)@new(_Count * 12u);
  }
  internal static unsafe void bwd(std.fa.@internal* a, std.ez._Node.@internal* _Pnode)
  {
  }
  /// <summary>
  /// Destroys the string a node holds.
  /// </summary>
  internal static unsafe void bwg(std.fc.@internal* a, std.et._Node.@internal* _Pnode)
  {
    bvv(blv(_Pnode), (std.at.@internal*)((int)blv(_Pnode) + 28), null);
  }
  internal static unsafe std.fa.@internal* bwe(std.fa.@internal* a, std.ed.@internal* b)
  {
    return a;
  }
  internal static unsafe std.fc.@internal* bwj(std.fc.@internal* a, std.du.@internal* b)
  {
    return a;
  }
  /// <summary>
  /// Links node before _Where and counts it.
  /// </summary>
  internal static unsafe void LinkBefore(void* list, void* _Where, void* node)
  {
    void* prev = *(void**)((int)_Where + 4);
    *(void**)node = _Where;
    *(void**)((int)node + 4) = prev;
    *(void**)prev = node;
    *(void**)((int)_Where + 4) = node;
    ++*(int*)((int)list + 4);
  }
  /// <summary>
  /// Inserts a copy of the pair before _Where and gives its position.
  /// </summary>
  internal static unsafe std.ep* eek(std.dg* self, std.ep* result, std.az _Where, std.ii* _Val)
  {
    std.ez._Node.@internal* node = bmw((std.fa.@internal*)((int)self + 8), 1u);
    ehm((std.ed*)((int)self + 8), (std.ii*)((int)node + 8), _Val);
    LinkBefore(self, (void*)_Where.node, node);
    *(int*)result = (int)node;
    return result;
  }
  internal static unsafe void ehp(std.ed* _Alval, std.ii* _Pdest, std.ii* _Src)
  {
    CopyPair(_Pdest, _Src);
  }
  /// <summary>
  /// Inserts a copy of the int before _Where and gives its position.
  /// </summary>
  internal static unsafe std.tj* elw(std.te* list, std.tj* result, std.td _Where, int* _Val)
  {
    std.ti._Node* node = AllocateNodes((std.th*)((int)list + 8), 1u);
    *NodeValue(node) = *_Val;
    LinkBefore(list, (void*)_Where.node, node);
    *(int*)result = (int)node;
    return result;
  }
  internal static unsafe int* dih(int* _Arg)
  {
    return ForwardInt(_Arg);
  }
  internal static unsafe std.ii* cal(int _Pnode)
  {
    return (std.ii*)(_Pnode + 8);
  }
  /// <summary>
  /// Empties the connection-body list: each shared pointer is released and its node freed.
  /// </summary>
  internal static unsafe void bqd(std.fr.@internal* a)
  {
    std.gn._Node.@internal* head = *(std.gn._Node.@internal**)a;
    std.gn._Node.@internal* node = *bqf(head);
    *bqf(head) = head;
    *(std.gn._Node.@internal**)((int)head + 4) = head;
    *(int*)((int)a + 4) = 0;
    while (node != head)
    {
      std.gn._Node.@internal* next = *bqf(node);
      cfr((boost.detail.shared_count*)((int)node + 12));
      bqi((std.gt.@internal*)((int)a + 8), (std.gj.@internal*)node, 1u);
      node = next;
    }
  }
  internal static unsafe std.gn._Node.@internal** bqf(std.gn._Node.@internal* _Pnode)
  {
    return (std.gn._Node.@internal**)_Pnode;
  }
  internal static unsafe boost.ft.@internal* bqg(std.gn._Node.@internal* _Pnode)
  {
    return (boost.ft.@internal*)((int)_Pnode + 8);
  }
  internal static unsafe boost.fv.@internal* bqs(std.gn._Node.@internal* _Pnode)
  {
    return (boost.fv.@internal*)((int)_Pnode + 8);
  }
  internal static unsafe std.fq.@internal* bqo(std.fq.@internal* a, std.gn._Node.@internal* _Pnode, std.gj.@internal* _Plist)
  {
    *(std.gn._Node.@internal**)a = _Pnode;
    chf((std._Iterator_base0.@internal*)a, _Plist);
    return a;
  }
  internal static unsafe std.bh.@internal* bop(std.bh.@internal* a, std.gn._Node.@internal* _Pnode, std.gm.@internal* _Plist)
  {
    *(std.gn._Node.@internal**)a = _Pnode;
    chf((std._Iterator_base0.@internal*)a, _Plist);
    return a;
  }
  internal static unsafe std.gy.@internal* bqp(std.gy.@internal* a)
  {
    *(int*)a = 0;
    return a;
  }
  internal static unsafe void bqi(std.gt.@internal* a, std.gj.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  internal static unsafe void bqn(std.gw.@internal* a, std.gk.@internal* _Ptr, uint _Count)
  {
    delete(_Ptr);
  }
  internal static unsafe void bok(std.fs.@internal* a)
  {
  }
  internal static unsafe void bpd(std.gi.@internal* a)
  {
    bpz(a);
  }
  internal static unsafe void bqv(boost.optional_detail.hc.@internal* a)
  {
    *(sbyte*)a = 0;
  }
  internal static unsafe std.hj._Node** bsd(std.ha* self)
  {
    return bsi(*(std.hj._Node**)((int)self + 4));
  }
  internal static unsafe sbyte* bsg(std.hj._Node* _Pnode)
  {
    return (sbyte*)_Pnode + 29;
  }
  internal static unsafe std.hj._Node** bsh(std.hj._Node* _Pnode)
  {
    return (std.hj._Node**)_Pnode;
  }
  internal static unsafe std.hj._Node** bsi(std.hj._Node* _Pnode)
  {
    return (std.hj._Node**)((int)_Pnode + 4);
  }
  internal static unsafe std.hj._Node** bsj(std.hj._Node* _Pnode)
  {
    return (std.hj._Node**)((int)_Pnode + 8);
  }
  internal static unsafe std.hf* bsk(std.hj._Node* _Pnode)
  {
    return (std.hf*)((int)_Pnode + 12);
  }
  /// <summary>
  /// Gives the largest node of the subtree under _Pnode.
  /// </summary>
  internal static unsafe std.hj._Node* bsl(std.hj._Node* _Pnode)
  {
    while (*bsg(*bsj(_Pnode)) == 0)
      _Pnode = *bsj(_Pnode);
    return _Pnode;
  }
  internal static unsafe std.bg* bsz(std.bg* self)
  {
    self->node = 0;
    return self;
  }
  internal static unsafe std.hb* bsw(std.hb* self, std.hj._Node* _Pnode, std.hk* _Plist)
  {
    *(std.hj._Node**)self = _Pnode;
    return self;
  }
  /// <summary>
  /// Orders group keys: by kind first (front, grouped, back), then grouped keys by group number.
  /// </summary>
  internal static unsafe bool cmt(boost.signals2.detail.bu* self, std.gc* _Left, std.gc* _Right)
  {
    if (*(int*)_Left != *(int*)_Right)
      return *(int*)_Left < *(int*)_Right;
    if (*(int*)_Left != 1)
      return false;
    return *(int*)((int)_Left + 8) < *(int*)((int)_Right + 8);
  }
  internal static unsafe void clf(std.gc* a, std.gc* _Right)
  {
    for (int i = 0; i < 12; i += 4)
      *(int*)((int)a + i) = *(int*)((int)_Right + i);
  }
  /// <summary>
  /// Makes a node, linked to the head, holding a copy of the value.
  /// </summary>
  internal static unsafe std.hj._Node* eet(std.hk* self, std.hf* _Val)
  {
    std.hj._Node* head = *(std.hj._Node**)((int)self + 4);
    std.hj._Node* node = (std.hj._Node*)@new(32u);
    *bsh(node) = head;
    *bsi(node) = head;
    *bsj(node) = head;
    egf((std.hr*)((int)self + 12), bsk(node), _Val);
    *((sbyte*)node + 28) = 0;
    *bsg(node) = 0;
    return node;
  }
  internal static unsafe void egn(std.hr* _Alval, std.hf* _Pdest, std.hf* _Src)
  {
    fiu(_Pdest, _Src);
  }
  /// <summary>
  /// Links the node in by its key; an equal key frees it and gives the existing node with false.
  /// </summary>
  internal static unsafe std.hx* edr(std.ha* self, std.hx* result, std.hj._Node* _Newnode, bool _Leftish)
  {
    std.hj._Node* head = *(std.hj._Node**)((int)self + 4);
    std.hj._Node* parent = head;
    std.hj._Node** link = bsi(head);
    std.gc* key = ecg(_Newnode);
    bool inserted = true;
    std.hj._Node* at = _Newnode;
    while (*bsg(*link) == 0)
    {
      parent = *link;
      if (cmt((boost.signals2.detail.bu*)self, key, ecg(parent)))
        link = bsh(parent);
      else if (cmt((boost.signals2.detail.bu*)self, ecg(parent), key))
        link = bsj(parent);
      else
      {
        delete(_Newnode);
        at = parent;
        inserted = false;
        break;
      }
    }
    if (inserted)
    {
      *link = _Newnode;
      *bsi(_Newnode) = parent;
      if (parent == head || (link == bsh(parent) && parent == *bsh(head)))
        *bsh(head) = _Newnode;
      if (parent == head || (link == bsj(parent) && parent == *bsj(head)))
        *bsj(head) = _Newnode;
      ++*(int*)((int)self + 8);
    }
    int position;
    edw(result, bsw((std.hb*)&position, at, (std.hk*)self), &inserted);
    return result;
  }
  /// <summary>
  /// Inserts with a hint that this build does not use.
  /// </summary>
  internal static unsafe std.hb* eds(std.ha* self, std.hb* result, std.bg _Where, std.hj._Node* _Newnode)
  {
    long pair;
    edr(self, (std.hx*)&pair, _Newnode, false);
    *(int*)result = *(int*)&pair;
    return result;
  }
  internal static unsafe std.hy* edz(std.hy* self, std.hb* _Val1, bool* _Val2)
  {
    *(int*)self = *(int*)_Val1;
    *(bool*)((int)self + 4) = *_Val2;
    return self;
  }
  internal static unsafe std.hy* egi(std.hy* self, std.hb* _Val1, bool* _Val2)
  {
    return edz(self, _Val1, _Val2);
  }
  /// <summary>
  /// Builds a (group key, list position) pair.
  /// </summary>
  internal static unsafe std.hg* fji(std.hg* self, std.gc* _Val1, std.bb* _Val2)
  {
    clf((std.gc*)self, _Val1);
    *(int*)((int)self + 12) = *(int*)_Val2;
    return self;
  }
  internal static unsafe std.hg* ecj(std.hg* self, std.gc* _Val1, std.bb* _Val2)
  {
    return fji(self, _Val1, _Val2);
  }
  internal static unsafe std.hg* ccr(std.hg* self, std.gc* _Val1, std.bb* _Val2)
  {
    return fji(self, _Val1, _Val2);
  }
  internal static unsafe std.gc* cbc(std.gc* _Arg)
  {
    return _Arg;
  }
  internal static unsafe std.gc* cwy(std.gc* _Arg)
  {
    return _Arg;
  }
  internal static unsafe bool* cqd(bool* _Arg)
  {
    return _Arg;
  }
  internal static unsafe bool* csn(bool* _Arg)
  {
    return _Arg;
  }
  internal static unsafe std.bb* ccx(std.bb* _Arg)
  {
    return edp(_Arg);
  }
}
