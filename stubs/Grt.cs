// Stand-in for the larger program's object runtime, which is not here. A value reference keeps the
// object at 0. An object keeps its reference count at 0 and its class at 4; a class keeps its name,
// a 28-byte native string, at 0 and its parent class at 28 (null at the root). The last release
// frees the object.
internal partial class Module1
{
  internal static unsafe void SetValueRef(grt.ValueRef* a)
  {
    *(int*)a = 0;
  }
  internal static unsafe void SetValueRef(grt.ValueRef.@internal* a)
  {
    SetValueRef((grt.ValueRef*)a);
  }
  /// <summary>
  /// Holds the object and counts it.
  /// </summary>
  internal static unsafe void SetValueRef(grt.ValueRef* a, grt.@internal.Value* value)
  {
    *(grt.@internal.Value**)a = value;
    if (value != null)
      ++*(int*)value;
  }
  internal static unsafe void SetValueRef(grt.ValueRef.@internal* a, grt.@internal.Value.@internal* value)
  {
    SetValueRef((grt.ValueRef*)a, (grt.@internal.Value*)value);
  }
  /// <summary>
  /// Assigns: the new object is counted before the old one is released.
  /// </summary>
  internal static unsafe void SetValueRef(grt.ValueRef* a, grt.ValueRef* other)
  {
    int old = *(int*)a;
    SetValueRef(a, *(grt.@internal.Value**)other);
    ReleaseValueRef((grt.ValueRef*)&old);
  }
  internal static unsafe void SetValueRef(grt.ValueRef.@internal* a, grt.ValueRef.@internal* other)
  {
    SetValueRef((grt.ValueRef*)a, (grt.ValueRef*)other);
  }
  /// <summary>
  /// Releases the object, freeing it when this was the last reference.
  /// </summary>
  internal static unsafe void ReleaseValueRef(grt.ValueRef* a)
  {
    int* value = *(int**)a;
    if (value != null && --*value == 0)
      delete(value);
  }
  internal static unsafe void ReleaseValueRef(grt.ValueRef.@internal* a)
  {
    ReleaseValueRef((grt.ValueRef*)a);
  }
  /// <summary>
  /// Gives the name of the object's class.
  /// </summary>
  internal static unsafe std.@string.@internal* GetObjectClassName(grt.@internal.Object.@internal* obj)
  {
    return *(std.@string.@internal**)((int)obj + 4);
  }
  /// <summary>
  /// True when the object's class, or one of its parents, has the name klass.
  /// </summary>
  internal static unsafe bool ObjectIsInstanceOf(grt.@internal.Object.@internal* obj, std.@string.@internal* klass)
  {
    for (var meta = GetObjectClassName(obj); meta != null; meta = *(std.@string.@internal**)((int)meta + 28))
      if (StringByteLength(meta) == StringByteLength(klass) && CompareBytes(StringTextPointer(meta), StringTextPointer(klass), StringByteLength(klass)) == 0)
        return true;
    return false;
  }
}
