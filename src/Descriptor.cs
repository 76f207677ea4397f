/// <summary>
/// Values returned by Provider.CreateDescriptor; IntegerPair is the only member.
/// </summary>
internal enum Descriptor
{
	IntegerPair
}
