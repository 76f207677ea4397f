/*
 * Decodes text in which each group of five characters from '!' to 'u' is a base-85 number, written
 * most significant digit first, into four big-endian bytes. A 'z' at a group boundary stands for
 * four zero bytes. Any other character, or a single leftover character, throws an exception.
 */
using System;
using System.IO;

internal static class Base32
{
	private static readonly uint[] powers = new uint[]
	{
		52200625u,
		614125u,
		7225u,
		85u,
		1u
	};

	public static byte[] DecodeBase32(string a)
	{
		if (a == null)
		{
			throw new Exception();
		}
		using (MemoryStream memoryStream = new MemoryStream(a.Length * 4 / 5))
		{
			int num = 0;
			uint num2 = 0u;
			foreach (char c in a)
			{
				if ((int)c == 122 && num == 0)
				{
					WriteTuple(memoryStream, num2, 0);
				}
				else
				{
					if ((int)c < 33 || (int)c > 117)
					{
						throw new Exception();
					}
					num2 = checked(num2 + (uint)(powers[num] * (long)((int)c - 33)));
					num++;
					if (num == 5)
					{
						WriteTuple(memoryStream, num2, 0);
						num = 0;
						num2 = 0u;
					}
				}
			}
			if (num == 1)
			{
				throw new Exception();
			}
			// A partial group of n characters is padded with 'u' digits and yields n-1 bytes, so
			// three characters give two bytes.
			if (num > 1)
			{
				for (int j = num; j < 5; j++)
				{
					num2 = checked(num2 + 84u * powers[j]);
				}
				WriteTuple(memoryStream, num2, 5 - num);
			}
			return memoryStream.ToArray();
		}
	}

	private static void WriteTuple(Stream a, uint b, int c)
	{
		a.WriteByte((byte)(b >> 24));
		if (c == 3)
		{
			return;
		}
		a.WriteByte((byte)(b >> 16 & 255u));
		if (c == 2)
		{
			return;
		}
		a.WriteByte((byte)(b >> 8 & 255u));
		if (c == 1)
		{
			return;
		}
		a.WriteByte((byte)(b & 255u));
	}
}
