/*
 * Declares an empty class that holds no state and does nothing.
 */
namespace Leguar.TotalJSON
{
	public class FlagHolder
	{
	}
}
