/// <summary>
/// Holds a static table of string arrays, filled once by the static constructor, in which each
/// inner array has one or two strings and some rows repeat, such as ToText. The table sits in the
/// public, writable field entries, so any caller can replace or edit it. CheckAccess, ToCodes and
/// Decode compute nothing themselves. Each passes the stream from ResourceLoader.GetResourceStream,
/// a fixed key string and its argument to the apm call on the object from
/// ResourceLoader.GetProvider. It then casts the returned object to bool, int[] or string, and
/// throws InvalidCastException if the result has another type.
/// </summary>
internal sealed class EncodedStrings
{
	public static string[][] entries;

	static EncodedStrings()
	{
		entries = new string[][]
		{
			new string[]
			{
				"Device_ZENDETIA_BOARD",
				"ZENDETIA_BOARD"
			},
			new string[]
			{
				"MainBoardData",
				"主板数据"
			},
			new string[]
			{
				"Id",
				"标识"
			},
			new string[]
			{
				"F",
				"f"
			},
			new string[]
			{
				"B",
				"b"
			},
			new string[]
			{
				"S16",
				"s16"
			},
			new string[]
			{
				"U16",
				"u16"
			},
			new string[]
			{
				"S32",
				"s32"
			},
			new string[]
			{
				"U32",
				"u32"
			},
			new string[]
			{
				"S64",
				"s64"
			},
			new string[]
			{
				"U64",
				"u64"
			},
			new string[]
			{
				"SPtr",
				"sPtr"
			},
			new string[]
			{
				"UPtr",
				"uPtr"
			},
			new string[]
			{
				"AnyBytesOfArray"
			},
			new string[]
			{
				"LeadingEmbracedBytes"
			},
			new string[]
			{
				"SimpleParameterized"
			},
			new string[]
			{
				"MemberlyParameterized"
			},
			new string[]
			{
				"SimpleEnumerated",
				"简单扩展"
			},
			new string[]
			{
				"MemberlyEnumerated",
				"成员扩展"
			},
			new string[]
			{
				"SimpleRegenerative",
				"简单再生"
			},
			new string[]
			{
				"MemberlyRegenerative",
				"成员再生"
			},
			new string[]
			{
				"IndexingArray"
			},
			new string[]
			{
				"RecursionAutomata"
			},
			new string[]
			{
				"WrappingArray"
			},
			new string[]
			{
				"Fac_Number_Impl",
				"Number"
			},
			new string[]
			{
				"ToText"
			},
			new string[]
			{
				"ToZeckendorfTextWithConstantConcatText"
			},
			new string[]
			{
				"QuotientToText"
			},
			new string[]
			{
				"ToText"
			},
			new string[]
			{
				"ToMathText"
			},
			new string[]
			{
				"BigInteger"
			},
			new string[]
			{
				"ShrinkTimes"
			},
			new string[]
			{
				"Sub_Also_BigInteger",
				"__Sub__"
			},
			new string[]
			{
				"Also_Also"
			},
			new string[]
			{
				"Also_Also_Method"
			},
			new string[]
			{
				"Also_Also_Method_TwoParameters"
			},
			new string[]
			{
				"Also_Also_Action"
			},
			new string[]
			{
				"Also_CutOffZero"
			}
		};
	}

	public static bool CheckAccess()
	{
		return (bool)ResourceLoader.GetProvider().apm(ResourceLoader.GetResourceStream(), "5I?K4NK'![", null);
	}

	private static int[] ToCodes(string a)
	{
		return (int[])ResourceLoader.GetProvider().apm(ResourceLoader.GetResourceStream(), "Q*?=1NK'![", new object[] { a });
	}

	private static string Decode(string a)
	{
		return (string)ResourceLoader.GetProvider().apm(ResourceLoader.GetResourceStream(), "7C%u8NK'![", new object[] { a });
	}
}
