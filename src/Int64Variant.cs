/*
 * Holds one long as a value node, boxed on read and reported as Int64.
 */
using System;

internal sealed class Int64Variant : ValueNode
{
	private long value;

	public long GetLong()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetLong();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Fractions round to the nearest even integer, and values outside the long range throw
		// OverflowException.
		value = Convert.ToInt64(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Int64;
	}
}
