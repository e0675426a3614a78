/// <summary>
/// Holds an optional debug id set through SetDebugId; the other options are fixed: start position
/// 0, with no literal normalizing and no trailing text.
/// </summary>
public class ExtendedOptions
{
	private string debugId;

	internal int GetStartPosition()
	{
		return 0;
	}

	internal bool NormalizesLiterals()
	{
		return false;
	}

	internal bool AllowsTrailingText()
	{
		return false;
	}

	internal string GetDebugId()
	{
		return debugId;
	}

	public void SetDebugId(string debugId)
	{
		this.debugId = debugId;
	}
}
