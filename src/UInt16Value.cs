/*
 * Holds one ushort as a value node, boxed on read and reported as UInt16.
 */
using System;

internal sealed class UInt16Value : ValueNode
{
	private ushort value;

	public ushort GetUShort()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetUShort();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Negative values and values above 65535 throw OverflowException, and fractions round to
		// the nearest even integer.
		value = Convert.ToUInt16(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.UInt16;
	}
}
