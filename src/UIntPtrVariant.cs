/*
 * Holds one UIntPtr as a value node, boxed on read and reported as UIntPtr.
 */
using System;

internal sealed class UIntPtrVariant : ValueNode
{
	private UIntPtr value;

	public UIntPtr GetUIntPtr()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetUIntPtr();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// The value goes through ulong, so in a 32-bit process anything above the uint maximum
		// throws OverflowException.
		value = new UIntPtr(Convert.ToUInt64(a));
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.UIntPtr;
	}
}
