namespace MySQL.Grt
{
  /// <summary>
  /// Managed wrapper of a native node id; it keeps its own native copy of the id it was made from.
  /// </summary>
  internal unsafe class NodeId
  {
    internal readonly bec.NodeId* inner;

    internal NodeId(bec.NodeId* input)
    {
      inner = Module1.AllocateNodeIds(1u, 0);
      Module1.CopyConstructNodeId(inner, input);
    }
  }
}
