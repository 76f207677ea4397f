/*
 * Checks DecodeBase32 against a local base-85 encoder, then checks array equality, the serial
 * frame-length check and nullable-type detection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BFDX.IO.Ports.Protocol_v1;
using Xunit;

public class HelperTests
{
	/// <summary>
	/// Turns each four-byte group into five characters starting at '!'; a short last group of n
	/// bytes is zero-padded and cut to n+1 characters.
	/// </summary>
	private static string Encode(byte[] a)
	{
		StringBuilder text = new StringBuilder();
		for (int i = 0; i < a.Length; i += 4)
		{
			int count = Math.Min(4, a.Length - i);
			uint tuple = 0;
			for (int j = 0; j < 4; j++)
			{
				tuple = tuple << 8 | (j < count ? a[i + j] : 0u);
			}
			char[] digits = new char[5];
			for (int j = 4; j >= 0; j--)
			{
				digits[j] = (char)(tuple % 85 + 33);
				tuple /= 85;
			}
			text.Append(digits, 0, count + 1);
		}
		return text.ToString();
	}

	[Fact]
	public void DecodeBase32ReadsWholeAndShortGroups()
	{
		byte[] data = Encoding.ASCII.GetBytes("serial port frame");
		Assert.Equal(data, Base32.DecodeBase32(Encode(data)));
		// The 17 bytes make four whole groups plus a one-byte tail, and a leading 'z' must expand
		// to four zero bytes.
		Assert.Equal(new byte[] { 0, 0, 0, 0, 1, 2 }, Base32.DecodeBase32("z" + Encode(new byte[] { 1, 2 })));
	}

	/// <summary>
	/// 'v' lies past the top digit 'u', six characters leave a one-character tail, and null must
	/// also throw exactly Exception.
	/// </summary>
	[Theory]
	[InlineData("!!!!v")]
	[InlineData("!!!!!!")]
	[InlineData(null)]
	public void DecodeBase32RefusesBadText(string a)
	{
		Assert.Throws<Exception>(() => Base32.DecodeBase32(a));
	}

	[Fact]
	public void ArrayEqualsComparesLengthAndElements()
	{
		Assert.True(ArrayComparer.ArrayEquals(new[] { 1, 2 }, new[] { 1, 2 }));
		Assert.False(ArrayComparer.ArrayEquals(new[] { 1, 2 }, new[] { 1, 3 }));
		Assert.False(ArrayComparer.ArrayEquals(new[] { 1, 2 }, new[] { 1 }));
		// A null second array must compare unequal rather than throw.
		Assert.False(ArrayComparer.ArrayEquals(new[] { 1 }, null));
	}

	[Fact]
	public void CheckMaxFrameLengthKeepsOneTo35Bytes()
	{
		string error;
		Assert.False(SerialPortHelper.CheckMaxFrameLength(new ProSerialPort { MaxFrameLengthInByte = 0 }, out error));
		Assert.Equal("最大帧不能小于 1 字节。", error);
		Assert.True(SerialPortHelper.CheckMaxFrameLength(new ProSerialPort { MaxFrameLengthInByte = 35 }, out error));
		Assert.Null(error);
	}

	[Fact]
	public void IsNullableTypeKnowsNullable()
	{
		Assert.True(TypeChecks.IsNullableType(typeof(int?)));
		Assert.False(TypeChecks.IsNullableType(typeof(int)));
		Assert.False(TypeChecks.IsNullableType(typeof(List<int>)));
	}
}
