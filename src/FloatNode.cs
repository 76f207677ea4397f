/*
 * Holds one float as a value node, boxed on read and reported as Single.
 */
using System;

internal sealed class FloatNode : ValueNode
{
	private float value;

	public float GetFloat()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetFloat();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Convert.ToSingle narrows a double, so digits past float precision are lost.
		value = Convert.ToSingle(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Single;
	}
}
