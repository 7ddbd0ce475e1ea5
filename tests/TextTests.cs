/*
 * Runs native strings built by Native.String through the members that turn them into managed text,
 * and through the byte search, length and emptiness members. A table of named conversions lets one
 * helper apply the same input and expected result to every display conversion. Plain covers the
 * one member that keeps line ends as stored.
 */
using Xunit;

public unsafe class TextTests
{
    /// <summary>
    /// Matches the members in the table, most of which take the string pointer directly; the first
    /// entry casts it to the internal layout its member expects.
    /// </summary>
    private delegate string Conversion(std.@string* str);

    /// <summary>
    /// Every member that turns native text into display text, named so a failure says which one.
    /// </summary>
    private static readonly (string Name, Conversion Convert)[] DisplayConversions =
    {
        ("StringToManagedWindowsLineEnds", s => Module1.StringToManagedWindowsLineEnds((std.@string.@internal*)s)),
        ("StdStringToManaged", Module1.StdStringToManaged),
        ("StdStringToManaged2", Module1.StdStringToManaged2),
        ("StdStringToManaged3", Module1.StdStringToManaged3),
        ("StdStringToManaged4", Module1.StdStringToManaged4),
        ("StdStringToManaged5", Module1.StdStringToManaged5),
        ("StdStringToManaged6", Module1.StdStringToManaged6),
        ("ToManaged", Module1.ToManaged),
        ("FilterStringToManaged", Module1.FilterStringToManaged),
        ("MasterFilterStringToManaged", Module1.MasterFilterStringToManaged),
        ("TableStringToManaged", Module1.TableStringToManaged),
        ("RoutineStringToManaged", Module1.RoutineStringToManaged),
        ("SchemaStringToManaged", Module1.SchemaStringToManaged),
        ("SecondSchemaStringToManaged", Module1.SecondSchemaStringToManaged),
        ("FirstRoleStringToManaged", Module1.FirstRoleStringToManaged),
        ("RoleStringToManaged", Module1.RoleStringToManaged),
        ("CatalogStringToManaged", Module1.CatalogStringToManaged),
        ("UserStringToManaged", Module1.UserStringToManaged),
        ("DatabaseObjectStringToManaged", Module1.DatabaseObjectStringToManaged),
    };

    /// <summary>
    /// Builds a fresh native copy for each member and puts the member name in front of both sides,
    /// so a failure message shows which member differed.
    /// </summary>
    private static void AssertEveryDisplayConversion(string native, string expected)
    {
        foreach (var (name, convert) in DisplayConversions)
            Assert.Equal(name + ": " + expected, name + ": " + convert(Native.String(native)));
    }

    /// <summary>
    /// Unlike the table, this member leaves a lone "\n" as it is.
    /// </summary>
    private static string Plain(string native)
    {
        return Module1.StringToManagedKeepLineEnds((std.@string.@internal*)Native.String(native));
    }

    /// <summary>
    /// Encodes the pattern as UTF-8 with a zero terminator but passes the length without it: "yz"
    /// gives 3 bytes and length 2. A pattern ending in "\0" therefore searches for that zero byte
    /// as well.
    /// </summary>
    private static uint Find(std.@string* str, string pattern, uint offset)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(pattern + "\0");
        fixed (byte* p = bytes)
            return Module1.StringFind((std.@string.@internal*)str, (sbyte*)p, offset, (uint)bytes.Length - 1u);
    }

    [Fact]
    public void ConversionMembersTurnNativeTextIntoManagedStringsWithWindowsLineEndsAndNumbersUnchanged()
    {
        // Every display conversion turns "\n" into "\r\n", and the number members return their
        // values unchanged, down to int.MinValue.
        AssertEveryDisplayConversion("a\nb", "a\r\nb");
        Assert.Equal("a\nb", Plain("a\nb"));
        Assert.Equal(-7, Module1.ToManagedInt(-7));
        Assert.Equal(2.5f, Module1.ToManaged(2.5f));
        Assert.Equal(int.MinValue, Module1.IntToManaged(int.MinValue));
    }

    [Fact]
    public void ConversionsGiveEmptyForEmptyTextKeepTextHoldingACarriageReturnAndDecodeExactlyTheStoredBytesOfHeapMultiByteText()
    {
        // 16 bytes, the shortest text kept on the heap, with a zero byte and multi-byte UTF-8.
        const string heapText = "grün\0gelb\nblau!";
        AssertEveryDisplayConversion("", "");
        // Text that already holds a carriage return comes back as stored, so the lone "\n" before
        // "z" stays as well.
        AssertEveryDisplayConversion("x\r\ny\nz", "x\r\ny\nz");
        // The zero byte does not end the text: every stored byte is decoded, so the expected
        // string still holds "\0" and "gelb".
        AssertEveryDisplayConversion(heapText, heapText.Replace("\n", "\r\n"));
        Assert.Equal("", Plain(""));
        Assert.Equal("x\r\ny\nz", Plain("x\r\ny\nz"));
        Assert.Equal(heapText, Plain(heapText));
    }

    [Fact]
    public void SearchingNativeTextFindsAPatternOrOneByteAtOrAfterAnOffsetAndReportsLengthAndEmptiness()
    {
        std.@string* text = Native.String("xyzxyz");
        // The match at 1 lies before the offset, so the next one, at 4, is reported.
        Assert.Equal(4u, Find(text, "yz", 2u));
        Assert.Equal(5u, Module1.StringFind(text, (sbyte)'z', 3u));
        Assert.Equal(6u, Module1.StringLength((std.@string.@internal*)text));
        Assert.False(Module1.StringEmpty((std.@string.@internal*)text));
        Assert.True(Module1.StringEmpty((std.@string.@internal*)Native.String("")));
    }

    [Fact]
    public void SearchingReportsNotFoundPastTheEndOrWithoutRoomAndSkipsAFirstByteMatchThatFailsTheFullCompare()
    {
        std.@string* text = Native.String("abaab");
        // uint.MaxValue is the not-found result for both the pattern search and the single-byte
        // search.
        Assert.Equal(uint.MaxValue, Find(text, "xy", 0u));
        Assert.Equal(uint.MaxValue, Module1.StringFind(text, (sbyte)'x', 0u));
        // An empty pattern matches at an offset equal to the length, 5, but not one byte past it.
        Assert.Equal(5u, Find(text, "", 5u));
        Assert.Equal(uint.MaxValue, Find(text, "", 6u));
        // A one-byte pattern at offset 5 has no byte left to compare, and offset 9 lies wholly
        // past the end.
        Assert.Equal(uint.MaxValue, Find(text, "b", 5u));
        Assert.Equal(uint.MaxValue, Module1.StringFind(text, (sbyte)'a', 9u));
        // "aab" at 2 ends exactly at the length, 2 + 3 = 5; one more pattern byte no longer fits.
        Assert.Equal(2u, Find(text, "aab", 2u));
        Assert.Equal(uint.MaxValue, Find(text, "aabx", 2u));
        // "aa" fails at 2 and the search goes on at the very next byte.
        Assert.Equal(3u, Find(text, "ab", 1u));
        // The last "b" and the terminating zero past the length are no match for "b\0".
        Assert.Equal(uint.MaxValue, Find(text, "b\0", 0u));

        // Heap text with multi-byte UTF-8: "é" and "ü" share their first byte.
        std.@string* heap = Native.String("ab aé überall: ab ü");
        // Offsets count UTF-8 bytes, not characters: "ab a" is 4 bytes and "é" plus the space are
        // 3 more, so "ü" starts at 7.
        Assert.Equal(7u, Find(heap, "ü", 3u));
        Assert.Equal(21u, Module1.StringFind(heap, unchecked((sbyte)0xBC), 9u));
    }
}
