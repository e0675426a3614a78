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
        [UnityEngine.SerializeField] internal int z = 3;
    }

    public class Box
    {
        public object v;
    }

    static void AllThrow<T>(string text, params Action[] calls) where T : Exception
    {
        foreach (Action call in calls)
        {
            Assert.Contains(text, Assert.Throws<T>(call).Message);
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
        Assert.Equal("{\"k\":[2.5],\"e\":{}}", a.GetJsonObject(6).ToJson());
        Assert.True(a.GetArray(7).IsEmpty());
    }

    [Fact]
    public void ParseWithOptionsNamesThemInErrors()
    {
        Assert.Equal(1, JArray.Parse("[1]", "cfg").Count());
        ExtendedOptions options = new ExtendedOptions();
        options.bde("cfg");
        Assert.EndsWith("column 1 - Parse ID \"cfg\"", Assert.Throws<JsonParseException>(() => JArray.Parse("x", options)).Message);
        AllThrow<TrimmedArgumentNullException>("Parameter can not be null", () => JArray.Parse(null), () => JArray.Parse(null, "cfg"),
            () => JArray.Parse(null, options), () => JArray.Parse("[]", (ExtendedOptions)null));
    }

    [Theory]
    [InlineData("", "Input string is empty")]
    [InlineData(" \n", "Input string of length 2 contains only whitespace")]
    [InlineData("x", "Invalid character 'x', expected '[' - line 1, column 1")]
    [InlineData("[1]\n x", "Unexpected text after JSON array - line 2, column 2")]
    [InlineData("[1,", "Unexpected end of input - line 1, column 3")]
    [InlineData("[1 2]", "Invalid character '2', expected ',' or ']' - line 1, column 4")]
    [InlineData("[tru]", "Invalid character ']', expected a value - line 1, column 5")]
    [InlineData("[1.2.3]", "Invalid number '1.2.3' - line 1, column 6")]
    [InlineData("[\"\\q\"]", "Invalid escape '\\q' - line 1, column 4")]
    [InlineData("[\"\\u12x4\"]", "Invalid escape '\\u12x4' - line 1, column 8")]
    [InlineData("[{\"a\" 1}]", "Invalid character '1' in object - line 1, column 7")]
    public void ParseErrorsSayWhereAndWhy(string input, string message)
    {
        Assert.StartsWith(message, Assert.Throws<JsonParseException>(() => JArray.Parse(input)).Message);
    }

    [Fact]
    public void ToJsonIsCompactAndToPrettyJsonIndents()
    {
        JArray a = JArray.Parse("[1, \"q\\\"\\\\\\t\\u0001\", {\"k\": [2.5], \"e\": {}}, []]");
        Assert.Equal("[1,\"q\\\"\\\\\\t\\u0001\",{\"k\":[2.5],\"e\":{}},[]]", a.ToJson());
        string pretty = "[\n    1,\n    \"q\\\"\\\\\\t\\u0001\",\n    {\n        \"k\": [\n            2.5\n        ],\n        \"e\": { }\n    },\n    [ ]\n]";
        Assert.Equal(pretty.Replace("\n", Environment.NewLine), a.ToPrettyJson());
    }

    [Fact]
    public void TypedGettersNameWhatTheyCannotCast()
    {
        JArray a = JArray.Parse("[\"s\", null, 2.5, 3000000000]");
        Assert.Null(a.GetString(1));
        Assert.Null(a.GetJsonObject(1));
        Assert.Equal(3000000000L, a.GetNumber(3).ToInt64());
        AllThrow<TrimmedInvalidCastException>("Can not cast item at index 0 to JNumber, item is Leguar.TotalJSON.JString", () => a.GetInt(0));
        AllThrow<TrimmedInvalidCastException>("to bool", () => a.GetBoolean(1));
        AllThrow<IndexedCastException>("Can not get item at index 1 as int, item is null", () => a.GetInt(1));
        AllThrow<TrimmedFormatException>("Can not convert number 2.5 to int", () => a.GetInt(2));
        AllThrow<TrimmedOverflowException>("Number 3000000000 is out of range of int [-2147483648..2147483647]", () => a.GetInt(3));
    }

    [Fact]
    public void ToArraysConvertEveryItemOrNameTheBadOne()
    {
        JArray n = JArray.Parse("[1, 2]"), t = JArray.Parse("[true]");
        Assert.Equal(new[] { 1, 2 }, n.ToIntArray());
        Assert.Equal(new[] { 1L, 2L }, n.ToLongArray());
        Assert.Equal(new[] { 1f, 2f }, n.ToFloatArray());
        Assert.Equal(new[] { 1d, 2d }, n.ToDoubleArray());
        Assert.Equal(new[] { 1m, 2m }, n.ToDecimalArray());
        Assert.Equal(new JsonValue[] { new JArray(), new JArray() }, JArray.Parse("[[], []]").ToValueArray());
        Assert.Equal(new[] { "a", null }, JArray.Parse("[\"a\", null]").ToStringArray());
        Assert.Equal(new[] { true }, t.ToBoolArray());
        Assert.Equal(new[] { null, "{}" }, Array.ConvertAll(JArray.Parse("[null, {}]").ToJsonArray(), j => j?.ToJson()));
        Assert.Equal(new[] { null, "[]" }, Array.ConvertAll(JArray.Parse("[null, []]").ToArrayOfArrays(), j => j?.ToJson()));
        AllThrow<TrimmedInvalidCastException>("at index 0", () => t.ToIntArray(), () => t.ToLongArray(), () => t.ToFloatArray(),
            () => t.ToDoubleArray(), () => t.ToDecimalArray(), () => t.ToStringArray(), () => t.ToJsonArray(),
            () => t.ToArrayOfArrays(), () => n.ToBoolArray());
    }

    [Fact]
    public void EditsChangeTheArrayAndCheckTheirArguments()
    {
        JArray a = new JArray();
        a.Add(1);
        a.Add("b");
        a.Insert(0, null);
        a.Replace(2, 2.5);
        Assert.Equal("[null,1,2.5]", a.ToJson());
        Assert.True(a.Contains(2.5));
        Assert.False(a.Contains("b"));
        a.Remove(1);
        a.RemoveAt(0);
        Assert.Equal("[2.5]", a.ToJson());
        AllThrow<TrimmedArgumentException>("Item not found in JArray", () => a.Remove(7));
        AllThrow<JsonUnknownTypeException>("Parameter object is unknown type 'System.Object'", () => a.Add(new object()),
            () => a.Insert(0, new object()), () => a.Replace(0, new object()), () => a.Remove(new object()), () => a.Contains(new object()));
        AllThrow<TrimmedArgumentOutOfRangeException>("Index", () => a.GetItem(-1), () => a.GetItem(1), () => a.IsNull(-1), () => a.IsNull(1),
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
        JSON holder = JArray.FromObject(new[] { new Box { v = a } }).GetJsonObject(0);
        AllThrow<TrimmedArgumentException>("Can not add J", () => a.Add(a), () => a.Add(b), () => a.Add(holder),
            () => a.Insert(0, a), () => a.Insert(0, b), () => a.Insert(0, holder),
            () => a.Replace(0, a), () => a.Replace(0, b), () => a.Replace(0, holder));
    }

    [Fact]
    public void MakeReadOnlyLocksTheArrayAndWhatItHolds()
    {
        JArray deep = new JArray(), inner = new JArray();
        JArray a = JArray.FromObject(new object[] { 1, new Box { v = deep }, inner });
        a.MakeReadOnly();
        AllThrow<JsonReadOnlyException>("JArray is read only", () => a.Add(1), () => a.Insert(0, 1), () => a.Replace(0, 1),
            () => a.RemoveAt(0), () => a.Remove(1), () => a.Clear(), () => inner.Add(1), () => deep.Add(1));
    }

    [Fact]
    public void EqualArraysHaveEqualHashCodes()
    {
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
        Assert.Equal("[{\"x\":1,\"s\":\"a\",\"z\":3}]", a.ToJson());
        Assert.Equal("a", a.ToObject<Point[]>()[0].s);
        Assert.Equal(1, a.ToObject<List<Point>>()[0].x);
        Assert.Equal(new List<int> { 1, 2 }, JArray.FromObject(new[] { 1, 2 }).ToObject<List<int>>());
        AllThrow<JsonTypeException>("Object can not be serialized, object type: System.Char", () => JArray.FromObject('c'));
        AllThrow<JsonTypeException>("Object is not serialized as JArray", () => JArray.FromObject(new Point()));
        AllThrow<ReflectionArgumentException>("Can not convert Leguar.TotalJSON.JString to type 'System.Int32' (field \"[0]\")",
            () => JArray.Parse("[\"a\"]").ToObject<int[]>());
        AllThrow<ReflectionArgumentException>("to type 'System.Int32'", () => JArray.Parse("[]").ToObject<int>());
        AllThrow<ReflectionArgumentException>("Can't find field named 'q'", () => JArray.Parse("[{\"q\": 1}]").ToObject<Point[]>());
    }
}
