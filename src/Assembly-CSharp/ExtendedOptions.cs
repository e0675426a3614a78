public class ExtendedOptions
{
	private string debugId;

	internal int bdb()
	{
		return 0;
	}

	internal bool bcz()
	{
		return false;
	}

	internal bool bdd()
	{
		return false;
	}

	internal string bdf()
	{
		return debugId;
	}

	public void bde(string a)
	{
		debugId = a;
	}
}
