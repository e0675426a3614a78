/*
 * An empty options class; the ConvertTo methods take it, but none of them reads it.
 */
namespace Leguar.TotalJSON
{
	public class ParseOptions
	{
	}
}
