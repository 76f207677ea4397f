/*
 * Abstract base for value nodes that expose no value: reading or storing the value throws
 * InvalidOperationException, and IsReadOnly reports true.
 */
using System;

internal abstract class ReadOnlyVariant : ValueNode
{
	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		throw new InvalidOperationException();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		throw new InvalidOperationException();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override bool IsReadOnly()
	{
		return true;
	}
}
