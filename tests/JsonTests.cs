/*
 * Tests for the JArray type of Leguar.TotalJSON. They cover parsing and its errors, compact
 * output, typed getters and their exception types, whole-array conversion, edits and their
 * argument checks, cycle refusal, read-only locking, equality and hashing, and conversion to and
 * from objects. AllThrow asserts that every given call throws the same exception type.
 */
using System;
using System.Collections.Generic;
using Leguar.TotalJSON;
using Xunit;

public class JsonTests
{
    public class Point
    {
        public int x;
        public string s;
        /// <summary>
        /// The test expects this non-public field to be written because it carries SerializeField,
        /// which puts "z":3 into the output.
        /// </summary>
        [UnityEngine.SerializeField] internal int z = 3;
    }

    public class Box
    {
        /// <summary>
        /// Lets a test wrap a JArray inside an object, so that conversion nests one array within
        /// another.
        /// </summary>
        public object v;
    }

    static void AllThrow<T>(params Action[] calls) where T : Exception
    {
        foreach (Action call in calls)
        {
            Assert.Throws<T>(call);
        }
    }

    [Fact]
    public void ParseReadsEveryKindOfValue()
    {
        JArray a = JArray.Parse(" [1, -2.5e1, \"a\\\"\\n\\u0041/\", true, false, null, {\"k\": [2.5], \"e\": {}}, []]\n");
        Assert.Equal(8, a.Count());
        Assert.Equal(1, a.GetInt(0));
        Assert.Equal(-25f, a.GetFloat(1));
        Assert.Equal("a\"\nA/", a.GetString(2));
        Assert.True(a.GetBoolean(3));
        Assert.False(a.GetBoolean(4));
        Assert.True(a.IsNull(5));
        // Output has no spaces, and the empty object is written as {}.
        Assert.Equal("{\"k\":[2.5],\"e\":{}}", a.GetJsonObject(6).ToJson());
        Assert.True(a.GetArray(7).IsEmpty());
    }

    [Fact]
    public void ParseWithOptionsChecksItsArguments()
    {
        Assert.Equal(1, JArray.Parse("[1]", "cfg").Count());
        ExtendedOptions options = new ExtendedOptions();
        options.SetDebugId("cfg");
        Assert.Throws<JsonParseException>(() => JArray.Parse("x", options));
        // A null input throws in every overload, and so does a null options object.
        AllThrow<TrimmedArgumentNullException>(() => JArray.Parse(null), () => JArray.Parse(null, "cfg"),
            () => JArray.Parse(null, options), () => JArray.Parse("[]", (ExtendedOptions)null));
    }

    [Theory]
    [InlineData("")]
    [InlineData(" \n")]
    [InlineData("x")]
    [InlineData("[1]\n x")]
    [InlineData("[1,")]
    [InlineData("[1 2]")]
    [InlineData("[tru]")]
    [InlineData("[1.2.3]")]
    [InlineData("[\"\\q\"]")]
    [InlineData("[\"\\u12x4\"]")]
    [InlineData("[{\"a\" 1}]")]
    public void ParseErrorsThrowParseException(string input)
    {
        Assert.Throws<JsonParseException>(() => JArray.Parse(input));
    }

    [Fact]
    public void ToJsonIsCompact()
    {
        JArray a = JArray.Parse("[1, \"q\\\"\\\\\\t\\u0001\", {\"k\": [2.5], \"e\": {}}, []]");
        Assert.Equal("[1,\"q\\\"\\\\\\t\\u0001\",{\"k\":[2.5],\"e\":{}},[]]", a.ToJson());
    }

    [Fact]
    public void TypedGettersRefuseWhatTheyCannotCast()
    {
        JArray a = JArray.Parse("[\"s\", null, 2.5, 3000000000]");
        // A null item reads as null through the reference getters, but GetInt on null throws
        // IndexedCastException, not the cast exception. 3000000000 is above int range: GetNumber
        // still reads it as a long, while GetInt overflows. GetInt on 2.5 is a format error.
        Assert.Null(a.GetString(1));
        Assert.Null(a.GetJsonObject(1));
        Assert.Equal(3000000000L, a.GetNumber(3).ToInt64());
        AllThrow<TrimmedInvalidCastException>(() => a.GetInt(0));
        AllThrow<TrimmedInvalidCastException>(() => a.GetBoolean(1));
        AllThrow<IndexedCastException>(() => a.GetInt(1));
        AllThrow<TrimmedFormatException>(() => a.GetInt(2));
        AllThrow<TrimmedOverflowException>(() => a.GetInt(3));
    }

    [Fact]
    public void ToArraysConvertEveryItemOrRefuseTheBadOne()
    {
        JArray n = JArray.Parse("[1, 2]"), t = JArray.Parse("[true]");
        Assert.Equal(new[] { 1, 2 }, n.ToIntArray());
        Assert.Equal(new[] { 1L, 2L }, n.ToLongArray());
        Assert.Equal(new[] { 1f, 2f }, n.ToFloatArray());
        Assert.Equal(new[] { 1d, 2d }, n.ToDoubleArray());
        Assert.Equal(new[] { 1m, 2m }, n.ToDecimalArray());
        // JArray compares by content, so two separate empty arrays are equal.
        Assert.Equal(new JsonValue[] { new JArray(), new JArray() }, JArray.Parse("[[], []]").ToValueArray());
        Assert.Equal(new[] { "a", null }, JArray.Parse("[\"a\", null]").ToStringArray());
        Assert.Equal(new[] { true }, t.ToBoolArray());
        // String, object and array results keep null items as null.
        Assert.Equal(new[] { null, "{}" }, Array.ConvertAll(JArray.Parse("[null, {}]").ToJsonArray(), j => j?.ToJson()));
        Assert.Equal(new[] { null, "[]" }, Array.ConvertAll(JArray.Parse("[null, []]").ToArrayOfArrays(), j => j?.ToJson()));
        // A single bool item makes every numeric, string and JSON converter throw, and a number
        // makes ToBoolArray throw.
        AllThrow<TrimmedInvalidCastException>(() => t.ToIntArray(), () => t.ToLongArray(), () => t.ToFloatArray(),
            () => t.ToDoubleArray(), () => t.ToDecimalArray(), () => t.ToStringArray(), () => t.ToJsonArray(),
            () => t.ToArrayOfArrays(), () => n.ToBoolArray());
    }

    [Fact]
    public void EditsChangeTheArrayAndCheckTheirArguments()
    {
        JArray a = new JArray();
        a.Add(1);
        a.Add("b");
        // Contents after these steps: [1,"b"], then [null,1,"b"], then [null,1,2.5].
        a.Insert(0, null);
        a.Replace(2, 2.5);
        Assert.Equal("[null,1,2.5]", a.ToJson());
        Assert.True(a.Contains(2.5));
        Assert.False(a.Contains("b"));
        // Remove takes a value: it drops 1, and RemoveAt(0) drops the null.
        a.Remove(1);
        a.RemoveAt(0);
        Assert.Equal("[2.5]", a.ToJson());
        AllThrow<TrimmedArgumentException>(() => a.Remove(7));
        AllThrow<JsonUnknownTypeException>(() => a.Add(new object()),
            () => a.Insert(0, new object()), () => a.Replace(0, new object()), () => a.Remove(new object()), () => a.Contains(new object()));
        // Indexes run from 0 to Count - 1. With one item, Insert at 2 also throws.
        AllThrow<TrimmedArgumentOutOfRangeException>(() => a.GetItem(-1), () => a.GetItem(1), () => a.IsNull(-1), () => a.IsNull(1),
            () => a.Replace(-1, 0), () => a.Replace(1, 0), () => a.Insert(-1, 0), () => a.Insert(2, 0), () => a.RemoveAt(-1), () => a.RemoveAt(1));
        a.Clear();
        Assert.True(a.IsEmpty());
    }

    [Fact]
    public void EditsRefuseToMakeCycles()
    {
        JArray a = new JArray(), b = new JArray();
        a.Add(1);
        b.Add(a);
        // holder is an object whose v field is a. The test expects that putting it into a counts
        // as nesting a inside itself.
        JSON holder = JArray.FromObject(new[] { new Box { v = a } }).GetJsonObject(0);
        // A cycle is refused directly, through another array and through an object, by Add, Insert
        // and Replace alike.
        AllThrow<TrimmedArgumentException>(() => a.Add(a), () => a.Add(b), () => a.Add(holder),
            () => a.Insert(0, a), () => a.Insert(0, b), () => a.Insert(0, holder),
            () => a.Replace(0, a), () => a.Replace(0, b), () => a.Replace(0, holder));
    }

    [Fact]
    public void MakeReadOnlyLocksTheArrayAndWhatItHolds()
    {
        JArray deep = new JArray(), inner = new JArray();
        JArray a = JArray.FromObject(new object[] { 1, new Box { v = deep }, inner });
        a.MakeReadOnly();
        // The lock reaches arrays held directly and through an object, as inner.Add and deep.Add
        // show.
        AllThrow<JsonReadOnlyException>(() => a.Add(1), () => a.Insert(0, 1), () => a.Replace(0, 1),
            () => a.RemoveAt(0), () => a.Remove(1), () => a.Clear(), () => inner.Add(1), () => deep.Add(1));
    }

    [Fact]
    public void EqualArraysHaveEqualHashCodes()
    {
        // Whitespace does not affect equality, but a changed number or a shorter array does.
        JArray a = JArray.Parse("[1, \"a\", true, null, {\"k\": [2.5]}]");
        JArray b = JArray.Parse("[1,\"a\",true,null,{\"k\":[2.5]}]");
        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(JArray.Parse("[1, \"a\", true, null, {\"k\": [2]}]")));
        Assert.False(a.Equals(JArray.Parse("[1]")));
    }

    [Fact]
    public void FromObjectAndToObjectRoundTrip()
    {
        JArray a = JArray.FromObject(new List<Point> { new Point { x = 1, s = "a" } });
        // Fields come out in declaration order.
        Assert.Equal("[{\"x\":1,\"s\":\"a\",\"z\":3}]", a.ToJson());
        Assert.Equal("a", a.ToObject<Point[]>()[0].s);
        Assert.Equal(1, a.ToObject<List<Point>>()[0].x);
        Assert.Equal(new List<int> { 1, 2 }, JArray.FromObject(new[] { 1, 2 }).ToObject<List<int>>());
        Assert.Equal(new List<int?> { null }, JArray.Parse("[null]").ToObject<List<int?>>());
        // A char and a plain object that is not a collection cannot become an array.
        AllThrow<JsonTypeException>(() => JArray.FromObject('c'));
        AllThrow<JsonTypeException>(() => JArray.FromObject(new Point()));
        // A string into int, an array into a single int, and an unknown field q into Point are
        // each refused.
        AllThrow<ReflectionArgumentException>(() => JArray.Parse("[\"a\"]").ToObject<int[]>());
        AllThrow<ReflectionArgumentException>(() => JArray.Parse("[]").ToObject<int>());
        AllThrow<ReflectionArgumentException>(() => JArray.Parse("[{\"q\": 1}]").ToObject<Point[]>());
    }
}
