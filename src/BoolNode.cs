/*
 * Holds one bool as a value node; the base class boxes it on read and reports it as Boolean.
 */
using System;

internal sealed class BoolNode : ValueNode
{
	private bool value;

	public bool GetBool()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetBool();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Convert.ToBoolean turns nonzero numbers into true and accepts the text "True" or
		// "False".
		value = Convert.ToBoolean(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Boolean;
	}
}
