// Stand-in for the larger program's object runtime, which is not here. A value reference keeps the
// object at 0. An object keeps its reference count at 0 and its class at 4; a class keeps its name,
// a 28-byte native string, at 0 and its parent class at 28 (null at the root). The last release
// frees the object.
internal partial class Module1
{
  internal static unsafe void euv(grt.ValueRef* a)
  {
    *(int*)a = 0;
  }
  internal static unsafe void euv(grt.ValueRef.@internal* a)
  {
    euv((grt.ValueRef*)a);
  }
  /// <summary>
  /// Holds the object and counts it.
  /// </summary>
  internal static unsafe void euv(grt.ValueRef* a, grt.@internal.Value* value)
  {
    *(grt.@internal.Value**)a = value;
    if (value != null)
      ++*(int*)value;
  }
  internal static unsafe void euv(grt.ValueRef.@internal* a, grt.@internal.Value.@internal* value)
  {
    euv((grt.ValueRef*)a, (grt.@internal.Value*)value);
  }
  /// <summary>
  /// Assigns: the new object is counted before the old one is released.
  /// </summary>
  internal static unsafe void euv(grt.ValueRef* a, grt.ValueRef* other)
  {
    int old = *(int*)a;
    euv(a, *(grt.@internal.Value**)other);
    euw((grt.ValueRef*)&old);
  }
  internal static unsafe void euv(grt.ValueRef.@internal* a, grt.ValueRef.@internal* other)
  {
    euv((grt.ValueRef*)a, (grt.ValueRef*)other);
  }
  /// <summary>
  /// Releases the object, freeing it when this was the last reference.
  /// </summary>
  internal static unsafe void euw(grt.ValueRef* a)
  {
    int* value = *(int**)a;
    if (value != null && --*value == 0)
      delete(value);
  }
  internal static unsafe void euw(grt.ValueRef.@internal* a)
  {
    euw((grt.ValueRef*)a);
  }
  /// <summary>
  /// Gives the name of the object's class.
  /// </summary>
  internal static unsafe std.at.@internal* evl(grt.@internal.Object.@internal* obj)
  {
    return *(std.at.@internal**)((int)obj + 4);
  }
  /// <summary>
  /// True when the object's class, or one of its parents, has the name klass.
  /// </summary>
  internal static unsafe bool evk(grt.@internal.Object.@internal* obj, std.at.@internal* klass)
  {
    for (var meta = evl(obj); meta != null; meta = *(std.at.@internal**)((int)meta + 28))
      if (che(meta) == che(klass) && cfc(cgr(meta), cgr(klass), che(klass)) == 0)
        return true;
    return false;
  }
}
