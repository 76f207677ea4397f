/*
 * Holds one ulong for the ValueNode hierarchy. StoreValue converts a boxed object, and Append
 * converts another node chosen by its Kind; both widen or cast the source to ulong. Clone copies
 * the value together with the flag from GetFlag.
 */
using System;

internal sealed class ULongVariant : ValueNode
{
	private ulong value;

	public ulong GetULong()
	{
		return value;
	}

	public void SetULong(ulong a)
	{
		value = a;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetULong();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// Signed casts wrap in the default unchecked context, so short -1 becomes
		// 18446744073709551615. Other types go through Convert.ToUInt64, which throws
		// OverflowException on negative values such as decimal -1.
		if (a is short)
		{
			SetULong((ulong)(short)a);
		}
		else if (a is int)
		{
			SetULong((ulong)(int)a);
		}
		else if (a is long)
		{
			SetULong((ulong)(long)a);
		}
		else if (a is float)
		{
			SetULong((ulong)(float)a);
		}
		else if (a is double)
		{
			SetULong((ulong)(double)a);
		}
		else
		{
			SetULong(Convert.ToUInt64(a));
		}
	}
	
	public override ValueNode Clone()
	{
		ULongVariant obj = new ULongVariant();
		obj.SetULong(value);
		obj.SetFlag(GetFlag());
		return obj;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.UInt64;
	}

	public override ValueNode Append(ValueNode a)
	{
		// The flag is copied before the switch, so it changes even when the kind is rejected.
		SetFlag(a.GetFlag());
		switch (a.Kind())
		{
			case ValueKind.Boolean:
				// Convert.ToByte turns true into 1 and false into 0 before the value is widened.
				SetULong(Convert.ToByte(((BoolNode)a).GetBool()));
				break;
			case ValueKind.Byte:
				SetULong(((ByteVariant)a).GetByte());
				break;
			case ValueKind.Int16:
				SetULong((ulong)((Int16Value)a).GetShortValue());
				break;
			case ValueKind.Int32:
				SetULong((ulong)((IntegerValue)a).Value());
				break;
			case ValueKind.Int64:
				SetULong((ulong)((Int64Variant)a).GetLong());
				break;
			case ValueKind.UInt16:
				SetULong(((UInt16Value)a).GetUShort());
				break;
			case ValueKind.UInt32:
				SetULong(((UInt32Value)a).GetUInt());
				break;
			case ValueKind.SByte:
				SetULong((ulong)((SByteVariant)a).GetSByte());
				break;
			case ValueKind.UInt64:
				SetULong(((ULongVariant)a).GetULong());
				break;
			case ValueKind.DateTime:
				SetULong(Convert.ToUInt64(((DateTimeVariant)a).GetDateTime()));
				break;
			case ValueKind.Object:
				SetULong(Convert.ToUInt64(((ObjectHolder)a).GetValue()));
				break;
			case ValueKind.IntPtr:
				// A native int is widened to long first, so a negative value wraps the same way as
				// Int64.
				SetULong((ulong)(long)((NativeIntValue)a).Value());
				break;
			case ValueKind.UIntPtr:
				SetULong((ulong)((UIntPtrVariant)a).GetUIntPtr());
				break;
			case ValueKind.Single:
				SetULong((ulong)((FloatNode)a).GetFloat());
				break;
			case ValueKind.Double:
				SetULong((ulong)((DoubleNode)a).GetDouble());
				break;
			case ValueKind.Null:
			case ValueKind.String:
			case ValueKind.Array:
			case ValueKind.Pointer:
			case ValueKind.Reference:
			case ValueKind.Method:
			case ValueKind.Field:
			case ValueKind.Token:
			default:
				throw new ArgumentOutOfRangeException();
		}
		return this;
	}
}
