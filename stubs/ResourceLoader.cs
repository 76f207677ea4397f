// Stand-in for the loader of the encoded method bodies, which live in a resource that is not in these sources.
// It hands out an empty stream and the stand-in ScriptRunner; it decodes nothing.
using System.IO;

internal static class ResourceLoader
{
	public static ScriptRunner GetProvider()
	{
		return new ScriptRunner();
	}

	public static Stream GetResourceStream()
	{
		return new MemoryStream();
	}
}
