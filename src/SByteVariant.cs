/*
 * Holds one sbyte as a value node, boxed on read and reported as SByte.
 */
using System;

internal sealed class SByteVariant : ValueNode
{
	private sbyte value;

	public sbyte GetSByte()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetSByte();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Fractions round to the nearest even integer, and values outside -128..127 throw
		// OverflowException.
		value = Convert.ToSByte(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.SByte;
	}
}
