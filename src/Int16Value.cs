/*
 * Holds one short as a value node, boxed on read and reported as Int16.
 */
using System;

internal sealed class Int16Value : ValueNode
{
	private short value;

	public short GetShortValue()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetShortValue();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Fractions round to the nearest even integer, and values outside -32768..32767 throw
		// OverflowException.
		value = Convert.ToInt16(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Int16;
	}
}
