/*
 * A sealed attribute with no members, so applying it only attaches metadata to its target.
 */
using System;

namespace Data
{
	internal sealed class DoNotObfuscateAttribute : Attribute
	{
	}
}
