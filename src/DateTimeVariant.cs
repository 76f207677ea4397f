/*
 * Holds one DateTime as a value node, boxed on read and reported as the DateTime kind.
 */
using System;

internal sealed class DateTimeVariant : ValueNode
{
	private DateTime value;

	public DateTime GetDateTime()
	{
		return value;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetDateTime();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Convert.ToDateTime parses text with the current culture and throws on numbers.
		value = Convert.ToDateTime(a);
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.DateTime;
	}
}
