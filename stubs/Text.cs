// Stand-in for the C++ standard library's string parts that the members call: a 32-bit build's
// std::string is 28 bytes, its text inline in the first 16 bytes while the capacity at 20 is below
// 16, else on the heap with the pointer at 0; the length sits at 16.
internal partial class Module1
{
  /// <summary>
  /// Gives the first byte of the text, inline or on the heap by the capacity.
  /// </summary>
  internal static unsafe sbyte* StringTextPointer(std.@string.@internal* a)
  {
    return *(uint*)((sbyte*)a + 20) < 16u ? (sbyte*)a : *(sbyte**)a;
  }
  internal static unsafe sbyte* StringTextPointer(std.@string* a)
  {
    return StringTextPointer((std.@string.@internal*)a);
  }
  internal static unsafe sbyte* ConstStringTextPointer(std.@string.@internal* a)
  {
    return StringTextPointer(a);
  }
  /// <summary>
  /// Gives the stored length in bytes.
  /// </summary>
  internal static unsafe uint StringByteLength(std.@string.@internal* a)
  {
    return *(uint*)((sbyte*)a + 16);
  }
  internal static unsafe uint StringByteLength(std.@string* a)
  {
    return StringByteLength((std.@string.@internal*)a);
  }
  /// <summary>
  /// Gives the first place of the byte at _Ch within _Count bytes from _First, or null.
  /// </summary>
  internal static unsafe sbyte* FindByteInRange(sbyte* _First, uint _Count, sbyte* _Ch)
  {
    for (; _Count != 0u; --_Count, ++_First)
      if (*_First == *_Ch)
        return _First;
    return null;
  }
  /// <summary>
  /// Compares _Count bytes: 0 when they are the same, else the sign of the first difference.
  /// </summary>
  internal static unsafe int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
  {
    for (; _Count != 0u; --_Count, ++_First1, ++_First2)
      if (*_First1 != *_First2)
        return (byte)*_First1 < (byte)*_First2 ? -1 : 1;
    return 0;
  }
  /// <summary>
  /// Finds the byte _Ch at or after _Off; uint.MaxValue means not found.
  /// </summary>
  internal static unsafe uint StringFind(std.@string.@internal* a, sbyte _Ch, uint _Off)
  {
    return StringFind(a, &_Ch, _Off, 1u);
  }
  internal static unsafe uint StringFind(std.@string* a, sbyte _Ch, uint _Off)
  {
    return StringFind((std.@string.@internal*)a, _Ch, _Off);
  }
}
