/*
 * Holds one IntPtr as a value node, boxed on read and reported as IntPtr.
 */
using System;

internal sealed class NativeIntValue : ValueNode
{
	private IntPtr value;

	public IntPtr Value()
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
		// The value goes through long, so in a 32-bit process anything outside the int range
		// throws OverflowException.
		value = new IntPtr(Convert.ToInt64(a));
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.IntPtr;
	}
}
