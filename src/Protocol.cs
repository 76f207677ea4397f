/*
 * A protocol entry holding the names of the plugins it offers.
 */
using System.Collections.Generic;

internal sealed class Protocol
{
	public List<string> plugins = new List<string>();
}
