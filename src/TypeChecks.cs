/*
 * IsNullableType is true for Nullable<T> and for typeof(Nullable<>) itself; a null argument throws
 * NullReferenceException.
 */
using System;

internal static class TypeChecks
{
	public static readonly Type BooleanType;

	public static readonly Type NullableDefinition = typeof(Nullable<>);

	public static readonly Type UnsignedType;

	public static readonly Type FloatType;

	public static bool IsNullableType(Type a)
	{
		return a.IsGenericType && a.GetGenericTypeDefinition() == NullableDefinition;
	}
}
