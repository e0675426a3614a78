/*
 * Holds an ordered, editable list of JSON values that can be built from a .NET list, changed by
 * index, read back as typed values or typed arrays, written as JSON text, parsed from text, and
 * converted to .NET arrays or lists. Add, Replace and Insert convert their argument with
 * ReflectionUtil.FromValue and refuse any value that would make this array contain itself,
 * directly or through nested objects and arrays, so the recursive writing, hashing and equality
 * walks never loop. A read-only flag, set recursively by MakeReadOnly, blocks every method that
 * changes the list. Parsing runs ParseInput, then ParseArray, then parser.ParseValue for each
 * element, and checks for trailing text last unless the options allow it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Leguar.TotalJSON
{
	public class JArray : JsonValue
	{
		/// <summary>
		/// Never holds a C# null, because every path that adds an element rejects a null result
		/// from FromValue.
		/// </summary>
		private List<JsonValue> items;

		/// <summary>
		/// Set only by MakeReadOnly and never cleared; checked by Add, Replace, Insert, RemoveAt,
		/// Remove and Clear.
		/// </summary>
		private bool readOnly;

		public int Count()
		{
			return items.Count;
		}

		/// <summary>
		/// Same as GetElement, so an out-of-range index throws.
		/// </summary>
		public JsonValue GetItem(int i)
		{
			return GetElement(i);
		}

		/// <summary>
		/// Same as Replace, so the bounds, read-only and cycle checks all apply.
		/// </summary>
		public void SetItem(int i, JsonValue value)
		{
			Replace(i, value);
		}

		public JArray()
		{
			items = new List<JsonValue>();
			readOnly = false;
		}

		/// <summary>
		/// Converts each element with ReflectionUtil.FromValue. The first element that cannot be
		/// converted aborts construction, and its index goes into the message.
		/// </summary>
		public JArray(IList arrayList)
			: this()
		{
			if (arrayList == null)
			{
				throw new TrimmedArgumentNullException(StringDecryptor.DecryptString391(""), StringDecryptor.DecryptString391(""));
			}
			for (int i = 0; i < arrayList.Count; i++)
			{
				JsonValue value = ReflectionUtil.FromValue(arrayList[i]);
				if (value == null)
				{
					throw new JsonUnknownTypeException(arrayList[i], StringDecryptor.DecryptString391("") + i + StringDecryptor.DecryptString391("nA=="));
				}
				Add(value);
			}
		}

		/// <summary>
		/// Builds a short summary, not JSON. There is one form for an empty array, one naming the
		/// single element's runtime type, one giving the count when element types differ, and one
		/// giving the count plus the shared type. For example, three JNumber items have equal
		/// GetType results and get the count-and-type form.
		/// </summary>
		public override string ToString()
		{
			if (items.Count == 0)
			{
				return StringDecryptor.DecryptString392("");
			}
			Type type = items[0].GetType();
			if (items.Count == 1)
			{
				return StringDecryptor.DecryptString392("") + type.ToString() + StringDecryptor.DecryptString392("QQ==");
			}
			// Types are compared exactly, so two different subclasses of a common base count as
			// mixed.
			for (int i = 1; i < items.Count; i++)
			{
				if (items[i].GetType() != type)
				{
					return StringDecryptor.DecryptString392("") + items.Count + StringDecryptor.DecryptString392("");
				}
			}
			return StringDecryptor.DecryptString392("") + items.Count + StringDecryptor.DecryptString392("") + type.ToString() + StringDecryptor.DecryptString392("QQ==");
		}

		/// <summary>
		/// Equality is element by element and depends on order, so [1,2] and [2,1] are not equal.
		/// Each element's own Equals is used, so nested arrays compare recursively.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (!(obj is JArray))
			{
				return false;
			}
			JArray jArray = (JArray)obj;
			if (jArray.Count() != Count())
			{
				return false;
			}
			for (int i = 0; i < Count(); i++)
			{
				if (!items[i].Equals(jArray.GetItem(i)))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// XOR of the element hashes, seeded with 103. The result ignores order, so [1,2] and [2,1]
		/// share a hash while still being unequal. Identical elements cancel: [x,x] hashes to 103,
		/// the same as an empty array.
		/// </summary>
		public override int GetHashCode()
		{
			int num = 103;
			foreach (JsonValue item in items)
			{
				num ^= item.GetHashCode();
			}
			return num;
		}

		/// <summary>
		/// Checked read. A negative index and an index that is too large throw separately, and the
		/// second also reports the current count.
		/// </summary>
		public JsonValue GetElement(int index)
		{
			if (index < 0)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString393(""), index, StringDecryptor.DecryptString393("") + index + StringDecryptor.DecryptString393("zA=="));
			}
			if (index >= items.Count)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString393(""), index, StringDecryptor.DecryptString393("") + index + StringDecryptor.DecryptString393("") + items.Count + StringDecryptor.DecryptString393("zA=="));
			}
			return items[index];
		}

		/// <summary>
		/// The typed getters share one pattern: an element of the wanted type is returned, JNull
		/// maps to null, and anything else throws a cast exception naming the index.
		/// </summary>
		public JSON GetJsonObject(int index)
		{
			JsonValue value = GetElement(index);
			if (value is JSON)
			{
				return (JSON)value;
			}
			if (value is JNull)
			{
				return null;
			}
			throw new TrimmedInvalidCastException(index, value, StringDecryptor.DecryptString394("IFNPTg=="));
		}

		public JNumber GetNumber(int index)
		{
			JsonValue value = GetElement(index);
			if (value is JNumber)
			{
				return (JNumber)value;
			}
			if (value is JNull)
			{
				return null;
			}
			throw new TrimmedInvalidCastException(index, value, StringDecryptor.DecryptString395(""));
		}

		/// <summary>
		/// An int cannot be null, so a JNull element (which GetNumber returns as null) becomes an
		/// IndexedCastException here.
		/// </summary>
		public int GetInt(int index)
		{
			JNumber number = GetNumber(index);
			if (number == null)
			{
				throw new IndexedCastException(index, StringDecryptor.DecryptString396("f250"));
			}
			return number.ToInt32();
		}

		public float GetFloat(int index)
		{
			// As in GetInt, a JNull element cannot become a float and throws.
			JNumber number = GetNumber(index);
			if (number == null)
			{
				throw new IndexedCastException(index, StringDecryptor.DecryptString397(""));
			}
			return number.ToSingle();
		}

		public string GetString(int index)
		{
			JsonValue value = GetElement(index);
			if (value is JString)
			{
				return ((JString)value).GetValue();
			}
			if (value is JNull)
			{
				return null;
			}
			throw new TrimmedInvalidCastException(index, value, StringDecryptor.DecryptString398("gHRyaW5n"));
		}

		/// <summary>
		/// Unlike the other getters, this one does not accept JNull; it throws as it would for any
		/// other wrong type.
		/// </summary>
		public bool GetBoolean(int index)
		{
			JsonValue value = GetElement(index);
			if (value is JBoolean)
			{
				return ((JBoolean)value).GetValue();
			}
			throw new TrimmedInvalidCastException(index, value, StringDecryptor.DecryptString399(""));
		}

		public JArray GetArray(int index)
		{
			JsonValue value = GetElement(index);
			if (value is JArray)
			{
				return (JArray)value;
			}
			if (value is JNull)
			{
				return null;
			}
			throw new TrimmedInvalidCastException(index, value, StringDecryptor.DecryptString400("IUFycmF5"));
		}

		/// <summary>
		/// Does its own bounds checks rather than calling GetElement. Returns true only for a JNull
		/// element.
		/// </summary>
		public bool IsNull(int index)
		{
			if (index < 0)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString401(""), index, StringDecryptor.DecryptString401(""));
			}
			if (index >= items.Count)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString401(""), index, StringDecryptor.DecryptString401(""));
			}
			return items[index] is JNull;
		}

		/// <summary>
		/// Checks run in this order: read-only, direct self-reference, conversion, then deep
		/// self-reference through a nested JSON object or array. The deep check stops cycles such
		/// as adding B to A after A was already added to B.
		/// </summary>
		public void Add(object obj)
		{
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString402(""));
			}
			// Compares references on the raw argument, before conversion.
			if (obj == this)
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString402(""), StringDecryptor.DecryptString402("HWFsdWU="));
			}
			JsonValue value = ReflectionUtil.FromValue(obj);
			if (value == null)
			{
				throw new JsonUnknownTypeException(obj, StringDecryptor.DecryptString402("HWFsdWU="));
			}
			if (value is JSON && ((JSON)value).ContainsNested(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString402(""), StringDecryptor.DecryptString402("HWFsdWU="));
			}
			if (value is JArray && ((JArray)value).ReferencesNode(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString402(""), StringDecryptor.DecryptString402("HWFsdWU="));
			}
			items.Add(value);
		}

		/// <summary>
		/// Runs the same checks as Add, but after the bounds checks, so a bad index is reported
		/// even on a read-only array. The old element is dropped, not returned.
		/// </summary>
		public void Replace(int index, object obj)
		{
			if (index < 0)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString403(""), index, StringDecryptor.DecryptString403(""));
			}
			if (index >= items.Count)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString403(""), index, StringDecryptor.DecryptString403(""));
			}
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString403(""));
			}
			if (obj == this)
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString403(""), StringDecryptor.DecryptString403(""));
			}
			JsonValue value = ReflectionUtil.FromValue(obj);
			if (value == null)
			{
				throw new JsonUnknownTypeException(obj, StringDecryptor.DecryptString403(""));
			}
			if (value is JSON && ((JSON)value).ContainsNested(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString403(""), StringDecryptor.DecryptString403(""));
			}
			if (value is JArray && ((JArray)value).ReferencesNode(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString403(""), StringDecryptor.DecryptString403(""));
			}
			items[index] = value;
		}

		/// <summary>
		/// index may equal Count, which appends. On a 3-item array, Insert(3, x) puts x last, while
		/// Insert(4, x) throws.
		/// </summary>
		public void Insert(int index, object obj)
		{
			if (index < 0)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString404(""), index, StringDecryptor.DecryptString404(""));
			}
			if (index > items.Count)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString404(""), index, StringDecryptor.DecryptString404(""));
			}
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString404(""));
			}
			if (obj == this)
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString404(""), StringDecryptor.DecryptString404(""));
			}
			JsonValue value = ReflectionUtil.FromValue(obj);
			if (value == null)
			{
				throw new JsonUnknownTypeException(obj, StringDecryptor.DecryptString404(""));
			}
			if (value is JSON && ((JSON)value).ContainsNested(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString404(""), StringDecryptor.DecryptString404(""));
			}
			if (value is JArray && ((JArray)value).ReferencesNode(this))
			{
				throw new TrimmedArgumentException(StringDecryptor.DecryptString404(""), StringDecryptor.DecryptString404(""));
			}
			items.Insert(index, value);
		}

		/// <summary>
		/// Bounds are checked before the read-only flag, as in Replace and Insert.
		/// </summary>
		public void RemoveAt(int index)
		{
			if (index < 0)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString405(""), index, StringDecryptor.DecryptString405(""));
			}
			if (index >= items.Count)
			{
				throw new TrimmedArgumentOutOfRangeException(StringDecryptor.DecryptString405(""), index, StringDecryptor.DecryptString405(""));
			}
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString405(""));
			}
			items.RemoveAt(index);
		}

		/// <summary>
		/// Removes only the first element equal in value to the converted argument, so removing 5
		/// from [5,7,5] leaves [7,5]. If nothing matches, it throws rather than doing nothing.
		/// </summary>
		public void Remove(object obj)
		{
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString406(""));
			}
			JsonValue value = ReflectionUtil.FromValue(obj);
			if (value == null)
			{
				throw new JsonUnknownTypeException(obj, StringDecryptor.DecryptString406(""));
			}
			for (int i = 0; i < items.Count; i++)
			{
				if (items[i].Equals(value))
				{
					items.RemoveAt(i);
					return;
				}
			}
			throw new TrimmedArgumentException(StringDecryptor.DecryptString406(""), StringDecryptor.DecryptString406(""));
		}

		public void Clear()
		{
			if (IsReadOnly())
			{
				throw new JsonReadOnlyException(StringDecryptor.DecryptString407(""));
			}
			items.Clear();
		}

		/// <summary>
		/// Searches by value equality. An argument FromValue cannot convert throws instead of
		/// giving false.
		/// </summary>
		public bool Contains(object obj)
		{
			JsonValue value = ReflectionUtil.FromValue(obj);
			if (value == null)
			{
				throw new JsonUnknownTypeException(obj, StringDecryptor.DecryptString408(""));
			}
			foreach (JsonValue item in items)
			{
				if (item.Equals(value))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Depth-first search by reference identity, going into nested JSON objects through
		/// ContainsNested and into nested arrays. Add, Replace and Insert use it to find cycles. A
		/// distinct node with an equal value does not count.
		/// </summary>
		internal bool ReferencesNode(JsonValue jvalue)
		{
			foreach (JsonValue item in items)
			{
				if (item == jvalue)
				{
					return true;
				}
				if (item is JSON)
				{
					if (((JSON)item).ContainsNested(jvalue))
					{
						return true;
					}
				}
				else if (item is JArray && ((JArray)item).ReferencesNode(jvalue))
				{
					return true;
				}
			}
			return false;
		}

		public bool IsEmpty()
		{
			return items.Count == 0;
		}

		/// <summary>
		/// Shallow copy: the array is new, but it holds the same element objects, so changes to
		/// nested objects or arrays show through.
		/// </summary>
		public JsonValue[] ToValueArray()
		{
			int count = items.Count;
			JsonValue[] array = new JsonValue[count];
			for (int i = 0; i < count; i++)
			{
				array[i] = items[i];
			}
			return array;
		}

		/// <summary>
		/// The typed array exports share one rule: an element of the wrong type throws with its
		/// index and nothing is returned. JNull becomes null only in the reference-type exports,
		/// which give JSON, string or JArray arrays.
		/// </summary>
		public JSON[] ToJsonArray()
		{
			int count = items.Count;
			JSON[] array = new JSON[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JSON)
				{
					array[i] = (JSON)items[i];
				}
				else
				{
					if (!(items[i] is JNull))
					{
						throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString409("W1NPTg=="));
					}
					array[i] = null;
				}
			}
			return array;
		}

		/// <summary>
		/// JNull is not accepted here or in the other numeric and bool exports; the numeric exports
		/// leave the conversion to JNumber.
		/// </summary>
		public int[] ToIntArray()
		{
			int count = items.Count;
			int[] array = new int[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JNumber)
				{
					array[i] = ((JNumber)items[i]).ToInt32();
					continue;
				}
				throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString410(""));
			}
			return array;
		}

		public long[] ToLongArray()
		{
			int count = items.Count;
			long[] array = new long[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JNumber)
				{
					array[i] = ((JNumber)items[i]).ToInt64();
					continue;
				}
				throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString411(""));
			}
			return array;
		}

		public float[] ToFloatArray()
		{
			int count = items.Count;
			float[] array = new float[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JNumber)
				{
					array[i] = ((JNumber)items[i]).ToSingle();
					continue;
				}
				throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString412(""));
			}
			return array;
		}

		public double[] ToDoubleArray()
		{
			int count = items.Count;
			double[] array = new double[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JNumber)
				{
					array[i] = ((JNumber)items[i]).ToDouble();
					continue;
				}
				throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString413(""));
			}
			return array;
		}

		public decimal[] ToDecimalArray()
		{
			int count = items.Count;
			decimal[] array = new decimal[count];
			for (int i = 0; i < count; i++)
			{
				if (!(items[i] is JNumber))
				{
					throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString414(""));
				}
				array[i] = ((JNumber)items[i]).ToDecimal();
			}
			return array;
		}

		public string[] ToStringArray()
		{
			int count = items.Count;
			string[] array = new string[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JString)
				{
					array[i] = ((JString)items[i]).GetValue();
					continue;
				}
				if (!(items[i] is JNull))
				{
					throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString415("B1N0cmluZw=="));
				}
				array[i] = null;
			}
			return array;
		}

		public bool[] ToBoolArray()
		{
			int count = items.Count;
			bool[] array = new bool[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JBoolean)
				{
					array[i] = ((JBoolean)items[i]).GetValue();
					continue;
				}
				throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString416(""));
			}
			return array;
		}

		public JArray[] ToArrayOfArrays()
		{
			int count = items.Count;
			JArray[] array = new JArray[count];
			for (int i = 0; i < count; i++)
			{
				if (items[i] is JArray)
				{
					array[i] = (JArray)items[i];
				}
				else
				{
					if (!(items[i] is JNull))
					{
						throw new TrimmedInvalidCastException(i, items[i], StringDecryptor.DecryptString417("fUFycmF5"));
					}
					array[i] = null;
				}
			}
			return array;
		}

		/// <summary>
		/// Uses default WriteOptions. ToPrettyJson differs only by setting Pretty to true.
		/// </summary>
		public override string ToJson()
		{
			return ToJson(new WriteOptions());
		}

		public override string ToJson(WriteOptions options)
		{
			IndentedWriter writer = new IndentedWriter(options);
			WriteTo(writer);
			return writer.Build();
		}

		public string ToPrettyJson()
		{
			WriteOptions options = new WriteOptions();
			options.Pretty = true;
			return ToJson(options);
		}

		/// <summary>
		/// An empty array is written as one bracket pair with no change in indentation. Otherwise
		/// the opening bracket raises the indent by one, commas go between elements at the same
		/// level, and the indent drops by one before the closing bracket. Each element writes
		/// itself recursively.
		/// </summary>
		internal override void WriteTo(IndentedWriter w)
		{
			if (items.Count > 0)
			{
				w.AppendCharIndented('[', 1);
				bool first = true;
				foreach (JsonValue item in items)
				{
					if (first)
					{
						first = false;
					}
					else
					{
						w.AppendCharIndented(',', 0);
					}
					item.WriteTo(w);
				}
				w.IndentAndAppendChar(-1, ']');
			}
			else
			{
				w.AppendPair('[', ']');
			}
		}

		/// <summary>
		/// The three overloads differ only in how ExtendedOptions are supplied: none, options built
		/// just to carry debugId, or options given by the caller, which must not be null.
		/// </summary>
		public static JArray Parse(string input)
		{
			if (input == null)
			{
				throw new TrimmedArgumentNullException(StringDecryptor.DecryptString418(""), StringDecryptor.DecryptString418(""));
			}
			return ParseInput(input, null);
		}

		public static JArray Parse(string input, string debugId)
		{
			if (input == null)
			{
				throw new TrimmedArgumentNullException(StringDecryptor.DecryptString419(""), StringDecryptor.DecryptString419("") + JsonParseException.FormatMessage(debugId));
			}
			ExtendedOptions extendedOptions = new ExtendedOptions();
			extendedOptions.SetDebugId(debugId);
			return ParseInput(input, extendedOptions);
		}

		public static JArray Parse(string input, ExtendedOptions options)
		{
			if (input == null)
			{
				throw new TrimmedArgumentNullException(StringDecryptor.DecryptString420(""), StringDecryptor.DecryptString420("") + JsonParseException.DescribeOptions(options));
			}
			if (options == null)
			{
				throw new TrimmedArgumentNullException(StringDecryptor.DecryptString420(""), StringDecryptor.DecryptString420("") + JsonParseException.DescribeOptions(options));
			}
			return ParseInput(input, options);
		}

		/// <summary>
		/// Empty input and whitespace-only input raise different errors, and the second includes
		/// the length. After the array, any leftover non-whitespace is an error unless the parser
		/// allows trailing text.
		/// </summary>
		private static JArray ParseInput(string input, ExtendedOptions options)
		{
			int length = input.Length;
			if (length == 0)
			{
				throw JsonParseException.CreateWithOptions(StringDecryptor.DecryptString421(""), options);
			}
			ParserFacade parser = new ParserFacade(input, options);
			if (!parser.ContainsNonWhitespace())
			{
				throw JsonParseException.CreateWithOptions(StringDecryptor.DecryptString421("") + length + StringDecryptor.DecryptString421(""), options);
			}
			JArray result = ParseArray(parser, isTopLevel: true);
			if (!parser.AllowsTrailingText())
			{
				PositionalReader reader = parser.GetReader();
				if (reader.TryReadNonWhitespace(out var ch))
				{
					throw JsonParseException.CreateTrailingText(parser);
				}
			}
			return result;
		}

		/// <summary>
		/// At top level the opening bracket is read here; nested calls expect the caller to have
		/// consumed it already. An immediate ']' gives an empty array. Otherwise one character is
		/// rewound so that ParseValue sees the start of the first value.
		/// </summary>
		internal static JArray ParseArray(ParserFacade parser, bool isTopLevel)
		{
			PositionalReader reader = parser.GetReader();
			char ch;
			if (isTopLevel)
			{
				if (!reader.TryReadNonWhitespace(out ch))
				{
					throw JsonParseException.CreateWithReader(StringDecryptor.DecryptString422(""), parser);
				}
				if (ch != '[')
				{
					throw JsonParseException.CreateWithReader(StringDecryptor.DecryptString422("MG52YWxpZCBjaGFyYWN0ZXIgJw==") + ch + StringDecryptor.DecryptString422(""), parser);
				}
			}
			JArray jArray = new JArray();
			ch = reader.ReadNonWhitespace();
			if (ch == ']')
			{
				return jArray;
			}
			reader.Rewind();
			while (true)
			{
				// Goes through Add, so parsed elements get the same conversion and checks as
				// elements added by users.
				jArray.Add(parser.ParseValue());
				// Each value must be followed by ',' or ']'. [1,2] loops twice, and after any
				// comma another value is always parsed.
				ch = reader.ReadNonWhitespace();
				if (ch == ']')
				{
					return jArray;
				}
				if (ch != ',')
				{
					break;
				}
			}
			// Reached when the character after a value is neither ',' nor ']'.
			throw JsonParseException.CreateWithContext(StringDecryptor.DecryptString422("MG52YWxpZCBjaGFyYWN0ZXIgJw==") + ch + StringDecryptor.DecryptString422(""), parser);
		}

		public static JArray FromObject(object value)
		{
			return FromObject(value, new FlagHolder());
		}

		/// <summary>
		/// Rejects both a value that cannot be converted and one that converts to a JSON value
		/// other than an array.
		/// </summary>
		public static JArray FromObject(object value, FlagHolder options)
		{
			JsonValue jsonValue = ReflectionUtil.FromObject(value, options);
			if (jsonValue == null)
			{
				throw new JsonTypeException(StringDecryptor.DecryptString423(""), value, StringDecryptor.DecryptString423(""));
			}
			if (!(jsonValue is JArray))
			{
				throw new JsonTypeException(StringDecryptor.DecryptString423(""), value, StringDecryptor.DecryptString423(""));
			}
			return (JArray)jsonValue;
		}

		public T ToObject<T>()
		{
			return ToObject<T>(new ParseOptions());
		}

		public T ToObject<T>(ParseOptions options)
		{
			return (T)ConvertTo(typeof(T), null, options);
		}

		/// <summary>
		/// For an array target, elements are converted to the element type by index, and the index
		/// is added to the path label used in nested errors. Any other target needs a parameterless
		/// constructor and must implement IList. Its elements are added in order but keep the
		/// parent's fullName, with no index.
		/// </summary>
		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			Type elementType = GetElementType(type);
			if (type.IsArray)
			{
				Array array = Array.CreateInstance(elementType, Count());
				for (int i = 0; i < Count(); i++)
				{
					array.SetValue(GetItem(i).ConvertTo(elementType, fullName + StringDecryptor.DecryptString424("dg==") + i + StringDecryptor.DecryptString424("cA=="), options), i);
				}
				return array;
			}
			object obj = Activator.CreateInstance(type);
			if (!(obj is IList))
			{
				throw ReflectionArgumentException.CreateConversionError(this, type, fullName);
			}
			IList list = (IList)obj;
			foreach (JsonValue item in items)
			{
				list.Add(item.ConvertTo(elementType, fullName, options));
			}
			return obj;
		}

		/// <summary>
		/// Searches for an IList&lt;&gt; interface. For List&lt;int&gt; the type's own generic
		/// argument, int, is used. For int[], which has no generic arguments, the array element
		/// type is used. Types without IList&lt;&gt; fall back to object.
		/// </summary>
		private Type GetElementType(Type type)
		{
			foreach (Type iface in type.GetInterfaces())
			{
				if (iface.IsGenericType && iface.GetGenericTypeDefinition() == typeof(IList<>))
				{
					Type[] genericArguments = type.GetGenericArguments();
					if (genericArguments.Length > 0)
					{
						return genericArguments[0];
					}
					Type elementType = type.GetElementType();
					if (elementType != null)
					{
						return elementType;
					}
				}
			}
			return typeof(object);
		}

		/// <summary>
		/// Recursive and one-way: nested objects and arrays are frozen too, and no method clears
		/// the flag.
		/// </summary>
		public void MakeReadOnly()
		{
			readOnly = true;
			foreach (JsonValue item in items)
			{
				if (item is JSON)
				{
					((JSON)item).MakeReadOnly();
				}
				else if (item is JArray)
				{
					((JArray)item).MakeReadOnly();
				}
			}
		}

		public bool IsReadOnly()
		{
			return readOnly;
		}

		public void Ignore(string value)
		{
		}
	}
}
