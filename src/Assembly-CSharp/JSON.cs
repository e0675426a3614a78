/*
 * Represents a JSON object as a key-to-value dictionary. ParseObject builds the dictionary through
 * Add, WriteTo walks it back out through an IndentedWriter, and ConvertTo maps each key onto a
 * field of a target type by reflection. Equality and hashing ignore key order, so equal objects
 * hash alike.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Leguar.TotalJSON
{
	public class JSON : JsonValue
	{
		private Dictionary<string, JsonValue> values = new Dictionary<string, JsonValue>();

		internal void Add(string key, JsonValue value)
		{
			// The last write wins, so {"a":1,"a":2} keeps 2.
			values[key] = value;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is JSON))
			{
				return false;
			}
			JSON json = (JSON)obj;
			// Equal counts plus every key found with an equal value means both objects hold the
			// same keys.
			if (json.values.Count != values.Count)
			{
				return false;
			}
			foreach (KeyValuePair<string, JsonValue> pair in values)
			{
				JsonValue value;
				if (!json.values.TryGetValue(pair.Key, out value) || !pair.Value.Equals(value))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			// XOR is order-independent, which matches Equals ignoring key order.
			int num = 107;
			foreach (KeyValuePair<string, JsonValue> pair in values)
			{
				num ^= pair.Key.GetHashCode() ^ pair.Value.GetHashCode();
			}
			return num;
		}

		/// <summary>
		/// Compares stored values with == against jvalue, recursing into nested objects and,
		/// through ReferencesNode, into arrays.
		/// </summary>
		internal bool ContainsNested(JsonValue jvalue)
		{
			foreach (JsonValue value in values.Values)
			{
				if (value == jvalue)
				{
					return true;
				}
				if (value is JSON)
				{
					if (((JSON)value).ContainsNested(jvalue))
					{
						return true;
					}
				}
				else if (value is JArray && ((JArray)value).ReferencesNode(jvalue))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Passes the call to each nested object and array.
		/// </summary>
		public void MakeReadOnly()
		{
			foreach (JsonValue value in values.Values)
			{
				if (value is JSON)
				{
					((JSON)value).MakeReadOnly();
				}
				else if (value is JArray)
				{
					((JArray)value).MakeReadOnly();
				}
			}
		}

		internal override void WriteTo(IndentedWriter w)
		{
			// An empty object is written as the pair {}.
			if (values.Count > 0)
			{
				w.AppendCharIndented('{', 1);
				bool first = true;
				foreach (KeyValuePair<string, JsonValue> pair in values)
				{
					if (first)
					{
						first = false;
					}
					else
					{
						w.AppendCharIndented(',', 0);
					}
					// Keys go through JString so they are written the same way as string values.
					new JString(pair.Key).WriteTo(w);
					w.AppendCharWithSpace(':', true);
					pair.Value.WriteTo(w);
				}
				w.IndentAndAppendChar(-1, '}');
			}
			else
			{
				w.AppendPair('{', '}');
			}
		}

		/// <summary>
		/// Needs a type with a public parameterless constructor. Every key must match a
		/// serializable field, public or not, or it throws; fullName grows per level, so "root"
		/// with key "a" gives "root.a" in error messages.
		/// </summary>
		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			object obj = Activator.CreateInstance(type);
			foreach (KeyValuePair<string, JsonValue> pair in values)
			{
				FieldInfo field = type.GetField(pair.Key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (field == null || !ReflectionUtil.IsSerializableField(field))
				{
					throw ReflectionArgumentException.CreateFieldNotFound(pair.Key, type);
				}
				field.SetValue(obj, pair.Value.ConvertTo(field.FieldType, fullName + "." + pair.Key, options));
			}
			return obj;
		}

		/// <summary>
		/// Expects the reader to be just past the opening brace. A trailing comma, a missing ':' or
		/// a non-string key ends the loop and throws with the offending character, so {"a":1,}
		/// fails on '}'.
		/// </summary>
		internal static JSON ParseObject(ParserFacade parser)
		{
			PositionalReader reader = parser.GetReader();
			JSON json = new JSON();
			char ch = reader.ReadNonWhitespace();
			if (ch == '}')
			{
				return json;
			}
			while (ch == '"')
			{
				string key = JString.ParseString(parser).GetValue();
				ch = reader.ReadNonWhitespace();
				if (ch != ':')
				{
					break;
				}
				json.Add(key, parser.ParseValue());
				ch = reader.ReadNonWhitespace();
				if (ch == '}')
				{
					return json;
				}
				if (ch != ',')
				{
					break;
				}
				ch = reader.ReadNonWhitespace();
			}
			throw JsonParseException.CreateWithContext("JSON object has " + ch + " where a key, ':', ',' or '}' belongs", parser);
		}
	}
}
