using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Lays out native memory the way the larger program hands it over, on the heap the library frees.
/// </summary>
internal static unsafe class Native
{
  /// <summary>
  /// Zeroed bytes from the library's own heap, so the library may free them.
  /// </summary>
  internal static byte* Alloc(int bytes)
  {
    var p = (byte*)Module1.@new((uint)bytes);
    for (int i = 0; i < bytes; i++)
      p[i] = 0;
    return p;
  }

  /// <summary>
  /// Writes a 28-byte native string at s: inline below 16 bytes, else on the heap.
  /// </summary>
  internal static std.@string* String(byte* s, string text)
  {
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    byte* data = s;
    int capacity = 15;
    if (bytes.Length >= 16)
    {
      capacity = bytes.Length;
      data = Alloc(capacity + 1);
      *(int*)s = (int)data;
    }
    Marshal.Copy(bytes, 0, (IntPtr)data, bytes.Length);
    data[bytes.Length] = 0;
    *(int*)(s + 16) = bytes.Length;
    *(int*)(s + 20) = capacity;
    return (std.@string*)s;
  }

  internal static std.@string* String(string text)
  {
    return String(Alloc(28), text);
  }
}
