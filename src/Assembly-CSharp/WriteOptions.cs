namespace Leguar.TotalJSON
{
	public class WriteOptions
	{
		public enum FormatMode
		{
			Compact = 1,
			Full
		}

		public bool SortKeys;

		internal bool get_SortKeys()
		{
			return SortKeys;
		}

		internal bool get_EscapeUnicode()
		{
			return false;
		}

		internal int get_IndentSize()
		{
			return 4;
		}

		internal bool get_PrettyPrint()
		{
			return false;
		}

		internal FormatMode get_Format()
		{
			return default(FormatMode);
		}
	}
}
