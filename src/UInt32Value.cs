/*
 * Holds one uint as a value node, boxed on read and reported as UInt32.
 */
using System;

internal sealed class UInt32Value : ValueNode
{
	private uint value;

	public uint GetUInt()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetUInt();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Negative values throw OverflowException, and fractions round to the nearest even
		// integer, so 4.5 stores 4.
		value = Convert.ToUInt32(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.UInt32;
	}
}
