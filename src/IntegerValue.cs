/*
 * Holds one int as a value node, boxed on read and reported as Int32.
 */
using System;

internal sealed class IntegerValue : ValueNode
{
	private int value;

	public int Value()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return Value();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Fractions round to the nearest even integer, so 2.5 stores 2 and 3.5 stores 4.
		value = Convert.ToInt32(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Int32;
	}
}
