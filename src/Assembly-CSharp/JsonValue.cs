/*
 * Base for JSON values: ToJson builds an IndentedWriter from the given or default WriteOptions,
 * lets the subclass's WriteTo fill it and returns the built text.
 */
using System;

namespace Leguar.TotalJSON
{
	public abstract class JsonValue
	{
		public virtual string ToJson()
		{
			return ToJson(new WriteOptions());
		}

		public virtual string ToJson(WriteOptions options)
		{
			IndentedWriter writer = new IndentedWriter(options);
			WriteTo(writer);
			return writer.Build();
		}

		internal abstract void WriteTo(IndentedWriter w);

		internal abstract object ConvertTo(Type type, string fullName, ParseOptions options);
	}
}
