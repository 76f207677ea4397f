/// <summary>
/// Stores two independent int fields with plain getters and setters, and CreateDescriptor reports
/// Descriptor.IntegerPair.
/// </summary>
internal sealed class IntegerVariant : Provider
{
	private int first;

	private int second;

	public int GetFirst()
	{
		return first;
	}

	public void SetFirst(int a)
	{
		first = a;
	}

	public int GetSecond()
	{
		return second;
	}

	public void SetSecond(int a)
	{
		second = a;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override Descriptor CreateDescriptor()
	{
		return Descriptor.IntegerPair;
	}
}
