// Stand-in for the maker's serial port class, which is not in these sources: only the frame length that SerialPortHelper reads.
namespace BFDX.IO.Ports.Protocol_v1
{
	public class ProSerialPort
	{
		public int MaxFrameLengthInByte { get; set; }
	}
}
