/// <summary>
/// Value node that keeps the given object reference without conversion, null included, and reports
/// it as the Object kind.
/// </summary>
internal sealed class ObjectHolder : ValueNode
{
	private object value;

	public object GetValue()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetValue();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		value = a;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Object;
	}
}
