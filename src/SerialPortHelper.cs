/*
 * Validates the port's maximum frame length, rejecting values above 35 or equal to 0 with a
 * Chinese error message. IsValid and ParseNumber are forwarded to the ResourceLoader provider.
 */
using BFDX.IO.Ports.Protocol_v1;

internal sealed class SerialPortHelper
{
	internal static bool CheckMaxFrameLength(ProSerialPort serialPort, out string errorString)
	{
		if (serialPort.MaxFrameLengthInByte > 35)
		{
			// The limit shown in this message comes from ParseNumber, not from the literal
			// compared above.
			errorString = string.Concat("最大帧不能超过 ", ParseNumber("35"), " 字节。");
			return false;
		}
		if (serialPort.MaxFrameLengthInByte == 0)
		{
			errorString = "最大帧不能小于 1 字节。";
			return false;
		}
		errorString = null;
		return true;
	}

	internal static bool IsValid(string a)
	{
		return (bool)ResourceLoader.GetProvider().apm(ResourceLoader.GetResourceStream(), "TneVgNK'![", new object[] { a });
	}

	private static int ParseNumber(string a)
	{
		return (int)ResourceLoader.GetProvider().apm(ResourceLoader.GetResourceStream(), "l%Y1YNK'![", new object[] { a });
	}
}
