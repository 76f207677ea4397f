/// <summary>
/// Abstract source whose subclasses each report one Descriptor from CreateDescriptor.
/// </summary>
internal abstract class Provider
{
	[System.Runtime.CompilerServices.SpecialName]
	public abstract Descriptor CreateDescriptor();
}
