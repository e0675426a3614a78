/*
 * Formatting settings for JSON output: Pretty is the only settable option, while tabs, an indent
 * size of 4 and the format are fixed.
 */
namespace Leguar.TotalJSON
{
	public class WriteOptions
	{
		public enum FormatMode
		{
			Compact = 1,
			Full
		}

		public bool Pretty;

		internal bool IsPretty()
		{
			return Pretty;
		}

		internal bool UsesTabs()
		{
			return false;
		}

		internal int GetIndentSize()
		{
			return 4;
		}

		internal bool IsIndentationOff()
		{
			return false;
		}

		internal FormatMode GetFormat()
		{
			return default(FormatMode);
		}
	}
}
