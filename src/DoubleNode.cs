/*
 * Holds one double as a value node, boxed on read and reported as Double.
 */
using System;

internal sealed class DoubleNode : ValueNode
{
	private double value;

	public double GetDouble()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetDouble();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		value = Convert.ToDouble(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Double;
	}
}
