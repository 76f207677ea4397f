/*
 * Checks conversion, cross-kind Append and Clone on byte and ulong value nodes, with an int node
 * as an Append source.
 */
using Xunit;

public class VariantTests
{
	[Fact]
	public void StoreValueConvertsIntDoubleAndString()
	{
		ByteVariant small = new ByteVariant();
		ULongVariant large = new ULongVariant();
		small.StoreValue(7);
		large.StoreValue(7);
		Assert.Equal((byte)7, small.BoxedValue());
		Assert.Equal(7UL, large.BoxedValue());
		// A double of 8.9 is expected to read back as 8 in both kinds.
		small.StoreValue(8.9);
		large.StoreValue(8.9);
		Assert.Equal((byte)8, small.GetByte());
		Assert.Equal(8UL, large.GetULong());
		small.StoreValue("9");
		large.StoreValue("9");
		Assert.Equal((byte)9, small.GetByte());
		Assert.Equal(9UL, large.GetULong());
	}

	[Fact]
	public void AppendTakesValueAndFlagOfAnotherKind()
	{
		ULongVariant large = new ULongVariant();
		large.SetULong(300);
		large.SetFlag(true);
		ByteVariant small = new ByteVariant();
		Assert.Same(small, small.Append(large));
		// 300 does not fit in a byte; the expected 44 is 300 - 256, and the true flag comes along.
		Assert.Equal((byte)44, small.GetByte());
		Assert.True(small.GetFlag());
		IntegerValue integer = new IntegerValue();
		integer.StoreValue(12);
		// The int node's flag was never set, so Append resets large's flag to false.
		large.Append(integer);
		Assert.Equal(12UL, large.GetULong());
		Assert.False(large.GetFlag());
	}

	[Fact]
	public void CloneIsSeparateCopyWithSameFlag()
	{
		ByteVariant small = new ByteVariant();
		small.SetByte(5);
		small.SetFlag(true);
		// Clone copies members, so later setters on the original leave the copy's value and flag
		// as they were.
		ByteVariant smallCopy = (ByteVariant)small.Clone();
		small.SetByte(6);
		Assert.Equal((byte)5, smallCopy.GetByte());
		Assert.True(smallCopy.GetFlag());
		ULongVariant large = new ULongVariant();
		large.SetULong(5);
		large.SetFlag(true);
		ULongVariant largeCopy = (ULongVariant)large.Clone();
		large.SetULong(6);
		Assert.Equal(5UL, largeCopy.GetULong());
		Assert.True(largeCopy.GetFlag());
	}
}
