/*
 * Holds a single byte value for the ValueNode hierarchy and converts other values into it.
 * StoreValue accepts a boxed object, and Append accepts another node and switches on its Kind;
 * both narrow the source to a byte. Clone copies the value together with the flag from GetFlag.
 */
using System;

internal sealed class ByteVariant : ValueNode
{
	private byte value;

	public byte GetByte()
	{
		return value;
	}

	public void SetByte(byte a)
	{
		value = a;
	}
	
	public override ValueNode Clone()
	{
		ByteVariant obj = new ByteVariant();
		obj.SetByte(value);
		obj.SetFlag(GetFlag());
		return obj;
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override object BoxedValue()
	{
		return GetByte();
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override void StoreValue(object a)
	{
		// In the default unchecked context the integer casts here keep the low eight bits, so int
		// 300 becomes 44 and -1 becomes 255, and floating values are truncated toward zero first.
		// Types not listed go through Convert.ToByte, which throws OverflowException when the
		// value lies outside 0 to 255.
		if (a is short)
		{
			SetByte((byte)(short)a);
		}
		else if (a is int)
		{
			SetByte((byte)(int)a);
		}
		else if (a is long)
		{
			SetByte((byte)(long)a);
		}
		else if (a is ushort)
		{
			SetByte((byte)(ushort)a);
		}
		else if (a is uint)
		{
			SetByte((byte)(uint)a);
		}
		else if (a is ulong)
		{
			SetByte((byte)(ulong)a);
		}
		else if (a is float)
		{
			SetByte((byte)(float)a);
		}
		else if (a is double)
		{
			SetByte((byte)(double)a);
		}
		else
		{
			SetByte(Convert.ToByte(a));
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	public override ValueKind Kind()
	{
		return ValueKind.Byte;
	}

	public override ValueNode Append(ValueNode a)
	{
		// The flag is copied before the switch, so it changes even when an unsupported kind then
		// throws ArgumentOutOfRangeException.
		SetFlag(a.GetFlag());
		switch (a.Kind())
		{
			case ValueKind.Boolean:
				// Convert.ToByte maps true to 1 and false to 0.
				SetByte(Convert.ToByte(((BoolNode)a).GetBool()));
				break;
			case ValueKind.Byte:
				SetByte(((ByteVariant)a).GetByte());
				break;
			case ValueKind.Int16:
				SetByte((byte)((Int16Value)a).GetShortValue());
				break;
			case ValueKind.Int32:
				SetByte((byte)((IntegerValue)a).Value());
				break;
			case ValueKind.SByte:
				SetByte((byte)((SByteVariant)a).GetSByte());
				break;
			case ValueKind.Int64:
				SetByte((byte)((Int64Variant)a).GetLong());
				break;
			case ValueKind.DateTime:
				SetByte(Convert.ToByte(((DateTimeVariant)a).GetDateTime()));
				break;
			case ValueKind.Double:
				SetByte((byte)((DoubleNode)a).GetDouble());
				break;
			case ValueKind.Single:
				SetByte((byte)((FloatNode)a).GetFloat());
				break;
			case ValueKind.IntPtr:
				SetByte((byte)(int)((NativeIntValue)a).Value());
				break;
			case ValueKind.UIntPtr:
				SetByte((byte)(uint)((UIntPtrVariant)a).GetUIntPtr());
				break;
			case ValueKind.UInt16:
				SetByte((byte)((UInt16Value)a).GetUShort());
				break;
			case ValueKind.UInt32:
				SetByte((byte)((UInt32Value)a).GetUInt());
				break;
			case ValueKind.UInt64:
				SetByte((byte)((ULongVariant)a).GetULong());
				break;
			case ValueKind.Object:
				SetByte(Convert.ToByte(((ObjectHolder)a).GetValue()));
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
