using System.Collections.Generic;

internal sealed class co
{
	public List<string> gl = new List<string>();
}
