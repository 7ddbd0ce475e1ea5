using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Lays out a native string and a native node-id vector as the larger program hands them over, and
/// prints what the library's members make of them.
/// </summary>
internal static unsafe class Program
{
  static void Main()
  {
    // A 28-byte native string: "first\nsecond" is 12 bytes, so it stays inline (capacity 15).
    byte* text = (byte*)Module1.@new(28u);
    byte[] bytes = Encoding.UTF8.GetBytes("first\nsecond");
    Marshal.Copy(bytes, 0, (IntPtr)text, bytes.Length);
    *(int*)(text + 16) = bytes.Length;
    *(int*)(text + 20) = 15;
    string converted = Module1.StdStringToManaged((std.@string*)text);
    Console.WriteLine("native text of " + Module1.StringLength((std.@string*)text) + " bytes -> " + converted.Replace("\r", "\\r").Replace("\n", "\\n"));

    // A node-id vector, started empty, after five appends.
    var vector = (std.vector_node_id*)Module1.@new(16u);
    Module1.InitVectorStorage((std.vector_val_node_id*)vector, null);
    for (int id = 1; id <= 5; id++)
      Module1.VectorPushBack(vector, (bec.NodeId*)&id);
    Console.Write("node ids:");
    for (uint i = 0; i < Module1.VectorSize(vector); i++)
      Console.Write(" " + ((int*)*(int*)vector)[i]);
    Console.WriteLine(", size " + Module1.VectorSize(vector) + ", capacity " + Module1.VectorCapacity(vector));
  }
}
