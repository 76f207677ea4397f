// Stand-in for the runner of the encoded method bodies: it runs none of them and decodes no token.
// bip returns at once; apm answers false (not handled, no access, not valid).
using System.IO;

internal sealed class ScriptRunner
{
	public object apm(Stream a, string b, object[] c)
	{
		return false;
	}

	public void bip(Stream a, string b, object[] c)
	{
	}
}
